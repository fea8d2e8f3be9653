/*
 * Parses CardStoryShare rows into an id, three drop ids and two preview ids. LoadTable passes the
 * table path and SerializableTable to TableManager.ReaderPList and throws a TableException if that
 * call returns false. SerializableTable accepts only rows with exactly MAX_RECORD fields and
 * converts each column it uses to int.
 */
using UnityEngine;
using System.Collections.Generic;
namespace Games.Table
{
	[System.Serializable]
	public class Tab_CardStoryShare
	{
		private const string TAB_FILE_DATA = "Table/CardStoryShare.txt";
		/// <summary>
		/// 武将故事表格数据表
		/// </summary>
		private enum _ID{
			INVLAID_INDEX = -1 ,
			ID_ID = 0,	// 武将故事表格编号
			/// <summary>
			/// Drop ids sit in columns 2, 4 and 6 and preview ids in columns 3 and 5, so drop index
			/// 0 has no preview column beside it.
			/// </summary>
			ID_DROPID_0 = 2,	//现实道具id
			ID_PREVIEWID_1 = 3,	// 预览道具id1
			ID_DROPID_1 = 4,	// 现实道具id1
			ID_PREVIEWID_2 = 5,	// 预览道具id2
			ID_DROPID_2 = 6,	// 现实道具id2
			/// <summary>
			/// Equals 7; column 1 counts toward it but is never read.
			/// </summary>
			MAX_RECORD  ,
		}
		
		private int m_Id;
		public int Id{ get { return m_Id;} }
		private int[] m_DropID =  new int[3];
		public int getDropIDCount(){ return 3; }
		public int GetDropIDbyIndex(int idx)
		{
			if(idx >=0 && idx < 3)
			{
				return m_DropID[idx];
			}
			return -1;
		}
		private int[] m_PreviewId =  new int[2];
		public int getPreviewIdCount(){ return 2; }
		/// <summary>
		/// Index 0 reads column 3 (ID_PREVIEWID_1), whose name suffix matches drop index 1, not
		/// drop index 0. Indices outside 0..1 return -1.
		/// </summary>
		public int GetPreviewIdbyIndex(int idx)
		{
			if(idx >=0 && idx < 2)
			{
				return m_PreviewId[idx];
			}
			return -1;
		}
		
		private static SerializableTable<Tab_CardStoryShare> m_SerializableTable;
		/// <summary>
		/// 返回数据表格
		/// </summary>
		/// <returns>The instance file.</returns>
		public static string GetInstanceFile() 
		{
			return TAB_FILE_DATA;
		}
		
		public static bool LoadTable(Dictionary<int, List<Tab_CardStoryShare>> _tab) 
		{
			if( TableManager.ReaderPList<Tab_CardStoryShare>(GetInstanceFile(), SerializableTable, _tab)==false) 
			{
				throw TableException.ErrorReader("Load File{0} Fail!!!",GetInstanceFile());
			}
			return true;
		}
		
		
		public static Tab_CardStoryShare SerializableTable(string[] valuesList, int skey) 
		{
			if(valuesList.Length!=(int)_ID.MAX_RECORD) 
			{
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",GetInstanceFile(),_ID.MAX_RECORD,valuesList.Length );
			}
			Tab_CardStoryShare cls		= new Tab_CardStoryShare();
			cls.m_DropID[0] = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_DROPID_0]);
			cls.m_DropID[1] = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_DROPID_1]);
			cls.m_DropID[2] = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_DROPID_2]);
			cls.m_Id = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_ID]);
			cls.m_PreviewId[0] = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_PREVIEWID_1]);
			cls.m_PreviewId[1] = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_PREVIEWID_2]);
			return cls;
		}
	}
}
