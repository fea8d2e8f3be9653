/*
 * Represents one row of the card table: an Id, a name, a position and many int settings such as
 * class, rarity, experience, skin, item and object ids. It also holds four stages, each with a
 * role base id, head icon, atlas and little icon. LoadTable passes SerializableTable to
 * TableManager.ReaderPList as the row parser; SerializableTable checks that the row has exactly 54
 * cells, converts numeric cells with ConvertToInt32 and stores text cells as given. Stage data and
 * the two awakening skills live in fixed arrays reached through count and by-index accessors,
 * while the rest use read-only properties.
 */
using System;
using System.IO;
using System.Collections.Generic;
using PandoraNLog;

namespace Games.Table
{
	[global::System.Serializable]
	public class Tab_Card
	{
		/// <summary>
		/// Cell positions are fixed by these explicit values, not by member order, and cell 1 has
		/// no member so it is never read. Adding a column needs a new member plus a larger
		/// MAX_RECORD, or every row fails the length check.
		/// </summary>
		private enum _ID
		{
			INVLAID_INDEX = -1,
			ID_ID = 0, // Id
			ID_CLASSID = 2, // ClassId
			ID_ENVIRONMENTTYPE = 3, // EnvironmentType
			ID_BATTLETYPE = 4, // BattleType
			ID_RARE = 5, // Rare
			ID_EXP = 6, // Exp
			ID_ROLEBASEIDSTEP1 = 7, // 对应座5形象ID
			ID_HEADICON_1 = 8, // 对应头像ID
			ID_LITTLEATLAS_1 = 9, // 对应头像图集ID
			ID_LITTLEICON_1 = 10, // 对应Item图集ID
			ID_ROLEBASEIDSTEP2 = 11, // 对应座3形象ID
			ID_HEADICON_2 = 12, // 对应头像ID
			ID_LITTLEATLAS_2 = 13, // 对应头像图集ID
			ID_LITTLEICON_2 = 14, // 对应Item图集ID
			ID_ROLEBASEIDSTEP3 = 15, // 对应座2形象ID
			ID_HEADICON_3 = 16, // 对应头像ID
			ID_LITTLEATLAS_3 = 17, // 对应头像图集ID
			ID_LITTLEICON_3 = 18, // 对应Item图集ID
			ID_ROLEBASEIDSTEP4 = 19, // 对应座1形象ID
			ID_HEADICON_4 = 20, // 对应头像ID
			ID_LITTLEATLAS_4 = 21, // 对应头像图集ID
			ID_LITTLEICON_4 = 22, // 对应Item图集ID
			ID_DRAWCARDSOUND = 23, // 对应抽卡音效ID
			ID_CARDINFOANIM = 24, // 卡片详细界面动画
			ID_FAKEOBJID = 25, // 冒泡
			ID_PIECEFAKEOBJID = 26, // 金色傀儡（图鉴收集卡）
			ID_GROWTHFAKEOBJID = 27, // 青铜傀儡（英雄界面）
			ID_DRAWFAKEOBJID = 28, // 银色傀儡（抽卡获取卡）
			ID_FIRSTDRAWFAKEOBJID = 29, // 替代傀儡
			ID_INFOFAKEOBJID = 30, // 傀儡（英雄信息界面）
			ID_TIPSFAKEOBJID = 31, // 英雄对话气泡
			ID_DEFAULTSKIN = 32, // 初始外观对白
			ID_AWAKENINGSKIN = 33, // 觉醒外观对白
			ID_AWAKENINGVOICE = 34, // 觉醒对白
			ID_REPLACESKILLPOS = 35, // 觉醒技能替换位置
			ID_AWAKENINGSKILL1 = 36, // 觉醒技能1
			ID_AWAKENINGSKILL2 = 37, // 觉醒技能2
			ID_SEX = 38, // 性别（0男、1女、2不明）
			ID_GIFTITEMID = 39, // 不喜欢的礼物（0表示没有礼物）
			ID_SUBCLASSID = 40, // 二级职业
			ID_RECOMMENDSET = 41, // 推荐卡组界面
			ID_CARDITEMID = 42, // 卡牌itemId
			ID_CARDPIECEITEMID = 43, // 卡牌碎片itemId
			ID_ISOPENSET = 44, // 是否在引导时开启
			ID_ISINFAIR = 45, // 是否出现在博览会，1是0否
			ID_FAIRPREFERWEIGHT = 46, // 博览会喜好权重
			ID_COLLECTIONPHTOTID = 47, // 图鉴海报
			ID_COSPLYCOST = 48, // 单次所需导力魔丸
			ID_CALLMINIONMODEL = 49, // 召唤师技能召唤的模型
			ID_BURN = 50, // 融炼英雄技能编号
			ID_SPECIALSKILLUPCARD = 51, // 特殊技能上升技能
			ID_POSITION = 52, // 图鉴位置
			ID_NAME = 53, // 名称
			/// <summary>
			/// Fifty-four columns: Id at 0, an unread column at 1, then 2 through 53. Each stage
			/// takes four consecutive columns starting at 7, so stage n begins at column 7 +
			/// 4(n-1): stage 3 begins at 15, and its head icon is at 16.
			/// </summary>
			MAX_RECORD = 54, // 继续后面追加
		}
		/// <summary>
		/// Path passed to ReaderPList and quoted in both load errors.
		/// </summary>
		private const string TAB_FILE_DATA = "Table/Card.txt";

		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}
	

