/*
 * Reads the story star condition table into Tab_StoryStarCondition records, each holding an Id and
 * three condition groups. SerializableTable requires 11 fields. It then spreads each group's
 * logic, parameter and description columns across three parallel arrays, so index i of m_Logic,
 * m_Param and m_Desc always describes the same group. Callers read the arrays through getters that
 * return -1 or string.Empty for indices outside 0..2.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    [Serializable]
    public class Tab_StoryStarCondition
    {
        const string TAB_FILE_DATA = "Table/StoryStarCondition.txt";
        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        static SerializableTable<Tab_StoryStarCondition> rx;


        /// <summary>
        /// Slot i comes from the description column of group i+1.
        /// </summary>
        private string[] m_Desc = new string[3];
        public int getDescCount() { return 3; } 
        public string GetDescbyIndex(int idx) { if(idx>=0 && idx < 3) return m_Desc[idx]; return string.Empty; }

        private int m_Id;
        public int Id { get { return m_Id; } }


        private int[] m_Logic = new int[3];
        public int getLogicCount() { return 3; } 
        /// <summary>
        /// An out-of-range index returns -1, which cannot be told apart from a stored -1.
        /// </summary>
        public int GetLogicbyIndex(int idx) { if(idx>=0 && idx < 3) return m_Logic[idx]; return -1; }


        private int[] m_Param = new int[3];
        public int getParamCount() { return 3; } 
        public int GetParambyIndex(int idx) { if(idx>=0 && idx < 3) return m_Param[idx]; return -1; }


        #region ITabParam
        /// <summary>
        /// Each group takes three consecutive columns in the order logic, param, desc. Group g
        /// therefore starts at column 2 + 3(g-1), so group 3 begins at 8 and ends at 10.
        /// </summary>
        enum _ID : int
        {
            INVLAID_INDEX = -1,
            ID_ID = 0,
            ID_LOGIC1 = 2,
            ID_PARAM1 = 3,
            ID_DESC1 = 4,
            ID_LOGIC2 = 5,
            ID_PARAM2 = 6,
            ID_DESC2 = 7,
            ID_LOGIC3 = 8,
            ID_PARAM3 = 9,
            ID_DESC3 = 10,
            MAX_RECORD = 11,
        };

        public static bool LoadTable(Dictionary<int, List<Tab_StoryStarCondition>> _tab)
        {
            if (!TableManager.ReaderPList<Tab_StoryStarCondition>(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            return true;
        }

        public static Tab_StoryStarCondition SerializableTable(string[] valuesList, int skey)
        {
            if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }

            // Only Id is set in the initializer. The three arrays already exist from their field
            // initializers and are filled in the steps below.
            Tab_StoryStarCondition rx_ = new Tab_StoryStarCondition
            { 
                    m_Id = TableManager.ConvertToInt32( valuesList[(ushort)_ID.ID_ID])
 
            };

            rx_.m_Desc[0] = valuesList[(ushort)_ID.ID_DESC1];
            rx_.m_Desc[1] = valuesList[(ushort)_ID.ID_DESC2];
            rx_.m_Desc[2] = valuesList[(ushort)_ID.ID_DESC3];

            rx_.m_Logic[0] =  TableManager.ConvertToInt32( valuesList[(ushort)_ID.ID_LOGIC1]);
            rx_.m_Logic[1] =  TableManager.ConvertToInt32( valuesList[(ushort)_ID.ID_LOGIC2]);
            rx_.m_Logic[2] =  TableManager.ConvertToInt32( valuesList[(ushort)_ID.ID_LOGIC3]);

            rx_.m_Param[0] =  TableManager.ConvertToInt32( valuesList[(ushort)_ID.ID_PARAM1]);
            rx_.m_Param[1] =  TableManager.ConvertToInt32( valuesList[(ushort)_ID.ID_PARAM2]);
            rx_.m_Param[2] =  TableManager.ConvertToInt32( valuesList[(ushort)_ID.ID_PARAM3]);

            return rx_;

        }

        #endregion
    }
}
