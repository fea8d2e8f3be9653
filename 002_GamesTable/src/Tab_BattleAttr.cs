/*
 * Holds one row of the BattleAttr table: base stats such as MaxHP, Attack, Defense and Speed,
 * their percent-conversion counterparts, rate and enhancement values, and six skill IDs. LoadTable
 * hands SerializableTable to TableManager.ReaderPList as the per-row parser and throws a
 * TableException if the read reports failure. SerializableTable requires exactly 24 columns and
 * converts every value, including Id, with TableManager.ConvertToInt32. Afterwards, values are
 * read through the properties and GetSkillbyIndex.
 */
namespace Games.Table
{
	using System;	
	using System.Collections.Generic;
	using Games.GlobeDefine;

[System.Serializable]
public class Tab_BattleAttr
{
	/// <summary>
	///  配置文件路径和名称
	/// </summary>   	
	#region FILE_DATA
	private const string TAB_FILE_DATA = "Table/BattleAttr.txt";
	
	public static string GetInstanceFile()
	{
		string _filename = TAB_FILE_DATA;		
		return _filename;
	}
	#endregion

	#region FILE_ID
	/// <summary>
	/// Column 1 has no entry but counts toward MAX_RECORD. The skills occupy the last six columns,
	/// 18 to 23, one per array slot.
	/// </summary>
	private enum _ID
	{
		INVLAID_INDEX=-1,
		ID_ID=0,
		ID_MAXHP=2,
		ID_ATTACK=3,
		ID_DEFENSE=4,
		ID_SPEED=5,
		ID_CRITCHANCE=6,
		ID_CRITEFFECT=7,
		ID_IMPACTCHANCE=8,
		ID_IMPACTRESIST=9,
		ID_DMGENHANCE=10,
		ID_DMGREDUCE=11,
		ID_HEALENHANCE=12,
		ID_HEALRECVENHACE=13,
		ID_MAXHPPERCENT=14,
		ID_ATTACKPERCENT=15,
		ID_DEFENSEPERCENT=16,
		ID_SPEEDPERCENT=17,
		ID_SKILL_0=18,
		ID_SKILL_1=19,
		ID_SKILL_2=20,
		ID_SKILL_3=21,
		ID_SKILL_4=22,
		ID_SKILL_5=23,

		MAX_RECORD  = 24
	}
	#endregion

	
	int m_Attack;                   // 攻击力
	/// <summary>
	/// Like every numeric column in this table, read as int, not float.
	/// </summary>
	int m_AttackPercent;            // 攻击力转换
	int m_CritChance;               // 致命一击率
	int m_CritEffect;               // 致命一击
	int m_Defense;                  // 守御力
	int m_DefensePercent;           // 守御力转换
	int m_DmgEnhance;               // 技能伤害加成
	int m_DmgReduce;                // 技能伤害减免
	int m_HealEnhance;              // 治疗加成
	int m_HealRecvEnhace;           // 受疗加成
	int	m_Id;
	int m_ImpactChance;             // 状态命中率
	int m_ImpactResist;             // 状态抗性
	int m_MaxHP;                    // 生命
	int m_MaxHPPercent;             // 生命转换
	int m_Speed;                    // 速度
	int m_SpeedPercent;             // 速度转换
	/// <summary>
	/// Skill slot i is read from column 18+i; for example, slot 5 reads column 23.
	/// </summary>
	int[] m_Skill = new int [6] ;

	public Tab_BattleAttr() {}



	public int Attack
	{
		get { return m_Attack; }
	}
	
	public int AttackPercent
	{
		get { return m_AttackPercent; }
	}
	
	public int CritChance
	{
		get { return m_CritChance; }
	}
	
	public int CritEffect
	{
		get { return m_CritEffect; }
	}
	
	public int Defense
	{
		get { return m_Defense; }
	}
	
	public int DefensePercent
	{
		get { return m_DefensePercent; }
	}
	
	public int DmgEnhance
	{
		get { return m_DmgEnhance; }
	}
	
	public int DmgReduce
	{
		get { return m_DmgReduce; }
	}
	
	public int HealEnhance
	{
		get { return m_HealEnhance; }
	}
	
	public int HealRecvEnhace
	{
		get { return m_HealRecvEnhace; }
	}
	
	public int Id
	{
		get { return m_Id; }
	}
	
	public int ImpactChance
	{
		get { return m_ImpactChance; }
	}
	
	public int ImpactResist
	{
		get { return m_ImpactResist; }
	}
	
	public int MaxHP
	{
		get { return m_MaxHP; }
	}
	
	public int MaxHPPercent
	{
		get { return m_MaxHPPercent; }
	}

	/// <summary>
	/// Fixed at 6, the array length, whatever the row holds.
	/// </summary>
	public int getSkillCount()
	{
		return 6;
	}

	/// <summary>
	/// Any idx outside 0..5 returns -1 instead of throwing.
	/// </summary>
	public int GetSkillbyIndex(int idx)
	{
		if(idx<0 || idx>=6)
		{
			return -1;
		}
		return m_Skill[idx];
	}
	
	public int Speed
	{
		get { return m_Speed; }
	}
	
	public int SpeedPercent
	{
		get { return m_SpeedPercent; }
	}
	
	/// <summary>
	/// Returns true only; a failed read surfaces as a TableException.
	/// </summary>
	public static bool LoadTable(Dictionary<int,List<Tab_BattleAttr>> _tab)
	{
		if(TableManager.ReaderPList(GetInstanceFile(), new SerializableTable<Tab_BattleAttr>(SerializableTable),_tab) == false)
		{
			throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
		}
		return true;
	}
	
	public static Tab_BattleAttr SerializableTable(string[] valuesList,int skey)
	{
		// A row whose length differs from 24 throws, naming the file and both sizes, before any
		// field is read.
		if(valuesList.Length  != (int)_ID.MAX_RECORD)
		{
			throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
		}

		Tab_BattleAttr tb = new Tab_BattleAttr();
		// Fields are assigned in name order rather than column order. Each line reads its own enum
		// index, so the order of these lines does not matter.
		tb.m_Attack = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTACK]);
		tb.m_AttackPercent = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTACKPERCENT]);
		tb.m_CritChance = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CRITCHANCE]);
		tb.m_CritEffect = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CRITEFFECT]);
		tb.m_Defense = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DEFENSE]);
		tb.m_DefensePercent = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DEFENSEPERCENT]);
		tb.m_DmgEnhance = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DMGENHANCE]);
		tb.m_DmgReduce = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DMGREDUCE]);
		tb.m_HealEnhance = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_HEALENHANCE]);
		tb.m_HealRecvEnhace = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_HEALRECVENHACE]);
		tb.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
		tb.m_ImpactChance = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_IMPACTCHANCE]);
		tb.m_ImpactResist = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_IMPACTRESIST]);
		tb.m_MaxHP = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MAXHP]);
		tb.m_MaxHPPercent = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MAXHPPERCENT]);
		tb.m_Skill[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SKILL_0]);
		tb.m_Skill[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SKILL_1]);
		tb.m_Skill[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SKILL_2]);
		tb.m_Skill[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SKILL_3]);
		tb.m_Skill[4] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SKILL_4]);
		tb.m_Skill[5] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SKILL_5]);
		tb.m_Speed = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SPEED]);
		tb.m_SpeedPercent = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SPEEDPERCENT]);
		return tb;
	}

}
}
