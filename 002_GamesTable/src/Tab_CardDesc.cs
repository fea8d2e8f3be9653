/*
 * Holds the text and image-name strings for one card row of the CardDesc table, plus an integer
 * id: shadow image, black icon, poem title and content, share picture and tips text. Only Id goes
 * through TableManager.ConvertToInt32. Every other cell is kept as the raw string, so an empty
 * cell stays empty. LoadTable and SerializableTable load it the same way as the other table
 * classes here.
 */
using System.Collections.Generic;

namespace Games.Table
{
	[System.Serializable]
	public class Tab_CardDesc
	{
		private const string TAB_FILE_DATA="Table/CardDesc.txt";
		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}

		private string m_BlackIcon;
	
		private int m_Id;
	
		private string m_PeomContent;
	
		private string m_PeomTitle;
	
		private string m_ShadowImg;
	
		private string m_SharePic;
	
		private string m_TipsDesc;
	

		public string BlackIcon
		{
			get{ return m_BlackIcon;}
		}
		public int Id
		{
			get{ return m_Id;}
		}
		public string PeomContent
		{
			get{ return m_PeomContent;}
		}
		public string PeomTitle
		{
			get{ return m_PeomTitle;}
		}
		public string ShadowImg
		{
			get{ return m_ShadowImg;}
		}
		public string SharePic
		{
			get{ return m_SharePic;}
		}
		public string TipsDesc
		{
			get{ return m_TipsDesc;}
		}
	

		/// <summary>
		/// Eight cells per row. The string fields occupy columns 2 to 7 in the order listed, and
		/// column 1 is never read.
		/// </summary>
		private enum _ID
		{
			INVLAID_INDEX = -1,
			ID_ID = 0,
			ID_SHADOWIMG = 2,
			ID_BLACKICON = 3,
			ID_PEOMTITLE = 4,
			ID_PEOMCONTENT = 5,
			ID_SHAREPIC = 6,
			ID_TIPSDESC = 7,
			MAX_RECORD = 8,
		}

		public static bool LoadTable (Dictionary<int, List<Tab_CardDesc>> _tab)
		{
			if (!TableManager.ReaderPList<Tab_CardDesc>(GetInstanceFile(), SerializableTable, _tab))
				throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
			return true;
		}
		
		public static Tab_CardDesc SerializableTable(string[] valuesList, int skey)
		{
			// Rejects the row before any field is set, so a partial record is never returned.
			if(valuesList.Length != (int)_ID.MAX_RECORD)
			{ throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);}
			
			Tab_CardDesc _instCardDesc = new Tab_CardDesc();
			_instCardDesc.m_BlackIcon = valuesList[(int)_ID.ID_BLACKICON];
			_instCardDesc.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
			_instCardDesc.m_PeomContent = valuesList[(int)_ID.ID_PEOMCONTENT];
			_instCardDesc.m_PeomTitle = valuesList[(int)_ID.ID_PEOMTITLE];
			_instCardDesc.m_ShadowImg = valuesList[(int)_ID.ID_SHADOWIMG];
			_instCardDesc.m_SharePic = valuesList[(int)_ID.ID_SHAREPIC];
			_instCardDesc.m_TipsDesc = valuesList[(int)_ID.ID_TIPSDESC];
			return _instCardDesc;
		}
	}
}
