/*
 * Describes one row of the RollNoticeWhiteList table file: an integer id and a Scene value kept as
 * raw text. LoadTable passes SerializableTable to TableManager.ReaderPList as the row parser and
 * throws a TableException when reading fails, so it only ever returns true.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    [System.Serializable]
    public class Tab_RollNoticeWhiteList
    {
        private const string TAB_FILE_DATA = "Table/RollNoticeWhiteList.txt";

        private int m_Id;
        private string m_Scene;

        public Tab_RollNoticeWhiteList()
        {
        }

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }
        public int Id { get { return m_Id; } }
        public string Scene { get { return m_Scene; } }

        public static bool LoadTable(Dictionary<int, List<Tab_RollNoticeWhiteList>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_RollNoticeWhiteList>(Tab_RollNoticeWhiteList.GetInstanceFile(), Tab_RollNoticeWhiteList.SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", new object[] { Tab_RollNoticeWhiteList.GetInstanceFile() });
            }
            return true;
        }

        public static Tab_RollNoticeWhiteList SerializableTable(string[] valuesList, int skey)
        {
            // The row must have exactly three cells. Column 0 is parsed as the id, column 1 is not
            // read, and column 2 is copied as Scene.
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[] { Tab_RollNoticeWhiteList.GetInstanceFile(), Tab_RollNoticeWhiteList._ID.MAX_RECORD, valuesList.Length });
            }
            Tab_RollNoticeWhiteList _data = new Tab_RollNoticeWhiteList();
            _data.m_Id = TableManager.ConvertToInt32(valuesList[ 0]);
            _data.m_Scene = valuesList[ 2];
            return _data;
        }

        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,//ID
            ID_SCENE = 2,//场景

            MAX_RECORD = 3
        }
    }
}
