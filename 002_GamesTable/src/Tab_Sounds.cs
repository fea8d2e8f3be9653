/*
 * Reads rows of the sound table into Tab_Sounds items. LoadTable hands SerializableTable and the
 * dictionary to TableManager.ReaderPList. SerializableTable checks the field count and converts
 * one row into an id and two float fade times.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    /// <summary>
    /// One sound, keyed by its id, with the fade times used when it starts and stops.
    /// </summary>
    [System.Serializable]
    public class Tab_Sounds
    {
        //表格数据的文件路径
        private const string TAB_FILE_DATA = "Table/Sounds.txt";
        //表格数据的定义
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            /// <summary>
            /// Column 1 is skipped, but a row still needs all four columns 0 to 3.
            /// </summary>
            ID_FADEINTIME = 2,
            ID_FADEOUTTIME = 3,
            /// <summary>
            /// Equals 4, the required field count.
            /// </summary>
            MAX_RECORD,
        }

        private float m_FadeInTime;
        public float FadeInTime
        {
            get {
                return m_FadeInTime;
            }
        }

        private float m_FadeOutTime;
        public float FadeOutTime
        {
            get {
                return m_FadeOutTime;
            }
        }

        /// <summary>
        /// The id from column 0 is kept, so an item can report which row it came from.
        /// </summary>
        private int m_Id;
        public int Id
        {
            get {
                return m_Id;
            }
        }


        //获取该表的实例化文件
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }
        //加载整个表数据到内存
        public static bool LoadTable(Dictionary<int, List<Tab_Sounds> > _tab)
        {
            // A false result from ReaderPList becomes a TableException, so callers only ever see
            // true.
            if(! TableManager.ReaderPList<Tab_Sounds>(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            
            return true;
        }
        public static Tab_Sounds SerializableTable(string[] valuesList, int skey)
        {
            if(valuesList.Length != (int)_ID.MAX_RECORD)
            {
                // {1} shows the enum name MAX_RECORD, since it is not cast to int here.
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(),Tab_Sounds._ID.MAX_RECORD, valuesList.Length);
            }
            
            Tab_Sounds _item = new Tab_Sounds();
            _item.m_FadeInTime = TableManager.ConvertToSingle(valuesList[(int)Tab_Sounds._ID.ID_FADEINTIME]);
            _item.m_FadeOutTime = TableManager.ConvertToSingle(valuesList[(int)Tab_Sounds._ID.ID_FADEOUTTIME]);
            _item.m_Id = TableManager.ConvertToInt32(valuesList[(int)Tab_Sounds._ID.ID_ID]);

            return _item;
        }

    }

}
