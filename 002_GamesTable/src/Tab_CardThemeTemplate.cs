/*
 * Reads CardThemeTemplate rows into eight int settings: an id, a level range, a template group,
 * and card level, star, skill level and awake values. LoadTable passes the table path and
 * SerializableTable to TableManager.ReaderPList and throws a TableException when that call returns
 * false. SerializableTable rejects rows whose length differs from MAX_RECORD, then builds the
 * object in one initializer.
 */
using UnityEngine;
using System.Collections.Generic;
namespace Games.Table
{
	[System.Serializable]
	public class Tab_CardThemeTemplate
	{
		private const string TAB_FILE_DATA = "Table/CardThemeTemplate.txt";
		/// <summary>
		/// 卡牌模版表索引项
		/// </summary>
		private enum _ID{
			INVLAID_INDEX = -1 ,
			ID_ID = 0,	// ID
			/// <summary>
			/// Numbering skips 1, so column 1 is required by the length check but ignored.
			/// </summary>
			ID_LEVELMIN = 2,	// 武将等级下限
			ID_LEVELMAX = 3,	// 武将等级上限
			ID_TEMPLATEGROUP = 4,	// 对应卡牌表格
			ID_CARDLEVEL = 5,	// 卡牌等级
			ID_CARDSTAR = 6,	// 卡牌星级
			ID_CARDSKILLLEVEL = 7,	// 技能Lv
			ID_CARDAWAKE = 8,	// 卡牌可否觉醒
			/// <summary>
			/// Equals 9, one past ID_CARDAWAKE, and is the only row length accepted.
			/// </summary>
			MAX_RECORD  ,
		}
		private int m_CardAwake;
		public int CardAwake{ get { return m_CardAwake;} }
		private int m_CardLevel;
		public int CardLevel{ get { return m_CardLevel;} }
		private int m_CardSkillLevel;
		public int CardSkillLevel{ get { return m_CardSkillLevel;} }
		private int m_CardStar;
		public int CardStar{ get { return m_CardStar;} }
		private int m_Id;
		public int Id{ get { return m_Id;} }
		private int m_LevelMax;
		public int LevelMax{ get { return m_LevelMax;} }
		private int m_LevelMin;
		public int LevelMin{ get { return m_LevelMin;} }
		private int m_TemplateGroup;
		public int TemplateGroup{ get { return m_TemplateGroup;} }
		private static SerializableTable<Tab_CardThemeTemplate> m_SerializableTable;
		/// <summary>
		/// 返回数据表格
		/// </summary>
		/// <returns>The instance file.</returns>
		public static string GetInstanceFile() 
		{
			return TAB_FILE_DATA;
		}

		public static bool LoadTable(Dictionary<int, List<Tab_CardThemeTemplate>> _tab) 
		{
			if( TableManager.ReaderPList<Tab_CardThemeTemplate>(GetInstanceFile(), SerializableTable, _tab)==false) 
			{
				throw TableException.ErrorReader("Load File{0} Fail!!!",GetInstanceFile());
			}
			return true;
		}
			

		public static Tab_CardThemeTemplate SerializableTable(string[] valuesList, int skey) 
		{
			if(valuesList.Length!=(int)_ID.MAX_RECORD) 
			{
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",GetInstanceFile(),_ID.MAX_RECORD,valuesList.Length );
			}
			// Each member reads its own column through the enum index, so reordering the
			// initializer members leaves the result unchanged.
			return new Tab_CardThemeTemplate() 
				{
				m_CardAwake = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_CARDAWAKE]),
				m_CardLevel = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_CARDLEVEL]),
				m_CardSkillLevel = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_CARDSKILLLEVEL]),
				m_CardStar = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_CARDSTAR]),
				m_Id = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_ID]),
				m_LevelMax = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_LEVELMAX]),
				m_LevelMin = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_LEVELMIN]),
				m_TemplateGroup = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_TEMPLATEGROUP]),
				};
		}
	}
}
