/*
 * Maps each row of the recharge-activity table to a Tab_ActivityRecharge record, whose fields are
 * private and exposed only through getters. LoadTable passes the file path, this class's
 * SerializableTable method and the caller's dictionary to TableManager.ReaderPList.
 * SerializableTable checks that a row has exactly MAX_RECORD values, then takes each value at its
 * _ID column index, converts it and stores it. Seven recharge tiers each use three adjacent
 * columns, and these are held in three parallel seven-slot arrays. Callers read the arrays through
 * index getters that return -1 outside 0..6.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    /// <summary>
    /// Marks every instance field, including the three int arrays, for .NET runtime serialization;
    /// it has no effect on how rows are parsed here.
    /// </summary>
    [Serializable]
    public class Tab_ActivityRecharge
    { 
    /// <summary>
    /// Relative table path. GetInstanceFile returns it, and LoadTable and every error message in
    /// this class use it, so changing it changes where rows are read from and what failures report.
    /// </summary>
    private const string TAB_FILE_DATA = "Table/ActivityRecharge.txt";
    
    /// <summary>获取实例数据文件</summary>
    /// <returns></returns>
    public static string GetInstanceFile() 
    {
        return TAB_FILE_DATA;
    }

    /// <summary>
    /// Each member is the zero-based position of a value in one row's string array. Position 1 has
    /// no member, so a row's second value counts toward MAX_RECORD but is not stored in any field.
    /// </summary>
    private enum _ID
    {
        INVLAID_INDEX = -1,
        ID_ID = 0,
        ID_BEGINTIME = 2,
        ID_ENDTIME = 3,
        ID_DAYCOUNT = 4,
        ID_FINALDROPPREVIEWID = 5,
        ID_FINALDROPID = 6,
        /// <summary>
        /// Tier columns repeat in groups of three from here: tier i has its recharge amount at 7 +
        /// 3i, its drop preview at 8 + 3i and its drop at 9 + 3i, so tier 2 uses 13, 14 and 15.
        /// </summary>
        ID_RECHARGENUM_0 = 7,
        ID_DROPPREVIEWID_0 = 8,
        ID_DROPID_0 = 9,
        ID_RECHARGENUM_1 = 10,
        ID_DROPPREVIEWID_1 = 11,
        ID_DROPID_1 = 12,
        ID_RECHARGENUM_2 = 13,
        ID_DROPPREVIEWID_2 = 14,
        ID_DROPID_2 = 15,
        ID_RECHARGENUM_3 = 16,
        ID_DROPPREVIEWID_3 = 17,
        ID_DROPID_3 = 18,
        ID_RECHARGENUM_4 = 19,
        ID_DROPPREVIEWID_4 = 20,
        ID_DROPID_4 = 21,
        ID_RECHARGENUM_5 = 22,
        ID_DROPPREVIEWID_5 = 23,
        ID_DROPID_5 = 24,
        ID_RECHARGENUM_6 = 25,
        ID_DROPPREVIEWID_6 = 26,
        ID_DROPID_6 = 27,
        /// <summary>
        /// One past the last index: tier 6 ends at 9 + 18 = 27, so a valid row holds exactly 28
        /// values.
        /// </summary>
        MAX_RECORD = 28
    }
    /// <summary>反序列化表格文件</summary>
    /// <param name="_tab">数据载入的列表</param>
    /// <returns>是否成功</returns>
    public static bool LoadTable(Dictionary<int, List<Tab_ActivityRecharge>> _tab)
    {
        // ReaderPList receives this class's row converter and the caller's dictionary; if it
        // reports false, the failure is raised as an exception naming the file.
        if (!TableManager.ReaderPList(GetInstanceFile(), SerializableTable, _tab) )
        { 
            throw TableException.ErrorReader("Load File{0} Fail!!!" , GetInstanceFile());
        }  
    // Reached only when ReaderPList succeeded, so LoadTable never returns false; failures surface
    // as exceptions instead.
    return true;

    }

        /// <summary>序列化反序列化方法</summary>
        /// <param name="valuesList">待序列化的数据</param>
        /// <returns>序列化后的类</returns>
        public static Tab_ActivityRecharge SerializableTable(string[] valuesList , int skey)
        {
            //表格属性小于_ID.MAX_RECORD则会抛出异常. 如果是改大原先的很好改，只要输出的CSharp中_ID.MAX_RECORD一样就行
            //如果是head改少了或者顺序变了就比较麻烦了，这属于协议表不应该动 
            //Table_bug相关表格重新推一下
            if(valuesList.Length != (int) Tab_ActivityRecharge._ID.MAX_RECORD){ 
                // The check is an inequality, so extra values fail as well as missing ones: a row
                // of 27 or 29 values throws, reporting the expected 28 and the actual count.
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",GetInstanceFile(), Tab_ActivityRecharge._ID.MAX_RECORD , valuesList.Length);
            }
            // The assignments below follow field-name order, not column order. Each reads a fixed
            // index, so their order does not matter, but an enum value that disagrees with the
            // table header loads the wrong column with no check catching it.
            Tab_ActivityRecharge targetData = new Tab_ActivityRecharge();
            targetData.m_BeginTime = TableManager.ConvertToInt32(valuesList[( int ) Tab_ActivityRecharge._ID.ID_BEGINTIME]);
            targetData.m_DayCount = TableManager.ConvertToInt32(valuesList[( int ) Tab_ActivityRecharge._ID.ID_DAYCOUNT]);
            // Array slot k holds tier k, matching the _0 to _6 suffixes, so m_DropId,
            // m_DropPreviewId and m_RechargeNum stay parallel by index.
            targetData.m_DropId[0] = TableManager.ConvertToInt32(valuesList[( int ) Tab_ActivityRecharge._ID.ID_DROPID_0]);
            targetData.m_DropId[1] = TableManager.ConvertToInt32(valuesList[( int ) Tab_ActivityRecharge._ID.ID_DROPID_1]);
            targetData.m_DropId[2] = TableManager.ConvertToInt32(valuesList[( int ) Tab_ActivityRecharge._ID.ID_DROPID_2]);
            targetData.m_DropId[3] = TableManager.ConvertToInt32(valuesList[( int ) Tab_ActivityRecharge._ID.ID_DROPID_3]);
            targetData.m_DropId[4] = TableManager.ConvertToInt32(valuesList[( int ) Tab_ActivityRecharge._ID.ID_DROPID_4]);
            targetData.m_DropId[5] = TableManager.ConvertToInt32(valuesList[( int ) Tab_ActivityRecharge._ID.ID_DROPID_5]);
            targetData.m_DropId[6] = TableManager.ConvertToInt32(valuesList[( int ) Tab_ActivityRecharge._ID.ID_DROPID_6]);
            targetData.m_DropPreviewId[0] = TableManager.ConvertToInt32(valuesList[( int ) Tab_ActivityRecharge._ID.ID_DROPPREVIEWID_0]);
            targetData.m_DropPreviewId[1] = TableManager.ConvertToInt32(valuesList[( int ) Tab_ActivityRecharge._ID.ID_DROPPREVIEWID_1]);
            targetData.m_DropPreviewId[2] = TableManager.ConvertToInt32(valuesList[( int ) Tab_ActivityRecharge._ID.ID_DROPPREVIEWID_2]);
            targetData.m_DropPreviewId[3] = TableManager.ConvertToInt32(valuesList[( int ) Tab_ActivityRecharge._ID.ID_DROPPREVIEWID_3]);
            targetData.m_DropPreviewId[4] = TableManager.ConvertToInt32(valuesList[( int ) Tab_ActivityRecharge._ID.ID_DROPPREVIEWID_4]);
            targetData.m_DropPreviewId[5] = TableManager.ConvertToInt32(valuesList[( int ) Tab_ActivityRecharge._ID.ID_DROPPREVIEWID_5]);
            targetData.m_DropPreviewId[6] = TableManager.ConvertToInt32(valuesList[( int ) Tab_ActivityRecharge._ID.ID_DROPPREVIEWID_6]);
            targetData.m_EndTime = TableManager.ConvertToInt32(valuesList[( int ) Tab_ActivityRecharge._ID.ID_ENDTIME]);
            targetData.m_FinalDropId = TableManager.ConvertToInt32(valuesList[( int ) Tab_ActivityRecharge._ID.ID_FINALDROPID]);
            targetData.m_FinalDropPreviewId = TableManager.ConvertToInt32(valuesList[( int ) Tab_ActivityRecharge._ID.ID_FINALDROPPREVIEWID]);
            targetData.m_Id = TableManager.ConvertToInt32(valuesList[( int ) Tab_ActivityRecharge._ID.ID_ID]);
            targetData.m_RechargeNum[0] = TableManager.ConvertToInt32(valuesList[( int ) Tab_ActivityRecharge._ID.ID_RECHARGENUM_0]);
            targetData.m_RechargeNum[1] = TableManager.ConvertToInt32(valuesList[( int ) Tab_ActivityRecharge._ID.ID_RECHARGENUM_1]);
            targetData.m_RechargeNum[2] = TableManager.ConvertToInt32(valuesList[( int ) Tab_ActivityRecharge._ID.ID_RECHARGENUM_2]);
            targetData.m_RechargeNum[3] = TableManager.ConvertToInt32(valuesList[( int ) Tab_ActivityRecharge._ID.ID_RECHARGENUM_3]);
            targetData.m_RechargeNum[4] = TableManager.ConvertToInt32(valuesList[( int ) Tab_ActivityRecharge._ID.ID_RECHARGENUM_4]);
            targetData.m_RechargeNum[5] = TableManager.ConvertToInt32(valuesList[( int ) Tab_ActivityRecharge._ID.ID_RECHARGENUM_5]);
            targetData.m_RechargeNum[6] = TableManager.ConvertToInt32(valuesList[( int ) Tab_ActivityRecharge._ID.ID_RECHARGENUM_6]);
            return targetData;              
        }
        /// <summary>活动开始时间</summary>
        private int m_BeginTime; 
        /// <summary>活动开始时间</summary>
        public int BeginTime 
        { 
            get{return m_BeginTime;}
        }
        /// <summary>活动持续天数</summary>
        private int m_DayCount; 
        /// <summary>活动持续天数</summary>
        public int DayCount 
        { 
            get{return m_DayCount;}
        }
        /// <summary>0档对应掉落</summary>
        private int[] m_DropId = new int[7];
        /// <summary>
        /// Returns the fixed size of m_DropId. The value 7 is written separately from the array
        /// length and from the bound in GetDropIdbyIndex, so all three must change together.
        /// </summary>
        public int getDropIdCount(){
            return 7;
        }
        /// <summary>根据下标取相应0档对应掉落，-1表示非法</summary> 
        public int GetDropIdbyIndex( int idx ){ 
            // Any index outside 0..6 yields -1 instead of throwing. GetDropIdbyIndex(7) and
            // GetDropIdbyIndex(-1) both return -1, which a caller cannot tell apart from a stored
            // drop id of -1.
            if(idx >= 0 && idx < 7)
                return m_DropId[idx]; 
            else 
                return -1; 
        }
        /// <summary>0档对应掉落预览</summary>
        private int[] m_DropPreviewId = new int[7];
        public int getDropPreviewIdCount(){
            return 7;
        }
        /// <summary>根据下标取相应0档对应掉落预览，-1表示非法</summary> 
        public int GetDropPreviewIdbyIndex( int idx ){ 
            // Uses the same 0..6 guard as GetDropIdbyIndex; slot k here belongs to the same tier
            // as drop slot k.
            if(idx >= 0 && idx < 7)
                return m_DropPreviewId[idx]; 
            else 
                return -1; 
        }
        /// <summary>活动结束时间</summary>
        private int m_EndTime; 
        /// <summary>活动结束时间</summary>
        public int EndTime 
        { 
            get{return m_EndTime;}
        }
        /// <summary>最终福利掉落id</summary>
        private int m_FinalDropId; 
        /// <summary>最终福利掉落id</summary>
        public int FinalDropId 
        { 
            get{return m_FinalDropId;}
        }
        /// <summary>最终福利掉落预览ID</summary>
        private int m_FinalDropPreviewId; 
        /// <summary>最终福利掉落预览ID</summary>
        public int FinalDropPreviewId 
        { 
            get{return m_FinalDropPreviewId;}
        }
        /// <summary>活动id</summary>
        private int m_Id; 
        /// <summary>活动id</summary>
        public int Id 
        { 
            get{return m_Id;}
        }
        /// <summary>档次，carry_num配值方法为0,x1,T从左至右表示第几个封档金额</summary>
        private int[] m_RechargeNum = new int[7];
        public int getRechargeNumCount(){
            return 7;
        }
        /// <summary>根据下标取相应档次，carry_num配值方法为0,x1,T从左至右表示第几个封档金额，-1表示非法</summary> 
        public int GetRechargeNumbyIndex( int idx ){ 
            // Guarded like the other tier getters, so a loop from 0 to getRechargeNumCount() - 1
            // reads tiers 0 to 6 with the matching drop and preview ids at the same index.
            if(idx >= 0 && idx < 7)
                return m_RechargeNum[idx]; 
            else 
                return -1; 
        }
}
}
