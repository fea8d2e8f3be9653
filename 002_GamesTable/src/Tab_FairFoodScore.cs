/*
 * Loads the fair food score table into a caller-supplied dictionary through
 * TableManager.ReaderPList and throws if the read fails; each row holds an int id in column 0 and
 * an int score in column 2.
 */
using System;
using System.Collections.Generic;

using PandoraLogger;

namespace Games.Table
{
    [Serializable]
    public class Tab_FairFoodScore
    {
        private const string TAB_FILE_DATA = "Table/FairFoodScore.txt";

        private int m_Id;
        private int m_Score;

        private static SerializableTable<Tab_FairFoodScore> s_Serializer;

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        public int Id
        {
            get
            {
                return this.m_Id;
            }
        }

        public int Score
        {
            get
            {
                return this.m_Score;
            }
        }

        /// <summary>
        /// Returns true or throws; a failed read never comes back as false.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<Tab_FairFoodScore>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_FairFoodScore>(GetInstanceFile(), new SerializableTable<Tab_FairFoodScore>(Tab_FairFoodScore.SerializableTable), _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", new object[] { GetInstanceFile() });
            }
            return true;
        }

        public static Tab_FairFoodScore SerializableTable(string[] valuesList, int skey)
        {
            // Exactly three columns are required; the middle one, column 1, is not read.
            if (valuesList.Length != 3)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[] { GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length });
            }
            // Both fields are parsed with ConvertToInt32; nothing is kept as a string.
            return new Tab_FairFoodScore { m_Id = TableManager.ConvertToInt32(valuesList[0]), m_Score = TableManager.ConvertToInt32(valuesList[2]) };
        }

        /// <summary>
        /// Values equal the indexes used in SerializableTable.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_SCORE = 2,
            MAX_RECORD = 3
        }
    }
}
