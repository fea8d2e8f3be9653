/*
 * Turns rows of Table/TowerCopyScene.txt into objects holding an Id, a LimitDay value and a fixed
 * list of 50 tower copy-scene ids. LoadTable hands the path and SerializableTable to
 * TableManager.ReaderPList and throws if the read fails. SerializableTable checks that a row has
 * 53 values. It sets the two scalar fields and then fills the 50-slot array from consecutive
 * columns. Callers walk the list with getTowerCopySceneIdCount and GetTowerCopySceneIdbyIndex,
 * because the array itself is private.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using rLog=PandaLogger.Core.PandaCoreLogger;

namespace Games.Table
{
	[System.Serializable]
	public class Tab_TowerCopyScene
	{
		/// <summary>
		/// Relative path of the data file, shared by the read call and the error messages.
		/// </summary>
		const string TAB_FILE_DATA = "Table/TowerCopyScene.txt";
		private int m_Id;
		private int m_LimitDay;
		/// <summary>
		/// Each instance gets its own 50-slot array from this field initializer. SerializableTable
		/// writes every slot, so this size must stay equal to the 50 in both accessors and to the
		/// number of ID_TOWERCOPYSCENEID entries.
		/// </summary>
		private int[] m_TowerCopySceneId = new int[50];
	    public static string GetInstanceFile()
	    {
	        return TAB_FILE_DATA;
	    }
		public int Id
		{
			get
			{
				return m_Id;
			}
		}
		public int LimitDay
		{
			get
			{
				return m_LimitDay;
			}
		}
		/// <summary>
		/// Returns the constant slot count whatever the slots hold, so a loop from 0 to this value
		/// minus 1 visits every slot.
		/// </summary>
		public int getTowerCopySceneIdCount()
		{
			return 50;
		}
		/// <summary>
		/// Indexes 0 through 49 return the stored id. Any other index, such as -1 or 50, returns -1
		/// instead of throwing an out-of-range exception.
		/// </summary>
		public int GetTowerCopySceneIdbyIndex(int idx)
		{
			if (idx >= 0 && idx < 50)
			    return m_TowerCopySceneId[idx];
			return -1;
		}
		public static bool LoadTable (Dictionary<int,List<Tab_TowerCopyScene>> _tab)
	    {
	        // Never returns false, because a failed read is turned into a thrown exception.
	        if (!TableManager.ReaderPList (GetInstanceFile (), SerializableTable, _tab)) {
	            throw TableException.ErrorReader ("Load File{0} Fail!!!", GetInstanceFile ());
	        }
	        return true;
	    }
		public static Tab_TowerCopyScene SerializableTable (string[] valuesList, int skey)
	    {
	        // MAX_RECORD is 53: column 0 holds Id, column 2 holds LimitDay and columns 3 to 52
	        // hold the 50 ids. A row with 52 values throws, reporting CodeSize 53 and DataSize 52.
	        if (valuesList.Length != (int)_ID.MAX_RECORD) {
	            throw TableException.ErrorReader ("Load {0} error as " +
	            "CodeSize:{1} not Equal DataSize:{2}", 
	            GetInstanceFile (), _ID.MAX_RECORD, valuesList.Length);
	        }
	        // Only the scalar fields are set here. The array already exists from its field
	        // initializer and is filled slot by slot afterwards.
	        Tab_TowerCopyScene result = new Tab_TowerCopyScene(){
				m_Id = TableManager.ConvertToInt32(valuesList [(int)_ID.ID_ID]),
				m_LimitDay = TableManager.ConvertToInt32(valuesList [(int)_ID.ID_LIMITDAY]),
	        };
	        // Slot i reads column i + 3, so slot 0 comes from column 3 and slot 10 from column 13.
	        result.m_TowerCopySceneId [0] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_TOWERCOPYSCENEID_0]);
			result.m_TowerCopySceneId [1] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_TOWERCOPYSCENEID_1]);
			result.m_TowerCopySceneId [2] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_TOWERCOPYSCENEID_2]);
			result.m_TowerCopySceneId [3] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_TOWERCOPYSCENEID_3]);
			result.m_TowerCopySceneId [4] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_TOWERCOPYSCENEID_4]);
			result.m_TowerCopySceneId [5] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_TOWERCOPYSCENEID_5]);
			result.m_TowerCopySceneId [6] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_TOWERCOPYSCENEID_6]);
			result.m_TowerCopySceneId [7] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_TOWERCOPYSCENEID_7]);
			result.m_TowerCopySceneId [8] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_TOWERCOPYSCENEID_8]);
			result.m_TowerCopySceneId [9] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_TOWERCOPYSCENEID_9]);
			result.m_TowerCopySceneId [10] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_TOWERCOPYSCENEID_10]);
			result.m_TowerCopySceneId [11] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_TOWERCOPYSCENEID_11]);
			result.m_TowerCopySceneId [12] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_TOWERCOPYSCENEID_12]);
			result.m_TowerCopySceneId [13] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_TOWERCOPYSCENEID_13]);
			result.m_TowerCopySceneId [14] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_TOWERCOPYSCENEID_14]);
			result.m_TowerCopySceneId [15] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_TOWERCOPYSCENEID_15]);
			result.m_TowerCopySceneId [16] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_TOWERCOPYSCENEID_16]);
			result.m_TowerCopySceneId [17] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_TOWERCOPYSCENEID_17]);
			result.m_TowerCopySceneId [18] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_TOWERCOPYSCENEID_18]);
			result.m_TowerCopySceneId [19] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_TOWERCOPYSCENEID_19]);
			result.m_TowerCopySceneId [20] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_TOWERCOPYSCENEID_20]);
			result.m_TowerCopySceneId [21] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_TOWERCOPYSCENEID_21]);
			result.m_TowerCopySceneId [22] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_TOWERCOPYSCENEID_22]);
			result.m_TowerCopySceneId [23] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_TOWERCOPYSCENEID_23]);
			result.m_TowerCopySceneId [24] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_TOWERCOPYSCENEID_24]);
			result.m_TowerCopySceneId [25] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_TOWERCOPYSCENEID_25]);
			result.m_TowerCopySceneId [26] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_TOWERCOPYSCENEID_26]);
			result.m_TowerCopySceneId [27] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_TOWERCOPYSCENEID_27]);
			result.m_TowerCopySceneId [28] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_TOWERCOPYSCENEID_28]);
			result.m_TowerCopySceneId [29] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_TOWERCOPYSCENEID_29]);
			result.m_TowerCopySceneId [30] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_TOWERCOPYSCENEID_30]);
			result.m_TowerCopySceneId [31] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_TOWERCOPYSCENEID_31]);
			result.m_TowerCopySceneId [32] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_TOWERCOPYSCENEID_32]);
			result.m_TowerCopySceneId [33] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_TOWERCOPYSCENEID_33]);
			result.m_TowerCopySceneId [34] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_TOWERCOPYSCENEID_34]);
			result.m_TowerCopySceneId [35] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_TOWERCOPYSCENEID_35]);
			result.m_TowerCopySceneId [36] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_TOWERCOPYSCENEID_36]);
			result.m_TowerCopySceneId [37] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_TOWERCOPYSCENEID_37]);
			result.m_TowerCopySceneId [38] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_TOWERCOPYSCENEID_38]);
			result.m_TowerCopySceneId [39] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_TOWERCOPYSCENEID_39]);
			result.m_TowerCopySceneId [40] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_TOWERCOPYSCENEID_40]);
			result.m_TowerCopySceneId [41] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_TOWERCOPYSCENEID_41]);
			result.m_TowerCopySceneId [42] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_TOWERCOPYSCENEID_42]);
			result.m_TowerCopySceneId [43] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_TOWERCOPYSCENEID_43]);
			result.m_TowerCopySceneId [44] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_TOWERCOPYSCENEID_44]);
			result.m_TowerCopySceneId [45] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_TOWERCOPYSCENEID_45]);
			result.m_TowerCopySceneId [46] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_TOWERCOPYSCENEID_46]);
			result.m_TowerCopySceneId [47] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_TOWERCOPYSCENEID_47]);
			result.m_TowerCopySceneId [48] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_TOWERCOPYSCENEID_48]);
			// Slot 49 reads column 52, the last column. Adding a slot needs a new enum entry, a
			// larger array and a higher count in both accessors, or the width check or the
			// indexing will fail.
			result.m_TowerCopySceneId [49] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_TOWERCOPYSCENEID_49]);
			return result;
	    }
		private enum _ID
	    {
	        INVLAID_INDEX = -1,
	    	ID_ID = 0,
			/// <summary>
			/// Column 1 is not mapped to any field, but it still counts toward MAX_RECORD.
			/// </summary>
			ID_LIMITDAY = 2,
			ID_TOWERCOPYSCENEID_0 = 3,
			ID_TOWERCOPYSCENEID_1 = 4,
			ID_TOWERCOPYSCENEID_2 = 5,
			ID_TOWERCOPYSCENEID_3 = 6,
			ID_TOWERCOPYSCENEID_4 = 7,
			ID_TOWERCOPYSCENEID_5 = 8,
			ID_TOWERCOPYSCENEID_6 = 9,
			ID_TOWERCOPYSCENEID_7 = 10,
			ID_TOWERCOPYSCENEID_8 = 11,
			ID_TOWERCOPYSCENEID_9 = 12,
			ID_TOWERCOPYSCENEID_10 = 13,
			ID_TOWERCOPYSCENEID_11 = 14,
			ID_TOWERCOPYSCENEID_12 = 15,
			ID_TOWERCOPYSCENEID_13 = 16,
			ID_TOWERCOPYSCENEID_14 = 17,
			ID_TOWERCOPYSCENEID_15 = 18,
			ID_TOWERCOPYSCENEID_16 = 19,
			ID_TOWERCOPYSCENEID_17 = 20,
			ID_TOWERCOPYSCENEID_18 = 21,
			ID_TOWERCOPYSCENEID_19 = 22,
			ID_TOWERCOPYSCENEID_20 = 23,
			ID_TOWERCOPYSCENEID_21 = 24,
			ID_TOWERCOPYSCENEID_22 = 25,
			ID_TOWERCOPYSCENEID_23 = 26,
			ID_TOWERCOPYSCENEID_24 = 27,
			ID_TOWERCOPYSCENEID_25 = 28,
			ID_TOWERCOPYSCENEID_26 = 29,
			ID_TOWERCOPYSCENEID_27 = 30,
			ID_TOWERCOPYSCENEID_28 = 31,
			ID_TOWERCOPYSCENEID_29 = 32,
			ID_TOWERCOPYSCENEID_30 = 33,
			ID_TOWERCOPYSCENEID_31 = 34,
			ID_TOWERCOPYSCENEID_32 = 35,
			ID_TOWERCOPYSCENEID_33 = 36,
			ID_TOWERCOPYSCENEID_34 = 37,
			ID_TOWERCOPYSCENEID_35 = 38,
			ID_TOWERCOPYSCENEID_36 = 39,
			ID_TOWERCOPYSCENEID_37 = 40,
			ID_TOWERCOPYSCENEID_38 = 41,
			ID_TOWERCOPYSCENEID_39 = 42,
			ID_TOWERCOPYSCENEID_40 = 43,
			ID_TOWERCOPYSCENEID_41 = 44,
			ID_TOWERCOPYSCENEID_42 = 45,
			ID_TOWERCOPYSCENEID_43 = 46,
			ID_TOWERCOPYSCENEID_44 = 47,
			ID_TOWERCOPYSCENEID_45 = 48,
			ID_TOWERCOPYSCENEID_46 = 49,
			ID_TOWERCOPYSCENEID_47 = 50,
			ID_TOWERCOPYSCENEID_48 = 51,
			ID_TOWERCOPYSCENEID_49 = 52,
	        /// <summary>
	        /// Takes the value one past ID_TOWERCOPYSCENEID_49 = 52, which is 53, the exact row
	        /// width checked in SerializableTable.
	        /// </summary>
	        MAX_RECORD,
	    }
	}
}
