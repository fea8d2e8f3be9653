using System.Collections.Generic;
using System;
using ProtoBuf;
using PandoraLogger;
using UnityEngine;


namespace Games.Table
{	
	    public partial class Tab_WorldBossFamily
    {
		#region Column
        /// <summary>
        /// With column 1 skipped but counted, MAX_RECORD follows ID_DROPID = 5 and equals 6, the
        /// exact width every row must have.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
			/// <summary>
			///编号
			/// </summary>
            ID_ID = 0,
			/// <summary>
			///达成分数
			/// </summary>
            ID_REQSCORE = 2,
			/// <summary>
			///技能图标
			/// </summary>
            ID_ICON = 3,
			/// <summary>
			///奖励预览
			/// </summary>
            ID_DROPPREVIEWID = 4,
			/// <summary>
			///奖励包编号
			/// </summary>
            ID_DROPID = 5,
			/// <summary>
			///record max item count
			/// </summary>
            MAX_RECORD,
        } ;
		#endregion
    }


    [System.Serializable]
    public partial class Tab_WorldBossFamily
    {		
		#region Field
		
		/// <summary>
		///文件
		/// </summary>
		const string TAB_FILE_DATA = "Table/WorldBossFamily.txt";
		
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
				        private System.Int32 m_ReqScore;
				/// <summary>
		///达成分数
		/// </summary>
		public System.Int32 ReqScore
		{
			get
			{
				return m_ReqScore;
			}
		}
				        private System.String m_Icon;
				/// <summary>
		///技能图标
		/// </summary>
		public System.String Icon
		{
			get
			{
				return m_Icon;
			}
		}
				        private System.Int32 m_DropPreviewId;
				/// <summary>
		///奖励预览
		/// </summary>
		public System.Int32 DropPreviewId
		{
			get
			{
				return m_DropPreviewId;
			}
		}
				        private System.Int32 m_DropId;
				/// <summary>
		///奖励包编号
		/// </summary>
		public System.Int32 DropId
		{
			get
			{
				return m_DropId;
			}
		}
				
		#endregion
		


		
		
		/// <summary>
		/// Get Instance File in Table/WorldBossFamilyData
		/// </summary>
		public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }
		
		
		private static SerializableTable< Tab_WorldBossFamily> s_SerializableTable = null;
		
		
		/// <summary>
		/// LoadTable in each Tab_ file instance
		/// </summary>
		static public bool LoadTable(Dictionary<int, List<Tab_WorldBossFamily>> _tab)
        {
		    
			// Returns true or throws. There is no false path for callers to check.
			if(false == TableManager.ReaderPList<Tab_WorldBossFamily>(GetInstanceFile(), SerializableTable,_tab)){
				 throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
			}
			return true;
		}
		
		
		
		/// <summary>
		/// Serializable data line with Data Container
		/// </summary>
		static public Tab_WorldBossFamily SerializableTable(string[] valuesList, int skey)
		{
		    // Prevents out-of-range reads of valuesList[2] through valuesList[5]. A short or long
		    // row stops the load, and the message names the file.
		    if (valuesList.Length != (int)_ID.MAX_RECORD)
			{
				 throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), Tab_WorldBossFamily._ID.MAX_RECORD, valuesList.Length);
			}
			 		
			// The indexes below are literals, not _ID values. Moving a column means updating both
			// places, since MAX_RECORD follows the enum only.
			var newData = new Tab_WorldBossFamily();
			 	
					
			
								                                                //1编号
                    newData.m_Id = TableManager.ConvertToInt32(valuesList[0]);
																																//2达成分数
                    newData.m_ReqScore = TableManager.ConvertToInt32(valuesList[2]);
																																//3技能图标
                    newData.m_Icon = valuesList[3];
																																//4奖励预览
                    newData.m_DropPreviewId = TableManager.ConvertToInt32(valuesList[4]);
																																//5奖励包编号
                    newData.m_DropId = TableManager.ConvertToInt32(valuesList[5]);
										
			
			return newData;
		}
	
		
		    }
}
