/*
 * Loads the roguelike award table, where each row holds a required floor, a linked drop id and a
 * drop preview id, all as integers. LoadTable gives SerializableTable to TableManager.ReaderPList
 * with the caller's dictionary and throws a TableException if reading fails.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
namespace Games.Table
{
	[System.Serializable]
	public class Tab_RoguelikeAward
	{
		private const string TAB_FILE_DATA = "Table/RoguelikeAward.txt";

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

        private int m_DropPreview;
        public int DropPreview
        {
            get { return m_DropPreview; }
        }

        private int m_Id;
        public int Id
        {
            get { return m_Id; }
        }

        private int m_ReqFloor;
        public int ReqFloor
        {
            get { return m_ReqFloor; }
        }
		#endregion
		
		/// <summary>
		/// Returns true or throws; there is no path that returns false.
		/// </summary>
		public static bool LoadTable(Dictionary<int, List<Tab_RoguelikeAward>> _tab)
		{			
			if(!TableManager.ReaderPList<Tab_RoguelikeAward>(GetInstanceFile(), SerializableTable ,_tab)){
			     throw TableException.ErrorReader("Load File{0} Fail!!!",GetInstanceFile());
			}
			return true;
		}
		
		public static Tab_RoguelikeAward SerializableTable(string[] valuesList, int skey)
		{
			 // Five values per row (MAX_RECORD = 5); column 1 is counted but skipped, and a
			 // four-value row throws here instead of failing on valuesList[4].
			 if(valuesList.Length != ((int)_ID.MAX_RECORD))
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
             return new Tab_RoguelikeAward()
		     {
                     m_DropId = TableManager.ConvertToInt32(valuesList[3]),                     
                     m_DropPreview = TableManager.ConvertToInt32(valuesList[4]),                     
                     m_Id = TableManager.ConvertToInt32(valuesList[0]),                     
                     m_ReqFloor = TableManager.ConvertToInt32(valuesList[2]),			 	
			}; 		
		}
		/// <summary>
		/// DropId is column 3 and DropPreview column 4 here, while the Richman score award table
		/// stores them the other way round.
		/// </summary>
		private enum _ID
		{
			INVLAID_INDEX = -1 ,
            ////////////////////////////////
            ID_ID = 0 ,
            ID_REQFLOOR = 2 , // 关卡要求
            ID_DROPID = 3 , // 关联掉落
            ID_DROPPREVIEW = 4 , // 掉落预览
            ////////////////////////////////
			MAX_RECORD = 5,
		}
		 
	}
}
