using System;
using System.Collections.Generic;
using UnityEngine;
using Pandora;

namespace Games.Table
{
	#region 数值结构
	/// <summary>
	/// Read-only record of upgrade success chances for one id, one for paying coin and one for
	/// paying stones.
	/// </summary>
	[Serializable]
	public class Tab_QuartzStrengthenPercent
	{
		private const string TAB_FILE_DATA = "Table/QuartzStrengthenPercent.txt"; 
		/// <summary>
		/// enum Index Define Relative to txt file Column sequence
		/// </summary>
		private enum _ID
		{
			/// <summary>
			/// Column 1 is skipped, so the two chances sit in columns 2 and 3.
			/// </summary>
			INVLAID_INDEX = -1,
			/// <summary>
			/// Hint:
			/// id
			/// </summary>
			ID_ID = 0,
			/// <summary>
			/// Hint:
			/// 消耗铜钱强化成功几率
			/// </summary>
			ID_CHANCEPERCENT = 2,
			/// <summary>
			/// Hint:
			/// 消耗强化石成功几率
			/// </summary>
			ID_STONECHANCEPERCENT = 3,
			/// <summary>
			/// End Hint.
			/// </summary>
			MAX_RECORD,
		};
		
		/// <summary>
		/// Chances are kept as raw ints. The scale they are measured against is not fixed by this
		/// class.
		/// </summary>
		private int m_ChancePercent;    /// 消耗铜钱强化成功几率
		private int m_Id;    /// id
		private int m_StoneChancePercent;    /// 消耗强化石成功几率
		
		/// constructor
		public Tab_QuartzStrengthenPercent()
		{
		}
		
		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}
        
        /// <summary>
		/// Summary:
		///     消耗铜钱强化成功几率
		/// </summary>
		public int ChancePercent
		{
		    get { return m_ChancePercent;  }
		}
		/// <summary>
		/// Summary:
		///     id
		/// </summary>
		public int Id
		{
		    get { return m_Id;  }
		}
		/// <summary>
		/// Summary:
		///     消耗强化石成功几率
		/// </summary>
		public int StoneChancePercent
		{
		    get { return m_StoneChancePercent;  }
		}
		
		/// <summary>
		/// Summary:
		///     Load all data in data table
		/// </summary>
		/// <param name="_tab">
		///     reference to table box that storing Tab_QuartzStrengthenPercent
		/// </param>
		/// <returns>
		///     success or fail
		/// </returns>
		public static bool LoadTable(Dictionary<int, List<Tab_QuartzStrengthenPercent>> _tab)
		{
			// A failed read throws instead of returning false.
			if (!TableManager.ReaderPList<Tab_QuartzStrengthenPercent>(GetInstanceFile(), SerializableTable, _tab))
			{
				throw(TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile()));
			}
			return true;
		}

        /// <summary>
		/// Summary:
		///     convert table record to class data
		/// </summary>
		/// <param name="valuesList">
		///     sequence of table record string
		///     表头：id	消耗铜钱强化成功几率	消耗强化石成功几率 ST_KEY
		/// </param>
		/// <returns>
		///     successful convert class
		/// </returns>
		public static Tab_QuartzStrengthenPercent SerializableTable(string[] valuesList, int skey)
		{
			// MAX_RECORD is 4 (ID_STONECHANCEPERCENT = 3, plus 1).
			if(valuesList.Length != (int)_ID.MAX_RECORD)
			{
				throw(TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length));
			}
			return new Tab_QuartzStrengthenPercent
			{
					m_ChancePercent = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CHANCEPERCENT]),
					m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]),
					m_StoneChancePercent = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_STONECHANCEPERCENT]),
			};
		}
	}
	#endregion
}
