/*
 * Reads the sugar cruise table into Tab_SugarCruise records, each with an Id, a weight, a task
 * title and a required task count. LoadTable drives TableManager.ReaderPList with
 * SerializableTable and throws TableException on a false result. Each row must have exactly 5
 * fields.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    [Serializable]
    public class Tab_SugarCruise
    {
        const string TAB_FILE_DATA = "Table/SugarCruise.txt";
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        static SerializableTable<Tab_SugarCruise> sc;

        private int m_Id;
        public int Id { get { return m_Id; } }

        private int m_TaskNeedNum;
        public int TaskNeedNum { get { return m_TaskNeedNum; } }

        private string m_TaskTitle;
        public string TaskTitle { get { return m_TaskTitle; } }

        private int m_Weight;
        public int Weight { get { return m_Weight; } }


        #region ITabParam
        /// <summary>
        /// Weight, TaskTitle and TaskNeedNum sit at positions 2, 3 and 4. Position 1 is not read.
        /// </summary>
        enum _ID : int
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_WEIGHT = 2,
            ID_TASKTITLE = 3,
            ID_TASKNEEDNUM = 4,
            MAX_RECORD = 5,
        };

        public static bool LoadTable(Dictionary<int, List<Tab_SugarCruise>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_SugarCruise>(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            return true;
        }

        public static Tab_SugarCruise SerializableTable(string[] valuesList, int skey)
        {
            // A 4-field row, for example, throws here before position 4 is indexed.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }
            // TaskTitle is the only text column. The other three values go through
            // TableManager.ConvertToInt32.
            return new Tab_SugarCruise
            { 
                    m_Id = TableManager.ConvertToInt32( valuesList[(ushort)_ID.ID_ID]), 
                    m_TaskNeedNum = TableManager.ConvertToInt32( valuesList[(ushort)_ID.ID_TASKNEEDNUM]), 
                    m_TaskTitle = valuesList[(ushort)_ID.ID_TASKTITLE], 
                    m_Weight = TableManager.ConvertToInt32( valuesList[(ushort)_ID.ID_WEIGHT])
 
            };

        }


        #endregion
    }
}
