/*
 * Holds one row of Table/DailySignContinuePhase.txt. A row has the same day count, preview and
 * drop columns as a DailySignContinue row, plus a CardId in column 6. LoadTable passes
 * SerializableTable to TableManager.ReaderPList as the row parser. SerializableTable requires 7
 * columns and converts each one into an int field exposed through a get-only property.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
	[Serializable]
	public class Tab_DailySignContinuePhase
	{
		private int m_CardId;
		private int m_DayCount;
		private int m_DropId;
		private int m_Id;
		private int m_PreviewCount;
		private int m_PreviewId;
		private const string TAB_FILE_DATA = "Table/DailySignContinuePhase.txt";
		
		public int CardId
		{
			get
			{
				return m_CardId;
			}
		}
		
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
		
		public static bool LoadTable(Dictionary<int, List<Tab_DailySignContinuePhase>> _tab)
		{
			// Only returns true. A false result from ReaderPList is raised as a TableException
			// naming the file.
			if (!TableManager.ReaderPList<Tab_DailySignContinuePhase>(GetInstanceFile(), SerializableTable, _tab))
			{
				throw TableException.ErrorReader("Load File{0} Fail!!!", new object[]
				{
					GetInstanceFile()
				});
			}
			return true;
		}
		
		public static Tab_DailySignContinuePhase SerializableTable(string[] valuesList, int skey)
		{
			// Exactly 7 columns are required. Columns 0 to 5 follow the DailySignContinue layout,
			// so a 6-column row in that layout throws here.
			if (valuesList.Length != 7)
			{
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[]
				{
					GetInstanceFile(),
					_ID.MAX_RECORD,
					valuesList.Length
				});
			}
			// CardId comes from the last column, 6. The other fields use the same indices as in
			// DailySignContinue.
			return new Tab_DailySignContinuePhase
			{
				m_CardId = TableManager.ConvertToInt32(valuesList[6]),
				m_DayCount = TableManager.ConvertToInt32(valuesList[2]),
				m_DropId = TableManager.ConvertToInt32(valuesList[5]),
				m_Id = TableManager.ConvertToInt32(valuesList[0]),
				m_PreviewCount = TableManager.ConvertToInt32(valuesList[4]),
				m_PreviewId = TableManager.ConvertToInt32(valuesList[3])
			};
		}
		
		/// <summary>
		/// Column index per field. The literals in SerializableTable must change together with
		/// these.
		/// </summary>
		private enum _ID
		{
			ID_CARDID = 6,
			ID_DAYCOUNT = 2,
			ID_DROPID = 5,
			ID_ID = 0,
			ID_PREVIEWCOUNT = 4,
			ID_PREVIEWID = 3,
			INVLAID_INDEX = -1,
			MAX_RECORD = 7,
		}
	}
}
