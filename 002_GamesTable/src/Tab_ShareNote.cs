/*
 * Loads Table/ShareNote.txt into records with an integer Id plus Title and Note text. LoadTable
 * passes the file path and SerializableTable to TableManager.ReaderPList, using SerializableTable
 * as the row converter, and turns a false result into a thrown TableException.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Games.Table
{
    [System.Serializable]
    public class Tab_ShareNote
    {
        private const string TAB_FILE_DATA = "Table/ShareNote.txt";
    	/// <summary>
    	/// Four columns: Title comes from column 2, Note from column 3, and column 1 is skipped.
    	/// </summary>
    	private enum _ID
    	{
    		INVLAID_INDEX = -1,
    		ID_ID = 0,
    		ID_TITLE = 2,
    		ID_NOTE = 3,
    		MAX_RECORD = 4,
    	}
            private int m_Id;
            public int Id
            {
                get
                {
                    return  m_Id;
                }
            }
            private string m_Note;
            public string Note
            {
                get
                {
                    return  m_Note;
                }
            }
            private string m_Title;
            public string Title
            {
                get
                {
                    return  m_Title;
                }
            }

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        /// <summary>
        /// Returns true or throws, so a false result never reaches the caller.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<Tab_ShareNote>> _tab)
        {
            if (TableManager.ReaderPList(GetInstanceFile(), SerializableTable,_tab)==false)
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            return true;
        }
        public static Tab_ShareNote SerializableTable(string[] valuesList, int skey)
        {
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",
                    GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }
            Tab_ShareNote _temp2 = new Tab_ShareNote();
            _temp2.m_Id = TableManager.ConvertToInt32(valuesList[0]);
            // Title and Note keep the column text unchanged; no trimming or substitution happens
            // here. Example: {"2","x","Hi","Body"} gives Id 2, Title "Hi" and Note "Body".
            _temp2.m_Note = valuesList[3];
            _temp2.m_Title = valuesList[2];
            return _temp2;
        }
    }
}
