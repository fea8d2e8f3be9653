/*
 * Holds one card-set sound record with an Id, a sound Id and a sound priority, all integers.
 * LoadTable passes the table path, SerializableTable as parser and the caller's dictionary to
 * TableManager.ReaderPList, and throws if that returns false. SerializableTable builds an instance
 * from a four-column row.
 */
using System;
using System.IO;

namespace Games.Table
{
	[Serializable]
	public class Tab_CardSetSound
	{
		private const string TAB_FILE_DATA = "Table/CardSetSound.txt";

		public static string GetInstanceFile()
		{
			return "Table/CardSetSound.txt";
		}

		private int m_CardSetSoundID;

		private int m_CardSetSoundPriority;

		private int m_Id;

		public int CardSetSoundID
		{
			get
			{
				return this.m_CardSetSoundID;
			}
		}

		public int CardSetSoundPriority
		{
			get
			{
				return this.m_CardSetSoundPriority;
			}
		}

		public int Id
		{
			get
			{
				return this.m_Id;
			}
		}

		/// <summary>
		/// Returns true or throws, never false.
		/// </summary>
		public static bool LoadTable(System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<Tab_CardSetSound>> _tab)
		{
			if (!TableManager.ReaderPList<Tab_CardSetSound>(Tab_CardSetSound.GetInstanceFile(), new SerializableTable<Tab_CardSetSound>(Tab_CardSetSound.SerializableTable), _tab))
			{
				throw TableException.ErrorReader("Load File{0} Fail!!!", new object[]
				{
					Tab_CardSetSound.GetInstanceFile()
				});
			}
			return true;
		}

		private enum _ID
		{
			INVLAID_INDEX = -1,
			ID_ID,
			ID_CARDSETSOUNDID = 2,
			ID_CARDSETSOUNDPRIORITY,
			MAX_RECORD
		}

		public static Tab_CardSetSound SerializableTable(string[] valuesList, int skey)
		{
			// Exactly 4 columns: Id in 0, sound Id in 2 and priority in 3. Other widths throw with
			// the file path in the message.
			bool flag = valuesList.Length != 4;
			if (flag)
			{
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[]
				{
					Tab_CardSetSound.GetInstanceFile(),
					Tab_CardSetSound._ID.MAX_RECORD,
					valuesList.Length
				});
			}
			return new Tab_CardSetSound
			{
				m_CardSetSoundID = TableManager.ConvertToInt32(valuesList[2]),
				m_CardSetSoundPriority = TableManager.ConvertToInt32(valuesList[3]),
				m_Id = TableManager.ConvertToInt32(valuesList[0])
			};
		}
	}
}
