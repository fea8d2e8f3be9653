using System;
using System.Collections.Generic;
using UnityEngine;
using Pandora;

namespace Games.Table
{
	#region 数值结构
	/// <summary>
	/// Read-only record of min/max ranges for each main stat. Each stat has a flat add pair and,
	/// for four stats, percent and final pairs.
	/// </summary>
	[Serializable]
	public class Tab_QuartzMainRandom
	{
		/// <summary>
		/// Relative path handed to TableManager.ReaderPList.
		/// </summary>
		private const string TAB_FILE_DATA = "Table/QuartzMainRandom.txt"; 
		/// <summary>
		/// enum Index Define Relative to txt file Column sequence
		/// </summary>
		private enum _ID
		{
			/// <summary>
			/// Index 1 is skipped, so column 1 is never read. Data starts at column 2, which is why
			/// ID_MAXHPADDMIN is 2 and not 1.
			/// </summary>
			INVLAID_INDEX = -1,
			/// <summary>
			/// Hint:
			/// 编号
			/// </summary>
			ID_ID = 0,
			/// <summary>
			/// Hint:
			/// maxHp加成最小值
			/// </summary>
			ID_MAXHPADDMIN = 2,
			/// <summary>
			/// Hint:
			/// maxHp加成最大值
			/// </summary>
			ID_MAXHPADDMAX = 3,
			/// <summary>
			/// Hint:
			/// maxHp万份比加成最小值
			/// </summary>
			ID_MAXHPPERCENTMIN = 4,
			/// <summary>
			/// Hint:
			/// maxHp万份比加成最大值
			/// </summary>
			ID_MAXHPPERCENTMAX = 5,
			/// <summary>
			/// Hint:
			/// maxHp万份比最终加成最小值
			/// </summary>
			ID_MAXHPFINALMIN = 6,
			/// <summary>
			/// Hint:
			/// maxHp万份比最终加成最大值
			/// </summary>
			ID_MAXHPFINALMAX = 7,
			/// <summary>
			/// Hint:
			/// 攻击加成最小值
			/// </summary>
			ID_ATTACKADDMIN = 8,
			/// <summary>
			/// Hint:
			/// 攻击加成最大值
			/// </summary>
			ID_ATTACKADDMAX = 9,
			/// <summary>
			/// Hint:
			/// 攻击万份比加成最小值
			/// </summary>
			ID_ATTACKPERCENTMIN = 10,
			/// <summary>
			/// Hint:
			/// 攻击万份比加成最大值
			/// </summary>
			ID_ATTACKPERCENTMAX = 11,
			/// <summary>
			/// Hint:
			/// 攻击万份比最终加成最小值
			/// </summary>
			ID_ATTACKFINALMIN = 12,
			/// <summary>
			/// Hint:
			/// 攻击万份比最终加成最大值
			/// </summary>
			ID_ATTACKFINALMAX = 13,
			/// <summary>
			/// Hint:
			/// 防御加成最小值
			/// </summary>
			ID_DEFENCEADDMIN = 14,
			/// <summary>
			/// Hint:
			/// 防御加成最大值
			/// </summary>
			ID_DEFENCEADDMAX = 15,
			/// <summary>
			/// Hint:
			/// 防御万份比加成最小值
			/// </summary>
			ID_DEFENCEPERCENTMIN = 16,
			/// <summary>
			/// Hint:
			/// 防御万份比加成最大值
			/// </summary>
			ID_DEFENCEPERCENTMAX = 17,
			/// <summary>
			/// Hint:
			/// 防御万份比最终加成最小值
			/// </summary>
			ID_DEFENCEFINALMIN = 18,
			/// <summary>
			/// Hint:
			/// 防御万份比最终加成最大值
			/// </summary>
			ID_DEFENCEFINALMAX = 19,
			/// <summary>
			/// Hint:
			/// 速度加成最小值
			/// </summary>
			ID_SPEEDADDMIN = 20,
			/// <summary>
			/// Hint:
			/// 速度加成最大值
			/// </summary>
			ID_SPEEDADDMAX = 21,
			/// <summary>
			/// Hint:
			/// 速度万份比加成最小值
			/// </summary>
			ID_SPEEDPERCENTMIN = 22,
			/// <summary>
			/// Hint:
			/// 速度万份比加成最大值
			/// </summary>
			ID_SPEEDPERCENTMAX = 23,
			/// <summary>
			/// Hint:
			/// 速度万份比最终加成最小值
			/// </summary>
			ID_SPEEDFINALMIN = 24,
			/// <summary>
			/// Hint:
			/// 速度万份比最终加成最大值
			/// </summary>
			ID_SPEEDFINALMAX = 25,
			/// <summary>
			/// Hint:
			/// 暴率加成最小值
			/// </summary>
			ID_CRITCHANCEADDMIN = 26,
			/// <summary>
			/// Hint:
			/// 暴率加成最大值
			/// </summary>
			ID_CRITCHANCEADDMAX = 27,
			/// <summary>
			/// Hint:
			/// 暴伤加成最小值
			/// </summary>
			ID_CRITEFFECTADDMIN = 28,
			/// <summary>
			/// Hint:
			/// 暴伤加成最大值
			/// </summary>
			ID_CRITEFFECTADDMAX = 29,
			/// <summary>
			/// Hint:
			/// 效果命中加成最小值
			/// </summary>
			ID_IMPACTCHANCEADDMIN = 30,
			/// <summary>
			/// Hint:
			/// 效果命中加成最大值
			/// </summary>
			ID_IMPACTCHANCEADDMAX = 31,
			/// <summary>
			/// Hint:
			/// 效果抵抗加成最小值
			/// </summary>
			ID_IMPACTRESISTADDMIN = 32,
			/// <summary>
			/// Hint:
			/// 效果抵抗加成最大值
			/// </summary>
			ID_IMPACTRESISTADDMAX = 33,
			/// <summary>
			/// End Hint.
			/// </summary>
			MAX_RECORD,
		};
		
