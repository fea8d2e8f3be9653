/*
 * Maps each row of the story table onto a Tab_Story record. A record holds a scene, a camera
 * config, a sound, an environment and the player's position and rotation. It also holds fixed-size
 * groups: three branches, six NPCs with six head flags, and ten event ids. LoadTable gives
 * SerializableTable to TableManager.ReaderPList as the row parser and throws if the reader reports
 * failure. After parsing, the private fields can only be read, through properties and through
 * index getters that pair a hard-coded count with a bounds-checked lookup.
 */
using System;
using System.Collections.Generic;


namespace Games.Table
{
	[System.Serializable]
	public class Tab_Story 
	{	
	
		// ------------------------------------------
		// Tab的表
		// ------------------------------------------
		private const string TAB_FILE_DATA = "Table/Story.txt";
		/// <summary>
		/// Column layout: ID_ID is 0, column 1 is skipped, and the rest count on from 2. That puts
		/// ID_STROYNPC_1 at 17, ID_NPCGROUP at 29, ID_EVENTID_1 to ID_EVENTID_10 at 30 to 39 and
		/// ID_SYNCFLAG at 43, so MAX_RECORD is 44. Inserting or removing a member shifts every
		/// later column and changes the required field count.
		/// </summary>
		private enum _ID
		{
			INVLAID_INDEX = -1,				
			ID_ID,  //0
			ID_SCENEID = 2,
			ID_CAMERACFGID,
			ID_FINISHFLAGID,
			ID_LINDID,
			ID_SOUNDID,
			ID_BRANCH1,
			ID_BRANCH2,
			ID_BRANCH3,
			ID_STORYBRANCHCONTENTID,
			ID_ENVIROMENT,
			ID_ENVIROMENTSWITCHMODE,
			ID_STORYMODEL,
			ID_PLAYERPOSX,
			ID_PLAYERPOSZ,
			ID_PLAYERROT,
			/// <summary>
			/// NPC ids and their head flags alternate in the file: NPC k sits at 17 + 2(k-1) and
			/// its flag one column after it. For example, NPC 4 is at 23 and its flag is at 24.
			/// </summary>
			ID_STROYNPC_1, //17
			ID_STROYNPCHEADFLAG_1,
			ID_STROYNPC_2,
			ID_STROYNPCHEADFLAG_2,
			ID_STROYNPC_3,
			ID_STROYNPCHEADFLAG_3,
			ID_STROYNPC_4, //23
			ID_STROYNPCHEADFLAG_4,
			ID_STROYNPC_5,
			ID_STROYNPCHEADFLAG_5,
			ID_STROYNPC_6,
			ID_STROYNPCHEADFLAG_6,

			ID_NPCGROUP,
			ID_EVENTID_1,
			ID_EVENTID_2,
			ID_EVENTID_3,
			ID_EVENTID_4,
			ID_EVENTID_5,
			ID_EVENTID_6,
			ID_EVENTID_7,
			ID_EVENTID_8,
			ID_EVENTID_9,
			ID_EVENTID_10,
			ID_DEFAULTCANMOVE,
			ID_STORYFLAG_ENTER,
			ID_SKIPSTOP,
			ID_SYNCFLAG,
			MAX_RECORD,	  //MAX
		};



		public Tab_Story()
		{
		}
		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;    
		}
		//分支
		private int[] m_Branch = new int[3];
		//相机配置表ID
		private int	  m_CameraCfgID;
		//解锁默认可以移动
		private int	  m_DefaultCanMove;
		//所属环境
		private int	  m_Enviroment;
		//环境切入方式
		private int	  m_EnviromentSwitchMode;
		//关联事件ID
		private int[] m_EventID = new int[10];
		//剧情完成标志
		private int	  m_FinishFlagID;
		//ID
		private int	  m_Id;
		//Lind事件ID
		private int	  m_LindID;
		//NPC组ID
		private int	  m_NPCGroup;
		//主角剧情坐标_x
		private float	  m_PlayerPosX;
		//剧情坐标_z
		private float	  m_PlayerPosZ;
		//剧情旋转
		private float	  m_PlayerRot;
		//创景ID
		private int	  m_SceneID;
		//是否允许过度跳转
		private int	  m_SkipStop;
		//剧情声音ID
		private int	  m_SoundID;
		//剧情选项列表
		private int	  m_StoryBranchContentID;
		//剧情入口开关
		private int	  m_StoryFlagEnter;
		//剧情样式
		private int	  m_StoryModel;
		//剧情NPC列表
		private int[] m_StroyNPCHeadFlag = new int[6];
		//剧情NPC列表
		private int[] m_StroyNPC = new int[6];
		//是否同步
		private int	  m_SyncFlag;

