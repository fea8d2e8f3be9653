using System;
using System.Collections.Generic;
using UnityEngine;
using Pandora;

namespace Games.Table
{
	#region 数值结构
	/// <summary>
	/// Read-only record of upgrade cost for one id: stone count, six currency amounts and a bound
	/// hero level.
	/// </summary>
	[Serializable]
	public class Tab_QuartzStrengthen
	{
		private const string TAB_FILE_DATA = "Table/QuartzStrengthen.txt"; 
		/// <summary>
		/// enum Index Define Relative to txt file Column sequence
		/// </summary>
		private enum _ID
		{
			/// <summary>
			/// Column 1 is skipped, so StoneCount comes from column 2 and the money values from
			/// columns 3 to 8.
			/// </summary>
			INVLAID_INDEX = -1,
			/// <summary>
			/// Hint:
			/// ID
			/// </summary>
			ID_ID = 0,
			/// <summary>
			/// Hint:
			/// 材料需求值
			/// </summary>
			ID_STONECOUNT = 2,
			/// <summary>
			/// Hint:
			/// 需求货币值1
			/// </summary>
			ID_NEEDMONEY1 = 3,
			/// <summary>
			/// Hint:
			/// 需求货币值2
			/// </summary>
			ID_NEEDMONEY2 = 4,
			/// <summary>
			/// Hint:
			/// 需求货币值3
			/// </summary>
			ID_NEEDMONEY3 = 5,
			/// <summary>
			/// Hint:
			/// 需求货币值4
			/// </summary>
			ID_NEEDMONEY4 = 6,
			/// <summary>
			/// Hint:
			/// 需求货币值5
			/// </summary>
			ID_NEEDMONEY5 = 7,
			/// <summary>
			/// Hint:
			/// 需求货币值6
			/// </summary>
			ID_NEEDMONEY6 = 8,
			/// <summary>
			/// Hint:
			/// 绑定玩家等级
			/// </summary>
			ID_HEROLEVEL = 9,
			/// <summary>
			/// End Hint.
			/// </summary>
			MAX_RECORD,
		};
		
		private int m_HeroLevel;    /// 绑定玩家等级
		private int m_Id;    /// ID
		/// <summary>
		/// Length 6 must match getNeedMoneyCount, the range check in GetNeedMoneybyIndex, and the
		/// six ID_NEEDMONEY columns.
		/// </summary>
		private int[] m_NeedMoney = new int[6];    /// 需求货币值1-X
		private int m_StoneCount;    /// 材料需求值
		
		/// constructor
		public Tab_QuartzStrengthen()
		{
		}
		
		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}
        
        /// <summary>
		/// Summary:
		///     绑定玩家等级
		/// </summary>
		public int HeroLevel
		{
		    get { return m_HeroLevel;  }
		}
		/// <summary>
		/// Summary:
		///     ID
		/// </summary>
		public int Id
		{
		    get { return m_Id;  }
		}
		public int getNeedMoneyCount()
        {
            return 6;
        }
        /// <summary>
        /// An index outside 0..5 returns -1. Callers can't tell that apart from a stored -1.
        /// </summary>
        public int GetNeedMoneybyIndex(int idx)
        {
            if (idx >= 0 && idx < 6)
            {
                return m_NeedMoney[idx];
            }
            return -1;
        }
        /// <summary>
		/// Summary:
		///     材料需求值
		/// </summary>
		public int StoneCount
		{
		    get { return m_StoneCount;  }
		}
		
		/// <summary>
		/// Summary:
		///     Load all data in data table
		/// </summary>
		/// <param name="_tab">
		///     reference to table box that storing Tab_QuartzStrengthen
		/// </param>
		/// <returns>
		///     success or fail
		/// </returns>
		public static bool LoadTable(Dictionary<int, List<Tab_QuartzStrengthen>> _tab)
		{
			if (!TableManager.ReaderPList<Tab_QuartzStrengthen>(GetInstanceFile(), SerializableTable, _tab))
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
		///     表头：ID	材料需求值	需求货币值	需求货币值	需求货币值	需求货币值	需求货币值	需求货币值	绑定玩家等级 ST_KEY
		/// </param>
		/// <returns>
		///     successful convert class
		/// </returns>
		public static Tab_QuartzStrengthen SerializableTable(string[] valuesList, int skey)
		{
			// MAX_RECORD is 10 (ID_HEROLEVEL = 9, plus 1), so each row needs exactly 10 columns.
			if(valuesList.Length != (int)_ID.MAX_RECORD)
			{
				throw(TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length));
			}
			Tab_QuartzStrengthen tab = new Tab_QuartzStrengthen();
			tab.m_HeroLevel = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_HEROLEVEL]);
			tab.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
			// Slot k holds column ID_NEEDMONEY(k+1). For example, slot 0 comes from column 3.
			tab.m_NeedMoney[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NEEDMONEY1]);
			tab.m_NeedMoney[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NEEDMONEY2]);
			tab.m_NeedMoney[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NEEDMONEY3]);
			tab.m_NeedMoney[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NEEDMONEY4]);
			tab.m_NeedMoney[4] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NEEDMONEY5]);
			tab.m_NeedMoney[5] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NEEDMONEY6]);
			tab.m_StoneCount = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_STONECOUNT]);
			return tab;
		}
	}
	#endregion
}
