using System.Collections.Generic;
using System;
using ProtoBuf;
using UnityEngine;

namespace Games.Table
{	
	    public partial class Tab_WorldBoss
    {
		#region Column
        /// <summary>
        /// Column 1 is skipped but counted. MAX_RECORD follows ID_SCORE = 9, so rows need exactly
        /// 10 columns.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
			/// <summary>
			///编号
			/// </summary>
            ID_ID = 0,
			/// <summary>
			///名称
			/// </summary>
            ID_NAME = 2,
			/// <summary>
			///头像
			/// </summary>
            ID_ICON = 3,
			/// <summary>
			///种类
			/// </summary>
            ID_TYPE = 4,
			/// <summary>
			///难度
			/// </summary>
            ID_DIFFICULTY = 5,
			/// <summary>
			///限制时间
			/// </summary>
            ID_LIFETIME = 6,
			/// <summary>
			///战斗编号
			/// </summary>
            ID_BATTLEID = 7,
			/// <summary>
			///基本血量
			/// </summary>
            ID_MAXHP = 8,
			/// <summary>
			///世界BOSS分数权重
			/// </summary>
            ID_SCORE = 9,
			/// <summary>
			///record max item count
			/// </summary>
            MAX_RECORD,
        } ;
		#endregion
    }


    [System.Serializable]
    public partial class Tab_WorldBoss
    {		
		#region Field
		
		/// <summary>
		///文件
		/// </summary>
		const string TAB_FILE_DATA = "Table/WorldBoss.txt";
		
					        /// <summary>
					        /// Set only by SerializableTable. The getters give read-only access
					        /// after loading.
					        /// </summary>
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
				        private System.String m_Name;
				/// <summary>
		///名称
		/// </summary>
		public System.String Name
		{
			get
			{
				return m_Name;
			}
		}
				        private System.String m_Icon;
				/// <summary>
		///头像
		/// </summary>
		public System.String Icon
		{
			get
			{
				return m_Icon;
			}
		}
				        private System.Int32 m_Type;
				/// <summary>
		///种类
		/// </summary>
		public System.Int32 Type
		{
			get
			{
				return m_Type;
			}
		}
				        private System.Int32 m_Difficulty;
				/// <summary>
		///难度
		/// </summary>
		public System.Int32 Difficulty
		{
			get
			{
				return m_Difficulty;
			}
		}
				        private System.Int32 m_LifeTime;
				/// <summary>
		///限制时间
		/// </summary>
		public System.Int32 LifeTime
		{
			get
			{
				return m_LifeTime;
			}
		}
				        private System.Int32 m_BattleId;
				/// <summary>
		///战斗编号
		/// </summary>
		public System.Int32 BattleId
		{
			get
			{
				return m_BattleId;
			}
		}
				        private System.Int32 m_MaxHP;
				/// <summary>
		///基本血量
		/// </summary>
		public System.Int32 MaxHP
		{
			get
			{
				return m_MaxHP;
			}
		}
				        private System.Int32 m_Score;
				/// <summary>
		///世界BOSS分数权重
		/// </summary>
		public System.Int32 Score
		{
			get
			{
				return m_Score;
			}
		}
				
		#endregion
		


		
		
		/// <summary>
		/// Get Instance File in Table/WorldBossData
		/// </summary>
		public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }
		
		
		private static SerializableTable< Tab_WorldBoss> s_SerializableTable = null;
		
		
		/// <summary>
		/// LoadTable in each Tab_ file instance
		/// </summary>
		static public bool LoadTable(Dictionary<int, List<Tab_WorldBoss>> _tab)
        {
		    
			// A failed read throws rather than returning false, so callers see either true or an
			// exception.
			if(false == TableManager.ReaderPList<Tab_WorldBoss>(GetInstanceFile(), SerializableTable,_tab)){
				 throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
			}
			return true;
		}
		
		
		
		/// <summary>
		/// Serializable data line with Data Container
		/// </summary>
		static public Tab_WorldBoss SerializableTable(string[] valuesList, int skey)
		{
		    // Guards the fixed indexes 0 and 2 through 9 used below. Any other column count aborts
		    // the whole table load.
		    if (valuesList.Length != (int)_ID.MAX_RECORD)
			{
				 throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), Tab_WorldBoss._ID.MAX_RECORD, valuesList.Length);
			}
			 		
			// Columns are read by literal index, not through _ID. Moving a column means editing
			// both the enum and these reads, while MAX_RECORD follows the enum only.
			var newData = new Tab_WorldBoss();
			 	
				 	
			
								                                                //1编号
                    newData.m_Id = TableManager.ConvertToInt32(valuesList[0]);
												                                                //2名称
                    newData.m_Name = valuesList[2];
												                                                //3头像
                    newData.m_Icon = valuesList[3];
												                                                //4种类
                    newData.m_Type = TableManager.ConvertToInt32(valuesList[4]);
												                                                //5难度
                    newData.m_Difficulty = TableManager.ConvertToInt32(valuesList[5]);
												                                                //6限制时间
                    newData.m_LifeTime = TableManager.ConvertToInt32(valuesList[6]);
												                                                //7战斗编号
                    newData.m_BattleId = TableManager.ConvertToInt32(valuesList[7]);
												                                                //8基本血量
                    newData.m_MaxHP = TableManager.ConvertToInt32(valuesList[8]);
												                                                //9世界BOSS分数权重
                    newData.m_Score = TableManager.ConvertToInt32(valuesList[9]);
										
			
			return newData;
		}
	
		
		    }
}
