/*
 * Reads rows of the scene NPC replacement table into Tab_SceneNpcReplace items through
 * TableManager.ReaderPList, with SerializableTable converting each row of strings. Each item keeps
 * four NPC ids and a chance for each, paired by index, plus a float time. The index getters accept
 * 0 to 3 and return -1 for any other index.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    /// <summary>
    /// The NPCs that may stand in for a scene NPC, each with its chance, and how many seconds pass
    /// before the choice is made again.
    /// </summary>
    [System.Serializable]
    public class Tab_SceneNpcReplace
    {
        //表格数据的文件路径
        private const string TAB_FILE_DATA = "Table/SceneNpcReplace.txt";
        //表格数据的定义
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            /// <summary>
            /// Column 1 has no entry here and is never read, yet it still counts toward the row
            /// length.
            /// </summary>
            ID_NEXTREPLACETIME = 2,
            ID_NPCID_0 = 3,
            ID_NPCID_1 = 4,
            ID_NPCID_2 = 5,
            ID_NPCID_3 = 6,
            ID_CHANCE_0 = 7,
            ID_CHANCE_1 = 8,
            ID_CHANCE_2 = 9,
            ID_CHANCE_3 = 10,
            /// <summary>
            /// Equals 11, the exact number of fields a row must have.
            /// </summary>
            MAX_RECORD,
        }

        /// <summary>
        /// m_Chance[i] belongs to m_NpcId[i], and SerializableTable fills both arrays column by
        /// column.
        /// </summary>
        private int[] m_Chance = new int[4];
        public int GetChancebyIndex(int idx)
        {
            if( idx >= 0 && idx < 4 ){
                return m_Chance[idx];
            }
            return -1;
        }

        private float m_NextReplaceTime;
        public float NextReplaceTime
        {
            get {
                return m_NextReplaceTime;
            }
        }

        private int[] m_NpcId = new int[4];
        /// <summary>
        /// Always returns 4, the size of m_NpcId, and takes no count from the row.
        /// </summary>
        public int getNpcIdCount()
        {
            return 4;
        }
        public int GetNpcIdbyIndex(int idx)
        {
            if( idx >= 0 && idx < 4 ){
                return m_NpcId[idx];
            }
            return -1;
        }


        //获取该表的实例化文件
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }
        //加载整个表数据到内存
        public static bool LoadTable(Dictionary<int, List<Tab_SceneNpcReplace> > _tab)
        {
            if(! TableManager.ReaderPList<Tab_SceneNpcReplace>(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            
            return true;
        }
        /// <summary>
        /// skey is not used, and the item does not store its own id.
        /// </summary>
        public static Tab_SceneNpcReplace SerializableTable(string[] valuesList, int skey)
        {
            if(valuesList.Length != (int)_ID.MAX_RECORD)
            {
                // The enum argument formats as the name MAX_RECORD, not as 11.
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(),Tab_SceneNpcReplace._ID.MAX_RECORD, valuesList.Length);
            }
            
            Tab_SceneNpcReplace _item = new Tab_SceneNpcReplace();
            // Fields are assigned in name order, not column order, and each column comes from its
            // _ID entry.
            _item.m_Chance[0] = TableManager.ConvertToInt32(valuesList[(int)Tab_SceneNpcReplace._ID.ID_CHANCE_0]);
            _item.m_Chance[1] = TableManager.ConvertToInt32(valuesList[(int)Tab_SceneNpcReplace._ID.ID_CHANCE_1]);
            _item.m_Chance[2] = TableManager.ConvertToInt32(valuesList[(int)Tab_SceneNpcReplace._ID.ID_CHANCE_2]);
            _item.m_Chance[3] = TableManager.ConvertToInt32(valuesList[(int)Tab_SceneNpcReplace._ID.ID_CHANCE_3]);
            // ConvertToSingle reads the time as a float, while every other column goes through
            // ConvertToInt32.
            _item.m_NextReplaceTime = TableManager.ConvertToSingle(valuesList[(int)Tab_SceneNpcReplace._ID.ID_NEXTREPLACETIME]);
            _item.m_NpcId[0] = TableManager.ConvertToInt32(valuesList[(int)Tab_SceneNpcReplace._ID.ID_NPCID_0]);
            _item.m_NpcId[1] = TableManager.ConvertToInt32(valuesList[(int)Tab_SceneNpcReplace._ID.ID_NPCID_1]);
            _item.m_NpcId[2] = TableManager.ConvertToInt32(valuesList[(int)Tab_SceneNpcReplace._ID.ID_NPCID_2]);
            _item.m_NpcId[3] = TableManager.ConvertToInt32(valuesList[(int)Tab_SceneNpcReplace._ID.ID_NPCID_3]);

            return _item;
        }

    }

}
