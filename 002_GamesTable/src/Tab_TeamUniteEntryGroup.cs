/*
 * Turns rows of the Table/TeamUniteEntryGroup.txt data file into read-only objects. LoadTable
 * gives the file path and SerializableTable to TableManager.ReaderPList, which fills the caller's
 * dictionary. SerializableTable builds one instance from each row's string values. The _ID enum
 * decides which column feeds which field, and its MAX_RECORD entry sets how many values a row must
 * have.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using rLog=PandaLogger.Core.PandaCoreLogger;

namespace Games.Table
{
	[System.Serializable]
	public class Tab_TeamUniteEntryGroup
	{
		/// <summary>
		/// Relative path used both to read the table and to name the file in error messages.
		/// GetInstanceFile returns it.
		/// </summary>
		const string TAB_FILE_DATA = "Table/TeamUniteEntryGroup.txt";
		private string m_Atlas;
		private int m_CopySceneGroupId;
		private string m_GroupName;
		private string m_Icon;
		private int m_Id;
		private int m_ShowGroupItem;
		private int m_ShowPriority;
		private int m_ShowSubItem;
	    public static string GetInstanceFile()
	    {
	        return TAB_FILE_DATA;
	    }
		public string Atlas
		{
			get
			{
				return m_Atlas;
			}
		}
		public int CopySceneGroupId
		{
			get
			{
				return m_CopySceneGroupId;
			}
		}
		public string GroupName
		{
			get
			{
				return m_GroupName;
			}
		}
		public string Icon
		{
			get
			{
				return m_Icon;
			}
		}
		public int Id
		{
			get
			{
				return m_Id;
			}
		}
		public int ShowGroupItem
		{
			get
			{
				return m_ShowGroupItem;
			}
		}
		public int ShowPriority
		{
			get
			{
				return m_ShowPriority;
			}
		}
		public int ShowSubItem
		{
			get
			{
				return m_ShowSubItem;
			}
		}
		public static bool LoadTable (Dictionary<int,List<Tab_TeamUniteEntryGroup>> _tab)
	    {
	        // Never returns false: a failed read throws instead, so callers see either true or an
	        // exception.
	        if (!TableManager.ReaderPList (GetInstanceFile (), SerializableTable, _tab)) {
	            throw TableException.ErrorReader ("Load File{0} Fail!!!", GetInstanceFile ());
	        }
	        return true;
	    }
		public static Tab_TeamUniteEntryGroup SerializableTable (string[] valuesList, int skey)
	    {
	        // A row must have exactly MAX_RECORD values, here 9 (one past ID_SHOWPRIORITY = 8). A
	        // row with 8 values throws, reporting CodeSize 9 and DataSize 8.
	        if (valuesList.Length != (int)_ID.MAX_RECORD) {
	            throw TableException.ErrorReader ("Load {0} error as " +
	            "CodeSize:{1} not Equal DataSize:{2}", 
	            GetInstanceFile (), _ID.MAX_RECORD, valuesList.Length);
	        }
	        // Atlas, GroupName and Icon keep the raw column text, and the other fields go through
	        // TableManager.ConvertToInt32.
	        return new Tab_TeamUniteEntryGroup () {
	            m_Atlas = valuesList [(int)_ID.ID_ATLAS],
				m_CopySceneGroupId = TableManager.ConvertToInt32(valuesList [(int)_ID.ID_COPYSCENEGROUPID]),
				m_GroupName = valuesList [(int)_ID.ID_GROUPNAME],
				m_Icon = valuesList [(int)_ID.ID_ICON],
				m_Id = TableManager.ConvertToInt32(valuesList [(int)_ID.ID_ID]),
				m_ShowGroupItem = TableManager.ConvertToInt32(valuesList [(int)_ID.ID_SHOWGROUPITEM]),
				m_ShowPriority = TableManager.ConvertToInt32(valuesList [(int)_ID.ID_SHOWPRIORITY]),
				m_ShowSubItem = TableManager.ConvertToInt32(valuesList [(int)_ID.ID_SHOWSUBITEM]),
	        };
	    }
		private enum _ID
	    {
	        INVLAID_INDEX = -1,
	    	ID_ID = 0,
			/// <summary>
			/// Column 1 feeds no field, so its value is skipped, but it still counts toward
			/// MAX_RECORD.
			/// </summary>
			ID_GROUPNAME = 2,
			ID_COPYSCENEGROUPID = 3,
			ID_ATLAS = 4,
			ID_ICON = 5,
			ID_SHOWGROUPITEM = 6,
			ID_SHOWSUBITEM = 7,
			ID_SHOWPRIORITY = 8,
	        MAX_RECORD,
	    }
	}
}
