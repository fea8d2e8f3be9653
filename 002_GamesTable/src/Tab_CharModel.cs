namespace Games.Table
{
    /// <summary>
    /// One record per row of Table/CharModel.txt, holding a character model's paths, portraits,
    /// collider, offsets, effects, sounds and animation ids. Instances are built only by
    /// SerializableTable, and every field is read-only from outside.
    /// </summary>
    [System.Serializable()]
    public class Tab_CharModel
    {
        private static SerializableTable<Tab_CharModel> _ins;
        
    /// <summary>
    /// Path handed to TableManager.ReaderPList and quoted in every load error for this table.
    /// </summary>
    private const string TAB_FILE_DATA = "Table/CharModel.txt";
        #region Fields

        #endregion

        #region Field Properties
		///<summary>
		/// 动作路径
		///</summary>
        public string AnimPath { get { return m_AnimPath; } } 
		private string m_AnimPath;
		///<summary>
		/// 战斗用特效FakeObjectId
		///</summary>
        public int BattleFakeObjID { get { return m_BattleFakeObjID; } } 
		private int m_BattleFakeObjID;
		///<summary>
		/// 战斗用立绘
		///</summary>
        public string BattlePainting { get { return m_BattlePainting; } } 
		private string m_BattlePainting;
		///<summary>
		/// 碰撞体是否偏移
		///</summary>
        public bool ColliderHasOffset { get { return m_ColliderHasOffset; } } 
		private bool m_ColliderHasOffset;
		///<summary>
		/// 碰撞体高度
		///</summary>
        public float ColliderHeight { get { return m_ColliderHeight; } } 
		private float m_ColliderHeight;
		///<summary>
		/// 碰撞体偏移X
		///</summary>
        public float ColliderOffsetX { get { return m_ColliderOffsetX; } } 
		private float m_ColliderOffsetX;
		///<summary>
		/// 碰撞体偏移Y
		///</summary>
        public float ColliderOffsetY { get { return m_ColliderOffsetY; } } 
		private float m_ColliderOffsetY;
		///<summary>
		/// 碰撞体偏移Z
		///</summary>
        public float ColliderOffsetZ { get { return m_ColliderOffsetZ; } } 
		private float m_ColliderOffsetZ;
		///<summary>
		/// 碰撞体半径
		///</summary>
        public float ColliderRadius { get { return m_ColliderRadius; } } 
		private float m_ColliderRadius;
		///<summary>
		/// 公共动作路径
		///</summary>
        public string CommonAnimPath { get { return m_CommonAnimPath; } } 
		private string m_CommonAnimPath;
		///<summary>
		/// 淡入淡出距离
		///</summary>
        public int CullFar { get { return m_CullFar; } } 
		private int m_CullFar;
		///<summary>
		/// 伤害飘字高度
		///</summary>
        public float DamageBoardHeight { get { return m_DamageBoardHeight; } } 
		private float m_DamageBoardHeight;
		///<summary>
		/// 随机死亡音效（策划案中的ID）
		///</summary>
        public int DeadRandomSoundID { get { return m_DeadRandomSoundID; } } 
		private int m_DeadRandomSoundID;
		///<summary>
		/// 受击伤害高度
		///</summary>
        public float DefenderHeight { get { return m_DefenderHeight; } } 
		private float m_DefenderHeight;
		///<summary>
		/// 死亡动作ID
		///</summary>
        public int DieAnimId { get { return m_DieAnimId; } } 
		private int m_DieAnimId;
		///<summary>
		/// 死亡时挂接特效
		///</summary>
        public int getDieEffectCount() { return 2; }
        /// <summary>
        /// Any index outside 0..1 returns -1, so a -1 stored in the table cannot be told apart from
        /// an out-of-range request.
        /// </summary>
        public int GetDieEffectbyIndex(int idx) { if (idx >= 0 && idx < 2) return m_DieEffect[idx]; return -1; }
		/// <summary>
		/// This two-slot default is replaced by the array built in SerializableTable, filled from
		/// the DIEEFFECT_0 and DIEEFFECT_1 columns.
		/// </summary>
		private int[] m_DieEffect = new int[2];
		///<summary>
		/// 死亡表现时间
		///</summary>
        public float DieTime { get { return m_DieTime; } } 
		private float m_DieTime;
		///<summary>
		/// 战斗用特效大小比例
		///</summary>
        public float EffectScale { get { return m_EffectScale; } } 
		private float m_EffectScale;
		///<summary>
		/// 战斗时挂接特效
		///</summary>
        public int getEffectCount() { return 2; }
        /// <summary>
        /// Any index outside 0..1 returns -1, which is indistinguishable from a stored -1.
        /// </summary>
        public int GetEffectbyIndex(int idx) { if (idx >= 0 && idx < 2) return m_Effect[idx]; return -1; }
		/// <summary>
		/// Replaced on load by the EFFECT_0 and EFFECT_1 columns. The slot count must match
		/// getEffectCount and the guard in GetEffectbyIndex.
		/// </summary>
		private int[] m_Effect = new int[2];
		///<summary>
		/// 全身立绘ObjectId
		///</summary>
        public int FullFakeObjRT { get { return m_FullFakeObjRT; } } 
		private int m_FullFakeObjRT;
		///<summary>
		/// 半身FakeObjectId
		///</summary>
        public int HalfFakeOjbID { get { return m_HalfFakeOjbID; } } 
		private int m_HalfFakeOjbID;
		///<summary>
		/// 战斗Hp显示高度
		///</summary>
        public float HeadInfoHeight { get { return m_HeadInfoHeight; } } 
		private float m_HeadInfoHeight;
		///<summary>
		/// 战斗X方向活动宽度最大值
		///</summary>
        public float HeadMoveXMax { get { return m_HeadMoveXMax; } } 
		private float m_HeadMoveXMax;
		///<summary>
		/// 战斗X方向活动宽度最小值
		///</summary>
        public float HeadMoveXMin { get { return m_HeadMoveXMin; } } 
		private float m_HeadMoveXMin;
		///<summary>
		/// Y方向活动宽度最大值
		///</summary>
        public float HeadMoveYMax { get { return m_HeadMoveYMax; } } 
		private float m_HeadMoveYMax;
		///<summary>
		/// 战斗Y方向活动宽度最小值
		///</summary>
        public float HeadMoveYMin { get { return m_HeadMoveYMin; } } 
		private float m_HeadMoveYMin;
		///<summary>
		/// 头像
		///</summary>
        public string HeadPic { get { return m_HeadPic; } } 
		private string m_HeadPic;
		///<summary>
		/// 小头像图集
		///</summary>
        public string HeadPicAtlas { get { return m_HeadPicAtlas; } } 
		private string m_HeadPicAtlas;
		///<summary>
		/// 头顶高度
		///</summary>
        public float Height { get { return m_Height; } } 
		private float m_Height;
		///<summary>
		/// 受击动作ID
		///</summary>
        public int HitAnimId { get { return m_HitAnimId; } } 
		private int m_HitAnimId;
		///<summary>
		/// 受击点
		///</summary>
        public string HitPoint { get { return m_HitPoint; } } 
		private string m_HitPoint;
		///<summary>
		/// 随机受击音效（策划案中的ID）
		///</summary>
        public int HurtRandomSoundID { get { return m_HurtRandomSoundID; } } 
		private int m_HurtRandomSoundID;
		///<summary>
		/// id
		///</summary>
        public int Id { get { return m_Id; } } 
		private int m_Id;
		///<summary>
		/// 战斗中Active条显示
		///</summary>
        public bool IsShowInActQ { get { return m_IsShowInActQ; } } 
		private bool m_IsShowInActQ;
		///<summary>
		/// 模型大类
		///</summary>
        public int ModelType { get { return m_ModelType; } } 
		private int m_ModelType;
		///<summary>
		/// 名称
		///</summary>
        public string Name { get { return m_Name; } } 
		private string m_Name;
		///<summary>
		/// 角色偏移X
		///</summary>
        public float OffsetX { get { return m_OffsetX; } } 
		private float m_OffsetX;
		///<summary>
		/// 角色偏移Y
		///</summary>
        public float OffsetY { get { return m_OffsetY; } } 
		private float m_OffsetY;
		///<summary>
		/// 角色偏移Z
		///</summary>
        public float OffsetZ { get { return m_OffsetZ; } } 
		private float m_OffsetZ;
		///<summary>
		/// 立绘配置ID：战斗偏移X,战斗偏移Y,战斗偏移Mat,战斗Scale,战斗偏移X2
		///</summary>
        public int PaintNormCfg { get { return m_PaintNormCfg; } } 
		private int m_PaintNormCfg;
		///<summary>
		/// 立绘
		///</summary>
        public string Painting { get { return m_Painting; } } 
		private string m_Painting;
		///<summary>
		/// 战术待机动作ID, 用于卡可展示界面
		///</summary>
        public int PoseAnimId { get { return m_PoseAnimId; } } 
		private int m_PoseAnimId;
		///<summary>
		/// cs
		///</summary>
        public string ResPath { get { return m_ResPath; } } 
		private string m_ResPath;
		///<summary>
		/// 模型长宽高均衡缩放。用于站位处理
		///</summary>
        public float Scale { get { return m_Scale; } } 
		private float m_Scale;
		///<summary>
		/// 脚底阴影的大小缩放
		///</summary>
        public float ShadowScale { get { return m_ShadowScale; } } 
		private float m_ShadowScale;
		///<summary>
		/// 出生时挂接特效
		///</summary>
        public int getSpawnEffectCount() { return 2; }
        /// <summary>
        /// Any index outside 0..1 returns -1, which is indistinguishable from a stored -1.
        /// </summary>
        public int GetSpawnEffectbyIndex(int idx) { if (idx >= 0 && idx < 2) return m_SpawnEffect[idx]; return -1; }
		/// <summary>
		/// Replaced on load by the SPAWNEFFECT_0 and SPAWNEFFECT_1 columns.
		/// </summary>
		private int[] m_SpawnEffect = new int[2];
		///<summary>
		/// 随机出场音效（策划案中的ID）
		///</summary>
        public int SpawnRandomSoundID { get { return m_SpawnRandomSoundID; } } 
		private int m_SpawnRandomSoundID;
		///<summary>
		/// 走路声音ID
		///</summary>
        public int StepId { get { return m_StepId; } } 
		private int m_StepId;
		///<summary>
		/// 遇敌时停下来的距离
		///</summary>
        public float StopRange { get { return m_StopRange; } } 
		private float m_StopRange;
		///<summary>
		/// 剧情对话用特效FakeObjectId
		///</summary>
        public int StoryFakeObjID { get { return m_StoryFakeObjID; } } 
		private int m_StoryFakeObjID;
		///<summary>
		/// 眩晕动作ID
		///</summary>
        public int StunAnimId { get { return m_StunAnimId; } } 
		private int m_StunAnimId;
		///<summary>
		/// 召唤专用退场动作ID
		///</summary>
        public int SummonAnimId { get { return m_SummonAnimId; } } 
		private int m_SummonAnimId;
		///<summary>
		/// 卡牌称号
		///</summary>
        public string Title { get { return m_Title; } } 
		private string m_Title;
		///<summary>
		/// 巡逻距离
		///</summary>
        public float YardDistance { get { return m_YardDistance; } } 
		private float m_YardDistance;
        #endregion

        /// <summary>
        /// Each member is the zero-based column index in a row. ID_ID is 0 and ID_NAME is forced to
        /// 2, so column 1 is never read but still counts toward the row width. Every later member
        /// follows on by one, so inserting or reordering a member shifts all the columns after it.
        /// </summary>
        private enum _ID
        {
            /// <summary>
            /// Sits before index 0 and is never used as a column.
            /// </summary>
            INVLAID_INDEX = -1,
            ///<summary>
			/// id
			///</summary>
            ID_ID,
			///<summary>
			/// 名称
			///</summary>
            ID_NAME = 2,
			///<summary>
			/// 卡牌称号
			///</summary>
            ID_TITLE,
			///<summary>
			/// cs
			///</summary>
            ID_RESPATH,
			///<summary>
			/// 公共动作路径
			///</summary>
            ID_COMMONANIMPATH,
			///<summary>
			/// 动作路径
			///</summary>
            ID_ANIMPATH,
			///<summary>
			/// 立绘
			///</summary>
            ID_PAINTING,
			///<summary>
			/// 立绘配置ID：战斗偏移X,战斗偏移Y,战斗偏移Mat,战斗Scale,战斗偏移X2
			///</summary>
            ID_PAINTNORMCFG,
			///<summary>
			/// 战斗用立绘
			///</summary>
            ID_BATTLEPAINTING,
			///<summary>
			/// 小头像图集
			///</summary>
            ID_HEADPICATLAS,
			///<summary>
			/// 头像
			///</summary>
            ID_HEADPIC,
			///<summary>
			/// 半身FakeObjectId
			///</summary>
            ID_HALFFAKEOJBID,
			///<summary>
			/// 战斗用特效FakeObjectId
			///</summary>
            ID_BATTLEFAKEOBJID,
			///<summary>
			/// 剧情对话用特效FakeObjectId
			///</summary>
            ID_STORYFAKEOBJID,
			///<summary>
			/// 全身立绘ObjectId
			///</summary>
            ID_FULLFAKEOBJRT,
			///<summary>
			/// 头顶高度
			///</summary>
            ID_HEIGHT,
			///<summary>
			/// 战斗Hp显示高度
			///</summary>
            ID_HEADINFOHEIGHT,
			///<summary>
			/// 伤害飘字高度
			///</summary>
            ID_DAMAGEBOARDHEIGHT,
			///<summary>
			/// 模型长宽高均衡缩放。用于站位处理
			///</summary>
            ID_SCALE,
			///<summary>
			/// 遇敌时停下来的距离
			///</summary>
            ID_STOPRANGE,
			///<summary>
			/// 战斗中Active条显示
			///</summary>
            ID_ISSHOWINACTQ,
			///<summary>
			/// 模型大类
			///</summary>
            ID_MODELTYPE,
			///<summary>
			/// 战斗用特效大小比例
			///</summary>
            ID_EFFECTSCALE,
			///<summary>
			/// 脚底阴影的大小缩放
			///</summary>
            ID_SHADOWSCALE,
			///<summary>
			/// 角色偏移X
			///</summary>
            ID_OFFSETX,
			///<summary>
			/// 角色偏移Y
			///</summary>
            ID_OFFSETY,
			///<summary>
			/// 角色偏移Z
			///</summary>
            ID_OFFSETZ,
			///<summary>
			/// 碰撞体半径
			///</summary>
            ID_COLLIDERRADIUS,
			///<summary>
			/// 碰撞体高度
			///</summary>
            ID_COLLIDERHEIGHT,
			///<summary>
			/// 碰撞体是否偏移
			///</summary>
            ID_COLLIDERHASOFFSET,
			///<summary>
			/// 碰撞体偏移X
			///</summary>
            ID_COLLIDEROFFSETX,
			///<summary>
			/// 碰撞体偏移Y
			///</summary>
            ID_COLLIDEROFFSETY,
			///<summary>
			/// 碰撞体偏移Z
			///</summary>
            ID_COLLIDEROFFSETZ,
			///<summary>
			/// 随机出场音效（策划案中的ID）
			///</summary>
            ID_SPAWNRANDOMSOUNDID,
			///<summary>
			/// 随机死亡音效（策划案中的ID）
			///</summary>
            ID_DEADRANDOMSOUNDID,
			///<summary>
			/// 随机受击音效（策划案中的ID）
			///</summary>
            ID_HURTRANDOMSOUNDID,
			///<summary>
			/// 战斗时挂接特效
			///</summary>
            ID_EFFECT_0,
			///<summary>
			/// 战斗时挂接特效
			///</summary>
            ID_EFFECT_1,
			///<summary>
			/// 出生时挂接特效
			///</summary>
            ID_SPAWNEFFECT_0,
			///<summary>
			/// 出生时挂接特效
			///</summary>
            ID_SPAWNEFFECT_1,
			///<summary>
			/// 死亡时挂接特效
			///</summary>
            ID_DIEEFFECT_0,
			///<summary>
			/// 死亡时挂接特效
			///</summary>
            ID_DIEEFFECT_1,
			///<summary>
			/// 死亡表现时间
			///</summary>
            ID_DIETIME,
			///<summary>
			/// 召唤专用退场动作ID
			///</summary>
            ID_SUMMONANIMID,
			///<summary>
			/// 受击点
			///</summary>
            ID_HITPOINT,
			///<summary>
			/// 受击动作ID
			///</summary>
            ID_HITANIMID,
			///<summary>
			/// 眩晕动作ID
			///</summary>
            ID_STUNANIMID,
			///<summary>
			/// 死亡动作ID
			///</summary>
            ID_DIEANIMID,
			///<summary>
			/// 战术待机动作ID, 用于卡可展示界面
			///</summary>
            ID_POSEANIMID,
			///<summary>
			/// 走路声音ID
			///</summary>
            ID_STEPID,
			///<summary>
			/// 淡入淡出距离
			///</summary>
            ID_CULLFAR,
			///<summary>
			/// 巡逻距离
			///</summary>
            ID_YARDDISTANCE,
			///<summary>
			/// 战斗X方向活动宽度最小值
			///</summary>
            ID_HEADMOVEXMIN,
			///<summary>
			/// 战斗X方向活动宽度最大值
			///</summary>
            ID_HEADMOVEXMAX,
			///<summary>
			/// 战斗Y方向活动宽度最小值
			///</summary>
            ID_HEADMOVEYMIN,
			///<summary>
			/// Y方向活动宽度最大值
			///</summary>
            ID_HEADMOVEYMAX,
			///<summary>
			/// 受击伤害高度
			///</summary>
            ID_DEFENDERHEIGHT,

            /// <summary>
            /// Equals the number of columns a row must have: 58, that is indices 0 to 57 with
            /// ID_DEFENDERHEIGHT last. It grows automatically when a member is added before it.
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
        /// The dictionary is filled by TableManager.ReaderPList, with SerializableTable building
        /// each row. A failed read throws instead of returning false, so this method only ever
        /// returns true.
        /// </summary>
        public static bool LoadTable(System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<Tab_CharModel>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_CharModel>(GetInstanceFile(), SerializableTable, _tab))
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            
            return true;
        }

        /// <summary>
        /// Builds one record from a split row. skey is not used here. Every index below relies on
        /// the width check, so no column access can go out of range.
        /// </summary>
        public static Tab_CharModel SerializableTable(string[] valuesList, int skey)
        {
            // The row must have exactly MAX_RECORD columns (58). A shorter or longer row throws
            // and stops the load, rather than letting columns shift into the wrong fields.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);

            return new Tab_CharModel
            {
				//vo 和 对象基础数据赋值
				m_AnimPath = valuesList[(int)_ID.ID_ANIMPATH],
				m_BattleFakeObjID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BATTLEFAKEOBJID]),
				m_BattlePainting = valuesList[(int)_ID.ID_BATTLEPAINTING],
				m_ColliderHasOffset = System.Convert.ToInt16(valuesList[(int)_ID.ID_COLLIDERHASOFFSET]) == 0 ? false : true,
				m_ColliderHeight = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_COLLIDERHEIGHT]),
				m_ColliderOffsetX = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_COLLIDEROFFSETX]),
				m_ColliderOffsetY = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_COLLIDEROFFSETY]),
				m_ColliderOffsetZ = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_COLLIDEROFFSETZ]),
				m_ColliderRadius = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_COLLIDERRADIUS]),
				m_CommonAnimPath = valuesList[(int)_ID.ID_COMMONANIMPATH],
				m_CullFar = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CULLFAR]),
				m_DamageBoardHeight = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_DAMAGEBOARDHEIGHT]),
				m_DeadRandomSoundID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DEADRANDOMSOUNDID]),
				m_DefenderHeight = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_DEFENDERHEIGHT]),
				m_DieAnimId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DIEANIMID]),
				m_DieEffect = new int[] {
					TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DIEEFFECT_0]),
					TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DIEEFFECT_1])},
				m_DieTime = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_DIETIME]),
				m_EffectScale = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_EFFECTSCALE]),
				m_Effect = new int[] {
					TableManager.ConvertToInt32(valuesList[(int)_ID.ID_EFFECT_0]),
					TableManager.ConvertToInt32(valuesList[(int)_ID.ID_EFFECT_1])},
				m_FullFakeObjRT = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_FULLFAKEOBJRT]),
				m_HalfFakeOjbID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_HALFFAKEOJBID]),
				m_HeadInfoHeight = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_HEADINFOHEIGHT]),
				m_HeadMoveXMax = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_HEADMOVEXMAX]),
				m_HeadMoveXMin = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_HEADMOVEXMIN]),
				m_HeadMoveYMax = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_HEADMOVEYMAX]),
				m_HeadMoveYMin = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_HEADMOVEYMIN]),
				m_HeadPic = valuesList[(int)_ID.ID_HEADPIC],
				m_HeadPicAtlas = valuesList[(int)_ID.ID_HEADPICATLAS],
				m_Height = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_HEIGHT]),
				m_HitAnimId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_HITANIMID]),
				m_HitPoint = valuesList[(int)_ID.ID_HITPOINT],
				m_HurtRandomSoundID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_HURTRANDOMSOUNDID]),
				m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]),
				m_IsShowInActQ = System.Convert.ToInt16(valuesList[(int)_ID.ID_ISSHOWINACTQ]) == 0 ? false : true,
				m_ModelType = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MODELTYPE]),
				m_Name = valuesList[(int)_ID.ID_NAME],
				m_OffsetX = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_OFFSETX]),
				m_OffsetY = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_OFFSETY]),
				m_OffsetZ = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_OFFSETZ]),
				m_PaintNormCfg = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PAINTNORMCFG]),
				m_Painting = valuesList[(int)_ID.ID_PAINTING],
				m_PoseAnimId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_POSEANIMID]),
				m_ResPath = valuesList[(int)_ID.ID_RESPATH],
				m_Scale = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_SCALE]),
				m_ShadowScale = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_SHADOWSCALE]),
				m_SpawnEffect = new int[] {
					TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SPAWNEFFECT_0]),
					TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SPAWNEFFECT_1])},
				m_SpawnRandomSoundID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SPAWNRANDOMSOUNDID]),
				m_StepId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_STEPID]),
				m_StopRange = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_STOPRANGE]),
				m_StoryFakeObjID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_STORYFAKEOBJID]),
				m_StunAnimId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_STUNANIMID]),
				m_SummonAnimId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SUMMONANIMID]),
				m_Title = valuesList[(int)_ID.ID_TITLE],
				m_YardDistance = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_YARDDISTANCE]),

            }; 
        }

        #region VOCreator

        #endregion

    }
}
