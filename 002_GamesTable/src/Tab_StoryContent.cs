/*
 * Loads the story content table into Tab_StoryContent records, one per row. Each side of the
 * dialog, left and right, gets a speaker id, a custom look, a portrait, a portrait animation, a
 * head animation and a name. Each record also holds a text, a display time, a skip flag, a sound
 * id and an extra info id. LoadTable passes SerializableTable to TableManager.ReaderPList and
 * throws when the reader fails. SerializableTable rejects rows with the wrong field count, then
 * fills the fields, which outside code can read only through properties without setters.
 */
using System;
using System.Collections.Generic;


namespace Games.Table
{
	[System.Serializable]
	public class Tab_StoryContent 
	{	
	
		// ------------------------------------------
		// Tab的表
		// ------------------------------------------
		private const string TAB_FILE_DATA = "Table/StoryContent.txt";
		/// <summary>
		/// ID_ID is 0 and column 1 is skipped. The left side fills columns 2 to 6 and the right
		/// side fills the same five slots at 7 to 11. The names sit at 12 and 13, then content at
		/// 14, life time at 15, skip flag at 16, sound at 17 and extra id at 18, so MAX_RECORD is
		/// 19.
		/// </summary>
		private enum _ID
		{
			INVLAID_INDEX = -1,				
			ID_ID,  //0
			ID_LEFTSPEAKERID = 2,
			ID_LEFTCUSTOMFAKE,
			ID_LEFTHEAD,
			ID_LEFTANIM,
			ID_LEFTHEADANIM,
			ID_RIGHTSPEAKERID,
			ID_RIGHTCUSTOMFAKE,
			ID_RIGHTHEAD,
			ID_RIGHTANIM,
			ID_RIGHTHEADANIM,
			ID_SPEAKERNAMEL,
			ID_SPEAKERNAMER,
			ID_CONTENT,
			ID_LIFETIME,
			ID_ISCANSKIP,
			ID_SOUNDID,
			ID_EXINFOID,
			MAX_RECORD,	  //MAX
		};



		/// <summary>
		/// Fields stay at their default values until SerializableTable assigns them, since none of
		/// them has a setter.
		/// </summary>
		public Tab_StoryContent()
		{
		}
		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;    
		}
		//对白内容
		private string	  m_Content;
		//扩展对白ID
		private int	  m_ExInfoID;
		//ID
		private int	  m_Id;
		//是否可跳过
		private int	  m_IsCanSkip;
		//左侧立绘动画
		private int	  m_LeftAnim;
		//左侧自定义形象
		private int	  m_LeftCustomFake;
		//左侧立绘
		private int	  m_LeftHead;
		//左侧头像动画
		private int	  m_LeftHeadAnim;
		//左侧角色
		private int	  m_LeftSpeakerID;
		//对话时长
		private float	  m_LifeTime;
		//右侧立绘动画
		private int	  m_RightAnim;
		//右侧自定义形象
		private int	  m_RightCustomFake;
		//右侧立绘
		private int	  m_RightHead;
		//右侧头像动画
		private int	  m_RightHeadAnim;
		//右侧角色
		private int	  m_RightSpeakerID;
		//对白音效ID
		private int	  m_SoundID;
		//左侧角色名字
		private string	  m_SpeakerNameL;
		//右侧角色名字
		private string	  m_SpeakerNameR;

