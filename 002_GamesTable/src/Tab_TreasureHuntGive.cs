/*
 * Reads Table/TreasureHuntGive.txt into small read-only records holding an Id, a coin drop amount
 * and a TiLi drop amount. LoadTable passes SerializableTable to TableManager.ReaderPList and
 * throws a TableException if the read fails.
 */
using System.Collections.Generic;
using System;

namespace Games.Table
{
    //打宝explore简易版掉落gm奖励
    [System.SerializableAttribute]
    public class Tab_TreasureHuntGive
    {
        private const string TAB_FILE_DATA = "Table/TreasureHuntGive.txt";

        int m_DropCoin;
    	int m_DropTiLi;
    	int m_Id;
        

        public static string GetInstanceFile() { return TAB_FILE_DATA; }
        public int DropCoin { get { return m_DropCoin; } }
        public int DropTiLi { get { return m_DropTiLi; } }
        public int Id { get { return m_Id; } }
    		
    	/// <summary>
    	/// ID_ID is 0, ID_DROPTILI is set to 2 and ID_DROPCOIN follows at 3. Rows therefore need
    	/// exactly 4 fields, with position 1 unused.
    	/// </summary>
    	enum _ID {
    				INVLAID_INDEX = -1,
    				ID_ID,//属性ID
    				ID_DROPTILI = 2,//精力
    				ID_DROPCOIN,//金钱
    				MAX_RECORD,
    	}
    		
    	/// <summary>
    	/// read tableFile data to _tab 
    	/// </summary>
    	/// <param name="_tab">property</param>
    	/// <returns>true ReadFile Succeeded or false ReadFile failed</returns>
    	public static bool LoadTable(Dictionary<int, List<Tab_TreasureHuntGive>> _tab)
    	{
            if (Games.Table.TableManager.ReaderPList<Tab_TreasureHuntGive>(GetInstanceFile(), SerializableTable, _tab) == false)  {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
    	    return true;
	    }
    	
    	/// <summary>
    	/// 反序列化
    	/// </summary>
    	/// <param name="valuesList">property list</param>
    	/// <returns>property</returns>
    	public static Tab_TreasureHuntGive SerializableTable(string[] valuesList, int skey)
    	{
    	    // A row of any other width throws before indexing; the message names the file and both
    	    // counts.
    	    if (valuesList.Length != (int)_ID.MAX_RECORD)
    	        throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
    		
    	    Tab_TreasureHuntGive m_finish = new Tab_TreasureHuntGive();
    	    // DropCoin comes from position 3 and DropTiLi from position 2, the reverse of the
    	    // order in which they are assigned here.
    	    m_finish.m_DropCoin = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DROPCOIN]));//金钱
    		m_finish.m_DropTiLi = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DROPTILI]));//精力
    		m_finish.m_Id = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]));//属性ID
    	    return m_finish;
    	}
    } // class Tab_TreasureHuntGive
} // namespace Games.Table
