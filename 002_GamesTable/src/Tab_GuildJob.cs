/*
 * Reads the guild job table into read-only records of an id, a name and four integers.
 * SerializableTable demands exactly seven fields per row and maps them by fixed position, skipping
 * column 1. LoadTable runs the parser over the file through TableManager.ReaderPList and throws a
 * TableException when reading fails.
 */
namespace Games.Table
{
    using System;
    using System.Collections.Generic;

    [Serializable]
    public class Tab_GuildJob
    {
        private const string TAB_FILE_DATA = @"Table/GuildJob.txt";
        private int m_Id;
        private string m_Name;
        private int m_Num;
        private int m_Privilege;
        private int m_Rank;
        private int m_Sex;

        public static string GetInstanceFile() => 
            TAB_FILE_DATA;

        public int Id =>
            this.m_Id;

        /// <summary>
        /// Only ever returns true. A failed read is reported by an exception that names the file
        /// path.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<Tab_GuildJob>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_GuildJob>(GetInstanceFile(), new SerializableTable<Tab_GuildJob>(Tab_GuildJob.SerializableTable), _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", new object[] { GetInstanceFile() });
            }
            return true;
        }

        public string Name =>
            this.m_Name;

        public int Num =>
            this.m_Num;

        public int Privilege =>
            this.m_Privilege;

        public int Rank =>
            this.m_Rank;

        /// <summary>
        /// Fields are not assigned in column order: column 5 feeds Sex and column 6 feeds Rank. A
        /// row with any count other than 7 fields throws before any record is built.
        /// </summary>
        public static Tab_GuildJob SerializableTable(string[] valuesList, int skey)
        {
            if (valuesList.Length != 7)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[] { GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length });
            }
            Tab_GuildJob job1 = new Tab_GuildJob();
            job1.m_Id = TableManager.ConvertToInt32(valuesList[0]);
            job1.m_Name = valuesList[2];
            job1.m_Num = TableManager.ConvertToInt32(valuesList[3]);
            job1.m_Privilege = TableManager.ConvertToInt32(valuesList[4]);
            job1.m_Rank = TableManager.ConvertToInt32(valuesList[6]);
            job1.m_Sex = TableManager.ConvertToInt32(valuesList[5]);
            return job1;
        }

        public int Sex =>
            this.m_Sex;

        /// <summary>
        /// Field positions matching the parser's literal indices. MAX_RECORD is the required count
        /// of 7.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_NAME = 2,
            ID_NUM = 3,
            ID_PRIVILEGE = 4,
            ID_SEX = 5,
            ID_RANK = 6,
            MAX_RECORD = 7
        }
    }
}