		/// <summary>
		/// The 2 must match the m_AwakeningSkill size and the bound in GetAwakeningSkillbyIndex.
		/// </summary>
		public int getAwakeningSkillCount()
		{
			return 2;
		}

		/// <summary>
		/// Index 0 reads cell 36 and index 1 reads cell 37. Other indexes return -1, which a stored
		/// -1 would also return.
		/// </summary>
		public int GetAwakeningSkillbyIndex(int idx)
		{
			if (idx < 0 || idx >= 2)
			{
				return -1;
			}
			return m_AwakeningSkill[idx];
		}
		private int m_AwakeningSkin;
		private int m_AwakeningVoice;
		/// <summary>
		/// Allocated per instance at construction, so each row owns its own array;
		/// SerializableTable fills both slots.
		/// </summary>
		private int[] m_AwakeningSkill = new int[2];
		private int m_BattleType;
		private int m_Burn;
		private int m_CallMinionModel;
		private int m_CardInfoAnim;
		private int m_CardItemId;
		private int m_CardPieceItemId;
		private int m_ClassId;
		private int m_CollectionPhtotId;
		private int m_CosplyCost;
		private int m_DefaultSkin;
		private int m_DrawCardSound;
		private int m_DrawFakeObjId;
		private int m_EnvironmentType;
		private int m_Exp;
		private int m_FairPreferWeight;
		private int m_FakeObjId;
		private int m_FirstDrawFakeObjId;
		private int m_GiftItemID;
		private int m_GrowthFakeObjId;

		/// <summary>
		/// Head icon, little atlas, little icon and role base id each hold one entry per stage,
		/// four in all. These counts, the by-index bounds and the array sizes must stay equal.
		/// </summary>
		public int getHeadIconCount()
		{
			return 4;
		}

		/// <summary>
		/// Index i reads cell 8 + 4i, so index 3 returns cell 20. An index out of range gives
		/// string.Empty, not null.
		/// </summary>
		public string GetHeadIconbyIndex(int idx)
		{
			if (idx < 0 || idx >= 4)
			{
				return string.Empty;
			}
			return m_HeadIcon[idx];
		}
		private int m_Id;
		private int m_InfoFakeObjId;
		private int m_IsInFair;
		private int m_IsOpenSet;

		public int getLittleAtlasCount()
		{
			return 4;
		}

		/// <summary>
		/// Follows the same stage layout as the head icons, shifted by one: index i is cell 9 + 4i,
		/// so index 1 is cell 13. An out-of-range index returns string.Empty.
		/// </summary>
		public string GetLittleAtlasbyIndex(int idx)
		{
			if (idx < 0 || idx >= 4)
			{
				return string.Empty;
			}
			return m_LittleAtlas[idx];
		}

		public int getLittleIconCount()
		{
			return 4;
		}

		/// <summary>
		/// Index i is cell 10 + 4i, so index 2 is cell 18. The text is returned exactly as read,
		/// with no conversion.
		/// </summary>
		public string GetLittleIconbyIndex(int idx)
		{
			if (idx < 0 || idx >= 4)
			{
				return string.Empty;
			}
			return m_LittleIcon[idx];
		}
		private int m_PieceFakeObjId;
		private int m_Rare;
		private int m_RecommendSet;
		private int m_ReplaceSkillPos;

		public int getRoleBaseIDStepCount()
		{
			return 4;
		}

