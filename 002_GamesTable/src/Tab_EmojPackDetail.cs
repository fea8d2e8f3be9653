/*
 * Builds Tab_EmojPackDetail records from the emoji pack detail table, each with an integer Id, an
 * Atlas name, a Prefix string and an integer EmojShopId. LoadTable passes the path and
 * SerializableTable to TableManager.ReaderPList, which fills the caller's dictionary of lists.
 * SerializableTable checks the row length, copies the text columns as they are and converts the
 * two integer columns.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.UI;

namespace Games.Table
{                              
    //loader
    [Serializable]
    public class Tab_EmojPackDetail 
    {//浣跨敤TableCode.exe鐢熸垚宸ュ叿鑷姩鐢熸垚
	 // Tab_EmojPackDetail
		const string TAB_FILE_DATA	=		"Table/EmojPackDetail.txt";

		#region 鍒楀灞炴€?
		string	m_Atlas  =       default(string);
		int	m_EmojShopId  =       default(int);
		int	m_Id  =       default(int);
		string	m_Prefix  =       default(string);
        #endregion

		/// <summary>
		/// Columns 0, 2, 3 and 4 are read, and column 1 is skipped. MAX_RECORD is 5, so a row must
		/// carry five fields.
		/// </summary>
		enum _ID
        {
            INVLAID_INDEX=-1,
            ID_ID =	0,
            ID_ATLAS =	2,
            ID_PREFIX =	3,
            ID_EMOJSHOPID =	4,
            MAX_RECORD,      
        }

         #region 璇绘爣浣?
         public static string GetInstanceFile() 
		{
			return TAB_FILE_DATA;
		}
         #endregion

         #region 璇诲睘鎬?
        public String Atlas {
            get {
                return m_Atlas;
            }
        }
        public Int32 EmojShopId {
            get {
                return m_EmojShopId;
            }
        }
        public Int32 Id {
            get {
                return m_Id;
            }
        }
        public String Prefix {
            get {
                return m_Prefix;
            }
        }
         #endregion

         public static bool LoadTable(Dictionary<int, List<Tab_EmojPackDetail>> _tab)
        {
			// The method throws on a false return from the reader, so true is the only value it
			// ever returns.
			if (!TableManager.ReaderPList<Tab_EmojPackDetail>(GetInstanceFile(),SerializableTable,_tab))
			{
				throw TableException.ErrorReader( "Load File{0} Fail!!!",GetInstanceFile());
			}
			
			return true;
		}  
        public static Tab_EmojPackDetail SerializableTable(string[] valuesList, int skey) {
            // The check runs before any indexing, so ID_EMOJSHOPID at index 4 is within the array
            // for every row that passes.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",GetInstanceFile(),_ID.MAX_RECORD,valuesList.Length);
            }

            Tab_EmojPackDetail tab = new Tab_EmojPackDetail();
 			tab.m_Atlas			=		valuesList[(int)_ID.ID_ATLAS];
			tab.m_EmojShopId			=		TableManager.ConvertToInt32(valuesList[(int)_ID.ID_EMOJSHOPID]);
			tab.m_Id			=		TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
			tab.m_Prefix			=		valuesList[(int)_ID.ID_PREFIX];




			return tab;
        }

    }
}
