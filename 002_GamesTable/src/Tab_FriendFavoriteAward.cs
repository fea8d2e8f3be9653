/*
 * Turns each row of the FriendFavoriteAward table into a read-only record of four integers: an id,
 * a claim count, an award drop reference and a drop preview id. LoadTable hands SerializableTable
 * to TableManager.ReaderPList and converts a failed read into an exception. SerializableTable
 * requires exactly MAX_RECORD fields before converting any column.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    [Serializable]
    public class Tab_FriendFavoriteAward
    {
#region define
        /// <summary>
        /// ID_ID is 0 and column 1 is skipped. Num is 2, AwardDrop is 3 and DropPreviewId is 4, so
        /// MAX_RECORD resolves to 5.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID,
            ID_NUM = 2,
            ID_AWARDDROP,
            ID_DROPPREVIEWID,
            MAX_RECORD,
        }
#endregion


#region members
        private const string TAB_FILE_DATA  = "Table/FriendFavoriteAward.txt";
        
        //<-- GENERATE START
        private int m_AwardDrop;  // 大地图事件库指向
        private int m_DropPreviewId;  // 掉落预览量ID
        private int m_Id;  // id
        private int m_Num;  // 领取数量
                
        //<-- GENERATE END

        private static SerializableTable<Tab_FriendFavoriteAward> s_TableReader;      
#endregion

#region function
        //<-- GENERATE START

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        public int AwardDrop 
        {
            get{ return m_AwardDrop; }
        }

        public int DropPreviewId 
        {
            get{ return m_DropPreviewId; }
        }

        public int Id 
        {
            get{ return m_Id; }
        }

        public int Num 
        {
            get{ return m_Num; }
        }
                
        //<-- GENERATE END

        public static bool LoadTable(Dictionary<int, List<Tab_FriendFavoriteAward>> _tab)
        {
            // The reader's boolean result is turned into an exception on failure. Callers only see
            // true or a throw.
            if(!TableManager.ReaderPList<Tab_FriendFavoriteAward>(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            return true;
        }

        //<-- GENERATE START
        public static Tab_FriendFavoriteAward SerializableTable(string[] valuesList, int skey)
        {   if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                // A 4-field row, missing DropPreviewId, throws here before index 4 is read.
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }

            // Every column goes through TableManager.ConvertToInt32. Assignment order follows the
            // field names, while column choice follows the enum.
            Tab_FriendFavoriteAward tmp = new Tab_FriendFavoriteAward
			{
			    m_AwardDrop = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_AWARDDROP]),
			    m_DropPreviewId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DROPPREVIEWID]),
			    m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]),
			    m_Num = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NUM]),
			};
			return tmp;            
        }
        
        //<-- GENERATE START
#endregion

    }
}
