/*
 * Holds one row of Table/CraftCard.txt: an id, a CraftCardId, a tips text, four quest entries of
 * id and percent, and four card entries. Each card entry is made of an id, star, level, quality,
 * awake level and tips. LoadTable gives SerializableTable to TableManager.ReaderPList as the
 * per-row parser. SerializableTable checks for 36 columns and spreads the repeated groups into
 * parallel four-slot arrays, so slot i of every card array describes the same card. Callers read
 * the arrays through the getXCount and GetXbyIndex pairs, which limit reads to slots 0 to 3.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
	[Serializable]
	public class Tab_CraftCard
	{
        /// <summary>
        /// The six card arrays are parallel. Index i across m_CardId, m_CardStar, m_CardLv,
        /// m_CardQuality, m_CardAwakeLv and m_CardTips is one card entry, taken from one six-column
        /// group of the row.
        /// </summary>
        private int[] m_CardAwakeLv = new int[4];
        private int[] m_CardId = new int[4];
        private int[] m_CardLv = new int[4];
        private int[] m_CardQuality = new int[4];
        private int[] m_CardStar = new int[4];
        private string[] m_CardTips = new string[4];
		private int m_CraftCardId;
		private int m_Id;
        /// <summary>
        /// m_QuestId and m_QuestPercent are parallel as well: slot i pairs a quest id with its
        /// percent, read from two adjacent columns.
        /// </summary>
        private int[] m_QuestId = new int[4];
        private int[] m_QuestPercent = new int[4];
		private string m_Tips;
		private const string TAB_FILE_DATA = "Table/CraftCard.txt";
		
        /// <summary>
        /// Each count method returns the fixed array length 4. Looping idx from 0 to count-1
        /// therefore stays inside the range the matching by-index getter accepts.
        /// </summary>
        public int getCardAwakeLvCount()
        {
            return 4;
        }

        /// <summary>
        /// An index outside 0..3 returns -1 instead of throwing. The other int getters in this
        /// class behave the same way.
        /// </summary>
        public int GetCardAwakeLvbyIndex(int idx)
        {
            if (idx >= 0 && idx < 4)
            {
                return this.m_CardAwakeLv[idx];
            }
            return -1;
        }

        public int getCardIdCount()
        {
            return 4;
        }

        public int GetCardIdbyIndex(int idx)
        {
            if (idx >= 0 && idx < 4)
            {
                return this.m_CardId[idx];
            }
            return -1;
        }

        public int getCardLvCount()
        {
            return 4;
        }

        public int GetCardLvbyIndex(int idx)
        {
            if (idx >= 0 && idx < 4)
            {
                return this.m_CardLv[idx];
            }
            return -1;
        }

        public int getCardQualityCount()
        {
            return 4;
        }

        public int GetCardQualitybyIndex(int idx)
        {
            if (idx >= 0 && idx < 4)
            {
                return this.m_CardQuality[idx];
            }
            return -1;
        }

        public int getCardStarCount()
        {
            return 4;
        }

        public int GetCardStarbyIndex(int idx)
        {
            if (idx >= 0 && idx < 4)
            {
                return this.m_CardStar[idx];
            }
            return -1;
        }

        public int getCardTipsCount()
        {
            return 4;
        }

        /// <summary>
        /// An out-of-range index returns string.Empty, not null. An in-range slot returns the
        /// column text as it was read.
        /// </summary>
        public string GetCardTipsbyIndex(int idx)
        {
            if (idx >= 0 && idx < 4)
            {
                return this.m_CardTips[idx];
            }
            return string.Empty;
        }
		
		public int CraftCardId
		{
			get
			{
				return m_CraftCardId;
			}
		}
		
		public int Id
		{
			get
			{
				return m_Id;
			}
		}

        public int getQuestIdCount()
        {
            return 4;
        }

        public int GetQuestIdbyIndex(int idx)
        {
            if (idx >= 0 && idx < 4)
            {
                return this.m_QuestId[idx];
            }
            return -1;
        }

        public int getQuestPercentCount()
        {
            return 4;
        }

        public int GetQuestPercentbyIndex(int idx)
        {
            if (idx >= 0 && idx < 4)
            {
                return this.m_QuestPercent[idx];
            }
            return -1;
        }
		
		public string Tips
		{
			get
			{
				return m_Tips;
			}
		}
		
		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}
		
		/// <summary>
		/// Only returns true. A false result from ReaderPList becomes a TableException that names
		/// the file.
		/// </summary>
		public static bool LoadTable(Dictionary<int, List<Tab_CraftCard>> _tab)
		{
			if (!TableManager.ReaderPList<Tab_CraftCard>(GetInstanceFile(), SerializableTable, _tab))
			{
				throw TableException.ErrorReader("Load File{0} Fail!!!", new object[]
				{
					GetInstanceFile()
				});
			}
			return true;
		}
		
		public static Tab_CraftCard SerializableTable(string[] valuesList, int skey)
		{
			// A row must have exactly 36 columns: 4 leading columns (0..3), 4 quest pairs in
			// columns 4..11, and 4 card groups of 6 in columns 12..35, giving 4 + 8 + 24 = 36.
			if (valuesList.Length != 36)
			{
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[]
				{
					GetInstanceFile(),
					_ID.MAX_RECORD,
					valuesList.Length
				});
			}
			// Card slot i starts at column 12+6i, in the order CardId, CardStar, CardLv,
			// CardQuality, CardAwakeLv, CardTips. For slot 2 that is columns 24 to 29. The
			// assignments below are grouped by field, not by slot.
			Tab_CraftCard tab_CraftCard = new Tab_CraftCard();
			tab_CraftCard.m_CardAwakeLv[0] = TableManager.ConvertToInt32(valuesList[16]);
			tab_CraftCard.m_CardAwakeLv[1] = TableManager.ConvertToInt32(valuesList[22]);
			tab_CraftCard.m_CardAwakeLv[2] = TableManager.ConvertToInt32(valuesList[28]);
			tab_CraftCard.m_CardAwakeLv[3] = TableManager.ConvertToInt32(valuesList[34]);
			tab_CraftCard.m_CardId[0] = TableManager.ConvertToInt32(valuesList[12]);
			tab_CraftCard.m_CardId[1] = TableManager.ConvertToInt32(valuesList[18]);
			tab_CraftCard.m_CardId[2] = TableManager.ConvertToInt32(valuesList[24]);
			tab_CraftCard.m_CardId[3] = TableManager.ConvertToInt32(valuesList[30]);
			tab_CraftCard.m_CardLv[0] = TableManager.ConvertToInt32(valuesList[14]);
			tab_CraftCard.m_CardLv[1] = TableManager.ConvertToInt32(valuesList[20]);
			tab_CraftCard.m_CardLv[2] = TableManager.ConvertToInt32(valuesList[26]);
			tab_CraftCard.m_CardLv[3] = TableManager.ConvertToInt32(valuesList[32]);
			tab_CraftCard.m_CardQuality[0] = TableManager.ConvertToInt32(valuesList[15]);
			tab_CraftCard.m_CardQuality[1] = TableManager.ConvertToInt32(valuesList[21]);
			tab_CraftCard.m_CardQuality[2] = TableManager.ConvertToInt32(valuesList[27]);
			tab_CraftCard.m_CardQuality[3] = TableManager.ConvertToInt32(valuesList[33]);
			tab_CraftCard.m_CardStar[0] = TableManager.ConvertToInt32(valuesList[13]);
			tab_CraftCard.m_CardStar[1] = TableManager.ConvertToInt32(valuesList[19]);
			tab_CraftCard.m_CardStar[2] = TableManager.ConvertToInt32(valuesList[25]);
			tab_CraftCard.m_CardStar[3] = TableManager.ConvertToInt32(valuesList[31]);
			tab_CraftCard.m_CardTips[0] = valuesList[17];
			tab_CraftCard.m_CardTips[1] = valuesList[23];
			tab_CraftCard.m_CardTips[2] = valuesList[29];
			tab_CraftCard.m_CardTips[3] = valuesList[35];
			// CraftCardId comes from column 2, Id from column 0 and Tips from column 3.
			tab_CraftCard.m_CraftCardId = TableManager.ConvertToInt32(valuesList[2]);
			tab_CraftCard.m_Id = TableManager.ConvertToInt32(valuesList[0]);
			// Quest slot i takes its id from column 4+2i and its percent from column 5+2i. For
			// example, slot 3 uses columns 10 and 11.
			tab_CraftCard.m_QuestId[0] = TableManager.ConvertToInt32(valuesList[4]);
			tab_CraftCard.m_QuestId[1] = TableManager.ConvertToInt32(valuesList[6]);
			tab_CraftCard.m_QuestId[2] = TableManager.ConvertToInt32(valuesList[8]);
			tab_CraftCard.m_QuestId[3] = TableManager.ConvertToInt32(valuesList[10]);
			tab_CraftCard.m_QuestPercent[0] = TableManager.ConvertToInt32(valuesList[5]);
			tab_CraftCard.m_QuestPercent[1] = TableManager.ConvertToInt32(valuesList[7]);
			tab_CraftCard.m_QuestPercent[2] = TableManager.ConvertToInt32(valuesList[9]);
			tab_CraftCard.m_QuestPercent[3] = TableManager.ConvertToInt32(valuesList[11]);
			tab_CraftCard.m_Tips = valuesList[3];
			return tab_CraftCard;
		}
		
		/// <summary>
		/// Column index for every field and slot, written in a mix of hex and decimal; for example,
		/// ID_CARDAWAKELV_3 is 0x22, which is column 34. SerializableTable repeats these numbers as
		/// literals, so both must change together.
		/// </summary>
		private enum _ID
		{
            ID_CARDAWAKELV_0 = 0x10,
            ID_CARDAWAKELV_1 = 0x16,
            ID_CARDAWAKELV_2 = 0x1c,
            ID_CARDAWAKELV_3 = 0x22,
            ID_CARDID_0 = 12,
            ID_CARDID_1 = 0x12,
            ID_CARDID_2 = 0x18,
            ID_CARDID_3 = 30,
            ID_CARDLV_0 = 14,
            ID_CARDLV_1 = 20,
            ID_CARDLV_2 = 0x1a,
            ID_CARDLV_3 = 0x20,
            ID_CARDQUALITY_0 = 15,
            ID_CARDQUALITY_1 = 21,
            ID_CARDQUALITY_2 = 0x1b,
            ID_CARDQUALITY_3 = 0x21,
            ID_CARDSTAR_0 = 13,
            ID_CARDSTAR_1 = 0x13,
            ID_CARDSTAR_2 = 0x19,
            ID_CARDSTAR_3 = 0x1f,
            ID_CARDTIPS_0 = 0x11,
            ID_CARDTIPS_1 = 0x17,
            ID_CARDTIPS_2 = 0x1d,
            ID_CARDTIPS_3 = 0x23,
			ID_CRAFTCARDID = 2,
			ID_ID = 0,
            ID_QUESTID_0 = 4,
            ID_QUESTID_1 = 6,
            ID_QUESTID_2 = 8,
            ID_QUESTID_3 = 10,
            ID_QUESTPERCENT_0 = 5,
            ID_QUESTPERCENT_1 = 7,
            ID_QUESTPERCENT_2 = 9,
            ID_QUESTPERCENT_3 = 11,
			ID_TIPS = 3,
			INVLAID_INDEX = -1,
			MAX_RECORD = 36,
		}
	}
}
