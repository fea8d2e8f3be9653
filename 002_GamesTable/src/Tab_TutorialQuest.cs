/*
 * Turns each row of the tutorial quest table file into a read-only record. Repeated column groups
 * are gathered into fixed arrays: three award slots and four completion parameters. LoadTable
 * passes the file path, SerializableTable as the row parser and the caller's dictionary to
 * TableManager.ReaderPList, and throws on a failed read. SerializableTable requires exactly
 * MAX_RECORD cells and copies each cell by its _ID index. The Get...byIndex methods then expose
 * the arrays with a bounds check.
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
    public class Tab_TutorialQuest
    {
        private const string TAB_FILE_DATA = "Table/TutorialQuest.txt";
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        //记录属性
        private enum _ID
        {
            /// <summary>
            /// ID_ID is 0, and ID_SHOWSORT is pinned to 2, so cell 1 is skipped but counted. Each
            /// award slot k, counted from 0, takes three adjacent cells: type at 17+3k, id at 18+3k
            /// and count at 19+3k. For example, slot 1 reads type from cell 20, id from 21 and
            /// count from 22.
            /// </summary>
            INVLAID_INDEX = -1,
            ID_ID,                                  //[标识ID]
            ID_SHOWSORT = 2,                           //[日常类型]
            ID_CLASSID,                           //[任务类型]
            ID_QUESTTYPE,                           //[任务类型]
            ID_NAME,                          //[名称]
            ID_DICID,                                  //[字典ID]
            ID_DIRECTCOUNT,                             //[任务直接完成需要消耗礼金数量]
            ID_REQUIRELEVEL,                           //[需求等级]
            ID_REQUIRESTORYLINE,                       //[前置主线等级条件]
            ID_REQUIREPREQUEST,                           //[前置任务]
            ID_REQUIREPREBRANCHQUEST,                       //[前置支线需求任务]
            /// <summary>
            /// The four parameters occupy cells 12 to 15 and fill m_NeedParam[0] to [3] in that
            /// order.
            /// </summary>
            ID_NEEDPARAM1,                           //[完成条件参数_1]
            ID_NEEDPARAM2,                           //[完成条件参数_2]
            ID_NEEDPARAM3,                           //[完成条件参数_3]
            ID_NEEDPARAM4,                           //[完成条件参数_4]
            ID_STRINGPARAM,                           //[完成条件参数_(string)_1]
            ID_AWARDTYPE1,                        //[奖励方式_1]
            ID_AWARDID1,                            //[奖励物品或武将ID_1]
            ID_AWARDCOUNT1,                           //[奖励数量_1]
            ID_AWARDTYPE2,                        //[奖励方式_2]
            ID_AWARDID2,                            //[奖励物品或武将ID_2]
            ID_AWARDCOUNT2,                           //[奖励数量_2]
            ID_AWARDTYPE3,                        //[奖励方式_3]
            ID_AWARDID3,                            //[奖励物品或武将ID_3]
            ID_AWARDCOUNT3,                           //[奖励数量_3]
			ID_DROPID,                              //[掉落包ID]
			ID_SHOWUINAME,                          //[对应GUI控件名]
            ID_MOVENPC,                         //[移动时寻找Npc]
            ID_MOVENPC_LUOYANG,                         //[移动时寻找Npc]
            ID_TUTORIALGROUP,                         //[对应的新手教学组Id]
            ID_GAINID,                         //[任务获得方式]

            /// <summary>
            /// Equals 32, the exact cell count a row must have, since ID_GAINID is 31.
            /// </summary>
            MAX_RECORD,                           //最大记录
        };
        /// <summary>
        /// Holds the third cell of each award slot, from cells 19, 22 and 25. The file interleaves
        /// the slots, while storage here is split per attribute, so index i in this array lines up
        /// with index i in m_AwardId and m_AwardType.
        /// </summary>
        private int[] m_AwardCount = new int[3];     //[奖励数量_1]
        /// <summary>
        /// Fixed at 3 to match the array length. Looping from 0 to this value minus 1 stays inside
        /// the range GetAwardCountbyIndex accepts.
        /// </summary>
        public int getAwardCountCount()
        {
            return 3;
        }
        /// <summary>
        /// Any idx outside 0 to 2 returns -1 instead of throwing. A cell that held -1 also returns
        /// -1, so check the index against the count first when the two cases must be told apart.
        /// </summary>
        public int GetAwardCountbyIndex(int idx)
        {
            if (idx >= 0 && idx < 3)
                return m_AwardCount[idx];
            return -1;
        }
        /// <summary>
        /// Filled from cells 18, 21 and 24.
        /// </summary>
        private int[] m_AwardId = new int[3];     //[奖励物品或武将ID_1]
        public int getAwardIdCount()
        {
            return 3;
        }
        /// <summary>
        /// Same bounds rule as GetAwardCountbyIndex: -1 is returned for any idx outside 0 to 2.
        /// </summary>
        public int GetAwardIdbyIndex(int idx)
        {
            if (idx >= 0 && idx < 3)
                return m_AwardId[idx];
            return -1;
        }
        /// <summary>
        /// Filled from cells 17, 20 and 23, the first cell of each award slot.
        /// </summary>
        private int[] m_AwardType = new int[3];     //[奖励方式_1]
        public int getAwardTypeCount()
        {
            return 3;
        }
        /// <summary>
        /// Bounds-checked like the other award getters, returning -1 when idx is out of range.
        /// </summary>
        public int GetAwardTypebyIndex(int idx)
        {
            if (idx >= 0 && idx < 3)
                return m_AwardType[idx];
            return -1;
        }
        /// <summary>
        /// Cell 3. QuestType in cell 4 is a separate int.
        /// </summary>
        private int m_ClassId = 0;     //[任务类型]
        public int ClassId
        {
            get
            {
                return m_ClassId;
            }
        }
        private int m_DicId = 0;     //[字典ID]
        public int DicId
        {
            get
            {
                return m_DicId;
            }
        }
        /// <summary>
        /// Cell 7, parsed as an int.
        /// </summary>
        private int m_DirectCount = 0;     //[任务直接完成需要消耗礼金数量/铜钱]
        public int DirectCount
        {
            get
            {
                return m_DirectCount;
            }
        }
        /// <summary>
        /// Cell 26, read right after the last award slot.
        /// </summary>
        private int m_DropId = 0;     //[掉落包ID]
        public int DropId
        {
            get
            {
                return m_DropId;
            }
        }
        /// <summary>
        /// Cell 31, the last column in the row.
        /// </summary>
        private int m_GainId = 0;
        public int GainId
        {
            get { return m_GainId; }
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
        /// Cell 28. MoveNpcLuoYang in cell 29 is read separately.
        /// </summary>
        private int m_MoveNpc = 0;     //[移动时寻找Npc]
        public int MoveNpc
        {
            get
            {
                return m_MoveNpc;
            }
        }
        private int m_MoveNpcLuoYang = 0;     //[移动时寻找Npc]
        public int MoveNpcLuoYang
        {
            get
            {
                return m_MoveNpcLuoYang;
            }
        }
        /// <summary>
        /// Cell 5, kept as the raw string.
        /// </summary>
        private string m_Name = default(string);     //[名称]
        public string Name
        {
            get
            {
                return m_Name;
            }
        }
        /// <summary>
        /// Four slots filled from cells 12 to 15. Unlike the award arrays, these cells are
        /// adjacent.
        /// </summary>
        private int[] m_NeedParam = new int[4];     //[完成条件参数_1]
        public int getNeedParamCount()
        {
            return 4;
        }
        /// <summary>
        /// Any idx outside 0 to 3 returns -1, which cannot be told apart from a parameter that is
        /// -1 itself.
        /// </summary>
        public int GetNeedParambyIndex(int idx)
        {
            if (idx >= 0 && idx < 4)
                return m_NeedParam[idx];
            return -1;
        }
        private int m_QuestType = 0;     //[任务类型]
        public int QuestType
        {
            get
            {
                return m_QuestType;
            }
        }
        /// <summary>
        /// Cell 8, parsed as an int.
        /// </summary>
        private int m_RequireLevel = 0;     //[需求等级]
        public int RequireLevel
        {
            get
            {
                return m_RequireLevel;
            }
        }
        /// <summary>
        /// Cell 11. RequirePreQuest in cell 10 and RequireStoryLine in cell 9 sit before it.
        /// </summary>
        private int m_RequirePreBranchQuest = 0;     //[前置支线需求任务]
        public int RequirePreBranchQuest
        {
            get
            {
                return m_RequirePreBranchQuest;
            }
        }
        private int m_RequirePreQuest = 0;     //[前置任务]
        public int RequirePreQuest
        {
            get
            {
                return m_RequirePreQuest;
            }
        }
        private int m_RequireStoryLine = 0;     //[前置主线等级条件]
        public int RequireStoryLine
        {
            get
            {
                return m_RequireStoryLine;
            }
        }
        private int m_ShowSort = 0;     //[日常类型]
        public int ShowSort
        {
            get
            {
                return m_ShowSort;
            }
        }
        /// <summary>
        /// Cell 27, kept as the raw string.
        /// </summary>
        private string m_ShowUIName = default(string);     //[对应GUI控件名]
        public string ShowUIName
        {
            get
            {
                return m_ShowUIName;
            }
        }
        /// <summary>
        /// Cell 16, the only string among the completion parameters. It is stored outside the
        /// m_NeedParam array.
        /// </summary>
        private string m_StringParam = default(string);     //[完成条件参数_(string)_1]
        public string StringParam
        {
            get
            {
                return m_StringParam;
            }
        }
        /// <summary>
        /// Cell 30, parsed as an int.
        /// </summary>
        private int m_TutorialGroup = 0;     //[对应的新手教学组Id]
        public int TutorialGroup
        {
            get
            {
                return m_TutorialGroup;
            }
        }

        //加载数据文件
        private static SerializableTable<Tab_TutorialQuest> th;
        /// <summary>
        /// Returns true or throws a TableException naming the file. It never returns false.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<Tab_TutorialQuest>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_TutorialQuest>(GetInstanceFile(), SerializableTable, _tab))
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());

            return true;
        }

        //处理数据接口
        public static Tab_TutorialQuest SerializableTable(string[] valuesList, int skey)
        {
            // Rejects any row that is not exactly 32 cells long. This keeps every index up to 31
            // below in range.
            if (valuesList.Length != ((int)_ID.MAX_RECORD))
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",
                    GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);

            //解释并生成类
            Tab_TutorialQuest tab = new Tab_TutorialQuest();
            {
                // Slot i of each array is filled from that slot's own numbered column. The three
                // award arrays therefore stay aligned by slot even though the file interleaves
                // them.
                tab.m_AwardCount[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_AWARDCOUNT1]);
                tab.m_AwardCount[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_AWARDCOUNT2]);
                tab.m_AwardCount[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_AWARDCOUNT3]);
                tab.m_AwardId[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_AWARDID1]);
                tab.m_AwardId[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_AWARDID2]);
                tab.m_AwardId[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_AWARDID3]);
                tab.m_AwardType[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_AWARDTYPE1]);
                tab.m_AwardType[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_AWARDTYPE2]);
                tab.m_AwardType[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_AWARDTYPE3]);
                tab.m_ClassId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CLASSID]);
                tab.m_DicId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DICID]);
                tab.m_DirectCount = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DIRECTCOUNT]);
                tab.m_DropId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DROPID]);
                tab.m_GainId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_GAINID]);
                tab.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
                tab.m_MoveNpc = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MOVENPC]);
                tab.m_MoveNpcLuoYang = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MOVENPC_LUOYANG]);
                tab.m_Name = valuesList[(int)_ID.ID_NAME];
                // These four lines are the only writers of m_NeedParam. Each copies one parameter
                // cell into its array slot.
                tab.m_NeedParam[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NEEDPARAM1]);
                tab.m_NeedParam[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NEEDPARAM2]);
                tab.m_NeedParam[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NEEDPARAM3]);
                tab.m_NeedParam[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NEEDPARAM4]);
                tab.m_QuestType = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_QUESTTYPE]);
                tab.m_RequireLevel = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_REQUIRELEVEL]);
                tab.m_RequirePreBranchQuest = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_REQUIREPREBRANCHQUEST]);
                tab.m_RequirePreQuest = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_REQUIREPREQUEST]);
                tab.m_RequireStoryLine = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_REQUIRESTORYLINE]);
                tab.m_ShowSort = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SHOWSORT]);
                tab.m_ShowUIName = valuesList[(int)_ID.ID_SHOWUINAME];
                tab.m_StringParam = valuesList[(int)_ID.ID_STRINGPARAM];
                tab.m_TutorialGroup = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TUTORIALGROUP]);	

            }

            return tab;
        }
    }

    ///////////////////////////////////////////////////////////////////////////////////////////////
}
