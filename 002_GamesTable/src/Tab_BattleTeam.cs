/*
 * Reads the battle team table into read-only records; each row gives a team id, a hero role id and
 * six card role ids. TableManager.ReaderPList reads the file and calls SerializableTable for each
 * row, and a failed read makes LoadTable throw a TableException. SerializableTable checks for
 * exactly 9 fields and gathers the six card ids into an array exposed by index.
 */
namespace Games.Table
{
	using System.Collections.Generic;

	///<summary>
	///描    述：战斗组队编号配置表
	///</summary>

	[System.Serializable]
	public class Tab_BattleTeam
	{
		private const string TAB_FILE_DATA = "Table/BattleTeam.txt";

		// 编号
		public int Id { get { return m_Id; } }

		// 主角编号
		public int HeroRoleId { get { return m_HeroRoleId; } }

		// 卡牌编号0
		public int getCardRoleIdCount(){return 6;}
		/// <summary>
		/// Valid indexes are 0 to 5, matching getCardRoleIdCount; any other index, such as -1 or 6,
		/// returns -1.
		/// </summary>
		public int GetCardRoleIdbyIndex( int idx)
		{
			if(idx >=0 && idx<6)
				return m_CardRoleId[idx];
			return -1;

		}


		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}

		public static bool LoadTable( Dictionary<int , List<Tab_BattleTeam>> _tab )
		{
			if(!TableManager.ReaderPList<Tab_BattleTeam>( GetInstanceFile() , SerializableTable , _tab ))
				throw TableException.ErrorReader( "Load File{0} Fail!!!" , GetInstanceFile() );
			return true;
		}


		#region class member
		private int	m_Id;

		private int	m_HeroRoleId;

		private int[]	m_CardRoleId= new int[6];


		/// <summary>
		/// Id is field 0 and HeroRoleId field 2, leaving field 1 unread. CardRoleId 0 to 5 occupy
		/// fields 3 to 8.
		/// </summary>
		private enum _ID
		{
			INVLAID_INDEX	= -1,

			ID_ID,		//编号

			ID_HEROROLEID	= 2,		//主角编号

			ID_CARDROLEID_0,		//卡牌编号0

			ID_CARDROLEID_1,		//卡牌编号1

			ID_CARDROLEID_2,		//卡牌编号2

			ID_CARDROLEID_3,		//卡牌编号3

			ID_CARDROLEID_4,		//卡牌编号4

			ID_CARDROLEID_5,		//卡牌编号5

			MAX_RECORD
		};

		
	#endregion
	//SerializableTable セットアップ
		public static Tab_BattleTeam SerializableTable( string[] valuesList , int skey)
		{
			if(valuesList.Length !=(int)_ID.MAX_RECORD )//valuesList.Length != 9
				throw TableException.ErrorReader( "Load {0} error as CodeSize:{1} not Equal DataSize:{2}" ,GetInstanceFile(),_ID.MAX_RECORD,valuesList.Length);
			
			// Array element n comes from field 3 + n, so GetCardRoleIdbyIndex(2) returns the value
			// parsed from field 5.
			Tab_BattleTeam tabCtx = new Tab_BattleTeam()
			{
				
				m_CardRoleId = new int[] {
		 			TableManager.ConvertToInt32( valuesList[(int)_ID.ID_CARDROLEID_0] ),
		 			TableManager.ConvertToInt32( valuesList[(int)_ID.ID_CARDROLEID_1] ),
		 			TableManager.ConvertToInt32( valuesList[(int)_ID.ID_CARDROLEID_2] ),
		 			TableManager.ConvertToInt32( valuesList[(int)_ID.ID_CARDROLEID_3] ),
		 			TableManager.ConvertToInt32( valuesList[(int)_ID.ID_CARDROLEID_4] ),
		 			TableManager.ConvertToInt32( valuesList[(int)_ID.ID_CARDROLEID_5] ),
		 		},

				m_HeroRoleId	= TableManager.ConvertToInt32( valuesList[(int)_ID.ID_HEROROLEID] ),

				m_Id	= TableManager.ConvertToInt32( valuesList[(int)_ID.ID_ID] ),

			};
			return tabCtx;
		}
	}
}
