/*
 * Turns each row of the battle wave table into a read-only record describing one wave. A record
 * holds cutscene ids for before and after the wave, a camera setting, a role status flag, a tip
 * id, and for each of the red and blue sides six position values plus a hero id. LoadTable passes
 * SerializableTable to TableManager.ReaderPList as the row parser and throws a TableException when
 * the read fails. SerializableTable requires exactly 21 fields and converts every one with
 * ConvertToInt32. It collects each side's six positions into its own array, read through
 * GetRedbyIndex and GetBluebyIndex.
 */
namespace Games.Table
{
	using System.Collections.Generic;

	///<summary>
	///描    述：编号--战斗波表
	///</summary>

	[System.Serializable]
	public class Tab_BattleWave
	{
		private const string TAB_FILE_DATA = "Table/BattleWave.txt";

		// 编号
		public int Id { get { return m_Id; } }

		// 进入波之前的对话
		public int BegCutscene { get { return m_BegCutscene; } }

		// 进入波之后的对话
		public int EndCutscene { get { return m_EndCutscene; } }

		// 阵容位置
		public int CameraCfg { get { return m_CameraCfg; } }

		// 角色状态
		public int RoleStatusFlag { get { return m_RoleStatusFlag; } }

		// 波数提示
		public int BattleWaveTipsId { get { return m_BattleWaveTipsId; } }

		// 红方位置0
		public int getRedCount(){return 6;}
		/// <summary>
		/// Indexes 0 to 5 return the red side's parsed value; any other index returns -1.
		/// </summary>
		public int GetRedbyIndex( int idx)
		{
			if(idx >=0 && idx<6)
				return m_Red[idx];
			return -1;

		}

		// 红方主角ID
		public int RedHero { get { return m_RedHero; } }

		// 蓝方位置0
		public int getBlueCount(){return 6;}
		/// <summary>
		/// Uses the same 0..5 range as the red side but reads the separate blue array; outside that
		/// range the result is -1.
		/// </summary>
		public int GetBluebyIndex( int idx)
		{
			if(idx >=0 && idx<6)
				return m_Blue[idx];
			return -1;

		}

		// 蓝方主角ID
		public int BlueHero { get { return m_BlueHero; } }


		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}

		public static bool LoadTable( Dictionary<int , List<Tab_BattleWave>> _tab )
		{
			if(!TableManager.ReaderPList<Tab_BattleWave>( GetInstanceFile() , SerializableTable , _tab ))
				throw TableException.ErrorReader( "Load File{0} Fail!!!" , GetInstanceFile() );
			return true;
		}


		#region class member
		private int	m_Id;

		private int	m_BegCutscene;

		private int	m_EndCutscene;

		private int	m_CameraCfg;

		private int	m_RoleStatusFlag;

		private int	m_BattleWaveTipsId;

		/// <summary>
		/// The six-element arrays created on these fields are replaced by the arrays
		/// SerializableTable builds for each row.
		/// </summary>
		private int[]	m_Red= new int[6];

		private int	m_RedHero;

		private int[]	m_Blue= new int[6];

		private int	m_BlueHero;


		/// <summary>
		/// Id is field 0, then BegCutscene through BattleWaveTipsId take fields 2 to 6. Red 0 to 5
		/// are fields 7 to 12 and RedHero is 13; Blue 0 to 5 are fields 14 to 19 and BlueHero is
		/// 20. Field 1 is not read.
		/// </summary>
		private enum _ID
		{
			INVLAID_INDEX	= -1,

			ID_ID,		//编号

			ID_BEGCUTSCENE	= 2,		//进入波之前的对白

			ID_ENDCUTSCENE,		//进入波之后的对白

			ID_CAMERACFG,		//阵容位置

			ID_ROLESTATUSFLAG,		//角色状态

			ID_BATTLEWAVETIPSID,		//波数提示

			ID_RED_0,		//红方位置0

			ID_RED_1,		//红方位置1

			ID_RED_2,		//红方位置2

			ID_RED_3,		//红方位置3

			ID_RED_4,		//红方位置4

			ID_RED_5,		//红方位置5

			ID_REDHERO,		//红方主角ID

			ID_BLUE_0,		//蓝方位置0

			ID_BLUE_1,		//蓝方位置1

			ID_BLUE_2,		//蓝方位置2

			ID_BLUE_3,		//蓝方位置3

			ID_BLUE_4,		//蓝方位置4

			ID_BLUE_5,		//蓝方位置5

			ID_BLUEHERO,		//蓝方主角ID

			MAX_RECORD
		};

		
	#endregion
	//SerializableTable セットアップ
		public static Tab_BattleWave SerializableTable( string[] valuesList , int skey)
		{
			if(valuesList.Length !=(int)_ID.MAX_RECORD )//valuesList.Length != 21
				throw TableException.ErrorReader( "Load {0} error as CodeSize:{1} not Equal DataSize:{2}" ,GetInstanceFile(),_ID.MAX_RECORD,valuesList.Length);
			
			// Red slot n comes from field 7 + n and blue slot n from field 14 + n; for example,
			// GetBluebyIndex(3) returns field 17.
			Tab_BattleWave tabCtx = new Tab_BattleWave()
			{
				
				m_BattleWaveTipsId	= TableManager.ConvertToInt32( valuesList[(int)_ID.ID_BATTLEWAVETIPSID] ),

				m_BegCutscene	= TableManager.ConvertToInt32( valuesList[(int)_ID.ID_BEGCUTSCENE] ),

				m_BlueHero	= TableManager.ConvertToInt32( valuesList[(int)_ID.ID_BLUEHERO] ),

				m_Blue = new int[] {
		 			TableManager.ConvertToInt32( valuesList[(int)_ID.ID_BLUE_0] ),
		 			TableManager.ConvertToInt32( valuesList[(int)_ID.ID_BLUE_1] ),
		 			TableManager.ConvertToInt32( valuesList[(int)_ID.ID_BLUE_2] ),
		 			TableManager.ConvertToInt32( valuesList[(int)_ID.ID_BLUE_3] ),
		 			TableManager.ConvertToInt32( valuesList[(int)_ID.ID_BLUE_4] ),
		 			TableManager.ConvertToInt32( valuesList[(int)_ID.ID_BLUE_5] ),
		 		},

				m_CameraCfg	= TableManager.ConvertToInt32( valuesList[(int)_ID.ID_CAMERACFG] ),

				m_EndCutscene	= TableManager.ConvertToInt32( valuesList[(int)_ID.ID_ENDCUTSCENE] ),

				m_Id	= TableManager.ConvertToInt32( valuesList[(int)_ID.ID_ID] ),

				m_RedHero	= TableManager.ConvertToInt32( valuesList[(int)_ID.ID_REDHERO] ),

				m_Red = new int[] {
		 			TableManager.ConvertToInt32( valuesList[(int)_ID.ID_RED_0] ),
		 			TableManager.ConvertToInt32( valuesList[(int)_ID.ID_RED_1] ),
		 			TableManager.ConvertToInt32( valuesList[(int)_ID.ID_RED_2] ),
		 			TableManager.ConvertToInt32( valuesList[(int)_ID.ID_RED_3] ),
		 			TableManager.ConvertToInt32( valuesList[(int)_ID.ID_RED_4] ),
		 			TableManager.ConvertToInt32( valuesList[(int)_ID.ID_RED_5] ),
		 		},

				m_RoleStatusFlag	= TableManager.ConvertToInt32( valuesList[(int)_ID.ID_ROLESTATUSFLAG] ),

			};
			return tabCtx;
		}
	}
}
