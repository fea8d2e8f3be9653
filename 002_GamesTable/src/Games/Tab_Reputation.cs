/*
 * Reads each 7-column row of Table/Reputation.txt into a record of three icon name strings and an
 * item id with its count. LoadTable passes SerializableTable to TableManager.ReaderPList and turns
 * a failed read into a TableException.
 */
namespace Games
{
	namespace Table
	{
		[System.Serializable]
		public class Tab_Reputation
		{
			private const string TAB_FILE_DATA = "Table/Reputation.txt";
			private string m_BtnIcon;
			private string m_HoriIcon;
			private int m_Id;
			private int m_ItemCount;
			private int m_ShowItem;
			private string m_VertIcon;
			private static SerializableTable<Tab_Reputation> s_TableReader;
			public static string GetInstanceFile() { return TAB_FILE_DATA; }
			public string BtnIcon{get{return m_BtnIcon;}}
			public string HoriIcon{get{return m_HoriIcon;}}
			public int Id{get{return m_Id;}}
			public int ItemCount{get{return m_ItemCount;}}
			public int ShowItem{get{return m_ShowItem;}}
			public string VertIcon{get{return m_VertIcon;}}
			public static bool LoadTable(System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<Tab_Reputation>> _tab) 
			{
				if(!Games.Table.TableManager.ReaderPList<Tab_Reputation>(GetInstanceFile(),SerializableTable,_tab))
				{
					 throw TableException.ErrorReader("Load File{0} Fail!!!",GetInstanceFile());
				}
				return true;
			}
			/// <summary>
			/// Index 1 has no entry. The three icon columns (2 to 4) come before ShowItem (5) and
			/// ItemCount (6), and the parser uses these same literal positions.
			/// </summary>
			private enum _ID : int
			{
				INVLAID_INDEX = -1,
				ID_ID = 0,
				ID_BTNICON = 2,
				ID_HORIICON = 3,
				ID_VERTICON = 4,
				ID_SHOWITEM = 5,
				ID_ITEMCOUNT = 6,
				MAX_RECORD = 7,
			}
			/// <summary>
			/// Throws unless the row has exactly 7 cells. The icon cells are stored as raw strings,
			/// and only Id, ShowItem and ItemCount go through ConvertToInt32.
			/// </summary>
			public static Tab_Reputation SerializableTable(string[] valuesList,int skey)
			{
				if(valuesList.Length != 7)
				{
					throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",GetInstanceFile(),Tab_Reputation._ID.MAX_RECORD,valuesList.Length);
				}
				return new Tab_Reputation()
				{
					m_BtnIcon =valuesList[2],
					m_HoriIcon =valuesList[3],
					m_Id =TableManager.ConvertToInt32(valuesList[0]),
					m_ItemCount =TableManager.ConvertToInt32(valuesList[6]),
					m_ShowItem =TableManager.ConvertToInt32(valuesList[5]),
					m_VertIcon =valuesList[4],
				};
			}
		}
	}
}
