/*
 * Turns rows of the guild contribution box table into read-only records: a box icon string plus
 * integer drop, preview and count values. LoadTable passes the file path and SerializableTable to
 * TableManager.ReaderPList, which fills the caller's dictionary, and turns a failed read into a
 * TableException. Each row must have exactly eight fields, mapped by fixed position.
 */
namespace Games.Table
{
    using System;
    using System.Collections.Generic;

    [Serializable]
    public class Tab_GuildContributeBox
    {
        private const string TAB_FILE_DATA = @"Table/GuildContributeBox.txt";
        private string m_BoxIocn;
        private int m_CoreDropID;
        private int m_CoreDropPreviewID;
        private int m_DropID;
        private int m_DropPreviewID;
        private int m_FishCount;
        private int m_Id;

        public static string GetInstanceFile() => 
            TAB_FILE_DATA;

        public string BoxIocn =>
            this.m_BoxIocn;

        public int CoreDropID =>
            this.m_CoreDropID;

        public int CoreDropPreviewID =>
            this.m_CoreDropPreviewID;

        public int DropID =>
            this.m_DropID;

        public int DropPreviewID =>
            this.m_DropPreviewID;

        public int FishCount =>
            this.m_FishCount;

        public int Id =>
            this.m_Id;

        /// <summary>
        /// Never returns false. Success yields true, and failure throws with the file path in the
        /// message.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<Tab_GuildContributeBox>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_GuildContributeBox>(GetInstanceFile(), new SerializableTable<Tab_GuildContributeBox>(Tab_GuildContributeBox.SerializableTable), _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", new object[] { GetInstanceFile() });
            }
            return true;
        }

        /// <summary>
        /// Columns 4 to 7 hold two pairs of a drop ID and its preview ID: the plain pair at 4 and
        /// 5, the core pair at 6 and 7. Column 1 is not read. The icon at column 3 is stored as raw
        /// text with no conversion.
        /// </summary>
        public static Tab_GuildContributeBox SerializableTable(string[] valuesList, int skey)
        {
            if (valuesList.Length != 8)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[] { GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length });
            }
            Tab_GuildContributeBox box1 = new Tab_GuildContributeBox();
            box1.m_BoxIocn = valuesList[3];
            box1.m_CoreDropID = TableManager.ConvertToInt32(valuesList[6]);
            box1.m_CoreDropPreviewID = TableManager.ConvertToInt32(valuesList[7]);
            box1.m_DropID = TableManager.ConvertToInt32(valuesList[4]);
            box1.m_DropPreviewID = TableManager.ConvertToInt32(valuesList[5]);
            box1.m_FishCount = TableManager.ConvertToInt32(valuesList[2]);
            box1.m_Id = TableManager.ConvertToInt32(valuesList[0]);
            return box1;
        }

        /// <summary>
        /// Mirrors the column layout used by SerializableTable. MAX_RECORD is 8, the field count
        /// the parser demands.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_FISHCOUNT = 2,
            ID_BOXIOCN = 3,
            ID_DROPID = 4,
            ID_DROPPREVIEWID = 5,
            ID_COREDROPID = 6,
            ID_COREDROPPREVIEWID = 7,
            MAX_RECORD = 8
        }
    }
}
