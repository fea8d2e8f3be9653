/*
 * Reads the FriendRelation table into read-only relation definitions. Each holds a name, two icon
 * paths, three tip strings and a title id. It also holds limits and timing values: FavoriteLimit,
 * CD, Accept2Change and Limit. SerializableTable checks for exactly 13 fields and copies each
 * column by its _ID index, converting the numeric ones. The ConvenientnoticeTip field is declared
 * outside the generated block but is filled in the same initializer. LoadTable plugs
 * SerializableTable into TableManager.ReaderPList and throws on failure.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    [Serializable]
    public class Tab_FriendRelation
    {
#region define
        /// <summary>
        /// After the skipped column 1: Name 2, FavoriteLimit 3, CD 4, Accept2Change 5, Icon 6,
        /// IconGray 7, AddRelationTip 8, ChangeRelationTip 9, ConvenientNoticeTip 10, Limit 11 and
        /// Title 12. So MAX_RECORD resolves to 13.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID,
            ID_NAME = 2,
            ID_FAVORITELIMIT,
            ID_CD,
            ID_ACCEPT2CHANGE,
            ID_ICON,
            ID_ICONGRAY,
            ID_ADDRELATIONTIP,
            ID_CHANGERELATIONTIP,
            /// <summary>
            /// This column sits between the generated tip and limit columns. Dropping it would
            /// shift Limit and Title down by one and change MAX_RECORD to 12.
            /// </summary>
            ID_CONVENIENTNOTICETIP,
            ID_LIMIT,
            ID_TITLE,
            MAX_RECORD,
        }
#endregion


#region members
        private const string TAB_FILE_DATA  = "Table/FriendRelation.txt";
        
        //<-- GENERATE START
        private int m_Accept2Change;  // 0 ：不预留通知 ; 1： 预留未接受通知 
        private string m_AddRelationTip;  // add
        private int m_CD;  // 切换关系的cd时间
        private string m_ChangeRelationTip;  // change
        private int m_FavoriteLimit;
        private string m_Icon;
        private string m_IconGray;
        private int m_Id;
        private int m_Limit;  // 添加的上限
        private string m_Name;
        private int m_Title;
                
        //<-- GENERATE END

        private string m_ConvenientnoticeTip;

        private static SerializableTable<Tab_FriendRelation> s_TableReader;      
#endregion

#region function
        //<-- GENERATE START

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        public int Accept2Change 
        {
            get{ return m_Accept2Change; }
        }

        public string AddRelationTip 
        {
            get{ return m_AddRelationTip; }
        }

        public int CD 
        {
            get{ return m_CD; }
        }

        public string ChangeRelationTip 
        {
            get{ return m_ChangeRelationTip; }
        }

        public int FavoriteLimit 
        {
            get{ return m_FavoriteLimit; }
        }

        public string Icon 
        {
            get{ return m_Icon; }
        }

        public string IconGray 
        {
            get{ return m_IconGray; }
        }

        public int Id 
        {
            get{ return m_Id; }
        }

        public int Limit 
        {
            get{ return m_Limit; }
        }

        public string Name 
        {
            get{ return m_Name; }
        }

        public int Title 
        {
            get{ return m_Title; }
        }
                
        //<-- GENERATE END

        public string ConvenientnoticeTip
        {
            // Returns the column-10 text as read.
            get { return m_ConvenientnoticeTip; }
        }

        public static bool LoadTable(Dictionary<int, List<Tab_FriendRelation>> _tab)
        {
            // A failed read throws, so the boolean result is always true when the method returns.
            if(!TableManager.ReaderPList<Tab_FriendRelation>(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            return true;
        }

        //<-- GENERATE START
        public static Tab_FriendRelation SerializableTable(string[] valuesList, int skey)
        {   if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                // For example, a row that lacks the ConvenientNoticeTip column has 12 fields and
                // is rejected here.
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }

            // Six numeric columns go through ConvertToInt32, including Title, which is an int and
            // not text. Name, both icons and the three tips stay as raw strings.
            Tab_FriendRelation tmp = new Tab_FriendRelation
			{
			    m_Accept2Change = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ACCEPT2CHANGE]),
			    m_AddRelationTip = (valuesList[(int)_ID.ID_ADDRELATIONTIP]),
			    m_CD = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CD]),
			    m_ChangeRelationTip = (valuesList[(int)_ID.ID_CHANGERELATIONTIP]),
			    m_FavoriteLimit = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_FAVORITELIMIT]),
			    m_Icon = (valuesList[(int)_ID.ID_ICON]),
			    m_IconGray = (valuesList[(int)_ID.ID_ICONGRAY]),
			    m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]),
			    m_Limit = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LIMIT]),
			    m_Name = (valuesList[(int)_ID.ID_NAME]),
			    m_Title = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TITLE]),
			    m_ConvenientnoticeTip = (valuesList[(int)_ID.ID_CONVENIENTNOTICETIP]),
			};
			return tmp;            
        }
        
        //<-- GENERATE START
#endregion

    }
}
