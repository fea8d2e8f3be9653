/*
 * Turns one row of the CardAwakeningDesc table file into a record holding an id and three parallel
 * string slots: up to three descriptions, two description prefixes and three icons. LoadTable
 * hands the file path and SerializableTable to TableManager.ReaderPList together with the caller's
 * dictionary. SerializableTable checks the row width and then copies cells into the fixed arrays.
 * Instances are only built there, so the fields can only be read from outside.
 */
using System.Collections.Generic;

namespace Games.Table
{
	[System.Serializable]
	public class Tab_CardAwakeningDesc
	{
		private const string TAB_FILE_DATA="Table/CardAwakeningDesc.txt";
		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}

		private int m_Id;
		private string[] m_AttrDesc = new string[3];
	
		/// <summary>
		/// Holds two entries, not three, because the column layout gives the third slot an icon and
		/// a description but no prefix.
		/// </summary>
		private string[] m_AttrDescPre = new string[2];
	
		private string[] m_AttrIcon = new string[3];
	

		public int Id
		{
			get{ return m_Id;}
		}

		public int getAttrDescCount()
		{
			return 3;
		}
		/// <summary>
		/// An index outside 0 to 2, including a negative one, returns string.Empty instead of
		/// throwing, so callers can loop from 0 to getAttrDescCount() - 1 without extra checks.
		/// </summary>
		public string GetAttrDescbyIndex(int idx)
		{
			if (idx >=0 && idx < 3)
			{return m_AttrDesc[idx];}
			else
			{return string.Empty;}
		}
	
		public int getAttrDescPreCount()
		{
			return 2;
		}
		public string GetAttrDescPrebyIndex(int idx)
		{
			if (idx >=0 && idx < 2)
			{return m_AttrDescPre[idx];}
			else
			{return string.Empty;}
		}
	
		public int getAttrIconCount()
		{
			return 3;
		}
		public string GetAttrIconbyIndex(int idx)
		{
			if (idx >=0 && idx < 3)
			{return m_AttrIcon[idx];}
			else
			{return string.Empty;}
		}
	

		/// <summary>
		/// Column positions within a row. Index 1 is never read, yet MAX_RECORD still counts it, so
		/// a valid row has exactly 10 cells. The cells interleave per slot: icon1, pre1, desc1,
		/// icon2, pre2, desc2, icon3, desc3.
		/// </summary>
		private enum _ID
		{
			INVLAID_INDEX = -1,
			ID_ID = 0,
			ID_ATTRICON1 = 2,
			ID_ATTRDESCPRE1 = 3,
			ID_ATTRDESC1 = 4,
			ID_ATTRICON2 = 5,
			ID_ATTRDESCPRE2 = 6,
			ID_ATTRDESC2 = 7,
			ID_ATTRICON3 = 8,
			ID_ATTRDESC3 = 9,
			MAX_RECORD = 10,
		}

		public static bool LoadTable (Dictionary<int, List<Tab_CardAwakeningDesc>> _tab)
		{
			if (!TableManager.ReaderPList<Tab_CardAwakeningDesc>(GetInstanceFile(), SerializableTable, _tab))
				throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
			return true;
		}
		
		public static Tab_CardAwakeningDesc SerializableTable(string[] valuesList, int skey)
		{
			// Any width other than MAX_RECORD throws, whether the row is short or has extra cells.
			if(valuesList.Length != (int)_ID.MAX_RECORD)
			{ throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);}
			
			Tab_CardAwakeningDesc _instCardAwakeningDesc = new Tab_CardAwakeningDesc();
			_instCardAwakeningDesc.m_AttrDesc[0] = valuesList[(int)_ID.ID_ATTRDESC1];
			_instCardAwakeningDesc.m_AttrDesc[1] = valuesList[(int)_ID.ID_ATTRDESC2];
			_instCardAwakeningDesc.m_AttrDesc[2] = valuesList[(int)_ID.ID_ATTRDESC3];
			_instCardAwakeningDesc.m_AttrDescPre[0] = valuesList[(int)_ID.ID_ATTRDESCPRE1];
			_instCardAwakeningDesc.m_AttrDescPre[1] = valuesList[(int)_ID.ID_ATTRDESCPRE2];
			_instCardAwakeningDesc.m_AttrIcon[0] = valuesList[(int)_ID.ID_ATTRICON1];
			_instCardAwakeningDesc.m_AttrIcon[1] = valuesList[(int)_ID.ID_ATTRICON2];
			_instCardAwakeningDesc.m_AttrIcon[2] = valuesList[(int)_ID.ID_ATTRICON3];
			_instCardAwakeningDesc.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
			return _instCardAwakeningDesc;
		}
	}
}
