/*
 * Holds one row of the RandomSoundsUnlock table: four integers named Id, RandomSoundId, SoundID
 * and Chance. LoadTable hands the path and SerializableTable to TableManager.ReaderPList to fill
 * the caller's dictionary. SerializableTable checks each row has 5 columns and parses every kept
 * column as an integer.
 */
namespace Games.Table
{
    using PandoraLogger;
    using System;
    using System.Collections.Generic;

    [Serializable]
    public class Tab_RandomSoundsUnlock
    {
        private const string TAB_FILE_DATA = "Table/RandomSoundsUnlock.txt";
        private int m_Chance;
        private int m_Id;
        /// <summary>
        /// Read from column 2 as a plain integer; nothing here checks that it matches an id in
        /// another table.
        /// </summary>
        private int m_RandomSoundId;
        private int m_SoundID;
        private static SerializableTable<Tab_RandomSoundsUnlock> s_TableSerializer;

        public Tab_RandomSoundsUnlock()
        {
        }

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        public int Chance
        {
            get
            {
                return this.m_Chance;
            }
        }

        public int Id
        {
            get
            {
                return this.m_Id;
            }
        }

        public int RandomSoundId
        {
            get
            {
                return this.m_RandomSoundId;
            }
        }

        public int SoundID
        {
            get
            {
                return this.m_SoundID;
            }
        }

        /// <summary>
        /// Returns true or throws; a reader failure becomes a TableException naming the file.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<Tab_RandomSoundsUnlock>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_RandomSoundsUnlock>(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", new object[] { GetInstanceFile() });
            }
            return true;
        }

        public static Tab_RandomSoundsUnlock SerializableTable(string[] valuesList, int skey)
        {
            // Exactly 5 columns are required, equal to _ID.MAX_RECORD; any other count throws
            // before any parsing.
            if (valuesList.Length != 5)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[] { GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length });
            }
            // Chance is column 4 here, not column 3 as in Tab_RandomSounds, because RandomSoundId
            // takes column 2 and shifts SoundID to 3. Column 1 is not read.
            return new Tab_RandomSoundsUnlock { m_Chance = TableManager.ConvertToInt32(valuesList[4]), m_Id = TableManager.ConvertToInt32(valuesList[0]), m_RandomSoundId = TableManager.ConvertToInt32(valuesList[2]), m_SoundID = TableManager.ConvertToInt32(valuesList[3]) };
        }

        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_RANDOMSOUNDID = 2,
            ID_SOUNDID = 3,
            ID_CHANCE = 4,
            MAX_RECORD = 5
        }
    }
}
