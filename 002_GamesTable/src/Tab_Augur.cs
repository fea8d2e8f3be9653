/*
 * Holds one row of Table/Augur.txt: scalar int and string columns plus two pairs of parameters,
 * one pair of ints and one of floats. LoadTable hands SerializableTable to
 * TableManager.ReaderPList as the row builder for the caller's dictionary. SerializableTable
 * checks the field count and then reads each column at a literal index equal to its _ID value. The
 * paired columns are packed into two-element arrays, which the getCount and Get…byIndex methods
 * read.
 */
namespace Games.Table
{
	using System;
	using System.Collections.Generic;
	[System.Serializable]
	public class Tab_Augur
	{
		/// <summary>
		/// Column 1 is skipped because ID_NAME is pinned to 2. Counting on from there puts the int
		/// parameters at 11–12 and the float parameters at 13–14. The last column,
		/// ID_GETDATEFROMCREATEPLAYER, is 24, which gives MAX_RECORD = 25.
		/// </summary>
		private enum _ID
		{ 
			INVLAID_INDEX = -1,
			ID_ID,									// 编号
			ID_NAME = 2,								// 名称
			ID_ICON,									// 卡片左上图标
			ID_CENTERNAME,							// 中心文字说明
			ID_CENTERPIC,							// 中心图标
			ID_SHORTDESC,							// 卡牌左边简短描述
			ID_VERTICALDESC,							// 竖排竖排文字 描述
			ID_FUNCTIONID,							// 占星术功能ID
			ID_GROUP,								// 占星术组ID
			ID_RARE,									// 占星术稀有度
			ID_PARAM1,								// 占星术参数1
			ID_PARAM2,								// 占星术参数2
			ID_FLOATPARAM1,							// 浮点数占星术参数1
			ID_FLOATPARAM2,							// 浮点数占星术参数2
			ID_EXPIRETYPE,							// 占星术过期模式(0:过期不可用 1:过期可用
			ID_EFFECTPARAM,							// 占星术效果替代参数
			ID_AUGURCLASS,							// 占星术类型，0：普通，1：长叩，2运势效果
			ID_VALIDTIME,							// 有效时间（单位秒）
			ID_LIMITTYPE,							// 占卜限制类型（0，不限，1：大时段限，2：小时段限）
			ID_LIMITCOUNT,							// 限制数量
			ID_ITEMID,								// 道具id
			ID_WEIGHT,								// 排序权重
			ID_GETDATE,								// 成就激活天数
			ID_GETDATEFROMCREATEPLAYER,				// 角色创建时间
			MAX_RECORD,
		}
		private const string TAB_FILE_DATA = "Table/Augur.txt";
		private  int m_AugurClass;
		private  string m_CenterName;
		private  string m_CenterPic;
		private  int m_EffectParam;
		private  int m_ExpireType;
		private  int m_FunctionId;
		private  int m_GetDate;
		private  int m_GetDateFromCreatePlayer;
		private  int m_Group;
		private  string m_Icon;
		private  int m_Id;
		private  int m_ItemID;
		private  int m_LimitCount;
		private  int m_LimitType;
		private  string m_Name;
		private  int m_Rare;
		private  string m_ShortDesc;
		private  int m_ValidTime;
		private  string m_VerticalDesc;
		private  int m_Weight;
		/// <summary>
		/// The field initializers only matter for an instance made with the public constructor,
		/// which keeps zero-filled arrays. SerializableTable assigns fresh arrays built from
		/// columns 13–14 and 11–12.
		/// </summary>
		private  float[] m_FloatParam = new float[2];
		private  int[] m_Param = new int[2];

		public Tab_Augur()
		{
		}

		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}

		public int AugurClass
		{
			get { return m_AugurClass; }
		}

		public string CenterName
		{
			get { return m_CenterName; }
		}

		public string CenterPic
		{
			get { return m_CenterPic; }
		}

		public int EffectParam
		{
			get { return m_EffectParam; }
		}

		public int ExpireType
		{
			get { return m_ExpireType; }
		}

		/// <summary>
		/// Fixed at 2 to match the float pair. A loop from 0 up to this count stays inside the
		/// indices that GetFloatParambyIndex accepts.
		/// </summary>
		public int getFloatParamCount()
		{
			return 2;
		}

