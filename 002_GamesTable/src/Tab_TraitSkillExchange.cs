/*
 * Loads Table/TraitSkillExchange.txt into read-only records that pair a needed item and count with
 * an awarded item and count, keyed by Id. TableManager.ReaderPList reads the file and uses
 * SerializableTable as the row parser, storing results in the dictionary passed to LoadTable. A
 * failed read throws instead of returning false.
 */
using System.Collections.Generic;
using System;

namespace Games.Table
{
    //属性提升
    [System.SerializableAttribute]
    public class Tab_TraitSkillExchange
    {
        private const string TAB_FILE_DATA = "Table/TraitSkillExchange.txt";

        int m_AwardItemCount;
    	int m_AwardItemId;
    	int m_Id;
    	int m_NeedItemCount;
    	int m_NeedItemId;
        

        public static string GetInstanceFile() { return TAB_FILE_DATA; }
        public int AwardItemCount { get { return m_AwardItemCount; } }
        public int AwardItemId { get { return m_AwardItemId; } }
        public int Id { get { return m_Id; } }
        public int NeedItemCount { get { return m_NeedItemCount; } }
        public int NeedItemId { get { return m_NeedItemId; } }
    		
    	/// <summary>
    	/// Positions are ID 0, need item 2, need count 3, award item 4 and award count 5. Position
    	/// 1 has no member and is ignored, and MAX_RECORD is 6.
    	/// </summary>
    	enum _ID {
    				INVLAID_INDEX = -1,
    				ID_ID,//属性ID
    				ID_NEEDITEMID = 2,//需求物品ID
    				ID_NEEDITEMCOUNT,//需求个数
    				ID_AWARDITEMID,//奖励物品ID
    				ID_AWARDITEMCOUNT,//奖励个数
    				MAX_RECORD,
    	}
    		
    	/// <summary>
    	/// read tableFile data to _tab 
    	/// </summary>
    	/// <param name="_tab">property</param>
    	/// <returns>true ReadFile Succeeded or false ReadFile failed</returns>
    	public static bool LoadTable(Dictionary<int, List<Tab_TraitSkillExchange>> _tab)
    	{
            if (Games.Table.TableManager.ReaderPList<Tab_TraitSkillExchange>(GetInstanceFile(), SerializableTable, _tab) == false)  {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
    	    return true;
	    }
    	
    	/// <summary>
    	/// 反序列化
    	/// </summary>
    	/// <param name="valuesList">property list</param>
    	/// <returns>property</returns>
    	public static Tab_TraitSkillExchange SerializableTable(string[] valuesList, int skey)
    	{
    	    // Exactly 6 fields are required; with fewer, indexing ID_AWARDITEMCOUNT (5) would
    	    // fail, so this check throws a TableException first.
    	    if (valuesList.Length != (int)_ID.MAX_RECORD)
    	        throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
    		
    	    Tab_TraitSkillExchange m_finish = new Tab_TraitSkillExchange();
    	    // The four item fields are stored as converted; nothing here checks that NeedItemCount
    	    // or AwardItemCount is positive.
    	    m_finish.m_AwardItemCount = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_AWARDITEMCOUNT]));//奖励个数
    		m_finish.m_AwardItemId = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_AWARDITEMID]));//奖励物品ID
    		m_finish.m_Id = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]));//属性ID
    		m_finish.m_NeedItemCount = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NEEDITEMCOUNT]));//需求个数
    		m_finish.m_NeedItemId = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NEEDITEMID]));//需求物品ID
    	    return m_finish;
    	}
    } // class Tab_TraitSkillExchange
} // namespace Games.Table
