using System;
using System.Collections.Generic;
using UnityEngine;
using Pandora;

namespace Games.Table
{
	#region 数值结构
	/// <summary>
	/// Read-only record holding six attribute roll slots for one upgrade id.
	/// </summary>
	[Serializable]
	public class Tab_QuartzMainStrengthen
	{
		private const string TAB_FILE_DATA = "Table/QuartzMainStrengthen.txt"; 
		/// <summary>
		/// enum Index Define Relative to txt file Column sequence
		/// </summary>
		private enum _ID
		{
			/// <summary>
			/// Column 1 is skipped, so the six roll slots sit in columns 2 to 7.
			/// </summary>
			INVLAID_INDEX = -1,
			/// <summary>
			/// Hint:
			/// ID
			/// </summary>
			ID_ID = 0,
			/// <summary>
			/// Hint:
			/// 属性随机第1条
			/// </summary>
			ID_ATTRRANDOM1 = 2,
			/// <summary>
			/// Hint:
			/// 属性随机第2条
			/// </summary>
			ID_ATTRRANDOM2 = 3,
			/// <summary>
			/// Hint:
			/// 属性随机第3条
			/// </summary>
			ID_ATTRRANDOM3 = 4,
			/// <summary>
			/// Hint:
			/// 属性随机第4条
			/// </summary>
			ID_ATTRRANDOM4 = 5,
			/// <summary>
			/// Hint:
			/// 属性随机第5条
			/// </summary>
			ID_ATTRRANDOM5 = 6,
			/// <summary>
			/// Hint:
			/// 属性随机第6条
			/// </summary>
			ID_ATTRRANDOM6 = 7,
			/// <summary>
			/// End Hint.
			/// </summary>
			MAX_RECORD,
		};
		
		private int m_Id;    /// ID
		/// <summary>
		/// The array length (6) must stay equal to the 6 used in getAttrRandomCount and
		/// GetAttrRandombyIndex, and to the six ID_ATTRRANDOM columns.
		/// </summary>
		private int[] m_AttrRandom = new int[6];    /// 属性随机第1-X条
		
		/// constructor
		public Tab_QuartzMainStrengthen()
		{
		}
		
		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}
        
        public int getAttrRandomCount()
        {
            return 6;
        }
        /// <summary>
        /// An index outside 0..5 returns -1. A stored -1 looks the same as an out-of-range index to
        /// the caller.
        /// </summary>
        public int GetAttrRandombyIndex(int idx)
        {
            if (idx >= 0 && idx < 6)
            {
                return m_AttrRandom[idx];
            }
            return -1;
        }
        /// <summary>
		/// Summary:
		///     ID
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
		///     reference to table box that storing Tab_QuartzMainStrengthen
		/// </param>
		/// <returns>
		///     success or fail
		/// </returns>
		public static bool LoadTable(Dictionary<int, List<Tab_QuartzMainStrengthen>> _tab)
		{
			if (!TableManager.ReaderPList<Tab_QuartzMainStrengthen>(GetInstanceFile(), SerializableTable, _tab))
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
		///     表头：ID	属性随机第1条	属性随机第2条	属性随机第3条	属性随机第4条	属性随机第5条	属性随机第6条 ST_KEY
		/// </param>
		/// <returns>
		///     successful convert class
		/// </returns>
		public static Tab_QuartzMainStrengthen SerializableTable(string[] valuesList, int skey)
		{
			// MAX_RECORD is 8 here (ID_ATTRRANDOM6 = 7, plus 1).
			if(valuesList.Length != (int)_ID.MAX_RECORD)
			{
				throw(TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length));
			}
			// A plain constructor is used here because the array slots are filled one by one after
			// the object exists.
			Tab_QuartzMainStrengthen tab = new Tab_QuartzMainStrengthen();
			tab.m_AttrRandom[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTRRANDOM1]);
			tab.m_AttrRandom[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTRRANDOM2]);
			tab.m_AttrRandom[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTRRANDOM3]);
			tab.m_AttrRandom[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTRRANDOM4]);
			tab.m_AttrRandom[4] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTRRANDOM5]);
			tab.m_AttrRandom[5] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTRRANDOM6]);
			tab.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
			return tab;
		}
	}
	#endregion
}