		/// <summary>
		/// Every range is stored as an int, including the percent and final columns. Neither the
		/// shown code nor the loader checks that min &lt;= max, so a row with the two swapped loads
		/// as written.
		/// </summary>
		private int m_AttackAddMax;    /// 攻击加成最大值
		private int m_AttackAddMin;    /// 攻击加成最小值
		private int m_AttackFinalMax;    /// 攻击万份比最终加成最大值
		private int m_AttackFinalMin;    /// 攻击万份比最终加成最小值
		private int m_AttackPercentMax;    /// 攻击万份比加成最大值
		private int m_AttackPercentMin;    /// 攻击万份比加成最小值
		private int m_CritChanceAddMax;    /// 暴率加成最大值
		private int m_CritChanceAddMin;    /// 暴率加成最小值
		private int m_CritEffectAddMax;    /// 暴伤加成最大值
		private int m_CritEffectAddMin;    /// 暴伤加成最小值
		private int m_DefenceAddMax;    /// 防御加成最大值
		private int m_DefenceAddMin;    /// 防御加成最小值
		private int m_DefenceFinalMax;    /// 防御万份比最终加成最大值
		private int m_DefenceFinalMin;    /// 防御万份比最终加成最小值
		private int m_DefencePercentMax;    /// 防御万份比加成最大值
		private int m_DefencePercentMin;    /// 防御万份比加成最小值
		private int m_Id;    /// 编号
		private int m_ImpactChanceAddMax;    /// 效果命中加成最大值
		private int m_ImpactChanceAddMin;    /// 效果命中加成最小值
		private int m_ImpactResistAddMax;    /// 效果抵抗加成最大值
		private int m_ImpactResistAddMin;    /// 效果抵抗加成最小值
		private int m_MaxHPAddMax;    /// maxHp加成最大值
		private int m_MaxHPAddMin;    /// maxHp加成最小值
		private int m_MaxHPFinalMax;    /// maxHp万份比最终加成最大值
		private int m_MaxHPFinalMin;    /// maxHp万份比最终加成最小值
		private int m_MaxHPPercentMax;    /// maxHp万份比加成最大值
		private int m_MaxHPPercentMin;    /// maxHp万份比加成最小值
		private int m_SpeedAddMax;    /// 速度加成最大值
		private int m_SpeedAddMin;    /// 速度加成最小值
		private int m_SpeedFinalMax;    /// 速度万份比最终加成最大值
		private int m_SpeedFinalMin;    /// 速度万份比最终加成最小值
		private int m_SpeedPercentMax;    /// 速度万份比加成最大值
		private int m_SpeedPercentMin;    /// 速度万份比加成最小值
		
