/*
 * Reads rows of the scene NPC creation rule table into Tab_SceneNpcCreateRule items. LoadTable
 * passes SerializableTable and the dictionary to fill to TableManager.ReaderPList.
 * SerializableTable turns one row of string fields into an item holding two integers. A row must
 * have exactly three fields, or loading stops with a TableException.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    /// <summary>
    /// A rule for creating scene NPCs, keyed by its id: the function that must be open and the story
    /// line that must be finished (-1: none).
    /// </summary>
    [System.Serializable]
    public class Tab_SceneNpcCreateRule
    {
        //表格数据的文件路径
        private const string TAB_FILE_DATA = "Table/SceneNpcCreateRule.txt";
        //表格数据的定义
        private enum _ID
        {
            INVLAID_INDEX = -1,
            /// <summary>
            /// Column 0 holds the id, and the item does not store it.
            /// </summary>
            ID_ID = 0,
            ID_REQFUNCTION = 1,
            ID_REQSTORYLINE = 2,
            /// <summary>
            /// MAX_RECORD comes right after the last column, so it equals 3, the exact number of
            /// fields a row needs.
            /// </summary>
            MAX_RECORD,
        }

        private int m_ReqFunction;
        public int ReqFunction
        {
            get {
                return m_ReqFunction;
            }
        }

        private int m_ReqStoryLine;
        public int ReqStoryLine
        {
            get {
                return m_ReqStoryLine;
            }
        }


        //获取该表的实例化文件
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }
        //加载整个表数据到内存
        public static bool LoadTable(Dictionary<int, List<Tab_SceneNpcCreateRule> > _tab)
        {
            // LoadTable never returns false, because a failed read throws instead.
            if(! TableManager.ReaderPList<Tab_SceneNpcCreateRule>(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            
            return true;
        }
        public static Tab_SceneNpcCreateRule SerializableTable(string[] valuesList, int skey)
        {
            if(valuesList.Length != (int)_ID.MAX_RECORD)
            {
                // MAX_RECORD is passed as an enum without an int cast, so {1} prints its name
                // rather than 3.
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(),Tab_SceneNpcCreateRule._ID.MAX_RECORD, valuesList.Length);
            }
            
            Tab_SceneNpcCreateRule _item = new Tab_SceneNpcCreateRule();
            _item.m_ReqFunction = TableManager.ConvertToInt32(valuesList[(int)Tab_SceneNpcCreateRule._ID.ID_REQFUNCTION]);
            _item.m_ReqStoryLine = TableManager.ConvertToInt32(valuesList[(int)Tab_SceneNpcCreateRule._ID.ID_REQSTORYLINE]);

            return _item;
        }

    }

}
