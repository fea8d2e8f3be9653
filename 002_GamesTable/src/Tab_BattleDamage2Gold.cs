/*
 * Loads the battle damage reward table into read-only records, one per text row, through
 * TableManager. LoadTable gives SerializableTable to TableManager.ReaderPList as the row parser
 * and throws a TableException when reading fails. SerializableTable checks that the row has
 * exactly as many fields as _ID expects and reads each field by its index.
 */
namespace Games.Table
{
	using System.Collections.Generic;

	///<summary>
	///描    述：编号--伤害奖励铜钱
	///</summary>

	[System.Serializable]
	public class Tab_BattleDamage2Gold
	{
		private const string TAB_FILE_DATA = "Table/BattleDamage2Gold.txt";

		// 编号
		public int Id { get { return m_Id; } }

		// 系数
		public float Rate { get { return m_Rate; } }

		// 奖励类型
		public int AwardType { get { return m_AwardType; } }

		// 奖励ID
		public int AwardId { get { return m_AwardId; } }


		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}

		public static bool LoadTable( Dictionary<int , List<Tab_BattleDamage2Gold>> _tab )
		{
			if(!TableManager.ReaderPList<Tab_BattleDamage2Gold>( GetInstanceFile() , SerializableTable , _tab ))
				throw TableException.ErrorReader( "Load File{0} Fail!!!" , GetInstanceFile() );
			return true;
		}


		#region class member
		private int	m_Id;

		private float	m_Rate;

		private int	m_AwardType;

		private int	m_AwardId;


		/// <summary>
		/// Fields sit at 0 (Id), 2 (Rate), 3 (AwardType) and 4 (AwardId). Field 1 is skipped, so
		/// MAX_RECORD is 5.
		/// </summary>
		private enum _ID
		{
			INVLAID_INDEX	= -1,

			ID_ID,		//编号

			ID_RATE	= 2,		//系数

			ID_AWARDTYPE,		//奖励类型

			ID_AWARDID,		//奖励ID

			MAX_RECORD
		};

		
	#endregion
	//SerializableTable セットアップ
		public static Tab_BattleDamage2Gold SerializableTable( string[] valuesList , int skey)
		{
			if(valuesList.Length !=(int)_ID.MAX_RECORD )//valuesList.Length != 5
				throw TableException.ErrorReader( "Load {0} error as CodeSize:{1} not Equal DataSize:{2}" ,GetInstanceFile(),_ID.MAX_RECORD,valuesList.Length);
			
			// Rate alone goes through ConvertToSingle, as it is the one float column; the other
			// fields use ConvertToInt32.
			Tab_BattleDamage2Gold tabCtx = new Tab_BattleDamage2Gold()
			{
				
				m_AwardId	= TableManager.ConvertToInt32( valuesList[(int)_ID.ID_AWARDID] ),

				m_AwardType	= TableManager.ConvertToInt32( valuesList[(int)_ID.ID_AWARDTYPE] ),

				m_Id	= TableManager.ConvertToInt32( valuesList[(int)_ID.ID_ID] ),

				m_Rate	= TableManager.ConvertToSingle( valuesList[(int)_ID.ID_RATE] ),

			};
			return tabCtx;
		}
	}
}
