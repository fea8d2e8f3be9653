/*
 * Reads Table/TreasureMapQstin.txt into read-only records for a prompt with two options. Each
 * record has a main Context string and, for each option, an option text, an item int, a CanHelp
 * int and an option context string. SerializableTable stores the option texts, items and CanHelp
 * values in two-slot arrays but keeps the two option context strings as the separate fields
 * Op1Context and Op2Context. Index 0 of every array belongs to the first option and index 1 to the
 * second.
 */
using System.Collections.Generic;
using System;

namespace Games.Table
{
    //打宝提示
    [System.SerializableAttribute]
    public class Tab_TreasureMapQstin
    {
        private const string TAB_FILE_DATA = "Table/TreasureMapQstin.txt";

        string m_Context;
    	int m_Id;
    	string m_Op1Context;
    	string m_Op2Context;
    	/// <summary>
    	/// Both int arrays are created with two slots; SerializableTable fills them from the ITEM
    	/// and CANHELP columns of each option.
    	/// </summary>
    	int[] m_CanHelp = new int[2];
    	int[] m_Item = new int[2];
    	string[] m_Option = new string[2];
        

        public static string GetInstanceFile() { return TAB_FILE_DATA; }
        public string Context { get { return m_Context; } }
        public int Id { get { return m_Id; } }
        public string Op1Context { get { return m_Op1Context; } }
        public string Op2Context { get { return m_Op2Context; } }
        public int getCanHelpCount() { return 2; }
        /// <summary>
        /// Out-of-range indexes return -1 here and in GetItembyIndex, and String.Empty in
        /// GetOptionbyIndex, never an exception.
        /// </summary>
        public int GetCanHelpbyIndex(int idx) {
            if (idx >= 0 && idx < 2) { 
                return m_CanHelp[idx];
            } else {
                return -1;
            }
        }
        public int getItemCount() { return 2; }
        public int GetItembyIndex(int idx) {
            if (idx >= 0 && idx < 2) { 
                return m_Item[idx];
            } else {
                return -1;
            }
        }
        public int getOptionCount() { return 2; }
        public string GetOptionbyIndex(int idx) {
            if (idx >= 0 && idx < 2) { 
                return m_Option[idx];
            } else {
                return System.String.Empty;
            }
        }
    		
    	/// <summary>
    	/// ID is at 0 and the main context at 2, with position 1 skipped. Each option then takes
    	/// four consecutive positions (text, item, CanHelp, context): option 1 uses 3-6 and option
    	/// 2 uses 7-10. MAX_RECORD is 11.
    	/// </summary>
    	enum _ID {
    				INVLAID_INDEX = -1,
    				ID_ID,
    				ID_CONTEXT = 2,
    				ID_OPTION1,
    				ID_ITEM1,
    				ID_CANHELP,
    				ID_OP1CONTEXT,
    				ID_OPTION2,
    				ID_ITEM2,
    				ID_CANHELP2,
    				ID_OP2CONTEXT,
    				MAX_RECORD,
    	}
    		
    	/// <summary>
    	/// read tableFile data to _tab 
    	/// </summary>
    	/// <param name="_tab">property</param>
    	/// <returns>true ReadFile Succeeded or false ReadFile failed</returns>
    	public static bool LoadTable(Dictionary<int, List<Tab_TreasureMapQstin>> _tab)
    	{
            if (Games.Table.TableManager.ReaderPList<Tab_TreasureMapQstin>(GetInstanceFile(), SerializableTable, _tab) == false)  {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
    	    return true;
	    }
    	
    	/// <summary>
    	/// 反序列化
    	/// </summary>
    	/// <param name="valuesList">property list</param>
    	/// <returns>property</returns>
    	public static Tab_TreasureMapQstin SerializableTable(string[] valuesList, int skey)
    	{
    	    // A row must have exactly 11 fields before any index is read.
    	    if (valuesList.Length != (int)_ID.MAX_RECORD)
    	        throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
    		
    	    Tab_TreasureMapQstin m_finish = new Tab_TreasureMapQstin();
    	    // ID_CANHELP (5) goes to slot 0 and ID_CANHELP2 (9) to slot 1, pairing each value with
    	    // its option.
    	    m_finish.m_CanHelp[0] = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CANHELP]));
    		m_finish.m_CanHelp[1] = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CANHELP2]));
    	    m_finish.m_Context = (valuesList[ (int)_ID.ID_CONTEXT]);
    		m_finish.m_Id = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]));
    		m_finish.m_Item[0] = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ITEM1]));
    		m_finish.m_Item[1] = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ITEM2]));
    		m_finish.m_Op1Context = (valuesList[ (int)_ID.ID_OP1CONTEXT]);
    		m_finish.m_Op2Context = (valuesList[ (int)_ID.ID_OP2CONTEXT]);
    		m_finish.m_Option[0] = (valuesList[ (int)_ID.ID_OPTION1]);
    		m_finish.m_Option[1] = (valuesList[ (int)_ID.ID_OPTION2]);
    	    return m_finish;
    	}
    } // class Tab_TreasureMapQstin
} // namespace Games.Table
