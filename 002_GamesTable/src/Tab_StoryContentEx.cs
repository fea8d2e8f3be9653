/*
 * Loads the extended story content table into Tab_StoryContentEx records. Each record holds a
 * scenario name, a camera shake value and four speaker slots, each slot with a speaker id, a
 * highlight, an animation and an effect. After the slots come a speaker name, a text, a display
 * time, a skip flag, a sound id and a jump flag. LoadTable runs TableManager.ReaderPList with
 * SerializableTable as the row parser and throws on failure. SerializableTable checks the field
 * count, then spreads the interleaved slot columns into four parallel arrays, so index k-1 in each
 * array describes slot k.
 */
using System;
using System.Collections.Generic;


namespace Games.Table
{
	[System.Serializable]
	public class Tab_StoryContentEx 
	{	
	
		// ------------------------------------------
		// Tab的表
		// ------------------------------------------
		private const string TAB_FILE_DATA = "Table/StoryContentEx.txt";
		/// <summary>
		/// After ID_ID at 0 and the unread column 1, slot k occupies four columns starting at
		/// 4(k-1) + 4, in the order speaker, highlight, animation, effect. Slot 3, for instance,
		/// uses columns 12, 13, 14 and 15. The trailing fields run from 20 to 25, so MAX_RECORD is
		/// 26.
		/// </summary>
		private enum _ID
		{
			INVLAID_INDEX = -1,				
			ID_ID,  //0
			ID_SCENARIONAME = 2,
			ID_CAMSHAKE,
			ID_SPEAKER_1,
			ID_HIGHLIGHTED_1,
			ID_ANIME_1,
			ID_EFFECT_1,
			ID_SPEAKER_2,
			ID_HIGHLIGHTED_2,
			ID_ANIME_2,
			ID_EFFECT_2,
			ID_SPEAKER_3,
			ID_HIGHLIGHTED_3,
			ID_ANIME_3,
			ID_EFFECT_3,
			ID_SPEAKER_4,
			ID_HIGHLIGHTED_4,
			ID_ANIME_4,
			ID_EFFECT_4,
			ID_SPEAKERNAME,
			ID_CONTENT,
			ID_LIFETIME,
			ID_ISCANSKIP,
			ID_SOUNDID,
			ID_ISJUMPNODE,
			MAX_RECORD,	  //MAX
		};



		public Tab_StoryContentEx()
		{
		}
		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;    
		}
		//动画资源
		private int[] m_Anime = new int[4];
		//屏幕震动强度
		private int	  m_CamShake;
		//对话
		private string	  m_Content;
		//特效
		private int[] m_Effect = new int[4];
		//高亮
		private int[] m_Highlighted = new int[4];
		//ID
		private int	  m_Id;
		//是否可跳过 
		private int	  m_IsCanSkip;
		//是否跳转node
		private int	  m_IsJumpNode;
		//对话显示时间
		private float	  m_LifeTime;
		//系列事件显示内容
		private string	  m_ScenarioName;
		//声音
		private int	  m_SoundID;
		//角色
		private string	  m_SpeakerName;
		//出场角色
		private int[] m_Speaker = new int[4];

