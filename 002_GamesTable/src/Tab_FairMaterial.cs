/*
 * Turns each row of the FairMaterial text table into a read-only record holding an integer id and
 * two strings taken from the icon columns. LoadTable passes the file path, SerializableTable as
 * the per-row parser and the caller's dictionary to TableManager.ReaderPList. SerializableTable
 * checks the field count, then copies columns by the positions fixed in _ID. A failed read
 * surfaces as an exception, so a caller that gets a return value from LoadTable always gets true.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    [Serializable]
    public class Tab_FairMaterial
    {
#region define
        /// <summary>
        /// Maps columns to row positions. The -1 anchor makes ID_ID zero. ID_ICON = 2 skips column
        /// 1, which no field reads. ID_FULLICON follows at 3.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID,
            ID_ICON = 2,
            ID_FULLICON,
            /// <summary>
            /// Resolves to 4, the exact number of tab-separated fields a row must have, including
            /// the skipped column 1.
            /// </summary>
            MAX_RECORD,
        }
#endregion


#region members
        private const string TAB_FILE_DATA  = "Table/FairMaterial.txt";
        
        //<-- GENERATE START
        private string m_Icon;
        private string m_FullIcon;
        private int m_Id;
                
        //<-- GENERATE END

        private static SerializableTable<Tab_FairMaterial> s_TableReader;      
#endregion

#region function
        //<-- GENERATE START

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        public string Icon 
        {
            get{ return m_Icon; }
        }

        public string FullIcon 
        {
            get{ return m_FullIcon; }
        }

        public int Id 
        {
            get{ return m_Id; }
        }
                
        //<-- GENERATE END

        public static bool LoadTable(Dictionary<int, List<Tab_FairMaterial>> _tab)
        {
            // A false result from the reader becomes an exception here, so LoadTable has no path
            // that returns false.
            if(!TableManager.ReaderPList<Tab_FairMaterial>(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            return true;
        }

        //<-- GENERATE START
        public static Tab_FairMaterial SerializableTable(string[] valuesList, int skey)
        {   if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                // A row with 3 or 5 fields throws here, before any column is indexed. Because of
                // this check, the fixed indexes below cannot run past the array.
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }

            // Both icon columns are stored exactly as read, with no trimming or conversion. Only
            // the id goes through TableManager.ConvertToInt32.
            Tab_FairMaterial tmp = new Tab_FairMaterial
			{
			    m_Icon = (valuesList[(int)_ID.ID_ICON]),
			    m_FullIcon = (valuesList[(int)_ID.ID_FULLICON]),
			    m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]),
			};
			return tmp;            
        }
        
        //<-- GENERATE START
#endregion

    }
}
