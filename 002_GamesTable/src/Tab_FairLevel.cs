/*
 * Parses each row of the fair level table into a record holding a time limit, a score factor, a
 * food rate, a card emoji string and a sound id. LoadTable hands the file path and a
 * SerializableTable delegate to TableManager.ReaderPList and throws on failure. Rows need exactly
 * seven columns, with column 1 skipped.
 */
using System;
using System.Collections.Generic;

using PandoraLogger;


namespace Games.Table
{
    [Serializable]
    public class Tab_FairLevel
    {
        private const string TAB_FILE_DATA = "Table/FairLevel.txt";

        private string m_CardEmoji;
        private int m_FoodRate;
        private int m_Id;
        private int m_MakeSound;
        private int m_ScoreFactor;
        private int m_TimeLimit;

        private static SerializableTable<Tab_FairLevel> s_Serializer;

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        public string CardEmoji
        {
            get
            {
                return this.m_CardEmoji;
            }
        }

        public int FoodRate
        {
            get
            {
                return this.m_FoodRate;
            }
        }

        public int Id
        {
            get
            {
                return this.m_Id;
            }
        }

        /// <summary>
        /// Holds column 6, parsed as an int.
        /// </summary>
        public int MakeSound
        {
            get
            {
                return this.m_MakeSound;
            }
        }

        public int ScoreFactor
        {
            get
            {
                return this.m_ScoreFactor;
            }
        }

        public int TimeLimit
        {
            get
            {
                return this.m_TimeLimit;
            }
        }

        /// <summary>
        /// Returns true or throws, never false.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<Tab_FairLevel>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_FairLevel>(GetInstanceFile(), new SerializableTable<Tab_FairLevel>(Tab_FairLevel.SerializableTable), _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", new object[] { GetInstanceFile() });
            }
            return true;
        }

        public static Tab_FairLevel SerializableTable(string[] valuesList, int skey)
        {
            // Seven columns are read as 0 id, 2 time limit, 3 score factor, 4 food rate, 5 card
            // emoji, 6 sound.
            if (valuesList.Length != 7)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[] { GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length });
            }
            // CardEmoji stays a raw string, and every other field is parsed with ConvertToInt32.
            // The initializer lists fields alphabetically, not by column.
            return new Tab_FairLevel { 
                m_CardEmoji = valuesList[5], 
                m_FoodRate = TableManager.ConvertToInt32(valuesList[4]), 
                m_Id = TableManager.ConvertToInt32(valuesList[0]), 
                m_MakeSound = TableManager.ConvertToInt32(valuesList[6]), 
                m_ScoreFactor = TableManager.ConvertToInt32(valuesList[3]), 
                m_TimeLimit = TableManager.ConvertToInt32(valuesList[2]) };
        }

        /// <summary>
        /// Here the entries run in column order, 0 then 2 to 6, ending with MAX_RECORD at 7.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_TIMELIMIT = 2,
            ID_SCOREFACTOR = 3,
            ID_FOODRATE = 4,
            ID_CARDEMOJI = 5,
            ID_MAKESOUND = 6,
            MAX_RECORD = 7
        }
    }
}
