/*
 * Loads Table/WorldBossDifficulty.txt into records that each hold an id and a battle-energy
 * integer. LoadTable hands SerializableTable to TableManager.ReaderPList as the row parser and
 * throws if the reader reports failure. Each row must have exactly three fields. Column 1 is
 * skipped, so the energy value comes from index 2.
 */
using System.Collections.Generic;
using System;
using ProtoBuf;
using PandoraLogger;
using UnityEngine;


namespace Games.Table
{	
	    public partial class Tab_WorldBossDifficulty
    {
		#region Column
        /// <summary>
        /// ID_BATTLEENERGY is 2, so MAX_RECORD is 3. The unnamed column 1 still counts toward the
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
			///参战耐力
			/// </summary>
            ID_BATTLEENERGY = 2,
			/// <summary>
			///record max item count
			/// </summary>
            MAX_RECORD,
        } ;
		#endregion
    }


    [System.Serializable]
    public partial class Tab_WorldBossDifficulty
    {		
		#region Field
		
		/// <summary>
		///文件
		/// </summary>
		const string TAB_FILE_DATA = "Table/WorldBossDifficulty.txt";
		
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
				        private System.Int32 m_BattleEnergy;
				/// <summary>
		///参战耐力
		/// </summary>
		public System.Int32 BattleEnergy
		{
			get
			{
				return m_BattleEnergy;
			}
		}
				
		#endregion
		


		
		
		/// <summary>
		/// Get Instance File in Table/WorldBossDifficultyData
		/// </summary>
		public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }
		
		
		private static SerializableTable< Tab_WorldBossDifficulty> s_SerializableTable = null;
		
		
		/// <summary>
		/// LoadTable in each Tab_ file instance
		/// </summary>
		static public bool LoadTable(Dictionary<int, List<Tab_WorldBossDifficulty>> _tab)
        {
		    
			// A false result from the reader becomes a TableException, so this method either
			// returns true or throws.
			if(false == TableManager.ReaderPList<Tab_WorldBossDifficulty>(GetInstanceFile(), SerializableTable,_tab)){
				 throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
			}
			return true;
		}
		
		
		
		/// <summary>
		/// Serializable data line with Data Container
		/// </summary>
		static public Tab_WorldBossDifficulty SerializableTable(string[] valuesList, int skey)
		{
		    // For example, a two-field row throws here before valuesList[2] is read, and a
		    // four-field row is rejected even though its first three fields would parse.
		    if (valuesList.Length != (int)_ID.MAX_RECORD)
			{
				 throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), Tab_WorldBossDifficulty._ID.MAX_RECORD, valuesList.Length);
			}
			 		
			var newData = new Tab_WorldBossDifficulty();
			 		
			
								                                                //1编号
                    newData.m_Id = TableManager.ConvertToInt32(valuesList[0]);
																																//2参战耐力
                    newData.m_BattleEnergy = TableManager.ConvertToInt32(valuesList[2]);
										
			
			return newData;
		}
	
		
		    }
}
