using System;
using System.Collections.Generic;
using UnityEngine;
using Pandora;

namespace Games.Table
{
	#region 数值结构
	/// <summary>
	/// Read-only record for one row of the opening-gift table. Fields are set only inside
	/// SerializableTable, so a record never changes after loading.
	/// </summary>
	[Serializable]
	public class Tab_QuartzGift
	{
		/// <summary>
		/// Relative path handed to TableManager.ReaderPList. Renaming the file means changing this
		/// constant too.
		/// </summary>
		private const string TAB_FILE_DATA = "Table/QuartzGift.txt"; 
		/// <summary>
		/// enum Index Define Relative to txt file Column sequence
		/// </summary>
		private enum _ID
		{
			/// <summary>
			/// Column 1 has no enum member, so that column is read past but never stored in any
			/// field.
			/// </summary>
			INVLAID_INDEX = -1,
			/// <summary>
			/// Hint:
			/// 碎片ID
			/// </summary>
			ID_ID = 0,
			/// <summary>
			/// Hint:
			/// 使用类别  1.强化石  3.碎片
			/// </summary>
			ID_USETYPE = 2,
			/// <summary>
			/// Hint:
			/// 对应ID  使用类别为碎片存放碎片类别表ID   使用类别为强化石存放强化石掉落库ID
			/// </summary>
			ID_QUARTZCLASSID = 3,
			/// <summary>
			/// Hint:
			/// 首开获得的星级
			/// </summary>
			ID_STAR = 4,
			/// <summary>
			/// End Hint.
			/// </summary>
			MAX_RECORD,
		};
		
		/// <summary>
		/// UseType decides what QuartzClassID refers to, so read the two fields together.
		/// </summary>
		private int m_Id;    /// 碎片ID
		private int m_QuartzClassID;    /// 对应ID  使用类别为碎片存放碎片类别表ID   使用类别为强化石存放强化石掉落库ID
		private int m_Star;    /// 首开获得的星级
		private int m_UseType;    /// 使用类别  1.强化石  3.碎片
		
		/// constructor
		public Tab_QuartzGift()
		{
		}
		
		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}
        
        /// <summary>
		/// Summary:
		///     碎片ID
		/// </summary>
		public int Id
		{
		    get { return m_Id;  }
		}
		/// <summary>
		/// Summary:
		///     对应ID  使用类别为碎片存放碎片类别表ID   使用类别为强化石存放强化石掉落库ID
		/// </summary>
		public int QuartzClassID
		{
		    get { return m_QuartzClassID;  }
		}
		/// <summary>
		/// Summary:
		///     首开获得的星级
		/// </summary>
		public int Star
		{
		    get { return m_Star;  }
		}
		/// <summary>
		/// Summary:
		///     使用类别  1.强化石  3.碎片
		/// </summary>
		public int UseType
		{
		    get { return m_UseType;  }
		}
		
		/// <summary>
		/// Summary:
		///     Load all data in data table
		/// </summary>
		/// <param name="_tab">
		///     reference to table box that storing Tab_QuartzGift
		/// </param>
		/// <returns>
		///     success or fail
		/// </returns>
		public static bool LoadTable(Dictionary<int, List<Tab_QuartzGift>> _tab)
		{
			// A failed read throws instead of returning false, so callers never see a false
			// result.
			if (!TableManager.ReaderPList<Tab_QuartzGift>(GetInstanceFile(), SerializableTable, _tab))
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
		///     表头：编号	使用类别	首开赠送类型	 首开赠送类型Value ST_KEY
		/// </param>
		/// <returns>
		///     successful convert class
		/// </returns>
		public static Tab_QuartzGift SerializableTable(string[] valuesList, int skey)
		{
			// MAX_RECORD follows ID_STAR (4), so every row must have exactly 5 columns. Adding or
			// removing a column without updating the enum makes every row throw.
			if(valuesList.Length != (int)_ID.MAX_RECORD)
			{
				throw(TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length));
			}
			return new Tab_QuartzGift
			{
					m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]),
					m_QuartzClassID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_QUARTZCLASSID]),
					m_Star = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_STAR]),
					m_UseType = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_USETYPE]),
			};
		}
	}
	#endregion
}
