/*
 * Reads the FriendHelp table into read-only records of UI and sharing text. Each record holds a
 * title, a description, a share title, a share description and a thumbnail image address, plus two
 * text ids kept as strings. It also holds three integers: an id, a preview id and a scene id.
 * SerializableTable checks the row width, then copies the seven text columns as read and converts
 * the three numeric columns. LoadTable supplies SerializableTable to TableManager.ReaderPList and
 * throws if the read fails.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    [Serializable]
    public class Tab_FriendHelp
    {
#region define
        /// <summary>
        /// After the skipped column 1, the layout runs UITitle 2, UIDesc 3, ShareTitle 4, ShareDesc
        /// 5, ShareThumbImgUrl 6, PreviewId 7, StrDicId 8, LastNumDescId 9 and ArkSceneId 10. So
        /// MAX_RECORD resolves to 11.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID,
            ID_UITITLE = 2,
            ID_UIDESC,
            ID_SHARETITLE,
            ID_SHAREDESC,
            ID_SHARETHUMBIMGURL,
            ID_PREVIEWID,
            ID_STRDICID,
            ID_LASTNUMDESCID,
            ID_ARKSCENEID,
            MAX_RECORD,
        }
#endregion


#region members
        private const string TAB_FILE_DATA  = "Table/FriendHelp.txt";
        
        //<-- GENERATE START
        private int m_ArkSceneId;  // 方舟埋点ID
        private int m_Id;  // id
        /// <summary>
        /// Although named as an id, this column is stored as a string, as is StrDicId.
        /// SerializableTable does not convert either one.
        /// </summary>
        private string m_LastNumDescId;  // 最后的文字对应的id（找好友）
        private int m_PreViewId;  // 预览表ID
        private string m_ShareDesc;  // 分享对方描述
        private string m_ShareThumbImgUrl;  // 分享图片
        private string m_ShareTitle;  // 分享对方主题
        private string m_StrDicId;  // 描述文字对应的Id(送好友)
        private string m_UIDesc;  // 描述
        private string m_UITitle;  // 标题
                
        //<-- GENERATE END

        private static SerializableTable<Tab_FriendHelp> s_TableReader;      
#endregion

#region function
        //<-- GENERATE START

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        public int ArkSceneId 
        {
            get{ return m_ArkSceneId; }
        }

        public int Id 
        {
            get{ return m_Id; }
        }

        public string LastNumDescId 
        {
            get{ return m_LastNumDescId; }
        }

        public int PreViewId 
        {
            get{ return m_PreViewId; }
        }

        public string ShareDesc 
        {
            get{ return m_ShareDesc; }
        }

        public string ShareThumbImgUrl 
        {
            get{ return m_ShareThumbImgUrl; }
        }

        public string ShareTitle 
        {
            get{ return m_ShareTitle; }
        }

        public string StrDicId 
        {
            get{ return m_StrDicId; }
        }

        public string UIDesc 
        {
            get{ return m_UIDesc; }
        }

        public string UITitle 
        {
            get{ return m_UITitle; }
        }
                
        //<-- GENERATE END

        public static bool LoadTable(Dictionary<int, List<Tab_FriendHelp>> _tab)
        {
            // A false result from the reader is turned into an exception, so this method never
            // returns false.
            if(!TableManager.ReaderPList<Tab_FriendHelp>(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            return true;
        }

        //<-- GENERATE START
        public static Tab_FriendHelp SerializableTable(string[] valuesList, int skey)
        {   if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                // For example, a row without the ArkSceneId column has 10 fields and throws here.
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }

            // Only ArkSceneId, Id and PreViewId go through ConvertToInt32. The other seven fields
            // keep the raw column text, including the image address.
            Tab_FriendHelp tmp = new Tab_FriendHelp
			{
			    m_ArkSceneId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ARKSCENEID]),
			    m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]),
			    m_LastNumDescId = (valuesList[(int)_ID.ID_LASTNUMDESCID]),
			    m_PreViewId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PREVIEWID]),
			    m_ShareDesc = (valuesList[(int)_ID.ID_SHAREDESC]),
			    m_ShareThumbImgUrl = (valuesList[(int)_ID.ID_SHARETHUMBIMGURL]),
			    m_ShareTitle = (valuesList[(int)_ID.ID_SHARETITLE]),
			    m_StrDicId = (valuesList[(int)_ID.ID_STRDICID]),
			    m_UIDesc = (valuesList[(int)_ID.ID_UIDESC]),
			    m_UITitle = (valuesList[(int)_ID.ID_UITITLE]),
			};
			return tmp;            
        }
        
        //<-- GENERATE START
#endregion

    }
}
