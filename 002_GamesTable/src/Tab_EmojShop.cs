/*
 * Loads the emoji shop table into Tab_EmojShop records with five text fields (Atlas, Author,
 * Description, IconOn, NameIcon) and five integers (Id, Price, PriceType, Type, BSale). LoadTable
 * gives TableManager.ReaderPList the path from GetInstanceFile and SerializableTable as the row
 * callback. The reader fills the caller's dictionary of lists, and a false result is turned into a
 * TableException. SerializableTable rejects rows of the wrong length, copies text columns
 * unchanged and converts integer columns with TableManager.ConvertToInt32. No setters exist, so
 * values stay as parsed.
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
    public class Tab_EmojShop 
    {//浣跨敤TableCode.exe鐢熸垚宸ュ叿鑷姩鐢熸垚
	 // Tab_EmojShop
		const string TAB_FILE_DATA	=		"Table/EmojShop.txt";

		#region 鍒楀灞炴€?
		string	m_Atlas  =       default(string);
		string	m_Author  =       default(string);
		int	m_BSale  =       default(int);
		string	m_Description  =       default(string);
		string	m_IconOn  =       default(string);
		int	m_Id  =       default(int);
		string	m_NameIcon  =       default(string);
		int	m_Price  =       default(int);
		int	m_PriceType  =       default(int);
		int	m_Type  =       default(int);
        #endregion

		/// <summary>
		/// Column 0 is the id, and columns 2 to 10 hold the other nine values; column 1 is never
		/// read. MAX_RECORD is 11, the required number of fields per row.
		/// </summary>
		enum _ID
        {
            INVLAID_INDEX=-1,
            ID_ID =	0,
            ID_NAMEICON =	2,
            ID_DESCRIPTION =	3,
            ID_AUTHOR =	4,
            ID_PRICE =	5,
            ID_ICONON =	6,
            ID_ATLAS =	7,
            ID_TYPE =	8,
            ID_BSALE =	9,
            ID_PRICETYPE =	10,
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
        public String Author {
            get {
                return m_Author;
            }
        }
        public Int32 BSale {
            get {
                return m_BSale;
            }
        }
        public String Description {
            get {
                return m_Description;
            }
        }
        public String IconOn {
            get {
                return m_IconOn;
            }
        }
        public Int32 Id {
            get {
                return m_Id;
            }
        }
        public String NameIcon {
            get {
                return m_NameIcon;
            }
        }
        /// <summary>
        /// Price and PriceType come from separate columns, 5 and 10, and are returned as plain
        /// integers with no check that relates them.
        /// </summary>
        public Int32 Price {
            get {
                return m_Price;
            }
        }
        public Int32 PriceType {
            get {
                return m_PriceType;
            }
        }
        public Int32 Type {
            get {
                return m_Type;
            }
        }
         #endregion

         public static bool LoadTable(Dictionary<int, List<Tab_EmojShop>> _tab)
        {
			if (!TableManager.ReaderPList<Tab_EmojShop>(GetInstanceFile(),SerializableTable,_tab))
			{
				throw TableException.ErrorReader( "Load File{0} Fail!!!",GetInstanceFile());
			}
			
			return true;
		}  
        public static Tab_EmojShop SerializableTable(string[] valuesList, int skey) {
            // Any row that is not exactly 11 fields long, for example one with 10, throws before
            // the assignments, so a partly filled record is never returned.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",GetInstanceFile(),_ID.MAX_RECORD,valuesList.Length);
            }

            Tab_EmojShop tab = new Tab_EmojShop();
 			// The assignments run in field-name order, not column order. Each one reads its column
 			// through its _ID value, so reordering them changes nothing.
 			tab.m_Atlas			=		valuesList[(int)_ID.ID_ATLAS];
			tab.m_Author			=		valuesList[(int)_ID.ID_AUTHOR];
			tab.m_BSale			=		TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BSALE]);
			tab.m_Description			=		valuesList[(int)_ID.ID_DESCRIPTION];
			tab.m_IconOn			=		valuesList[(int)_ID.ID_ICONON];
			tab.m_Id			=		TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
			tab.m_NameIcon			=		valuesList[(int)_ID.ID_NAMEICON];
			tab.m_Price			=		TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRICE]);
			tab.m_PriceType			=		TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRICETYPE]);
			tab.m_Type			=		TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TYPE]);




			return tab;
        }

    }
}
