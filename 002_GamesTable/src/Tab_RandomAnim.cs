using System;
using System.Collections.Generic;
using UnityEngine;
using Pandora;

namespace Games.Table
{
	#region 数值结构
	/// <summary>
	/// Read-only record of idle animation choices. It holds an interval range and five animation
	/// ids, each with its own weight.
	/// </summary>
	[Serializable]
	public class Tab_RandomAnim
	{
		private const string TAB_FILE_DATA = "Table/RandomAnim.txt"; 
		/// <summary>
		/// enum Index Define Relative to txt file Column sequence
		/// </summary>
		private enum _ID
		{
			/// <summary>
			/// Column 1 is skipped. Animation id and weight columns alternate from column 4 onward,
			/// so id k is at 4+2k and its weight is at 5+2k.
			/// </summary>
			INVLAID_INDEX = -1,
			/// <summary>
			/// Hint:
			/// 编号
			/// </summary>
			ID_ID = 0,
			/// <summary>
			/// Hint:
			/// 最小随机间隔时间
			/// </summary>
			ID_INTERVALMIN = 2,
			/// <summary>
			/// Hint:
			/// 最大随机间隔时间
			/// </summary>
			ID_INTERVALMAX = 3,
			/// <summary>
			/// Hint:
			/// 动作文件序号1
			/// </summary>
			ID_ANIMID_0 = 4,
			/// <summary>
			/// Hint:
			/// 动作文件随机比重1
			/// </summary>
			ID_CHANCE_0 = 5,
			/// <summary>
			/// Hint:
			/// 动作文件序号2
			/// </summary>
			ID_ANIMID_1 = 6,
			/// <summary>
			/// Hint:
			/// 动作文件随机比重2
			/// </summary>
			ID_CHANCE_1 = 7,
			/// <summary>
			/// Hint:
			/// 动作文件序号3
			/// </summary>
			ID_ANIMID_2 = 8,
			/// <summary>
			/// Hint:
			/// 动作文件随机比重3
			/// </summary>
			ID_CHANCE_2 = 9,
			/// <summary>
			/// Hint:
			/// 动作文件序号4
			/// </summary>
			ID_ANIMID_3 = 10,
			/// <summary>
			/// Hint:
			/// 动作文件随机比重4
			/// </summary>
			ID_CHANCE_3 = 11,
			/// <summary>
			/// Hint:
			/// 动作文件序号5
			/// </summary>
			ID_ANIMID_4 = 12,
			/// <summary>
			/// Hint:
			/// 动作文件随机比重5
			/// </summary>
			ID_CHANCE_4 = 13,
			/// <summary>
			/// End Hint.
			/// </summary>
			MAX_RECORD,
		};
		
		private int m_Id;    /// 编号
		/// <summary>
		/// The intervals are floats and go through ConvertToSingle. All other fields are ints.
		/// </summary>
		private float m_IntervalMax;    /// 最大随机间隔时间
		private float m_IntervalMin;    /// 最小随机间隔时间
		/// <summary>
		/// Both arrays have length 5, which must match the counts and range checks below.
		/// m_AnimID[i] and m_Chance[i] form one pair.
		/// </summary>
		private int[] m_AnimID = new int[5];    /// 动作文件序号1-X
		private int[] m_Chance = new int[5];    /// 动作文件随机比重1-X
		
		/// constructor
		public Tab_RandomAnim()
		{
		}
		
		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}
        
        public int getAnimIDCount()
        {
            return 5;
        }
        public int GetAnimIDbyIndex(int idx)
        {
            if (idx >= 0 && idx < 5)
            {
                return m_AnimID[idx];
            }
            return -1;
        }
        public int getChanceCount()
        {
            return 5;
        }
        /// <summary>
        /// An index outside 0..4 returns -1, which a caller summing weights would count as a
        /// negative weight.
        /// </summary>
        public int GetChancebyIndex(int idx)
        {
            if (idx >= 0 && idx < 5)
            {
                return m_Chance[idx];
            }
            return -1;
        }
        /// <summary>
		/// Summary:
		///     编号
		/// </summary>
		public int Id
		{
		    get { return m_Id;  }
		}
		/// <summary>
		/// Summary:
		///     最大随机间隔时间
		/// </summary>
		public float IntervalMax
		{
		    get { return m_IntervalMax;  }
		}
		/// <summary>
		/// Summary:
		///     最小随机间隔时间
		/// </summary>
		public float IntervalMin
		{
		    get { return m_IntervalMin;  }
		}
		
		/// <summary>
		/// Summary:
		///     Load all data in data table
		/// </summary>
		/// <param name="_tab">
		///     reference to table box that storing Tab_RandomAnim
		/// </param>
		/// <returns>
		///     success or fail
		/// </returns>
		public static bool LoadTable(Dictionary<int, List<Tab_RandomAnim>> _tab)
		{
			if (!TableManager.ReaderPList<Tab_RandomAnim>(GetInstanceFile(), SerializableTable, _tab))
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
		///     表头：编号	最小随机间隔时间	最大随机间隔时间	动作文件序号	动作文件随机比重	动作文件序号	动作文件随机比重	动作文件序号	动作文件随机比重	动作文件序号	动作文件随机比重	动作文件序号	动作文件随机比重 ST_KEY
		/// </param>
		/// <returns>
		///     successful convert class
		/// </returns>
		public static Tab_RandomAnim SerializableTable(string[] valuesList, int skey)
		{
			// MAX_RECORD is 14 (ID_CHANCE_4 = 13, plus 1).
			if(valuesList.Length != (int)_ID.MAX_RECORD)
			{
				throw(TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length));
			}
			Tab_RandomAnim tab = new Tab_RandomAnim();
			tab.m_AnimID[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ANIMID_0]);
			tab.m_AnimID[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ANIMID_1]);
			tab.m_AnimID[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ANIMID_2]);
			tab.m_AnimID[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ANIMID_3]);
			tab.m_AnimID[4] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ANIMID_4]);
			tab.m_Chance[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CHANCE_0]);
			tab.m_Chance[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CHANCE_1]);
			tab.m_Chance[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CHANCE_2]);
			tab.m_Chance[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CHANCE_3]);
			tab.m_Chance[4] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CHANCE_4]);
			tab.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
			// Max and min are read separately. Nothing here checks that IntervalMin <=
			// IntervalMax.
			tab.m_IntervalMax = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_INTERVALMAX]);
			tab.m_IntervalMin = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_INTERVALMIN]);
			return tab;
		}
	}
	#endregion
}
