/*
 * Turns each row of the battle failure jump-button table into a read-only record holding an icon,
 * a hint text and two jump function numbers. Loading goes through TableManager.ReaderPList with
 * SerializableTable as the row parser. A failed read throws a TableException instead of returning
 * false. The parser rejects any row whose field count differs from MAX_RECORD before indexing into
 * it.
 */
namespace Games.Table
{
	using System.Collections.Generic;

	///<summary>
	///描    述：编号--战斗失败跳转功能按钮
	///</summary>

	[System.Serializable]
	public class Tab_BattleFailGo
	{
		private const string TAB_FILE_DATA = "Table/BattleFailGo.txt";

		// 编号
		public int Id { get { return m_Id; } }

		// 图标
		public string Icon { get { return m_Icon; } }

		// 提示
		public string Info { get { return m_Info; } }

		// 跳转功能
		public int Func { get { return m_Func; } }

		// 跳转功能ID
		public int FunctionId { get { return m_FunctionId; } }


		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}

		public static bool LoadTable( Dictionary<int , List<Tab_BattleFailGo>> _tab )
		{
			if(!TableManager.ReaderPList<Tab_BattleFailGo>( GetInstanceFile() , SerializableTable , _tab ))
				throw TableException.ErrorReader( "Load File{0} Fail!!!" , GetInstanceFile() );
			return true;
		}


		#region class member
		private int	m_Id;

		private string	m_Icon;

		private string	m_Info;

		private int	m_Func;

		private int	m_FunctionId;


		/// <summary>
		/// Layout: Id 0, Icon 2, Info 3, Func 4, FunctionId 5. Field 1 is never read, so MAX_RECORD
		/// is 6.
		/// </summary>
		private enum _ID
		{
			INVLAID_INDEX	= -1,

			ID_ID,		//编号

			ID_ICON	= 2,		//图标

			ID_INFO,		//提示

			ID_FUNC,		//跳转功能

			ID_FUNCTIONID,		//跳转功能ID

			MAX_RECORD
		};

		
	#endregion
	//SerializableTable セットアップ
		public static Tab_BattleFailGo SerializableTable( string[] valuesList , int skey)
		{
			if(valuesList.Length !=(int)_ID.MAX_RECORD )//valuesList.Length != 6
				throw TableException.ErrorReader( "Load {0} error as CodeSize:{1} not Equal DataSize:{2}" ,GetInstanceFile(),_ID.MAX_RECORD,valuesList.Length);
			
			// Icon and Info keep the raw text, while Func and FunctionId are parsed as integers.
			Tab_BattleFailGo tabCtx = new Tab_BattleFailGo()
			{
				
				m_Func	= TableManager.ConvertToInt32( valuesList[(int)_ID.ID_FUNC] ),

				m_FunctionId	= TableManager.ConvertToInt32( valuesList[(int)_ID.ID_FUNCTIONID] ),

				m_Icon	= valuesList[(int)_ID.ID_ICON],

				m_Id	= TableManager.ConvertToInt32( valuesList[(int)_ID.ID_ID] ),

				m_Info	= valuesList[(int)_ID.ID_INFO],

			};
			return tabCtx;
		}
	}
}
