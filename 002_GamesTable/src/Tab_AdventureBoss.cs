/*
 * Builds one Tab_AdventureBoss record per row of the adventure-boss table. Each record holds a
 * boss's battle ids and levels, reward previews, display resources and three 3D positions.
 * LoadTable passes the file path, SerializableTable and the caller's dictionary to
 * TableManager.ReaderPList, and throws a TableException if that call returns false.
 * SerializableTable requires exactly 35 values per row: it converts positions with ConvertToSingle
 * and ids and levels with ConvertToInt32, and copies the description, icon and talk text
 * unchanged. Repeated columns are packed into fixed arrays of six battle ids, six levels and four
 * previews, each read through a getter that returns -1 for an out-of-range index.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    /// <summary>
    /// Marks the class for .NET runtime serialization, including the float position fields and the
    /// three int arrays.
    /// </summary>
    [Serializable]
    public class Tab_AdventureBoss
    { 
    /// <summary>
    /// Relative path returned by GetInstanceFile; loading and every error message use it.
    /// </summary>
    private const string TAB_FILE_DATA = "Table/AdventureBoss.txt";
    
    /// <summary>获取实例数据文件</summary>
    /// <returns></returns>
    public static string GetInstanceFile() 
    {
        return TAB_FILE_DATA;
    }

    /// <summary>
    /// Each member names a zero-based position in one row. Position 1 has no member, so a row's
    /// second value counts toward MAX_RECORD but is not stored.
    /// </summary>
    private enum _ID
    {
        INVLAID_INDEX = -1,
        ID_ID = 0,
        /// <summary>
        /// The four reward-preview columns sit together at 2 to 5 and map to m_DropPreview slots 0
        /// to 3.
        /// </summary>
        ID_DROPPREVIEW_0 = 2,
        ID_DROPPREVIEW_1 = 3,
        ID_DROPPREVIEW_2 = 4,
        ID_DROPPREVIEW_3 = 5,
        ID_BOSSTALK = 6,
        ID_BOSSDESC = 7,
        ID_BOSSPREFAB = 8,
        ID_BOSSNAME = 9,
        ID_BOSSANIM = 10,
        ID_BOSSSOUND = 11,
        /// <summary>
        /// Battle ids and boss levels alternate from here: stage i has its battle id at 12 + 2i and
        /// its level at 13 + 2i, so stage 5 uses 22 and 23.
        /// </summary>
        ID_BATTLEID_0 = 12,
        ID_BOSSLEVEL_0 = 13,
        ID_BATTLEID_1 = 14,
        ID_BOSSLEVEL_1 = 15,
        ID_BATTLEID_2 = 16,
        ID_BOSSLEVEL_2 = 17,
        ID_BATTLEID_3 = 18,
        ID_BOSSLEVEL_3 = 19,
        ID_BATTLEID_4 = 20,
        ID_BOSSLEVEL_4 = 21,
        ID_BATTLEID_5 = 22,
        ID_BOSSLEVEL_5 = 23,
        /// <summary>
        /// Three positions follow, each as X, Y and Z: story at 24 to 26, soul at 27 to 29 and
        /// awaken at 30 to 32.
        /// </summary>
        ID_STORYPOSX = 24,
        ID_STORYPOSY = 25,
        ID_STORYPOSZ = 26,
        ID_SOULPOSX = 27,
        ID_SOULPOSY = 28,
        ID_SOULPOSZ = 29,
        ID_AWAKENPOSX = 30,
        ID_AWAKENPOSY = 31,
        ID_AWAKENPOSZ = 32,
        ID_BOSSICON = 33,
        ID_MONTH = 34,
        /// <summary>
        /// One past Month at 34, so a row must hold exactly 35 values.
        /// </summary>
        MAX_RECORD = 35
    }
    /// <summary>反序列化表格文件</summary>
    /// <param name="_tab">数据载入的列表</param>
    /// <returns>是否成功</returns>
    public static bool LoadTable(Dictionary<int, List<Tab_AdventureBoss>> _tab)
    {
        // ReaderPList is given this class's SerializableTable as the row converter; a false result
        // is raised as an exception naming the file.
        if (!TableManager.ReaderPList(GetInstanceFile(), SerializableTable, _tab) )
        { 
            throw TableException.ErrorReader("Load File{0} Fail!!!" , GetInstanceFile());
        }  
    // Reached only after success, so LoadTable never returns false.
    return true;

    }

        /// <summary>序列化反序列化方法</summary>
        /// <param name="valuesList">待序列化的数据</param>
        /// <returns>序列化后的类</returns>
        public static Tab_AdventureBoss SerializableTable(string[] valuesList , int skey)
        {
            //表格属性小于_ID.MAX_RECORD则会抛出异常. 如果是改大原先的很好改，只要输出的CSharp中_ID.MAX_RECORD一样就行
            //如果是head改少了或者顺序变了就比较麻烦了，这属于协议表不应该动 
            //Table_bug相关表格重新推一下
            if(valuesList.Length != (int) Tab_AdventureBoss._ID.MAX_RECORD){ 
                // The check is an inequality, so a row of 36 values fails just as a row of 34
                // does, and the message reports 35 against the actual count.
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",GetInstanceFile(), Tab_AdventureBoss._ID.MAX_RECORD , valuesList.Length);
            }
            Tab_AdventureBoss targetData = new Tab_AdventureBoss();
            // Position columns are parsed as float through ConvertToSingle; every other numeric
            // column in this class uses ConvertToInt32.
            targetData.m_AwakenPosX = TableManager.ConvertToSingle(valuesList[( int ) Tab_AdventureBoss._ID.ID_AWAKENPOSX]);
            targetData.m_AwakenPosY = TableManager.ConvertToSingle(valuesList[( int ) Tab_AdventureBoss._ID.ID_AWAKENPOSY]);
            targetData.m_AwakenPosZ = TableManager.ConvertToSingle(valuesList[( int ) Tab_AdventureBoss._ID.ID_AWAKENPOSZ]);
            // Slot i of m_BattleId and slot i of m_BossLevel come from the same stage pair of
            // columns, so the two arrays stay parallel by index.
            targetData.m_BattleId[0] = TableManager.ConvertToInt32(valuesList[( int ) Tab_AdventureBoss._ID.ID_BATTLEID_0]);
            targetData.m_BattleId[1] = TableManager.ConvertToInt32(valuesList[( int ) Tab_AdventureBoss._ID.ID_BATTLEID_1]);
            targetData.m_BattleId[2] = TableManager.ConvertToInt32(valuesList[( int ) Tab_AdventureBoss._ID.ID_BATTLEID_2]);
            targetData.m_BattleId[3] = TableManager.ConvertToInt32(valuesList[( int ) Tab_AdventureBoss._ID.ID_BATTLEID_3]);
            targetData.m_BattleId[4] = TableManager.ConvertToInt32(valuesList[( int ) Tab_AdventureBoss._ID.ID_BATTLEID_4]);
            targetData.m_BattleId[5] = TableManager.ConvertToInt32(valuesList[( int ) Tab_AdventureBoss._ID.ID_BATTLEID_5]);
            targetData.m_BossAnim = TableManager.ConvertToInt32(valuesList[( int ) Tab_AdventureBoss._ID.ID_BOSSANIM]);
            // BossDesc, BossIcon and BossTalk keep the row text as it is, while BossName,
            // BossPrefab, BossSound and BossAnim are converted to int.
            targetData.m_BossDesc = valuesList[( int ) Tab_AdventureBoss._ID.ID_BOSSDESC];
            targetData.m_BossIcon = valuesList[( int ) Tab_AdventureBoss._ID.ID_BOSSICON];
            targetData.m_BossLevel[0] = TableManager.ConvertToInt32(valuesList[( int ) Tab_AdventureBoss._ID.ID_BOSSLEVEL_0]);
            targetData.m_BossLevel[1] = TableManager.ConvertToInt32(valuesList[( int ) Tab_AdventureBoss._ID.ID_BOSSLEVEL_1]);
            targetData.m_BossLevel[2] = TableManager.ConvertToInt32(valuesList[( int ) Tab_AdventureBoss._ID.ID_BOSSLEVEL_2]);
            targetData.m_BossLevel[3] = TableManager.ConvertToInt32(valuesList[( int ) Tab_AdventureBoss._ID.ID_BOSSLEVEL_3]);
            targetData.m_BossLevel[4] = TableManager.ConvertToInt32(valuesList[( int ) Tab_AdventureBoss._ID.ID_BOSSLEVEL_4]);
            targetData.m_BossLevel[5] = TableManager.ConvertToInt32(valuesList[( int ) Tab_AdventureBoss._ID.ID_BOSSLEVEL_5]);
            targetData.m_BossName = TableManager.ConvertToInt32(valuesList[( int ) Tab_AdventureBoss._ID.ID_BOSSNAME]);
            targetData.m_BossPrefab = TableManager.ConvertToInt32(valuesList[( int ) Tab_AdventureBoss._ID.ID_BOSSPREFAB]);
            targetData.m_BossSound = TableManager.ConvertToInt32(valuesList[( int ) Tab_AdventureBoss._ID.ID_BOSSSOUND]);
            targetData.m_BossTalk = valuesList[( int ) Tab_AdventureBoss._ID.ID_BOSSTALK];
            // Preview slots 0 to 3 take columns 2 to 5 in order.
            targetData.m_DropPreview[0] = TableManager.ConvertToInt32(valuesList[( int ) Tab_AdventureBoss._ID.ID_DROPPREVIEW_0]);
            targetData.m_DropPreview[1] = TableManager.ConvertToInt32(valuesList[( int ) Tab_AdventureBoss._ID.ID_DROPPREVIEW_1]);
            targetData.m_DropPreview[2] = TableManager.ConvertToInt32(valuesList[( int ) Tab_AdventureBoss._ID.ID_DROPPREVIEW_2]);
            targetData.m_DropPreview[3] = TableManager.ConvertToInt32(valuesList[( int ) Tab_AdventureBoss._ID.ID_DROPPREVIEW_3]);
            // Fields are assigned in name order rather than column order. Each line reads a fixed
            // enum index, so the order of these lines does not matter.
            targetData.m_Id = TableManager.ConvertToInt32(valuesList[( int ) Tab_AdventureBoss._ID.ID_ID]);
            targetData.m_Month = TableManager.ConvertToInt32(valuesList[( int ) Tab_AdventureBoss._ID.ID_MONTH]);
            targetData.m_SoulPosX = TableManager.ConvertToSingle(valuesList[( int ) Tab_AdventureBoss._ID.ID_SOULPOSX]);
            targetData.m_SoulPosY = TableManager.ConvertToSingle(valuesList[( int ) Tab_AdventureBoss._ID.ID_SOULPOSY]);
            targetData.m_SoulPosZ = TableManager.ConvertToSingle(valuesList[( int ) Tab_AdventureBoss._ID.ID_SOULPOSZ]);
            targetData.m_StoryPosX = TableManager.ConvertToSingle(valuesList[( int ) Tab_AdventureBoss._ID.ID_STORYPOSX]);
            targetData.m_StoryPosY = TableManager.ConvertToSingle(valuesList[( int ) Tab_AdventureBoss._ID.ID_STORYPOSY]);
            targetData.m_StoryPosZ = TableManager.ConvertToSingle(valuesList[( int ) Tab_AdventureBoss._ID.ID_STORYPOSZ]);
            return targetData;              
        }
        /// <summary>boss觉醒场景生成点</summary>
        private float m_AwakenPosX; 
        /// <summary>boss觉醒场景生成点</summary>
        public float AwakenPosX 
        { 
            get{return m_AwakenPosX;}
        }
        /// <summary>boss觉醒场景生成点</summary>
        private float m_AwakenPosY; 
        /// <summary>boss觉醒场景生成点</summary>
        public float AwakenPosY 
        { 
            get{return m_AwakenPosY;}
        }
        /// <summary>boss觉醒场景生成点</summary>
        private float m_AwakenPosZ; 
        /// <summary>boss觉醒场景生成点</summary>
        public float AwakenPosZ 
        { 
            get{return m_AwakenPosZ;}
        }
        /// <summary>BATTLEID1</summary>
        private int[] m_BattleId = new int[6];
        /// <summary>
        /// Returns 6. This value is written separately from the array size and from the bound in
        /// GetBattleIdbyIndex, so all three must stay equal.
        /// </summary>
        public int getBattleIdCount(){
            return 6;
        }
        /// <summary>根据下标取相应BATTLEID1，-1表示非法</summary> 
        public int GetBattleIdbyIndex( int idx ){ 
            // Out-of-range indexes return -1 instead of throwing: GetBattleIdbyIndex(6) gives -1,
            // which is the same value a stored battle id of -1 would give.
            if(idx >= 0 && idx < 6)
                return m_BattleId[idx]; 
            else 
                return -1; 
        }
        /// <summary>BOSS动画</summary>
        private int m_BossAnim; 
        /// <summary>BOSS动画</summary>
        public int BossAnim 
        { 
            get{return m_BossAnim;}
        }
        /// <summary>boss技能简介</summary>
        private string m_BossDesc; 
        /// <summary>boss技能简介</summary>
        public string BossDesc 
        { 
            get{return m_BossDesc;}
        }
        /// <summary>Boss图标</summary>
        private string m_BossIcon; 
        /// <summary>Boss图标</summary>
        public string BossIcon 
        { 
            get{return m_BossIcon;}
        }
        /// <summary>等级</summary>
        private int[] m_BossLevel = new int[6];
        /// <summary>
        /// Has the same fixed size as the battle id array, so both arrays can be walked with one
        /// index from 0 to 5.
        /// </summary>
        public int getBossLevelCount(){
            return 6;
        }
        /// <summary>根据下标取相应等级，-1表示非法</summary> 
        public int GetBossLevelbyIndex( int idx ){ 
            // Returns -1 for indexes outside 0..5, with the same guard as GetBattleIdbyIndex.
            if(idx >= 0 && idx < 6)
                return m_BossLevel[idx]; 
            else 
                return -1; 
        }
        /// <summary>boss名字</summary>
        private int m_BossName; 
        /// <summary>boss名字</summary>
        public int BossName 
        { 
            get{return m_BossName;}
        }
        /// <summary>Boss预制</summary>
        private int m_BossPrefab; 
        /// <summary>Boss预制</summary>
        public int BossPrefab 
        { 
            get{return m_BossPrefab;}
        }
        /// <summary>BOSS音效</summary>
        private int m_BossSound; 
        /// <summary>BOSS音效</summary>
        public int BossSound 
        { 
            get{return m_BossSound;}
        }
        /// <summary>BOSS喊话</summary>
        private string m_BossTalk; 
        /// <summary>BOSS喊话</summary>
        public string BossTalk 
        { 
            get{return m_BossTalk;}
        }
        /// <summary>奖励预览</summary>
        private int[] m_DropPreview = new int[4];
        /// <summary>
        /// Returns 4, which matches the array size and the bound in GetDropPreviewbyIndex; these
        /// three values must change together.
        /// </summary>
        public int getDropPreviewCount(){
            return 4;
        }
        /// <summary>根据下标取相应奖励预览，-1表示非法</summary> 
        public int GetDropPreviewbyIndex( int idx ){ 
            // An index of 4 or more, or below 0, returns -1.
            if(idx >= 0 && idx < 4)
                return m_DropPreview[idx]; 
            else 
                return -1; 
        }
        /// <summary>id</summary>
        private int m_Id; 
        /// <summary>id</summary>
        public int Id 
        { 
            get{return m_Id;}
        }
        /// <summary>月份</summary>
        private int m_Month; 
        /// <summary>月份</summary>
        public int Month 
        { 
            get{return m_Month;}
        }
        /// <summary>boss出生站立pos</summary>
        private float m_SoulPosX; 
        /// <summary>boss出生站立pos</summary>
        public float SoulPosX 
        { 
            // Soul, story and awaken positions are kept as separate X, Y and Z floats; no vector
            // type is built from them here.
            get{return m_SoulPosX;}
        }
        /// <summary>boss出生站立pos</summary>
        private float m_SoulPosY; 
        /// <summary>boss出生站立pos</summary>
        public float SoulPosY 
        { 
            get{return m_SoulPosY;}
        }
        /// <summary>boss出生站立pos</summary>
        private float m_SoulPosZ; 
        /// <summary>boss出生站立pos</summary>
        public float SoulPosZ 
        { 
            get{return m_SoulPosZ;}
        }
        /// <summary>boss剧情场景生成点</summary>
        private float m_StoryPosX; 
        /// <summary>boss剧情场景生成点</summary>
        public float StoryPosX 
        { 
            get{return m_StoryPosX;}
        }
        /// <summary>boss剧情场景生成点</summary>
        private float m_StoryPosY; 
        /// <summary>boss剧情场景生成点</summary>
        public float StoryPosY 
        { 
            get{return m_StoryPosY;}
        }
        /// <summary>boss剧情场景生成点</summary>
        private float m_StoryPosZ; 
        /// <summary>boss剧情场景生成点</summary>
        public float StoryPosZ 
        { 
            get{return m_StoryPosZ;}
        }
}
}
