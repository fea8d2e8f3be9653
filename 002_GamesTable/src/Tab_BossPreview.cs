/*
 * Reads Table/BossPreview.txt into records holding an Id, a FakeObjID, a name, a painting string
 * and five skill ids kept in a fixed array. LoadTable passes the path, the SerializableTable
 * parser and the caller's dictionary to TableManager.ReaderPList, and throws on failure. The
 * parser checks one row's width and fills a new record. Skill ids are read back by position
 * through GetSkillIdbyIndex, and getSkillIdCount gives the number of slots.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Games.Table
{
    [Serializable]//属性序列化
	public class Tab_BossPreview
	{	
		/// <summary>
		/// SKILLID0 to SKILLID4 sit in columns 5 to 9, so MAX_RECORD is 10 once the skipped index 1
		/// is counted.
		/// </summary>
		private enum _ID
		{
			INVLAID_INDEX = -1 , 
			ID_ID = 0 , 
			ID_FAKEOBJID = 2 , 
			ID_NAME = 3 , 
			ID_BOSSPAINTING = 4 , 
			ID_SKILLID0 = 5 , 
			ID_SKILLID1 = 6 , 
			ID_SKILLID2 = 7 , 
			ID_SKILLID3 = 8 , 
			ID_SKILLID4 = 9 , 
			 MAX_RECORD,
		}
		
	#region Data field
		private const string TAB_FILE_DATA = "Table/BossPreview.txt";

		private string	m_BossPainting;
		private int	m_FakeObjID;
		private int	m_Id;
		private string	m_Name;
		/// <summary>
		/// Each record gets a fresh five-slot array, and SerializableTable fills every slot.
		/// </summary>
		private int[] m_SkillId = new int[5];
	#endregion
		
		/// <summary>
		/// 静态实例
		/// </summary>
		private static SerializableTable<Tab_BossPreview> s_SerializableTable;

	#region Method Interface

		/// <summary>
		/// 获取实例的数据表名
		/// </summary>
		/// <returns></returns>
		public static string GetInstanceFile() { return TAB_FILE_DATA; }

		/// <summary>
		/// 查询 : BossPainting
		/// </summary>
		/// <returns></returns>
		public string BossPainting{  get { return m_BossPainting; }}

		/// <summary>
		/// 查询 : FakeObjID
		/// </summary>
		/// <returns></returns>
		public int FakeObjID{ get { return m_FakeObjID;  }}
		
		/// <summary>
		/// 查询 : Id
		/// </summary>
		/// <returns></returns>
		public int Id{ get { return m_Id;  }}
		
		/// <summary>
		/// 查询 : Name
		/// </summary>
		/// <returns></returns>
		public string Name{  get { return m_Name; }}
        



		/// <summary>
		/// Returns 5 to match the array length and the five SKILLID columns; these three must
		/// change together.
		/// </summary>
		public int getSkillIdCount() {
			return 5;
		}

		/// <summary>
		/// idx 0 to 4 returns that slot; for example, idx 0 is column 5 and idx 4 is column 9. Any
		/// other idx returns -1.
		/// </summary>
		public int GetSkillIdbyIndex(int idx) {
			if(idx >= 0 && idx <5)
			{
				return m_SkillId[idx];	
			}
			return -1;
		}
		
		/// <summary>
		/// 加载 数据表
		/// </summary>
		public static bool LoadTable( Dictionary<int, List<Tab_BossPreview>> _tab)
		{
			if(!TableManager.ReaderPList<Tab_BossPreview>(GetInstanceFile(), SerializableTable, _tab))
			{
				throw TableException.ErrorReader("Load File{0} Fail!!!",GetInstanceFile());
			}
			
			return true;
		}
		
		/// <summary>
		/// 默认 序列化 方案
		/// </summary>
		public static Tab_BossPreview SerializableTable(string[] valuesList, int skey)
		{
			// A row must hold exactly 10 values.
			if(valuesList.Length != (int)_ID.MAX_RECORD)
			{
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",GetInstanceFile(), _ID.MAX_RECORD,valuesList.Length);
			}

			Tab_BossPreview data = new Tab_BossPreview();
			// BossPainting and Name keep the row's raw strings; the id columns go through
			// ConvertToInt32.
			data.m_BossPainting = valuesList[(int)_ID.ID_BOSSPAINTING];
			data.m_FakeObjID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_FAKEOBJID]);
			data.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
			data.m_Name = valuesList[(int)_ID.ID_NAME];
			data.m_SkillId[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SKILLID0]);
			data.m_SkillId[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SKILLID1]);
			data.m_SkillId[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SKILLID2]);
			data.m_SkillId[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SKILLID3]);
			data.m_SkillId[4] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SKILLID4]);

			return data;
		}
		
	#endregion

	}; // Tab_BossPreview

}
