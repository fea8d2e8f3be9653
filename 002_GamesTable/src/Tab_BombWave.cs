/*
 * Reads Table/BombWave.txt into records of thirteen integers describing one wave. They are an Id,
 * a NextWave value, an Environment value, three time values, big and small group/count pairs, and
 * square fixed-group, random-group and random-count values. LoadTable hands the path, the
 * SerializableTable parser and the caller's dictionary to TableManager.ReaderPList, and throws if
 * that call returns false. The parser checks the row width and converts every used column with
 * ConvertToInt32, so every field is an integer, including the times.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Games.Table
{
    [Serializable]//属性序列化
	public class Tab_BombWave
	{	
		/// <summary>
		/// Used columns are 0 and 2 to 13, with index 1 skipped. MAX_RECORD follows
		/// ID_SQUARERANDOMCOUNT = 13, so each row carries 14 values.
		/// </summary>
		private enum _ID
		{
			INVLAID_INDEX = -1 , 
			ID_ID = 0 , 
			ID_NEXTWAVE = 2 , 
			ID_ENVIRONMENT = 3 , 
			ID_REFRESHTIME = 4 , 
			ID_EXPLODETIME = 5 , 
			ID_ENDTIME = 6 , 
			ID_BIGGROUP = 7 , 
			ID_BIGCOUNT = 8 , 
			ID_SMALLGROUP = 9 , 
			ID_SMALLCOUNT = 10 , 
			ID_SQUAREFIXEDGROUP = 11 , 
			ID_SQUARERANDOMGROUP = 12 , 
			/// <summary>
			/// SQUARERANDOMGROUP comes before SQUARERANDOMCOUNT in the row (12, then 13), the
			/// reverse of their field order below.
			/// </summary>
			ID_SQUARERANDOMCOUNT = 13 , 
			 MAX_RECORD,
		}
		
	#region Data field
		private const string TAB_FILE_DATA = "Table/BombWave.txt";

		/// <summary>
		/// Declared alphabetically, with the column for each field taken from _ID. BigCount (column
		/// 8) is listed first here although it is not first in the row.
		/// </summary>
		private int	m_BigCount;
		private int	m_BigGroup;
		private int	m_EndTime;
		private int	m_Environment;
		private int	m_ExplodeTime;
		private int	m_Id;
		/// <summary>
		/// Stored as a plain integer; nothing here looks it up or checks it against another row's
		/// Id.
		/// </summary>
		private int	m_NextWave;
		private int	m_RefreshTime;
		private int	m_SmallCount;
		private int	m_SmallGroup;
		private int	m_SquareFixedGroup;
		private int	m_SquareRandomCount;
		private int	m_SquareRandomGroup;
	#endregion
		
		/// <summary>
		/// 静态实例
		/// </summary>
		private static SerializableTable<Tab_BombWave> s_SerializableTable;

	#region Method Interface

		/// <summary>
		/// 获取实例的数据表名
		/// </summary>
		/// <returns></returns>
		public static string GetInstanceFile() { return TAB_FILE_DATA; }

		/// <summary>
		/// 查询 : BigCount
		/// </summary>
		/// <returns></returns>
		public int BigCount{ get { return m_BigCount;  }}
		
		/// <summary>
		/// 查询 : BigGroup
		/// </summary>
		/// <returns></returns>
		public int BigGroup{ get { return m_BigGroup;  }}
		
		/// <summary>
		/// 查询 : EndTime
		/// </summary>
		/// <returns></returns>
		public int EndTime{ get { return m_EndTime;  }}
		
		/// <summary>
		/// 查询 : Environment
		/// </summary>
		/// <returns></returns>
		public int Environment{ get { return m_Environment;  }}
		
		/// <summary>
		/// 查询 : ExplodeTime
		/// </summary>
		/// <returns></returns>
		public int ExplodeTime{ get { return m_ExplodeTime;  }}
		
		/// <summary>
		/// 查询 : Id
		/// </summary>
		/// <returns></returns>
		public int Id{ get { return m_Id;  }}
		
		/// <summary>
		/// 查询 : NextWave
		/// </summary>
		/// <returns></returns>
		public int NextWave{ get { return m_NextWave;  }}
		
		/// <summary>
		/// 查询 : RefreshTime
		/// </summary>
		/// <returns></returns>
		public int RefreshTime{ get { return m_RefreshTime;  }}
		
		/// <summary>
		/// 查询 : SmallCount
		/// </summary>
		/// <returns></returns>
		public int SmallCount{ get { return m_SmallCount;  }}
		
		/// <summary>
		/// 查询 : SmallGroup
		/// </summary>
		/// <returns></returns>
		public int SmallGroup{ get { return m_SmallGroup;  }}
		
		/// <summary>
		/// 查询 : SquareFixedGroup
		/// </summary>
		/// <returns></returns>
		public int SquareFixedGroup{ get { return m_SquareFixedGroup;  }}
		
		/// <summary>
		/// 查询 : SquareRandomCount
		/// </summary>
		/// <returns></returns>
		public int SquareRandomCount{ get { return m_SquareRandomCount;  }}
		
		/// <summary>
		/// 查询 : SquareRandomGroup
		/// </summary>
		/// <returns></returns>
		public int SquareRandomGroup{ get { return m_SquareRandomGroup;  }}
		
		/// <summary>
		/// 加载 数据表
		/// </summary>
		public static bool LoadTable( Dictionary<int, List<Tab_BombWave>> _tab)
		{
			// A reader failure is rethrown as a TableException, so this method yields true or
			// throws.
			if(!TableManager.ReaderPList<Tab_BombWave>(GetInstanceFile(), SerializableTable, _tab))
			{
				throw TableException.ErrorReader("Load File{0} Fail!!!",GetInstanceFile());
			}
			
			return true;
		}
		
		/// <summary>
		/// 默认 序列化 方案
		/// </summary>
		public static Tab_BombWave SerializableTable(string[] valuesList, int skey)
		{
			// A row of 13 or 15 values throws here; only 14 passes.
			if(valuesList.Length != (int)_ID.MAX_RECORD)
			{
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",GetInstanceFile(), _ID.MAX_RECORD,valuesList.Length);
			}

			Tab_BombWave data = new Tab_BombWave();
			data.m_BigCount = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BIGCOUNT]);
			data.m_BigGroup = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BIGGROUP]);
			// EndTime, ExplodeTime and RefreshTime go through ConvertToInt32 like every other
			// column here; this table parses no floats.
			data.m_EndTime = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ENDTIME]);
			data.m_Environment = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ENVIRONMENT]);
			data.m_ExplodeTime = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_EXPLODETIME]);
			data.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
			data.m_NextWave = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NEXTWAVE]);
			data.m_RefreshTime = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_REFRESHTIME]);
			data.m_SmallCount = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SMALLCOUNT]);
			data.m_SmallGroup = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SMALLGROUP]);
			data.m_SquareFixedGroup = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SQUAREFIXEDGROUP]);
			data.m_SquareRandomCount = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SQUARERANDOMCOUNT]);
			data.m_SquareRandomGroup = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SQUARERANDOMGROUP]);

			return data;
		}
		
	#endregion

	}; // Tab_BombWave

}
