/*
 * Loads the exchange rate table into a caller-supplied dictionary through TableManager.ReaderPList
 * and throws if the read fails; each row carries an int id in column 0 and a float rate in column
 * 2.
 */
using System;
using System.Collections.Generic;


using PandoraLogger;


namespace Games.Table
{
    [Serializable]
    public class Tab_ExchangeRate
    {
        private const string TAB_FILE_DATA = "Table/ExchangeRate.txt";

        private int m_Id;
        private float m_YBRate;

        private static SerializableTable<Tab_ExchangeRate> s_Serializer;

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        public int Id
        {
            get
            {
                return this.m_Id;
            }
        }

        public float YBRate
        {
            get
            {
                return this.m_YBRate;
            }
        }

        /// <summary>
        /// Returns true or throws; it never returns false.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<Tab_ExchangeRate>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_ExchangeRate>(GetInstanceFile(), new SerializableTable<Tab_ExchangeRate>(Tab_ExchangeRate.SerializableTable), _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", new object[] { GetInstanceFile() });
            }
            return true;
        }

        public static Tab_ExchangeRate SerializableTable(string[] valuesList, int skey)
        {
            // Exactly three columns are required; column 1 is present in every row but never read.
            if (valuesList.Length != 3)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[] { GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length });
            }
            // The rate is read with ConvertToSingle rather than ConvertToInt32, so it is stored as
            // a float.
            return new Tab_ExchangeRate { m_Id = TableManager.ConvertToInt32(valuesList[0]), m_YBRate = TableManager.ConvertToSingle(valuesList[2]) };
        }

        /// <summary>
        /// Enum positions mirror the indexes used in SerializableTable.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_YBRATE = 2,
            MAX_RECORD = 3
        }
    }
}
