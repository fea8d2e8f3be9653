/*
 * Turns rows of the story branch table into Tab_StoryBranchContent records. Each record holds a
 * dialog text, left and right speaker ids and names, a sound id and three branch button texts.
 * LoadTable hands SerializableTable to TableManager.ReaderPList as the row parser and throws if
 * the read fails. SerializableTable enforces the field count, parses only the id columns as
 * integers and keeps the text columns as raw strings.
 */
using System;
using System.Collections.Generic;


namespace Games.Table
{
	[System.Serializable]
	public class Tab_StoryBranchContent 
	{	
	
		// ------------------------------------------
		// Tab的表
		// ------------------------------------------
		private const string TAB_FILE_DATA = "Table/StoryBranchContent.txt";
		/// <summary>
		/// ID_ID is 0, column 1 is not read, and counting resumes at 2. That puts the three button
		/// texts at 8 to 10 and MAX_RECORD at 11.
		/// </summary>
		private enum _ID
		{
			INVLAID_INDEX = -1,				
			ID_ID,  //0
			ID_DIALOG = 2,
			ID_LEFTSPEAKERID,
			ID_RIGHTSPEAKERID,
			ID_SOUNDID,
			ID_SPEAKERNAMEL,
			ID_SPEAKERNAMER,
			ID_BRANCHBUTTONDESC1, //8
			ID_BRANCHBUTTONDESC2,
			ID_BRANCHBUTTONDESC3,
			MAX_RECORD,	  //MAX
		};



		public Tab_StoryBranchContent()
		{
		}
		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;    
		}
		//分支节点按钮描述
		private string[] m_BranchButtonDesc = new string[3];
		//剧情对话
		private string	  m_Dialog;
		//ID
		private int	  m_Id;
		//左侧角色ID
		private int	  m_LeftSpeakerID;
		//右侧角色ID
		private int	  m_RightSpeakerID;
		//声音ID
		private int	  m_SoundID;
		//左侧角色名字
		private string	  m_SpeakerNameL;
		//右侧角色名字
		private string	  m_SpeakerNameR;

		/// <summary>
		/// Constant 3, matching the length of m_BranchButtonDesc.
		/// </summary>
		public int	  getBranchButtonDescCount()
		{
			return 3;
		}
		/// <summary>
		/// 分支节点按钮描述
		/// </summary>
		public string	  GetBranchButtonDescbyIndex(int idx)
		{
			// Index 0 to 2 returns the text from column 8 + idx. Unlike the int groups in the
			// neighbouring tables, an out-of-range index gives string.Empty rather than -1.
			if (idx >= 0 && idx < 3)
			{
				return m_BranchButtonDesc[idx];
			}
			return string.Empty;
		}
		/// <summary>
		/// 剧情对话
		/// </summary>
		public string	  Dialog
		{
			get{ return m_Dialog;}
		}
		public int	  Id
		{
			get{ return m_Id;}
		}
		/// <summary>
		/// 左侧角色ID
		/// </summary>
		public int	  LeftSpeakerID
		{
			get{ return m_LeftSpeakerID;}
		}
		/// <summary>
		/// 右侧角色ID
		/// </summary>
		public int	  RightSpeakerID
		{
			get{ return m_RightSpeakerID;}
		}
		/// <summary>
		/// 声音ID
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
		/// Returns true on success; a failed read throws, so false is never returned.
		/// </summary>
		public static bool LoadTable(Dictionary<int, List<Tab_StoryBranchContent>> _tab)
		{
            if (!TableManager.ReaderPList<Tab_StoryBranchContent>(GetInstanceFile(), SerializableTable, _tab))
            {
                throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
            }
			return true;
		}

		public static Tab_StoryBranchContent SerializableTable(string[] valuesList, int skey)
		{
			// Rows must have exactly 11 fields, or the whole load throws.
			if (valuesList.Length != (int)_ID.MAX_RECORD)
			{
			    throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
			}

			Tab_StoryBranchContent  _class = new Tab_StoryBranchContent();

			// The button texts are stored without conversion, taken from columns 8, 9 and 10 in
			// that order.
			_class.m_BranchButtonDesc[0] = valuesList[(int)_ID.ID_BRANCHBUTTONDESC1];
			_class.m_BranchButtonDesc[1] = valuesList[(int)_ID.ID_BRANCHBUTTONDESC2];
			_class.m_BranchButtonDesc[2] = valuesList[(int)_ID.ID_BRANCHBUTTONDESC3];
			//剧情对话
			_class.m_Dialog			    = valuesList[(int)_ID.ID_DIALOG];
			//ID
			_class.m_Id				= TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);  //0
			//左侧角色ID
			_class.m_LeftSpeakerID	    = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LEFTSPEAKERID]);
			//右侧角色ID
			_class.m_RightSpeakerID	    = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_RIGHTSPEAKERID]);
			//声音ID
			_class.m_SoundID	    = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SOUNDID]);
			//左侧角色名字
			_class.m_SpeakerNameL	    = valuesList[(int)_ID.ID_SPEAKERNAMEL];
			//右侧角色名字
			_class.m_SpeakerNameR	    = valuesList[(int)_ID.ID_SPEAKERNAMER];


			return _class;
		}
	}
}
