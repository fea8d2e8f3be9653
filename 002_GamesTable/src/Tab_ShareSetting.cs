/*
 * Parses Table/ShareSetting.txt into records with an Id, a BgPic text column, and integer
 * IconOffset and IsLandscape columns. LoadTable hands the path and SerializableTable to
 * TableManager.ReaderPList and throws a TableException if reading fails. The fields are written
 * only in SerializableTable.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Games.Table
{
    [System.Serializable]
    public class Tab_ShareSetting
    {
        private const string TAB_FILE_DATA = "Table/ShareSetting.txt";
    	/// <summary>
    	/// Five columns per row. Column 1 has no member and is skipped, and MAX_RECORD (5) is the
    	/// exact field count accepted.
    	/// </summary>
    	private enum _ID
    	{
    		INVLAID_INDEX = -1,
    		ID_ID = 0,
    		ID_BGPIC = 2,
    		ID_ICONOFFSET = 3,
    		ID_ISLANDSCAPE = 4,
    		MAX_RECORD = 5,
    	}
            private string m_BgPic;
            public string BgPic
            {
                get
                {
                    return  m_BgPic;
                }
            }
            private int m_IconOffset;
            public int IconOffset
            {
                get
                {
                    return  m_IconOffset;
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
            /// <summary>
            /// Stored as an int rather than a bool, so callers compare it against whatever number
            /// the column holds.
            /// </summary>
            private int m_IsLandscape;
            public int IsLandscape
            {
                get
                {
                    return  m_IsLandscape;
                }
            }

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        public static bool LoadTable(Dictionary<int, List<Tab_ShareSetting>> _tab)
        {
            if (TableManager.ReaderPList(GetInstanceFile(), SerializableTable,_tab)==false)
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            return true;
        }
        public static Tab_ShareSetting SerializableTable(string[] valuesList, int skey)
        {
            // A row with any other number of fields throws before a record is made.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",
                    GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }
            Tab_ShareSetting _temp2 = new Tab_ShareSetting();
            // Example: {"3","x","bg_01","20","1"} gives Id 3, BgPic "bg_01", IconOffset 20 and
            // IsLandscape 1.
            _temp2.m_BgPic = valuesList[2];
            _temp2.m_IconOffset = TableManager.ConvertToInt32(valuesList[3]);
            _temp2.m_Id = TableManager.ConvertToInt32(valuesList[0]);
            _temp2.m_IsLandscape = TableManager.ConvertToInt32(valuesList[4]);
            return _temp2;
        }
    }
}
