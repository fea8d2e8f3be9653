/*
 * Loads the dynamic area table and turns each row into a Tab_DynamicArea holding an integer Id
 * plus three float triples for position, rotation and size. LoadTable gives
 * TableManager.ReaderPList the file path and SerializableTable as the per-row callback, and the
 * reader fills the caller's dictionary of lists. SerializableTable checks the field count first,
 * then parses every float column with TableManager.ConvertToSingle. The records expose only
 * getters, so their values stay as parsed.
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
    public class Tab_DynamicArea 
    {//浣跨敤TableCode.exe鐢熸垚宸ュ叿鑷姩鐢熸垚
	 // Tab_DynamicArea
		const string TAB_FILE_DATA	=		"Table/DynamicArea.txt";

		#region 鍒楀灞炴€?
		int	m_Id  =       default(int);
		float	m_PosX  =       default(float);
		float	m_PosY  =       default(float);
		float	m_PosZ  =       default(float);
		float	m_RotX  =       default(float);
		float	m_RotY  =       default(float);
		float	m_RotZ  =       default(float);
		float	m_SizeX  =       default(float);
		float	m_SizeY  =       default(float);
		float	m_SizeZ  =       default(float);
        #endregion

		/// <summary>
		/// Column 0 holds the id, and columns 2 to 10 hold position, rotation and size in X, Y, Z
		/// order; column 1 is never read. MAX_RECORD is 11, the required field count per row.
		/// </summary>
		enum _ID
        {
            INVLAID_INDEX=-1,
            ID_ID =	0,
            ID_POSX =	2,
            ID_POSY =	3,
            ID_POSZ =	4,
            ID_ROTX =	5,
            ID_ROTY =	6,
            ID_ROTZ =	7,
            ID_SIZEX =	8,
            ID_SIZEY =	9,
            ID_SIZEZ =	10,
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
        public Single PosX {
            get {
                return m_PosX;
            }
        }
        public Single PosY {
            get {
                return m_PosY;
            }
        }
        public Single PosZ {
            get {
                return m_PosZ;
            }
        }
        public Single RotX {
            get {
                return m_RotX;
            }
        }
        public Single RotY {
            get {
                return m_RotY;
            }
        }
        public Single RotZ {
            get {
                return m_RotZ;
            }
        }
        public Single SizeX {
            get {
                return m_SizeX;
            }
        }
        public Single SizeY {
            get {
                return m_SizeY;
            }
        }
        public Single SizeZ {
            get {
                return m_SizeZ;
            }
        }
         #endregion

         public static bool LoadTable(Dictionary<int, List<Tab_DynamicArea>> _tab)
        {
			// Any failure the reader reports is turned into a TableException that carries the file
			// path.
			if (!TableManager.ReaderPList<Tab_DynamicArea>(GetInstanceFile(),SerializableTable,_tab))
			{
				throw TableException.ErrorReader( "Load File{0} Fail!!!",GetInstanceFile());
			}
			
			return true;
		}  
        public static Tab_DynamicArea SerializableTable(string[] valuesList, int skey) {
            // The count check runs before any indexing, so every index up to 10 below stays within
            // the array. A row of 10 fields is rejected here rather than failing later on
            // ID_SIZEZ.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",GetInstanceFile(),_ID.MAX_RECORD,valuesList.Length);
            }

            Tab_DynamicArea tab = new Tab_DynamicArea();
 			tab.m_Id			=		TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
			// Position, rotation and size keep the same X, Y, Z layout as their columns; for
			// example, columns 5, 6 and 7 fill RotX, RotY and RotZ.
			tab.m_PosX			=		TableManager.ConvertToSingle(valuesList[(int)_ID.ID_POSX]);
			tab.m_PosY			=		TableManager.ConvertToSingle(valuesList[(int)_ID.ID_POSY]);
			tab.m_PosZ			=		TableManager.ConvertToSingle(valuesList[(int)_ID.ID_POSZ]);
			tab.m_RotX			=		TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ROTX]);
			tab.m_RotY			=		TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ROTY]);
			tab.m_RotZ			=		TableManager.ConvertToSingle(valuesList[(int)_ID.ID_ROTZ]);
			tab.m_SizeX			=		TableManager.ConvertToSingle(valuesList[(int)_ID.ID_SIZEX]);
			tab.m_SizeY			=		TableManager.ConvertToSingle(valuesList[(int)_ID.ID_SIZEY]);
			tab.m_SizeZ			=		TableManager.ConvertToSingle(valuesList[(int)_ID.ID_SIZEZ]);




			return tab;
        }

    }
}
