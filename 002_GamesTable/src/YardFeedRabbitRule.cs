/*
 * Reads Table/YardFeedRabbitRule.txt into records of six integers: an id, a minimum and maximum
 * level, a team entry parameter, a drop id for defeating the boss and a drop id for winning.
 * LoadTable hands SerializableTable to TableManager.ReaderPList as the row parser, along with the
 * caller's dictionary, and turns a false result into a TableException. Each row must have exactly
 * seven fields. Column 1 is skipped, and every other column is converted with
 * TableManager.ConvertToInt32.
 */
using System.Collections.Generic;
using System;
using ProtoBuf;
using UnityEngine;

namespace Games.Table
{	
	    public partial class Tab_YardFeedRabbitRule
    {
		#region Column
        /// <summary>
        /// ID_WINDROPID is 6, so MAX_RECORD is 7. The unnamed column 1 still counts toward the
        /// required row length.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
			/// <summary>
			///编号
			/// </summary>
            ID_ID = 0,
			/// <summary>
			///最低等级
			/// </summary>
            ID_MINLEVEL = 2,
			/// <summary>
			///最高等级
			/// </summary>
            ID_MAXLEVEL = 3,
			/// <summary>
			///组队入口参数
			/// </summary>
            ID_TEAMUNITEENTRYID = 4,
			/// <summary>
			///击败金胡萝卜奖励
			/// </summary>
            ID_KILLBOSSDROPID = 5,
			/// <summary>
			///胜利奖励
			/// </summary>
            ID_WINDROPID = 6,
			/// <summary>
			///record max item count
			/// </summary>
            MAX_RECORD,
        } ;
		#endregion
    }


    [System.Serializable]
    public partial class Tab_YardFeedRabbitRule
    {		
		#region Field
		
		/// <summary>
		///文件
		/// </summary>
		const string TAB_FILE_DATA = "Table/YardFeedRabbitRule.txt";
		
					        private System.Int32 m_Id;
				/// <summary>
		///编号
		/// </summary>
		public System.Int32 Id
		{
			get
			{
				return m_Id;
			}
		}
				        /// <summary>
				        /// MinLevel and MaxLevel are read from separate columns (2 and 3) and
				        /// stored as converted. Nothing in this class compares them.
				        /// </summary>
				        private System.Int32 m_MinLevel;
				/// <summary>
		///最低等级
		/// </summary>
		public System.Int32 MinLevel
		{
			get
			{
				return m_MinLevel;
			}
		}
				        private System.Int32 m_MaxLevel;
				/// <summary>
		///最高等级
		/// </summary>
		public System.Int32 MaxLevel
		{
			get
			{
				return m_MaxLevel;
			}
		}
				        private System.Int32 m_TeamUniteEntryId;
				/// <summary>
		///组队入口参数
		/// </summary>
		public System.Int32 TeamUniteEntryId
		{
			get
			{
				return m_TeamUniteEntryId;
			}
		}
				        private System.Int32 m_KillBossDropId;
				/// <summary>
		///击败金胡萝卜奖励
		/// </summary>
		public System.Int32 KillBossDropId
		{
			get
			{
				return m_KillBossDropId;
			}
		}
				        private System.Int32 m_WinDropId;
				/// <summary>
		///胜利奖励
		/// </summary>
		public System.Int32 WinDropId
		{
			get
			{
				return m_WinDropId;
			}
		}
				
		#endregion
		


		
		
		/// <summary>
		/// Get Instance File in Table/YardFeedRabbitRuleData
		/// </summary>
		public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }
		
		
		private static SerializableTable< Tab_YardFeedRabbitRule> s_SerializableTable = null;
		
		
		/// <summary>
		/// LoadTable in each Tab_ file instance
		/// </summary>
		static public bool LoadTable(Dictionary<int, List<Tab_YardFeedRabbitRule>> _tab)
        {
		    
			// A false result from the reader becomes a TableException, so this method either
			// returns true or throws.
			if(false == TableManager.ReaderPList<Tab_YardFeedRabbitRule>(GetInstanceFile(), SerializableTable,_tab)){
				 throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
			}
			return true;
		}
		
		
		
		/// <summary>
		/// Serializable data line with Data Container
		/// </summary>
		static public Tab_YardFeedRabbitRule SerializableTable(string[] valuesList, int skey)
		{
		    // A row with six or eight fields throws here before any conversion runs, so
		    // valuesList[6] is always in range below.
		    if (valuesList.Length != (int)_ID.MAX_RECORD)
			{
				 throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), Tab_YardFeedRabbitRule._ID.MAX_RECORD, valuesList.Length);
			}
			 		
			// A new record is built for every row, and its fields are set only in this method.
			var newData = new Tab_YardFeedRabbitRule();
			 	
			
								                                                //1编号
                    newData.m_Id = TableManager.ConvertToInt32(valuesList[0]);
																																//2最低等级
                    newData.m_MinLevel = TableManager.ConvertToInt32(valuesList[2]);
																																//3最高等级
                    newData.m_MaxLevel = TableManager.ConvertToInt32(valuesList[3]);
																																//4组队入口参数
                    newData.m_TeamUniteEntryId = TableManager.ConvertToInt32(valuesList[4]);
																																//5击败金胡萝卜奖励
                    newData.m_KillBossDropId = TableManager.ConvertToInt32(valuesList[5]);
																																//6胜利奖励
                    newData.m_WinDropId = TableManager.ConvertToInt32(valuesList[6]);
										
			
			return newData;
		}
	
		
		    }
}
