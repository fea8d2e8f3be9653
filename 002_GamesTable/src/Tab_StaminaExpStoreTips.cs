/*
 * Turns rows of a text table into records that each hold an int id, a text tip and an int type.
 * LoadTable passes the file path, the target dictionary and SerializableTable to
 * TableManager.ReaderPList. SerializableTable is the routine that turns one row's string fields
 * into a record. If the reader reports failure, LoadTable throws the error built by
 * TableException.ErrorReader instead of returning false.
 */
using System;
using System.Collections.Generic;


namespace Games.Table
{
	[System.Serializable]
	public class Tab_StaminaExpStoreTips 
	{	
	
		// ------------------------------------------
		// Tab的表
		// ------------------------------------------
		private const string TAB_FILE_DATA = "Table/StaminaExpStoreTips.txt";
		/// <summary>
		/// Column positions: ID_ID is 0 and column 1 is never read. ID_TIP is 2 and ID_TYPE is 3,
		/// so MAX_RECORD is 4, the exact field count every row must have.
		/// </summary>
		private enum _ID
		{
			INVLAID_INDEX = -1,				
			ID_ID,  //0
			ID_TIP = 2,
			ID_TYPE, //3
			MAX_RECORD,	  //MAX
		};



		public Tab_StaminaExpStoreTips()
		{
		}
		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;    
		}
		//ID
		private int	  m_Id;
		//提示
		private string	  m_Tip;
		//体力目标类型
		private int	  m_Type;

		public int	  Id
		{
			get{ return m_Id;}
		}
		/// <summary>
		/// 提示
		/// </summary>
		public string	  Tip
		{
			get{ return m_Tip;}
		}
		/// <summary>
		/// 体力目标类型
		/// </summary>
		public int	  Type
		{
			get{ return m_Type;}
		}

		public static bool LoadTable(Dictionary<int, List<Tab_StaminaExpStoreTips>> _tab)
		{
            if (!TableManager.ReaderPList<Tab_StaminaExpStoreTips>(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
			return true;
		}

		public static Tab_StaminaExpStoreTips SerializableTable(string[] valuesList, int skey)
		{
			// A row with any field count other than 4 is not skipped; it stops the load with an
			// exception naming the file, the expected count and the actual count.
			if (valuesList.Length != (int)_ID.MAX_RECORD)
			{
			    throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
			}

			//ID
			int  _Id;
			_Id						= TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);  //0
			//提示
			string  _Tip;
			_Tip					= valuesList[(int)_ID.ID_TIP];//	2
			//体力目标类型
			int  _Type;
			_Type					= TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TYPE]);


			Tab_StaminaExpStoreTips  _class 			= new Tab_StaminaExpStoreTips();
			_class.m_Id		=_Id;
			_class.m_Tip		=_Tip;
			_class.m_Type		=_Type;

			return _class;
		}
	}
}
