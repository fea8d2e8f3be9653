/*
 * Turns rows of Table/Title.txt into read-only objects with twelve values each. LoadTable passes
 * the path and SerializableTable to TableManager.ReaderPList, which fills the caller's dictionary.
 * It throws if that reader reports failure. SerializableTable checks the row width and then maps
 * the columns listed in _ID onto the private fields.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using rLog=PandaLogger.Core.PandaCoreLogger;

namespace Games.Table
{
	[System.Serializable]
	public class Tab_Title
	{
		/// <summary>
		/// Path read by LoadTable and repeated in both error messages through GetInstanceFile.
		/// </summary>
		const string TAB_FILE_DATA = "Table/Title.txt";
		private int m_Category;
		private int m_ExtraTpye;
		private int m_HasWay;
		private int m_Id;
		private int m_IsBroadcast;
		private int m_IsShow;
		private int m_Quality;
		private string m_QualityIcon;
		private int m_Text;
		private int m_TimeLimit;
		private int m_Way;
		private int m_Weight;
	    public static string GetInstanceFile()
	    {
	        return TAB_FILE_DATA;
	    }
		public int Category
		{
			get
			{
				return m_Category;
			}
		}
		public int ExtraTpye
		{
			get
			{
				return m_ExtraTpye;
			}
		}
		public int HasWay
		{
			get
			{
				return m_HasWay;
			}
		}
		public int Id
		{
			get
			{
				return m_Id;
			}
		}
		public int IsBroadcast
		{
			get
			{
				return m_IsBroadcast;
			}
		}
		public int IsShow
		{
			get
			{
				return m_IsShow;
			}
		}
		public int Quality
		{
			get
			{
				return m_Quality;
			}
		}
		public string QualityIcon
		{
			get
			{
				return m_QualityIcon;
			}
		}
		public int Text
		{
			get
			{
				return m_Text;
			}
		}
		public int TimeLimit
		{
			get
			{
				return m_TimeLimit;
			}
		}
		public int Way
		{
			get
			{
				return m_Way;
			}
		}
		public int Weight
		{
			get
			{
				return m_Weight;
			}
		}
		public static bool LoadTable (Dictionary<int,List<Tab_Title>> _tab)
	    {
	        // The bool result is only ever true, because failure is raised as an exception here.
	        if (!TableManager.ReaderPList (GetInstanceFile (), SerializableTable, _tab)) {
	            throw TableException.ErrorReader ("Load File{0} Fail!!!", GetInstanceFile ());
	        }
	        return true;
	    }
		public static Tab_Title SerializableTable (string[] valuesList, int skey)
	    {
	        // MAX_RECORD is 13, one past ID_EXTRATPYE = 12. Any row that is shorter or longer is
	        // rejected before any field is parsed.
	        if (valuesList.Length != (int)_ID.MAX_RECORD) {
	            throw TableException.ErrorReader ("Load {0} error as " +
	            "CodeSize:{1} not Equal DataSize:{2}", 
	            GetInstanceFile (), _ID.MAX_RECORD, valuesList.Length);
	        }
	        // The object initializer can set private fields because it runs inside the class.
	        // QualityIcon stays a string, while Text and every other field are parsed as ints.
	        return new Tab_Title () {
	            m_Category = TableManager.ConvertToInt32(valuesList [(int)_ID.ID_CATEGORY]),
				m_ExtraTpye = TableManager.ConvertToInt32(valuesList [(int)_ID.ID_EXTRATPYE]),
				m_HasWay = TableManager.ConvertToInt32(valuesList [(int)_ID.ID_HASWAY]),
				m_Id = TableManager.ConvertToInt32(valuesList [(int)_ID.ID_ID]),
				m_IsBroadcast = TableManager.ConvertToInt32(valuesList [(int)_ID.ID_ISBROADCAST]),
				m_IsShow = TableManager.ConvertToInt32(valuesList [(int)_ID.ID_ISSHOW]),
				m_Quality = TableManager.ConvertToInt32(valuesList [(int)_ID.ID_QUALITY]),
				m_QualityIcon = valuesList [(int)_ID.ID_QUALITYICON],
				m_Text = TableManager.ConvertToInt32(valuesList [(int)_ID.ID_TEXT]),
				m_TimeLimit = TableManager.ConvertToInt32(valuesList [(int)_ID.ID_TIMELIMIT]),
				m_Way = TableManager.ConvertToInt32(valuesList [(int)_ID.ID_WAY]),
				m_Weight = TableManager.ConvertToInt32(valuesList [(int)_ID.ID_WEIGHT]),
	        };
	    }
		private enum _ID
	    {
	        INVLAID_INDEX = -1,
	    	ID_ID = 0,
			/// <summary>
			/// Column 1 is never read. Text comes from column 2, so the numbering here decides the
			/// mapping, not the order in which the fields are declared.
			/// </summary>
			ID_TEXT = 2,
			ID_QUALITY = 3,
			ID_QUALITYICON = 4,
			ID_CATEGORY = 5,
			ID_TIMELIMIT = 6,
			ID_WAY = 7,
			ID_HASWAY = 8,
			ID_WEIGHT = 9,
			ID_ISSHOW = 10,
			ID_ISBROADCAST = 11,
			ID_EXTRATPYE = 12,
	        MAX_RECORD,
	    }
	}
}
