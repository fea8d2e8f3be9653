/*
 * Holds one row of Table/Cutscene.txt. A row gives a name, a scene resource id and a script id, a
 * duration, a skip flag and a skip time point, and a main clip name. It also gives a dialog id,
 * switches that hide the name board, main player, other players and NPCs, two sound ids, and a
 * fade-out effect with its delay. LoadTable passes SerializableTable to TableManager.ReaderPList
 * as the row parser. SerializableTable checks for 19 columns and converts them, using
 * ConvertToSingle for Duration and FadeOutDelay and ConvertToInt32 for the other numeric columns.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
	[Serializable]
	public class Tab_Cutscene
	{
		/// <summary>
		/// Stored as an int rather than a bool, like the four Hide fields. These fields keep
		/// whatever integer the column holds.
		/// </summary>
		private int m_CanSkip;
		private int m_DialogId;
		/// <summary>
		/// Duration and FadeOutDelay are the only float columns, parsed from columns 4 and 18.
		/// </summary>
		private float m_Duration;
		private float m_FadeOutDelay;
		private int m_FadeOutEffect;
		private int m_HideMainPlayer;
		private int m_HideNameBoard;
		private int m_HideNpc;
		private int m_HideOtherPlayer;
		private int m_Id;
		private string m_MainCilpName;
		private string m_Name;
		private int m_RecordIndex;
		private int m_SceneResourceId;
		private int m_ScriptID;
		/// <summary>
		/// Kept as raw text, with no conversion applied.
		/// </summary>
		private string m_SkipTimePoint;
		private int m_SoundEffectId;
		private int m_SoundId;
		private const string TAB_FILE_DATA = "Table/Cutscene.txt";
		
		public int CanSkip
		{
			get
			{
				return m_CanSkip;
			}
		}
		
		public int DialogId
		{
			get
			{
				return m_DialogId;
			}
		}
		
		public float Duration
		{
			get
			{
				return m_Duration;
			}
		}
		
		public float FadeOutDelay
		{
			get
			{
				return m_FadeOutDelay;
			}
		}
		
		public int FadeOutEffect
		{
			get
			{
				return m_FadeOutEffect;
			}
		}
		
		public int HideMainPlayer
		{
			get
			{
				return m_HideMainPlayer;
			}
		}
		
		public int HideNameBoard
		{
			get
			{
				return m_HideNameBoard;
			}
		}
		
		public int HideNpc
		{
			get
			{
				return m_HideNpc;
			}
		}
		
		public int HideOtherPlayer
		{
			get
			{
				return m_HideOtherPlayer;
			}
		}
		
		public int Id
		{
			get
			{
				return m_Id;
			}
		}
		
		public string MainCilpName
		{
			get
			{
				return m_MainCilpName;
			}
		}
		
		public string Name
		{
			get
			{
				return m_Name;
			}
		}
		
		public int RecordIndex
		{
			get
			{
				return m_RecordIndex;
			}
		}
		
		public int SceneResourceId
		{
			get
			{
				return m_SceneResourceId;
			}
		}
		
		public int ScriptID
		{
			get
			{
				return m_ScriptID;
			}
		}
		
		public string SkipTimePoint
		{
			get
			{
				return m_SkipTimePoint;
			}
		}
		
		public int SoundEffectId
		{
			get
			{
				return m_SoundEffectId;
			}
		}
		
		public int SoundId
		{
			get
			{
				return m_SoundId;
			}
		}
		
		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}
		
		/// <summary>
		/// Only returns true. A failure in ReaderPList is raised as a TableException that names the
		/// file.
		/// </summary>
		public static bool LoadTable(Dictionary<int, List<Tab_Cutscene>> _tab)
		{
			if (!TableManager.ReaderPList<Tab_Cutscene>(GetInstanceFile(), SerializableTable, _tab))
			{
				throw TableException.ErrorReader("Load File{0} Fail!!!", new object[]
				{
					GetInstanceFile()
				});
			}
			return true;
		}
		
		public static Tab_Cutscene SerializableTable(string[] valuesList, int skey)
		{
			// Exactly 19 columns are required, equal to _ID.MAX_RECORD. Any other count throws
			// before the row object is created.
			if (valuesList.Length != 19)
			{
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[]
				{
					GetInstanceFile(),
					_ID.MAX_RECORD,
					valuesList.Length
				});
			}
			// Column map: 0 Id, 2 Name, 3 SceneResourceId, 4 Duration, 5 ScriptID, 6 RecordIndex,
			// 7 CanSkip, 8 MainCilpName, 9 SkipTimePoint, 10 DialogId, 11 HideNameBoard, 12
			// HideMainPlayer, 13 HideOtherPlayer, 14 HideNpc, 15 SoundId, 16 SoundEffectId, 17
			// FadeOutEffect, 18 FadeOutDelay.
			return new Tab_Cutscene
			{
				m_CanSkip = TableManager.ConvertToInt32(valuesList[7]),
				m_DialogId = TableManager.ConvertToInt32(valuesList[10]),
				m_Duration = TableManager.ConvertToSingle(valuesList[4]),
				m_FadeOutDelay = TableManager.ConvertToSingle(valuesList[18]),
				m_FadeOutEffect = TableManager.ConvertToInt32(valuesList[17]),
				m_HideMainPlayer = TableManager.ConvertToInt32(valuesList[12]),
				m_HideNameBoard = TableManager.ConvertToInt32(valuesList[11]),
				m_HideNpc = TableManager.ConvertToInt32(valuesList[14]),
				m_HideOtherPlayer = TableManager.ConvertToInt32(valuesList[13]),
				m_Id = TableManager.ConvertToInt32(valuesList[0]),
				m_MainCilpName = valuesList[8],
				m_Name = valuesList[2],
				m_RecordIndex = TableManager.ConvertToInt32(valuesList[6]),
				m_SceneResourceId = TableManager.ConvertToInt32(valuesList[3]),
				m_ScriptID = TableManager.ConvertToInt32(valuesList[5]),
				m_SkipTimePoint = valuesList[9],
				m_SoundEffectId = TableManager.ConvertToInt32(valuesList[16]),
				m_SoundId = TableManager.ConvertToInt32(valuesList[15])
			};
		}
		
		/// <summary>
		/// Column index per field. The literals in SerializableTable must match these whenever the
		/// file layout changes.
		/// </summary>
		private enum _ID
		{
			ID_CANSKIP = 7,
			ID_DIALOGID = 10,
			ID_DURATION = 4,
			ID_FADEOUTDELAY = 18,
			ID_FADEOUTEFFECT = 17,
			ID_HIDEMAINPLAYER = 12,
			ID_HIDENAMEBOARD = 11,
			ID_HIDENPC = 14,
			ID_HIDEOTHERPLAYER = 13,
			ID_ID = 0,
			ID_MAINCILPNAME = 8,
			ID_NAME = 2,
			ID_RECORDINDEX = 6,
			ID_SCENERESOURCEID = 3,
			ID_SCRIPTID = 5,
			ID_SKIPTIMEPOINT = 9,
			ID_SOUNDEFFECTID = 16,
			ID_SOUNDID = 15,
			INVLAID_INDEX = -1,
			MAX_RECORD = 19,
		}
	}
}
