/*
 * Reads the FestivalExchange table into read-only recipe records. Each record holds an id, a daily
 * limit, the item made and how many, and up to three material item ids with matching counts.
 * SerializableTable checks the row width, converts the scalar columns, then fills two parallel
 * three-slot arrays from the interleaved material columns. The index getters expose those arrays
 * and return -1 for any index outside 0 to 2. LoadTable plugs SerializableTable into
 * TableManager.ReaderPList and throws on failure.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
    [Serializable]
    public class Tab_FestivalExchange
    {
#region define
        /// <summary>
        /// After the skipped column 1, DailyLimit is 2, MakeItemId is 3 and MakeCount is 4. The
        /// materials then alternate item id and count: 5/6, 7/8 and 9/10. So MAX_RECORD resolves to
        /// 11.
        /// </summary>
        private enum _ID
        {
            INVLAID_INDEX = -1,
            ID_ID,
            ID_DAILYLIMIT = 2,
            ID_MAKEITEMID,
            ID_MAKECOUNT,
            ID_MATERIALITEMID1,
            ID_MATERIALCOUNT1,
            ID_MATERIALITEMID2,
            ID_MATERIALCOUNT2,
            ID_MATERIALITEMID3,
            ID_MATERIALCOUNT3,
            MAX_RECORD,
        }
#endregion


#region members
        private const string TAB_FILE_DATA  = "Table/FestivalExchange.txt";
        
        //<-- GENERATE START
        private int m_DailyLimit;
        private int m_Id;
        private int m_MakeCount;
        private int m_MakeItemId;
        /// <summary>
        /// Both arrays are allocated at construction with length 3. SerializableTable writes into
        /// them directly after creating the instance, relying on this allocation. Slot i in each
        /// array describes the same material.
        /// </summary>
        private int[] m_MaterialCount = new int[3];
        private int[] m_MaterialItemId = new int[3];
                
        //<-- GENERATE END

        private static SerializableTable<Tab_FestivalExchange> s_TableReader;      
#endregion

#region function
        //<-- GENERATE START

        public static string GetInstanceFile()
        {
            return TAB_FILE_DATA;
        }

        public int DailyLimit 
        {
            get{ return m_DailyLimit; }
        }

        public int Id 
        {
            get{ return m_Id; }
        }

        public int MakeCount 
        {
            get{ return m_MakeCount; }
        }

        public int MakeItemId 
        {
            get{ return m_MakeItemId; }
        }

        /// <summary>
        /// Returns the fixed length 3 to match the array size, not the number of materials a row
        /// actually uses.
        /// </summary>
        public int getMaterialCountCount()
        {
            return 3;
        }

        /// <summary>
        /// Only 0, 1 and 2 reach the array. For example, idx 3 or -1 returns -1. A count stored as
        /// -1 in the table cannot be told apart from an out-of-range index.
        /// </summary>
        public int GetMaterialCountbyIndex(int idx)
        {
            if (idx >= 0 && idx < 3)
            {
                return m_MaterialCount[idx];
            }
            else
                return -1;
        }

        public int getMaterialItemIdCount()
        {
            return 3;
        }

        /// <summary>
        /// Uses the same 0 to 2 bounds and -1 fallback as GetMaterialCountbyIndex, so a caller can
        /// walk both arrays with one index.
        /// </summary>
        public int GetMaterialItemIdbyIndex(int idx)
        {
            if (idx >= 0 && idx < 3)
            {
                return m_MaterialItemId[idx];
            }
            else
                return -1;
        }
                
        //<-- GENERATE END

        public static bool LoadTable(Dictionary<int, List<Tab_FestivalExchange>> _tab)
        {
            // A failed read is reported by exception. The true result carries no extra
            // information.
            if(!TableManager.ReaderPList<Tab_FestivalExchange>(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
            return true;
        }

        //<-- GENERATE START
        public static Tab_FestivalExchange SerializableTable(string[] valuesList, int skey)
        {   if (valuesList.Length != (int)_ID.MAX_RECORD)
            {
                // Width check: a row with only two material pairs, 9 fields, throws here rather
                // than reading indexes 9 and 10.
                throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
            }

            // The scalar columns are set in the initializer. The arrays are filled after it, into
            // the instances allocated by the field initializers.
            Tab_FestivalExchange tmp = new Tab_FestivalExchange
			{
			    m_DailyLimit = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DAILYLIMIT]),
			    m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]),
			    m_MakeCount = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MAKECOUNT]),
			    m_MakeItemId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MAKEITEMID]),
			};
            {
                // Count slots take the even columns 6, 8 and 10. Each lines up with the item id in
                // the column just before it.
                tmp.m_MaterialCount[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MATERIALCOUNT1]);
            }
            {
                tmp.m_MaterialCount[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MATERIALCOUNT2]);
            }
            {
                tmp.m_MaterialCount[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MATERIALCOUNT3]);
            }
            {
                // Item id slot 0 reads column 5, the partner of the count in column 6 written
                // above.
                tmp.m_MaterialItemId[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MATERIALITEMID1]);
            }
            {
                tmp.m_MaterialItemId[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MATERIALITEMID2]);
            }
            {
                tmp.m_MaterialItemId[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MATERIALITEMID3]);
            }
			return tmp;            
        }
        
        //<-- GENERATE START
#endregion

    }
}
