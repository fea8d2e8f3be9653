/*
 * Turns rows of the Command text table into objects that describe one command: its group, display
 * settings, type, name, help text and key. LoadTable passes SerializableTable to
 * TableManager.ReaderPList as the row converter and throws a TableException if the read reports
 * failure. SerializableTable accepts only nine-cell rows. It keeps the four text columns verbatim
 * and converts the rest with ConvertToInt32.
 */
using System.Collections.Generic;

namespace Games.Table
{
    [System.Serializable]
    public class Tab_Command
    {
        const string TAB_FILE_DATA = "Table/Command.txt";
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        private string m_CmdHelp;
        public string CmdHelp
        {
            get{ return m_CmdHelp; }
        }

		private string m_CmdKey;
        public string CmdKey
        {
            get{ return m_CmdKey; }
        }

		private string m_CmdName;
        public string CmdName
        {
            get{ return m_CmdName; }
        }

		private int m_CmdType;
        public int CmdType
        {
            get{ return m_CmdType; }
        }

		private string m_GroupName;
        public string GroupName
        {
            get{ return m_GroupName; }
        }

		private int m_Id;
        public int Id
        {
            get{ return m_Id; }
        }

		private int m_ShowInput;
        public int ShowInput
        {
            get{ return m_ShowInput; }
        }

		private int m_ShowType;
        public int ShowType
        {
            get{ return m_ShowType; }
        }

        /// <summary>
        /// Nine cells per row: Id in column 0, column 1 unread, and columns 2 to 8 for the
        /// remaining fields.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_GROUPNAME = 2,
            ID_SHOWTYPE = 3,
            ID_SHOWINPUT = 4,
            ID_CMDTYPE = 5,
            ID_CMDNAME = 6,
            ID_CMDHELP = 7,
            ID_CMDKEY = 8,
            MAX_RECORD = 9,
        }
        public static bool LoadTable(Dictionary<int, List<Tab_Command>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_Command>(GetInstanceFile(), SerializableTable, _tab)) 
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            return true;
        }

        public static Tab_Command SerializableTable(string[] valuesList, int skey)
        {
			// A row with any other cell count throws before a field is set, so no partly filled
			// object is returned.
			if (valuesList.Length != (int)Games.Table.Tab_Command._ID.MAX_RECORD)
			{
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", Tab_Command.GetInstanceFile(), Games.Table.Tab_Command._ID.MAX_RECORD, valuesList.Length);
            }

			Tab_Command classInstance = new Tab_Command();
            
			// Text columns 2, 6, 7 and 8 are kept verbatim. Columns 3, 4 and 5, plus Id, are
			// converted to integers.
			classInstance.m_CmdHelp = (System.String)(valuesList[7]);
			classInstance.m_CmdKey = (System.String)(valuesList[8]);
			classInstance.m_CmdName = (System.String)(valuesList[6]);
			classInstance.m_CmdType = (int)TableManager.ConvertToInt32(valuesList[5]);
			classInstance.m_GroupName = (System.String)(valuesList[2]);
			classInstance.m_Id = (int)TableManager.ConvertToInt32(valuesList[0]);
			classInstance.m_ShowInput = (int)TableManager.ConvertToInt32(valuesList[4]);
			classInstance.m_ShowType = (int)TableManager.ConvertToInt32(valuesList[3]);

            return classInstance;
        }

    }
}
