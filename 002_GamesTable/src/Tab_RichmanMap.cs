/*
 * Loads the Richman map table, where each row links a map id with a cell id and adds image atlas
 * and icon names, a displayed number, a cell type and a parameter. Atlas and icon are kept as the
 * raw strings; every other column passes through TableManager.ConvertToInt32. LoadTable gives
 * SerializableTable to TableManager.ReaderPList together with the target dictionary and converts a
 * failed read into a thrown TableException.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
namespace Games.Table
{
	[System.Serializable]
	public class Tab_RichmanMap
	{
		private const string TAB_FILE_DATA = "Table/RichmanMap.txt";

		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}
		
		#region member properties

        private string m_Atlas;
        public string Atlas
        {
            get { return m_Atlas; }
        }

        private int m_CellId;
        public int CellId
        {
            get { return m_CellId; }
        }

        private int m_CellType;
        public int CellType
        {
            get { return m_CellType; }
        }

        private string m_Icon;
        public string Icon
        {
            get { return m_Icon; }
        }

        private int m_Id;
        public int Id
        {
            get { return m_Id; }
        }

        private int m_MapId;
        public int MapId
        {
            get { return m_MapId; }
        }

        private int m_Num;
        public int Num
        {
            get { return m_Num; }
        }

        private int m_Param;
        public int Param
        {
            get { return m_Param; }
        }
		#endregion
		
		/// <summary>
		/// Callers get either true or an exception, never false.
		/// </summary>
		public static bool LoadTable(Dictionary<int, List<Tab_RichmanMap>> _tab)
		{			
			if(!TableManager.ReaderPList<Tab_RichmanMap>(GetInstanceFile(), SerializableTable ,_tab)){
			     throw TableException.ErrorReader("Load File{0} Fail!!!",GetInstanceFile());
			}
			return true;
		}
		
		public static Tab_RichmanMap SerializableTable(string[] valuesList, int skey)
		{
			 // Nine values are required (MAX_RECORD = 9), with column 1 counted but never read;
			 // for example, an eight-value row throws here rather than failing on valuesList[8].
			 if(valuesList.Length != ((int)_ID.MAX_RECORD))
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
             return new Tab_RichmanMap()
		     {
                     m_Atlas = valuesList[4],                     
                     m_CellId = TableManager.ConvertToInt32(valuesList[3]),                     
                     m_CellType = TableManager.ConvertToInt32(valuesList[7]),                     
                     m_Icon = valuesList[5],                     
                     m_Id = TableManager.ConvertToInt32(valuesList[0]),                     
                     m_MapId = TableManager.ConvertToInt32(valuesList[2]),                     
                     m_Num = TableManager.ConvertToInt32(valuesList[6]),                     
                     m_Param = TableManager.ConvertToInt32(valuesList[8]),			 	
			}; 		
		}
		/// <summary>
		/// The properties are declared in alphabetical order, while the columns run MapId, CellId,
		/// Atlas, Icon, Num, CellType, Param; this enum, not the property list, reflects the file
		/// layout.
		/// </summary>
		private enum _ID
		{
			INVLAID_INDEX = -1 ,
            ////////////////////////////////
            ID_ID = 0 ,
            ID_MAPID = 2 , // 地图ID
            ID_CELLID = 3 , // 地块ID
            ID_ATLAS = 4 , // 地块图片资源
            ID_ICON = 5 , // 地块图标资源
            ID_NUM = 6 , // 地块显示 数值
            ID_CELLTYPE = 7 , // 地块类型
            ID_PARAM = 8 , // 参数
            ////////////////////////////////
			MAX_RECORD = 9,
		}
		 
	}
}
