/*
 * Holds one card-set attribute record: an Id plus sixteen stat values, all integers. Max HP,
 * attack, defence and speed each come as an Add, Percent and Final triple, followed by crit
 * chance, crit effect, impact chance and impact resist additions. LoadTable passes the table path,
 * SerializableTable as parser and the caller's dictionary to TableManager.ReaderPList, and throws
 * a TableException if that returns false. SerializableTable requires an 18-column row and converts
 * every column it reads with TableManager.ConvertToInt32.
 */
using System;
using System.IO;

namespace Games.Table
{
	[Serializable]
	public class Tab_CardSetAttr
	{
		private const string TAB_FILE_DATA = "Table/CardSetAttr.txt";

		public static string GetInstanceFile()
		{
			return "Table/CardSetAttr.txt";
		}

		/// <summary>
		/// Fields are declared alphabetically, not in column order; the _ID enum gives the column
		/// order.
		/// </summary>
		private int m_AttackAdd;

		private int m_AttackFinal;

		private int m_AttackPercent;

		private int m_CritChanceAdd;

		private int m_CritEffectAdd;

		private int m_DefenceAdd;

		private int m_DefenceFinal;

		private int m_DefencePercent;

		private int m_Id;

		private int m_ImpactChanceAdd;

		private int m_ImpactResistAdd;

		private int m_MaxHPAdd;

		private int m_MaxHPFinal;

		private int m_MaxHPPercent;

		private int m_SpeedAdd;

		private int m_SpeedFinal;

		private int m_SpeedPercent;

		public int AttackAdd
		{
			get
			{
				return this.m_AttackAdd;
			}
		}

		public int AttackFinal
		{
			get
			{
				return this.m_AttackFinal;
			}
		}

		public int AttackPercent
		{
			get
			{
				return this.m_AttackPercent;
			}
		}

		public int CritChanceAdd
		{
			get
			{
				return this.m_CritChanceAdd;
			}
		}

		public int CritEffectAdd
		{
			get
			{
				return this.m_CritEffectAdd;
			}
		}

		public int DefenceAdd
		{
			get
			{
				return this.m_DefenceAdd;
			}
		}

		public int DefenceFinal
		{
			get
			{
				return this.m_DefenceFinal;
			}
		}

		public int DefencePercent
		{
			get
			{
				return this.m_DefencePercent;
			}
		}

		public int Id
		{
			get
			{
				return this.m_Id;
			}
		}

		public int ImpactChanceAdd
		{
			get
			{
				return this.m_ImpactChanceAdd;
			}
		}

		public int ImpactResistAdd
		{
			get
			{
				return this.m_ImpactResistAdd;
			}
		}

		public int MaxHPAdd
		{
			get
			{
				return this.m_MaxHPAdd;
			}
		}

		public int MaxHPFinal
		{
			get
			{
				return this.m_MaxHPFinal;
			}
		}

		public int MaxHPPercent
		{
			get
			{
				return this.m_MaxHPPercent;
			}
		}

		public int SpeedAdd
		{
			get
			{
				return this.m_SpeedAdd;
			}
		}

		public int SpeedFinal
		{
			get
			{
				return this.m_SpeedFinal;
			}
		}

		public int SpeedPercent
		{
			get
			{
				return this.m_SpeedPercent;
			}
		}

		/// <summary>
		/// Returns true or throws; a false from the reader becomes an exception naming the file.
		/// </summary>
		public static bool LoadTable(System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<Tab_CardSetAttr>> _tab)
		{
			if (!TableManager.ReaderPList<Tab_CardSetAttr>(Tab_CardSetAttr.GetInstanceFile(), new SerializableTable<Tab_CardSetAttr>(Tab_CardSetAttr.SerializableTable), _tab))
			{
				throw TableException.ErrorReader("Load File{0} Fail!!!", new object[]
				{
					Tab_CardSetAttr.GetInstanceFile()
				});
			}
			return true;
		}

		/// <summary>
		/// Each stat triple takes three consecutive columns in Add, Percent, Final order starting
		/// at column 2: max HP 2 to 4, attack 5 to 7, defence 8 to 10, speed 11 to 13, then the
		/// four single stats in 14 to 17. SerializableTable uses literal indices, not these values.
		/// </summary>
		private enum _ID
		{
			INVLAID_INDEX = -1,
			ID_ID,
			ID_MAXHPADD = 2,
			ID_MAXHPPERCENT,
			ID_MAXHPFINAL,
			ID_ATTACKADD,
			ID_ATTACKPERCENT,
			ID_ATTACKFINAL,
			ID_DEFENCEADD,
			ID_DEFENCEPERCENT,
			ID_DEFENCEFINAL,
			ID_SPEEDADD,
			ID_SPEEDPERCENT,
			ID_SPEEDFINAL,
			ID_CRITCHANCEADD,
			ID_CRITEFFECTADD,
			ID_IMPACTCHANCEADD,
			ID_IMPACTRESISTADD,
			MAX_RECORD
		}

		public static Tab_CardSetAttr SerializableTable(string[] valuesList, int skey)
		{
			// Any row narrower or wider than 18 columns throws before a single value is converted,
			// so no partly filled record is returned.
			bool flag = valuesList.Length != 18;
			if (flag)
			{
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[]
				{
					Tab_CardSetAttr.GetInstanceFile(),
					Tab_CardSetAttr._ID.MAX_RECORD,
					valuesList.Length
				});
			}
            // Within each triple the Percent field reads the middle column, e.g. attack takes 5
            // for Add, 6 for Percent and 7 for Final. Crit chance and effect read 14 and 15,
            // impact chance and resist 16 and 17.
            return new Tab_CardSetAttr
            {
                m_AttackAdd = TableManager.ConvertToInt32(valuesList[5]),
                m_AttackFinal = TableManager.ConvertToInt32(valuesList[7]),
                m_AttackPercent = TableManager.ConvertToInt32(valuesList[6]),
                m_CritChanceAdd = TableManager.ConvertToInt32(valuesList[14]),
                m_CritEffectAdd = TableManager.ConvertToInt32(valuesList[15]),
                m_DefenceAdd = TableManager.ConvertToInt32(valuesList[8]),
                m_DefenceFinal = TableManager.ConvertToInt32(valuesList[10]),
                m_DefencePercent = TableManager.ConvertToInt32(valuesList[9]),
                m_Id = TableManager.ConvertToInt32(valuesList[0]),
                m_ImpactChanceAdd = TableManager.ConvertToInt32(valuesList[16]),
                m_ImpactResistAdd = TableManager.ConvertToInt32(valuesList[17]),
                m_MaxHPAdd = TableManager.ConvertToInt32(valuesList[2]),
                m_MaxHPFinal = TableManager.ConvertToInt32(valuesList[4]),
                m_MaxHPPercent = TableManager.ConvertToInt32(valuesList[3]),
                m_SpeedAdd = TableManager.ConvertToInt32(valuesList[11]),
                m_SpeedFinal = TableManager.ConvertToInt32(valuesList[13]),
                m_SpeedPercent = TableManager.ConvertToInt32(valuesList[12])
            };
		}
	}
}
