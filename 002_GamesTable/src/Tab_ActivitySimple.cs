/*
 * Turns each row of the simple-activity table into a Tab_ActivitySimple record whose private
 * fields are exposed through read-only properties. LoadTable passes the file path,
 * SerializableTable and the caller's dictionary to TableManager.ReaderPList, and raises a
 * TableException if that call returns false. SerializableTable rejects any row whose length is not
 * 13. It then converts ten values to int through TableManager.ConvertToInt32 and copies the banner
 * and link values as raw strings. The schedule is kept as three date and hour pairs: the preview
 * start, the start and the end.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    /// <summary>
    /// Marks the class for .NET runtime serialization, covering both the string fields and the int
    /// fields.
    /// </summary>
    [Serializable]
    public class Tab_ActivitySimple
    { 
    /// <summary>
    /// Relative path returned by GetInstanceFile and used both for loading and in every error
    /// message.
    /// </summary>
    private const string TAB_FILE_DATA = "Table/ActivitySimple.txt";
    
    /// <summary>获取实例数据文件</summary>
    /// <returns></returns>
    public static string GetInstanceFile() 
    {
        return TAB_FILE_DATA;
    }

    /// <summary>
    /// Member values are zero-based positions within a row. Position 1 has no member, so each row
    /// carries a second value that counts toward MAX_RECORD but is not stored.
    /// </summary>
    private enum _ID
    {
        INVLAID_INDEX = -1,
        ID_ID = 0,
        /// <summary>
        /// Schedule columns come in date and hour pairs in time order: preview start at 2 and 3,
        /// start at 4 and 5, end at 6 and 7.
        /// </summary>
        ID_PREBEGINDATE = 2,
        ID_PREBEGINHOUR = 3,
        ID_BEGINDATE = 4,
        ID_BEGINHOUR = 5,
        ID_ENDDATE = 6,
        ID_ENDHOUR = 7,
        ID_BANNER = 8,
        ID_REQLEVEL = 9,
        ID_GAINID = 10,
        ID_GOTOURL = 11,
        ID_GOTOTYPE = 12,
        /// <summary>
        /// Equals the last index, 12, plus one, so a row must contain exactly 13 values.
        /// </summary>
        MAX_RECORD = 13
    }
    /// <summary>反序列化表格文件</summary>
    /// <param name="_tab">数据载入的列表</param>
    /// <returns>是否成功</returns>
    public static bool LoadTable(Dictionary<int, List<Tab_ActivitySimple>> _tab)
    {
        // A false result from ReaderPList becomes an exception, so the later return true is the
        // only value LoadTable ever returns.
        if (!TableManager.ReaderPList(GetInstanceFile(), SerializableTable, _tab) )
        { 
            throw TableException.ErrorReader("Load File{0} Fail!!!" , GetInstanceFile());
        }  
    return true;

    }

        /// <summary>序列化反序列化方法</summary>
        /// <param name="valuesList">待序列化的数据</param>
        /// <returns>序列化后的类</returns>
        public static Tab_ActivitySimple SerializableTable(string[] valuesList , int skey)
        {
            //表格属性小于_ID.MAX_RECORD则会抛出异常. 如果是改大原先的很好改，只要输出的CSharp中_ID.MAX_RECORD一样就行
            //如果是head改少了或者顺序变了就比较麻烦了，这属于协议表不应该动 
            //Table_bug相关表格重新推一下
            if(valuesList.Length != (int) Tab_ActivitySimple._ID.MAX_RECORD){ 
                // Any length other than 13 throws, whether values are missing or extra; the
                // message reports 13 against the actual count.
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",GetInstanceFile(), Tab_ActivitySimple._ID.MAX_RECORD , valuesList.Length);
            }
            Tab_ActivitySimple targetData = new Tab_ActivitySimple();
            // Banner and GoToUrl are stored as the raw strings from the row, with no conversion;
            // every other field goes through ConvertToInt32.
            targetData.m_Banner = valuesList[( int ) Tab_ActivitySimple._ID.ID_BANNER];
            targetData.m_BeginDate = TableManager.ConvertToInt32(valuesList[( int ) Tab_ActivitySimple._ID.ID_BEGINDATE]);
            targetData.m_BeginHour = TableManager.ConvertToInt32(valuesList[( int ) Tab_ActivitySimple._ID.ID_BEGINHOUR]);
            targetData.m_EndDate = TableManager.ConvertToInt32(valuesList[( int ) Tab_ActivitySimple._ID.ID_ENDDATE]);
            targetData.m_EndHour = TableManager.ConvertToInt32(valuesList[( int ) Tab_ActivitySimple._ID.ID_ENDHOUR]);
            targetData.m_GainId = TableManager.ConvertToInt32(valuesList[( int ) Tab_ActivitySimple._ID.ID_GAINID]);
            targetData.m_GoToType = TableManager.ConvertToInt32(valuesList[( int ) Tab_ActivitySimple._ID.ID_GOTOTYPE]);
            targetData.m_GoToUrl = valuesList[( int ) Tab_ActivitySimple._ID.ID_GOTOURL];
            // The assignments do not follow column order. Each field reads its own fixed index, so
            // reordering these lines changes nothing, while changing an enum value changes which
            // column a field reads.
            targetData.m_Id = TableManager.ConvertToInt32(valuesList[( int ) Tab_ActivitySimple._ID.ID_ID]);
            targetData.m_PreBeginDate = TableManager.ConvertToInt32(valuesList[( int ) Tab_ActivitySimple._ID.ID_PREBEGINDATE]);
            targetData.m_PreBeginHour = TableManager.ConvertToInt32(valuesList[( int ) Tab_ActivitySimple._ID.ID_PREBEGINHOUR]);
            targetData.m_ReqLevel = TableManager.ConvertToInt32(valuesList[( int ) Tab_ActivitySimple._ID.ID_REQLEVEL]);
            return targetData;              
        }
        /// <summary>活动前的开始日期</summary>
        private int m_BeginDate; 
        /// <summary>活动前的开始日期</summary>
        public int BeginDate 
        { 
            get{return m_BeginDate;}
        }
        /// <summary>活动前的开始时间</summary>
        private int m_BeginHour; 
        /// <summary>活动前的开始时间</summary>
        public int BeginHour 
        { 
            get{return m_BeginHour;}
        }
        /// <summary>活动结束的日期</summary>
        private int m_EndDate; 
        /// <summary>活动结束的日期</summary>
        public int EndDate 
        { 
            get{return m_EndDate;}
        }
        /// <summary>活动结束的时间</summary>
        private int m_EndHour; 
        /// <summary>活动结束的时间</summary>
        public int EndHour 
        { 
            get{return m_EndHour;}
        }
        /// <summary>活动banner</summary>
        private string m_Banner; 
        /// <summary>活动banner</summary>
        public string Banner 
        { 
            get{return m_Banner;}
        }
        /// <summary>参与活动所需等级</summary>
        private int m_ReqLevel; 
        /// <summary>参与活动所需等级</summary>
        public int ReqLevel 
        { 
            get{return m_ReqLevel;}
        }
        /// <summary>如果没有warehouse的话 就是amulet</summary>
        private int m_GainId; 
        /// <summary>如果没有warehouse的话 就是amulet</summary>
        public int GainId 
        { 
            get{return m_GainId;}
        }
        /// <summary>超链接地址</summary>
        private string m_GoToUrl; 
        /// <summary>超链接地址</summary>
        public string GoToUrl 
        { 
            get{return m_GoToUrl;}
        }
        /// <summary>链接跳转类型,0直接打开1内页webview2外链</summary>
        private int m_GoToType; 
        /// <summary>链接跳转类型,0直接打开1内页webview2外链</summary>
        public int GoToType 
        { 
            // GoToType is stored as a plain int, and nothing in this class limits it to the codes
            // named in its summary.
            get{return m_GoToType;}
        }
        /// <summary>活动id</summary>
        private int m_Id; 
        /// <summary>活动id</summary>
        public int Id 
        { 
            get{return m_Id;}
        }
        /// <summary>活动预告开始日期</summary>
        private int m_PreBeginDate; 
        /// <summary>活动预告开始日期</summary>
        public int PreBeginDate 
        { 
            get{return m_PreBeginDate;}
        }
        /// <summary>活动预告开始时间</summary>
        private int m_PreBeginHour; 
        /// <summary>活动预告开始时间</summary>
        public int PreBeginHour 
        { 
            get{return m_PreBeginHour;}
        }
}
}
