/*
 * Turns one row of the card intimacy award id table into a record holding an id, a drop id and
 * seven award tip strings. LoadTable passes SerializableTable to TableManager.ReaderPList as the
 * row parser along with the caller's dictionary, and throws if the read fails. Callers read the
 * tips back through getAwardTipsCount and GetAwardTipsbyIndex.
 */
namespace Games.Table
{
    using System;
    using System.Collections.Generic;

    [Serializable]
    public class Tab_CardIntimacyAwardID
    {
        private string[] m_AwardTips = new string[7];
        private int m_DropId;
        private int m_Id;
        private const string TAB_FILE_DATA = "Table/CardIntimacyAwardID.txt";
        private static SerializableTable<Tab_CardIntimacyAwardID> s_TableHandle;

        public int getAwardTipsCount()
        {
            return 7;
        }

        /// <summary>
        /// Indices outside 0 to 6 return string.Empty, so an empty result can come from a bad index
        /// or from an empty cell.
        /// </summary>
        public string GetAwardTipsbyIndex(int idx)
        {
            if ((idx >= 0) && (idx < 7))
            {
                return this.m_AwardTips[idx];
            }
            return string.Empty;
        }

        public int DropId
        {
            get
            {
                return this.m_DropId;
            }
        }

        public int Id
        {
            get
            {
                return this.m_Id;
            }
        }

        public static string GetInstanceFile()
        {
            return "Table/CardIntimacyAwardID.txt";
        }

        public static bool LoadTable(Dictionary<int, List<Tab_CardIntimacyAwardID>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_CardIntimacyAwardID>("Table/CardIntimacyAwardID.txt", new SerializableTable<Tab_CardIntimacyAwardID>(Tab_CardIntimacyAwardID.SerializableTable), _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", new object[] { "Table/CardIntimacyAwardID.txt" });
            }
            return true;
        }

        /// <summary>
        /// Needs exactly 10 cells. Columns 2 to 8 become tips 0 to 6, column 9 becomes the drop id
        /// and column 0 the id; column 1 is not read. The tips are written into the seven-slot
        /// array that the field initializer already created.
        /// </summary>
        public static Tab_CardIntimacyAwardID SerializableTable(string[] valuesList, int skey)
        {
            if (valuesList.Length != 10)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[] { "Table/CardIntimacyAwardID.txt", _ID.MAX_RECORD, valuesList.Length });
            }
            return new Tab_CardIntimacyAwardID { m_AwardTips = { [0] = valuesList[2], [1] = valuesList[3], [2] = valuesList[4], [3] = valuesList[5], [4] = valuesList[6], [5] = valuesList[7], [6] = valuesList[8] }, m_DropId = TableManager.ConvertToInt32(valuesList[9]), m_Id = TableManager.ConvertToInt32(valuesList[0]) };
        }

        private enum _ID
        {
            ID_AWARDTIPS1 = 2,
            ID_AWARDTIPS2 = 3,
            ID_AWARDTIPS3 = 4,
            ID_AWARDTIPS4 = 5,
            ID_AWARDTIPS5 = 6,
            ID_AWARDTIPS6 = 7,
            ID_AWARDTIPS7 = 8,
            ID_DROPID = 9,
            ID_ID = 0,
            INVLAID_INDEX = -1,
            MAX_RECORD = 10
        }
    }
}
