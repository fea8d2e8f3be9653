/*
 * Holds one line of cutscene dialog from Table/CutsceneDialog.txt: a speaker, content text, a
 * start time and duration, and a voice sound id. LoadTable passes SerializableTable to
 * TableManager.ReaderPList as the row parser. SerializableTable checks for 7 columns and converts
 * them into fields exposed through get-only properties.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
	[Serializable]
	public class Tab_CutsceneDialog
	{
		private string m_Content;
		private float m_Duration;
		/// <summary>
		/// A 16-bit short, so it can only hold values from -32768 to 32767.
		/// </summary>
		private short m_Id;
		private string m_Speaker;
		private float m_StartTime;
		private int m_VoiceSound;
		private const string TAB_FILE_DATA = "Table/CutsceneDialog.txt";
		
		public string Content
		{
			get
			{
				return m_Content;
			}
		}
		
		public float Duration
		{
			get
			{
				return m_Duration;
			}
		}
		
		public short Id
		{
			get
			{
				return m_Id;
			}
		}
		
		public string Speaker
		{
			get
			{
				return m_Speaker;
			}
		}
		
		public float StartTime
		{
			get
			{
				return m_StartTime;
			}
		}
		
		public int VoiceSound
		{
			get
			{
				return m_VoiceSound;
			}
		}
		
		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}
		
		/// <summary>
		/// Only returns true. A false result from ReaderPList becomes a TableException naming the
		/// file.
		/// </summary>
		public static bool LoadTable(Dictionary<int, List<Tab_CutsceneDialog>> _tab)
		{
			if (!TableManager.ReaderPList<Tab_CutsceneDialog>(GetInstanceFile(), SerializableTable, _tab))
			{
				throw TableException.ErrorReader("Load File{0} Fail!!!", new object[]
				{
					GetInstanceFile()
				});
			}
			return true;
		}
		
		public static Tab_CutsceneDialog SerializableTable(string[] valuesList, int skey)
		{
			// Exactly 7 columns are required. Any other count throws before the row object is
			// created.
			if (valuesList.Length != 7)
			{
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[]
				{
					GetInstanceFile(),
					_ID.MAX_RECORD,
					valuesList.Length
				});
			}
			// Id is parsed with Convert.ToInt16 instead of TableManager. Numeric text outside
			// -32768..32767 throws OverflowException, and non-numeric text throws FormatException.
			// StartTime comes from column 2 and Duration from column 3, both as floats.
			return new Tab_CutsceneDialog
			{
				m_Content = valuesList[5],
				m_Duration = TableManager.ConvertToSingle(valuesList[3]),
				m_Id = Convert.ToInt16(valuesList[0]),
				m_Speaker = valuesList[4],
				m_StartTime = TableManager.ConvertToSingle(valuesList[2]),
				m_VoiceSound = TableManager.ConvertToInt32(valuesList[6])
			};
		}
		
		private enum _ID
		{
			ID_CONTENT = 5,
			ID_DURATION = 3,
			ID_ID = 0,
			ID_SPEAKER = 4,
			ID_STARTTIME = 2,
			ID_VOICESOUND = 6,
			INVLAID_INDEX = -1,
			MAX_RECORD = 7,
		}
	}
}
