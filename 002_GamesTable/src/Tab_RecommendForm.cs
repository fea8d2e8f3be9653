/*
 * Holds one row of the RecommendForm table: an id and five card ids. LoadTable passes
 * SerializableTable to TableManager.ReaderPList. SerializableTable fills the fixed five-slot array
 * from columns 2 to 6. Callers read the cards through getCardIDCount and GetCardIDbyIndex.
 */
namespace Games.Table
{
    using PandoraLogger;
    using System;
    using System.Collections.Generic;

    [Serializable]
    public class Tab_RecommendForm
    {
        private const string TAB_FILE_DATA = "Table/RecommendForm.txt";
        private int[] m_CardID;
        private int m_Id;
        private static SerializableTable<Tab_RecommendForm> s_TableSerializer;

        public Tab_RecommendForm()
        {
            // Sized here so SerializableTable can write slots 0 to 4 directly; the length stays 5
            // whatever the file holds.
            this.m_CardID = new int[5];
        }

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        /// <summary>
        /// Always 5, since the array is created at that size and never replaced.
        /// </summary>
        public int getCardIDCount()
        {
            return this.m_CardID.Length;
        }

        /// <summary>
        /// An out-of-range index returns -1 instead of throwing, so a caller looping over
        /// getCardIDCount slots gets real values and any other index yields -1.
        /// </summary>
        public int GetCardIDbyIndex(int idx)
        {
            if ((idx >= 0) && (idx < this.m_CardID.Length))
            {
                return this.m_CardID[idx];
            }
            return -1;
        }

        public int Id
        {
            get
            {
                return this.m_Id;
            }
        }

        public static bool LoadTable(Dictionary<int, List<Tab_RecommendForm>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_RecommendForm>(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", new object[] { GetInstanceFile() });
            }
            return true;
        }

        /// <summary>
        /// Exactly 7 columns are required, equal to _ID.MAX_RECORD.
        /// </summary>
        public static Tab_RecommendForm SerializableTable(string[] valuesList, int skey)
        {
            if (valuesList.Length != 7)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[] { GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length });
            }
            // The constructor has already allocated m_CardID, so the indexed writes below cannot
            // hit a null array.
            Tab_RecommendForm form = new Tab_RecommendForm();
            // The _ID names count from 1 while slots count from 0: slot i comes from column i + 2,
            // so GetCardIDbyIndex(0) returns the ID_CARDID1 column.
            form.m_CardID[0] = TableManager.ConvertToInt32(valuesList[2]);
            form.m_CardID[1] = TableManager.ConvertToInt32(valuesList[3]);
            form.m_CardID[2] = TableManager.ConvertToInt32(valuesList[4]);
            form.m_CardID[3] = TableManager.ConvertToInt32(valuesList[5]);
            form.m_CardID[4] = TableManager.ConvertToInt32(valuesList[6]);
            form.m_Id = TableManager.ConvertToInt32(valuesList[0]);
            return form;
        }

        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_CARDID1 = 2,
            ID_CARDID2 = 3,
            ID_CARDID3 = 4,
            ID_CARDID4 = 5,
            ID_CARDID5 = 6,
            MAX_RECORD = 7
        }
    }
}
