/*
 * Turns each row of the tutorial quest phase table file into a read-only record of ints: a point
 * threshold, three award ids, a drop id and five item id and count pairs, the pairs gathered into
 * two arrays. LoadTable passes the file path, SerializableTable as the row parser and the caller's
 * dictionary to TableManager.ReaderPList, and throws on a failed read. SerializableTable requires
 * exactly MAX_RECORD cells and then fills each field by its _ID index.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
///////////////////////////////////////////////////////////////////////////////////////////////
//此文件由工具自动生成,请不要随意更改，否则会被覆盖
//如果有需要扩展或修改的,请新建一个类继承自本类实现
///////////////////////////////////////////////////////////////////////////////////////////////

namespace Games.Table
{
    ///////////////////////////////////////////////////////////////////////////////////////////////
    [System.Serializable]
    public class Tab_TutorialQuestPhase
    {
        private const string TAB_FILE_DATA = "Table/TutorialQuestPhase.txt";
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        //记录属性
        private enum _ID
        {
            /// <summary>
            /// ID_ID is 0, and ID_NEEDPOINT is pinned to 2, so cell 1 is skipped but counted. Item
            /// pair k, counted from 0, occupies cell 6+2k for the id and cell 7+2k for the count.
            /// For example, pair 4 reads cells 14 and 15.
            /// </summary>
            INVLAID_INDEX = -1,
            ID_ID,                                  //[标识ID]
            ID_NEEDPOINT = 2,                         //[领取所需积分]
            ID_ALREADYAWARDID,                        //[已领状态的奖励]
            ID_CANAWARDID,                        //[可领状态的奖励]
            ID_CANNOTAWARDID,                         //[不可领状态的奖励]
            ID_ITEMID1,                         //[物品编号_1]
            ID_ITEMCOUNT1,                            //[物品数量_1]
            ID_ITEMID2,                         //[物品编号_2]
            ID_ITEMCOUNT2,                            //[物品数量_2]
            ID_ITEMID3,                             //[物品编号_3]
            ID_ITEMCOUNT3,                        //[物品数量_3]
            ID_ITEMID4,                             //[物品编号_4]
            ID_ITEMCOUNT4,                        //[物品数量_4]
            ID_ITEMID5,                             //[物品编号_5]
            ID_ITEMCOUNT5,                        //[物品数量_5]
			ID_DROPID,                              //[掉落包ID]
			
            /// <summary>
            /// Equals 17, the exact cell count of a row, since ID_DROPID is 16.
            /// </summary>
            MAX_RECORD,                           //最大记录
        };
        /// <summary>
        /// Cell 3. CanAwardId in cell 4 and CannotAwardId in cell 5 follow it, all stored as plain
        /// ints.
        /// </summary>
        private int m_AlreadyAwardId = 0;     //[已领状态的奖励]
        public int AlreadyAwardId
        {
            get
            {
                return m_AlreadyAwardId;
            }
        }
        private int m_CanAwardId = 0;     //[可领状态的奖励]
        public int CanAwardId
        {
            get
            {
                return m_CanAwardId;
            }
        }
        private int m_CannotAwardId = 0;     //[不可领状态的奖励]
        public int CannotAwardId
        {
            get
            {
                return m_CannotAwardId;
            }
        }
        /// <summary>
        /// Cell 16, the last column.
        /// </summary>
        private int m_DropId = 0;     //[掉落包ID]
        public int DropId
        {
            get
            {
                return m_DropId;
            }
        }
        private int m_Id = 0;     //[标识ID]
        public int Id
        {
            get
            {
                return m_Id;
            }
        }
        /// <summary>
        /// Filled from cells 7, 9, 11, 13 and 15. Index i lines up with index i in m_ItemId.
        /// </summary>
        private int[] m_ItemCount = new int[5];     //[物品数量_1]
        /// <summary>
        /// Fixed at 5 to match the array length.
        /// </summary>
        public int getItemCountCount()
        {
            return 5;
        }
        /// <summary>
        /// Any idx outside 0 to 4 returns -1 instead of throwing. A stored count of -1 looks the
        /// same to the caller.
        /// </summary>
        public int GetItemCountbyIndex(int idx)
        {
            if (idx >= 0 && idx < 5)
                return m_ItemCount[idx];
            return -1;
        }
        /// <summary>
        /// Filled from cells 6, 8, 10, 12 and 14.
        /// </summary>
        private int[] m_ItemId = new int[5];     //[物品编号_1]
        public int getItemIdCount()
        {
            return 5;
        }
        /// <summary>
        /// Bounds-checked like GetItemCountbyIndex, returning -1 when idx is out of range.
        /// </summary>
        public int GetItemIdbyIndex(int idx)
        {
            if (idx >= 0 && idx < 5)
                return m_ItemId[idx];
            return -1;
        }
        /// <summary>
        /// Cell 2, parsed as an int.
        /// </summary>
        private int m_NeedPoint = 0;     //[领取所需积分]
        public int NeedPoint
        {
            get
            {
                return m_NeedPoint;
            }
        }

        //加载数据文件
        private static SerializableTable<Tab_TutorialQuestPhase> ti;
        /// <summary>
        /// Returns true or throws a TableException naming the file.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<Tab_TutorialQuestPhase>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_TutorialQuestPhase>(GetInstanceFile(), SerializableTable, _tab))
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());

            return true;
        }

        //处理数据接口
        public static Tab_TutorialQuestPhase SerializableTable(string[] valuesList, int skey)
        {
            // Rejects any row that is not exactly 17 cells long, before any cell is read.
            if (valuesList.Length != ((int)_ID.MAX_RECORD))
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",
                    GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);

            //解释并生成类
            Tab_TutorialQuestPhase tab = new Tab_TutorialQuestPhase();
            {
                tab.m_AlreadyAwardId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ALREADYAWARDID]);
                tab.m_CanAwardId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CANAWARDID]);
                tab.m_CannotAwardId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CANNOTAWARDID]);
                tab.m_DropId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DROPID]);
                tab.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
                // Each array slot reads its own numbered column, so the id and count arrays stay
                // paired by index.
                tab.m_ItemCount[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ITEMCOUNT1]);
                tab.m_ItemCount[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ITEMCOUNT2]);
                tab.m_ItemCount[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ITEMCOUNT3]);
                tab.m_ItemCount[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ITEMCOUNT4]);
                tab.m_ItemCount[4] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ITEMCOUNT5]);
                tab.m_ItemId[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ITEMID1]);
                tab.m_ItemId[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ITEMID2]);
                tab.m_ItemId[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ITEMID3]);
                tab.m_ItemId[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ITEMID4]);
                tab.m_ItemId[4] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ITEMID5]);
                tab.m_NeedPoint = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NEEDPOINT]);

            }

            return tab;
        }
    }

    ///////////////////////////////////////////////////////////////////////////////////////////////
}
