/*
 * Holds one row of the trait-skill table read from Table/TraitSkill.txt, built from the row's raw
 * string fields. LoadTable hands the file path and SerializableTable to TableManager.ReaderPList,
 * which fills the caller's dictionary. SerializableTable checks the field count against the _ID
 * enum, then reads each field by its enum index. The properties only return the private fields, so
 * values are set once during parsing and are not changed through this class afterwards.
 */
using System.Collections.Generic;
using System;

namespace Games.Table
{
    //天赋技能
    [System.SerializableAttribute]
    public class Tab_TraitSkill
    {
        private const string TAB_FILE_DATA = "Table/TraitSkill.txt";

        string m_Desc;
    	string m_DescEffect;
    	string m_Icon;
    	int m_Id;
    	int m_LevelMax;
    	string m_Name;
    	string m_NameIcon;
    	int m_PreTraitSkill;
    	int m_PreTraitSkillLevel;
        

        public static string GetInstanceFile() { return TAB_FILE_DATA; }
        public string Desc { get { return m_Desc; } }
        public string DescEffect { get { return m_DescEffect; } }
        public string Icon { get { return m_Icon; } }
        public int Id { get { return m_Id; } }
        public int LevelMax { get { return m_LevelMax; } }
        public string Name { get { return m_Name; } }
        public string NameIcon { get { return m_NameIcon; } }
        public int PreTraitSkill { get { return m_PreTraitSkill; } }
        public int PreTraitSkillLevel { get { return m_PreTraitSkillLevel; } }
    		
    	/// <summary>
    	/// Field positions in a row: ID_ID is 0, then ID_NAME is forced to 2, so position 1 is
    	/// never read. MAX_RECORD ends as 10, the exact field count a row must have.
    	/// </summary>
    	enum _ID {
    				INVLAID_INDEX = -1,
    				ID_ID,//属性ID
    				ID_NAME = 2,//名称
    				ID_DESC,//属性描述
    				ID_DESCEFFECT,//effect描述
    				ID_NAMEICON,//名称iconID
    				ID_ICON,//天赋图标
    				ID_PRETRAITSKILL,//前置天赋
    				ID_PRETRAITSKILLLEVEL,//前置天赋级别
    				ID_LEVELMAX,//level上限
    				MAX_RECORD,
    	}
    		
    	/// <summary>
    	/// read tableFile data to _tab 
    	/// </summary>
    	/// <param name="_tab">property</param>
    	/// <returns>true ReadFile Succeeded or false ReadFile failed</returns>
    	public static bool LoadTable(Dictionary<int, List<Tab_TraitSkill>> _tab)
    	{
            // LoadTable never returns false: a failed read becomes a TableException, so callers
            // only see true or an exception.
            if (Games.Table.TableManager.ReaderPList<Tab_TraitSkill>(GetInstanceFile(), SerializableTable, _tab) == false)  {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
    	    return true;
	    }
    	
    	/// <summary>
    	/// 反序列化
    	/// </summary>
    	/// <param name="valuesList">property list</param>
    	/// <returns>property</returns>
    	public static Tab_TraitSkill SerializableTable(string[] valuesList, int skey)
    	{
    	    // A row with 9 or 11 fields is rejected before any index is read, which keeps every
    	    // later valuesList index in range.
    	    if (valuesList.Length != (int)_ID.MAX_RECORD)
    	        throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
    		
    	    Tab_TraitSkill m_finish = new Tab_TraitSkill();
    	    m_finish.m_Desc = (valuesList[ (int)_ID.ID_DESC]);//属性描述
    		m_finish.m_DescEffect = (valuesList[ (int)_ID.ID_DESCEFFECT]);//effect描述
    		m_finish.m_Icon = (valuesList[ (int)_ID.ID_ICON]);//天赋图标
    		// Numeric fields go through TableManager.ConvertToInt32, while text fields such as
    		// Desc, Icon and Name are kept as the raw strings.
    		m_finish.m_Id = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]));//属性ID
    		m_finish.m_LevelMax = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LEVELMAX]));//level上限
    		m_finish.m_Name = (valuesList[ (int)_ID.ID_NAME]);//名称
    		m_finish.m_NameIcon = (valuesList[ (int)_ID.ID_NAMEICON]);//名称iconID
    		m_finish.m_PreTraitSkill = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRETRAITSKILL]));//前置天赋
    		m_finish.m_PreTraitSkillLevel = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRETRAITSKILLLEVEL]));//前置天赋级别
    	    return m_finish;
    	}
    } // class Tab_TraitSkill
} // namespace Games.Table
