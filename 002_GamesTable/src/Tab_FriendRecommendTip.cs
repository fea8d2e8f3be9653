/*
 * Turns each row of the FriendRecommendTip table into a read-only record of an id, a tip string
 * and a recommend count. LoadTable gives SerializableTable to TableManager.ReaderPList and throws
 * when the read fails. SerializableTable rejects rows of the wrong width, then converts the two
 * numeric columns and keeps the tip text as read.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    [Serializable]
    public class Tab_FriendRecommendTip
    {
#region define
        /// <summary>
        /// ID_ID is 0, column 1 is skipped, Tip is 2 and RecommendNum is 3. So MAX_RECORD resolves
        /// to 4.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID,
            ID_TIP = 2,
            ID_RECOMMENDNUM,
            MAX_RECORD,
        }
#endregion


#region members
        private const string TAB_FILE_DATA  = "Table/FriendRecommendTip.txt";
        
        //<-- GENERATE START
        private int m_Id;  // id
        private int m_RecommendNum;  // 推荐次数
        private string m_Tip;  // 飘字
                
        //<-- GENERATE END

        private static SerializableTable<Tab_FriendRecommendTip> s_TableReader;      
#endregion

#region function
        //<-- GENERATE START

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        public int Id 
        {
            get{ return m_Id; }
        }

        public int RecommendNum 
        {
            get{ return m_RecommendNum; }
        }

        public string Tip 
        {
            get{ return m_Tip; }
        }
                
        //<-- GENERATE END

        public static bool LoadTable(Dictionary<int, List<Tab_FriendRecommendTip>> _tab)
        {
            // Reader failure is reported by exception. The true return carries no extra
            // information.
            if(!TableManager.ReaderPList<Tab_FriendRecommendTip>(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            return true;
        }

        //<-- GENERATE START
        public static Tab_FriendRecommendTip SerializableTable(string[] valuesList, int skey)
        {   if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                // A 3-field row, missing RecommendNum, throws here instead of indexing past the
                // array.
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }

            // The tip column is stored untouched. The id and the recommend count go through
            // TableManager.ConvertToInt32.
            Tab_FriendRecommendTip tmp = new Tab_FriendRecommendTip
			{
			    m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]),
			    m_RecommendNum = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_RECOMMENDNUM]),
			    m_Tip = (valuesList[(int)_ID.ID_TIP]),
			};
			return tmp;            
        }
        
        //<-- GENERATE START
#endregion

    }
}
