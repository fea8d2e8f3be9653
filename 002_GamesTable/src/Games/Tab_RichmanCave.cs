/*
 * Reads each 11-column row of Table/RichmanCave.txt into a record with a type, a weight, a
 * FakeObjId, two dialog strings and four int parameters. LoadTable passes SerializableTable to
 * TableManager.ReaderPList and turns a failed read into a TableException. After loading, the
 * arrays are read through bounds-checked getters with fixed counts.
 */
namespace Games
{
	namespace Table
	{
		[System.Serializable]
		public class Tab_RichmanCave
		{
			private const string TAB_FILE_DATA = "Table/RichmanCave.txt";
			/// <summary>
			/// SerializableTable replaces this array with the raw strings from columns 4 and 5.
			/// </summary>
			private string[] m_DialogContent = new string[2];
			private int m_FakeObjId;
			private int m_Id;
			private int[] m_Param = new int[4];
			private int m_Type;
			private int m_Weight;
			private static SerializableTable<Tab_RichmanCave> s_TableReader;
			public static string GetInstanceFile() { return TAB_FILE_DATA; }
			public int getDialogContentCount() { return 2; }
			/// <summary>
			/// Indexes other than 0 and 1 return string.Empty instead of throwing.
			/// </summary>
			public string GetDialogContentbyIndex(int idx){ if(idx<0||idx>=2){return string.Empty;} return m_DialogContent[idx];}
			public int FakeObjId{get{return m_FakeObjId;}}
			public int Id{get{return m_Id;}}
			public int getParamCount() { return 4; }
			/// <summary>
			/// Param slot k comes from column 7+k, so index 3 reads column 10. Any index outside 0
			/// to 3 returns -1.
			/// </summary>
			public int GetParambyIndex(int idx){ if(idx<0||idx>=4){return -1;} return m_Param[idx];}
			public int Type{get{return m_Type;}}
			public int Weight{get{return m_Weight;}}
			public static bool LoadTable(System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<Tab_RichmanCave>> _tab) 
			{
				if(!Games.Table.TableManager.ReaderPList<Tab_RichmanCave>(GetInstanceFile(),SerializableTable,_tab))
				{
					 throw TableException.ErrorReader("Load File{0} Fail!!!",GetInstanceFile());
				}
				return true;
			}
			/// <summary>
			/// Index 1 has no entry. The four parameters fill the last columns, 7 to 10.
			/// </summary>
			private enum _ID : int
			{
				INVLAID_INDEX = -1,
				ID_ID = 0,
				ID_TYPE = 2,
				ID_FAKEOBJID = 3,
				ID_DIALOGCONTENT1 = 4,
				ID_DIALOGCONTENT2 = 5,
				ID_WEIGHT = 6,
				ID_PARAM1 = 7,
				ID_PARAM2 = 8,
				ID_PARAM3 = 9,
				ID_PARAM4 = 10,
				MAX_RECORD = 11,
			}
			/// <summary>
			/// Throws unless the row has exactly 11 cells; each int cell goes through
			/// TableManager.ConvertToInt32.
			/// </summary>
			public static Tab_RichmanCave SerializableTable(string[] valuesList,int skey)
			{
				if(valuesList.Length != 11)
				{
					throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",GetInstanceFile(),Tab_RichmanCave._ID.MAX_RECORD,valuesList.Length);
				}
				return new Tab_RichmanCave()
				{
					m_DialogContent =new string[]{
						valuesList[4],
						valuesList[5],
					},
					m_FakeObjId =TableManager.ConvertToInt32(valuesList[3]),
					m_Id =TableManager.ConvertToInt32(valuesList[0]),
					m_Param =new int[]{
						TableManager.ConvertToInt32(valuesList[7]),
						TableManager.ConvertToInt32(valuesList[8]),
						TableManager.ConvertToInt32(valuesList[9]),
						TableManager.ConvertToInt32(valuesList[10]),
					},
					m_Type =TableManager.ConvertToInt32(valuesList[2]),
					m_Weight =TableManager.ConvertToInt32(valuesList[6]),
				};
			}
		}
	}
}
