/*
 * Loads the battle-screen buff table into read-only records, one per row, each with an id and the
 * buff's icon, name and description text. TableManager.ReaderPList reads the file and calls
 * SerializableTable on each row. If the read reports failure, LoadTable throws a TableException.
 * SerializableTable checks the field count and then copies fields by _ID index.
 */
namespace Games.Table
{
	using System.Collections.Generic;

	///<summary>
	///描    述：编号--战斗界面中Buff表
	///</summary>

	[System.Serializable]
	public class Tab_BattleHelpBuff
	{
		private const string TAB_FILE_DATA = "Table/BattleHelpBuff.txt";

		// 编号
		public int Id { get { return m_Id; } }

		// 图标索引
		public string BuffIcon { get { return m_BuffIcon; } }

		// Buff名称
		public string BuffName { get { return m_BuffName; } }

		// Buff描述
		public string BuffDescrible { get { return m_BuffDescrible; } }


		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}

		public static bool LoadTable( Dictionary<int , List<Tab_BattleHelpBuff>> _tab )
		{
			if(!TableManager.ReaderPList<Tab_BattleHelpBuff>( GetInstanceFile() , SerializableTable , _tab ))
				throw TableException.ErrorReader( "Load File{0} Fail!!!" , GetInstanceFile() );
			return true;
		}


		#region class member
		private int	m_Id;

		private string	m_BuffIcon;

		private string	m_BuffName;

		private string	m_BuffDescrible;


		/// <summary>
		/// Id is field 0 and BuffIcon field 2, so field 1 is skipped. BuffName is field 3 and
		/// BuffDescrible field 4, which gives a required row length of 5.
		/// </summary>
		private enum _ID
		{
			INVLAID_INDEX	= -1,

			ID_ID,		//编号

			ID_BUFFICON	= 2,		//图标索引

			ID_BUFFNAME,		//Buff名称

			ID_BUFFDESCRIBLE,		//Buff描述

			MAX_RECORD
		};

		
	#endregion
	//SerializableTable セットアップ
		public static Tab_BattleHelpBuff SerializableTable( string[] valuesList , int skey)
		{
			if(valuesList.Length !=(int)_ID.MAX_RECORD )//valuesList.Length != 5
				throw TableException.ErrorReader( "Load {0} error as CodeSize:{1} not Equal DataSize:{2}" ,GetInstanceFile(),_ID.MAX_RECORD,valuesList.Length);
			
			// Only Id is converted; the three buff texts are kept exactly as read.
			Tab_BattleHelpBuff tabCtx = new Tab_BattleHelpBuff()
			{
				
				m_BuffDescrible	= valuesList[(int)_ID.ID_BUFFDESCRIBLE],

				m_BuffIcon	= valuesList[(int)_ID.ID_BUFFICON],

				m_BuffName	= valuesList[(int)_ID.ID_BUFFNAME],

				m_Id	= TableManager.ConvertToInt32( valuesList[(int)_ID.ID_ID] ),

			};
			return tabCtx;
		}
	}
}
