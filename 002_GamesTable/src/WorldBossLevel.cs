/*
 * Loads Table/WorldBossLevel.txt into records that each hold an id, a name, a required score and
 * five per-boss integer weights. LoadTable passes SerializableTable, as the row parser, and the
 * caller's dictionary to TableManager.ReaderPList, and throws if that reports failure. Each row
 * must have exactly nine fields, and column 1 is never read. Columns 4 to 8 are converted to
 * integers and stored in a five-slot array, which callers read through GetWorldBossWeightbyIndex.
 */
using System.Collections.Generic;
using System;
using ProtoBuf;
using PandoraLogger;
using UnityEngine;


namespace Games.Table
{	
	    public partial class Tab_WorldBossLevel
    {
		#region Column
        /// <summary>
        /// ID_WORLDBOSSWEIGHT4 is 8, so MAX_RECORD is 9, counting the unnamed column 1.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
			/// <summary>
			///编号
			/// </summary>
            ID_ID = 0,
			/// <summary>
			///称谓
			/// </summary>
            ID_NAME = 2,
			/// <summary>
			///解锁积分
			/// </summary>
            ID_REQSCORE = 3,
			/// <summary>
			///BOSS0权重
			/// </summary>
            ID_WORLDBOSSWEIGHT0 = 4,
			/// <summary>
			///BOSS1权重
			/// </summary>
            ID_WORLDBOSSWEIGHT1 = 5,
			/// <summary>
			///BOSS2权重
			/// </summary>
            ID_WORLDBOSSWEIGHT2 = 6,
			/// <summary>
			///BOSS3权重
			/// </summary>
            ID_WORLDBOSSWEIGHT3 = 7,
			/// <summary>
			///BOSS4权重
			/// </summary>
            ID_WORLDBOSSWEIGHT4 = 8,
			/// <summary>
			///record max item count
			/// </summary>
            MAX_RECORD,
        } ;
		#endregion
    }


    [System.Serializable]
    public partial class Tab_WorldBossLevel
    {		
		#region Field
		
		/// <summary>
		///文件
		/// </summary>
		const string TAB_FILE_DATA = "Table/WorldBossLevel.txt";
		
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
		///称谓
		/// </summary>
		public System.String Name
		{
			get
			{
				return m_Name;
			}
		}
				        private System.Int32 m_ReqScore;
				/// <summary>
		///解锁积分
		/// </summary>
		public System.Int32 ReqScore
		{
			get
			{
				return m_ReqScore;
			}
		}
				        /// <summary>
				        /// The size 5 matches weight columns 4 to 8, the count returned by
				        /// getWorldBossWeightCount and the bounds check below. Changing one of them
				        /// means changing all three.
				        /// </summary>
				        private System.Int32[] m_WorldBossWeight = new System.Int32[5];
		public int getWorldBossWeightCount() { return 5; }
		/// <summary>
		///5
		/// </summary>
		public System.Int32 GetWorldBossWeightbyIndex(int idx)
		{
			// An out-of-range index returns -1 instead of throwing. For example, idx 4 returns the
			// value parsed from column 8, while idx 5 returns -1.
			if (idx < 0 || idx >= 5)
			{
				return -1;
			}
			
			return m_WorldBossWeight[idx];
		}				
		#endregion
		


		
		
		/// <summary>
		/// Get Instance File in Table/WorldBossLevelData
		/// </summary>
		public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }
		
		
		private static SerializableTable< Tab_WorldBossLevel> s_SerializableTable = null;
		
		
		/// <summary>
		/// LoadTable in each Tab_ file instance
		/// </summary>
		static public bool LoadTable(Dictionary<int, List<Tab_WorldBossLevel>> _tab)
        {
		    
			// A false result from the reader becomes a TableException, so this method either
			// returns true or throws.
			if(false == TableManager.ReaderPList<Tab_WorldBossLevel>(GetInstanceFile(), SerializableTable,_tab)){
				 throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
			}
			return true;
		}
		
		
		
		/// <summary>
		/// Serializable data line with Data Container
		/// </summary>
		static public Tab_WorldBossLevel SerializableTable(string[] valuesList, int skey)
		{
		    // A row that is not exactly nine fields throws before any field is read, which keeps
		    // valuesList[8] in range.
		    if (valuesList.Length != (int)_ID.MAX_RECORD)
			{
				 throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), Tab_WorldBossLevel._ID.MAX_RECORD, valuesList.Length);
			}
			 		
			// The weight array is already allocated by its field initializer, so SerializableTable
			// can write slots 0 to 4 directly.
			var newData = new Tab_WorldBossLevel();
			 	
			
								                                                //1编号
                    newData.m_Id = TableManager.ConvertToInt32(valuesList[0]);
												                                                //2称谓
                    newData.m_Name = valuesList[2];
												                                                //3解锁积分
                    newData.m_ReqScore = TableManager.ConvertToInt32(valuesList[3]);
																                                                                //4BOSS0权重
                            newData.m_WorldBossWeight[0] = TableManager.ConvertToInt32(valuesList[4]);
	                        	                                                                //5BOSS1权重
                            newData.m_WorldBossWeight[1] = TableManager.ConvertToInt32(valuesList[5]);
	                        	                                                                //6BOSS2权重
                            newData.m_WorldBossWeight[2] = TableManager.ConvertToInt32(valuesList[6]);
	                        	                                                                //7BOSS3权重
                            newData.m_WorldBossWeight[3] = TableManager.ConvertToInt32(valuesList[7]);
	                        	                                                                //8BOSS4权重
                            newData.m_WorldBossWeight[4] = TableManager.ConvertToInt32(valuesList[8]);
										
			
			return newData;
		}
	
		
		    }
}
