/*
 * Maps each row of the SymbolAtlas table to a record naming an atlas and a sprite, with an id and
 * an IsSmall value stored as an int. LoadTable passes SerializableTable to
 * TableManager.ReaderPList, which fills the caller's dictionary with the converted rows, and
 * throws if the reader fails.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    [Serializable]
    public class Tab_SymbolAtlas
    {
        private const string TAB_FILE_DATA = "Table/SymbolAtlas.txt";

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        private string m_Atlas;
        public string Atlas { get { return m_Atlas; } }

        private int m_Id;
        public int Id { get { return m_Id; } }

        private int m_IsSmall;
        public int IsSmall { get { return m_IsSmall; } }

        private string m_Sprite;
        public string Sprite { get { return m_Sprite; } }

        /// <summary>
        /// Five columns. Column 1 counts toward MAX_RECORD but is never read. The Atlas and Sprite
        /// columns are kept as raw strings with no conversion.
        /// </summary>
        enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID,
            ID_ATLAS = 2,
            ID_ISSMALL = 3,
            ID_SPRITE = 4,
            MAX_RECORD = 5
        }

        public static bool LoadTable(Dictionary<int, List<Tab_SymbolAtlas>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_SymbolAtlas>(Tab_SymbolAtlas.GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", Tab_SymbolAtlas.GetInstanceFile());
            }
            return true;
        }

        public static Tab_SymbolAtlas SerializableTable(string[] valuesList, int skey)
        {
            // A row must have exactly five values. For example, a four-value row throws and
            // reports CodeSize 5 and DataSize 4.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", Tab_SymbolAtlas.GetInstanceFile(), Tab_SymbolAtlas._ID.MAX_RECORD, valuesList.Length);
            }
            return new Tab_SymbolAtlas()
            {
                m_Atlas = valuesList[2],
                m_Id = TableManager.ConvertToInt32(valuesList[0]),
                m_IsSmall = TableManager.ConvertToInt32(valuesList[3]),
                m_Sprite = valuesList[4]
            };
        }
    }
}
