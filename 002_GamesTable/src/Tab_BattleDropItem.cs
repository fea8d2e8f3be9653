/*
 * Reads the battle drop resource table, where each row gives an id plus an icon and an effect
 * path, into read-only records. LoadTable passes SerializableTable to TableManager.ReaderPList as
 * the per-row parser and turns a failed read into a TableException. The parser checks the field
 * count first and then picks fields by their _ID index.
 */
namespace Games.Table
{
	using System.Collections.Generic;

	///<summary>
	///描    述：编号--战斗模块掉落资源表
	///</summary>

	[System.Serializable]
	public class Tab_BattleDropItem
	{
		private const string TAB_FILE_DATA = "Table/BattleDropItem.txt";

		// 编号
		public int Id { get { return m_Id; } }

		// 图标
		public string Icon { get { return m_Icon; } }

		// 特效路径
		public string EffectPath { get { return m_EffectPath; } }


		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}

		public static bool LoadTable( Dictionary<int , List<Tab_BattleDropItem>> _tab )
		{
			if(!TableManager.ReaderPList<Tab_BattleDropItem>( GetInstanceFile() , SerializableTable , _tab ))
				throw TableException.ErrorReader( "Load File{0} Fail!!!" , GetInstanceFile() );
			return true;
		}


		#region class member
		private int	m_Id;

		private string	m_Icon;

		private string	m_EffectPath;


		/// <summary>
		/// Id is field 0, Icon 2 and EffectPath 3. Field 1 is not read, and every row must have 4
		/// fields.
		/// </summary>
		private enum _ID
		{
			INVLAID_INDEX	= -1,

			ID_ID,		//编号

			ID_ICON	= 2,		//图标

			ID_EFFECTPATH,		//特效路径

			MAX_RECORD
		};

		
	#endregion
	//SerializableTable セットアップ
		public static Tab_BattleDropItem SerializableTable( string[] valuesList , int skey)
		{
			if(valuesList.Length !=(int)_ID.MAX_RECORD )//valuesList.Length != 4
				throw TableException.ErrorReader( "Load {0} error as CodeSize:{1} not Equal DataSize:{2}" ,GetInstanceFile(),_ID.MAX_RECORD,valuesList.Length);
			
			// Icon and EffectPath are stored as the raw strings from the row, with no conversion.
			Tab_BattleDropItem tabCtx = new Tab_BattleDropItem()
			{
				
				m_EffectPath	= valuesList[(int)_ID.ID_EFFECTPATH],

				m_Icon	= valuesList[(int)_ID.ID_ICON],

				m_Id	= TableManager.ConvertToInt32( valuesList[(int)_ID.ID_ID] ),

			};
			return tabCtx;
		}
	}
}