		/// <summary>
		/// Returns the constant 3, the length of m_Branch, so callers can loop over
		/// GetBranchbyIndex from 0 up to this value.
		/// </summary>
		public int	  getBranchCount()
		{
			return 3;
		}
		/// <summary>
		/// Index 0 to 2 maps to the columns ID_BRANCH1 to ID_BRANCH3 (7 to 9). Any other index,
		/// negatives included, gives -1, which reads the same as a stored -1.
		/// </summary>
		public int	  GetBranchbyIndex(int idx)
		{
			if (idx >= 0 && idx < 3)
			{
				return m_Branch[idx];
			}
			return -1;
		}
		/// <summary>
		/// 相机配置表ID
		/// </summary>
		public int	  CameraCfgID
		{
			get{ return m_CameraCfgID;}
		}
		/// <summary>
		/// 解锁默认可以移动
		/// </summary>
		public int	  DefaultCanMove
		{
			get{ return m_DefaultCanMove;}
		}
		/// <summary>
		/// 所属环境
		/// </summary>
		public int	  Enviroment
		{
			get{ return m_Enviroment;}
		}
		/// <summary>
		/// 环境切入方式
		/// </summary>
		public int	  EnviromentSwitchMode
		{
			get{ return m_EnviromentSwitchMode;}
		}
		public int	  getEventIDCount()
		{
			return 10;
		}
		/// <summary>
		/// 关联事件ID
		/// </summary>
		public int	  GetEventIDbyIndex(int idx)
		{
			// Valid indexes 0 to 9 return the ids parsed from columns 30 to 39; anything else
			// returns -1.
			if (idx >= 0 && idx < 10)
			{
				return m_EventID[idx];
			}
			return -1;
		}
		/// <summary>
		/// 剧情完成标志
		/// </summary>
		public int	  FinishFlagID
		{
			get{ return m_FinishFlagID;}
		}
		public int	  Id
		{
			get{ return m_Id;}
		}
		/// <summary>
		/// Lind事件ID
		/// </summary>
		public int	  LindID
		{
			get{ return m_LindID;}
		}
		/// <summary>
		/// NPC组ID
		/// </summary>
		public int	  NPCGroup
		{
			get{ return m_NPCGroup;}
		}
		/// <summary>
		/// 主角剧情坐标_x
		/// </summary>
		public float	  PlayerPosX
		{
			get{ return m_PlayerPosX;}
		}
		/// <summary>
		/// 剧情坐标_z
		/// </summary>
		public float	  PlayerPosZ
		{
			get{ return m_PlayerPosZ;}
		}
		/// <summary>
		/// 剧情旋转
		/// </summary>
		public float	  PlayerRot
		{
			get{ return m_PlayerRot;}
		}
		/// <summary>
		/// 创景ID
		/// </summary>
		public int	  SceneID
		{
			get{ return m_SceneID;}
		}
		/// <summary>
		/// 是否允许过度跳转
		/// </summary>
		public int	  SkipStop
		{
			get{ return m_SkipStop;}
		}
		/// <summary>
		/// 剧情声音ID
		/// </summary>
		public int	  SoundID
		{
			get{ return m_SoundID;}
		}
		/// <summary>
		/// 剧情选项列表
		/// </summary>
		public int	  StoryBranchContentID
		{
			get{ return m_StoryBranchContentID;}
		}
		/// <summary>
		/// 剧情入口开关
		/// </summary>
		public int	  StoryFlagEnter
		{
			get{ return m_StoryFlagEnter;}
		}
		/// <summary>
		/// 剧情样式
		/// </summary>
		public int	  StoryModel
		{
			get{ return m_StoryModel;}
		}
		public int	  getStroyNPCHeadFlagCount()
		{
			return 6;
		}
		/// <summary>
		/// 剧情NPC列表
		/// </summary>
		public int	  GetStroyNPCHeadFlagbyIndex(int idx)
		{
			// Index 0 to 5 returns the flag parsed from column 18 + 2·idx; for example, idx 5
			// reads column 28. Out of range gives -1.
			if (idx >= 0 && idx < 6)
			{
				return m_StroyNPCHeadFlag[idx];
			}
			return -1;
		}
		public int	  getStroyNPCCount()
		{
			return 6;
		}
		/// <summary>
		/// 剧情NPC列表
		/// </summary>
		public int	  GetStroyNPCbyIndex(int idx)
		{
			// Index 0 to 5 returns the NPC id parsed from column 17 + 2·idx; for example, idx 0
			// reads column 17. Out of range gives -1.
			if (idx >= 0 && idx < 6)
			{
				return m_StroyNPC[idx];
			}
			return -1;
		}
		/// <summary>
		/// 是否同步
		/// </summary>
		public int	  SyncFlag
		{
			get{ return m_SyncFlag;}
		}