		/// <summary>
		/// Any index outside 0..1, for example 2 or -1, returns 0f. That result looks the same as a
		/// stored zero.
		/// </summary>
		public float GetFloatParambyIndex(int idx)
		{
			if (idx >= 0 && idx < 2) {
				return m_FloatParam[idx];
			}
			return 0f;
		}

		public int FunctionId
		{
			get { return m_FunctionId; }
		}

		public int GetDate
		{
			get { return m_GetDate; }
		}

		public int GetDateFromCreatePlayer
		{
			get { return m_GetDateFromCreatePlayer; }
		}

		public int Group
		{
			get { return m_Group; }
		}

		public string Icon
		{
			get { return m_Icon; }
		}

		public int Id
		{
			get { return m_Id; }
		}

		public int ItemID
		{
			get { return m_ItemID; }
		}

		public int LimitCount
		{
			get { return m_LimitCount; }
		}

		public int LimitType
		{
			get { return m_LimitType; }
		}

		public string Name
		{
			get { return m_Name; }
		}

		public int getParamCount()
		{
			return 2;
		}

		/// <summary>
		/// Index 0 reads the value from column 11 and index 1 the value from column 12. Any other
		/// index returns -1 instead of throwing, so it matches a stored -1.
		/// </summary>
		public int GetParambyIndex(int idx)
		{
			if (idx >= 0 && idx < 2) {
				return m_Param[idx];
			}
			return -1;
		}

		public int Rare
		{
			get { return m_Rare; }
		}

		public string ShortDesc
		{
			get { return m_ShortDesc; }
		}

		public int ValidTime
		{
			get { return m_ValidTime; }
		}

		public string VerticalDesc
		{
			get { return m_VerticalDesc; }
		}

		public int Weight
		{
			get { return m_Weight; }
		}

		/// <summary>
		/// Returns true or throws; it never returns false.
		/// </summary>
		public static bool LoadTable(Dictionary<int, List<Tab_Augur>> _tab)
		{
		    if (!TableManager.ReaderPList<Tab_Augur>(GetInstanceFile(), SerializableTable, _tab)) {
				throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
			}
			return true;
		}

		public static Tab_Augur SerializableTable(string[] valuesList, int skey)
		{
			// Rejects any row that does not have exactly 25 fields, so every literal index up to
			// 24 below is in range. Column 1 is never read.
			if (valuesList.Length != ((int) _ID.MAX_RECORD)) {
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
			}
			// Each literal index must equal the matching _ID value. Moving a column means changing
			// the enum, this initializer and the array lengths together.
			return new Tab_Augur() {
				m_AugurClass = TableManager.ConvertToInt32(valuesList[17]),
				m_CenterName = valuesList[4],
				m_CenterPic = valuesList[5],
				m_EffectParam = TableManager.ConvertToInt32(valuesList[16]),
				m_ExpireType = TableManager.ConvertToInt32(valuesList[15]),
				m_FloatParam = new float[]{(TableManager.ConvertToSingle(valuesList[13])), (TableManager.ConvertToSingle(valuesList[14]))},
				m_FunctionId = TableManager.ConvertToInt32(valuesList[8]),
				m_GetDate = TableManager.ConvertToInt32(valuesList[23]),
				m_GetDateFromCreatePlayer = TableManager.ConvertToInt32(valuesList[24]),
				m_Group = TableManager.ConvertToInt32(valuesList[9]),
				m_Icon = valuesList[3],
				m_Id = TableManager.ConvertToInt32(valuesList[0]),
				m_ItemID = TableManager.ConvertToInt32(valuesList[21]),
				m_LimitCount = TableManager.ConvertToInt32(valuesList[20]),
				m_LimitType = TableManager.ConvertToInt32(valuesList[19]),
				m_Name = valuesList[2],
				m_Param = new int[]{TableManager.ConvertToInt32(valuesList[11]), TableManager.ConvertToInt32(valuesList[12])},
				m_Rare = TableManager.ConvertToInt32(valuesList[10]),
				m_ShortDesc = valuesList[6],
				m_ValidTime = TableManager.ConvertToInt32(valuesList[18]),
				m_VerticalDesc = valuesList[7],
				m_Weight = TableManager.ConvertToInt32(valuesList[22]),
			};
		}

	}
}
