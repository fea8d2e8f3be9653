/*
 * Reads the easy-buy table into Tab_EasyBuy records made of four integers and one text field.
 * LoadTable sends the file path and SerializableTable to TableManager.ReaderPList, which fills the
 * supplied dictionary, and throws if that reader returns false. SerializableTable validates each
 * row's length, converts the numeric columns with TableManager.ConvertToInt32 and keeps Content as
 * the raw string.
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
    public class Tab_EasyBuy 
    {//浣跨敤TableCode.exe鐢熸垚宸ュ叿鑷姩鐢熸垚
	 // Tab_EasyBuy
		const string TAB_FILE_DATA	=		"Table/EasyBuy.txt";

		#region 鍒楀灞炴€?
		int	m_CommondityId  =       default(int);
		string	m_Content  =       default(string);
		int	m_DropPreviewId  =       default(int);
		int	m_Id  =       default(int);
		int	m_IsShowGotoBtn  =       default(int);
        #endregion

		/// <summary>
		/// Fields sit at column 0 and columns 2 to 5, leaving column 1 unread. MAX_RECORD follows
		/// ID_ISSHOWGOTOBTN at 6, so each row needs six fields.
		/// </summary>
		enum _ID
        {
            INVLAID_INDEX=-1,
            ID_ID =	0,
            ID_COMMONDITYID =	2,
            ID_DROPPREVIEWID =	3,
            ID_CONTENT =	4,
            ID_ISSHOWGOTOBTN =	5,
            MAX_RECORD,      
        }

         #region 璇绘爣浣?
         public static string GetInstanceFile() 
		{
			return TAB_FILE_DATA;
		}
         #endregion

         #region 璇诲睘鎬?
        public Int32 CommondityId {
            get {
                return m_CommondityId;
            }
        }
        public String Content {
            get {
                return m_Content;
            }
        }
        public Int32 DropPreviewId {
            get {
                return m_DropPreviewId;
            }
        }
        public Int32 Id {
            get {
                return m_Id;
            }
        }
        /// <summary>
        /// Stored as an integer converted from column 5, not as a bool, so callers compare the
        /// number themselves.
        /// </summary>
        public Int32 IsShowGotoBtn {
            get {
                return m_IsShowGotoBtn;
            }
        }
         #endregion

         public static bool LoadTable(Dictionary<int, List<Tab_EasyBuy>> _tab)
        {
			if (!TableManager.ReaderPList<Tab_EasyBuy>(GetInstanceFile(),SerializableTable,_tab))
			{
				throw TableException.ErrorReader( "Load File{0} Fail!!!",GetInstanceFile());
			}
			
			return true;
		}  
        public static Tab_EasyBuy SerializableTable(string[] valuesList, int skey) {
            // Rows that are too short or too long throw here; a five-field row, for example, fails
            // because 5 differs from 6.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",GetInstanceFile(),_ID.MAX_RECORD,valuesList.Length);
            }

            Tab_EasyBuy tab = new Tab_EasyBuy();
 			tab.m_CommondityId			=		TableManager.ConvertToInt32(valuesList[(int)_ID.ID_COMMONDITYID]);
			tab.m_Content			=		valuesList[(int)_ID.ID_CONTENT];
			tab.m_DropPreviewId			=		TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DROPPREVIEWID]);
			tab.m_Id			=		TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
			tab.m_IsShowGotoBtn			=		TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISSHOWGOTOBTN]);




			return tab;
        }

    }
}
