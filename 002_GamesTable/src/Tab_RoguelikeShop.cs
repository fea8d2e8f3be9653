/*
 * Loads the roguelike shop table, where each row gives a description string plus integer type,
 * weight, parameter and price. LoadTable hands SerializableTable and the destination dictionary to
 * TableManager.ReaderPList, and a false result becomes a TableException that names the file.
 * Weight and Price are stored as parsed, with no range check.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
namespace Games.Table
{
	[System.Serializable]
	public class Tab_RoguelikeShop
	{
		private const string TAB_FILE_DATA = "Table/RoguelikeShop.txt";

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

        private int m_Price;
        public int Price
        {
            get { return m_Price; }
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
		/// Returns true or throws.
		/// </summary>
		public static bool LoadTable(Dictionary<int, List<Tab_RoguelikeShop>> _tab)
		{			
			if(!TableManager.ReaderPList<Tab_RoguelikeShop>(GetInstanceFile(), SerializableTable ,_tab)){
			     throw TableException.ErrorReader("Load File{0} Fail!!!",GetInstanceFile());
			}
			return true;
		}
		
		public static Tab_RoguelikeShop SerializableTable(string[] valuesList, int skey)
		{
			 // Seven values are required; the highest index read is valuesList[6], the price, so a
			 // six-value row throws here instead of failing on that index.
			 if(valuesList.Length != ((int)_ID.MAX_RECORD))
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
             return new Tab_RoguelikeShop()
		     {
                     m_Desc = valuesList[2],                     
                     m_Id = TableManager.ConvertToInt32(valuesList[0]),                     
                     m_Param = TableManager.ConvertToInt32(valuesList[5]),                     
                     m_Price = TableManager.ConvertToInt32(valuesList[6]),                     
                     m_Type = TableManager.ConvertToInt32(valuesList[3]),                     
                     m_Weight = TableManager.ConvertToInt32(valuesList[4]),			 	
			}; 		
		}
		/// <summary>
		/// Desc takes column 2 and pushes Type to 3, while Weight and Param sit at 4 and 5 as in
		/// the event table, and Price comes last at 6.
		/// </summary>
		private enum _ID
		{
			INVLAID_INDEX = -1 ,
            ////////////////////////////////
            ID_ID = 0 ,
            ID_DESC = 2 , // 描述
            ID_TYPE = 3 , // 类型
            ID_WEIGHT = 4 , // 权重
            ID_PARAM = 5 , // 参数
            ID_PRICE = 6 , // 价格
            ////////////////////////////////
			MAX_RECORD = 7,
		}
		 
	}
}
