/*
 * Loads the string dictionary table into Tab_StrDictionary records, each pairing an integer Id
 * with the raw text of one column. LoadTable relies on TableManager.ReaderPList with
 * SerializableTable as the row converter, and throws TableException when ReaderPList returns
 * false.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    [Serializable]
    public class Tab_StrDictionary
    {
        const string TAB_FILE_DATA = "Table/StrDictionary.txt";
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        static SerializableTable<Tab_StrDictionary> ry;

        private int m_Id;
        public int Id { get { return m_Id; } }

        private string m_StrDictionary;
        public string StrDictionary { get { return m_StrDictionary; } }


        #region ITabParam
        /// <summary>
        /// Rows must have exactly three fields. The text sits at position 2, and position 1 is
        /// ignored.
        /// </summary>
        enum _ID : int
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_STRDICTIONARY = 2,
            MAX_RECORD = 3,
        };

        public static bool LoadTable(Dictionary<int, List<Tab_StrDictionary>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_StrDictionary>(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            return true;
        }

        public static Tab_StrDictionary SerializableTable(string[] valuesList, int skey)
        {
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }
            // The text is stored as read, with no conversion or trimming here.
            return new Tab_StrDictionary
            { 
                    m_Id = TableManager.ConvertToInt32( valuesList[(ushort)_ID.ID_ID]), 
                    m_StrDictionary = valuesList[(ushort)_ID.ID_STRDICTIONARY]
 
            };

        }


        #endregion
    }
}