		/// <summary>
		/// Unlike the three string arrays, this one is numeric: index i is cell 7 + 4i converted
		/// with ConvertToInt32, so index 3 is cell 19. An out-of-range index returns -1.
		/// </summary>
		public int GetRoleBaseIDStepbyIndex(int idx)
		{
			if (idx < 0 || idx >= 4)
			{
				return -1;
			}
			return m_RoleBaseIDStep[idx];
		}
		private int m_Sex;
		private int m_SpecialSkillUpCard;
		private int m_SubClassId;
		private int m_TipsFakeObjId;
		/// <summary>
		/// Unlike the int fields, these three arrays and m_Name hold raw cell text with no
		/// conversion, so whatever text the row carries reaches callers unchanged.
		/// </summary>
		private string[] m_HeadIcon = new string[4];
		private string[] m_LittleAtlas = new string[4];
		private string[] m_LittleIcon = new string[4];
		private int[] m_RoleBaseIDStep = new int[4];

		public int AwakeningSkin
		{
			get { return m_AwakeningSkin; }
		}
		public int AwakeningVoice
		{
			get { return m_AwakeningVoice; }
		}
		public int BattleType
		{
			get { return m_BattleType; }
		}
		public int Burn
		{
			get { return m_Burn; }
		}
		public int CallMinionModel
		{
			get { return m_CallMinionModel; }
		}
		public int CardInfoAnim
		{
			get { return m_CardInfoAnim; }
		}
		public int CardItemId
		{
			get { return m_CardItemId; }
		}
		public int CardPieceItemId
		{
			get { return m_CardPieceItemId; }
		}
		public int ClassId
		{
			get { return m_ClassId; }
		}
		public int CollectionPhtotId
		{
			get { return m_CollectionPhtotId; }
		}
		public int CosplyCost
		{
			get { return m_CosplyCost; }
		}
		public int DefaultSkin
		{
			get { return m_DefaultSkin; }
		}
		public int DrawCardSound
		{
			get { return m_DrawCardSound; }
		}
		public int DrawFakeObjId
		{
			get { return m_DrawFakeObjId; }
		}
		public int EnvironmentType
		{
			get { return m_EnvironmentType; }
		}
		public int Exp
		{
			get { return m_Exp; }
		}
		public int FairPreferWeight
		{
			get { return m_FairPreferWeight; }
		}
		public int FakeObjId
		{
			get { return m_FakeObjId; }
		}
		public int FirstDrawFakeObjId
		{
			get { return m_FirstDrawFakeObjId; }
		}
		public int GiftItemID
		{
			get { return m_GiftItemID; }
		}
		public int GrowthFakeObjId
		{
			get { return m_GrowthFakeObjId; }
		}
		public int Id
		{
			get { return m_Id; }
		}
		public int InfoFakeObjId
		{
			get { return m_InfoFakeObjId; }
		}
		/// <summary>
		/// Kept as the raw int from the cell rather than a bool, so any value, not only 0 or 1, is
		/// returned as stored.
		/// </summary>
		public int IsInFair
		{
			get { return m_IsInFair; }
		}
		public int IsOpenSet
		{
			get { return m_IsOpenSet; }
		}
		public int PieceFakeObjId
		{
			get { return m_PieceFakeObjId; }
		}
		public int Rare
		{
			get { return m_Rare; }
		}
		public int RecommendSet
		{
			get { return m_RecommendSet; }
		}
		public int ReplaceSkillPos
		{
			get { return m_ReplaceSkillPos; }
		}
		/// <summary>
		/// Stored as a plain int; nothing here limits it to the values listed for its column.
		/// </summary>
		public int Sex
		{
			get { return m_Sex; }
		}
		public int SpecialSkillUpCard
		{
			get { return m_SpecialSkillUpCard; }
		}
		public int SubClassId
		{
			get { return m_SubClassId; }
		}
		public int TipsFakeObjId
		{
			get { return m_TipsFakeObjId; }
		}
		/// <summary>
		/// Position and Name are declared after the other properties but come from the two highest
		/// cells, 52 and 53.
		/// </summary>
		private int m_Position;
		public int Position
		{
			get { return m_Position; }
		}
		private string m_Name;
		public string Name
		{
			get { return m_Name; }
		}
		/// <summary>
		/// Never returns false: when ReaderPList reports failure, a TableException naming the file
		/// is thrown, so the return value carries no information beyond success.
		/// </summary>
		public static bool LoadTable(Dictionary<int, List<Tab_Card>> _tab)
		{
			if (!TableManager.ReaderPList<Tab_Card>(GetInstanceFile(), SerializableTable, _tab))
			{
				throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
			}
			return true;
		}
		public static Tab_Card SerializableTable(string[] valuesList, int skey)
		{
			// The row must have exactly 54 cells; a short or long row throws, with both counts in
			// the message, before any cell is converted.
			if (valuesList.Length != (int)_ID.MAX_RECORD) 
			{ 
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), (Games.Table.Tab_Card._ID.MAX_RECORD), valuesList.Length); 
			}
			Tab_Card obj = new Tab_Card();

			// Assignments run in field name order. Each line reads a fixed cell through its enum
			// value, so the order of these lines has no effect on the result.
			obj.m_AwakeningSkill[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_AWAKENINGSKILL1]);
			obj.m_AwakeningSkill[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_AWAKENINGSKILL2]);
			obj.m_AwakeningSkin = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_AWAKENINGSKIN]);
			obj.m_AwakeningVoice = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_AWAKENINGVOICE]);
			obj.m_BattleType = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BATTLETYPE]);
			obj.m_Burn = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BURN]);
			obj.m_CallMinionModel = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CALLMINIONMODEL]);
			obj.m_CardInfoAnim = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CARDINFOANIM]);
			obj.m_CardItemId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CARDITEMID]);
			obj.m_CardPieceItemId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CARDPIECEITEMID]);
			obj.m_ClassId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CLASSID]);
			obj.m_CollectionPhtotId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_COLLECTIONPHTOTID]);
			obj.m_CosplyCost = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_COSPLYCOST]);
			obj.m_DefaultSkin = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DEFAULTSKIN]);
			obj.m_DrawCardSound = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DRAWCARDSOUND]);
			obj.m_DrawFakeObjId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DRAWFAKEOBJID]);
			obj.m_EnvironmentType = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ENVIRONMENTTYPE]);
			obj.m_Exp = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_EXP]);
			obj.m_FairPreferWeight = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_FAIRPREFERWEIGHT]);
			obj.m_FakeObjId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_FAKEOBJID]);
			obj.m_FirstDrawFakeObjId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_FIRSTDRAWFAKEOBJID]);
			obj.m_GiftItemID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_GIFTITEMID]);
			obj.m_GrowthFakeObjId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_GROWTHFAKEOBJID]);
			// Head icon, atlas and icon slots are copied as text, one per stage, straight from the
			// row array.
			obj.m_HeadIcon[0] = valuesList[(int)_ID.ID_HEADICON_1];
			obj.m_HeadIcon[1] = valuesList[(int)_ID.ID_HEADICON_2];
			obj.m_HeadIcon[2] = valuesList[(int)_ID.ID_HEADICON_3];
			obj.m_HeadIcon[3] = valuesList[(int)_ID.ID_HEADICON_4];
			obj.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
			obj.m_InfoFakeObjId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_INFOFAKEOBJID]);
			obj.m_IsInFair = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISINFAIR]);
			obj.m_IsOpenSet = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISOPENSET]);
			obj.m_LittleAtlas[0] = valuesList[(int)_ID.ID_LITTLEATLAS_1];
			obj.m_LittleAtlas[1] = valuesList[(int)_ID.ID_LITTLEATLAS_2];
			obj.m_LittleAtlas[2] = valuesList[(int)_ID.ID_LITTLEATLAS_3];
			obj.m_LittleAtlas[3] = valuesList[(int)_ID.ID_LITTLEATLAS_4];
			obj.m_LittleIcon[0] = valuesList[(int)_ID.ID_LITTLEICON_1];
			obj.m_LittleIcon[1] = valuesList[(int)_ID.ID_LITTLEICON_2];
			obj.m_LittleIcon[2] = valuesList[(int)_ID.ID_LITTLEICON_3];
			obj.m_LittleIcon[3] = valuesList[(int)_ID.ID_LITTLEICON_4];
			obj.m_PieceFakeObjId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PIECEFAKEOBJID]);
			obj.m_Rare = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_RARE]);
			obj.m_RecommendSet = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_RECOMMENDSET]);
			obj.m_ReplaceSkillPos = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_REPLACESKILLPOS]);
			// Stage role base ids are the only per-stage values converted to int; slot i comes
			// from the first cell of stage i+1.
			obj.m_RoleBaseIDStep[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ROLEBASEIDSTEP1]);
			obj.m_RoleBaseIDStep[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ROLEBASEIDSTEP2]);
			obj.m_RoleBaseIDStep[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ROLEBASEIDSTEP3]);
			obj.m_RoleBaseIDStep[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ROLEBASEIDSTEP4]);
			obj.m_Sex = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SEX]);
			obj.m_SpecialSkillUpCard = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SPECIALSKILLUPCARD]);
			obj.m_SubClassId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SUBCLASSID]);
			obj.m_TipsFakeObjId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TIPSFAKEOBJID]);
			obj.m_Position = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_POSITION]);
			// Name is the last cell and, like the stage text, is kept as given.
			obj.m_Name = valuesList[(int)_ID.ID_NAME];

			return obj;
		}
	}
}
