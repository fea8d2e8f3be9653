/********************************************************************
	created:	2016/07/15
	created:	15:7:2016   14:07
	file base:	Tab_SkillEx
	file ext:	cs
*********************************************************************/
#region Header
/**************************************************************************
*Table Define Source File
*This File is Code-Generate By CodeGenerator.
*PLEASE DO NOT MODIFY IT UNLESS YOU ARE CLEAR WHAT WILL HAPPEN IF YOU DO SO
*Create Date:2016/07/15 14:07:03
**************************************************************************/
#endregion Header
using System;
using System.Collections.Generic;

namespace Games.Table
{
	/// <summary>
	/// One record per row of the skill effect table; every field is read-only after
	/// SerializableTable fills it.
	/// </summary>
	[Serializable]
	public class Tab_SkillEx
	{
		private const string TAB_FILE_DATA = "Table/SkillEx.txt";          //Instance File path

		#region FIELD
		private int m_BaseID;
		private int m_BetterEnv;
		private int m_ChildPassive;
		private int m_Cooldown;
		private int m_CooldownId;
		private string m_Description;
		private int m_EnvLimit;
		private int m_Id;
		private int m_Level;
		private int m_LogicID;
		private int m_OtherID;
		private int m_SPCost;
		private int m_ScriptID;
		private int m_ScriptParamID;
		private int m_SkillAI;
		private string m_SkillAnim;
		private int m_SkillCamTraceId;
		private string m_SkillSimpleAnim;
		private float m_Time;
		#endregion FIELD

		/// <summary>
		/// Column indexes into a row. Index 1 is never read, so columns shift by one after the Id.
		/// MAX_RECORD is the exact column count a row must have.
		/// </summary>
		enum _ID
		{
			INVLAID_INDEX = -1,
			ID_ID = 0,
			ID_BASEID = 2,
			ID_LEVEL = 3,
			ID_DESCRIPTION = 4,
			ID_SKILLAI = 5,
			ID_SKILLANIM = 6,
			ID_SKILLSIMPLEANIM = 7,
			ID_SKILLCAMTRACEID = 8,
			ID_COOLDOWN = 9,
			ID_COOLDOWNID = 10,
			ID_SPCOST = 11,
			ID_ENVLIMIT = 12,
			ID_BETTERENV = 13,
			ID_OTHERID = 14,
			ID_TIME = 15,
			ID_CHILDPASSIVE = 16,
			ID_SCRIPTID = 17,
			ID_SCRIPTPARAMID = 18,
			ID_LOGICID = 19,
			ID_LOGICPARAM0 = 20,
			ID_LOGICPARAM1 = 21,
			ID_HIT_0 = 22,
			ID_HIT_1 = 23,
			ID_HIT_2 = 24,
			ID_HIT_3 = 25,
			ID_HIT_4 = 26,
			ID_HIT_5 = 27,
			ID_HIT_6 = 28,
			ID_HIT_7 = 29,
			ID_HIT_8 = 30,
			ID_HIT_9 = 31,
			/// <summary>
			/// A row must have exactly 32 columns. Adding a column to the sheet means raising this
			/// value and the hit indexes together, or every row is rejected.
			/// </summary>
			MAX_RECORD = 32,
		}

		public Tab_SkillEx()
		{
		}

		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}

		#region PROPERTY
		public int BaseID { get { return m_BaseID; } }
		public int BetterEnv { get { return m_BetterEnv; } }
		public int ChildPassive { get { return m_ChildPassive; } }
		public int Cooldown { get { return m_Cooldown; } }
		public int CooldownId { get { return m_CooldownId; } }
		public string Description { get { return m_Description; } }
		public int EnvLimit { get { return m_EnvLimit; } }
		/// <summary>
		/// Fixed at 10 to match ID_HIT_0 to ID_HIT_9. Loops should use this count rather than a
		/// literal.
		/// </summary>
		public int getHitCount() { return 10; }
		/// <summary>
		/// Sized 10 so a default-built record answers GetHitbyIndex with zeros instead of failing
		/// on a null array.
		/// </summary>
		private int[] m_Hit = new int[10];
		/// <summary>
		/// Any index outside 0 to 9 returns -1 instead of throwing. A cell that holds -1 looks the
		/// same to the caller.
		/// </summary>
		public int GetHitbyIndex(int idx) { if(idx >= 0 && idx < 10) { return m_Hit[idx]; } return -1; }
		public int Id { get { return m_Id; } }
		public int Level { get { return m_Level; } }
		public int LogicID { get { return m_LogicID; } }
		public int getLogicParamCount() { return 2; }
		private int[] m_LogicParam = new int[2];
		/// <summary>
		/// Only indexes 0 and 1 are stored. Any other index returns -1.
		/// </summary>
		public int GetLogicParambyIndex(int idx) { if(idx >= 0 && idx < 2) { return m_LogicParam[idx]; } return -1; }
		public int OtherID { get { return m_OtherID; } }
		public int SPCost { get { return m_SPCost; } }
		public int ScriptID { get { return m_ScriptID; } }
		public int ScriptParamID { get { return m_ScriptParamID; } }
		public int SkillAI { get { return m_SkillAI; } }
		public string SkillAnim { get { return m_SkillAnim; } }
		public int SkillCamTraceId { get { return m_SkillCamTraceId; } }
		public string SkillSimpleAnim { get { return m_SkillSimpleAnim; } }
		public float Time { get { return m_Time; } }
		#endregion PROPERTY
		/// <summary>
		/// Never returns false: a failed read throws instead. The true result only reports success.
		/// </summary>
		public static bool LoadTable(System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<Tab_SkillEx>> _tab)
		{
			if (!TableManager.ReaderPList(GetInstanceFile(), SerializableTable, _tab))
			{
				throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
			}
			return true;
		}

