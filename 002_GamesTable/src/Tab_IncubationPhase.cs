/*
 * Turns each 18-value row of the IncubationPhase table into a record with a needed point value, an
 * award type, three award ids, a drop id and five item id and count pairs. LoadTable passes
 * SerializableTable to TableManager.ReaderPList and throws if the read fails. SerializableTable
 * checks the row length, converts every column to an int and stores the item pairs in two parallel
 * five-slot arrays.
 */
namespace Games.Table
{
	using System.Collections.Generic;

	/// <summary>
	/// IncubationPhase.txt Excel表format程式自動生成
	/// </summary>
	[System.Serializable]
	public class Tab_IncubationPhase

	{
		private const string TAB_FILE_DATA				 = "Table/IncubationPhase.txt";
		private int m_AlreadyAwardId;
		private int m_AwardType;
		private int m_CanAwardId;
		private int m_CannotAwardId;
		private int m_DropId;
		private int m_Id;
		/// <summary>
		/// Slot i here and slot i of m_ItemId come from the same column pair, so together they
		/// describe one item.
		/// </summary>
		private int[] m_ItemCount = new int[5];
		private int[] m_ItemId = new int[5];
		private int m_NeedPoint;
		private static SerializableTable<Tab_IncubationPhase> _fnTableMethod = null;

		public static string		GetInstanceFile()							{ return TAB_FILE_DATA;}
		public int     				AlreadyAwardId								{get {return m_AlreadyAwardId;}}
		public int     				AwardType									{get {return m_AwardType;}}
		public int     				CanAwardId									{get {return m_CanAwardId;}}
		public int     				CannotAwardId								{get {return m_CannotAwardId;}}
		public int     				DropId										{get {return m_DropId;}}
		public int     				Id											{get {return m_Id;}}
		public int 					getItemCountCount()							{ return 5; }
		/// <summary>
		/// Out-of-range indexes return -1 rather than throwing. Index 5 gives -1, and index 0 gives
		/// the value read from column 8.
		/// </summary>
		public int 					GetItemCountbyIndex(int idx)				{ if(idx >= 0 && idx <5) return m_ItemCount[idx]; else return -1;}
		public int 					getItemIdCount()							{ return 5; }
		public int 					GetItemIdbyIndex(int idx)					{ if(idx >= 0 && idx <5) return m_ItemId[idx]; else return -1;}
		public int     				NeedPoint									{get {return m_NeedPoint;}}
		public static bool			LoadTable(Dictionary<int, List<Tab_IncubationPhase>> _tab){
			if(!TableManager.ReaderPList<Tab_IncubationPhase>(GetInstanceFile(),SerializableTable,_tab)){
				throw TableException.ErrorReader("Load File{0} Fail!!!",GetInstanceFile());
			}
				return true;
		}
		enum _ID {
			INVLAID_INDEX = -1,
			ID_ID = 0,
			ID_NEEDPOINT = 2,
			ID_AWARDTYPE = 3,
			ID_ALREADYAWARDID = 4,
			ID_CANAWARDID = 5,
			ID_CANNOTAWARDID = 6,
			/// <summary>
			/// Item pairs alternate id then count. Slot i reads its id from column 7+2i and its
			/// count from 8+2i, so slot 4 uses columns 15 and 16.
			/// </summary>
			ID_ITEMID1 = 7,
			ID_ITEMCOUNT1 = 8,
			ID_ITEMID2 = 9,
			ID_ITEMCOUNT2 = 10,
			ID_ITEMID3 = 11,
			ID_ITEMCOUNT3 = 12,
			ID_ITEMID4 = 13,
			ID_ITEMCOUNT4 = 14,
			ID_ITEMID5 = 15,
			ID_ITEMCOUNT5 = 16,
			ID_DROPID = 17,
			MAX_RECORD	= 18// max field
			
		};

		public static Tab_IncubationPhase SerializableTable(string[] valuesList,int skey){
			// Only a row of exactly 18 values is accepted; position 1 counts toward that total
			// even though nothing reads it.
			if(valuesList.Length != (int)_ID.MAX_RECORD) {
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",
				GetInstanceFile(),_ID.MAX_RECORD,valuesList.Length);
			}
			Tab_IncubationPhase tmp = new Tab_IncubationPhase();
			tmp.m_AlreadyAwardId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ALREADYAWARDID]);
			tmp.m_AwardType = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_AWARDTYPE]);
			tmp.m_CanAwardId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CANAWARDID]);
			tmp.m_CannotAwardId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CANNOTAWARDID]);
			tmp.m_DropId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DROPID]);
			tmp.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
			tmp.m_ItemCount[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ITEMCOUNT1]);
			tmp.m_ItemCount[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ITEMCOUNT2]);
			tmp.m_ItemCount[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ITEMCOUNT3]);
			tmp.m_ItemCount[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ITEMCOUNT4]);
			tmp.m_ItemCount[4] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ITEMCOUNT5]);
			tmp.m_ItemId[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ITEMID1]);
			tmp.m_ItemId[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ITEMID2]);
			tmp.m_ItemId[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ITEMID3]);
			tmp.m_ItemId[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ITEMID4]);
			tmp.m_ItemId[4] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ITEMID5]);
			tmp.m_NeedPoint = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NEEDPOINT]);
			return tmp;
		}
	}
}
