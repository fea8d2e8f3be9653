/*
 * Turns each ten-value row of the ItemGain table into a record. Name and the two string parameters
 * are kept as raw text, while the id, class id, need-function value and three int parameters are
 * converted to ints. LoadTable hands SerializableTable to TableManager.ReaderPList and throws if
 * the read fails.
 */
namespace Games.Table
{
	using System.Collections.Generic;

	/// <summary>
	/// ItemGain.txt Excel表format程式自動生成
	/// </summary>
	[System.Serializable]
	public class Tab_ItemGain

	{
		private const string TAB_FILE_DATA				 = "Table/ItemGain.txt";
		private int m_ClassId;
		private int m_Id;
		private int[] m_IntParam = new int[3];
		private string m_Name;
		private int m_NeedFunction;
		private string[] m_StrParam = new string[2];
		private static SerializableTable<Tab_ItemGain> _fnTableMethod = null;

		public static string		GetInstanceFile()							{ return TAB_FILE_DATA;}
		public int     				ClassId										{get {return m_ClassId;}}
		public int     				Id											{get {return m_Id;}}
		public int 					getIntParamCount()							{ return 3; }
		public int 					GetIntParambyIndex(int idx)					{ if(idx >= 0 && idx <3) return m_IntParam[idx]; else return -1;}
		public string  				Name										{get {return m_Name;}}
		public int     				NeedFunction								{get {return m_NeedFunction;}}
		public int 					getStrParamCount()							{ return 2; }
		/// <summary>
		/// Out-of-range indexes return string.Empty, unlike the int parameter getter, which returns
		/// -1.
		/// </summary>
		public string 				GetStrParambyIndex(int idx)					{ if(idx >= 0 && idx <2) return m_StrParam[idx]; else return string.Empty;}
		public static bool			LoadTable(Dictionary<int, List<Tab_ItemGain>> _tab){
			if(!TableManager.ReaderPList<Tab_ItemGain>(GetInstanceFile(),SerializableTable,_tab)){
				throw TableException.ErrorReader("Load File{0} Fail!!!",GetInstanceFile());
			}
				return true;
		}
		enum _ID {
			INVLAID_INDEX = -1,
			ID_ID = 0,
			ID_NAME = 2,
			ID_CLASSID = 3,
			ID_NEEDFUNCTION = 4,
			ID_STRPARAM1 = 5,
			ID_STRPARAM2 = 6,
			/// <summary>
			/// The three int parameters occupy columns 7 to 9, after the two string parameters at 5
			/// and 6.
			/// </summary>
			ID_INTPARAM1 = 7,
			ID_INTPARAM2 = 8,
			ID_INTPARAM3 = 9,
			MAX_RECORD	= 10// max field
			
		};

		public static Tab_ItemGain SerializableTable(string[] valuesList,int skey){
			// Row length must be exactly 10, with position 1 included even though it is never
			// read.
			if(valuesList.Length != (int)_ID.MAX_RECORD) {
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",
				GetInstanceFile(),_ID.MAX_RECORD,valuesList.Length);
			}
			Tab_ItemGain tmp = new Tab_ItemGain();
			tmp.m_ClassId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CLASSID]);
			tmp.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
			tmp.m_IntParam[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_INTPARAM1]);
			tmp.m_IntParam[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_INTPARAM2]);
			tmp.m_IntParam[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_INTPARAM3]);
			// Name and the string parameters are stored as read, with no conversion or trimming.
			tmp.m_Name = valuesList[(int)_ID.ID_NAME];
			tmp.m_NeedFunction = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NEEDFUNCTION]);
			tmp.m_StrParam[0] = valuesList[(int)_ID.ID_STRPARAM1];
			tmp.m_StrParam[1] = valuesList[(int)_ID.ID_STRPARAM2];
			return tmp;
		}
	}
}
