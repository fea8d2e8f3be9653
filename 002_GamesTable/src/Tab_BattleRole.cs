/*
 * Maps each row of the battle character attribute table to a read-only record of integer ids: a
 * group id and three attribute ids. LoadTable hands the file path and SerializableTable to
 * TableManager.ReaderPList, which fills the caller's dictionary of lists. If that read fails,
 * LoadTable throws a TableException. SerializableTable refuses rows of the wrong length and
 * otherwise converts every field with ConvertToInt32.
 */
namespace Games.Table
{
	using System.Collections.Generic;

	///<summary>
	///描    述：编号--战斗武侠属性表
	///</summary>

	[System.Serializable]
	public class Tab_BattleRole
	{
		private const string TAB_FILE_DATA = "Table/BattleRole.txt";

		// 编号
		public int Id { get { return m_Id; } }

		// 主角组ID
		public int GroupId { get { return m_GroupId; } }

		// 初始属性ID
		public int RoleBaseAttrId { get { return m_RoleBaseAttrId; } }

		// 武将属性ID
		public int BattleRoleAttrId { get { return m_BattleRoleAttrId; } }

		// 丹药属性ID
		public int OrbmentAttrId { get { return m_OrbmentAttrId; } }


		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}

		/// <summary>
		/// True is the only return value; failure surfaces as an exception.
		/// </summary>
		public static bool LoadTable( Dictionary<int , List<Tab_BattleRole>> _tab )
		{
			if(!TableManager.ReaderPList<Tab_BattleRole>( GetInstanceFile() , SerializableTable , _tab ))
				throw TableException.ErrorReader( "Load File{0} Fail!!!" , GetInstanceFile() );
			return true;
		}


		#region class member
		private int	m_Id;

		private int	m_GroupId;

		private int	m_RoleBaseAttrId;

		private int	m_BattleRoleAttrId;

		private int	m_OrbmentAttrId;


		/// <summary>
		/// Id 0, GroupId 2, RoleBaseAttrId 3, BattleRoleAttrId 4, OrbmentAttrId 5. Field 1 is not
		/// read, and a row needs 6 fields.
		/// </summary>
		private enum _ID
		{
			INVLAID_INDEX	= -1,

			ID_ID,		//编号

			ID_GROUPID	= 2,		//主角组ID

			ID_ROLEBASEATTRID,		//初始属性ID

			ID_BATTLEROLEATTRID,		//武将属性ID

			ID_ORBMENTATTRID,		//丹药属性ID

			MAX_RECORD
		};

		
	#endregion
	//SerializableTable セットアップ
		public static Tab_BattleRole SerializableTable( string[] valuesList , int skey)
		{
			// Checking the length first keeps every enum index used below inside the array.
			if(valuesList.Length !=(int)_ID.MAX_RECORD )//valuesList.Length != 6
				throw TableException.ErrorReader( "Load {0} error as CodeSize:{1} not Equal DataSize:{2}" ,GetInstanceFile(),_ID.MAX_RECORD,valuesList.Length);
			
			Tab_BattleRole tabCtx = new Tab_BattleRole()
			{
				
				m_BattleRoleAttrId	= TableManager.ConvertToInt32( valuesList[(int)_ID.ID_BATTLEROLEATTRID] ),

				m_GroupId	= TableManager.ConvertToInt32( valuesList[(int)_ID.ID_GROUPID] ),

				m_Id	= TableManager.ConvertToInt32( valuesList[(int)_ID.ID_ID] ),

				m_OrbmentAttrId	= TableManager.ConvertToInt32( valuesList[(int)_ID.ID_ORBMENTATTRID] ),

				m_RoleBaseAttrId	= TableManager.ConvertToInt32( valuesList[(int)_ID.ID_ROLEBASEATTRID] ),

			};
			return tabCtx;
		}
	}
}
