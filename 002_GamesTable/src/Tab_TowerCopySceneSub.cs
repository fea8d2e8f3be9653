/*
 * Turns rows of Table/TowerCopySceneSub.txt into objects holding an Id, a ShowDropPreviewId and
 * four two-slot arrays. LoadTable passes the path and SerializableTable to
 * TableManager.ReaderPList and throws on failure. SerializableTable checks the row width, sets the
 * scalars and then fills both slots of each array from interleaved columns.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using rLog=PandaLogger.Core.PandaCoreLogger;

namespace Games.Table
{
	[System.Serializable]
	public class Tab_TowerCopySceneSub
	{
		const string TAB_FILE_DATA = "Table/TowerCopySceneSub.txt";
		private int m_Id;
		private int m_ShowDropPreviewId;
		/// <summary>
		/// These four arrays share slot index i, and every value for slot i comes from one block of
		/// four adjacent columns.
		/// </summary>
		private int[] m_CopyScene = new int[2];
		private int[] m_FirstDropId = new int[2];
		private int[] m_FirstDropPaoPao = new int[2];
		private int[] m_FirstDropPreviewId = new int[2];
	    public static string GetInstanceFile()
	    {
	        return TAB_FILE_DATA;
	    }
		public int getCopySceneCount()
		{
			return 2;
		}
		/// <summary>
		/// The same rule holds for all four indexed getters: 0 and 1 return the stored value, and
		/// any other index returns -1.
		/// </summary>
		public int GetCopyScenebyIndex(int idx)
		{
			if (idx >= 0 && idx < 2)
			    return m_CopyScene[idx];
			return -1;
		}
		public int getFirstDropIdCount()
		{
			return 2;
		}
		public int GetFirstDropIdbyIndex(int idx)
		{
			if (idx >= 0 && idx < 2)
			    return m_FirstDropId[idx];
			return -1;
		}
		public int getFirstDropPaoPaoCount()
		{
			return 2;
		}
		public int GetFirstDropPaoPaobyIndex(int idx)
		{
			if (idx >= 0 && idx < 2)
			    return m_FirstDropPaoPao[idx];
			return -1;
		}
		public int getFirstDropPreviewIdCount()
		{
			return 2;
		}
		public int GetFirstDropPreviewIdbyIndex(int idx)
		{
			if (idx >= 0 && idx < 2)
			    return m_FirstDropPreviewId[idx];
			return -1;
		}
		public int Id
		{
			get
			{
				return m_Id;
			}
		}
		public int ShowDropPreviewId
		{
			get
			{
				return m_ShowDropPreviewId;
			}
		}
		public static bool LoadTable (Dictionary<int,List<Tab_TowerCopySceneSub>> _tab)
	    {
	        if (!TableManager.ReaderPList (GetInstanceFile (), SerializableTable, _tab)) {
	            throw TableException.ErrorReader ("Load File{0} Fail!!!", GetInstanceFile ());
	        }
	        return true;
	    }
		public static Tab_TowerCopySceneSub SerializableTable (string[] valuesList, int skey)
	    {
	        // MAX_RECORD is 11, one past ID_SHOWDROPPREVIEWID = 10.
	        if (valuesList.Length != (int)_ID.MAX_RECORD) {
	            throw TableException.ErrorReader ("Load {0} error as " +
	            "CodeSize:{1} not Equal DataSize:{2}", 
	            GetInstanceFile (), _ID.MAX_RECORD, valuesList.Length);
	        }
	        Tab_TowerCopySceneSub result = new Tab_TowerCopySceneSub(){
				m_Id = TableManager.ConvertToInt32(valuesList [(int)_ID.ID_ID]),
				m_ShowDropPreviewId = TableManager.ConvertToInt32(valuesList [(int)_ID.ID_SHOWDROPPREVIEWID]),
	        };
	        // Slot 0 of each array comes from columns 2 to 5, and slot 1 comes from columns 6 to
	        // 9.
	        result.m_CopyScene [0] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_COPYSCENE_0]);
			result.m_CopyScene [1] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_COPYSCENE_1]);
			result.m_FirstDropId [0] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_FIRSTDROPID_0]);
			result.m_FirstDropId [1] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_FIRSTDROPID_1]);
			result.m_FirstDropPaoPao [0] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_FIRSTDROPPAOPAO_0]);
			result.m_FirstDropPaoPao [1] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_FIRSTDROPPAOPAO_1]);
			result.m_FirstDropPreviewId [0] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_FIRSTDROPPREVIEWID_0]);
			result.m_FirstDropPreviewId [1] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_FIRSTDROPPREVIEWID_1]);
			return result;
	    }
		private enum _ID
	    {
	        INVLAID_INDEX = -1,
	    	ID_ID = 0,
			/// <summary>
			/// Within each block the order is CopyScene, FirstDropId, FirstDropPreviewId,
			/// FirstDropPaoPao, so preview sits before PaoPao. Column 1 feeds no field.
			/// </summary>
			ID_COPYSCENE_0 = 2,
			ID_FIRSTDROPID_0 = 3,
			ID_FIRSTDROPPREVIEWID_0 = 4,
			ID_FIRSTDROPPAOPAO_0 = 5,
			ID_COPYSCENE_1 = 6,
			ID_FIRSTDROPID_1 = 7,
			ID_FIRSTDROPPREVIEWID_1 = 8,
			ID_FIRSTDROPPAOPAO_1 = 9,
			ID_SHOWDROPPREVIEWID = 10,
	        MAX_RECORD,
	    }
	}
}
