/*
 * Parses each row of the guild contribution table into a record whose values can only be read back
 * through properties. LoadTable passes the file path and the SerializableTable parser to
 * TableManager.ReaderPList, which fills the caller's dictionary. SerializableTable requires
 * exactly nine fields per row and maps each field to a member by its fixed column position.
 */
namespace Games.Table
{
    using System;
    using System.Collections.Generic;

    [Serializable]
    public class Tab_GuildContribute
    {
        /// <summary>
        /// Relative path of the table file. GetInstanceFile returns it, and both error messages
        /// quote it.
        /// </summary>
        private const string TAB_FILE_DATA = @"Table/GuildContribute.txt";
        private int m_CoreWeight;
        private int m_DropID;
        private int m_GuildGold;
        private string m_Icon;
        private int m_Id;
        private string m_Name;
        private int m_Rare;
        private int m_Weight;

        public static string GetInstanceFile() => 
            TAB_FILE_DATA;

        public int CoreWeight =>
            this.m_CoreWeight;

        public int DropID =>
            this.m_DropID;

        public int GuildGold =>
            this.m_GuildGold;

        public string Icon =>
            this.m_Icon;

        public int Id =>
            this.m_Id;

        /// <summary>
        /// Returns true only when ReaderPList succeeds. A false result becomes a thrown
        /// TableException, so callers never receive false.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<Tab_GuildContribute>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_GuildContribute>(GetInstanceFile(), new SerializableTable<Tab_GuildContribute>(Tab_GuildContribute.SerializableTable), _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", new object[] { GetInstanceFile() });
            }
            return true;
        }

        public string Name =>
            this.m_Name;

        public int Rare =>
            this.m_Rare;

        /// <summary>
        /// Column 1 is never read, and each other column from 0 to 8 feeds exactly one field. A row
        /// of 8 or 10 fields throws before any conversion runs, so a partly filled record is never
        /// returned.
        /// </summary>
        public static Tab_GuildContribute SerializableTable(string[] valuesList, int skey)
        {
            if (valuesList.Length != 9)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[] { GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length });
            }
            Tab_GuildContribute contribute1 = new Tab_GuildContribute();
            contribute1.m_CoreWeight = TableManager.ConvertToInt32(valuesList[3]);
            contribute1.m_DropID = TableManager.ConvertToInt32(valuesList[7]);
            contribute1.m_GuildGold = TableManager.ConvertToInt32(valuesList[6]);
            contribute1.m_Icon = valuesList[4];
            contribute1.m_Id = TableManager.ConvertToInt32(valuesList[0]);
            contribute1.m_Name = valuesList[5];
            contribute1.m_Rare = TableManager.ConvertToInt32(valuesList[8]);
            contribute1.m_Weight = TableManager.ConvertToInt32(valuesList[2]);
            return contribute1;
        }

        public int Weight =>
            this.m_Weight;

        /// <summary>
        /// Column positions in the table file. The literal indices in SerializableTable equal these
        /// values, so moving a column means changing both. MAX_RECORD is the required field count
        /// of nine.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_WEIGHT = 2,
            ID_COREWEIGHT = 3,
            ID_ICON = 4,
            ID_NAME = 5,
            ID_GUILDGOLD = 6,
            ID_DROPID = 7,
            ID_RARE = 8,
            MAX_RECORD = 9
        }
    }
}
