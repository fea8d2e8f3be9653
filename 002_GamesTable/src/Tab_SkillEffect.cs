/*
 * Parses Table/SkillEffect.txt into records with an integer Id plus Icon and Description text.
 * LoadTable passes the path and SerializableTable to TableManager.ReaderPList and throws a
 * TableException when the read reports failure.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Games.Table
{
    [System.Serializable]
    public class Tab_SkillEffect
    {
        private const string TAB_FILE_DATA = "Table/SkillEffect.txt";
    	/// <summary>
    	/// Four columns per row; column 1 has no member, so its contents are skipped.
    	/// </summary>
    	private enum _ID
    	{
    		INVLAID_INDEX = -1,
    		ID_ID = 0,
    		ID_ICON = 2,
    		ID_DESCRIPTION = 3,
    		MAX_RECORD = 4,
    	}
            private string m_Description;
            public string Description
            {
                get
                {
                    return  m_Description;
                }
            }
            private string m_Icon;
            public string Icon
            {
                get
                {
                    return  m_Icon;
                }
            }
            private int m_Id;
            public int Id
            {
                get
                {
                    return  m_Id;
                }
            }

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        /// <summary>
        /// Returns true or throws; it never reports failure through its result.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<Tab_SkillEffect>> _tab)
        {
            if (TableManager.ReaderPList(GetInstanceFile(), SerializableTable,_tab)==false)
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            return true;
        }
        public static Tab_SkillEffect SerializableTable(string[] valuesList, int skey)
        {
            // Any row not split into exactly four fields throws before a record is built.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",
                    GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }
            Tab_SkillEffect _temp2 = new Tab_SkillEffect();
            // Example: {"9","x","buff_icon","Raises defence"} gives Id 9, Icon "buff_icon" and
            // Description "Raises defence", with both text columns kept as read.
            _temp2.m_Description = valuesList[3];
            _temp2.m_Icon = valuesList[2];
            _temp2.m_Id = TableManager.ConvertToInt32(valuesList[0]);
            return _temp2;
        }
    }
}
