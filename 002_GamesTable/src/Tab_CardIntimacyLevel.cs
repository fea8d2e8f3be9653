/*
 * Turns one row of the card intimacy level table into a record: Id, Require, the SliderShadow and
 * SliderTexture strings, and the GiftAddLimit, BattleAddLimit and EffectLimit integers. LoadTable
 * registers SerializableTable as the row parser with TableManager.ReaderPList and throws if
 * reading fails. The record then exposes its values only through getters.
 */
namespace Games.Table
{
    using System;
    using System.Collections.Generic;

    [Serializable]
    public class Tab_CardIntimacyLevel
    {
        private int m_BattleAddLimit;
        private int m_EffectLimit;
        private int m_GiftAddLimit;
        private int m_Id;
        private int m_Require;
        private string m_SliderShadow;
        private string m_SliderTexture;
        private const string TAB_FILE_DATA = "Table/CardIntimacyLevel.txt";
        private static SerializableTable<Tab_CardIntimacyLevel> s_TableHandle;

        public static string GetInstanceFile()
        {
            return "Table/CardIntimacyLevel.txt";
        }

        public int BattleAddLimit
        {
            get
            {
                return this.m_BattleAddLimit;
            }
        }

        public int EffectLimit
        {
            get
            {
                return this.m_EffectLimit;
            }
        }

        public int GiftAddLimit
        {
            get
            {
                return this.m_GiftAddLimit;
            }
        }

        public int Id
        {
            get
            {
                return this.m_Id;
            }
        }

        public int Require
        {
            get
            {
                return this.m_Require;
            }
        }

        public string SliderShadow
        {
            get
            {
                return this.m_SliderShadow;
            }
        }

        public string SliderTexture
        {
            get
            {
                return this.m_SliderTexture;
            }
        }

        /// <summary>
        /// Whenever this method returns, it returns true, because a false result from
        /// TableManager.ReaderPList becomes a thrown TableException.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<Tab_CardIntimacyLevel>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_CardIntimacyLevel>("Table/CardIntimacyLevel.txt", new SerializableTable<Tab_CardIntimacyLevel>(Tab_CardIntimacyLevel.SerializableTable), _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", new object[] { "Table/CardIntimacyLevel.txt" });
            }
            return true;
        }

        /// <summary>
        /// Expects exactly 8 cells. Column 2 is Require; columns 3 and 4 are SliderShadow and
        /// SliderTexture, kept as raw strings; columns 5, 6 and 7 are GiftAddLimit, BattleAddLimit
        /// and EffectLimit. Column 1 is skipped.
        /// </summary>
        public static Tab_CardIntimacyLevel SerializableTable(string[] valuesList, int skey)
        {
            if (valuesList.Length != 8)
            {
                // The message puts the expected count from MAX_RECORD next to the actual count,
                // for example 8 and 7 for a row missing its last cell.
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[] { "Table/CardIntimacyLevel.txt", _ID.MAX_RECORD, valuesList.Length });
            }
            Tab_CardIntimacyLevel level = new Tab_CardIntimacyLevel {
                m_BattleAddLimit = TableManager.ConvertToInt32(valuesList[6]),
                m_EffectLimit = TableManager.ConvertToInt32(valuesList[7]),
                m_GiftAddLimit = TableManager.ConvertToInt32(valuesList[5]),
                m_Id = TableManager.ConvertToInt32(valuesList[0]),
                m_Require = TableManager.ConvertToInt32(valuesList[2]),
                m_SliderShadow = valuesList[3],
                m_SliderTexture = valuesList[4]
            };
            return level;
        }

        /// <summary>
        /// Column positions for the fields. Keep them equal to the literal indices in
        /// SerializableTable, and keep MAX_RECORD one more than the highest of them.
        /// </summary>
        private enum _ID
        {
            ID_BATTLEADDLIMIT = 6,
            ID_EFFECTLIMIT = 7,
            ID_GIFTADDLIMIT = 5,
            ID_ID = 0,
            ID_REQUIRE = 2,
            ID_SLIDERSHADOW = 3,
            ID_SLIDERTEXTURE = 4,
            INVLAID_INDEX = -1,
            MAX_RECORD = 8
        }
    }
}
