/*
 * Loads the battle summon configuration table into read-only records; each row holds an id, six
 * battle position values and several integer flags and ids. LoadTable passes SerializableTable to
 * TableManager.ReaderPList as the row parser and throws a TableException if the read fails.
 * SerializableTable checks that the row holds exactly 14 fields and converts all of them with
 * ConvertToInt32. It packs the six position fields into one array, which is read through
 * GetBattlePosbyIndex.
 */
namespace Games.Table
{
	using System.Collections.Generic;

	///<summary>
	///描    述：编号--战斗召唤表
	///</summary>

	[System.Serializable]
	public class Tab_BattleSummonCfg
	{
		private const string TAB_FILE_DATA = "Table/BattleSummonCfg.txt";

		// 编号
		public int Id { get { return m_Id; } }

		// 战斗位置0
		public int getBattlePosCount(){return 6;}
		/// <summary>
		/// Bounds-checks against the fixed count 6 rather than the array length. It returns -1 for
		/// any index outside 0..5; for example, index 6 gives -1 without touching m_BattlePos.
		/// </summary>
		public int GetBattlePosbyIndex( int idx)
		{
			if(idx >=0 && idx<6)
				return m_BattlePos[idx];
			return -1;

		}

		// 是否上阵武侠
		public int HasHero { get { return m_HasHero; } }

		// 是否固定出现
		public int ForceHero { get { return m_ForceHero; } }

		// 预备方案
		public int PrepareID { get { return m_PrepareID; } }

		// 是否出战时有重复卡牌
		public int IsCanSameCard { get { return m_IsCanSameCard; } }

		// 武将卡牌次数
		public int CardLimitType { get { return m_CardLimitType; } }

		// 是否开始自动点击
		public int StartNonAuto { get { return m_StartNonAuto; } }


		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}

		public static bool LoadTable( Dictionary<int , List<Tab_BattleSummonCfg>> _tab )
		{
			if(!TableManager.ReaderPList<Tab_BattleSummonCfg>( GetInstanceFile() , SerializableTable , _tab ))
				throw TableException.ErrorReader( "Load File{0} Fail!!!" , GetInstanceFile() );
			return true;
		}


		#region class member
		private int	m_Id;

		/// <summary>
		/// The six-slot array created here is replaced by the one built in SerializableTable, so
		/// every loaded record holds its own six parsed positions.
		/// </summary>
		private int[]	m_BattlePos= new int[6];

		private int	m_HasHero;

		private int	m_ForceHero;

		private int	m_PrepareID;

		private int	m_IsCanSameCard;

		private int	m_CardLimitType;

		private int	m_StartNonAuto;


		/// <summary>
		/// Id is field 0 and BattlePos0 to BattlePos5 take fields 2 to 7. HasHero is 8, ForceHero
		/// 9, PrepareID 10, IsCanSameCard 11, CardLimitType 12 and StartNonAuto 13; field 1 is
		/// skipped.
		/// </summary>
		private enum _ID
		{
			INVLAID_INDEX	= -1,

			ID_ID,		//编号

			ID_BATTLEPOS0	= 2,		//战斗位置0

			ID_BATTLEPOS1,		//战斗位置1

			ID_BATTLEPOS2,		//战斗位置2

			ID_BATTLEPOS3,		//战斗位置3

			ID_BATTLEPOS4,		//战斗位置4

			ID_BATTLEPOS5,		//战斗位置5

			ID_HASHERO,		//是否上阵武侠

			ID_FORCEHERO,		//是否固定出现

			ID_PREPAREID,		//预备方案

			ID_ISCANSAMECARD,		//是否出战时有重复卡牌

			ID_CARDLIMITTYPE,		//武将卡牌次数

			ID_STARTNONAUTO,		//是否开始自动点击

			MAX_RECORD
		};

		
	#endregion
	//SerializableTable セットアップ
		public static Tab_BattleSummonCfg SerializableTable( string[] valuesList , int skey)
		{
			if(valuesList.Length !=(int)_ID.MAX_RECORD )//valuesList.Length != 14
				throw TableException.ErrorReader( "Load {0} error as CodeSize:{1} not Equal DataSize:{2}" ,GetInstanceFile(),_ID.MAX_RECORD,valuesList.Length);
			
			Tab_BattleSummonCfg tabCtx = new Tab_BattleSummonCfg()
			{
				
				m_BattlePos = new int[] {
		 			TableManager.ConvertToInt32( valuesList[(int)_ID.ID_BATTLEPOS0] ),
		 			TableManager.ConvertToInt32( valuesList[(int)_ID.ID_BATTLEPOS1] ),
		 			TableManager.ConvertToInt32( valuesList[(int)_ID.ID_BATTLEPOS2] ),
		 			TableManager.ConvertToInt32( valuesList[(int)_ID.ID_BATTLEPOS3] ),
		 			TableManager.ConvertToInt32( valuesList[(int)_ID.ID_BATTLEPOS4] ),
		 			TableManager.ConvertToInt32( valuesList[(int)_ID.ID_BATTLEPOS5] ),
		 		},

				m_CardLimitType	= TableManager.ConvertToInt32( valuesList[(int)_ID.ID_CARDLIMITTYPE] ),

				m_ForceHero	= TableManager.ConvertToInt32( valuesList[(int)_ID.ID_FORCEHERO] ),

				m_HasHero	= TableManager.ConvertToInt32( valuesList[(int)_ID.ID_HASHERO] ),

				m_Id	= TableManager.ConvertToInt32( valuesList[(int)_ID.ID_ID] ),

				m_IsCanSameCard	= TableManager.ConvertToInt32( valuesList[(int)_ID.ID_ISCANSAMECARD] ),

				m_PrepareID	= TableManager.ConvertToInt32( valuesList[(int)_ID.ID_PREPAREID] ),

				m_StartNonAuto	= TableManager.ConvertToInt32( valuesList[(int)_ID.ID_STARTNONAUTO] ),

			};
			return tabCtx;
		}
	}
}
