/*
 * Describes one level of a trait skill parsed from Table/TraitSkillLevel.txt. It holds unlock
 * requirements (item cost, minimum level, minimum growth value) and stat bonuses for HP, attack,
 * defence, speed, crit and effect hit/resist. LoadTable gives TableManager.ReaderPList the file
 * path and SerializableTable, which validates a row's width against the _ID enum and converts
 * every field to int. Each of HP, attack, defence and speed has three values read from separate
 * columns, named Add, Percent and Final. All values are exposed through read-only properties.
 */
using System.Collections.Generic;
using System;

namespace Games.Table
{
    //天赋级别
    [System.SerializableAttribute]
    public class Tab_TraitSkillLevel
    {
        private const string TAB_FILE_DATA = "Table/TraitSkillLevel.txt";

        /// <summary>
        /// All 22 fields are ints set only in SerializableTable; an instance created any other way
        /// keeps them at 0.
        /// </summary>
        int m_AttackAdd;
    	int m_AttackFinal;
    	int m_AttackPercent;
    	int m_CritChanceAdd;
    	int m_CritEffectAdd;
    	int m_DefenceAdd;
    	int m_DefenceFinal;
    	int m_DefencePercent;
    	int m_FixTarget;
    	int m_GrouthMin;
    	int m_Id;
    	int m_ImpactChanceAdd;
    	int m_ImpactResistAdd;
    	int m_LevelMin;
    	int m_MaxHPAdd;
    	int m_MaxHPFinal;
    	int m_MaxHPPercent;
    	int m_NeedItemId;
    	int m_NeedItemNum;
    	int m_SpeedAdd;
    	int m_SpeedFinal;
    	int m_SpeedPercent;
        

        public static string GetInstanceFile() { return TAB_FILE_DATA; }
        public int AttackAdd { get { return m_AttackAdd; } }
        public int AttackFinal { get { return m_AttackFinal; } }
        public int AttackPercent { get { return m_AttackPercent; } }
        public int CritChanceAdd { get { return m_CritChanceAdd; } }
        public int CritEffectAdd { get { return m_CritEffectAdd; } }
        public int DefenceAdd { get { return m_DefenceAdd; } }
        public int DefenceFinal { get { return m_DefenceFinal; } }
        public int DefencePercent { get { return m_DefencePercent; } }
        public int FixTarget { get { return m_FixTarget; } }
        public int GrouthMin { get { return m_GrouthMin; } }
        public int Id { get { return m_Id; } }
        public int ImpactChanceAdd { get { return m_ImpactChanceAdd; } }
        public int ImpactResistAdd { get { return m_ImpactResistAdd; } }
        public int LevelMin { get { return m_LevelMin; } }
        public int MaxHPAdd { get { return m_MaxHPAdd; } }
        public int MaxHPFinal { get { return m_MaxHPFinal; } }
        public int MaxHPPercent { get { return m_MaxHPPercent; } }
        public int NeedItemId { get { return m_NeedItemId; } }
        public int NeedItemNum { get { return m_NeedItemNum; } }
        public int SpeedAdd { get { return m_SpeedAdd; } }
        public int SpeedFinal { get { return m_SpeedFinal; } }
        public int SpeedPercent { get { return m_SpeedPercent; } }
    		
    	/// <summary>
    	/// ID_ID is 0, ID_NEEDITEMID is forced to 2 and the rest count up by one, so
    	/// ID_IMPACTRESISTADD is 22 and MAX_RECORD is 23; position 1 is never read. Inserting a
    	/// column means adding a member at its file position, which shifts every later index and
    	/// MAX_RECORD together.
    	/// </summary>
    	enum _ID {
    				INVLAID_INDEX = -1,
    				ID_ID,//属性ID
    				ID_NEEDITEMID = 2,//需求物品ID
    				ID_NEEDITEMNUM,//点亮需求个数
    				ID_LEVELMIN,//解锁等级
    				ID_GROUTHMIN,//解锁天赋树成长值
    				ID_FIXTARGET,//生命处理目标
    				ID_MAXHPADD,//生命值增加
    				ID_MAXHPPERCENT,//生命值增加百分比
    				ID_MAXHPFINAL,//最终生命增加百分比
    				ID_ATTACKADD,//攻击力增加
    				ID_ATTACKPERCENT,//攻击力增加百分比
    				ID_ATTACKFINAL,//最终功击力增加百分比
    				ID_DEFENCEADD,//防御力增加
    				ID_DEFENCEPERCENT,//防御力增加百分比
    				ID_DEFENCEFINAL,//最终防御力增加百分比
    				ID_SPEEDADD,//速度增加
    				ID_SPEEDPERCENT,//速度增加百分比
    				ID_SPEEDFINAL,//最终速度增加百分比
    				ID_CRITCHANCEADD,//暴击几率增加
    				ID_CRITEFFECTADD,//暴击伤害增加
    				ID_IMPACTCHANCEADD,//效果命中增加
    				ID_IMPACTRESISTADD,//效果抗性增加
    				MAX_RECORD,
    	}
    		