		/// constructor
		public Tab_QuartzMainRandom()
		{
		}
		
		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}
        
        /// <summary>
		/// Summary:
		///     攻击加成最大值
		/// </summary>
		public int AttackAddMax
		{
		    get { return m_AttackAddMax;  }
		}
		/// <summary>
		/// Summary:
		///     攻击加成最小值
		/// </summary>
		public int AttackAddMin
		{
		    get { return m_AttackAddMin;  }
		}
		/// <summary>
		/// Summary:
		///     攻击万份比最终加成最大值
		/// </summary>
		public int AttackFinalMax
		{
		    get { return m_AttackFinalMax;  }
		}
		/// <summary>
		/// Summary:
		///     攻击万份比最终加成最小值
		/// </summary>
		public int AttackFinalMin
		{
		    get { return m_AttackFinalMin;  }
		}
		/// <summary>
		/// Summary:
		///     攻击万份比加成最大值
		/// </summary>
		public int AttackPercentMax
		{
		    get { return m_AttackPercentMax;  }
		}
		/// <summary>
		/// Summary:
		///     攻击万份比加成最小值
		/// </summary>
		public int AttackPercentMin
		{
		    get { return m_AttackPercentMin;  }
		}
		/// <summary>
		/// Summary:
		///     暴率加成最大值
		/// </summary>
		public int CritChanceAddMax
		{
		    get { return m_CritChanceAddMax;  }
		}
		/// <summary>
		/// Summary:
		///     暴率加成最小值
		/// </summary>
		public int CritChanceAddMin
		{
		    get { return m_CritChanceAddMin;  }
		}
		/// <summary>
		/// Summary:
		///     暴伤加成最大值
		/// </summary>
		public int CritEffectAddMax
		{
		    get { return m_CritEffectAddMax;  }
		}
		/// <summary>
		/// Summary:
		///     暴伤加成最小值
		/// </summary>
		public int CritEffectAddMin
		{
		    get { return m_CritEffectAddMin;  }
		}
		/// <summary>
		/// Summary:
		///     防御加成最大值
		/// </summary>
		public int DefenceAddMax
		{
		    get { return m_DefenceAddMax;  }
		}
		/// <summary>
		/// Summary:
		///     防御加成最小值
		/// </summary>
		public int DefenceAddMin
		{
		    get { return m_DefenceAddMin;  }
		}
		/// <summary>
		/// Summary:
		///     防御万份比最终加成最大值
		/// </summary>
		public int DefenceFinalMax
		{
		    get { return m_DefenceFinalMax;  }
		}
		/// <summary>
		/// Summary:
		///     防御万份比最终加成最小值
		/// </summary>
		public int DefenceFinalMin
		{
		    get { return m_DefenceFinalMin;  }
		}
		/// <summary>
		/// Summary:
		///     防御万份比加成最大值
		/// </summary>
		public int DefencePercentMax
		{
		    get { return m_DefencePercentMax;  }
		}
		/// <summary>
		/// Summary:
		///     防御万份比加成最小值
		/// </summary>
		public int DefencePercentMin
		{
		    get { return m_DefencePercentMin;  }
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
		///     效果命中加成最大值
		/// </summary>
		public int ImpactChanceAddMax
		{
		    get { return m_ImpactChanceAddMax;  }
		}
		/// <summary>
		/// Summary:
		///     效果命中加成最小值
		/// </summary>
		public int ImpactChanceAddMin
		{
		    get { return m_ImpactChanceAddMin;  }
		}
		/// <summary>
		/// Summary:
		///     效果抵抗加成最大值
		/// </summary>
		public int ImpactResistAddMax
		{
		    get { return m_ImpactResistAddMax;  }
		}
		/// <summary>
		/// Summary:
		///     效果抵抗加成最小值
		/// </summary>
		public int ImpactResistAddMin
		{
		    get { return m_ImpactResistAddMin;  }
		}
		/// <summary>
		/// Summary:
		///     maxHp加成最大值
		/// </summary>
		public int MaxHPAddMax
		{
		    get { return m_MaxHPAddMax;  }
		}
		/// <summary>
		/// Summary:
		///     maxHp加成最小值
		/// </summary>
		public int MaxHPAddMin
		{
		    get { return m_MaxHPAddMin;  }
		}
		/// <summary>
		/// Summary:
		///     maxHp万份比最终加成最大值
		/// </summary>
		public int MaxHPFinalMax
		{
		    get { return m_MaxHPFinalMax;  }
		}
		/// <summary>
		/// Summary:
		///     maxHp万份比最终加成最小值
		/// </summary>
		public int MaxHPFinalMin
		{
		    get { return m_MaxHPFinalMin;  }
		}
		/// <summary>
		/// Summary:
		///     maxHp万份比加成最大值
		/// </summary>
		public int MaxHPPercentMax
		{
		    get { return m_MaxHPPercentMax;  }
		}
		/// <summary>
		/// Summary:
		///     maxHp万份比加成最小值
		/// </summary>
		public int MaxHPPercentMin
		{
		    get { return m_MaxHPPercentMin;  }
		}
		/// <summary>
		/// Summary:
		///     速度加成最大值
		/// </summary>
		public int SpeedAddMax
		{
		    get { return m_SpeedAddMax;  }
		}
		/// <summary>
		/// Summary:
		///     速度加成最小值
		/// </summary>
		public int SpeedAddMin
		{
		    get { return m_SpeedAddMin;  }
		}
		/// <summary>
		/// Summary:
		///     速度万份比最终加成最大值
		/// </summary>
		public int SpeedFinalMax
		{
		    get { return m_SpeedFinalMax;  }
		}
		/// <summary>
		/// Summary:
		///     速度万份比最终加成最小值
		/// </summary>
		public int SpeedFinalMin
		{
		    get { return m_SpeedFinalMin;  }
		}
		/// <summary>
		/// Summary:
		///     速度万份比加成最大值
		/// </summary>
		public int SpeedPercentMax
		{
		    get { return m_SpeedPercentMax;  }
		}
		/// <summary>
		/// Summary:
		///     速度万份比加成最小值
		/// </summary>
		public int SpeedPercentMin
		{
		    get { return m_SpeedPercentMin;  }
		}
		
		/// <summary>
		/// Summary:
		///     Load all data in data table
		/// </summary>
		/// <param name="_tab">
		///     reference to table box that storing Tab_QuartzMainRandom
		/// </param>
		/// <returns>
		///     success or fail
		/// </returns>
		public static bool LoadTable(Dictionary<int, List<Tab_QuartzMainRandom>> _tab)
		{
			// A failed read throws instead of returning false.
			if (!TableManager.ReaderPList<Tab_QuartzMainRandom>(GetInstanceFile(), SerializableTable, _tab))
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
		///     表头：编号	maxHp加成最小值	maxHp加成最大值	maxHp万份比加成最小值值	maxHp万份比加成最大值	maxHp万份比最终加成最小值	maxHp万份比最终加成最大值	攻击加成最小值	攻击加成最大值	攻击万份比加成最小值	攻击万份比加成最大值	攻击万份比最终加成最小值	攻击万份比最终加成最大值	防御加成最小值	防御加成最大值	防御万份比加成最小值	防御万份比加成最大值	防御万份比最终加成最小值	防御万份比最终加成最大值	速度加成最小值	速度加成最大值	速度万份比加成最小值	速度万份比加成最大值	速度万份比最终加成最小值	速度万份比最终加成最大值	暴率加成最小值	暴率加成最大值	暴伤加成最小值	暴伤加成最大值	效果命中加成最小值	效果命中加成最大值	效果抵抗加成最小值	效果抵抗加成最大值 ST_KEY
		/// </param>
		/// <returns>
		///     successful convert class
		/// </returns>
		public static Tab_QuartzMainRandom SerializableTable(string[] valuesList, int skey)
		{
			// MAX_RECORD follows ID_IMPACTRESISTADDMAX (33), so each row needs exactly 34 columns.
			// One missing or extra tab anywhere in a row shifts the count and rejects that row.
			if(valuesList.Length != (int)_ID.MAX_RECORD)
			{
				throw(TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length));
			}
			// Assignment order in the initializer does not matter, because each field reads its
			// own fixed column index.
			return new Tab_QuartzMainRandom
			{
					m_AttackAddMax = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTACKADDMAX]),
					m_AttackAddMin = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTACKADDMIN]),
					m_AttackFinalMax = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTACKFINALMAX]),
					m_AttackFinalMin = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTACKFINALMIN]),
					m_AttackPercentMax = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTACKPERCENTMAX]),
					m_AttackPercentMin = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTACKPERCENTMIN]),
					m_CritChanceAddMax = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CRITCHANCEADDMAX]),
					m_CritChanceAddMin = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CRITCHANCEADDMIN]),
					m_CritEffectAddMax = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CRITEFFECTADDMAX]),
					m_CritEffectAddMin = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CRITEFFECTADDMIN]),
					m_DefenceAddMax = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DEFENCEADDMAX]),
					m_DefenceAddMin = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DEFENCEADDMIN]),
					m_DefenceFinalMax = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DEFENCEFINALMAX]),
					m_DefenceFinalMin = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DEFENCEFINALMIN]),
					m_DefencePercentMax = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DEFENCEPERCENTMAX]),
					m_DefencePercentMin = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DEFENCEPERCENTMIN]),
					m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]),
					m_ImpactChanceAddMax = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_IMPACTCHANCEADDMAX]),
					m_ImpactChanceAddMin = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_IMPACTCHANCEADDMIN]),
					m_ImpactResistAddMax = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_IMPACTRESISTADDMAX]),
					m_ImpactResistAddMin = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_IMPACTRESISTADDMIN]),
					m_MaxHPAddMax = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MAXHPADDMAX]),
					m_MaxHPAddMin = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MAXHPADDMIN]),
					m_MaxHPFinalMax = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MAXHPFINALMAX]),
					m_MaxHPFinalMin = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MAXHPFINALMIN]),
					m_MaxHPPercentMax = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MAXHPPERCENTMAX]),
					m_MaxHPPercentMin = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MAXHPPERCENTMIN]),
					m_SpeedAddMax = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SPEEDADDMAX]),
					m_SpeedAddMin = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SPEEDADDMIN]),
					m_SpeedFinalMax = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SPEEDFINALMAX]),
					m_SpeedFinalMin = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SPEEDFINALMIN]),
					m_SpeedPercentMax = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SPEEDPERCENTMAX]),
					m_SpeedPercentMin = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SPEEDPERCENTMIN]),
			};
		}
	}
	#endregion
}
