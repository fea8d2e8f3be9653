/*
 * Parses Table/TreasureMapOdds.txt into read-only records holding three good count/odds pairs,
 * three normal count/odds pairs, an explore count and an item ID. The two columns of each pair sit
 * next to each other in the row. SerializableTable spreads them into four parallel arrays, so
 * index i of GoodCount matches index i of GoodOdds, and likewise for the normal pairs. Callers
 * read the arrays through the get...Count methods, which return 3, and the Get...byIndex methods,
 * which return -1 for an out-of-range index.
 */
using System.Collections.Generic;
using System;

namespace Games.Table
{
    //打宝次数出相同次数概率
    [System.SerializableAttribute]
    public class Tab_TreasureMapOdds
    {
        private const string TAB_FILE_DATA = "Table/TreasureMapOdds.txt";

        /// <summary>
        /// Each array has three slots; index 0 holds the first pair of its group, index 2 the
        /// third.
        /// </summary>
        int[] m_GoodCount = new int[3];
    	int[] m_GoodOdds = new int[3];
    	int m_Id;
    	int[] m_NormalCount = new int[3];
    	int[] m_NormalOdds = new int[3];
    	int m_ExploreCount;
    	int m_ItemID;
        

        public static string GetInstanceFile() { return TAB_FILE_DATA; }
        public int ExploreCount { get { return m_ExploreCount; } }
        /// <summary>
        /// Returns the fixed value 3, matching the array size; the other three count methods below
        /// do the same.
        /// </summary>
        public int getGoodCountCount() { return 3; }
        public int GetGoodCountbyIndex(int idx) {
            // An index outside 0..2 yields -1 rather than throwing; a table cell holding -1
            // returns the same value.
            if (idx >= 0 && idx < 3) { 
                return m_GoodCount[idx];
            } else {
                return -1;
            }
        }
        public int getGoodOddsCount() { return 3; }
        public int GetGoodOddsbyIndex(int idx) {
            if (idx >= 0 && idx < 3) { 
                return m_GoodOdds[idx];
            } else {
                return -1;
            }
        }
        public int Id { get { return m_Id; } }
        public int ItemID { get { return m_ItemID; } }
        public int getNormalCountCount() { return 3; }
        public int GetNormalCountbyIndex(int idx) {
            if (idx >= 0 && idx < 3) { 
                return m_NormalCount[idx];
            } else {
                return -1;
            }
        }
        public int getNormalOddsCount() { return 3; }
        public int GetNormalOddsbyIndex(int idx) {
            if (idx >= 0 && idx < 3) { 
                return m_NormalOdds[idx];
            } else {
                return -1;
            }
        }
    		
    	/// <summary>
    	/// Positions interleave count and odds: good pairs at 2-3, 4-5 and 6-7, normal pairs at
    	/// 8-9, 10-11 and 12-13, explore count at 14 and item ID at 15. MAX_RECORD is 16, and
    	/// position 1 is skipped.
    	/// </summary>
    	enum _ID {
    				INVLAID_INDEX = -1,
    				ID_ID,//属性ID
    				ID_GOODCOUNT1 = 2,//好次数1
    				ID_GOODODDS1,//好概率1
    				ID_GOODCOUNT2,//好次数2
    				ID_GOODODDS2,//好概率2
    				ID_GOODCOUNT3,//好次数3
    				ID_GOODODDS3,//好概率3
    				ID_NORMALCOUNT1,//需求次数1
    				ID_NORMALODDS1,//概率1
    				ID_NORMALCOUNT2,//需求次数2
    				ID_NORMALODDS2,//概率2
    				ID_NORMALCOUNT3,//需求次数3
    				ID_NORMALODDS3,//概率3
    				ID_EXPLORECOUNT,//explore次数
    				ID_ITEMID,//物品ID
    				MAX_RECORD,
    	}
    		
    	/// <summary>
    	/// read tableFile data to _tab 
    	/// </summary>
    	/// <param name="_tab">property</param>
    	/// <returns>true ReadFile Succeeded or false ReadFile failed</returns>
    	public static bool LoadTable(Dictionary<int, List<Tab_TreasureMapOdds>> _tab)
    	{
            if (Games.Table.TableManager.ReaderPList<Tab_TreasureMapOdds>(GetInstanceFile(), SerializableTable, _tab) == false)  {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
    	    return true;
	    }
    	
    	/// <summary>
    	/// 反序列化
    	/// </summary>
    	/// <param name="valuesList">property list</param>
    	/// <returns>property</returns>
    	public static Tab_TreasureMapOdds SerializableTable(string[] valuesList, int skey)
    	{
    	    // Exactly 16 fields are required before the fixed indexes are read.
    	    if (valuesList.Length != (int)_ID.MAX_RECORD)
    	        throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
    		
    	    Tab_TreasureMapOdds m_finish = new Tab_TreasureMapOdds();
    	    m_finish.m_ExploreCount = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_EXPLORECOUNT]));//explore次数
    		// For example, positions 4 and 5 of a row land in m_GoodCount[1] and m_GoodOdds[1],
    		// keeping the second good pair at the same array index.
    		m_finish.m_GoodCount[0] = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_GOODCOUNT1]));//好次数1
    		m_finish.m_GoodCount[1] = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_GOODCOUNT2]));//好次数2
    		m_finish.m_GoodCount[2] = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_GOODCOUNT3]));//好次数3
    		m_finish.m_GoodOdds[0] = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_GOODODDS1]));//好概率1
    		m_finish.m_GoodOdds[1] = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_GOODODDS2]));//好概率2
    		m_finish.m_GoodOdds[2] = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_GOODODDS3]));//好概率3
    		m_finish.m_Id = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]));//属性ID
    		m_finish.m_ItemID = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ITEMID]));//物品ID
    		// Normal pairs use positions 8 through 13 in the same interleaved way, so position 10
    		// becomes m_NormalCount[1] and position 11 becomes m_NormalOdds[1].
    		m_finish.m_NormalCount[0] = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NORMALCOUNT1]));//需求次数1
    		m_finish.m_NormalCount[1] = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NORMALCOUNT2]));//需求次数2
    		m_finish.m_NormalCount[2] = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NORMALCOUNT3]));//需求次数3
    		m_finish.m_NormalOdds[0] = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NORMALODDS1]));//概率1
    		m_finish.m_NormalOdds[1] = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NORMALODDS2]));//概率2
    		m_finish.m_NormalOdds[2] = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NORMALODDS3]));//概率3
    	    return m_finish;
    	}
    } // class Tab_TreasureMapOdds
} // namespace Games.Table
