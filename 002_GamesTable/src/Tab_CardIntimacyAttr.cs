/*
 * Loads the CardIntimacyAttr table, where each row holds an Id and seven integer attribute values
 * stored in one fixed array. SerializableTable fills the array from consecutive columns, and
 * GetCardAttrbyIndex reads it back with a bounds check, returning -1 outside the range. LoadTable
 * passes the path and SerializableTable to TableManager.ReaderPList and throws a TableException if
 * that returns false.
 */
using System.Collections.Generic;

namespace Games.Table
{
	[System.Serializable]
	public class Tab_CardIntimacyAttr
	{
		private const string TAB_FILE_DATA="Table/CardIntimacyAttr.txt";
		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}

		private int m_Id;
	
		/// <summary>
		/// Length 7 matches the seven ID_CARDATTR columns and the constant returned by
		/// getCardAttrCount, so all three must stay in step.
		/// </summary>
		private int[] m_CardAttr = new int[7];
	

		public int Id
		{
			get{ return m_Id;}
		}

		public int getCardAttrCount()
		{
			return 7;
		}
		/// <summary>
		/// Slot idx comes from column idx + 2. For example, idx 0 reads column 2 and idx 6 reads
		/// column 8. Any other index gives -1.
		/// </summary>
		public int GetCardAttrbyIndex(int idx)
		{
			if (idx >=0 && idx < 7)
			{return m_CardAttr[idx];}
			else
			{return -1;}
		}
	

		/// <summary>
		/// Nine cells per row: the id, one unread column, then the seven attributes.
		/// </summary>
		private enum _ID
		{
			INVLAID_INDEX = -1,
			ID_ID = 0,
			ID_CARDATTR1 = 2,
			ID_CARDATTR2 = 3,
			ID_CARDATTR3 = 4,
			ID_CARDATTR4 = 5,
			ID_CARDATTR5 = 6,
			ID_CARDATTR6 = 7,
			ID_CARDATTR7 = 8,
			MAX_RECORD = 9,
		}

		public static bool LoadTable (Dictionary<int, List<Tab_CardIntimacyAttr>> _tab)
		{
			if (!TableManager.ReaderPList<Tab_CardIntimacyAttr>(GetInstanceFile(), SerializableTable, _tab))
				throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
			return true;
		}
		
		public static Tab_CardIntimacyAttr SerializableTable(string[] valuesList, int skey)
		{
			if(valuesList.Length != (int)_ID.MAX_RECORD)
			{ throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);}
			
			Tab_CardIntimacyAttr _instCardIntimacyAttr = new Tab_CardIntimacyAttr();
			_instCardIntimacyAttr.m_CardAttr[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CARDATTR1]);
			_instCardIntimacyAttr.m_CardAttr[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CARDATTR2]);
			_instCardIntimacyAttr.m_CardAttr[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CARDATTR3]);
			_instCardIntimacyAttr.m_CardAttr[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CARDATTR4]);
			_instCardIntimacyAttr.m_CardAttr[4] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CARDATTR5]);
			_instCardIntimacyAttr.m_CardAttr[5] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CARDATTR6]);
			_instCardIntimacyAttr.m_CardAttr[6] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CARDATTR7]);
			_instCardIntimacyAttr.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
			return _instCardIntimacyAttr;
		}
	}
}