		/// <summary>
		/// 对白内容
		/// </summary>
		public string	  Content
		{
			get{ return m_Content;}
		}
		/// <summary>
		/// 扩展对白ID
		/// </summary>
		public int	  ExInfoID
		{
			// Parsed as an integer from the last column, 18.
			get{ return m_ExInfoID;}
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
			// Kept as the integer from the table, not as a bool, so callers compare the number
			// themselves.
			get{ return m_IsCanSkip;}
		}
		/// <summary>
		/// 左侧立绘动画
		/// </summary>
		public int	  LeftAnim
		{
			get{ return m_LeftAnim;}
		}
		/// <summary>
		/// 左侧自定义形象
		/// </summary>
		public int	  LeftCustomFake
		{
			get{ return m_LeftCustomFake;}
		}
		/// <summary>
		/// 左侧立绘
		/// </summary>
		public int	  LeftHead
		{
			get{ return m_LeftHead;}
		}
		/// <summary>
		/// 左侧头像动画
		/// </summary>
		public int	  LeftHeadAnim
		{
			get{ return m_LeftHeadAnim;}
		}
		/// <summary>
		/// 左侧角色
		/// </summary>
		public int	  LeftSpeakerID
		{
			get{ return m_LeftSpeakerID;}
		}
		/// <summary>
		/// 对话时长
		/// </summary>
		public float	  LifeTime
		{
			// Parsed with ConvertToSingle, so unlike the other numeric columns in this record it
			// can keep a fractional part.
			get{ return m_LifeTime;}
		}
		/// <summary>
		/// 右侧立绘动画
		/// </summary>
		public int	  RightAnim
		{
			get{ return m_RightAnim;}
		}
		/// <summary>
		/// 右侧自定义形象
		/// </summary>
		public int	  RightCustomFake
		{
			get{ return m_RightCustomFake;}
		}
		/// <summary>
		/// 右侧立绘
		/// </summary>
		public int	  RightHead
		{
			get{ return m_RightHead;}
		}
		/// <summary>
		/// 右侧头像动画
		/// </summary>
		public int	  RightHeadAnim
		{
			get{ return m_RightHeadAnim;}
		}
		/// <summary>
		/// 右侧角色
		/// </summary>
		public int	  RightSpeakerID
		{
			get{ return m_RightSpeakerID;}
		}
		/// <summary>
		/// 对白音效ID
		/// </summary>
		public int	  SoundID
		{
			get{ return m_SoundID;}
		}
		/// <summary>
		/// 左侧角色名字
		/// </summary>
		public string	  SpeakerNameL
		{
			get{ return m_SpeakerNameL;}
		}
		/// <summary>
		/// 右侧角色名字
		/// </summary>
		public string	  SpeakerNameR
		{
			get{ return m_SpeakerNameR;}
		}

		/// <summary>
		/// Returns true only after a successful read; any failure is thrown using the error built
		/// by TableException.ErrorReader.
		/// </summary>
		public static bool LoadTable(Dictionary<int, List<Tab_StoryContent>> _tab)
		{
            if (!TableManager.ReaderPList<Tab_StoryContent>(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
			return true;
		}

		public static Tab_StoryContent SerializableTable(string[] valuesList, int skey)
		{
			// Exactly 19 fields are required. For example, a row with 18 fields throws with a
			// message naming the file, 19 and 18.
			if (valuesList.Length != (int)_ID.MAX_RECORD)
			{
			    throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
			}

			// The fields below are assigned in name order, not column order. Each line reads its
			// own fixed index, so reordering lines changes nothing, but pairing a field with the
			// wrong enum member reads the wrong column.
			Tab_StoryContent  _class = new Tab_StoryContent();
			//对白内容
			_class.m_Content	    = valuesList[(int)_ID.ID_CONTENT];
			//扩展对白ID
			_class.m_ExInfoID	    = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_EXINFOID]);
			//ID
			_class.m_Id				= TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);  //0
			//是否可跳过
			_class.m_IsCanSkip	    = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ISCANSKIP]);
			//左侧立绘动画
			_class.m_LeftAnim	    = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LEFTANIM]);
			//左侧自定义形象
			_class.m_LeftCustomFake	    = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LEFTCUSTOMFAKE]);
			//左侧立绘
			_class.m_LeftHead	    = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LEFTHEAD]);
			//左侧头像动画
			_class.m_LeftHeadAnim	    = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LEFTHEADANIM]);
			//左侧角色
			_class.m_LeftSpeakerID	    = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LEFTSPEAKERID]);
			//对话时长
			_class.m_LifeTime	    = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_LIFETIME]);
			//右侧立绘动画
			_class.m_RightAnim	    = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_RIGHTANIM]);
			//右侧自定义形象
			_class.m_RightCustomFake	    = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_RIGHTCUSTOMFAKE]);
			//右侧立绘
			_class.m_RightHead	    = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_RIGHTHEAD]);
			//右侧头像动画
			_class.m_RightHeadAnim	    = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_RIGHTHEADANIM]);
			//右侧角色
			_class.m_RightSpeakerID	    = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_RIGHTSPEAKERID]);
			//对白音效ID
			_class.m_SoundID	    = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SOUNDID]);
			//左侧角色名字
			_class.m_SpeakerNameL	    = valuesList[(int)_ID.ID_SPEAKERNAMEL];
			//右侧角色名字
			_class.m_SpeakerNameR	    = valuesList[(int)_ID.ID_SPEAKERNAMER];


			return _class;
		}
	}
}
