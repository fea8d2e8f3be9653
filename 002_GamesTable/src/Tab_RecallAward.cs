/*
 * Holds one row of the RecallAward table: an id, a number, a drop id, an image name and a drop
 * preview id. LoadTable gives TableManager.ReaderPList the path and SerializableTable. The reader
 * then turns each 6-column row into an instance and stores it in the caller's dictionary.
 */
namespace Games.Table
{
    using PandoraLogger;
    using System;
    using System.Collections.Generic;

    [Serializable]
    public class Tab_RecallAward
    {
        /// <summary>
        /// Relative path returned by GetInstanceFile and quoted in both load error messages.
        /// </summary>
        private const string TAB_FILE_DATA = "Table/RecallAward.txt";
        private int m_DropId;
        private int m_DropPreviewID;
        private int m_Id;
        /// <summary>
        /// Column 4 of the row, kept as the raw string; it is the only non-integer field.
        /// </summary>
        private string m_ImageName;
        private int m_Number;
        private static SerializableTable<Tab_RecallAward> s_TableSerializer;

        public Tab_RecallAward()
        {
        }

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        public int DropId
        {
            get
            {
                return this.m_DropId;
            }
        }

        public int DropPreviewID
        {
            get
            {
                return this.m_DropPreviewID;
            }
        }

        public int Id
        {
            get
            {
                return this.m_Id;
            }
        }

        public string ImageName
        {
            get
            {
                return this.m_ImageName;
            }
        }

        public int Number
        {
            get
            {
                return this.m_Number;
            }
        }

        /// <summary>
        /// Never returns false: a failed read is turned into a thrown TableException.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<Tab_RecallAward>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_RecallAward>(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", new object[] { GetInstanceFile() });
            }
            return true;
        }

        public static Tab_RecallAward SerializableTable(string[] valuesList, int skey)
        {
            // Exactly 6 columns are required, equal to _ID.MAX_RECORD; the literal must be kept in
            // step with the enum.
            if (valuesList.Length != 6)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[] { GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length });
            }
            // Columns map as Number 2, DropId 3, ImageName 4, DropPreviewID 5, Id 0; column 1 is
            // not read. Fields are assigned alphabetically, not by column order.
            return new Tab_RecallAward { m_DropId = TableManager.ConvertToInt32(valuesList[3]), m_DropPreviewID = TableManager.ConvertToInt32(valuesList[5]), m_Id = TableManager.ConvertToInt32(valuesList[0]), m_ImageName = valuesList[4], m_Number = TableManager.ConvertToInt32(valuesList[2]) };
        }

        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_NUMBER = 2,
            ID_DROPID = 3,
            ID_IMAGENAME = 4,
            ID_DROPPREVIEWID = 5,
            MAX_RECORD = 6
        }
    }
}
