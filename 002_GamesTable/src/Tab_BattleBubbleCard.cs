/*
 * Holds one row of the BattleBubbleCard table: five bubble texts for battle start, win, lose,
 * skill use and death, two chance values for the skill and death bubbles, and an edit-level
 * threshold. LoadTable gives SerializableTable to TableManager.ReaderPList as the row parser and
 * throws a TableException if the read fails. SerializableTable accepts only rows of exactly 10
 * columns, keeps the texts as raw strings, and converts the three numbers and Id with
 * TableManager.ConvertToInt32.
 */
namespace Games.Table
{
	using System;	
	using System.Collections.Generic;
	using Games.GlobeDefine;

[System.Serializable]
public class Tab_BattleBubbleCard
{
	/// <summary>
	///  配置文件路径和名称
	/// </summary>   	
	#region FILE_DATA
	private const string TAB_FILE_DATA = "Table/BattleBubbleCard.txt";
	
	public static string GetInstanceFile()
	{
		string _filename = TAB_FILE_DATA;		
		return _filename;
	}
	#endregion

	#region FILE_ID
	/// <summary>
	/// Column 1 has no entry, but the MAX_RECORD of 10 still counts it.
	/// </summary>
	private enum _ID
	{
		INVLAID_INDEX=-1,
		ID_ID=0,
		ID_ENABLEEDITLEVEL=2,
		ID_BATTLESTART=3,
		ID_WIN=4,
		ID_LOSE=5,
		ID_USESKILL=6,
		ID_USESKILLCHANCE=7,
		ID_DIE=8,
		ID_DIECHANCE=9,

		MAX_RECORD  = 10
	}
	#endregion

	
	string m_BattleStart;           // 进入战斗泡泡文本
	string m_Die;                   // 死亡泡泡文本
	int m_DieChance;                // 死亡泡泡出现几率
	int m_EnableEditLevel;          // 可编辑等级
	int	m_Id;                       // 气泡卡ID，大于等于1的整数
	string m_Lose;                  // 战败泡泡文本
	string m_UseSkill;              // 释放大招泡泡文本
	int m_UseSkillChance;           // 释放大招泡泡出现几率
	string m_Win;                   // 胜利泡泡文本

	public Tab_BattleBubbleCard() {}



	public string BattleStart
	{
		get { return m_BattleStart; }
	}
	
	public string Die
	{
		get { return m_Die; }
	}
	
	public int DieChance
	{
		get { return m_DieChance; }
	}
	
	public int EnableEditLevel
	{
		get { return m_EnableEditLevel; }
	}
	
	public int Id
	{
		get { return m_Id; }
	}
	
	public string Lose
	{
		get { return m_Lose; }
	}
	
	public string UseSkill
	{
		get { return m_UseSkill; }
	}
	
	public int UseSkillChance
	{
		get { return m_UseSkillChance; }
	}
	
	public string Win
	{
		get { return m_Win; }
	}
	
	/// <summary>
	/// Either returns true or throws a TableException naming the file, so the bool carries no
	/// failure case.
	/// </summary>
	public static bool LoadTable(Dictionary<int,List<Tab_BattleBubbleCard>> _tab)
	{
		if(TableManager.ReaderPList(GetInstanceFile(), new SerializableTable<Tab_BattleBubbleCard>(SerializableTable),_tab) == false)
		{
			throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
		}
		return true;
	}
	
	public static Tab_BattleBubbleCard SerializableTable(string[] valuesList,int skey)
	{
		// The length check guards the index reads below; a row with any other count throws with
		// both sizes.
		if(valuesList.Length  != (int)_ID.MAX_RECORD)
		{
			throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
		}

		// The object initializer sets the private fields directly; bubble texts are stored exactly
		// as read, with no trimming or conversion.
		return new Tab_BattleBubbleCard()
		{
			m_BattleStart = valuesList[(int)_ID.ID_BATTLESTART],
			m_Die = valuesList[(int)_ID.ID_DIE],
			m_DieChance = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DIECHANCE]),
			m_EnableEditLevel = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ENABLEEDITLEVEL]),
			m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]),
			m_Lose = valuesList[(int)_ID.ID_LOSE],
			m_UseSkill = valuesList[(int)_ID.ID_USESKILL],
			m_UseSkillChance = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_USESKILLCHANCE]),
			m_Win = valuesList[(int)_ID.ID_WIN],
		};
	}

}
}
