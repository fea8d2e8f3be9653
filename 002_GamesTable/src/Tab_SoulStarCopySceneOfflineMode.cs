/*
 * Holds one row of the SoulStarCopySceneOfflineMode table and builds it from a raw row of string
 * cells. LoadTable passes the table path, the SerializableTable converter and the caller's
 * dictionary to TableManager.ReaderPList, and throws if that call returns false. SerializableTable
 * checks the cell count against the _ID layout, parses each cell by its column index and returns
 * the filled instance, which is then exposed only through read-only getters. Fixed-size arrays
 * hold five fail drops, five success drops and six combat-effectiveness and win-rate pairs, which
 * sit in alternating columns.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Games;
using Games.Table;

namespace Games.Table
{
	[System.Serializable]
	public class Tab_SoulStarCopySceneOfflineMode
	{
		private const string TAB_FILE_DATA = "Table/SoulStarCopySceneOfflineMode.txt";
		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}

	
		private int m_Id; 
		public int Id { get { return m_Id; } }
		/// <summary>
		/// Five slots filled from columns 9 to 13. The getter below returns -1 for any index
		/// outside 0..4 instead of throwing.
		/// </summary>
		private int[] m_DropRealFail = new int[5]; 
		public int getDropRealFailCount() { return 5; }
		public int GetDropRealFailbyIndex(int idx) { if ( idx >= 0 && idx < 5) { return m_DropRealFail[idx]; } return -1; }
		private int[] m_DropRealSuccess = new int[5]; 
		public int getDropRealSuccessCount() { return 5; }
		public int GetDropRealSuccessbyIndex(int idx) { if ( idx >= 0 && idx < 5) { return m_DropRealSuccess[idx]; } return -1; }
		private int m_DropPreviewFail; 
		public int DropPreviewFail { get { return m_DropPreviewFail; } }
		private int m_DropPreviewSucess; 
		public int DropPreviewSucess { get { return m_DropPreviewSucess; } }
		/// <summary>
		/// Six slots read from the even columns 14, 16, ... 24. These alternate with the win-rate
		/// columns in the row.
		/// </summary>
		private int[] m_CombatEffectiveness = new int[6]; 
		public int getCombatEffectivenessCount() { return 6; }
		public int GetCombatEffectivenessbyIndex(int idx) { if ( idx >= 0 && idx < 6) { return m_CombatEffectiveness[idx]; } return -1; }
		/// <summary>
		/// Six slots read from the odd columns 15 through 25. Slot j sits in the column next to
		/// m_CombatEffectiveness[j].
		/// </summary>
		private int[] m_WinRate = new int[6]; 
		public int getWinRateCount() { return 6; }
		public int GetWinRatebyIndex(int idx) { if ( idx >= 0 && idx < 6) { return m_WinRate[idx]; } return -1; }
		static SerializableTable<Tab_SoulStarCopySceneOfflineMode>  m_Reader = null;
		/// <summary>
		/// A failed read throws a TableException, so true is the only value this method ever
		/// returns.
		/// </summary>
		public static bool LoadTable(Dictionary<int, List<Tab_SoulStarCopySceneOfflineMode> >_tab)
		{
			if(!TableManager.ReaderPList<Tab_SoulStarCopySceneOfflineMode>(GetInstanceFile(),SerializableTable,_tab))
			{
				throw(TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile()));
			}
			return true;
		}
		public static  Tab_SoulStarCopySceneOfflineMode SerializableTable(string[] valuesList,int skey)
		{
			// The row must have exactly MAX_RECORD (26) cells. Column 1 has no enum entry and is
			// never read, but it still counts toward the length.
			if (valuesList.Length != (int)_ID.MAX_RECORD)
			{
				throw(TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",
				GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length));
			}
			Tab_SoulStarCopySceneOfflineMode inst = new Tab_SoulStarCopySceneOfflineMode();
	{
		int j = 0;
		// Starts at column 14 and steps by 2 to skip the win-rate cells between them. j=0 reads
		// column 14 and j=5 reads column 24. The j<6 bound ends the loop before i reaches 26.
		for (int i = (int)_ID.ID_COMBATEFFECTIVENESS_0; i < (int) _ID.MAX_RECORD && j < 6; i += 2, j++)
		{
			inst.m_CombatEffectiveness[j] = TableManager.ConvertToInt32(valuesList[i]); 
		}
	}
	inst.m_DropPreviewFail = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DROPPREVIEWFAIL]); //掉落预览（失败）ID
	inst.m_DropPreviewSucess = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DROPPREVIEWSUCESS]); //掉落预览（成功）ID
	inst.m_DropRealFail[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DROPREALFAIL_0]); //实战（失败）掉落ID0
	inst.m_DropRealFail[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DROPREALFAIL_1]); //实战（失败）掉落ID1
	inst.m_DropRealFail[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DROPREALFAIL_2]); //实战（失败）掉落ID2
	inst.m_DropRealFail[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DROPREALFAIL_3]); //实战（失败）掉落ID3
	inst.m_DropRealFail[4] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DROPREALFAIL_4]); //实战（失败）掉落ID4
	inst.m_DropRealSuccess[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DROPREALSUCCESS_0]); //实战（成功）掉落ID0
	inst.m_DropRealSuccess[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DROPREALSUCCESS_1]); //实战（成功）掉落ID1
	inst.m_DropRealSuccess[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DROPREALSUCCESS_2]); //实战（成功）掉落ID2
	inst.m_DropRealSuccess[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DROPREALSUCCESS_3]); //实战（成功）掉落ID3
	inst.m_DropRealSuccess[4] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DROPREALSUCCESS_4]); //实战（成功）掉落ID4
	inst.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]); //离线关卡ID
	{
		int j = 0;
		// Uses the same stride starting at column 15. j=0 reads column 15 and j=5 reads column 25,
		// the last cell of a 26-cell row.
		for (int i = (int)_ID.ID_WINRATE_0; i < (int) _ID.MAX_RECORD && j < 6; i += 2, j++)
		{
			inst.m_WinRate[j] = TableManager.ConvertToInt32(valuesList[i]); 
		}
	}

			return inst;
		}
		/// <summary>
		/// Column positions in a raw row. MAX_RECORD is the last value plus one, so adding a column
		/// after ID_WINRATE_5 changes the row length the check demands.
		/// </summary>
		enum _ID
		{
			INVLAID_INDEX = -1,
			ID_ID = 0, //离线关卡ID
			ID_DROPPREVIEWSUCESS = 2, //掉落预览（成功）ID
			ID_DROPPREVIEWFAIL = 3, //掉落预览（失败）ID
			ID_DROPREALSUCCESS_0 = 4, //实战（成功）掉落ID0
			ID_DROPREALSUCCESS_1 = 5, //实战（成功）掉落ID1
			ID_DROPREALSUCCESS_2 = 6, //实战（成功）掉落ID2
			ID_DROPREALSUCCESS_3 = 7, //实战（成功）掉落ID3
			ID_DROPREALSUCCESS_4 = 8, //实战（成功）掉落ID4
			ID_DROPREALFAIL_0 = 9, //实战（失败）掉落ID0
			ID_DROPREALFAIL_1 = 10, //实战（失败）掉落ID1
			ID_DROPREALFAIL_2 = 11, //实战（失败）掉落ID2
			ID_DROPREALFAIL_3 = 12, //实战（失败）掉落ID3
			ID_DROPREALFAIL_4 = 13, //实战（失败）掉落ID4
			ID_COMBATEFFECTIVENESS_0 = 14, //实战战斗力0
			ID_WINRATE_0 = 15, //实战胜率门槛0
			ID_COMBATEFFECTIVENESS_1 = 16, //实战战斗力1
			ID_WINRATE_1 = 17, //实战胜率门槛1
			ID_COMBATEFFECTIVENESS_2 = 18, //实战战斗力2
			ID_WINRATE_2 = 19, //实战胜率门槛2
			ID_COMBATEFFECTIVENESS_3 = 20, //实战战斗力3
			ID_WINRATE_3 = 21, //实战胜率门槛3
			ID_COMBATEFFECTIVENESS_4 = 22, //实战战斗力4
			ID_WINRATE_4 = 23, //实战胜率门槛4
			ID_COMBATEFFECTIVENESS_5 = 24, //实战战斗力5
			ID_WINRATE_5 = 25, //实战胜率门槛5
			MAX_RECORD,
		} 
	}
}
