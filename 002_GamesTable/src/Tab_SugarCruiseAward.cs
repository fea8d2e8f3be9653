/*
 * Turns each row of the SugarCruiseAward text table into a read-only record holding a drop id,
 * display name, preview id, sprite name and weight. LoadTable passes the file path and
 * SerializableTable to TableManager.ReaderPList, which reads the file and fills the caller's
 * dictionary. SerializableTable converts one row of seven strings into one record. The fields are
 * private and are set only inside SerializableTable, so other code can read them but cannot change
 * them.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    [Serializable]
    public class Tab_SugarCruiseAward
    {
        private const string TAB_FILE_DATA = "Table/SugarCruiseAward.txt";

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        private int m_DropId;
        public int DropId { get { return m_DropId; } }

        private int m_Id;
        public int Id { get { return m_Id; } }

        private string m_Name;
        public string Name { get { return m_Name; } }

        private int m_PreViewId;
        public int PreViewId { get { return m_PreViewId; } }

        private string m_SpriteName;
        public string SpriteName { get { return m_SpriteName; } }

        private int m_Weight;
        public int Weight { get { return m_Weight; } }

        /// <summary>
        /// Column positions in a row. SerializableTable repeats these numbers as literals, so
        /// moving a column means changing both places. ID_ID is 0 and the next member is 2, so
        /// column 1 counts toward MAX_RECORD but is read into no field.
        /// </summary>
        enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID,
            ID_NAME = 2,
            ID_SPRITENAME = 3,
            ID_WEIGHT = 4,
            ID_PREVIEWID = 5,
            ID_DROPID = 6,
            MAX_RECORD = 7
        }

        /// <summary>
        /// Returns true or throws TableException, so a false result from the reader never reaches
        /// the caller.
        /// </summary>
        public static bool LoadTable(Dictionary<int, List<Tab_SugarCruiseAward>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_SugarCruiseAward>(Tab_SugarCruiseAward.GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", Tab_SugarCruiseAward.GetInstanceFile());
            }
            return true;
        }

        public static Tab_SugarCruiseAward SerializableTable(string[] valuesList, int skey)
        {
            // A row must have exactly seven values. For example, a six-value row throws and
            // reports CodeSize 7 and DataSize 6.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", Tab_SugarCruiseAward.GetInstanceFile(), Tab_SugarCruiseAward._ID.MAX_RECORD, valuesList.Length);
            }
            return new Tab_SugarCruiseAward()
            {
                m_DropId = TableManager.ConvertToInt32(valuesList[6]),
                m_Id = TableManager.ConvertToInt32(valuesList[0]),
                m_Name = valuesList[2],
                m_PreViewId = TableManager.ConvertToInt32(valuesList[5]),
                m_SpriteName = valuesList[3],
                m_Weight = TableManager.ConvertToInt32(valuesList[4])
            };
        }
    }
}
