namespace Games.Table
{
    /// <summary>
    /// One record per row of Table/CircleQuest.txt: a bounty quest's class, level, rarity, unlock
    /// parameters, three reward slots, completion range, drop, extra item and cost.
    /// </summary>
    [System.Serializable()]
    public class Tab_CircleQuest
    {
        private static SerializableTable<Tab_CircleQuest> _ins;
        
    private const string TAB_FILE_DATA = "Table/CircleQuest.txt";
        #region Fields

        #endregion

        #region Field Properties
		///<summary>
		/// 章节奖励数量
		///</summary>
        public int getAwardCountCount() { return 3; }
        /// <summary>
        /// Any index outside 0..2 returns -1, so a stored -1 cannot be told apart from an
        /// out-of-range request.
        /// </summary>
        public int GetAwardCountbyIndex(int idx) { if (idx >= 0 && idx < 3) return m_AwardCount[idx]; return -1; }
		/// <summary>
		/// Slot i comes from column AWARDCOUNT(i+1). It lines up with m_AwardId and m_AwardType at
		/// the same index to describe one reward.
		/// </summary>
		private int[] m_AwardCount = new int[3];
		///<summary>
		/// 章节奖励ID
		///</summary>
        public int getAwardIdCount() { return 3; }
        /// <summary>
        /// Any index outside 0..2 returns -1.
        /// </summary>
        public int GetAwardIdbyIndex(int idx) { if (idx >= 0 && idx < 3) return m_AwardId[idx]; return -1; }
		private int[] m_AwardId = new int[3];
		///<summary>
		/// 悬赏项完成度上限（百分数）
		///</summary>
        public int AwardPointMax { get { return m_AwardPointMax; } } 
		private int m_AwardPointMax;
		///<summary>
		/// 悬赏项完成度下限（百分数）
		///</summary>
        public int AwardPointMin { get { return m_AwardPointMin; } } 
		private int m_AwardPointMin;
		///<summary>
		/// 章节奖励类型
		///</summary>
        public int getAwardTypeCount() { return 3; }
        /// <summary>
        /// Any index outside 0..2 returns -1.
        /// </summary>
        public int GetAwardTypebyIndex(int idx) { if (idx >= 0 && idx < 3) return m_AwardType[idx]; return -1; }
		private int[] m_AwardType = new int[3];
		///<summary>
		/// 悬赏大厅背景图
		///</summary>
        public string BgPic { get { return m_BgPic; } } 
		private string m_BgPic;
		///<summary>
		/// 悬赏分类ID
		///</summary>
        public int ClassId { get { return m_ClassId; } } 
		private int m_ClassId;
		///<summary>
		/// 完成花费 游戏币
		///</summary>
        public int CompleteCost { get { return m_CompleteCost; } } 
		private int m_CompleteCost;
		///<summary>
		/// 悬赏图鉴界面描述表
		///</summary>
        public int DicId { get { return m_DicId; } } 
		private int m_DicId;
		///<summary>
		/// 悬赏项完成掉落 掉落表id
		///</summary>
        public int DropId { get { return m_DropId; } } 
		private int m_DropId;
		///<summary>
		/// 额外物品数量
		///</summary>
        public int ExtraItemCount { get { return m_ExtraItemCount; } } 
		private int m_ExtraItemCount;
		///<summary>
		/// 额外物品Id
		///</summary>
        public int ExtraItemId { get { return m_ExtraItemId; } } 
		private int m_ExtraItemId;
		///<summary>
		/// 悬赏获得方式
		///</summary>
        public int GainId { get { return m_GainId; } } 
		private int m_GainId;
		///<summary>
		/// id
		///</summary>
        public int Id { get { return m_Id; } } 
		private int m_Id;
		///<summary>
		/// 悬赏难度等级
		///</summary>
        public int Level { get { return m_Level; } } 
		private int m_Level;
		///<summary>
		/// 悬赏简称
		///</summary>
        public string Name { get { return m_Name; } } 
		private string m_Name;
		///<summary>
		/// 开启参数
		///</summary>
        public int getNeedParamCount() { return 4; }
        /// <summary>
        /// Any index outside 0..3 returns -1, which is indistinguishable from a stored -1.
        /// </summary>
        public int GetNeedParambyIndex(int idx) { if (idx >= 0 && idx < 4) return m_NeedParam[idx]; return -1; }
		/// <summary>
		/// Replaced on load by NEEDPARAM1 to NEEDPARAM4, which go into slots 0 to 3.
		/// </summary>
		private int[] m_NeedParam = new int[4];
		///<summary>
		/// 悬赏稀有度
		///</summary>
        public int Rare { get { return m_Rare; } } 
		private int m_Rare;
		///<summary>
		/// 关联悬赏ID
		///</summary>
        public int ShareQuest { get { return m_ShareQuest; } } 
		private int m_ShareQuest;
		///<summary>
		/// 特殊参数
		///</summary>
        public string StringParam { get { return m_StringParam; } } 
		private string m_StringParam;
		///<summary>
		/// 悬赏权重 暂时弃用
		///</summary>
        public int Weight { get { return m_Weight; } } 
		private int m_Weight;
        #endregion

