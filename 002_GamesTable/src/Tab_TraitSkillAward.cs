/*
 * Parses rows of Table/TraitSkillAward.txt into read-only records carrying an Id, a minimum
 * trait-point value and two drop IDs. LoadTable passes SerializableTable to
 * TableManager.ReaderPList as the per-row parser and turns a false result into a TableException.
 */
using System.Collections.Generic;
using System;

namespace Games.Table
{
    //天赋奖励
    [System.SerializableAttribute]
    public class Tab_TraitSkillAward
    {
        private const string TAB_FILE_DATA = "Table/TraitSkillAward.txt";

        int m_DropId;
    	int m_DropPreviewId;
    	int m_GrouthMin;
    	int m_Id;
        

        public static string GetInstanceFile() { return TAB_FILE_DATA; }
        public int DropId { get { return m_DropId; } }
        public int DropPreviewId { get { return m_DropPreviewId; } }
        public int GrouthMin { get { return m_GrouthMin; } }
        public int Id { get { return m_Id; } }
    		
    	/// <summary>
    	/// ID_ID sits at 0 and ID_GROUTHMIN jumps to 2, so position 1 is skipped. The rest follow
    	/// as 3 and 4, making MAX_RECORD 5, the only row length accepted.
    	/// </summary>
    	enum _ID {
    				INVLAID_INDEX = -1,
    				ID_ID,//属性ID
    				ID_GROUTHMIN = 2,//天赋点最低
    				ID_DROPPREVIEWID,//展示ID
    				ID_DROPID,//掉落ID
    				MAX_RECORD,
    	}
    		
    	/// <summary>
    	/// read tableFile data to _tab 
    	/// </summary>
    	/// <param name="_tab">property</param>
    	/// <returns>true ReadFile Succeeded or false ReadFile failed</returns>
    	public static bool LoadTable(Dictionary<int, List<Tab_TraitSkillAward>> _tab)
    	{
            if (Games.Table.TableManager.ReaderPList<Tab_TraitSkillAward>(GetInstanceFile(), SerializableTable, _tab) == false)  {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
    	    return true;
	    }
    	
    	/// <summary>
    	/// 反序列化
    	/// </summary>
    	/// <param name="valuesList">property list</param>
    	/// <returns>property</returns>
    	public static Tab_TraitSkillAward SerializableTable(string[] valuesList, int skey)
    	{
    	    // A row whose length differs from 5 throws before any field is indexed; the message
    	    // reports both the expected and the actual count.
    	    if (valuesList.Length != (int)_ID.MAX_RECORD)
    	        throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
    		
    	    Tab_TraitSkillAward m_finish = new Tab_TraitSkillAward();
    	    // All four fields are converted with TableManager.ConvertToInt32. Assignment order has
    	    // no effect because each line reads a fixed index.
    	    m_finish.m_DropId = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DROPID]));//掉落ID
    		m_finish.m_DropPreviewId = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DROPPREVIEWID]));//展示ID
    		m_finish.m_GrouthMin = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_GROUTHMIN]));//天赋点最低
    		m_finish.m_Id = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]));//属性ID
    	    return m_finish;
    	}
    } // class Tab_TraitSkillAward
} // namespace Games.Table
