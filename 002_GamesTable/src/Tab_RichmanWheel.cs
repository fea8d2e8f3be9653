/*
 * Loads the Richman wheel table into records that hold description, atlas and icon names plus an
 * integer type and parameter. LoadTable passes SerializableTable and the destination dictionary to
 * TableManager.ReaderPList, and a false return is rethrown as a TableException naming the file.
 * The three string fields keep the raw column text.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
namespace Games.Table
{
	[System.Serializable]
	public class Tab_RichmanWheel
	{
		private const string TAB_FILE_DATA = "Table/RichmanWheel.txt";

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
		/// Never returns false; any failure surfaces as an exception.
		/// </summary>
		public static bool LoadTable(Dictionary<int, List<Tab_RichmanWheel>> _tab)
		{			
			if(!TableManager.ReaderPList<Tab_RichmanWheel>(GetInstanceFile(), SerializableTable ,_tab)){
			     throw TableException.ErrorReader("Load File{0} Fail!!!",GetInstanceFile());
			}
			return true;
		}
		
		public static Tab_RichmanWheel SerializableTable(string[] valuesList, int skey)
		{
			 // MAX_RECORD is 7; a row of any other length, such as one with an extra trailing
			 // column, throws here with the expected and actual counts.
			 if(valuesList.Length != ((int)_ID.MAX_RECORD))
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
             return new Tab_RichmanWheel()
		     {
                     m_Atlas = valuesList[3],                     
                     m_Desc = valuesList[2],                     
                     m_Icon = valuesList[4],                     
                     m_Id = TableManager.ConvertToInt32(valuesList[0]),                     
                     m_Param = TableManager.ConvertToInt32(valuesList[6]),                     
                     m_Type = TableManager.ConvertToInt32(valuesList[5]),			 	
			}; 		
		}
		/// <summary>
		/// Desc takes column 2 here, the position that holds the name in the magic and equip
		/// tables, so index literals cannot be carried between those tables unchanged.
		/// </summary>
		private enum _ID
		{
			INVLAID_INDEX = -1 ,
            ////////////////////////////////
            ID_ID = 0 ,
            ID_DESC = 2 , // 描述
            ID_ATLAS = 3 , // 图标图集
            ID_ICON = 4 , // 图标资源
            ID_TYPE = 5 , // 类型
            ID_PARAM = 6 , // 参数
            ////////////////////////////////
			MAX_RECORD = 7,
		}
		 
	}
}
