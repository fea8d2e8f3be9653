/*
 * Holds one row of the RecommondPay table: an id, a name, a texture, a description icon and a
 * priority. LoadTable gives TableManager.ReaderPList the path and SerializableTable.
 * SerializableTable turns each 6-column row into an instance for the caller's dictionary.
 */
namespace Games.Table
{
    using PandoraLogger;
    using System;
    using System.Collections.Generic;

    [Serializable]
    public class Tab_RecommondPay
    {
        private const string TAB_FILE_DATA = "Table/RecommondPay.txt";
        private string m_DescIcon;
        private int m_Id;
        private string m_Name;
        /// <summary>
        /// Column 5 as an integer; the code here only stores it and applies no ordering itself.
        /// </summary>
        private int m_Priority;
        /// <summary>
        /// Column 3, kept as the raw string like Name and DescIcon.
        /// </summary>
        private string m_Texture;
        private static SerializableTable<Tab_RecommondPay> s_TableSerializer;

        public Tab_RecommondPay()
        {
        }

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        public string DescIcon
        {
            get
            {
                return this.m_DescIcon;
            }
        }

        public int Id
        {
            get
            {
                return this.m_Id;
            }
        }

        public string Name
        {
            get
            {
                return this.m_Name;
            }
        }

        public int Priority
        {
            get
            {
                return this.m_Priority;
            }
        }

        public string Texture
        {
            get
            {
                return this.m_Texture;
            }
        }

        /// <summary>
        /// Returns true or throws a TableException naming the file; false never reaches the caller.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<Tab_RecommondPay>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_RecommondPay>(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", new object[] { GetInstanceFile() });
            }
            return true;
        }

        public static Tab_RecommondPay SerializableTable(string[] valuesList, int skey)
        {
            // Exactly 6 columns are required, equal to _ID.MAX_RECORD; a mismatch throws before
            // any field is read.
            if (valuesList.Length != 6)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[] { GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length });
            }
            // Columns map as Name 2, Texture 3, DescIcon 4, Priority 5, Id 0; column 1 is not
            // read. Only Id and Priority go through ConvertToInt32.
            return new Tab_RecommondPay { m_DescIcon = valuesList[4], m_Id = TableManager.ConvertToInt32(valuesList[0]), m_Name = valuesList[2], m_Priority = TableManager.ConvertToInt32(valuesList[5]), m_Texture = valuesList[3] };
        }

        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_NAME = 2,
            ID_TEXTURE = 3,
            ID_DESCICON = 4,
            ID_PRIORITY = 5,
            MAX_RECORD = 6
        }
    }
}
