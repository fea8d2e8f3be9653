/*
 * Turns rows of the CollectionLegend text table into objects with text fields (name, description,
 * tips, icon, texture), a class id, a sort value and three integer parameters. LoadTable passes
 * SerializableTable to TableManager.ReaderPList as the row converter and throws a TableException
 * when the read fails. SerializableTable rejects any row whose cell count is not exactly thirteen.
 * It then copies text cells verbatim and converts numeric cells. The three parameters are kept in
 * a fixed array reached through getNeedParamCount and GetNeedParambyIndex.
 */
using System.Collections.Generic;

namespace Games.Table
{
    [System.Serializable]
    public class Tab_CollectionLegend
    {
        const string TAB_FILE_DATA = "Table/CollectionLegend.txt";
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        private int m_ClassID;
        public int ClassID
        {
            get{ return m_ClassID; }
        }

		private string m_Desc;
        public string Desc
        {
            get{ return m_Desc; }
        }

		private string m_GainTips;
        public string GainTips
        {
            get{ return m_GainTips; }
        }

		private string m_Icon;
        public string Icon
        {
            get{ return m_Icon; }
        }

		private int m_Id;
        public int Id
        {
            get{ return m_Id; }
        }

		private string m_LockGainTips;
        public string LockGainTips
        {
            get{ return m_LockGainTips; }
        }

		private string m_Name;
        public string Name
        {
            get{ return m_Name; }
        }

		/// <summary>
		/// Three values taken from columns 9, 10 and 11, in that order.
		/// </summary>
		private int[] m_NeedParam = new int[3];

		public int getNeedParamCount()
        {
            return 3;
        }

		/// <summary>
		/// Valid idx is 0, 1 or 2. Anything else, such as 3, returns -1, which a stored -1 cannot
		/// be told apart from.
		/// </summary>
		public int GetNeedParambyIndex(int idx)
        {
			if (idx >= 0 && idx < 3)
			{
                return m_NeedParam[idx];
            }
            return -1;
        }

		private int m_Sort;
        public int Sort
        {
            get{ return m_Sort; }
        }

		private string m_Texture;
        public string Texture
        {
            get{ return m_Texture; }
        }

        /// <summary>
        /// Thirteen cells per row: Id in column 0, column 1 unread, and columns 2 to 12 for the
        /// other fields.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_NAME = 2,
            ID_CLASSID = 3,
            ID_DESC = 4,
            ID_LOCKGAINTIPS = 5,
            ID_GAINTIPS = 6,
            ID_ICON = 7,
            ID_TEXTURE = 8,
            ID_NEEDPARAM1 = 9,
            ID_NEEDPARAM2 = 10,
            ID_NEEDPARAM3 = 11,
            ID_SORT = 12,
            MAX_RECORD = 13,
        }
        public static bool LoadTable(Dictionary<int, List<Tab_CollectionLegend>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_CollectionLegend>(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            return true;
        }

        public static Tab_CollectionLegend SerializableTable(string[] valuesList, int skey)
        {
			if (valuesList.Length != (int)Games.Table.Tab_CollectionLegend._ID.MAX_RECORD)
			{
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", Tab_CollectionLegend.GetInstanceFile(), Games.Table.Tab_CollectionLegend._ID.MAX_RECORD, valuesList.Length);
            }

			Tab_CollectionLegend classInstance = new Tab_CollectionLegend();
            
			classInstance.m_ClassID = (int)TableManager.ConvertToInt32(valuesList[3]);
			// Text columns are stored as the raw cell strings. Only ClassID, Id, the NeedParam
			// slots and Sort go through ConvertToInt32.
			classInstance.m_Desc = (System.String)(valuesList[4]);
			classInstance.m_GainTips = (System.String)(valuesList[6]);
			classInstance.m_Icon = (System.String)(valuesList[7]);
			classInstance.m_Id = (int)TableManager.ConvertToInt32(valuesList[0]);
			classInstance.m_LockGainTips = (System.String)(valuesList[5]);
			classInstance.m_Name = (System.String)(valuesList[2]);
			classInstance.m_NeedParam[0] = (int)TableManager.ConvertToInt32(valuesList[9]);
			classInstance.m_NeedParam[1] = (int)TableManager.ConvertToInt32(valuesList[10]);
			classInstance.m_NeedParam[2] = (int)TableManager.ConvertToInt32(valuesList[11]);
			classInstance.m_Sort = (int)TableManager.ConvertToInt32(valuesList[12]);
			classInstance.m_Texture = (System.String)(valuesList[8]);

            return classInstance;
        }

    }
}
