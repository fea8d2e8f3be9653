/*
 * Loads the Richman score award table: each row pairs a required score with a drop preview id, a
 * linked drop id and a limit on how many times the award may be claimed, all parsed as integers.
 * LoadTable routes the file through TableManager.ReaderPList with SerializableTable as the row
 * parser and throws a TableException if the reader fails.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
namespace Games.Table
{
	[System.Serializable]
	public class Tab_RichmanScoreAward
	{
		private const string TAB_FILE_DATA = "Table/RichmanScoreAward.txt";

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

        private int m_LimitCount;
        public int LimitCount
        {
            get { return m_LimitCount; }
        }

        private int m_ReqScore;
        public int ReqScore
        {
            get { return m_ReqScore; }
        }
		#endregion
		
		public static bool LoadTable(Dictionary<int, List<Tab_RichmanScoreAward>> _tab)
		{			
			if(!TableManager.ReaderPList<Tab_RichmanScoreAward>(GetInstanceFile(), SerializableTable ,_tab)){
			     throw TableException.ErrorReader("Load File{0} Fail!!!",GetInstanceFile());
			}
			return true;
		}
		
		public static Tab_RichmanScoreAward SerializableTable(string[] valuesList, int skey)
		{
			 // Exactly six values are accepted; the check runs before any indexing, so
			 // valuesList[5], the claim limit, is always in range.
			 if(valuesList.Length != ((int)_ID.MAX_RECORD))
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
             return new Tab_RichmanScoreAward()
		     {
                     m_DropId = TableManager.ConvertToInt32(valuesList[4]),                     
                     m_DropPreview = TableManager.ConvertToInt32(valuesList[3]),                     
                     m_Id = TableManager.ConvertToInt32(valuesList[0]),                     
                     m_LimitCount = TableManager.ConvertToInt32(valuesList[5]),                     
                     m_ReqScore = TableManager.ConvertToInt32(valuesList[2]),			 	
			}; 		
		}
		/// <summary>
		/// DropPreview comes before DropId in this file (columns 3 then 4), the reverse of the
		/// roguelike award table, so index literals copied between the two would swap them.
		/// </summary>
		private enum _ID
		{
			INVLAID_INDEX = -1 ,
            ////////////////////////////////
            ID_ID = 0 ,
            ID_REQSCORE = 2 , // 积分要求
            ID_DROPPREVIEW = 3 , // 掉落预览
            ID_DROPID = 4 , // 关联掉落
            ID_LIMITCOUNT = 5 , // 奖励领取次数限制
            ////////////////////////////////
			MAX_RECORD = 6,
		}
		 
	}
}
