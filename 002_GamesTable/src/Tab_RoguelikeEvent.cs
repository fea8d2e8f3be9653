/*
 * Loads the roguelike event table, where each row has an event type, a floor id, a weight and a
 * parameter, all as integers. LoadTable passes SerializableTable to TableManager.ReaderPList along
 * with the caller's dictionary and rethrows a failed read as a TableException. Nothing here sums
 * or checks the weights; Weight is stored exactly as parsed.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
namespace Games.Table
{
	[System.Serializable]
	public class Tab_RoguelikeEvent
	{
		private const string TAB_FILE_DATA = "Table/RoguelikeEvent.txt";

		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}
		
		#region member properties

        private int m_Floor;
        public int Floor
        {
            get { return m_Floor; }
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

        private int m_Weight;
        public int Weight
        {
            get { return m_Weight; }
        }
		#endregion
		
		/// <summary>
		/// Always true whenever it returns.
		/// </summary>
		public static bool LoadTable(Dictionary<int, List<Tab_RoguelikeEvent>> _tab)
		{			
			if(!TableManager.ReaderPList<Tab_RoguelikeEvent>(GetInstanceFile(), SerializableTable ,_tab)){
			     throw TableException.ErrorReader("Load File{0} Fail!!!",GetInstanceFile());
			}
			return true;
		}
		
		public static Tab_RoguelikeEvent SerializableTable(string[] valuesList, int skey)
		{
			 // Requires six values; because MAX_RECORD = 6, an extra trailing column also fails,
			 // so the file and this enum must gain columns together.
			 if(valuesList.Length != ((int)_ID.MAX_RECORD))
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
             return new Tab_RoguelikeEvent()
		     {
                     m_Floor = TableManager.ConvertToInt32(valuesList[3]),                     
                     m_Id = TableManager.ConvertToInt32(valuesList[0]),                     
                     m_Param = TableManager.ConvertToInt32(valuesList[5]),                     
                     m_Type = TableManager.ConvertToInt32(valuesList[2]),                     
                     m_Weight = TableManager.ConvertToInt32(valuesList[4]),			 	
			}; 		
		}
		/// <summary>
		/// Type comes first at column 2 and Floor at 3, although the properties are declared
		/// alphabetically; the literals in the initializer match these numbers.
		/// </summary>
		private enum _ID
		{
			INVLAID_INDEX = -1 ,
            ////////////////////////////////
            ID_ID = 0 ,
            ID_TYPE = 2 , // 事件类型
            ID_FLOOR = 3 , // 关卡ID
            ID_WEIGHT = 4 , // 权重
            ID_PARAM = 5 , // 参数
            ////////////////////////////////
			MAX_RECORD = 6,
		}
		 
	}
}
