/*
 * Turns one row of the card intimacy gift table into a record with an id and three item ids.
 * SerializableTable parses a five-cell row, LoadTable hands it to TableManager.ReaderPList and
 * throws on failure, and GetItemIDbyIndex reads the items back by position.
 */
namespace Games.Table
{
    using System;
    using System.Collections.Generic;

    [Serializable]
    public class Tab_CardIntimacyGift
    {
        private int m_Id;
        private int[] m_ItemID = new int[3];
        private const string TAB_FILE_DATA = "Table/CardIntimacyGift.txt";
        private static SerializableTable<Tab_CardIntimacyGift> s_TableHandle;

        public static string GetInstanceFile()
        {
            return "Table/CardIntimacyGift.txt";
        }

        public int Id
        {
            get
            {
                return this.m_Id;
            }
        }

        /// <summary>
        /// Returns a literal 3 that must match the size of m_ItemID and the bound in
        /// GetItemIDbyIndex.
        /// </summary>
        public int getItemIDCount()
        {
            return 3;
        }

        /// <summary>
        /// Valid indices are 0 to 2; any other index returns -1.
        /// </summary>
        public int GetItemIDbyIndex(int idx)
        {
            if ((idx >= 0) && (idx < 3))
            {
                return this.m_ItemID[idx];
            }
            return -1;
        }

        public static bool LoadTable(Dictionary<int, List<Tab_CardIntimacyGift>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_CardIntimacyGift>("Table/CardIntimacyGift.txt", new SerializableTable<Tab_CardIntimacyGift>(Tab_CardIntimacyGift.SerializableTable), _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", new object[] { "Table/CardIntimacyGift.txt" });
            }
            return true;
        }

        /// <summary>
        /// Needs exactly 5 cells. Column 0 is the id and columns 2 to 4 fill m_ItemID[0] to
        /// m_ItemID[2] in order, inside the array from the field initializer; column 1 is skipped.
        /// </summary>
        public static Tab_CardIntimacyGift SerializableTable(string[] valuesList, int skey)
        {
            if (valuesList.Length != 5)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[] { "Table/CardIntimacyGift.txt", _ID.MAX_RECORD, valuesList.Length });
            }
            Tab_CardIntimacyGift gift = new Tab_CardIntimacyGift {
                m_Id = TableManager.ConvertToInt32(valuesList[0]),
                m_ItemID = { [0] = TableManager.ConvertToInt32(valuesList[2]), [1] = TableManager.ConvertToInt32(valuesList[3]), [2] = TableManager.ConvertToInt32(valuesList[4]) }
            };
            return gift;
        }

        private enum _ID
        {
            ID_ID = 0,
            ID_ITEMID1 = 2,
            ID_ITEMID2 = 3,
            ID_ITEMID3 = 4,
            INVLAID_INDEX = -1,
            MAX_RECORD = 5
        }
    }
}
