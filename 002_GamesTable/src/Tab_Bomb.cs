/*
 * Reads Table/Bomb.txt into records of five integers: Id, Group, Type and an X/Z position pair.
 * LoadTable passes the path, the SerializableTable parser and the caller's dictionary to
 * TableManager.ReaderPList, and throws if that call reports failure. The parser checks a row's
 * width and converts each used column with ConvertToInt32.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Games.Table
{
    [Serializable]//属性序列化
	public class Tab_Bomb
	{	
		/// <summary>
		/// Column 1 is skipped. ID_POSZ = 5 makes MAX_RECORD 6, so each row needs six values.
		/// </summary>
		private enum _ID
		{
			INVLAID_INDEX = -1 , 
			ID_ID = 0 , 
			ID_GROUP = 2 , 
			ID_TYPE = 3 , 
			ID_POSX = 4 , 
			ID_POSZ = 5 , 
			 MAX_RECORD,
		}
		
	#region Data field
		private const string TAB_FILE_DATA = "Table/Bomb.txt";

		/// <summary>
		/// Field order is alphabetical; which column feeds each field is set in _ID, where Type
		/// comes before PosX and PosZ.
		/// </summary>
		private int	m_Group;
		private int	m_Id;
		private int	m_PosX;
		private int	m_PosZ;
		private int	m_Type;
	#endregion
		
		/// <summary>
		/// 静态实例
		/// </summary>
		private static SerializableTable<Tab_Bomb> s_SerializableTable;

	#region Method Interface

		/// <summary>
		/// 获取实例的数据表名
		/// </summary>
		/// <returns></returns>
		public static string GetInstanceFile() { return TAB_FILE_DATA; }

		/// <summary>
		/// 查询 : Group
		/// </summary>
		/// <returns></returns>
		public int Group{ get { return m_Group;  }}
		
		/// <summary>
		/// 查询 : Id
		/// </summary>
		/// <returns></returns>
		public int Id{ get { return m_Id;  }}
		
		/// <summary>
		/// 查询 : PosX
		/// </summary>
		/// <returns></returns>
		public int PosX{ get { return m_PosX;  }}
		
		/// <summary>
		/// 查询 : PosZ
		/// </summary>
		/// <returns></returns>
		public int PosZ{ get { return m_PosZ;  }}
		
		/// <summary>
		/// 查询 : Type
		/// </summary>
		/// <returns></returns>
		public int Type{ get { return m_Type;  }}
		
		/// <summary>
		/// 加载 数据表
		/// </summary>
		public static bool LoadTable( Dictionary<int, List<Tab_Bomb>> _tab)
		{
			// Either returns true or throws; false never comes back.
			if(!TableManager.ReaderPList<Tab_Bomb>(GetInstanceFile(), SerializableTable, _tab))
			{
				throw TableException.ErrorReader("Load File{0} Fail!!!",GetInstanceFile());
			}
			
			return true;
		}
		
		/// <summary>
		/// 默认 序列化 方案
		/// </summary>
		public static Tab_Bomb SerializableTable(string[] valuesList, int skey)
		{
			// Rejects any row whose length is not 6 before any index is read.
			if(valuesList.Length != (int)_ID.MAX_RECORD)
			{
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",GetInstanceFile(), _ID.MAX_RECORD,valuesList.Length);
			}

			Tab_Bomb data = new Tab_Bomb();
			data.m_Group = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_GROUP]);
			data.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
			data.m_PosX = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_POSX]);
			data.m_PosZ = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_POSZ]);
			data.m_Type = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TYPE]);

			return data;
		}
		
	#endregion

	}; // Tab_Bomb

}
