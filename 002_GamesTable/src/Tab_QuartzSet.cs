using System;
using System.Collections.Generic;
using UnityEngine;
using Pandora;

namespace Games.Table
{
	#region 数值结构
	/// <summary>
	/// Read-only record of one set bonus. It needs NeedCount pieces of class NeedClassId and grants
	/// two stat bonuses and two skills.
	/// </summary>
	[Serializable]
	public class Tab_QuartzSet
	{
		private const string TAB_FILE_DATA = "Table/QuartzSet.txt"; 
		/// <summary>
		/// enum Index Define Relative to txt file Column sequence
		/// </summary>
		private enum _ID
		{
			/// <summary>
			/// Column 1 is skipped, so the data runs from column 2 to column 11.
			/// </summary>
			INVLAID_INDEX = -1,
			/// <summary>
			/// Hint:
			/// id
			/// </summary>
			ID_ID = 0,
			/// <summary>
			/// Hint:
			/// 需要碎片类型id
			/// </summary>
			ID_NEEDCLASSID = 2,
			/// <summary>
			/// Hint:
			/// 需要碎片数量
			/// </summary>
			ID_NEEDCOUNT = 3,
			/// <summary>
			/// Hint:
			/// 加成类型1
			/// </summary>
			ID_ATTRREFIXTYPE1 = 4,
			/// <summary>
			/// Hint:
			/// 加成数值1
			/// </summary>
			ID_ATTRREFIXVALUE1 = 5,
			/// <summary>
			/// Hint:
			/// 加成名字1
			/// </summary>
			ID_ATTRREFIXNAME1 = 6,
			/// <summary>
			/// Hint:
			/// 加成类型2
			/// </summary>
			ID_ATTRREFIXTYPE2 = 7,
			/// <summary>
			/// Hint:
			/// 加成数值2
			/// </summary>
			ID_ATTRREFIXVALUE2 = 8,
			/// <summary>
			/// Hint:
			/// 加成名字2
			/// </summary>
			ID_ATTRREFIXNAME2 = 9,
			/// <summary>
			/// Hint:
			/// 技能id1
			/// </summary>
			ID_SKILLID1 = 10,
			/// <summary>
			/// Hint:
			/// 技能id2
			/// </summary>
			ID_SKILLID2 = 11,
			/// <summary>
			/// End Hint.
			/// </summary>
			MAX_RECORD,
		};
		
		private int m_Id;    /// id
		private int m_NeedClassId;    /// 需要碎片类型id
		private int m_NeedCount;    /// 需要碎片数量
		/// <summary>
		/// All four arrays are length 2. Each matching count getter and index range check hardcodes
		/// 2 and must change with them.
		/// </summary>
		private string[] m_AttrRefixName = new string[2];    /// 加成名字1-X
		private int[] m_AttrRefixType = new int[2];    /// 加成类型1-X
		private int[] m_AttrRefixValue = new int[2];    /// 加成数值1-X
		private int[] m_SkillId = new int[2];    /// 技能id1-X
		
		/// constructor
		public Tab_QuartzSet()
		{
		}
		
		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}
        
        public int getAttrRefixNameCount()
        {
            return 2;
        }
        /// <summary>
        /// An out-of-range index returns an empty string, while the int accessors below return -1.
        /// </summary>
        public string GetAttrRefixNamebyIndex(int idx)
        {
            if (idx >= 0 && idx < 2)
            {
                return m_AttrRefixName[idx];
            }
            return string.Empty;
        }
        public int getAttrRefixTypeCount()
        {
            return 2;
        }
        /// <summary>
        /// A -1 returned here can be either a stored value or an index outside 0..1.
        /// </summary>
        public int GetAttrRefixTypebyIndex(int idx)
        {
            if (idx >= 0 && idx < 2)
            {
                return m_AttrRefixType[idx];
            }
            return -1;
        }
        public int getAttrRefixValueCount()
        {
            return 2;
        }
        public int GetAttrRefixValuebyIndex(int idx)
        {
            if (idx >= 0 && idx < 2)
            {
                return m_AttrRefixValue[idx];
            }
            return -1;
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
		///     需要碎片类型id
		/// </summary>
		public int NeedClassId
		{
		    get { return m_NeedClassId;  }
		}
		/// <summary>
		/// Summary:
		///     需要碎片数量
		/// </summary>
		public int NeedCount
		{
		    get { return m_NeedCount;  }
		}
		public int getSkillIdCount()
        {
            return 2;
        }
        public int GetSkillIdbyIndex(int idx)
        {
            if (idx >= 0 && idx < 2)
            {
                return m_SkillId[idx];
            }
            return -1;
        }
        /// <summary>
		/// Summary:
		///     Load all data in data table
		/// </summary>
		/// <param name="_tab">
		///     reference to table box that storing Tab_QuartzSet
		/// </param>
		/// <returns>
		///     success or fail
		/// </returns>
		public static bool LoadTable(Dictionary<int, List<Tab_QuartzSet>> _tab)
		{
			if (!TableManager.ReaderPList<Tab_QuartzSet>(GetInstanceFile(), SerializableTable, _tab))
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
		///     表头：id	需要碎片类型id	需要碎片数量	加成类型1	加成数值1	加成名字1	加成类型2	加成数值2	加成名字2	技能id1	技能id2 ST_KEY
		/// </param>
		/// <returns>
		///     successful convert class
		/// </returns>
		public static Tab_QuartzSet SerializableTable(string[] valuesList, int skey)
		{
			// MAX_RECORD is 12 (ID_SKILLID2 = 11, plus 1).
			if(valuesList.Length != (int)_ID.MAX_RECORD)
			{
				throw(TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length));
			}
			Tab_QuartzSet tab = new Tab_QuartzSet();
			// Names are stored as raw strings with no conversion, so an empty cell stays an empty
			// string.
			tab.m_AttrRefixName[0] = valuesList[(int)_ID.ID_ATTRREFIXNAME1];
			tab.m_AttrRefixName[1] = valuesList[(int)_ID.ID_ATTRREFIXNAME2];
			tab.m_AttrRefixType[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTRREFIXTYPE1]);
			tab.m_AttrRefixType[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTRREFIXTYPE2]);
			tab.m_AttrRefixValue[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTRREFIXVALUE1]);
			tab.m_AttrRefixValue[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTRREFIXVALUE2]);
			tab.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
			tab.m_NeedClassId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NEEDCLASSID]);
			tab.m_NeedCount = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NEEDCOUNT]);
			tab.m_SkillId[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SKILLID1]);
			tab.m_SkillId[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SKILLID2]);
			return tab;
		}
	}
	#endregion
}
