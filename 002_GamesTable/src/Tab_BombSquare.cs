/*
 * Reads Table/BombSquare.txt into records of an Id, a Group, and the minimum and maximum X and Z
 * of a rectangle, all integers. LoadTable passes the path, the SerializableTable parser and the
 * caller's dictionary to TableManager.ReaderPList, and throws if that call reports failure. The
 * parser checks the row width, then converts each used column.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Games.Table
{
    [Serializable]//属性序列化
	public class Tab_BombSquare
	{	
		/// <summary>
		/// Columns run MINX, MINZ, MAXX, MAXZ at positions 3 to 6. MAX_RECORD is 7 because index 1
		/// is skipped but still counted.
		/// </summary>
		private enum _ID
		{
			INVLAID_INDEX = -1 , 
			ID_ID = 0 , 
			ID_GROUP = 2 , 
			ID_MINX = 3 , 
			ID_MINZ = 4 , 
			ID_MAXX = 5 , 
			ID_MAXZ = 6 , 
			 MAX_RECORD,
		}
		
	#region Data field
		private const string TAB_FILE_DATA = "Table/BombSquare.txt";

		/// <summary>
		/// Fields are in alphabetical order, which differs from the column order, so a moved column
		/// is handled by editing _ID, not by reordering these fields.
		/// </summary>
		private int	m_Group;
		private int	m_Id;
		private int	m_MaxX;
		private int	m_MaxZ;
		private int	m_MinX;
		private int	m_MinZ;
	#endregion
		
		/// <summary>
		/// 静态实例
		/// </summary>
		private static SerializableTable<Tab_BombSquare> s_SerializableTable;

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
		/// 查询 : MaxX
		/// </summary>
		/// <returns></returns>
		public int MaxX{ get { return m_MaxX;  }}
		
		/// <summary>
		/// 查询 : MaxZ
		/// </summary>
		/// <returns></returns>
		public int MaxZ{ get { return m_MaxZ;  }}
		
		/// <summary>
		/// 查询 : MinX
		/// </summary>
		/// <returns></returns>
		public int MinX{ get { return m_MinX;  }}
		
		/// <summary>
		/// 查询 : MinZ
		/// </summary>
		/// <returns></returns>
		public int MinZ{ get { return m_MinZ;  }}
		
		/// <summary>
		/// 加载 数据表
		/// </summary>
		public static bool LoadTable( Dictionary<int, List<Tab_BombSquare>> _tab)
		{
			// Returns true or throws.
			if(!TableManager.ReaderPList<Tab_BombSquare>(GetInstanceFile(), SerializableTable, _tab))
			{
				throw TableException.ErrorReader("Load File{0} Fail!!!",GetInstanceFile());
			}
			
			return true;
		}
		
		/// <summary>
		/// 默认 序列化 方案
		/// </summary>
		public static Tab_BombSquare SerializableTable(string[] valuesList, int skey)
		{
			// Exactly 7 values per row are required.
			if(valuesList.Length != (int)_ID.MAX_RECORD)
			{
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",GetInstanceFile(), _ID.MAX_RECORD,valuesList.Length);
			}

			Tab_BombSquare data = new Tab_BombSquare();
			data.m_Group = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_GROUP]);
			data.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
			// Minimum and maximum values are stored as read, without being compared to each other.
			data.m_MaxX = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MAXX]);
			data.m_MaxZ = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MAXZ]);
			data.m_MinX = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MINX]);
			data.m_MinZ = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MINZ]);

			return data;
		}
		
	#endregion

	}; // Tab_BombSquare

}
