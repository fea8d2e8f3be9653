/*
 * Reads each 16-column row of Table/ReputationAward.txt into a record with a reputation level, a
 * needed point value, display strings, a drop id and three item/count pairs. LoadTable passes
 * SerializableTable to TableManager.ReaderPList and throws a TableException if the read fails. The
 * pairs are stored as two parallel three-element arrays, so the same index in ShowItem and
 * ItemCount belongs to one pair.
 */
namespace Games
{
	namespace Table
	{
		[System.Serializable]
		public class Tab_ReputationAward
		{
			private const string TAB_FILE_DATA = "Table/ReputationAward.txt";
			private string m_ArrowIcon;
			private string m_Atlas;
			private string m_Desc;
			private int m_DropId;
			private string m_FrameIcon;
			private string m_Icon;
			private int m_Id;
			/// <summary>
			/// Filled by SerializableTable from columns 10, 12 and 14; the array created here is
			/// replaced.
			/// </summary>
			private int[] m_ItemCount = new int[3];
			private int m_NeedPoint;
			private int m_ReputationLevel;
			private int[] m_ShowItem = new int[3];
			private static SerializableTable<Tab_ReputationAward> s_TableReader;
			public static string GetInstanceFile() { return TAB_FILE_DATA; }
			public string ArrowIcon{get{return m_ArrowIcon;}}
			public string Atlas{get{return m_Atlas;}}
			public string Desc{get{return m_Desc;}}
			public int DropId{get{return m_DropId;}}
			public string FrameIcon{get{return m_FrameIcon;}}
			public string Icon{get{return m_Icon;}}
			public int Id{get{return m_Id;}}
			public int getItemCountCount() { return 3; }
			/// <summary>
			/// Valid indexes are 0 to 2; any other index returns -1, which looks the same as a
			/// stored -1.
			/// </summary>
			public int GetItemCountbyIndex(int idx){ if(idx<0||idx>=3){return -1;} return m_ItemCount[idx];}
			public int NeedPoint{get{return m_NeedPoint;}}
			public int ReputationLevel{get{return m_ReputationLevel;}}
			public int getShowItemCount() { return 3; }
			public int GetShowItembyIndex(int idx){ if(idx<0||idx>=3){return -1;} return m_ShowItem[idx];}
			public static bool LoadTable(System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<Tab_ReputationAward>> _tab) 
			{
				if(!Games.Table.TableManager.ReaderPList<Tab_ReputationAward>(GetInstanceFile(),SerializableTable,_tab))
				{
					 throw TableException.ErrorReader("Load File{0} Fail!!!",GetInstanceFile());
				}
				return true;
			}
			/// <summary>
			/// Index 1 has no entry. From column 9 on, ShowItem and ItemCount alternate, giving
			/// three pairs before DropId at 15.
			/// </summary>
			private enum _ID : int
			{
				INVLAID_INDEX = -1,
				ID_ID = 0,
				ID_REPUTATIONLEVEL = 2,
				ID_DESC = 3,
				ID_ATLAS = 4,
				ID_ICON = 5,
				ID_FRAMEICON = 6,
				ID_ARROWICON = 7,
				ID_NEEDPOINT = 8,
				ID_SHOWITEM1 = 9,
				ID_ITEMCOUNT1 = 10,
				ID_SHOWITEM2 = 11,
				ID_ITEMCOUNT2 = 12,
				ID_SHOWITEM3 = 13,
				ID_ITEMCOUNT3 = 14,
				ID_DROPID = 15,
				MAX_RECORD = 16,
			}
			/// <summary>
			/// Throws unless the row has exactly 16 cells. Desc, Atlas and the icon names are kept
			/// as raw strings.
			/// </summary>
			public static Tab_ReputationAward SerializableTable(string[] valuesList,int skey)
			{
				if(valuesList.Length != 16)
				{
					throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",GetInstanceFile(),Tab_ReputationAward._ID.MAX_RECORD,valuesList.Length);
				}
				// Pair k takes ShowItem from column 9+2k and ItemCount from column 10+2k; for
				// example, k = 1 reads columns 11 and 12.
				return new Tab_ReputationAward()
				{
					m_ArrowIcon =valuesList[7],
					m_Atlas =valuesList[4],
					m_Desc =valuesList[3],
					m_DropId =TableManager.ConvertToInt32(valuesList[15]),
					m_FrameIcon =valuesList[6],
					m_Icon =valuesList[5],
					m_Id =TableManager.ConvertToInt32(valuesList[0]),
					m_ItemCount =new int[]{
						TableManager.ConvertToInt32(valuesList[10]),
						TableManager.ConvertToInt32(valuesList[12]),
						TableManager.ConvertToInt32(valuesList[14]),
					},
					m_NeedPoint =TableManager.ConvertToInt32(valuesList[8]),
					m_ReputationLevel =TableManager.ConvertToInt32(valuesList[2]),
					m_ShowItem =new int[]{
						TableManager.ConvertToInt32(valuesList[9]),
						TableManager.ConvertToInt32(valuesList[11]),
						TableManager.ConvertToInt32(valuesList[13]),
					},
				};
			}
		}
	}
}
