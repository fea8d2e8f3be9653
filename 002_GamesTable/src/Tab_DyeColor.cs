/*
 * Maps rows of the dye colour table file, given to the reader as arrays of string fields, to
 * read-only Tab_DyeColor records. LoadTable hands the path from GetInstanceFile and the
 * SerializableTable callback to TableManager.ReaderPList, which fills the caller's dictionary of
 * lists. SerializableTable rejects any row whose field count differs from MAX_RECORD and otherwise
 * copies or converts each column into a private field. Nothing sets the fields afterwards, so
 * callers only read them through the getters and GetRGBbyIndex.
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
    public class Tab_DyeColor 
    {//浣跨敤TableCode.exe鐢熸垚宸ュ叿鑷姩鐢熸垚
	 // Tab_DyeColor
		const string TAB_FILE_DATA	=		"Table/DyeColor.txt";

		#region 鍒楀灞炴€?
		string	m_Atlas  =       default(string);
		int	m_CharModelID  =       default(int);
		string	m_ColorCardRGB  =       default(string);
		/// <summary>
		/// Allocated at construction so SerializableTable can write slots 0 to 2 directly;
		/// getRGBCount and GetRGBbyIndex both rely on this length of 3.
		/// </summary>
		string[]	m_RGB  =  new string[3];
		int	m_Cost  =       default(int);
		int	m_Id  =       default(int);
		string	m_Name  =       default(string);
		string	m_Sprite  =       default(string);
        #endregion

		/// <summary>
		/// Column positions in a row. Column 1 has no entry, so it is never read. MAX_RECORD takes
		/// the value after ID_COST, which is 11, and a row must have exactly that many fields.
		/// </summary>
		enum _ID
        {
            INVLAID_INDEX=-1,
            ID_ID =	0,
            ID_NAME =	2,
            ID_CHARMODELID =	3,
            ID_COLORCARDRGB =	4,
            ID_RGB_0 =	5,
            ID_RGB_1 =	6,
            ID_RGB_2 =	7,
            ID_ATLAS =	8,
            ID_SPRITE =	9,
            ID_COST =	10,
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
        public Int32 CharModelID {
            get {
                return m_CharModelID;
            }
        }
        public String ColorCardRGB {
            get {
                return m_ColorCardRGB;
            }
        }
        public int getRGBCount()
        {
            return 3;
        }
        /// <summary>
        /// Indexes outside 0 to 2 return String.Empty instead of throwing; for example, idx 3 or -1
        /// gives an empty string.
        /// </summary>
        public String GetRGBbyIndex(int idx){
            if (idx>=0 && idx<3){
                return m_RGB[idx];
            }
            return String.Empty;
        }
        public Int32 Cost {
            get {
                return m_Cost;
            }
        }
        public Int32 Id {
            get {
                return m_Id;
            }
        }
        public String Name {
            get {
                return m_Name;
            }
        }
        public String Sprite {
            get {
                return m_Sprite;
            }
        }
         #endregion

         public static bool LoadTable(Dictionary<int, List<Tab_DyeColor>> _tab)
        {
			// A false result from the reader becomes an exception, so the method only returns when
			// loading succeeds.
			if (!TableManager.ReaderPList<Tab_DyeColor>(GetInstanceFile(),SerializableTable,_tab))
			{
				throw TableException.ErrorReader( "Load File{0} Fail!!!",GetInstanceFile());
			}
			
			return true;
		}  
        public static Tab_DyeColor SerializableTable(string[] valuesList, int skey) {
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",GetInstanceFile(),_ID.MAX_RECORD,valuesList.Length);
            }

            Tab_DyeColor tab = new Tab_DyeColor();
 			tab.m_Atlas			=		valuesList[(int)_ID.ID_ATLAS];
			tab.m_CharModelID			=		TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CHARMODELID]);
			tab.m_ColorCardRGB			=		valuesList[(int)_ID.ID_COLORCARDRGB];
			tab.m_Cost			=		TableManager.ConvertToInt32(valuesList[(int)_ID.ID_COST]);
			tab.m_Id			=		TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
			tab.m_Name			=		valuesList[(int)_ID.ID_NAME];
			
            // The three RGB columns 5, 6 and 7 fill array slots 0, 1 and 2 in that order.
            tab.m_RGB[0] = valuesList[(int)_ID.ID_RGB_0];
            tab.m_RGB[1] = valuesList[(int)_ID.ID_RGB_1];
            tab.m_RGB[2] = valuesList[(int)_ID.ID_RGB_2];
			
			tab.m_Sprite			=		valuesList[(int)_ID.ID_SPRITE];




			return tab;
        }

    }
}
