/*
 * Loads Table/AnimationCurve.txt into Tab_AnimationCurve rows, with SerializableTable as the
 * parser given to TableManager.ReaderPList. When the reader reports failure, LoadTable throws a
 * TableException instead of returning false.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    /// <summary>
    /// One animation curve, keyed by its id; no column besides the id is read.
    /// </summary>
    [System.Serializable]
    public class Tab_AnimationCurve
    {
        //表格数据的文件路径
        private const string TAB_FILE_DATA = "Table/AnimationCurve.txt";
        //表格数据的定义
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            MAX_RECORD,
        }


        //获取该表的实例化文件
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }
        //加载整个表数据到内存
        public static bool LoadTable(Dictionary<int, List<Tab_AnimationCurve> > _tab)
        {
            if(! TableManager.ReaderPList<Tab_AnimationCurve>(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            
            return true;
        }
        public static Tab_AnimationCurve SerializableTable(string[] valuesList, int skey)
        {
            // MAX_RECORD is 1: the id column alone is a valid row, and a row with a second
            // tab-separated column throws.
            if(valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(),Tab_AnimationCurve._ID.MAX_RECORD, valuesList.Length);
            }
            
            // No column is read, so the rows carry no data of their own.
            return new Tab_AnimationCurve();
        }

    }

}