		private static SerializableTable<Tab_SkillEx> s_SerializableDelegate;
		/// <summary>
		/// Builds one record from one split row. skey is not read here. Cells are read by fixed
		/// index, so the row order must match _ID.
		/// </summary>
		public static Tab_SkillEx SerializableTable(string[] valuesList, int skey)
		{
			// Checked first so that no index below can run past the end of a short row. Rows with
			// too many columns are rejected as well.
			if (valuesList.Length != (int)_ID.MAX_RECORD)
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
			Tab_SkillEx tabObj = new Tab_SkillEx();
			/*PreDefine BaseID Logic*/
			tabObj.m_BaseID = TableManager.ConvertToInt32(valuesList[2]); //Defined By Column:3
			/*Default Logic*/
			tabObj.m_BetterEnv = TableManager.ConvertToInt32(valuesList[13]); //Defined By Column:14
			/*Default Logic*/
			tabObj.m_ChildPassive = TableManager.ConvertToInt32(valuesList[16]); //Defined By Column:17
			/*Default Logic*/
			tabObj.m_Cooldown = TableManager.ConvertToInt32(valuesList[9]); //Defined By Column:10
			/*Default Logic*/
			tabObj.m_CooldownId = TableManager.ConvertToInt32(valuesList[10]); //Defined By Column:11
			/*Default Logic*/
			tabObj.m_Description = valuesList[4]; //Defined By Column:5
			/*Default Logic*/
			tabObj.m_EnvLimit = TableManager.ConvertToInt32(valuesList[12]); //Defined By Column:13
			/*Subclass Logic*/
			{
				// Hit values sit in the last ten columns, 22 to 31, in index order. For example,
				// hit 3 comes from column 25.
				int[] intArray = new int[10];
				intArray[0] = TableManager.ConvertToInt32(valuesList[22]);
				intArray[1] = TableManager.ConvertToInt32(valuesList[23]);
				intArray[2] = TableManager.ConvertToInt32(valuesList[24]);
				intArray[3] = TableManager.ConvertToInt32(valuesList[25]);
				intArray[4] = TableManager.ConvertToInt32(valuesList[26]);
				intArray[5] = TableManager.ConvertToInt32(valuesList[27]);
				intArray[6] = TableManager.ConvertToInt32(valuesList[28]);
				intArray[7] = TableManager.ConvertToInt32(valuesList[29]);
				intArray[8] = TableManager.ConvertToInt32(valuesList[30]);
				intArray[9] = TableManager.ConvertToInt32(valuesList[31]);
				tabObj.m_Hit = intArray;
			}
			/*Default Logic*/
			tabObj.m_Id = TableManager.ConvertToInt32(valuesList[0]); //Defined By Column:1
			/*PreDefine Level Logic*/
			tabObj.m_Level = TableManager.ConvertToInt32(valuesList[3]); //Defined By Column:4
			/*Default Logic*/
			tabObj.m_LogicID = TableManager.ConvertToInt32(valuesList[19]); //Defined By Column:20
			/*Subclass Logic*/
			{
				// The two logic params come from columns 20 and 21, just after LogicID in column
				// 19.
				int[] intArray = new int[2];
				intArray[0] = TableManager.ConvertToInt32(valuesList[20]);
				intArray[1] = TableManager.ConvertToInt32(valuesList[21]);
				tabObj.m_LogicParam = intArray;
			}
			/*Default Logic*/
			tabObj.m_OtherID = TableManager.ConvertToInt32(valuesList[14]); //Defined By Column:15
			/*Default Logic*/
			tabObj.m_SPCost = TableManager.ConvertToInt32(valuesList[11]); //Defined By Column:12
			/*Default Logic*/
			tabObj.m_ScriptID = TableManager.ConvertToInt32(valuesList[17]); //Defined By Column:18
			/*Default Logic*/
			tabObj.m_ScriptParamID = TableManager.ConvertToInt32(valuesList[18]); //Defined By Column:19
			/*Default Logic*/
			tabObj.m_SkillAI = TableManager.ConvertToInt32(valuesList[5]); //Defined By Column:6
			/*Default Logic*/
			tabObj.m_SkillAnim = valuesList[6]; //Defined By Column:7
			/*Default Logic*/
			tabObj.m_SkillCamTraceId = TableManager.ConvertToInt32(valuesList[8]); //Defined By Column:9
			/*Default Logic*/
			tabObj.m_SkillSimpleAnim = valuesList[7]; //Defined By Column:8
			/*Default Logic*/
			tabObj.m_Time = TableManager.ConvertToSingle(valuesList[15]); //Defined By Column:16
			return tabObj;
		}
	}
}
