/*
 * Turns each row of the Talisman table into a read-only record with a name, a description, an icon
 * name and an int environment type. LoadTable gives SerializableTable to TableManager.ReaderPList,
 * which reads the file and fills the caller's dictionary. Each row is checked for width before any
 * column is read.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    [Serializable]
    public class Tab_Talisman
    {
        private const string TAB_FILE_DATA = "Table/Talisman.txt";

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        private string m_Desc;
        public string Desc { get { return m_Desc; } }

        private int m_EnvType;
        public int EnvType { get { return m_EnvType; } }

        private string m_Icon;
        public string Icon { get { return m_Icon; } }

        private int m_Id;
        public int Id { get { return m_Id; } }

        private string m_Name;
        public string Name { get { return m_Name; } }

        /// <summary>
        /// Six columns. Column 1 counts toward MAX_RECORD but no field reads it. The Name, Desc and
        /// Icon columns stay as strings, while the Id and EnvType columns go through
        /// ConvertToInt32.
        /// </summary>
        enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID,
            ID_NAME = 2,
            ID_DESC = 3,
            ID_ICON = 4,
            ID_ENVTYPE = 5,
            MAX_RECORD = 6
        }

        /// <summary>
        /// Either returns true or throws TableException, so callers need not test the result.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<Tab_Talisman>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_Talisman>(Tab_Talisman.GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", Tab_Talisman.GetInstanceFile());
            }
            return true;
        }

        public static Tab_Talisman SerializableTable(string[] valuesList, int skey)
        {
            // A row must have exactly six values. For example, a seven-value row throws and
            // reports CodeSize 6 and DataSize 7.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", Tab_Talisman.GetInstanceFile(), Tab_Talisman._ID.MAX_RECORD, valuesList.Length);
            }
            return new Tab_Talisman()
            {
                m_Desc = valuesList[3],
                m_EnvType = TableManager.ConvertToInt32(valuesList[5]),
                m_Icon = valuesList[4],
                m_Id = TableManager.ConvertToInt32(valuesList[0]),
                m_Name = valuesList[2]
            };
        }
    }
}
