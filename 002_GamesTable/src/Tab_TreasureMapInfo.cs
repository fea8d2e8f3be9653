/*
 * Turns rows of Table/TreasureMapInfo.txt into read-only records with two context strings, an
 * effect string and int settings for scene, scene index, environment, sound and NPC. LoadTable
 * gives SerializableTable to TableManager.ReaderPList, and SerializableTable fills both context
 * slots from adjacent columns. The two context strings are reached through getContextCount and
 * GetContextbyIndex rather than a property.
 */
using System.Collections.Generic;
using System;

namespace Games.Table
{
    //打宝信息配表
    [System.SerializableAttribute]
    public class Tab_TreasureMapInfo
    {
        private const string TAB_FILE_DATA = "Table/TreasureMapInfo.txt";

        /// <summary>
        /// Created with two slots per instance; SerializableTable fills slot 0 from ID_CONTEXT and
        /// slot 1 from ID_CONTEXT2.
        /// </summary>
        string[] m_Context = new string[2];
    	string m_Effect;
    	int m_Environment;
    	int m_Id;
    	int m_NPCId;
    	int m_Scene;
    	int m_SceneIndex;
    	int m_Sound;
        

        public static string GetInstanceFile() { return TAB_FILE_DATA; }
        /// <summary>
        /// Returns the fixed value 2 to match the array size, so a loop can use it as the upper
        /// bound for GetContextbyIndex.
        /// </summary>
        public int getContextCount() { return 2; }
        public string GetContextbyIndex(int idx) {
            // An index outside 0..1, such as -1 or 2, returns String.Empty instead of throwing.
            if (idx >= 0 && idx < 2) { 
                return m_Context[idx];
            } else {
                return System.String.Empty;
            }
        }
        public string Effect { get { return m_Effect; } }
        public int Environment { get { return m_Environment; } }
        public int Id { get { return m_Id; } }
        public int NPCId { get { return m_NPCId; } }
        public int Scene { get { return m_Scene; } }
        public int SceneIndex { get { return m_SceneIndex; } }
        public int Sound { get { return m_Sound; } }
    		
    	/// <summary>
    	/// ID_ID is 0, then positions 2 through 9 run from ID_CONTEXT to ID_NPCID. MAX_RECORD is
    	/// therefore 10, and position 1 is never read.
    	/// </summary>
    	enum _ID {
    				INVLAID_INDEX = -1,
    				ID_ID,
    				ID_CONTEXT = 2,
    				ID_CONTEXT2,
    				ID_SCENE,
    				ID_ENVIRONMENT,
    				ID_EFFECT,
    				ID_SOUND,
    				ID_SCENEINDEX,
    				ID_NPCID,
    				MAX_RECORD,
    	}
    		
    	/// <summary>
    	/// read tableFile data to _tab 
    	/// </summary>
    	/// <param name="_tab">property</param>
    	/// <returns>true ReadFile Succeeded or false ReadFile failed</returns>
    	public static bool LoadTable(Dictionary<int, List<Tab_TreasureMapInfo>> _tab)
    	{
            if (Games.Table.TableManager.ReaderPList<Tab_TreasureMapInfo>(GetInstanceFile(), SerializableTable, _tab) == false)  {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
    	    return true;
	    }
    	
    	/// <summary>
    	/// 反序列化
    	/// </summary>
    	/// <param name="valuesList">property list</param>
    	/// <returns>property</returns>
    	public static Tab_TreasureMapInfo SerializableTable(string[] valuesList, int skey)
    	{
    	    // The row must have exactly 10 fields; this also guarantees both context columns
    	    // exist.
    	    if (valuesList.Length != (int)_ID.MAX_RECORD)
    	        throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
    		
    	    Tab_TreasureMapInfo m_finish = new Tab_TreasureMapInfo();
    	    m_finish.m_Context[0] = valuesList[(int)_ID.ID_CONTEXT];
    		m_finish.m_Context[1] = valuesList[(int)_ID.ID_CONTEXT2];
    	    m_finish.m_Effect = (valuesList[ (int)_ID.ID_EFFECT]);
    		m_finish.m_Environment = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ENVIRONMENT]));
    		m_finish.m_Id = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]));
    		m_finish.m_NPCId = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NPCID]));
    		m_finish.m_Scene = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SCENE]));
    		m_finish.m_SceneIndex = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SCENEINDEX]));
    		m_finish.m_Sound = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SOUND]));
    	    return m_finish;
    	}
    } // class Tab_TreasureMapInfo
} // namespace Games.Table
