using System;
using System.Collections.Generic;
using UnityEngine;
using Pandora;

namespace Games.Table
{
	#region 数值结构
	/// <summary>
	/// Read-only record of the base coin payout for selling one gem id.
	/// </summary>
	[Serializable]
	public class Tab_QuartzSell
	{
		private const string TAB_FILE_DATA = "Table/QuartzSell.txt"; 
		/// <summary>
		/// enum Index Define Relative to txt file Column sequence
		/// </summary>
		private enum _ID
		{
			/// <summary>
			/// Column 1 is skipped, so BaseCoin is read from column 2.
			/// </summary>
			INVLAID_INDEX = -1,
			/// <summary>
			/// Hint:
			/// id
			/// </summary>
			ID_ID = 0,
			/// <summary>
			/// Hint:
			/// 基础铜钱奖励
			/// </summary>
			ID_BASECOIN = 2,
			/// <summary>
			/// End Hint.
			/// </summary>
			MAX_RECORD,
		};
		
		private int m_BaseCoin;    /// 基础铜钱奖励
		private int m_Id;    /// id
		
		/// constructor
		public Tab_QuartzSell()
		{
		}
		
		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}
        
        /// <summary>
		/// Summary:
		///     基础铜钱奖励
		/// </summary>
		public int BaseCoin
		{
		    get { return m_BaseCoin;  }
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
		///     Load all data in data table
		/// </summary>
		/// <param name="_tab">
		///     reference to table box that storing Tab_QuartzSell
		/// </param>
		/// <returns>
		///     success or fail
		/// </returns>
		public static bool LoadTable(Dictionary<int, List<Tab_QuartzSell>> _tab)
		{
			// A failed read throws instead of returning false.
			if (!TableManager.ReaderPList<Tab_QuartzSell>(GetInstanceFile(), SerializableTable, _tab))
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
		///     表头：ID	基础铜钱奖励 ST_KEY
		/// </param>
		/// <returns>
		///     successful convert class
		/// </returns>
		public static Tab_QuartzSell SerializableTable(string[] valuesList, int skey)
		{
			// MAX_RECORD is 3 (ID_BASECOIN = 2, plus 1), so a row needs exactly 3 columns.
			if(valuesList.Length != (int)_ID.MAX_RECORD)
			{
				throw(TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length));
			}
			return new Tab_QuartzSell
			{
					m_BaseCoin = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BASECOIN]),
					m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]),
			};
		}
	}
	#endregion
}
