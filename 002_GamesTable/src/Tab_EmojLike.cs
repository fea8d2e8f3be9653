/*
 * Converts rows of the emoji like table into Tab_EmojLike records, each with an integer Id, a text
 * Tag and an integer NoUse. LoadTable hands the path and SerializableTable to
 * TableManager.ReaderPList, which fills the caller's dictionary, and it throws if the reader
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
    public class Tab_EmojLike 
    {//浣跨敤TableCode.exe鐢熸垚宸ュ叿鑷姩鐢熸垚
	 // Tab_EmojLike
		const string TAB_FILE_DATA	=		"Table/EmojLike.txt";

		#region 鍒楀灞炴€?
		int	m_Id  =       default(int);
		int	m_NoUse  =       default(int);
		string	m_Tag  =       default(string);
        #endregion

		/// <summary>
		/// Id is column 0, Tag is column 2 and NoUse is column 3; column 1 is not read. MAX_RECORD
		/// is 4, the exact row length.
		/// </summary>
		enum _ID
        {
            INVLAID_INDEX=-1,
            ID_ID =	0,
            ID_TAG =	2,
            ID_NOUSE =	3,
            MAX_RECORD,      
        }

         #region 璇绘爣浣?
         public static string GetInstanceFile() 
		{
			return TAB_FILE_DATA;
		}
         #endregion

         #region 璇诲睘鎬?
        public Int32 Id {
            get {
                return m_Id;
            }
        }
        public Int32 NoUse {
            get {
                return m_NoUse;
            }
        }
        public String Tag {
            get {
                return m_Tag;
            }
        }
         #endregion

         public static bool LoadTable(Dictionary<int, List<Tab_EmojLike>> _tab)
        {
			if (!TableManager.ReaderPList<Tab_EmojLike>(GetInstanceFile(),SerializableTable,_tab))
			{
				throw TableException.ErrorReader( "Load File{0} Fail!!!",GetInstanceFile());
			}
			
			return true;
		}  
        public static Tab_EmojLike SerializableTable(string[] valuesList, int skey) {
            // A mismatch, such as a three-field row, throws a TableException naming the file
            // before any value is read.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",GetInstanceFile(),_ID.MAX_RECORD,valuesList.Length);
            }

            Tab_EmojLike tab = new Tab_EmojLike();
 			// Id and NoUse go through TableManager.ConvertToInt32, while Tag is stored without
 			// conversion.
 			tab.m_Id			=		TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
			tab.m_NoUse			=		TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NOUSE]);
			tab.m_Tag			=		valuesList[(int)_ID.ID_TAG];




			return tab;
        }

    }
}
