/*
 * Reads Table/BlessBagActivity.txt into records holding an integer Id and one Content string.
 * LoadTable hands the path and the SerializableTable parser to TableManager.ReaderPList with the
 * caller's dictionary, and throws if that call fails. The parser checks the width of one row and
 * fills a new record.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Games.Table
{
    [Serializable]//属性序列化
	public class Tab_BlessBagActivity
	{	
		/// <summary>
		/// ID_CONTENT = 2 makes MAX_RECORD 3, so each row carries three values even though index 1
		/// is never read.
		/// </summary>
		private enum _ID
		{
			INVLAID_INDEX = -1 , 
			ID_ID = 0 , 
			ID_CONTENT = 2 , 
			 MAX_RECORD,
		}
		
	#region Data field
		private const string TAB_FILE_DATA = "Table/BlessBagActivity.txt";

		private string	m_Content;
		private int	m_Id;
	#endregion
		
		/// <summary>
		/// 静态实例
		/// </summary>
		private static SerializableTable<Tab_BlessBagActivity> s_SerializableTable;

	#region Method Interface

		/// <summary>
		/// 获取实例的数据表名
		/// </summary>
		/// <returns></returns>
		public static string GetInstanceFile() { return TAB_FILE_DATA; }

		/// <summary>
		/// 查询 : Content
		/// </summary>
		/// <returns></returns>
		public string Content{  get { return m_Content; }}

		/// <summary>
		/// 查询 : Id
		/// </summary>
		/// <returns></returns>
		public int Id{ get { return m_Id;  }}
		
		/// <summary>
		/// 加载 数据表
		/// </summary>
		public static bool LoadTable( Dictionary<int, List<Tab_BlessBagActivity>> _tab)
		{
			// Never returns false: a failed read throws instead.
			if(!TableManager.ReaderPList<Tab_BlessBagActivity>(GetInstanceFile(), SerializableTable, _tab))
			{
				throw TableException.ErrorReader("Load File{0} Fail!!!",GetInstanceFile());
			}
			
			return true;
		}
		
		/// <summary>
		/// 默认 序列化 方案
		/// </summary>
		public static Tab_BlessBagActivity SerializableTable(string[] valuesList, int skey)
		{
			// A row with any count other than 3 throws, naming the file and both sizes.
			if(valuesList.Length != (int)_ID.MAX_RECORD)
			{
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",GetInstanceFile(), _ID.MAX_RECORD,valuesList.Length);
			}

			Tab_BlessBagActivity data = new Tab_BlessBagActivity();
			data.m_Content = valuesList[(int)_ID.ID_CONTENT];
			data.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);

			return data;
		}
		
	#endregion

	}; // Tab_BlessBagActivity

}
