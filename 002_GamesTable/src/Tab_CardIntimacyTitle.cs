/*
 * Holds one intimacy-title record: an Id, a male and a female name and icon, and an unlock level,
 * all exposed through getters only, so values are fixed once built. LoadTable passes the table
 * path, SerializableTable as the parser delegate and the caller's dictionary to
 * TableManager.ReaderPList. SerializableTable turns one row's array of column strings into an
 * instance.
 */
using System;
using System.IO;

namespace Games.Table
{
	[Serializable]
	public class Tab_CardIntimacyTitle
	{
		private const string TAB_FILE_DATA = "Table/CardIntimacyTitle.txt";

		/// <summary>
		/// The path used for reading and in every error message comes from here.
		/// </summary>
		public static string GetInstanceFile()
		{
			return "Table/CardIntimacyTitle.txt";
		}

		private string m_FemaleIcon;

		private string m_FemaleName;

		private int m_Id;

		private string m_MaleIcon;

		private string m_MaleName;

		private int m_UnLockLevel;

		public string FemaleIcon
		{
			get
			{
				return this.m_FemaleIcon;
			}
		}

		public string FemaleName
		{
			get
			{
				return this.m_FemaleName;
			}
		}

		public int Id
		{
			get
			{
				return this.m_Id;
			}
		}

		public string MaleIcon
		{
			get
			{
				return this.m_MaleIcon;
			}
		}

		public string MaleName
		{
			get
			{
				return this.m_MaleName;
			}
		}

		public int UnLockLevel
		{
			get
			{
				return this.m_UnLockLevel;
			}
		}

		/// <summary>
		/// Returns true or throws; it never returns false, so callers need not test the result.
		/// </summary>
		public static bool LoadTable(System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<Tab_CardIntimacyTitle>> _tab)
		{
			if (!TableManager.ReaderPList<Tab_CardIntimacyTitle>(Tab_CardIntimacyTitle.GetInstanceFile(), new SerializableTable<Tab_CardIntimacyTitle>(Tab_CardIntimacyTitle.SerializableTable), _tab))
			{
				throw TableException.ErrorReader("Load File{0} Fail!!!", new object[]
				{
					Tab_CardIntimacyTitle.GetInstanceFile()
				});
			}
			return true;
		}

		/// <summary>
		/// SerializableTable indexes columns with literal numbers rather than these values, so a
		/// column change must be made both here and there.
		/// </summary>
		private enum _ID
		{
			INVLAID_INDEX = -1,
			ID_ID,
			ID_MALENAME = 2,
			ID_MALEICON = 3,
			ID_FEMALENAME = 4,
			ID_FEMALEICON = 5,
			ID_UNLOCKLEVEL = 6,
			MAX_RECORD
		}

		public static Tab_CardIntimacyTitle SerializableTable(string[] valuesList, int skey)
		{
			// Rows must have exactly 7 columns: Id in column 0, names and icons in 2 to 5, unlock
			// level in 6. A 6- or 8-column row throws before any field is set.
			if (valuesList.Length != 7)
			{
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[]
				{
					Tab_CardIntimacyTitle.GetInstanceFile(),
					Tab_CardIntimacyTitle._ID.MAX_RECORD,
					valuesList.Length
				});
			}

			return new Tab_CardIntimacyTitle
			{
				m_FemaleIcon = valuesList[5],
				m_FemaleName = valuesList[4],
				m_Id = TableManager.ConvertToInt32(valuesList[0]),
				m_MaleIcon = valuesList[3],
				m_MaleName = valuesList[2],
				m_UnLockLevel = TableManager.ConvertToInt32(valuesList[6])
			};
		}
	}
}
