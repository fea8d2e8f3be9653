/*
 * Turns rows of Table/TrainingQuest.txt into read-only objects: scalar quest values, string texts
 * and icon names, plus three small int arrays. LoadTable hands the path and SerializableTable to
 * TableManager.ReaderPList and throws if that read fails. SerializableTable checks for exactly 25
 * values, sets the scalar fields in an object initializer and then copies the prerequisite and
 * parameter columns into the arrays. The arrays are reached only through the count and by-index
 * getter pairs.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using rLog=PandaLogger.Core.PandaCoreLogger;

namespace Games.Table
{
	[System.Serializable]
	public class Tab_TrainingQuest
	{
		/// <summary>
		/// Path used for loading and for the text of both error messages.
		/// </summary>
		const string TAB_FILE_DATA = "Table/TrainingQuest.txt";
		private int m_ClassId;
		private int m_DescDicId;
		private int m_DropId;
		private int m_DropPreview;
		private string m_EnhancedAwardAtlas;
		private string m_EnhancedAwardDesc;
		private string m_EnhancedAwardIcon;
		private string m_FullName;
		private int m_Id;
		private string m_QuestAtlas;
		private string m_QuestIcon;
		private int m_QuestType;
		private int m_RequireLevel;
		private string m_ShortName;
		/// <summary>
		/// The arrays have 4, 3 and 3 slots. These sizes must match the constants in the count
		/// getters, the bounds in the by-index getters and the enum entries that fill them.
		/// </summary>
		private int[] m_NeedParam = new int[4];
		private int[] m_PreQuest = new int[3];
		private int[] m_PreQuestFinType = new int[3];
	    public static string GetInstanceFile()
	    {
	        return TAB_FILE_DATA;
	    }
		public int ClassId
		{
			get
			{
				return m_ClassId;
			}
		}
		public int DescDicId
		{
			get
			{
				return m_DescDicId;
			}
		}
		public int DropId
		{
			get
			{
				return m_DropId;
			}
		}
		public int DropPreview
		{
			get
			{
				return m_DropPreview;
			}
		}
		public string EnhancedAwardAtlas
		{
			get
			{
				return m_EnhancedAwardAtlas;
			}
		}
		public string EnhancedAwardDesc
		{
			get
			{
				return m_EnhancedAwardDesc;
			}
		}
		public string EnhancedAwardIcon
		{
			get
			{
				return m_EnhancedAwardIcon;
			}
		}
		public string FullName
		{
			get
			{
				return m_FullName;
			}
		}
		public int Id
		{
			get
			{
				return m_Id;
			}
		}
		/// <summary>
		/// Returns the fixed array size, not how many parameters are non-zero.
		/// </summary>
		public int getNeedParamCount()
		{
			return 4;
		}
		/// <summary>
		/// Valid indexes are 0 to 3. Outside that range the result is -1, for example for idx 4.
		/// </summary>
		public int GetNeedParambyIndex(int idx)
		{
			if (idx >= 0 && idx < 4)
			    return m_NeedParam[idx];
			return -1;
		}
		public int getPreQuestCount()
		{
			return 3;
		}
		/// <summary>
		/// Index i here lines up with index i of GetPreQuestFinTypebyIndex, because both values
		/// come from adjacent columns of the same row.
		/// </summary>
		public int GetPreQuestbyIndex(int idx)
		{
			if (idx >= 0 && idx < 3)
			    return m_PreQuest[idx];
			return -1;
		}
		public int getPreQuestFinTypeCount()
		{
			return 3;
		}
		public int GetPreQuestFinTypebyIndex(int idx)
		{
			if (idx >= 0 && idx < 3)
			    return m_PreQuestFinType[idx];
			return -1;
		}
		public string QuestAtlas
		{
			get
			{
				return m_QuestAtlas;
			}
		}
		public string QuestIcon
		{
			get
			{
				return m_QuestIcon;
			}
		}
		public int QuestType
		{
			get
			{
				return m_QuestType;
			}
		}
		public int RequireLevel
		{
			get
			{
				return m_RequireLevel;
			}
		}
		public string ShortName
		{
			get
			{
				return m_ShortName;
			}
		}
		public static bool LoadTable (Dictionary<int,List<Tab_TrainingQuest>> _tab)
	    {
	        // The method cannot return false: a failed read is raised as an exception.
	        if (!TableManager.ReaderPList (GetInstanceFile (), SerializableTable, _tab)) {
	            throw TableException.ErrorReader ("Load File{0} Fail!!!", GetInstanceFile ());
	        }
	        return true;
	    }
		public static Tab_TrainingQuest SerializableTable (string[] valuesList, int skey)
	    {
	        // MAX_RECORD is 25, one past ID_DROPID = 24. For example, a row of 24 values throws,
	        // reporting CodeSize 25 and DataSize 24.
	        if (valuesList.Length != (int)_ID.MAX_RECORD) {
	            throw TableException.ErrorReader ("Load {0} error as " +
	            "CodeSize:{1} not Equal DataSize:{2}", 
	            GetInstanceFile (), _ID.MAX_RECORD, valuesList.Length);
	        }
	        // ShortName, FullName, EnhancedAwardDesc and the atlas and icon fields keep raw text.
	        // The rest go through TableManager.ConvertToInt32.
	        Tab_TrainingQuest result = new Tab_TrainingQuest(){
				m_ClassId = TableManager.ConvertToInt32(valuesList [(int)_ID.ID_CLASSID]),
				m_DescDicId = TableManager.ConvertToInt32(valuesList [(int)_ID.ID_DESCDICID]),
				m_DropId = TableManager.ConvertToInt32(valuesList [(int)_ID.ID_DROPID]),
				m_DropPreview = TableManager.ConvertToInt32(valuesList [(int)_ID.ID_DROPPREVIEW]),
				m_EnhancedAwardAtlas = valuesList [(int)_ID.ID_ENHANCEDAWARDATLAS],
				m_EnhancedAwardDesc = valuesList [(int)_ID.ID_ENHANCEDAWARDDESC],
				m_EnhancedAwardIcon = valuesList [(int)_ID.ID_ENHANCEDAWARDICON],
				m_FullName = valuesList [(int)_ID.ID_FULLNAME],
				m_Id = TableManager.ConvertToInt32(valuesList [(int)_ID.ID_ID]),
				m_QuestAtlas = valuesList [(int)_ID.ID_QUESTATLAS],
				m_QuestIcon = valuesList [(int)_ID.ID_QUESTICON],
				m_QuestType = TableManager.ConvertToInt32(valuesList [(int)_ID.ID_QUESTTYPE]),
				m_RequireLevel = TableManager.ConvertToInt32(valuesList [(int)_ID.ID_REQUIRELEVEL]),
				m_ShortName = valuesList [(int)_ID.ID_SHORTNAME],
	        };
	        // The enum names count from 1 while the arrays count from 0, so ID_NEEDPARAM1 (column
	        // 14) fills m_NeedParam[0] and ID_NEEDPARAM4 (column 17) fills m_NeedParam[3].
	        result.m_NeedParam [0] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_NEEDPARAM1]);
			result.m_NeedParam [1] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_NEEDPARAM2]);
			result.m_NeedParam [2] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_NEEDPARAM3]);
			result.m_NeedParam [3] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_NEEDPARAM4]);
			// Prerequisite i and its finish type come from columns 8 + 2i and 9 + 2i. For example,
			// slot 2 reads columns 12 and 13.
			result.m_PreQuest [0] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_PREQUEST1]);
			result.m_PreQuest [1] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_PREQUEST2]);
			result.m_PreQuest [2] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_PREQUEST3]);
			result.m_PreQuestFinType [0] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_PREQUESTFINTYPE1]);
			result.m_PreQuestFinType [1] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_PREQUESTFINTYPE2]);
			result.m_PreQuestFinType [2] = TableManager.ConvertToInt32 (valuesList [(int)_ID.ID_PREQUESTFINTYPE3]);
			return result;
	    }
		private enum _ID
	    {
	        INVLAID_INDEX = -1,
	    	ID_ID = 0,
			/// <summary>
			/// Column 1 is skipped. Columns 8 to 13 alternate between a prerequisite quest and its
			/// finish type.
			/// </summary>
			ID_CLASSID = 2,
			ID_QUESTTYPE = 3,
			ID_SHORTNAME = 4,
			ID_FULLNAME = 5,
			ID_DESCDICID = 6,
			ID_REQUIRELEVEL = 7,
			ID_PREQUEST1 = 8,
			ID_PREQUESTFINTYPE1 = 9,
			ID_PREQUEST2 = 10,
			ID_PREQUESTFINTYPE2 = 11,
			ID_PREQUEST3 = 12,
			ID_PREQUESTFINTYPE3 = 13,
			ID_NEEDPARAM1 = 14,
			ID_NEEDPARAM2 = 15,
			ID_NEEDPARAM3 = 16,
			ID_NEEDPARAM4 = 17,
			ID_QUESTATLAS = 18,
			ID_QUESTICON = 19,
			ID_ENHANCEDAWARDATLAS = 20,
			ID_ENHANCEDAWARDICON = 21,
			ID_ENHANCEDAWARDDESC = 22,
			ID_DROPPREVIEW = 23,
			/// <summary>
			/// DropId sits in the last column, 24, so MAX_RECORD follows it at 25.
			/// </summary>
			ID_DROPID = 24,
	        MAX_RECORD,
	    }
	}
}