    	/// <summary>
    	/// read tableFile data to _tab 
    	/// </summary>
    	/// <param name="_tab">property</param>
    	/// <returns>true ReadFile Succeeded or false ReadFile failed</returns>
    	public static bool LoadTable(Dictionary<int, List<Tab_TraitSkillLevel>> _tab)
    	{
            // Any failure reported by ReaderPList is rethrown as a TableException naming the file,
            // so true is the only normal result.
            if (Games.Table.TableManager.ReaderPList<Tab_TraitSkillLevel>(GetInstanceFile(), SerializableTable, _tab) == false)  {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
    	    return true;
	    }
    	
    	/// <summary>
    	/// 反序列化
    	/// </summary>
    	/// <param name="valuesList">property list</param>
    	/// <returns>property</returns>
    	public static Tab_TraitSkillLevel SerializableTable(string[] valuesList, int skey)
    	{
    	    // The row must hold exactly 23 fields; this guard is what keeps the fixed indexes
    	    // below in range.
    	    if (valuesList.Length != (int)_ID.MAX_RECORD)
    	        throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
    		
    	    Tab_TraitSkillLevel m_finish = new Tab_TraitSkillLevel();
    	    // Assignments follow alphabetical field order, not column order. Each line reads its
    	    // own enum index, so the order of these lines does not matter.
    	    m_finish.m_AttackAdd = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTACKADD]));//攻击力增加
    		m_finish.m_AttackFinal = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTACKFINAL]));//最终功击力增加百分比
    		m_finish.m_AttackPercent = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTACKPERCENT]));//攻击力增加百分比
    		m_finish.m_CritChanceAdd = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CRITCHANCEADD]));//暴击几率增加
    		m_finish.m_CritEffectAdd = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CRITEFFECTADD]));//暴击伤害增加
    		m_finish.m_DefenceAdd = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DEFENCEADD]));//防御力增加
    		m_finish.m_DefenceFinal = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DEFENCEFINAL]));//最终防御力增加百分比
    		m_finish.m_DefencePercent = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DEFENCEPERCENT]));//防御力增加百分比
    		// FixTarget is read as a plain int from position 6, between the unlock fields and the
    		// HP bonuses; nothing here interprets its value.
    		m_finish.m_FixTarget = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_FIXTARGET]));//生命处理目标
    		m_finish.m_GrouthMin = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_GROUTHMIN]));//解锁天赋树成长值
    		m_finish.m_Id = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]));//属性ID
    		m_finish.m_ImpactChanceAdd = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_IMPACTCHANCEADD]));//效果命中增加
    		m_finish.m_ImpactResistAdd = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_IMPACTRESISTADD]));//效果抗性增加
    		m_finish.m_LevelMin = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LEVELMIN]));//解锁等级
    		m_finish.m_MaxHPAdd = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MAXHPADD]));//生命值增加
    		m_finish.m_MaxHPFinal = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MAXHPFINAL]));//最终生命增加百分比
    		m_finish.m_MaxHPPercent = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MAXHPPERCENT]));//生命值增加百分比
    		m_finish.m_NeedItemId = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NEEDITEMID]));//需求物品ID
    		m_finish.m_NeedItemNum = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NEEDITEMNUM]));//点亮需求个数
    		m_finish.m_SpeedAdd = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SPEEDADD]));//速度增加
    		m_finish.m_SpeedFinal = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SPEEDFINAL]));//最终速度增加百分比
    		m_finish.m_SpeedPercent = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SPEEDPERCENT]));//速度增加百分比
    	    return m_finish;
    	}
    } // class Tab_TraitSkillLevel
} // namespace Games.Table
