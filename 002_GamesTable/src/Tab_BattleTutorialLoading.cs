/*
 * Loads the battle tutorial loading table into read-only records. Each row has an id, a texture
 * name, three strategy entries each with an X and a Y offset, and an enable flag. LoadTable gives
 * SerializableTable to TableManager.ReaderPList as the row parser and throws a TableException if
 * reading fails. SerializableTable checks the row length, then splits the interleaved strategy
 * columns into three parallel arrays, so index n of each array describes the same strategy.
 */
namespace Games.Table
{
	using System.Collections.Generic;

	///<summary>
	///描    述：编号--战斗新手模块加载表
	///</summary>

	[System.Serializable]
	public class Tab_BattleTutorialLoading
	{
		private const string TAB_FILE_DATA = "Table/BattleTutorialLoading.txt";

		// 编号
		public int Id { get { return m_Id; } }

		// 图片焦点
		public string Texture { get { return m_Texture; } }

		// 策略0
		public int getStrategyCount(){return 3;}
		/// <summary>
		/// Returns string.Empty rather than null for an index outside 0..2.
		/// </summary>
		public string GetStrategybyIndex( int idx)
		{
			if(idx >=0 && idx<3)
				return m_Strategy[idx];
			return string.Empty;

		}

		// 策略位置X坐标0
		public int getOffsetXCount(){return 3;}
		/// <summary>
		/// Shares the 0..2 range with the strategy and Y arrays; any other index returns -1.
		/// </summary>
		public int GetOffsetXbyIndex( int idx)
		{
			if(idx >=0 && idx<3)
				return m_OffsetX[idx];
			return -1;

		}

		// 策略位置Y坐标0
		public int getOffsetYCount(){return 3;}
		public int GetOffsetYbyIndex( int idx)
		{
			if(idx >=0 && idx<3)
				return m_OffsetY[idx];
			return -1;

		}

		// 开启功能
		public int IsEnable { get { return m_IsEnable; } }


		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}

		public static bool LoadTable( Dictionary<int , List<Tab_BattleTutorialLoading>> _tab )
		{
			if(!TableManager.ReaderPList<Tab_BattleTutorialLoading>( GetInstanceFile() , SerializableTable , _tab ))
				throw TableException.ErrorReader( "Load File{0} Fail!!!" , GetInstanceFile() );
			return true;
		}


		#region class member
		private int	m_Id;

		private string	m_Texture;

		private string[]	m_Strategy= new string[3];

		private int[]	m_OffsetX= new int[3];

		private int[]	m_OffsetY= new int[3];

		private int	m_IsEnable;


		/// <summary>
		/// Columns are grouped per strategy: Strategy, OffsetX and OffsetY take fields 3 to 5 for
		/// entry 0, 6 to 8 for entry 1 and 9 to 11 for entry 2. Id is field 0, Texture 2 and
		/// IsEnable 12, and field 1 is skipped.
		/// </summary>
		private enum _ID
		{
			INVLAID_INDEX	= -1,

			ID_ID,		//编号

			ID_TEXTURE	= 2,		//图片焦点

			ID_STRATEGY0,		//策略0

			ID_OFFSETX0,		//策略位置X坐标0

			ID_OFFSETY0,		//策略位置Y坐标0

			ID_STRATEGY1,		//策略1

			ID_OFFSETX1,		//策略位置X坐标1

			ID_OFFSETY1,		//策略位置Y坐标1

			ID_STRATEGY2,		//策略2

			ID_OFFSETX2,		//策略位置X坐标2

			ID_OFFSETY2,		//策略位置Y坐标2

			ID_ISENABLE,		//开启功能

			MAX_RECORD
		};

		
	#endregion
	//SerializableTable セットアップ
		public static Tab_BattleTutorialLoading SerializableTable( string[] valuesList , int skey)
		{
			if(valuesList.Length !=(int)_ID.MAX_RECORD )//valuesList.Length != 13
				throw TableException.ErrorReader( "Load {0} error as CodeSize:{1} not Equal DataSize:{2}" ,GetInstanceFile(),_ID.MAX_RECORD,valuesList.Length);
			
			// Each array is built from every third field, so GetOffsetYbyIndex(1) returns field 8
			// parsed as an integer.
			Tab_BattleTutorialLoading tabCtx = new Tab_BattleTutorialLoading()
			{
				
				m_Id	= TableManager.ConvertToInt32( valuesList[(int)_ID.ID_ID] ),

				m_IsEnable	= TableManager.ConvertToInt32( valuesList[(int)_ID.ID_ISENABLE] ),

				m_OffsetX = new int[] {
		 			TableManager.ConvertToInt32( valuesList[(int)_ID.ID_OFFSETX0] ),
		 			TableManager.ConvertToInt32( valuesList[(int)_ID.ID_OFFSETX1] ),
		 			TableManager.ConvertToInt32( valuesList[(int)_ID.ID_OFFSETX2] ),
		 		},

				m_OffsetY = new int[] {
		 			TableManager.ConvertToInt32( valuesList[(int)_ID.ID_OFFSETY0] ),
		 			TableManager.ConvertToInt32( valuesList[(int)_ID.ID_OFFSETY1] ),
		 			TableManager.ConvertToInt32( valuesList[(int)_ID.ID_OFFSETY2] ),
		 		},

				m_Strategy = new string[] {
		 			valuesList[(int)_ID.ID_STRATEGY0],
		 			valuesList[(int)_ID.ID_STRATEGY1],
		 			valuesList[(int)_ID.ID_STRATEGY2],
		 		},

				m_Texture	= valuesList[(int)_ID.ID_TEXTURE],

			};
			return tabCtx;
		}
	}
}
