/*
 * Maps each 10-column row of Table/Replacement.txt to a read-only record of ids, an icon name, a
 * count, two currency amounts, a priority and a guild value. LoadTable passes SerializableTable to
 * TableManager.ReaderPList to fill the caller's dictionary, and throws if that read fails.
 */
namespace Games
{
	namespace Table
	{
		[System.Serializable]
		public class Tab_Replacement
		{
			private const string TAB_FILE_DATA = "Table/Replacement.txt";
			private int m_CurrencyGoldNumber;
			private int m_CurrencyNumber;
			private int m_FunctionID;
			private int m_Guild;
			private string m_Icon;
			private int m_Id;
			private string m_Name;
			private int m_Number;
			private int m_Priority;
			private static SerializableTable<Tab_Replacement> s_TableReader;
			public static string GetInstanceFile() { return TAB_FILE_DATA; }
			public int CurrencyGoldNumber{get{return m_CurrencyGoldNumber;}}
			public int CurrencyNumber{get{return m_CurrencyNumber;}}
			public int FunctionID{get{return m_FunctionID;}}
			public int Guild{get{return m_Guild;}}
			public string Icon{get{return m_Icon;}}
			public int Id{get{return m_Id;}}
			public string Name{get{return m_Name;}}
			public int Number{get{return m_Number;}}
			public int Priority{get{return m_Priority;}}
			/// <summary>
			/// Returns only true; a failed read throws a TableException instead of returning false.
			/// </summary>
			public static bool LoadTable(System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<Tab_Replacement>> _tab) 
			{
				if(!Games.Table.TableManager.ReaderPList<Tab_Replacement>(GetInstanceFile(),SerializableTable,_tab))
				{
					 throw TableException.ErrorReader("Load File{0} Fail!!!",GetInstanceFile());
				}
				return true;
			}
			/// <summary>
			/// Index 1 has no entry and is never read. SerializableTable uses the same positions as
			/// literal numbers, so both must change together.
			/// </summary>
			private enum _ID : int
			{
				INVLAID_INDEX = -1,
				ID_ID = 0,
				ID_NAME = 2,
				ID_FUNCTIONID = 3,
				ID_ICON = 4,
				ID_NUMBER = 5,
				ID_CURRENCYGOLDNUMBER = 6,
				ID_CURRENCYNUMBER = 7,
				ID_PRIORITY = 8,
				ID_GUILD = 9,
				MAX_RECORD = 10,
			}
			/// <summary>
			/// Rejects any row whose length is not exactly 10. Number cells go through
			/// TableManager.ConvertToInt32, and Name and Icon are stored as raw strings.
			/// </summary>
			public static Tab_Replacement SerializableTable(string[] valuesList,int skey)
			{
				if(valuesList.Length != 10)
				{
					throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",GetInstanceFile(),Tab_Replacement._ID.MAX_RECORD,valuesList.Length);
				}
				// Column order differs from field order here, for example FunctionID comes from
				// column 3 and Icon from column 4.
				return new Tab_Replacement()
				{
					m_CurrencyGoldNumber =TableManager.ConvertToInt32(valuesList[6]),
					m_CurrencyNumber =TableManager.ConvertToInt32(valuesList[7]),
					m_FunctionID =TableManager.ConvertToInt32(valuesList[3]),
					m_Guild =TableManager.ConvertToInt32(valuesList[9]),
					m_Icon =valuesList[4],
					m_Id =TableManager.ConvertToInt32(valuesList[0]),
					m_Name =valuesList[2],
					m_Number =TableManager.ConvertToInt32(valuesList[5]),
					m_Priority =TableManager.ConvertToInt32(valuesList[8]),
				};
			}
		}
	}
}
