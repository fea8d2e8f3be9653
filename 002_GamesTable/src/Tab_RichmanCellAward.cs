/*
 * Turns rows of the Richman cell award table into read-only records of drop id, base score, skill
 * id and skill count. LoadTable passes the file path, SerializableTable as the per-row parser and
 * the caller's dictionary to TableManager.ReaderPList, and turns a false result into a thrown
 * TableException. SerializableTable checks the column count before it reads any fixed position.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
namespace Games.Table
{
	[System.Serializable]
	public class Tab_RichmanCellAward
	{
		private const string TAB_FILE_DATA = "Table/RichmanCellAward.txt";

		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}
		
		#region member properties

        private int m_DropId;
        public int DropId
        {
            get { return m_DropId; }
        }

        private int m_Id;
        public int Id
        {
            get { return m_Id; }
        }

        private int m_MagicCount;
        public int MagicCount
        {
            get { return m_MagicCount; }
        }

        private int m_MagicId;
        public int MagicId
        {
            get { return m_MagicId; }
        }

        private int m_Score;
        public int Score
        {
            get { return m_Score; }
        }
		#endregion
		
		/// <summary>
		/// Only ever returns true, because a failed read throws instead, so the bool carries no
		/// information for the caller.
		/// </summary>
		public static bool LoadTable(Dictionary<int, List<Tab_RichmanCellAward>> _tab)
		{			
			if(!TableManager.ReaderPList<Tab_RichmanCellAward>(GetInstanceFile(), SerializableTable ,_tab)){
			     throw TableException.ErrorReader("Load File{0} Fail!!!",GetInstanceFile());
			}
			return true;
		}
		
		public static Tab_RichmanCellAward SerializableTable(string[] valuesList, int skey)
		{
			 // A row must hold exactly MAX_RECORD = 6 values, column 1 included even though no
			 // field reads it; a row of 5 or 7 values throws here before any index is read.
			 if(valuesList.Length != ((int)_ID.MAX_RECORD))
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
             return new Tab_RichmanCellAward()
		     {
                     m_DropId = TableManager.ConvertToInt32(valuesList[2]),                     
                     m_Id = TableManager.ConvertToInt32(valuesList[0]),                     
                     m_MagicCount = TableManager.ConvertToInt32(valuesList[5]),                     
                     m_MagicId = TableManager.ConvertToInt32(valuesList[4]),                     
                     m_Score = TableManager.ConvertToInt32(valuesList[3]),			 	
			}; 		
		}
		/// <summary>
		/// Column positions of the file; the initializer above uses matching numeric literals
		/// rather than these names, so both must change together.
		/// </summary>
		private enum _ID
		{
			INVLAID_INDEX = -1 ,
            ////////////////////////////////
            ID_ID = 0 ,
            ID_DROPID = 2 , // 关联掉落
            ID_SCORE = 3 , // 获得基础积分
            ID_MAGICID = 4 , // 获得技能ID
            ID_MAGICCOUNT = 5 , // 获得技能数量
            ////////////////////////////////
			MAX_RECORD = 6,
		}
		 
	}
}
