/*
 * Loads CardThemeDayRule rows. Each row ties a card id and a template group to three story line
 * ids, with one unlock value for each story line. LoadTable passes the table path and
 * SerializableTable to TableManager.ReaderPList and turns a false result into a thrown
 * TableException. SerializableTable checks the row length against MAX_RECORD before converting
 * each column it uses to int.
 */
using UnityEngine;
using System.Collections.Generic;
namespace Games.Table
{
	[System.Serializable]
	public class Tab_CardThemeDayRule
	{
		private const string TAB_FILE_DATA = "Table/CardThemeDayRule.txt";
		/// <summary>
		/// 武将故事解锁关联表格
		/// </summary>
		private enum _ID{
			INVLAID_INDEX = -1 ,
			ID_ID = 0,	// ID
			ID_CARDID = 2,	// 卡牌ID
			ID_TEMPLATEGROUP = 3,	// 模板ID
			/// <summary>
			/// Story line slots alternate id and unlock value from column 4. Slot i uses columns
			/// 4+2i and 5+2i, so slot 2 reads columns 8 and 9.
			/// </summary>
			ID_STORYLINEID1 = 4,	// 武将故事ID
			ID_UNLOCKSTORYLINE1 = 5,	// 武将是否解锁
			ID_STORYLINEID2 = 6,	// 武将故事ID
			ID_UNLOCKSTORYLINE2 = 7,	// 武将是否解锁
			ID_STORYLINEID3 = 8,	// 武将故事ID
			ID_UNLOCKSTORYLINE3 = 9,	// 武将是否解锁
			/// <summary>
			/// Equals 10; column 1 is counted but never read.
			/// </summary>
			MAX_RECORD  ,
		}
		private int m_CardId;
		public int CardId{ get { return m_CardId;} }
		private int m_Id;
		public int Id{ get { return m_Id;} }
		/// <summary>
		/// Index i here and index i in m_UnLockStoryLine describe the same story line slot.
		/// </summary>
		private int[] m_StoryLineID =  new int[3];
		public int getStoryLineIDCount(){ return 3; }
		public int GetStoryLineIDbyIndex(int idx)
		{
			if(idx >=0 && idx < 3)
			{
				return m_StoryLineID[idx];
			}
			return -1;
		}
		private int m_TemplateGroup;
		public int TemplateGroup{ get { return m_TemplateGroup;} }
		private int[] m_UnLockStoryLine =  new int[3];
		public int getUnLockStoryLineCount(){ return 3; }
		/// <summary>
		/// Returns -1 for indices outside 0..2, which is also a value a row could store.
		/// </summary>
		public int GetUnLockStoryLinebyIndex(int idx)
		{
			if(idx >=0 && idx < 3)
			{
				return m_UnLockStoryLine[idx];
			}
			return -1;
		}
		private static SerializableTable<Tab_CardThemeDayRule> m_SerializableTable;
		/// <summary>
		/// 返回数据表格
		/// </summary>
		/// <returns>The instance file.</returns>
		public static string GetInstanceFile() 
		{
			return TAB_FILE_DATA;
		}

		public static bool LoadTable(Dictionary<int, List<Tab_CardThemeDayRule>> _tab) 
		{
			if( TableManager.ReaderPList<Tab_CardThemeDayRule>(GetInstanceFile(), SerializableTable, _tab)==false) 
			{
				throw TableException.ErrorReader("Load File{0} Fail!!!",GetInstanceFile());
			}
			return true;
		}
			

		public static Tab_CardThemeDayRule SerializableTable(string[] valuesList, int skey) 
		{
			if(valuesList.Length!=(int)_ID.MAX_RECORD) 
			{
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",GetInstanceFile(),_ID.MAX_RECORD,valuesList.Length );
			}
			Tab_CardThemeDayRule cls		= new Tab_CardThemeDayRule();
			cls.m_CardId = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_CARDID]);
			cls.m_Id = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_ID]);
			cls.m_StoryLineID[0] = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_STORYLINEID1]);
			cls.m_StoryLineID[1] = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_STORYLINEID2]);
			cls.m_StoryLineID[2] = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_STORYLINEID3]);
			cls.m_TemplateGroup = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_TEMPLATEGROUP]);
			cls.m_UnLockStoryLine[0] = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_UNLOCKSTORYLINE1]);
			cls.m_UnLockStoryLine[1] = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_UNLOCKSTORYLINE2]);
			cls.m_UnLockStoryLine[2] = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_UNLOCKSTORYLINE3]);
			return cls;
		}
	}
}
