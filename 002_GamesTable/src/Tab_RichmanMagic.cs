/*
 * Loads the Richman magic table, where each row yields an id, name, description, icon name, a type
 * and parameter pair, and a linked item id. LoadTable lends SerializableTable to
 * TableManager.ReaderPList as the row parser and fills the caller's dictionary; a false result
 * becomes a TableException. Name, description and icon stay as raw strings, while the other four
 * columns go through TableManager.ConvertToInt32.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
namespace Games.Table
{
	[System.Serializable]
	public class Tab_RichmanMagic
	{
		private const string TAB_FILE_DATA = "Table/RichmanMagic.txt";

		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}
		
		#region member properties

        private string m_Desc;
        public string Desc
        {
            get { return m_Desc; }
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

        private int m_ItemId;
        public int ItemId
        {
            get { return m_ItemId; }
        }

        private string m_Name;
        public string Name
        {
            get { return m_Name; }
        }

        private int m_Param;
        public int Param
        {
            get { return m_Param; }
        }

        private int m_Type;
        public int Type
        {
            get { return m_Type; }
        }
		#endregion
		
		/// <summary>
		/// Throws instead of returning false, so true is the only value a caller will ever see.
		/// </summary>
		public static bool LoadTable(Dictionary<int, List<Tab_RichmanMagic>> _tab)
		{			
			if(!TableManager.ReaderPList<Tab_RichmanMagic>(GetInstanceFile(), SerializableTable ,_tab)){
			     throw TableException.ErrorReader("Load File{0} Fail!!!",GetInstanceFile());
			}
			return true;
		}
		
		public static Tab_RichmanMagic SerializableTable(string[] valuesList, int skey)
		{
			 // With MAX_RECORD = 8, valuesList[7] (the item id) is the highest index read; any
			 // other column count throws, and the message carries both the expected and the actual
			 // size.
			 if(valuesList.Length != ((int)_ID.MAX_RECORD))
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
             return new Tab_RichmanMagic()
		     {
                     m_Desc = valuesList[3],                     
                     m_Icon = valuesList[4],                     
                     m_Id = TableManager.ConvertToInt32(valuesList[0]),                     
                     m_ItemId = TableManager.ConvertToInt32(valuesList[7]),                     
                     m_Name = valuesList[2],                     
                     m_Param = TableManager.ConvertToInt32(valuesList[6]),                     
                     m_Type = TableManager.ConvertToInt32(valuesList[5]),			 	
			}; 		
		}
		/// <summary>
		/// The file order differs from the property order: Name is column 2 and Desc column 3, so
		/// reordering the properties does not move any column.
		/// </summary>
		private enum _ID
		{
			INVLAID_INDEX = -1 ,
            ////////////////////////////////
            ID_ID = 0 ,
            ID_NAME = 2 , // 名字
            ID_DESC = 3 , // 描述
            ID_ICON = 4 , // 图标
            ID_TYPE = 5 , // 类型
            ID_PARAM = 6 , // 参数
            ID_ITEMID = 7 , // 道具ID
            ////////////////////////////////
			MAX_RECORD = 8,
		}
		 
	}
}
