/*
 * Maps each CardThemeDay row to an id, an NPC id and two comment texts. LoadTable hands the table
 * path and SerializableTable to TableManager.ReaderPList and throws a TableException when that
 * call returns false. After checking the field count, SerializableTable builds each object in a
 * single object initializer.
 */
using UnityEngine;
using System.Collections.Generic;
namespace Games.Table
{
	[System.Serializable]
	public class Tab_CardThemeDay
	{
		private const string TAB_FILE_DATA = "Table/CardThemeDay.txt";
		private enum _ID{
			INVLAID_INDEX = -1 ,
			ID_ID = 0,	// 武将访问信息一览id
			ID_STORYCOMMENT = 2,	//故事简评
			ID_CARDCOMMENT = 3,	//武将简评
			ID_NPCID = 4,	//npcid
			/// <summary>
			/// Equals 5; the length check requires column 1 to be present even though nothing reads
			/// it.
			/// </summary>
			MAX_RECORD  ,
		}
		private string m_CardComment;
		public string CardComment{ get { return m_CardComment;} }
		private int m_Id;
		public int Id{ get { return m_Id;} }
		private int m_NpcId;
		public int NpcId{ get { return m_NpcId;} }
		private string m_StoryComment;
		public string StoryComment{ get { return m_StoryComment;} }
		private static SerializableTable<Tab_CardThemeDay> m_SerializableTable;
		/// <summary>
		/// 返回数据表格
		/// </summary>
		/// <returns>The instance file.</returns>
		public static string GetInstanceFile() 
		{
			return TAB_FILE_DATA;
		}

		public static bool LoadTable(Dictionary<int, List<Tab_CardThemeDay>> _tab) 
		{
			if( TableManager.ReaderPList<Tab_CardThemeDay>(GetInstanceFile(), SerializableTable, _tab)==false) 
			{
				throw TableException.ErrorReader("Load File{0} Fail!!!",GetInstanceFile());
			}
			return true;
		}
			

		public static Tab_CardThemeDay SerializableTable(string[] valuesList, int skey) 
		{
			if(valuesList.Length!=(int)_ID.MAX_RECORD) 
			{
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",GetInstanceFile(),_ID.MAX_RECORD,valuesList.Length );
			}
			// The two comment texts keep the raw strings, while the two ids go through
			// TableManager.ConvertToInt32.
			return new Tab_CardThemeDay() 
				{
				m_CardComment = valuesList[(int)_ID.ID_CARDCOMMENT],
				m_Id = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_ID]),
				m_NpcId = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_NPCID]),
				m_StoryComment = valuesList[(int)_ID.ID_STORYCOMMENT],
				};
		}
	}
}
