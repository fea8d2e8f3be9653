/*
 * Reads each 3-column row of Table/ResultDictionary.txt into an int Id from column 0 and a raw
 * StrDictionary string from column 2. LoadTable passes SerializableTable to
 * TableManager.ReaderPList and throws a TableException when the read fails.
 */
namespace Games
{
	namespace Table
	{
		[System.Serializable]
		public class Tab_ResultDictionary
		{
			private const string TAB_FILE_DATA = "Table/ResultDictionary.txt";
			private int m_Id;
			private string m_StrDictionary;
			private static SerializableTable<Tab_ResultDictionary> s_TableReader;
			public static string GetInstanceFile() { return TAB_FILE_DATA; }
			public int Id{get{return m_Id;}}
			public string StrDictionary{get{return m_StrDictionary;}}
			/// <summary>
			/// Either returns true or throws; the caller's dictionary is filled through
			/// ReaderPList.
			/// </summary>
			public static bool LoadTable(System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<Tab_ResultDictionary>> _tab) 
			{
				if(!Games.Table.TableManager.ReaderPList<Tab_ResultDictionary>(GetInstanceFile(),SerializableTable,_tab))
				{
					 throw TableException.ErrorReader("Load File{0} Fail!!!",GetInstanceFile());
				}
				return true;
			}
			/// <summary>
			/// Column 1 has no entry and is never read by the parser.
			/// </summary>
			private enum _ID : int
			{
				INVLAID_INDEX = -1,
				ID_ID = 0,
				ID_STRDICTIONARY = 2,
				MAX_RECORD = 3,
			}
			/// <summary>
			/// Throws unless the row has exactly 3 cells. The string column is stored unchanged.
			/// </summary>
			public static Tab_ResultDictionary SerializableTable(string[] valuesList,int skey)
			{
				if(valuesList.Length != 3)
				{
					throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",GetInstanceFile(),Tab_ResultDictionary._ID.MAX_RECORD,valuesList.Length);
				}
				return new Tab_ResultDictionary()
				{
					m_Id =TableManager.ConvertToInt32(valuesList[0]),
					m_StrDictionary =valuesList[2],
				};
			}
		}
	}
}
