/*
 * Reads Table/ServerSortEnd.txt into records that pair an Id with a WorldId. LoadTable gives the
 * file path and SerializableTable to TableManager.ReaderPList and throws a TableException if
 * reading fails. SerializableTable checks the field count, then fills both fields, which nothing
 * else writes.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Games.Table
{
    [System.Serializable]
    public class Tab_ServerSortEnd
    {
        private const string TAB_FILE_DATA = "Table/ServerSortEnd.txt";
    	/// <summary>
    	/// Three columns per row. Column 1 is not mapped to a member and is ignored, and MAX_RECORD
    	/// is the exact field count accepted.
    	/// </summary>
    	private enum _ID
    	{
    		INVLAID_INDEX = -1,
    		ID_ID = 0,
    		ID_WORLDID = 2,
    		MAX_RECORD = 3,
    	}
            private int m_Id;
            public int Id
            {
                get
                {
                    return  m_Id;
                }
            }
            private int m_WorldId;
            public int WorldId
            {
                get
                {
                    return  m_WorldId;
                }
            }

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        public static bool LoadTable(Dictionary<int, List<Tab_ServerSortEnd>> _tab)
        {
            if (TableManager.ReaderPList(GetInstanceFile(), SerializableTable,_tab)==false)
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            return true;
        }
        public static Tab_ServerSortEnd SerializableTable(string[] valuesList, int skey)
        {
            // Any row not split into exactly three fields throws before a record is created.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",
                    GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }
            Tab_ServerSortEnd _temp2 = new Tab_ServerSortEnd();
            _temp2.m_Id = TableManager.ConvertToInt32(valuesList[0]);
            // Example: fields {"4","x","1001"} give Id 4 and WorldId 1001.
            _temp2.m_WorldId = TableManager.ConvertToInt32(valuesList[2]);
            return _temp2;
        }
    }
}
