/*
 * Reads each 3-column row of Table/ReportDataStep.txt into an int Id from column 0 and a raw
 * RecordId string from column 2. LoadTable passes SerializableTable to TableManager.ReaderPList
 * and throws a TableException if the read fails.
 */
namespace Games
{
	namespace Table
	{
		[System.Serializable]
		public class Tab_ReportDataStep
		{
			private const string TAB_FILE_DATA = "Table/ReportDataStep.txt";
			private int m_Id;
			private string m_RecordId;
			private static SerializableTable<Tab_ReportDataStep> s_TableReader;
			public static string GetInstanceFile() { return TAB_FILE_DATA; }
			public int Id{get{return m_Id;}}
			public string RecordId{get{return m_RecordId;}}
			public static bool LoadTable(System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<Tab_ReportDataStep>> _tab) 
			{
				if(!Games.Table.TableManager.ReaderPList<Tab_ReportDataStep>(GetInstanceFile(),SerializableTable,_tab))
				{
					 throw TableException.ErrorReader("Load File{0} Fail!!!",GetInstanceFile());
				}
				return true;
			}
			/// <summary>
			/// Column 1 has no entry and is never read.
			/// </summary>
			private enum _ID : int
			{
				INVLAID_INDEX = -1,
				ID_ID = 0,
				ID_RECORDID = 2,
				MAX_RECORD = 3,
			}
			/// <summary>
			/// Throws unless the row has exactly 3 cells. RecordId is kept as text and is not
			/// parsed as a number.
			/// </summary>
			public static Tab_ReportDataStep SerializableTable(string[] valuesList,int skey)
			{
				if(valuesList.Length != 3)
				{
					throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",GetInstanceFile(),Tab_ReportDataStep._ID.MAX_RECORD,valuesList.Length);
				}
				return new Tab_ReportDataStep()
				{
					m_Id =TableManager.ConvertToInt32(valuesList[0]),
					m_RecordId =valuesList[2],
				};
			}
		}
	}
}
