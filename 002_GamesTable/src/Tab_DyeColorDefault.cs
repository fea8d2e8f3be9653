/*
 * Turns each row of the default dye colour table into a Tab_DyeColorDefault that holds two
 * integers, an Id and a DyeColorId. LoadTable passes the path and SerializableTable to
 * TableManager.ReaderPList, which fills the caller's dictionary, and it throws if the reader
 * reports failure.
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
    public class Tab_DyeColorDefault 
    {//浣跨敤TableCode.exe鐢熸垚宸ュ叿鑷姩鐢熸垚
	 // Tab_DyeColorDefault
		const string TAB_FILE_DATA	=		"Table/DyeColorDefault.txt";

		#region 鍒楀灞炴€?
		int	m_DyeColorId  =       default(int);
		int	m_Id  =       default(int);
        #endregion

		/// <summary>
		/// Only columns 0 and 2 are read, and column 1 is skipped. MAX_RECORD equals 3, so a row
		/// must hold exactly three fields.
		/// </summary>
		enum _ID
        {
            INVLAID_INDEX=-1,
            ID_ID =	0,
            ID_DYECOLORID =	2,
            MAX_RECORD,      
        }

         #region 璇绘爣浣?
         public static string GetInstanceFile() 
		{
			return TAB_FILE_DATA;
		}
         #endregion

         #region 璇诲睘鎬?
        public Int32 DyeColorId {
            get {
                return m_DyeColorId;
            }
        }
        public Int32 Id {
            get {
                return m_Id;
            }
        }
         #endregion

         public static bool LoadTable(Dictionary<int, List<Tab_DyeColorDefault>> _tab)
        {
			if (!TableManager.ReaderPList<Tab_DyeColorDefault>(GetInstanceFile(),SerializableTable,_tab))
			{
				throw TableException.ErrorReader( "Load File{0} Fail!!!",GetInstanceFile());
			}
			
			return true;
		}  
        public static Tab_DyeColorDefault SerializableTable(string[] valuesList, int skey) {
            // A row with any other field count, such as 2 or 4, stops the load with a
            // TableException before any field is parsed.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",GetInstanceFile(),_ID.MAX_RECORD,valuesList.Length);
            }

            Tab_DyeColorDefault tab = new Tab_DyeColorDefault();
 			tab.m_DyeColorId			=		TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DYECOLORID]);
			tab.m_Id			=		TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);




			return tab;
        }

    }
}
