/*
 * Reads Table/BlessBag.txt into records of an integer Id plus six text fields: a name, a
 * description, and a title and content string for each of two share targets. LoadTable passes the
 * path and SerializableTable to TableManager.ReaderPList along with the caller's dictionary, and
 * throws if that reader reports failure. SerializableTable checks the width of one row and copies
 * its values into a new record.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Games.Table
{
    [Serializable]//属性序列化
	public class Tab_BlessBag
	{	
		/// <summary>
		/// Column indices for one row. Index 1 is skipped, and MAX_RECORD follows ID_WXSHARECONTENT
		/// = 7, so a row needs 8 values, with the value at index 1 ignored.
		/// </summary>
		private enum _ID
		{
			INVLAID_INDEX = -1 , 
			ID_ID = 0 , 
			ID_NAME = 2 , 
			ID_DESC = 3 , 
			ID_QQSHARETITLE = 4 , 
			ID_QQSHARECONTENT = 5 , 
			ID_WXSHARETITLE = 6 , 
			ID_WXSHARECONTENT = 7 , 
			 MAX_RECORD,
		}
		
	#region Data field
		private const string TAB_FILE_DATA = "Table/BlessBag.txt";

		/// <summary>
		/// Fields are listed alphabetically, not in column order; the column each one reads comes
		/// only from _ID.
		/// </summary>
		private string	m_Desc;
		private int	m_Id;
		private string	m_Name;
		private string	m_QQShareContent;
		private string	m_QQShareTitle;
		private string	m_WXShareContent;
		private string	m_WXShareTitle;
	#endregion
		
		/// <summary>
		/// 静态实例
		/// </summary>
		private static SerializableTable<Tab_BlessBag> s_SerializableTable;

	#region Method Interface

		/// <summary>
		/// 获取实例的数据表名
		/// </summary>
		/// <returns></returns>
		public static string GetInstanceFile() { return TAB_FILE_DATA; }

		/// <summary>
		/// 查询 : Desc
		/// </summary>
		/// <returns></returns>
		public string Desc{  get { return m_Desc; }}

		/// <summary>
		/// 查询 : Id
		/// </summary>
		/// <returns></returns>
		public int Id{ get { return m_Id;  }}
		
		/// <summary>
		/// 查询 : Name
		/// </summary>
		/// <returns></returns>
		public string Name{  get { return m_Name; }}

		/// <summary>
		/// 查询 : QQShareContent
		/// </summary>
		/// <returns></returns>
		public string QQShareContent{  get { return m_QQShareContent; }}

		/// <summary>
		/// 查询 : QQShareTitle
		/// </summary>
		/// <returns></returns>
		public string QQShareTitle{  get { return m_QQShareTitle; }}

		/// <summary>
		/// 查询 : WXShareContent
		/// </summary>
		/// <returns></returns>
		public string WXShareContent{  get { return m_WXShareContent; }}

		/// <summary>
		/// 查询 : WXShareTitle
		/// </summary>
		/// <returns></returns>
		public string WXShareTitle{  get { return m_WXShareTitle; }}
		
		/// <summary>
		/// 加载 数据表
		/// </summary>
		public static bool LoadTable( Dictionary<int, List<Tab_BlessBag>> _tab)
		{
			// Failure from the reader becomes a TableException, so callers see either true or an
			// exception, never false.
			if(!TableManager.ReaderPList<Tab_BlessBag>(GetInstanceFile(), SerializableTable, _tab))
			{
				throw TableException.ErrorReader("Load File{0} Fail!!!",GetInstanceFile());
			}
			
			return true;
		}
		
		/// <summary>
		/// 默认 序列化 方案
		/// </summary>
		public static Tab_BlessBag SerializableTable(string[] valuesList, int skey)
		{
			// The width check guards every index below. A row shorter than 8 values would
			// otherwise fail on an array index instead of with an error naming this table.
			if(valuesList.Length != (int)_ID.MAX_RECORD)
			{
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",GetInstanceFile(), _ID.MAX_RECORD,valuesList.Length);
			}

			Tab_BlessBag data = new Tab_BlessBag();
			data.m_Desc = valuesList[(int)_ID.ID_DESC];
			// Id is the only numeric column here; every other field stores the row's string
			// unchanged.
			data.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
			data.m_Name = valuesList[(int)_ID.ID_NAME];
			data.m_QQShareContent = valuesList[(int)_ID.ID_QQSHARECONTENT];
			data.m_QQShareTitle = valuesList[(int)_ID.ID_QQSHARETITLE];
			data.m_WXShareContent = valuesList[(int)_ID.ID_WXSHARECONTENT];
			data.m_WXShareTitle = valuesList[(int)_ID.ID_WXSHARETITLE];

			return data;
		}
		
	#endregion

	}; // Tab_BlessBag

}
