/*
 * Turns each row of the FriendSupperzzleAward table into a read-only record of four integers: an
 * id, an award drop reference, a drop preview id and a weight. LoadTable passes SerializableTable
 * to TableManager.ReaderPList and throws if the read fails. SerializableTable validates the field
 * count, then converts every column. Nothing in this class sums or compares the weights.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    [Serializable]
    public class Tab_FriendSupperzzleAward
    {
#region define
        /// <summary>
        /// ID_ID is 0 and column 1 is skipped. AwardDrop is 2, DropPreviewId is 3 and Weight is 4,
        /// so MAX_RECORD resolves to 5.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID,
            ID_AWARDDROP = 2,
            ID_DROPPREVIEWID,
            ID_WEIGHT,
            MAX_RECORD,
        }
#endregion


#region members
        private const string TAB_FILE_DATA  = "Table/FriendSupperzzleAward.txt";
        
        //<-- GENERATE START
        private int m_AwardDrop;  // 关卡通过奖励大地图事件库掉落指向
        private int m_DropPreviewId;  // 掉落预览量ID
        private int m_Id;  // id
        private int m_Weight;  // 关卡的权重
                
        //<-- GENERATE END

        private static SerializableTable<Tab_FriendSupperzzleAward> s_TableReader;      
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

        public int Weight 
        {
            get{ return m_Weight; }
        }
                
        //<-- GENERATE END

        public static bool LoadTable(Dictionary<int, List<Tab_FriendSupperzzleAward>> _tab)
        {
            // The reader's false result becomes an exception, leaving true as the only value
            // returned.
            if(!TableManager.ReaderPList<Tab_FriendSupperzzleAward>(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            return true;
        }

        //<-- GENERATE START
        public static Tab_FriendSupperzzleAward SerializableTable(string[] valuesList, int skey)
        {   if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                // A 4-field row, missing the weight column, throws here before index 4 is read.
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }

            // All four columns go through TableManager.ConvertToInt32. Each field reads its own
            // enum index, so the assignment order does not matter.
            Tab_FriendSupperzzleAward tmp = new Tab_FriendSupperzzleAward
			{
			    m_AwardDrop = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_AWARDDROP]),
			    m_DropPreviewId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DROPPREVIEWID]),
			    m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]),
			    m_Weight = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_WEIGHT]),
			};
			return tmp;            
        }
        
        //<-- GENERATE START
#endregion

    }
}
