/*
 * Holds one row of Table/DailySignContinue.txt: a day count, a preview id with its count, and a
 * drop id. LoadTable passes SerializableTable to TableManager.ReaderPList as the row parser.
 * SerializableTable requires 6 columns and converts each one into an int field exposed through a
 * get-only property.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
	[Serializable]
	public class Tab_DailySignContinue
	{
		private int m_DayCount;
		private int m_DropId;
		private int m_Id;
		private int m_PreviewCount;
		private int m_PreviewId;
		private const string TAB_FILE_DATA = "Table/DailySignContinue.txt";
		
		public int DayCount
		{
			get
			{
				return m_DayCount;
			}
		}
		
		public int DropId
		{
			get
			{
				return m_DropId;
			}
		}
		
		public int Id
		{
			get
			{
				return m_Id;
			}
		}
		
		public int PreviewCount
		{
			get
			{
				return m_PreviewCount;
			}
		}
		
		public int PreviewId
		{
			get
			{
				return m_PreviewId;
			}
		}
		
		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}
		
		/// <summary>
		/// Returns true or throws. A false result from ReaderPList becomes a TableException naming
		/// the file.
		/// </summary>
		public static bool LoadTable(Dictionary<int, List<Tab_DailySignContinue>> _tab)
		{
			if (!TableManager.ReaderPList<Tab_DailySignContinue>(GetInstanceFile(), SerializableTable, _tab))
			{
				throw TableException.ErrorReader("Load File{0} Fail!!!", new object[]
				{
					GetInstanceFile()
				});
			}
			return true;
		}
		
		public static Tab_DailySignContinue SerializableTable(string[] valuesList, int skey)
		{
			// Exactly 6 columns are required. Any other count throws before the row object is
			// created.
			if (valuesList.Length != 6)
			{
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[]
				{
					GetInstanceFile(),
					_ID.MAX_RECORD,
					valuesList.Length
				});
			}
			// Column map: 0 Id, 2 DayCount, 3 PreviewId, 4 PreviewCount, 5 DropId.
			return new Tab_DailySignContinue
			{
				m_DayCount = TableManager.ConvertToInt32(valuesList[2]),
				m_DropId = TableManager.ConvertToInt32(valuesList[5]),
				m_Id = TableManager.ConvertToInt32(valuesList[0]),
				m_PreviewCount = TableManager.ConvertToInt32(valuesList[4]),
				m_PreviewId = TableManager.ConvertToInt32(valuesList[3])
			};
		}
		
		/// <summary>
		/// Column index per field. These must stay equal to the literals in SerializableTable.
		/// </summary>
		private enum _ID
		{
			ID_DAYCOUNT = 2,
			ID_DROPID = 5,
			ID_ID = 0,
			ID_PREVIEWCOUNT = 4,
			ID_PREVIEWID = 3,
			INVLAID_INDEX = -1,
			MAX_RECORD = 6,
		}
	}
}
