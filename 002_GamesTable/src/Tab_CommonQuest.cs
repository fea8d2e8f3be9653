/*
 * Turns rows of the CommonQuest text table into objects with a name, tips, a jump target, a task
 * type, a class id, four integer parameters, a string parameter, a cycle value and drop ids.
 * LoadTable passes SerializableTable to TableManager.ReaderPList as the per-row converter and
 * throws a TableException if the read fails. SerializableTable demands exactly fifteen cells. It
 * converts numeric cells with ConvertToInt32 and keeps text cells as they are. The four numeric
 * parameters live in a fixed array reached through getNeedParamCount and GetNeedParambyIndex.
 */
using System.Collections.Generic;

namespace Games.Table
{
    [System.Serializable]
    public class Tab_CommonQuest
    {
        const string TAB_FILE_DATA = "Table/CommonQuest.txt";
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        private int m_ClassId;
        public int ClassId
        {
            get{ return m_ClassId; }
        }

		private int m_Cycle;
        public int Cycle
        {
            get{ return m_Cycle; }
        }

		private int m_DropId;
        public int DropId
        {
            get{ return m_DropId; }
        }

		private int m_DropPreviewId;
        public int DropPreviewId
        {
            get{ return m_DropPreviewId; }
        }

		private int m_Id;
        public int Id
        {
            get{ return m_Id; }
        }

		private int m_JumpTo;
        public int JumpTo
        {
            get{ return m_JumpTo; }
        }

		private string m_Name;
        public string Name
        {
            get{ return m_Name; }
        }

		/// <summary>
		/// Four slots filled from columns 7 through 10; getNeedParamCount reports 4 to match.
		/// </summary>
		private int[] m_NeedParam = new int[4];

		public int getNeedParamCount()
        {
            return 4;
        }

		/// <summary>
		/// Valid idx is 0 to 3. For example, idx 3 returns the value read from column 10, while idx
		/// 4 or -1 returns -1.
		/// </summary>
		public int GetNeedParambyIndex(int idx)
        {
			if (idx >= 0 && idx < 4)
			{
                return m_NeedParam[idx];
            }
            return -1;
        }

		private string m_QuestTips;
        public string QuestTips
        {
            get{ return m_QuestTips; }
        }

		private string m_StringParam;
        public string StringParam
        {
            get{ return m_StringParam; }
        }

		private int m_TaskType;
        public int TaskType
        {
            get{ return m_TaskType; }
        }

        /// <summary>
        /// Fifteen cells per row: Id in column 0, column 1 unread, and columns 2 to 14 for the
        /// other fields.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_NAME = 2,
            ID_QUESTTIPS = 3,
            ID_JUMPTO = 4,
            ID_TASKTYPE = 5,
            ID_CLASSID = 6,
            ID_NEEDPARAM1 = 7,
            ID_NEEDPARAM2 = 8,
            ID_NEEDPARAM3 = 9,
            ID_NEEDPARAM4 = 10,
            ID_STRINGPARAM = 11,
            ID_CYCLE = 12,
            ID_DROPID = 13,
            ID_DROPPREVIEWID = 14,
            MAX_RECORD = 15,
        }
        public static bool LoadTable(Dictionary<int, List<Tab_CommonQuest>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_CommonQuest>(GetInstanceFile(), SerializableTable, _tab)) 
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            return true;
        }

        public static Tab_CommonQuest SerializableTable(string[] valuesList, int skey)
        {
			if (valuesList.Length != (int)Games.Table.Tab_CommonQuest._ID.MAX_RECORD)
			{
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", Tab_CommonQuest.GetInstanceFile(), Games.Table.Tab_CommonQuest._ID.MAX_RECORD, valuesList.Length);
            }

			Tab_CommonQuest classInstance = new Tab_CommonQuest();
            
			classInstance.m_ClassId = (int)TableManager.ConvertToInt32(valuesList[6]);
			classInstance.m_Cycle = (int)TableManager.ConvertToInt32(valuesList[12]);
			classInstance.m_DropId = (int)TableManager.ConvertToInt32(valuesList[13]);
			classInstance.m_DropPreviewId = (int)TableManager.ConvertToInt32(valuesList[14]);
			classInstance.m_Id = (int)TableManager.ConvertToInt32(valuesList[0]);
			classInstance.m_JumpTo = (int)TableManager.ConvertToInt32(valuesList[4]);
			classInstance.m_Name = (System.String)(valuesList[2]);
			// Slot i reads column 7+i, so slot 0 is column 7 and slot 3 is column 10.
			classInstance.m_NeedParam[0] = (int)TableManager.ConvertToInt32(valuesList[7]);
			classInstance.m_NeedParam[1] = (int)TableManager.ConvertToInt32(valuesList[8]);
			classInstance.m_NeedParam[2] = (int)TableManager.ConvertToInt32(valuesList[9]);
			classInstance.m_NeedParam[3] = (int)TableManager.ConvertToInt32(valuesList[10]);
			classInstance.m_QuestTips = (System.String)(valuesList[3]);
			// Column 11 sits right after the four numeric parameters and is kept as raw text.
			classInstance.m_StringParam = (System.String)(valuesList[11]);
			classInstance.m_TaskType = (int)TableManager.ConvertToInt32(valuesList[5]);

            return classInstance;
        }

    }
}