		/// <summary>
		/// Either returns true or throws, so callers never receive false.
		/// </summary>
		public static bool LoadTable(Dictionary<int, List<Tab_Story>> _tab)
		{
            if (!TableManager.ReaderPList<Tab_Story>(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
			return true;
		}

		public static Tab_Story SerializableTable(string[] valuesList, int skey)
		{
			// Each row needs exactly 44 fields; the exception message reports both MAX_RECORD and
			// the actual length.
			if (valuesList.Length != (int)_ID.MAX_RECORD)
			{
			    throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
			}

			// The record is created before parsing because its array fields are filled in place
			// through _class. The assignments follow field name order, not column order. That
			// causes no harm, because each line reads its own fixed enum index.
			Tab_Story  _class = new Tab_Story();

			// The three branches come from consecutive columns 7, 8 and 9 and keep that order in
			// the array.
			_class.m_Branch[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BRANCH1]);
			_class.m_Branch[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BRANCH2]);
			_class.m_Branch[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BRANCH3]);
			//相机配置表ID
			_class.m_CameraCfgID	    = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CAMERACFGID]);
			//解锁默认可以移动
			_class.m_DefaultCanMove	    = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DEFAULTCANMOVE]);
			//所属环境
			_class.m_Enviroment	    = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ENVIROMENT]);
			//环境切入方式
			_class.m_EnviromentSwitchMode	    = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ENVIROMENTSWITCHMODE]);
			// The ten event ids are read in slot order from columns 30 to 39.
			_class.m_EventID[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_EVENTID_1]);
			_class.m_EventID[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_EVENTID_2]);
			_class.m_EventID[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_EVENTID_3]);
			_class.m_EventID[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_EVENTID_4]);
			_class.m_EventID[4] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_EVENTID_5]);
			_class.m_EventID[5] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_EVENTID_6]);
			_class.m_EventID[6] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_EVENTID_7]);
			_class.m_EventID[7] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_EVENTID_8]);
			_class.m_EventID[8] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_EVENTID_9]);
			_class.m_EventID[9] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_EVENTID_10]);
			//剧情完成标志
			_class.m_FinishFlagID	    = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_FINISHFLAGID]);
			//ID
			_class.m_Id				= TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);  //0
			//Lind事件ID
			_class.m_LindID	    = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LINDID]);
			//NPC组ID
			_class.m_NPCGroup	    = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NPCGROUP]);
			//主角剧情坐标_x
			_class.m_PlayerPosX	    = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_PLAYERPOSX]);
			//剧情坐标_z
			_class.m_PlayerPosZ	    = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_PLAYERPOSZ]);
			//剧情旋转
			_class.m_PlayerRot	    = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_PLAYERROT]);
			//创景ID
			_class.m_SceneID	    = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SCENEID]);
			//是否允许过度跳转
			_class.m_SkipStop	    = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SKIPSTOP]);
			//剧情声音ID
			_class.m_SoundID	    = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SOUNDID]);
			//剧情选项列表
			_class.m_StoryBranchContentID	    = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_STORYBRANCHCONTENTID]);
			//剧情入口开关
			_class.m_StoryFlagEnter	    = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_STORYFLAG_ENTER]);
			//剧情样式
			_class.m_StoryModel	    = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_STORYMODEL]);
			// Head flags are read from the even columns 18 to 28, and the NPC ids below from the
			// odd columns 17 to 27. This splits the interleaved pairs into two parallel arrays
			// that share an index.
			_class.m_StroyNPCHeadFlag[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_STROYNPCHEADFLAG_1]);
			_class.m_StroyNPCHeadFlag[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_STROYNPCHEADFLAG_2]);
			_class.m_StroyNPCHeadFlag[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_STROYNPCHEADFLAG_3]);
			_class.m_StroyNPCHeadFlag[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_STROYNPCHEADFLAG_4]);
			_class.m_StroyNPCHeadFlag[4] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_STROYNPCHEADFLAG_5]);
			_class.m_StroyNPCHeadFlag[5] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_STROYNPCHEADFLAG_6]);
			_class.m_StroyNPC[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_STROYNPC_1]);
			_class.m_StroyNPC[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_STROYNPC_2]);
			_class.m_StroyNPC[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_STROYNPC_3]);
			_class.m_StroyNPC[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_STROYNPC_4]);
			_class.m_StroyNPC[4] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_STROYNPC_5]);
			_class.m_StroyNPC[5] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_STROYNPC_6]);
			//是否同步
			_class.m_SyncFlag	    = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SYNCFLAG]);


			return _class;
		}
	}
}
