/*
 * Turns each row of the TalismanLevel table into a record linking a talisman id and a level to a
 * skill id and an added-description string. LoadTable passes SerializableTable to
 * TableManager.ReaderPList to fill the caller's dictionary, and throws when the reader reports
 * failure. Fields are written only while a row is converted.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    [Serializable]
    public class Tab_TalismanLevel
    {
        private const string TAB_FILE_DATA = "Table/TalismanLevel.txt";

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        private string m_AddDesc;
        public string AddDesc { get { return m_AddDesc; } }

        private int m_Id;
        public int Id { get { return m_Id; } }

        private int m_Level;
        public int Level { get { return m_Level; } }

        private int m_SkillId;
        public int SkillId { get { return m_SkillId; } }

        private int m_TalismanId;
        public int TalismanId { get { return m_TalismanId; } }

        /// <summary>
        /// Six columns: talisman id at 2, level at 3, description at 4 and skill id at 5. Column 1
        /// counts toward MAX_RECORD but is skipped.
        /// </summary>
        enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID,
            ID_TALISMANID = 2,
            ID_LEVEL = 3,
            ID_ADDDESC = 4,
            ID_SKILLID = 5,
            MAX_RECORD = 6
        }

        public static bool LoadTable(Dictionary<int, List<Tab_TalismanLevel>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_TalismanLevel>(Tab_TalismanLevel.GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", Tab_TalismanLevel.GetInstanceFile());
            }
            return true;
        }

        public static Tab_TalismanLevel SerializableTable(string[] valuesList, int skey)
        {
            // The width check runs before any column is read, so a short row throws TableException
            // instead of an index error. For example, five values reports CodeSize 6 and DataSize
            // 5.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", Tab_TalismanLevel.GetInstanceFile(), Tab_TalismanLevel._ID.MAX_RECORD, valuesList.Length);
            }
            // AddDesc is the only column kept as a raw string. Every other column goes through
            // ConvertToInt32.
            return new Tab_TalismanLevel()
            {
                m_AddDesc = valuesList[4],
                m_Id = TableManager.ConvertToInt32(valuesList[0]),
                m_Level = TableManager.ConvertToInt32(valuesList[3]),
                m_SkillId = TableManager.ConvertToInt32(valuesList[5]),
                m_TalismanId = TableManager.ConvertToInt32(valuesList[2])
            };
        }
    }
}
