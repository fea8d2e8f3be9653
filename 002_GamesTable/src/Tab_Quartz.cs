/*
 * Holds one row of the Quartz table: integer Id, SlotType, ClassId and CreateAttachCount, plus
 * name, description and two pairs of icon and atlas strings. LoadTable passes the file path and
 * SerializableTable as the row callback to TableManager.ReaderPList and throws if the read fails.
 * SerializableTable requires 11 fields, reads columns 0 and 2 through 10, and stores string
 * columns as read.
 */
namespace Games.Table
{
    using PandoraLogger;
    using System;
    using System.Collections.Generic;

    [Serializable]
    public class Tab_Quartz
    {
        private const string TAB_FILE_DATA = "Table/Quartz.txt";
        private int m_ClassId;
        private int m_CreateAttachCount;
        private string m_Desc;
        private string m_Icon;
        private string m_IconAtlas;
        private int m_Id;
        private string m_ListIcon;
        private string m_ListIconAtlas;
        private string m_Name;
        private int m_SlotType;
        private static SerializableTable<Tab_Quartz> s_TableReader;

        public static string GetInstanceFile()
        {
            return "Table/Quartz.txt";
        }

        public int ClassId
        {
            get
            {
                return this.m_ClassId;
            }
        }

        public int CreateAttachCount
        {
            get
            {
                return this.m_CreateAttachCount;
            }
        }

        public string Desc
        {
            get
            {
                return this.m_Desc;
            }
        }

        public string Icon
        {
            get
            {
                return this.m_Icon;
            }
        }

        public string IconAtlas
        {
            get
            {
                return this.m_IconAtlas;
            }
        }

        public int Id
        {
            get
            {
                return this.m_Id;
            }
        }

        public string ListIcon
        {
            get
            {
                return this.m_ListIcon;
            }
        }

        public string ListIconAtlas
        {
            get
            {
                return this.m_ListIconAtlas;
            }
        }

        public string Name
        {
            get
            {
                return this.m_Name;
            }
        }

        public int SlotType
        {
            get
            {
                return this.m_SlotType;
            }
        }

        /// <summary>
        /// Returns true whenever it returns. A failed ReaderPList call leaves through a
        /// TableException instead.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<Tab_Quartz>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_Quartz>(GetInstanceFile(), new SerializableTable<Tab_Quartz>(SerializableTable), _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", new object[] { GetInstanceFile() });
            }
            return true;
        }

        public static Tab_Quartz SerializableTable(string[] valuesList, int skey)
        {
            // Exactly 11 fields, the value of _ID.MAX_RECORD, are accepted. Other counts throw
            // before any value is converted.
            if (valuesList.Length != 11)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[] { GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length });
            }
            // In the file each atlas comes just before its icon: IconAtlas is 3 and Icon is 4,
            // ListIconAtlas is 5 and ListIcon is 6. Description is 7, and the integers SlotType,
            // ClassId and CreateAttachCount fill 8 to 10.
            return new Tab_Quartz { m_ClassId = TableManager.ConvertToInt32(valuesList[9]), m_CreateAttachCount = TableManager.ConvertToInt32(valuesList[10]), m_Desc = valuesList[7], m_Icon = valuesList[4], m_IconAtlas = valuesList[3], m_Id = TableManager.ConvertToInt32(valuesList[0]), m_ListIcon = valuesList[6], m_ListIconAtlas = valuesList[5], m_Name = valuesList[2], m_SlotType = TableManager.ConvertToInt32(valuesList[8]) };
        }

        /// <summary>
        /// Gives the column positions, which the inline indices in SerializableTable must keep
        /// matching.
        /// </summary>
        private enum _ID
        {
            ID_CLASSID = 9,
            ID_CREATEATTACHCOUNT = 10,
            ID_DESC = 7,
            ID_ICON = 4,
            ID_ICONATLAS = 3,
            ID_ID = 0,
            ID_LISTICON = 6,
            ID_LISTICONATLAS = 5,
            ID_NAME = 2,
            ID_SLOTTYPE = 8,
            INVLAID_INDEX = -1,
            MAX_RECORD = 11
        }
    }
}
