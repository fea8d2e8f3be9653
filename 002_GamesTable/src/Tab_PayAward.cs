/*
 * Holds one pay award row: a pay limit stored both as a number and as text, a preview id, a drop
 * id, and a card id with star and level. SerializableTable builds it from a 9-column row, and
 * LoadTable passes that method to TableManager.ReaderPList to process the whole file.
 */
namespace Games.Table
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using UnityEngine;

    [Serializable]
    public class Tab_PayAward
    {
        private const string TAB_FILE_DATA = "Table/PayAward.txt";
        private int m_CardId;
        private int m_CardLevel;
        private int m_CardStar;
        private int m_DropId;
        private int m_Id;
        private int m_PayLimit;
        /// <summary>
        /// Raw text from column 3, kept next to the numeric PayLimit from column 2; nothing here
        /// keeps the two consistent.
        /// </summary>
        private string m_PayLimitStr;
        private int m_PreViewId;
        private static SerializableTable<Tab_PayAward> s_Serializer;

        public static string GetInstanceFile() => 
            TAB_FILE_DATA;

        public int CardId =>
            this.m_CardId;

        public int CardLevel =>
            this.m_CardLevel;

        public int CardStar =>
            this.m_CardStar;

        public int DropId =>
            this.m_DropId;

        public int Id =>
            this.m_Id;

        public int PayLimit =>
            this.m_PayLimit;

        public string PayLimitStr =>
            this.m_PayLimitStr;

        public int PreViewId =>
            this.m_PreViewId;

        public static bool LoadTable(Dictionary<int, List<Tab_PayAward>> _tab)
        {
            // Any read failure is raised as a TableException, so a return is always true.
            if (!TableManager.ReaderPList<Tab_PayAward>(GetInstanceFile(), new SerializableTable<Tab_PayAward>(Tab_PayAward.SerializableTable), _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", new object[] { GetInstanceFile() });
            }
            return true;
        }

        public static Tab_PayAward SerializableTable(string[] valuesList, int skey)
        {
            // Exactly 9 fields, equal to MAX_RECORD, are required.
            if (valuesList.Length != 9)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[] { GetInstanceFile(), Tab_PayAward._ID.MAX_RECORD, valuesList.Length });
            }
            // Card star is column 7 and card level is column 8, the reverse of the field
            // declaration order; column 1 is skipped.
            return new Tab_PayAward { m_CardId = TableManager.ConvertToInt32(valuesList[6]), m_CardLevel = TableManager.ConvertToInt32(valuesList[8]), m_CardStar = TableManager.ConvertToInt32(valuesList[7]), m_DropId = TableManager.ConvertToInt32(valuesList[5]), m_Id = TableManager.ConvertToInt32(valuesList[0]), m_PayLimit = TableManager.ConvertToInt32(valuesList[2]), m_PayLimitStr = valuesList[3], m_PreViewId = TableManager.ConvertToInt32(valuesList[4]) };
        }

        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_PAYLIMIT = 2,
            ID_PAYLIMITSTR = 3,
            ID_PREVIEWID = 4,
            ID_DROPID = 5,
            ID_CARDID = 6,
            ID_CARDSTAR = 7,
            ID_CARDLEVEL = 8,
            MAX_RECORD = 9
        }
    }
}
