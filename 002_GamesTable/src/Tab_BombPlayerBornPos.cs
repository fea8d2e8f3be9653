/*
 * Reads Table/BombPlayerBornPos.txt into records of an integer Id with an X and a Z coordinate.
 * LoadTable gives the path, the SerializableTable parser and the caller's dictionary to
 * TableManager.ReaderPList, and throws if that call fails. The parser checks one row's width and
 * converts its three used columns with ConvertToInt32.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Games.Table
{
    [Serializable]//属性序列化
	public class Tab_BombPlayerBornPos
	{	
		/// <summary>
		/// ID_POSZ = 3 gives MAX_RECORD 4, so rows hold four values, with index 1 left unread.
		/// </summary>
		private enum _ID
		{
			INVLAID_INDEX = -1 , 
			ID_ID = 0 , 
			ID_POSX = 2 , 
			ID_POSZ = 3 , 
			 MAX_RECORD,
		}
		
	#region Data field
		private const string TAB_FILE_DATA = "Table/BombPlayerBornPos.txt";

		private int	m_Id;
		private int	m_PosX;
		private int	m_PosZ;
	#endregion
		
		/// <summary>
		/// 静态实例
		/// </summary>
		private static SerializableTable<Tab_BombPlayerBornPos> s_SerializableTable;

	#region Method Interface

		/// <summary>
		/// 获取实例的数据表名
		/// </summary>
		/// <returns></returns>
		public static string GetInstanceFile() { return TAB_FILE_DATA; }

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
		/// 加载 数据表
		/// </summary>
		public static bool LoadTable( Dictionary<int, List<Tab_BombPlayerBornPos>> _tab)
		{
			// A failed read throws, so the true below is the only value ever returned.
			if(!TableManager.ReaderPList<Tab_BombPlayerBornPos>(GetInstanceFile(), SerializableTable, _tab))
			{
				throw TableException.ErrorReader("Load File{0} Fail!!!",GetInstanceFile());
			}
			
			return true;
		}
		
		/// <summary>
		/// 默认 序列化 方案
		/// </summary>
		public static Tab_BombPlayerBornPos SerializableTable(string[] valuesList, int skey)
		{
			// Any row that is not exactly 4 values long stops loading with the file name and both
			// counts.
			if(valuesList.Length != (int)_ID.MAX_RECORD)
			{
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",GetInstanceFile(), _ID.MAX_RECORD,valuesList.Length);
			}

			Tab_BombPlayerBornPos data = new Tab_BombPlayerBornPos();
			data.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
			data.m_PosX = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_POSX]);
			data.m_PosZ = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_POSZ]);

			return data;
		}
		
	#endregion

	}; // Tab_BombPlayerBornPos

}
