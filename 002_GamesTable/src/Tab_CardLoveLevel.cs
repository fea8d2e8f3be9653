/*
 * Holds one card love-level record: an Id, an effect description, a level-up requirement
 * description, two effect type/rate pairs, and a level-up type, parameter and progress. LoadTable
 * passes the table path, SerializableTable as parser and the caller's dictionary to
 * TableManager.ReaderPList, and throws when that returns false. SerializableTable checks that the
 * row is 11 columns wide, then copies text columns as-is and converts the rest with
 * TableManager.ConvertToInt32.
 */
using System;
using System.IO;

namespace Games.Table
{
	[Serializable]
	public class Tab_CardLoveLevel
	{
		private const string TAB_FILE_DATA = "Table/CardLoveLevel.txt";

		public static string GetInstanceFile()
		{
			return "Table/CardLoveLevel.txt";
		}

		private string m_EffectDesc;

        /// <summary>
        /// Slot k here pairs with slot k of m_EffectType; both arrays are filled from the same
        /// interleaved column pair.
        /// </summary>
        private int[] m_EffectRate = new int[2];

        private int[] m_EffectType = new int[2];

		private int m_Id;

		private string m_LevelUpNeedDesc;

		private int m_LevelUpParam;

		private int m_LevelUpProgress;

		private int m_LevelUpType;

		public string EffectDesc
		{
			get
			{
				return this.m_EffectDesc;
			}
		}

		public int getEffectRateCount()
		{
			return 2;
		}

		/// <summary>
		/// Returns -1 for idx outside 0 to 1, e.g. idx 2, instead of throwing.
		/// </summary>
		public int GetEffectRatebyIndex(int idx)
		{
			bool flag = idx >= 0 && idx < 2;
			int result;
			if (flag)
			{
				result = this.m_EffectRate[idx];
			}
			else
			{
				result = -1;
			}
			return result;
		}

		public int getEffectTypeCount()
		{
			return 2;
		}

		/// <summary>
		/// Same bounds rule as GetEffectRatebyIndex, so the same idx gives a matching type and
		/// rate.
		/// </summary>
		public int GetEffectTypebyIndex(int idx)
		{
			bool flag = idx >= 0 && idx < 2;
			int result;
			if (flag)
			{
				result = this.m_EffectType[idx];
			}
			else
			{
				result = -1;
			}
			return result;
		}

		public int Id
		{
			get
			{
				return this.m_Id;
			}
		}

		public string LevelUpNeedDesc
		{
			get
			{
				return this.m_LevelUpNeedDesc;
			}
		}

		public int LevelUpParam
		{
			get
			{
				return this.m_LevelUpParam;
			}
		}

		public int LevelUpProgress
		{
			get
			{
				return this.m_LevelUpProgress;
			}
		}

		public int LevelUpType
		{
			get
			{
				return this.m_LevelUpType;
			}
		}

		public static bool LoadTable(System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<Tab_CardLoveLevel>> _tab)
		{
			if (!TableManager.ReaderPList<Tab_CardLoveLevel>(Tab_CardLoveLevel.GetInstanceFile(), new SerializableTable<Tab_CardLoveLevel>(Tab_CardLoveLevel.SerializableTable), _tab))
			{
				throw TableException.ErrorReader("Load File{0} Fail!!!", new object[]
				{
					Tab_CardLoveLevel.GetInstanceFile()
				});
			}
			return true;
		}

		/// <summary>
		/// Columns alternate type then rate: pair 0 sits in columns 4 and 5, pair 1 in columns 6
		/// and 7. SerializableTable uses literal indices and a literal width rather than these
		/// values, so a layout change must be made in both places.
		/// </summary>
		private enum _ID
		{
			INVLAID_INDEX = -1,
			ID_ID,
			ID_EFFECTDESC = 2,
			ID_LEVELUPNEEDDESC,
			ID_EFFECTTYPE_0,
			ID_EFFECTRATE_0,
			ID_EFFECTTYPE_1,
			ID_EFFECTRATE_1,
			ID_LEVELUPTYPE,
			ID_LEVELUPPARAM,
			ID_LEVELUPPROGRESS,
			MAX_RECORD
		}

		public static Tab_CardLoveLevel SerializableTable(string[] valuesList, int skey)
		{
			bool flag = valuesList.Length != 11;
			if (flag)
			{
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[]
				{
					Tab_CardLoveLevel.GetInstanceFile(),
					Tab_CardLoveLevel._ID.MAX_RECORD,
					valuesList.Length
				});
			}
			Tab_CardLoveLevel tab_CardLoveLevel = new Tab_CardLoveLevel();
			tab_CardLoveLevel.m_EffectDesc = valuesList[2];
			// Rates come from columns 5 and 7 and types from columns 4 and 6, keeping each type
			// next to its rate.
			tab_CardLoveLevel.m_EffectRate[0] = TableManager.ConvertToInt32(valuesList[5]);
			tab_CardLoveLevel.m_EffectRate[1] = TableManager.ConvertToInt32(valuesList[7]);
			tab_CardLoveLevel.m_EffectType[0] = TableManager.ConvertToInt32(valuesList[4]);
			tab_CardLoveLevel.m_EffectType[1] = TableManager.ConvertToInt32(valuesList[6]);
			tab_CardLoveLevel.m_Id = TableManager.ConvertToInt32(valuesList[0]);
			tab_CardLoveLevel.m_LevelUpNeedDesc = valuesList[3];
			// Level-up type, parameter and progress are read from columns 8, 9 and 10, the last
			// three of the 11.
			tab_CardLoveLevel.m_LevelUpParam = TableManager.ConvertToInt32(valuesList[9]);
			tab_CardLoveLevel.m_LevelUpProgress = TableManager.ConvertToInt32(valuesList[10]);
			tab_CardLoveLevel.m_LevelUpType = TableManager.ConvertToInt32(valuesList[8]);
			return tab_CardLoveLevel;
		}
	}
}
