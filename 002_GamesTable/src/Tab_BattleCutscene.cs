/*
 * Turns each row of the battle cutscene text table into a read-only record and loads the rows
 * through TableManager. LoadTable passes SerializableTable to TableManager.ReaderPList as the row
 * parser, and ReaderPList fills the caller's dictionary of lists. A false result from the read is
 * turned into a thrown TableException. SerializableTable checks the field count against _ID, then
 * converts each field by its enum index.
 */
namespace Games.Table
{
	using System.Collections.Generic;

	///<summary>
	///描    述：编号--战斗过场动画表
	///</summary>

	[System.Serializable]
	public class Tab_BattleCutscene
	{
		/// <summary>
		/// Relative path handed to the reader and used in every error message.
		/// </summary>
		private const string TAB_FILE_DATA = "Table/BattleCutscene.txt";

		// 编号
		public int Id { get { return m_Id; } }

		// 类型
		public int Type { get { return m_Type; } }

		// 动画
		public string Res { get { return m_Res; } }

		// 时间
		public int Time { get { return m_Time; } }

		// 回合暂停
		public int IsPuase { get { return m_IsPuase; } }

		// 每场战斗触发
		public int Flag { get { return m_Flag; } }


		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}

		/// <summary>
		/// Returns true or throws, so callers never see false.
		/// </summary>
		public static bool LoadTable( Dictionary<int , List<Tab_BattleCutscene>> _tab )
		{
			if(!TableManager.ReaderPList<Tab_BattleCutscene>( GetInstanceFile() , SerializableTable , _tab ))
				throw TableException.ErrorReader( "Load File{0} Fail!!!" , GetInstanceFile() );
			return true;
		}


		#region class member
		private int	m_Id;

		private int	m_Type;

		private string	m_Res;

		private int	m_Time;

		private int	m_IsPuase;

		private int	m_Flag;


		/// <summary>
		/// Column indexes of a row: Id is field 0 and Type jumps to 2, so field 1 is never read.
		/// Res, Time, IsPuase and Flag take fields 3 to 6, which makes MAX_RECORD 7.
		/// </summary>
		private enum _ID
		{
			INVLAID_INDEX	= -1,

			ID_ID,		//编号

			ID_TYPE	= 2,		//类型

			ID_RES,		//动画

			ID_TIME,		//时间

			ID_ISPUASE,		//回合暂停

			ID_FLAG,		//每场战斗触发

			MAX_RECORD
		};

		
	#endregion
	//SerializableTable セットアップ
		public static Tab_BattleCutscene SerializableTable( string[] valuesList , int skey)
		{
			if(valuesList.Length !=(int)_ID.MAX_RECORD )//valuesList.Length != 7
				throw TableException.ErrorReader( "Load {0} error as CodeSize:{1} not Equal DataSize:{2}" ,GetInstanceFile(),_ID.MAX_RECORD,valuesList.Length);
			
			Tab_BattleCutscene tabCtx = new Tab_BattleCutscene()
			{
				
				m_Flag	= TableManager.ConvertToInt32( valuesList[(int)_ID.ID_FLAG] ),

				m_Id	= TableManager.ConvertToInt32( valuesList[(int)_ID.ID_ID] ),

				m_IsPuase	= TableManager.ConvertToInt32( valuesList[(int)_ID.ID_ISPUASE] ),

				m_Res	= valuesList[(int)_ID.ID_RES],

				m_Time	= TableManager.ConvertToInt32( valuesList[(int)_ID.ID_TIME] ),

				m_Type	= TableManager.ConvertToInt32( valuesList[(int)_ID.ID_TYPE] ),

			};
			return tabCtx;
		}
	}
}
