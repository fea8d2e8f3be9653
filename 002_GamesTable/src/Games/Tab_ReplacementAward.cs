/*
 * Reads each 7-column row of Table/ReplacementAward.txt into a record with a level, a function id,
 * two drop values and a drop preview id. LoadTable passes SerializableTable to
 * TableManager.ReaderPList and turns a failed read into a TableException.
 */
namespace Games
{
	namespace Table
	{
		[System.Serializable]
		public class Tab_ReplacementAward
		{
			private const string TAB_FILE_DATA = "Table/ReplacementAward.txt";
			/// <summary>
			/// SerializableTable replaces this array with a new two-element array taken from
			/// columns 4 and 5.
			/// </summary>
			private int[] m_Drop = new int[2];
			private int m_DropPreviewID;
			private int m_FunctionID;
			private int m_Id;
			private int m_Level;
			private static SerializableTable<Tab_ReplacementAward> s_TableReader;
			public static string GetInstanceFile() { return TAB_FILE_DATA; }
			public int getDropCount() { return 2; }
			/// <summary>
			/// Only indexes 0 and 1 are valid; any other index returns -1.
			/// </summary>
			public int GetDropbyIndex(int idx){ if(idx<0||idx>=2){return -1;} return m_Drop[idx];}
			public int DropPreviewID{get{return m_DropPreviewID;}}
			public int FunctionID{get{return m_FunctionID;}}
			public int Id{get{return m_Id;}}
			public int Level{get{return m_Level;}}
			public static bool LoadTable(System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<Tab_ReplacementAward>> _tab) 
			{
				if(!Games.Table.TableManager.ReaderPList<Tab_ReplacementAward>(GetInstanceFile(),SerializableTable,_tab))
				{
					 throw TableException.ErrorReader("Load File{0} Fail!!!",GetInstanceFile());
				}
				return true;
			}
			/// <summary>
			/// ID_DROP is the first drop column (4) and ID_DROP1 the second (5). Index 1 has no
			/// entry and is never read.
			/// </summary>
			private enum _ID : int
			{
				INVLAID_INDEX = -1,
				ID_ID = 0,
				ID_LEVEL = 2,
				ID_FUNCTIONID = 3,
				ID_DROP = 4,
				ID_DROP1 = 5,
				ID_DROPPREVIEWID = 6,
				MAX_RECORD = 7,
			}
			/// <summary>
			/// Throws unless the row has exactly 7 cells; every stored value is parsed as an int.
			/// </summary>
			public static Tab_ReplacementAward SerializableTable(string[] valuesList,int skey)
			{
				if(valuesList.Length != 7)
				{
					throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",GetInstanceFile(),Tab_ReplacementAward._ID.MAX_RECORD,valuesList.Length);
				}
				return new Tab_ReplacementAward()
				{
					m_Drop =new int[]{
						TableManager.ConvertToInt32(valuesList[4]),
						TableManager.ConvertToInt32(valuesList[5]),
					},
					m_DropPreviewID =TableManager.ConvertToInt32(valuesList[6]),
					m_FunctionID =TableManager.ConvertToInt32(valuesList[3]),
					m_Id =TableManager.ConvertToInt32(valuesList[0]),
					m_Level =TableManager.ConvertToInt32(valuesList[2]),
				};
			}
		}
	}
}
