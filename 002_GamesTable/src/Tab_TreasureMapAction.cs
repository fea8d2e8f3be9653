/*
 * Loads Table/TreasureMapAction.txt rows into read-only records made of an Id, a text Context, an
 * action type and id, and a drop id. TableManager.ReaderPList drives the read, using
 * SerializableTable as the row parser and filling the dictionary given to LoadTable. A failed read
 * turns into a TableException.
 */
using System.Collections.Generic;
using System;

namespace Games.Table
{
    //打宝提示
    [System.SerializableAttribute]
    public class Tab_TreasureMapAction
    {
        private const string TAB_FILE_DATA = "Table/TreasureMapAction.txt";

        int m_ActionId;
    	int m_ActionType;
    	string m_Context;
    	int m_DropId;
    	int m_Id;
        

        public static string GetInstanceFile() { return TAB_FILE_DATA; }
        public int ActionId { get { return m_ActionId; } }
        public int ActionType { get { return m_ActionType; } }
        public string Context { get { return m_Context; } }
        public int DropId { get { return m_DropId; } }
        public int Id { get { return m_Id; } }
    		
    	/// <summary>
    	/// Positions are ID 0, context 2, action type 3, action id 4 and drop id 5. Position 1 is
    	/// skipped and MAX_RECORD is 6.
    	/// </summary>
    	enum _ID {
    				INVLAID_INDEX = -1,
    				ID_ID,
    				ID_CONTEXT = 2,
    				ID_ACTIONTYPE,
    				ID_ACTIONID,
    				ID_DROPID,
    				MAX_RECORD,
    	}
    		
    	/// <summary>
    	/// read tableFile data to _tab 
    	/// </summary>
    	/// <param name="_tab">property</param>
    	/// <returns>true ReadFile Succeeded or false ReadFile failed</returns>
    	public static bool LoadTable(Dictionary<int, List<Tab_TreasureMapAction>> _tab)
    	{
            if (Games.Table.TableManager.ReaderPList<Tab_TreasureMapAction>(GetInstanceFile(), SerializableTable, _tab) == false)  {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
    	    return true;
	    }
    	
    	/// <summary>
    	/// 反序列化
    	/// </summary>
    	/// <param name="valuesList">property list</param>
    	/// <returns>property</returns>
    	public static Tab_TreasureMapAction SerializableTable(string[] valuesList, int skey)
    	{
    	    // Rows must have exactly 6 fields, or a TableException is thrown before any field is
    	    // read.
    	    if (valuesList.Length != (int)_ID.MAX_RECORD)
    	        throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
    		
    	    Tab_TreasureMapAction m_finish = new Tab_TreasureMapAction();
    	    m_finish.m_ActionId = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ACTIONID]));
    		m_finish.m_ActionType = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ACTIONTYPE]));
    		// Context is the only text field and is stored as the raw string, while the other four
    		// fields go through TableManager.ConvertToInt32.
    		m_finish.m_Context = (valuesList[ (int)_ID.ID_CONTEXT]);
    		m_finish.m_DropId = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DROPID]));
    		m_finish.m_Id = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]));
    	    return m_finish;
    	}
    } // class Tab_TreasureMapAction
} // namespace Games.Table
