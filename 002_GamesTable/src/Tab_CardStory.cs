/*
 * Builds story records from CardStory table rows. Each record holds an id, a poem line, an intro
 * text and three biography entries, and each entry has an intimacy value, a title, a text and a
 * voice id. LoadTable passes the table path, the dictionary and SerializableTable to
 * TableManager.ReaderPList. When that call returns false, it throws a TableException.
 * SerializableTable checks the row length against MAX_RECORD, keeps the text columns as given and
 * converts the numeric ones to int.
 */
using UnityEngine;
using System.Collections.Generic;
namespace Games.Table
{
	[System.Serializable]
	public class Tab_CardStory
	{
		private const string TAB_FILE_DATA = "Table/CardStory.txt";
		/// <summary>
		/// 武将故事表格数据表
		/// </summary>
		private enum _ID{
			INVLAID_INDEX = -1 ,
			ID_ID = 0,	// 故事编号
			/// <summary>
			/// Column 1 has no entry; it must exist for the length check but is never read.
			/// </summary>
			ID_POEM = 2,	// 诗句
			ID_INTRO = 3,	// 武将介绍
			ID_BIOGRAPHYINTIMACY1 = 4,	// 亲密度
			ID_BIOGRAPHYTITLE1 = 5,	// 称号
			ID_BIOGRAPHY1 = 6,	// 生平
			ID_BIOGRAPHYVOICE1 = 7,	// 语音
			ID_BIOGRAPHYINTIMACY2 = 8,	// 亲密度
			ID_BIOGRAPHYTITLE2 = 9,	// 称号
			ID_BIOGRAPHY2 = 10,	// 生平
			ID_BIOGRAPHYVOICE2 = 11,	// 语音
			ID_BIOGRAPHYINTIMACY3 = 12,	// 亲密度
			ID_BIOGRAPHYTITLE3 = 13,	// 称号
			ID_BIOGRAPHY3 = 14,	// 生平
			ID_BIOGRAPHYVOICE3 = 15,	// 语音
			/// <summary>
			/// Equals 16, one past ID_BIOGRAPHYVOICE3, and is the only field count
			/// SerializableTable accepts.
			/// </summary>
			MAX_RECORD  ,
		}

		private int m_Id;
		public int Id{ get { return m_Id;} }
		/// <summary>
		/// Entry i of this array and entry i of the intimacy, title and voice arrays together form
		/// biography i+1.
		/// </summary>
		private string[] m_Biography =  new string[3];
		public int getBiographyCount(){ return 3; }
		/// <summary>
		/// Out-of-range indices give string.Empty rather than null, while the int getters below
		/// give -1.
		/// </summary>
		public string GetBiographybyIndex(int idx)
		{
			if(idx >=0 && idx < 3)
			{
				return m_Biography[idx];
			}
			return string.Empty;
		}
		private int[] m_BiographyIntimacy =  new int[3];
		public int getBiographyIntimacyCount(){ return 3; }
		public int GetBiographyIntimacybyIndex(int idx)
		{
			if(idx >=0 && idx < 3)
			{
				return m_BiographyIntimacy[idx];
			}
			return -1;
		}
		private string[] m_BiographyTitle =  new string[3];
		public int getBiographyTitleCount(){ return 3; }
		public string GetBiographyTitlebyIndex(int idx)
		{
			if(idx >=0 && idx < 3)
			{
				return m_BiographyTitle[idx];
			}
			return string.Empty;
		}
		private int[] m_BiographyVoice =  new int[3];
		public int getBiographyVoiceCount(){ return 3; }
		public int GetBiographyVoicebyIndex(int idx)
		{
			if(idx >=0 && idx < 3)
			{
				return m_BiographyVoice[idx];
			}
			return -1;
		}
		private string m_Intro;
		public string Intro{ get { return m_Intro;} }
		private string m_Poem;
		public string Poem{ get { return m_Poem;} }
		
		private static SerializableTable<Tab_CardStory> m_SerializableTable;
		/// <summary>
		/// 返回数据表格
		/// </summary>
		/// <returns>The instance file.</returns>
		public static string GetInstanceFile() 
		{
			return TAB_FILE_DATA;
		}
		
		public static bool LoadTable(Dictionary<int, List<Tab_CardStory>> _tab) 
		{
			if( TableManager.ReaderPList<Tab_CardStory>(GetInstanceFile(), SerializableTable, _tab)==false) 
			{
				throw TableException.ErrorReader("Load File{0} Fail!!!",GetInstanceFile());
			}
			return true;
		}
		
		
		public static Tab_CardStory SerializableTable(string[] valuesList, int skey) 
		{
			if(valuesList.Length!=(int)_ID.MAX_RECORD) 
			{
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",GetInstanceFile(),_ID.MAX_RECORD,valuesList.Length );
			}
			Tab_CardStory cls		= new Tab_CardStory();
			// Biography entry k (0-based) reads four columns starting at 4+4k in the order
			// intimacy, title, text, voice; for k = 1 that is columns 8, 9, 10 and 11. Text fields
			// keep the raw column string with no conversion.
			cls.m_Biography[0] = valuesList[(int)_ID.ID_BIOGRAPHY1];
			cls.m_Biography[1] = valuesList[(int)_ID.ID_BIOGRAPHY2];
			cls.m_Biography[2] = valuesList[(int)_ID.ID_BIOGRAPHY3];
			cls.m_BiographyIntimacy[0] = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_BIOGRAPHYINTIMACY1]);
			cls.m_BiographyIntimacy[1] = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_BIOGRAPHYINTIMACY2]);
			cls.m_BiographyIntimacy[2] = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_BIOGRAPHYINTIMACY3]);
			cls.m_BiographyTitle[0] = valuesList[(int)_ID.ID_BIOGRAPHYTITLE1];
			cls.m_BiographyTitle[1] = valuesList[(int)_ID.ID_BIOGRAPHYTITLE2];
			cls.m_BiographyTitle[2] = valuesList[(int)_ID.ID_BIOGRAPHYTITLE3];
			cls.m_BiographyVoice[0] = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_BIOGRAPHYVOICE1]);
			cls.m_BiographyVoice[1] = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_BIOGRAPHYVOICE2]);
			cls.m_BiographyVoice[2] = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_BIOGRAPHYVOICE3]);
			cls.m_Id = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_ID]);
			cls.m_Intro = valuesList[(int)_ID.ID_INTRO];
			cls.m_Poem = valuesList[(int)_ID.ID_POEM];
			return cls;
		}
	}
}
