/*
 * Turns each row of the emoji frame rate table into a Tab_EmojiFrameRate with an integer Id, an
 * Icon string and an integer FPS. LoadTable passes the path and SerializableTable to
 * TableManager.ReaderPList, which fills the caller's dictionary, and it throws if that reader
 * fails.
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
    public class Tab_EmojiFrameRate 
    {//浣跨敤TableCode.exe鐢熸垚宸ュ叿鑷姩鐢熸垚
	 // Tab_EmojiFrameRate
		const string TAB_FILE_DATA	=		"Table/EmojiFrameRate.txt";

		#region 鍒楀灞炴€?
		int	m_FPS  =       default(int);
		string	m_Icon  =       default(string);
		int	m_Id  =       default(int);
        #endregion

		/// <summary>
		/// Id is column 0, Icon is column 2 and FPS is column 3, with column 1 unread. MAX_RECORD
		/// is 4, the exact row length.
		/// </summary>
		enum _ID
        {
            INVLAID_INDEX=-1,
            ID_ID =	0,
            ID_ICON =	2,
            ID_FPS =	3,
            MAX_RECORD,      
        }

         #region 璇绘爣浣?
         public static string GetInstanceFile() 
		{
			return TAB_FILE_DATA;
		}
         #endregion

         #region 璇诲睘鎬?
        public Int32 FPS {
            get {
                return m_FPS;
            }
        }
        public String Icon {
            get {
                return m_Icon;
            }
        }
        public Int32 Id {
            get {
                return m_Id;
            }
        }
         #endregion

         public static bool LoadTable(Dictionary<int, List<Tab_EmojiFrameRate>> _tab)
        {
			if (!TableManager.ReaderPList<Tab_EmojiFrameRate>(GetInstanceFile(),SerializableTable,_tab))
			{
				throw TableException.ErrorReader( "Load File{0} Fail!!!",GetInstanceFile());
			}
			
			return true;
		}  
        public static Tab_EmojiFrameRate SerializableTable(string[] valuesList, int skey) {
            // Rows of any other length, such as five fields, throw a TableException that is given
            // the file name and both sizes.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",GetInstanceFile(),_ID.MAX_RECORD,valuesList.Length);
            }

            Tab_EmojiFrameRate tab = new Tab_EmojiFrameRate();
 			// FPS is parsed through TableManager.ConvertToInt32, while Icon is stored as the raw
 			// text.
 			tab.m_FPS			=		TableManager.ConvertToInt32(valuesList[(int)_ID.ID_FPS]);
			tab.m_Icon			=		valuesList[(int)_ID.ID_ICON];
			tab.m_Id			=		TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);




			return tab;
        }

    }
}
