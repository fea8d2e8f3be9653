/*
 * Turns rows of the CommonCopyScene text table into objects with an Id, a queue value, a new flag,
 * a help content id, tip text and a background texture name. LoadTable passes SerializableTable to
 * TableManager.ReaderPList as the row converter and throws a TableException if the read fails.
 * SerializableTable requires exactly seven cells. The flag column is parsed with System.Convert
 * rather than TableManager.
 */
using System.Collections.Generic;

namespace Games.Table
{
    [System.Serializable]
    public class Tab_CommonCopyScene
    {
        const string TAB_FILE_DATA = "Table/CommonCopyScene.txt";
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        private string m_BgTexture;
        public string BgTexture
        {
            get{ return m_BgTexture; }
        }

		private int m_HelpContentId;
        public int HelpContentId
        {
            get{ return m_HelpContentId; }
        }

		private int m_Id;
        public int Id
        {
            get{ return m_Id; }
        }

		/// <summary>
		/// True for any nonzero cell value.
		/// </summary>
		private bool m_IsNew;
        public bool IsNew
        {
            get{ return m_IsNew; }
        }

		private string m_OpenTips;
        public string OpenTips
        {
            get{ return m_OpenTips; }
        }

		private int m_Queue;
        public int Queue
        {
            get{ return m_Queue; }
        }

        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_QUEUE = 2,
            ID_ISNEW = 3,
            ID_HELPCONTENTID = 4,
            ID_OPENTIPS = 5,
            ID_BGTEXTURE = 6,
            MAX_RECORD = 7,
        }
        public static bool LoadTable(Dictionary<int, List<Tab_CommonCopyScene>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_CommonCopyScene>(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            return true;
        }

        public static Tab_CommonCopyScene SerializableTable(string[] valuesList, int skey)
        {
			// Seven cells per row: Id in column 0, column 1 unread, and columns 2 to 6 for the
			// other fields.
			if (valuesList.Length != (int)Games.Table.Tab_CommonCopyScene._ID.MAX_RECORD)
			{
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", Tab_CommonCopyScene.GetInstanceFile(), Games.Table.Tab_CommonCopyScene._ID.MAX_RECORD, valuesList.Length);
            }

			Tab_CommonCopyScene classInstance = new Tab_CommonCopyScene();
            
			classInstance.m_BgTexture = (System.String)(valuesList[6]);
			classInstance.m_HelpContentId = (int)TableManager.ConvertToInt32(valuesList[4]);
			classInstance.m_Id = (int)TableManager.ConvertToInt32(valuesList[0]);
			// Parsed with System.Convert.ToInt16, so "0" gives false and "1" or "2" give true. An
			// empty or non-numeric cell throws FormatException, and a value outside the Int16
			// range throws OverflowException.
			classInstance.m_IsNew = System.Convert.ToInt16(valuesList[3]) != 0;
			classInstance.m_OpenTips = (System.String)(valuesList[5]);
			classInstance.m_Queue = (int)TableManager.ConvertToInt32(valuesList[2]);

            return classInstance;
        }

    }
}
