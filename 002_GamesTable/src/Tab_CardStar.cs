/*
 * Loads Table/CardStar.txt into Tab_CardStar rows through TableManager.ReaderPList, with
 * SerializableTable parsing each row. A row must have exactly seven columns: column 0 is the id,
 * column 1 is never read, and columns 2 to 6 fill the five read-only values. When the reader
 * reports failure LoadTable throws a TableException, so it returns true or throws.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    /// <summary>
    /// One star of a card, keyed by the star: the level cap it gives and the material cards that
    /// raising the star takes.
    /// </summary>
    [System.Serializable]
    public class Tab_CardStar
    {
        //表格数据的文件路径
        private const string TAB_FILE_DATA = "Table/CardStar.txt";
        //表格数据的定义
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            /// <summary>
            /// Column indices; there is no entry for 1, so that column must be present but is
            /// skipped.
            /// </summary>
            ID_LEVELMAX = 2,
            ID_MATERIALCOUNT = 3,
            ID_MATERIALSTAR = 4,
            ID_ISNEEDSAMERARE = 5,
            ID_ROGUELIKECOST = 6,
            /// <summary>
            /// MAX_RECORD follows ID_ROGUELIKECOST (6), so it is 7, the row width SerializableTable
            /// demands.
            /// </summary>
            MAX_RECORD,
        }

        private int m_IsNeedSameRare;
        public int IsNeedSameRare
        {
            get {
                return m_IsNeedSameRare;
            }
        }

        private int m_LevelMax;
        public int LevelMax
        {
            get {
                return m_LevelMax;
            }
        }

        private int m_MaterialCount;
        public int MaterialCount
        {
            get {
                return m_MaterialCount;
            }
        }

        private int m_MaterialStar;
        public int MaterialStar
        {
            get {
                return m_MaterialStar;
            }
        }

        private int m_RoguelikeCost;
        public int RoguelikeCost
        {
            get {
                return m_RoguelikeCost;
            }
        }


        //获取该表的实例化文件
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }
        //加载整个表数据到内存
        public static bool LoadTable(Dictionary<int, List<Tab_CardStar> > _tab)
        {
            if(! TableManager.ReaderPList<Tab_CardStar>(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            
            return true;
        }
        public static Tab_CardStar SerializableTable(string[] valuesList, int skey)
        {
            if(valuesList.Length != (int)_ID.MAX_RECORD)
            {
                // Example: a row with 6 columns throws here before any value is parsed.
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(),Tab_CardStar._ID.MAX_RECORD, valuesList.Length);
            }
            
            Tab_CardStar _item = new Tab_CardStar();
            // Each field reads its own named column, so the order of these lines does not matter.
            _item.m_IsNeedSameRare = TableManager.ConvertToInt32(valuesList[(int)Tab_CardStar._ID.ID_ISNEEDSAMERARE]);
            _item.m_LevelMax = TableManager.ConvertToInt32(valuesList[(int)Tab_CardStar._ID.ID_LEVELMAX]);
            _item.m_MaterialCount = TableManager.ConvertToInt32(valuesList[(int)Tab_CardStar._ID.ID_MATERIALCOUNT]);
            _item.m_MaterialStar = TableManager.ConvertToInt32(valuesList[(int)Tab_CardStar._ID.ID_MATERIALSTAR]);
            _item.m_RoguelikeCost = TableManager.ConvertToInt32(valuesList[(int)Tab_CardStar._ID.ID_ROGUELIKECOST]);

            return _item;
        }

    }

}
