using System;
using System.Collections.Generic;

namespace Games.Table
{
    /// <summary>
    /// One channel of a channel group; the rows of a group share its id (column 0), column 1 names
    /// the channel (the login channel id that the platform reports).
    /// </summary>
    [System.Serializable]
    public class Tab_Channel
    {
        //表格数据的文件路径
        private const string TAB_FILE_DATA = "Table/Channel.txt";
        private int m_ChannelId;
        public int ChannelId { get { return m_ChannelId; } }

        //表格数据的定义
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_CHANNELID,
            MAX_RECORD,
        }


        //获取该表的实例化文件
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }
        //加载整个表数据到内存
        public static bool LoadTable(Dictionary<int, List<Tab_Channel> > _tab)
        {
            if(! TableManager.ReaderPList<Tab_Channel>(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            
            return true;
        }
        public static Tab_Channel SerializableTable(string[] valuesList, int skey)
        {
            if(valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(),Tab_Channel._ID.MAX_RECORD, valuesList.Length);
            }
            
            Tab_Channel _item = new Tab_Channel();
            _item.m_ChannelId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CHANNELID]);

            return _item;
        }

    }

}