        /// <summary>
        /// These are zero-based column indices. Column 1 is skipped because ID_CLASSID is forced to
        /// 2. The reward columns are interleaved by slot (type, id, count, then the next slot), so
        /// the file order differs from the grouping of the arrays.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ///<summary>
			/// id
			///</summary>
            ID_ID,
			///<summary>
			/// 悬赏分类ID
			///</summary>
            ID_CLASSID = 2,
			///<summary>
			/// 悬赏简称
			///</summary>
            ID_NAME,
			///<summary>
			/// 悬赏大厅背景图
			///</summary>
            ID_BGPIC,
			///<summary>
			/// 悬赏图鉴界面描述表
			///</summary>
            ID_DICID,
			///<summary>
			/// 悬赏难度等级
			///</summary>
            ID_LEVEL,
			///<summary>
			/// 悬赏稀有度
			///</summary>
            ID_RARE,
			///<summary>
			/// 悬赏权重 暂时弃用
			///</summary>
            ID_WEIGHT,
			///<summary>
			/// 开启参数
			///</summary>
            ID_NEEDPARAM1,
			///<summary>
			/// 开启参数
			///</summary>
            ID_NEEDPARAM2,
			///<summary>
			/// 开启参数
			///</summary>
            ID_NEEDPARAM3,
			///<summary>
			/// 开启参数
			///</summary>
            ID_NEEDPARAM4,
			///<summary>
			/// 特殊参数
			///</summary>
            ID_STRINGPARAM,
			///<summary>
			/// 章节奖励类型
			///</summary>
            ID_AWARDTYPE1,
			///<summary>
			/// 章节奖励ID
			///</summary>
            ID_AWARDID1,
			///<summary>
			/// 章节奖励数量
			///</summary>
            ID_AWARDCOUNT1,
			///<summary>
			/// 章节奖励类型
			///</summary>
            ID_AWARDTYPE2,
			///<summary>
			/// 章节奖励ID
			///</summary>
            ID_AWARDID2,
			///<summary>
			/// 章节奖励数量
			///</summary>
            ID_AWARDCOUNT2,
			///<summary>
			/// 章节奖励类型
			///</summary>
            ID_AWARDTYPE3,
			///<summary>
			/// 章节奖励ID
			///</summary>
            ID_AWARDID3,
			///<summary>
			/// 章节奖励数量
			///</summary>
            ID_AWARDCOUNT3,
			///<summary>
			/// 悬赏项完成度下限（百分数）
			///</summary>
            ID_AWARDPOINTMIN,
			///<summary>
			/// 悬赏项完成度上限（百分数）
			///</summary>
            ID_AWARDPOINTMAX,
			///<summary>
			/// 悬赏项完成掉落 掉落表id
			///</summary>
            ID_DROPID,
			///<summary>
			/// 额外物品Id
			///</summary>
            ID_EXTRAITEMID,
			///<summary>
			/// 额外物品数量
			///</summary>
            ID_EXTRAITEMCOUNT,
			///<summary>
			/// 悬赏获得方式
			///</summary>
            ID_GAINID,
			///<summary>
			/// 关联悬赏ID
			///</summary>
            ID_SHAREQUEST,
			///<summary>
			/// 完成花费 游戏币
			///</summary>
            ID_COMPLETECOST,

            /// <summary>
            /// A row must have exactly 31 columns, that is indices 0 to 30, with ID_COMPLETECOST
            /// last.
            /// </summary>
            MAX_RECORD,
        }
		///<summary>
		/// 文件名
		///</summary>
        public static string GetInstanceFile()
        {
			return TAB_FILE_DATA;
		}

        /// <summary>
        /// Throws on a failed read, so this method only ever returns true.
        /// </summary>
        public static bool LoadTable(System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<Tab_CircleQuest>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_CircleQuest>(GetInstanceFile(), SerializableTable, _tab))
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            
            return true;
        }

        public static Tab_CircleQuest SerializableTable(string[] valuesList, int skey)
        {
            // A width mismatch throws before any cell is parsed, so no record is built from a
            // misaligned row.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);

            return new Tab_CircleQuest
            {
				//vo 和 对象基础数据赋值
				m_AwardCount = new int[] {
					TableManager.ConvertToInt32(valuesList[(int)_ID.ID_AWARDCOUNT1]),
					TableManager.ConvertToInt32(valuesList[(int)_ID.ID_AWARDCOUNT2]),
					TableManager.ConvertToInt32(valuesList[(int)_ID.ID_AWARDCOUNT3])},
				m_AwardId = new int[] {
					TableManager.ConvertToInt32(valuesList[(int)_ID.ID_AWARDID1]),
					TableManager.ConvertToInt32(valuesList[(int)_ID.ID_AWARDID2]),
					TableManager.ConvertToInt32(valuesList[(int)_ID.ID_AWARDID3])},
				m_AwardPointMax = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_AWARDPOINTMAX]),
				m_AwardPointMin = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_AWARDPOINTMIN]),
				m_AwardType = new int[] {
					TableManager.ConvertToInt32(valuesList[(int)_ID.ID_AWARDTYPE1]),
					TableManager.ConvertToInt32(valuesList[(int)_ID.ID_AWARDTYPE2]),
					TableManager.ConvertToInt32(valuesList[(int)_ID.ID_AWARDTYPE3])},
				m_BgPic = valuesList[(int)_ID.ID_BGPIC],
				m_ClassId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CLASSID]),
				m_CompleteCost = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_COMPLETECOST]),
				m_DicId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DICID]),
				m_DropId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DROPID]),
				m_ExtraItemCount = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_EXTRAITEMCOUNT]),
				m_ExtraItemId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_EXTRAITEMID]),
				m_GainId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_GAINID]),
				m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]),
				m_Level = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LEVEL]),
				m_Name = valuesList[(int)_ID.ID_NAME],
				m_NeedParam = new int[] {
					TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NEEDPARAM1]),
					TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NEEDPARAM2]),
					TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NEEDPARAM3]),
					TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NEEDPARAM4])},
				m_Rare = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_RARE]),
				m_ShareQuest = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SHAREQUEST]),
				m_StringParam = valuesList[(int)_ID.ID_STRINGPARAM],
				m_Weight = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_WEIGHT]),

            }; 
        }

        #region VOCreator

        #endregion

    }
}
