/*
 * Holds one row of the RandomSounds table: an id, a sound id and a chance, all integers. LoadTable
 * gives TableManager.ReaderPList the file path and SerializableTable. That method checks each row
 * has 4 columns and converts it into an instance.
 */
namespace Games.Table
{
    using PandoraLogger;
    using System;
    using System.Collections.Generic;

    [Serializable]
    public class Tab_RandomSounds
    {
        /// <summary>
        /// Relative path used for reading and repeated in both load error messages.
        /// </summary>
        private const string TAB_FILE_DATA = "Table/RandomSounds.txt";
        private int m_Chance;
        private int m_Id;
        private int m_SoundID;
        private static SerializableTable<Tab_RandomSounds> s_TableSerializer;

        public Tab_RandomSounds()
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

        public int SoundID
        {
            get
            {
                return this.m_SoundID;
            }
        }

        /// <summary>
        /// Never returns false; a failed read throws a TableException carrying the file path.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<Tab_RandomSounds>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_RandomSounds>(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", new object[] { GetInstanceFile() });
            }
            return true;
        }

        public static Tab_RandomSounds SerializableTable(string[] valuesList, int skey)
        {
            // Exactly 4 columns are required, equal to _ID.MAX_RECORD; the literal and the enum
            // must change together.
            if (valuesList.Length != 4)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[] { GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length });
            }
            // File order is Id (0), SoundID (2), Chance (3), and column 1 is skipped. The
            // initializer lists fields alphabetically, not by column, so check indexes against _ID
            // when editing.
            return new Tab_RandomSounds { m_Chance = TableManager.ConvertToInt32(valuesList[3]), m_Id = TableManager.ConvertToInt32(valuesList[0]), m_SoundID = TableManager.ConvertToInt32(valuesList[2]) };
        }

        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_SOUNDID = 2,
            ID_CHANCE = 3,
            MAX_RECORD = 4
        }
    }
}