		/// <summary>
		/// Constant 4, the length shared by all four slot arrays.
		/// </summary>
		public int	  getAnimeCount()
		{
			return 4;
		}
		/// <summary>
		/// 动画资源
		/// </summary>
		public int	  GetAnimebyIndex(int idx)
		{
			// Index 0 to 3 returns the animation read from column 4·idx + 6; for example, idx 3
			// reads column 18. Any other index gives -1.
			if (idx >= 0 && idx < 4)
			{
				return m_Anime[idx];
			}
			return -1;
		}
		/// <summary>
		/// 屏幕震动强度
		/// </summary>
		public int	  CamShake
		{
			get{ return m_CamShake;}
		}
		/// <summary>
		/// 对话
		/// </summary>
		public string	  Content
		{
			get{ return m_Content;}
		}
		public int	  getEffectCount()
		{
			return 4;
		}
		/// <summary>
		/// 特效
		/// </summary>
		public int	  GetEffectbyIndex(int idx)
		{
			// The effect for slot idx + 1 comes from column 4·idx + 7; out of range gives -1.
			if (idx >= 0 && idx < 4)
			{
				return m_Effect[idx];
			}
			return -1;
		}
		public int	  getHighlightedCount()
		{
			return 4;
		}
		/// <summary>
		/// 高亮
		/// </summary>
		public int	  GetHighlightedbyIndex(int idx)
		{
			// The highlight for slot idx + 1 comes from column 4·idx + 5; out of range gives -1.
			if (idx >= 0 && idx < 4)
			{
				return m_Highlighted[idx];
			}
			return -1;
		}
		public int	  Id
		{
			get{ return m_Id;}
		}
		/// <summary>
		/// 是否可跳过
		/// </summary>
		public int	  IsCanSkip
		{
			get{ return m_IsCanSkip;}
		}
		/// <summary>
		/// 是否跳转node
		/// </summary>
		public int	  IsJumpNode
		{
			get{ return m_IsJumpNode;}
		}
		/// <summary>
		/// 对话显示时间
		/// </summary>
		public float	  LifeTime
		{
			get{ return m_LifeTime;}
		}
		/// <summary>
		/// 系列事件显示内容
		/// </summary>
		public string	  ScenarioName
		{
			get{ return m_ScenarioName;}
		}
		/// <summary>
		/// 声音
		/// </summary>
		public int	  SoundID
		{
			get{ return m_SoundID;}
		}
		/// <summary>
		/// 角色
		/// </summary>
		public string	  SpeakerName
		{
			get{ return m_SpeakerName;}
		}
		public int	  getSpeakerCount()
		{
			return 4;
		}
		/// <summary>
		/// 出场角色
		/// </summary>
		public int	  GetSpeakerbyIndex(int idx)
		{
			// The speaker id for slot idx + 1 comes from column 4·idx + 4; for example, idx 3
			// reads column 16. Out of range gives -1.
			if (idx >= 0 && idx < 4)
			{
				return m_Speaker[idx];
			}
			return -1;
		}

		/// <summary>
		/// Returns true on success; otherwise the load throws, so false never comes back.
		/// </summary>
		public static bool LoadTable(Dictionary<int, List<Tab_StoryContentEx>> _tab)
		{
            if (!TableManager.ReaderPList<Tab_StoryContentEx>(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
			return true;
		}

		public static Tab_StoryContentEx SerializableTable(string[] valuesList, int skey)
		{
			// Each row needs exactly 26 fields; any other count aborts loading with an exception.
			if (valuesList.Length != (int)_ID.MAX_RECORD)
			{
			    throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
			}

			// The record exists before parsing because the slot arrays are filled in place through
			// it.
			Tab_StoryContentEx  _class = new Tab_StoryContentEx();
			// Animation ids for slots 1 to 4 come from columns 6, 10, 14 and 18.
			_class.m_Anime[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ANIME_1]);
			_class.m_Anime[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ANIME_2]);
			_class.m_Anime[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ANIME_3]);
			_class.m_Anime[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ANIME_4]);
			//屏幕震动强度
			_class.m_CamShake	    = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CAMSHAKE]);
			//对话
			_class.m_Content	    = valuesList[(int)_ID.ID_CONTENT];
			// Effects for slots 1 to 4 come from columns 7, 11, 15 and 19.
			_class.m_Effect[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_EFFECT_1]);
			_class.m_Effect[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_EFFECT_2]);
			_class.m_Effect[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_EFFECT_3]);
			_class.m_Effect[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_EFFECT_4]);
			// Highlights for slots 1 to 4 come from columns 5, 9, 13 and 17.
			_class.m_Highlighted[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_HIGHLIGHTED_1]);
			_class.m_Highlighted[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_HIGHLIGHTED_2]);
			_class.m_Highlighted[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_HIGHLIGHTED_3]);
			_class.m_Highlighted[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_HIGHLIGHTED_4]);
			//ID
			_class.m_Id				= TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);  //0
			//是否可跳过 
			_class.m_IsCanSkip	    = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISCANSKIP]);
			//是否跳转node
			_class.m_IsJumpNode	    = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISJUMPNODE]);
			//对话显示时间
			_class.m_LifeTime	    = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_LIFETIME]);
			//系列事件显示内容
			_class.m_ScenarioName	    = valuesList[(int)_ID.ID_SCENARIONAME];
			//声音
			_class.m_SoundID	    = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SOUNDID]);
			//角色
			_class.m_SpeakerName	    = valuesList[(int)_ID.ID_SPEAKERNAME];
			// Speaker ids for slots 1 to 4 come from columns 4, 8, 12 and 16, which completes the
			// four parallel arrays.
			_class.m_Speaker[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SPEAKER_1]);
			_class.m_Speaker[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SPEAKER_2]);
			_class.m_Speaker[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SPEAKER_3]);
			_class.m_Speaker[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SPEAKER_4]);


			return _class;
		}
	}
}
