/*
 * Loads the guild Lbs table into records of an id, a province string and a scene class integer,
 * using TableManager.ReaderPList with SerializableTable as the row parser.
 */
namespace Games.Table
{
    using System;
    using System.Collections.Generic;

    [Serializable]
    public class Tab_GuildLbs
    {
        private const string TAB_FILE_DATA = @"Table/GuildLbs.txt";
        private int m_Id;
        private string m_Province;
        private int m_SceneClass;

        public static string GetInstanceFile() => 
            TAB_FILE_DATA;

        public int Id =>
            this.m_Id;

        /// <summary>
        /// Returns true on success and otherwise throws a TableException that names the file.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<Tab_GuildLbs>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_GuildLbs>(GetInstanceFile(), new SerializableTable<Tab_GuildLbs>(Tab_GuildLbs.SerializableTable), _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", new object[] { GetInstanceFile() });
            }
            return true;
        }

        public string Province =>
            this.m_Province;

        /// <summary>
        /// Accepts only rows of exactly four fields: the id from column 0, the province text from
        /// column 2 and the scene class from column 3. Column 1 is ignored.
        /// </summary>
        public static Tab_GuildLbs SerializableTable(string[] valuesList, int skey)
        {
            if (valuesList.Length != 4)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[] { GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length });
            }
            Tab_GuildLbs lbs1 = new Tab_GuildLbs();
            lbs1.m_Id = TableManager.ConvertToInt32(valuesList[0]);
            lbs1.m_Province = valuesList[2];
            lbs1.m_SceneClass = TableManager.ConvertToInt32(valuesList[3]);
            return lbs1;
        }

        public int SceneClass =>
            this.m_SceneClass;

        /// <summary>
        /// Column positions. MAX_RECORD is 4, the length the parser checks.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_PROVINCE = 2,
            ID_SCENECLASS = 3,
            MAX_RECORD = 4
        }
    }
}
