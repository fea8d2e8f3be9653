/*
 * Turns rows of the CircleSpaceCity text table into objects holding an integer Id and a City
 * string. LoadTable passes SerializableTable to TableManager.ReaderPList as the row converter and
 * throws if the read fails. SerializableTable accepts only rows of exactly three cells.
 */
using System.Collections.Generic;

namespace Games.Table
{
    [System.Serializable]
    public class Tab_CircleSpaceCity
    {
        const string TAB_FILE_DATA = "Table/CircleSpaceCity.txt";
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        private string m_City;
        public string City
        {
            get{ return m_City; }
        }

		private int m_Id;
        public int Id
        {
            get{ return m_Id; }
        }

        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_CITY = 2,
            MAX_RECORD = 3,
        }
        public static bool LoadTable(Dictionary<int, List<Tab_CircleSpaceCity>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_CircleSpaceCity>(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            return true;
        }

        public static Tab_CircleSpaceCity SerializableTable(string[] valuesList, int skey)
        {
			// Column 1 sits between Id and City and is never read, but it still counts toward the
			// three required cells.
			if (valuesList.Length != (int)Games.Table.Tab_CircleSpaceCity._ID.MAX_RECORD)
			{
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", Tab_CircleSpaceCity.GetInstanceFile(), Games.Table.Tab_CircleSpaceCity._ID.MAX_RECORD, valuesList.Length);
            }

			Tab_CircleSpaceCity classInstance = new Tab_CircleSpaceCity();
            
			// Kept as the raw cell text, with no conversion or trimming.
			classInstance.m_City = (System.String)(valuesList[2]);
			classInstance.m_Id = (int)TableManager.ConvertToInt32(valuesList[0]);

            return classInstance;
        }

    }
}
