/*
 * Holds one row of the StaminaExpStoreLv table: a level id, an icon name, a cost, and integer caps
 * and settings for experience, stamina and sprouting-new experience. LoadTable hands the table
 * path, SerializableTable and the caller's dictionary to TableManager.ReaderPList, and throws if
 * that call returns false. SerializableTable requires ten cells, keeps the icon column as a string
 * and parses every other mapped column as an integer.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Games;
using Games.Table;

namespace Games.Table
{
	[System.Serializable]
	public class Tab_StaminaExpStoreLv
	{
		private const string TAB_FILE_DATA = "Table/StaminaExpStoreLv.txt";
		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}

	
		private int m_Id; 
		public int Id { get { return m_Id; } }
		private string m_LvIcon; 
		public string LvIcon { get { return m_LvIcon; } }
		private int m_ExpMax; 
		public int ExpMax { get { return m_ExpMax; } }
		private int m_StaminaMax; 
		public int StaminaMax { get { return m_StaminaMax; } }
		private int m_SproutingNewExpMax; 
		public int SproutingNewExpMax { get { return m_SproutingNewExpMax; } }
		private int m_Cost; 
		public int Cost { get { return m_Cost; } }
		private int m_UseExpMax; 
		public int UseExpMax { get { return m_UseExpMax; } }
		private int m_UseStaminaMax; 
		public int UseStaminaMax { get { return m_UseStaminaMax; } }
		private int m_UseSproutingNewExpMax; 
		public int UseSproutingNewExpMax { get { return m_UseSproutingNewExpMax; } }
		static SerializableTable<Tab_StaminaExpStoreLv>  m_Reader = null;
		public static bool LoadTable(Dictionary<int, List<Tab_StaminaExpStoreLv> >_tab)
		{
			if(!TableManager.ReaderPList<Tab_StaminaExpStoreLv>(GetInstanceFile(),SerializableTable,_tab))
			{
				throw(TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile()));
			}
			return true;
		}
		public static  Tab_StaminaExpStoreLv SerializableTable(string[] valuesList,int skey)
		{
			// Ten cells (MAX_RECORD) are required. Column 1 is never read but must be present.
			if (valuesList.Length != (int)_ID.MAX_RECORD)
			{
				throw(TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",
				GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length));
			}
			Tab_StaminaExpStoreLv inst = new Tab_StaminaExpStoreLv();
	// These assignments follow field-name order, not column order. Each one reads by its enum
	// index, so reordering the lines changes nothing.
	inst.m_Cost = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_COST]); //重置调整费用
	inst.m_ExpMax = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_EXPMAX]); //等级经验上限
	inst.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]); //等级ID
	// The icon is the only string column here and is stored without parsing.
	inst.m_LvIcon = valuesList[(int)_ID.ID_LVICON]; //精力弹层icon
	inst.m_SproutingNewExpMax = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SPROUTINGNEWEXPMAX]); //育成新奖励经验
	inst.m_StaminaMax = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_STAMINAMAX]); //等级精力上限
	inst.m_UseExpMax = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_USEEXPMAX]); //使用经验设置
	inst.m_UseSproutingNewExpMax = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_USESPROUTINGNEWEXPMAX]); //使用育成新奖励经验
	inst.m_UseStaminaMax = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_USESTAMINAMAX]); //使用精力设置

			return inst;
		}
		/// <summary>
		/// Adding a column after ID_USESPROUTINGNEWEXPMAX raises MAX_RECORD, and with it the row
		/// length the check above demands.
		/// </summary>
		enum _ID
		{
			INVLAID_INDEX = -1,
			ID_ID = 0, //等级ID
			ID_LVICON = 2, //精力弹层icon
			ID_EXPMAX = 3, //等级经验上限
			ID_STAMINAMAX = 4, //等级精力上限
			ID_SPROUTINGNEWEXPMAX = 5, //育成新奖励经验
			ID_COST = 6, //重置调整费用
			ID_USEEXPMAX = 7, //使用经验设置
			ID_USESTAMINAMAX = 8, //使用精力设置
			ID_USESPROUTINGNEWEXPMAX = 9, //使用育成新奖励经验
			MAX_RECORD,
		} 
	}
}
