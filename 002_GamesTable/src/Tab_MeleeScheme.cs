/*
 * Turns each row of the melee scheme table into a read-only Tab_MeleeScheme holding an id, a name
 * and one parameter text. LoadTable passes SerializableTable to TableManager.ReaderPList and
 * throws if the read fails. SerializableTable checks the column count and copies the three values.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    /// <summary>
    /// One rank prize scheme of a melee activity: its name and the parameter text shown under it.
    /// </summary>
    [System.Serializable]
    public class Tab_MeleeScheme
    {
        //表格数据的文件路径
        private const string TAB_FILE_DATA = "Table/MeleeScheme.txt";
        //表格数据的定义
        private enum _ID
        {
            /// <summary>
            /// These are zero-based column indexes. Column 1 is skipped but counted, so MAX_RECORD
            /// comes out as 4, the exact column count a row must have.
            /// </summary>
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_NAME = 2,
            ID_PARAMETER1 = 3,
            MAX_RECORD,
        }

        private int m_Id;
        private string m_Name;
        private string m_Parameter1;

        public int Id
        {
            get
            {
                return m_Id;
            }
        }
        public string Name
        {
            get
            {
                return m_Name;
            }
        }
        public string Parameter1
        {
            get
            {
                return m_Parameter1;
            }
        }

        //获取该表的实例化文件
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }
        //加载整个表数据到内存
        public static bool LoadTable(Dictionary<int, List<Tab_MeleeScheme> > _tab)
        {
            if(! TableManager.ReaderPList<Tab_MeleeScheme>(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            
            return true;
        }
        public static Tab_MeleeScheme SerializableTable(string[] valuesList, int skey)
        {
            // A row of any length but 4 throws before a value is read. A 3-column row, for
            // example, would otherwise fail at index 3.
            if(valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(),Tab_MeleeScheme._ID.MAX_RECORD, valuesList.Length);
            }
            
            Tab_MeleeScheme _item = new Tab_MeleeScheme();
            // Only the id is converted to a number. The name and parameter text are kept as the
            // strings read.
            _item.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
            _item.m_Name = valuesList[(int)_ID.ID_NAME];
            _item.m_Parameter1 = valuesList[(int)_ID.ID_PARAMETER1];
            return _item;
        }

    }

}
