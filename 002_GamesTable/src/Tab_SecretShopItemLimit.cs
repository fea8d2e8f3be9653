/*
 * Turns rows of the text table at TAB_FILE_DATA into records holding an Id and a LimitNum.
 * LoadTable hands the file path and SerializableTable to TableManager.ReaderPList, which receives
 * the caller's dictionary. Any failure is raised as a TableException rather than returned as
 * false.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Games.Table
{
    [System.Serializable]
    public class Tab_SecretShopItemLimit
    {
        private const string TAB_FILE_DATA = "Table/SecretShopItemLimit.txt";
    	/// <summary>
    	/// Column positions within a row. Column 1 has no entry and is never read, and MAX_RECORD
    	/// (3) is the exact number of fields a row must have.
    	/// </summary>
    	private enum _ID
    	{
    		INVLAID_INDEX = -1,
    		ID_ID = 0,
    		ID_LIMITNUM = 2,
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
            private int m_LimitNum;
            public int LimitNum
            {
                get
                {
                    return  m_LimitNum;
                }
            }

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        public static bool LoadTable(Dictionary<int, List<Tab_SecretShopItemLimit>> _tab)
        {
            if (TableManager.ReaderPList(GetInstanceFile(), SerializableTable,_tab)==false)
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            return true;
        }
        public static Tab_SecretShopItemLimit SerializableTable(string[] valuesList, int skey)
        {
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",
                    GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }
            Tab_SecretShopItemLimit _temp2 = new Tab_SecretShopItemLimit();
            _temp2.m_Id = TableManager.ConvertToInt32(valuesList[0]);
            // Example: fields {"7","x","20"} give Id 7 and LimitNum 20. The literal indices here
            // must change together with the enum if columns move.
            _temp2.m_LimitNum = TableManager.ConvertToInt32(valuesList[2]);
            return _temp2;
        }
    }
}
