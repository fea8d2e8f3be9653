/*
 * Parses rows of the family celebration table into read-only Tab_CelebrationFamily records.
 * LoadTable passes the file path and SerializableTable to TableManager.ReaderPList, which fills
 * the supplied dictionary with the parsed rows. SerializableTable enforces the row width from _ID,
 * then converts seven columns to int and keeps the red bag name as text.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
	[Serializable]
	public class Tab_CelebrationFamily
	{
		private const string TAB_FILE_DATA = "Table/CelebrationFamily.txt";

		private int m_AwardTimes;
		private int m_DropId;
		private int m_Duration;
		private int m_Id;
		private int m_NeedCount;
		private int m_PreViewDropId;
		private int m_RedBagDropId;
		private string m_RedBagName;

		#region
		//get file path
		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}
		    
		#endregion
		#region properties

		public int AwardTimes
		{
			get { return m_AwardTimes; }
		}

		public int DropId
		{
			get { return m_DropId; }
		}

		public int Duration
		{
			get { return m_Duration; }
		}

		public int Id
		{
			get { return m_Id; }
		}

		public int NeedCount
		{
			get { return m_NeedCount; }
		}

		public int PreViewDropId
		{
			get { return m_PreViewDropId; }
		}

		public int RedBagDropId
		{
			get { return m_RedBagDropId; }
		}

		public string RedBagName
		{
			get { return m_RedBagName; }
		}

		#endregion
		#region index

		/// <summary>
		/// Column 1 is skipped, so MAX_RECORD is 9, one past ID_AWARDTIMES = 8, and each row must
		/// carry exactly nine fields even though only eight are read.
		/// </summary>
		private enum _ID
		{
			INVLAID_INDEX    = -1 ,
			ID_ID                       = 0 ,
			ID_NEEDCOUNT        = 2 ,
			ID_PREVIEWDROPID  = 3 ,
			ID_DROPID              = 4 ,
			ID_REDBAGNAME      = 5 ,
			ID_REDBAGDROPID  = 6 ,
			ID_DURATION           = 7 ,
			ID_AWARDTIMES        = 8 ,
			MAX_RECORD
		}


		#endregion

		#region contructor
		/// <summary>
		/// Fields stay at zero or null here; only SerializableTable fills them.
		/// </summary>
		public Tab_CelebrationFamily()
		{
		}
		
		#endregion

		#region analytical function 

		/// <summary>
	   	/// load from tab file
		/// </summary>
		public static bool LoadTable(Dictionary<int, List<Tab_CelebrationFamily>> _tab)
		{
			// Returns true on success; a failed read raises an exception instead of returning
			// false.
			if(!TableManager.ReaderPList<Tab_CelebrationFamily>(GetInstanceFile(),SerializableTable,_tab))
			{
				throw TableException.ErrorReader("Load File{0} Fail!!!",GetInstanceFile());
			}
			return true;
		}

		/// <summary>
		/// serializable from list<string>
		/// </summary>
		public static Tab_CelebrationFamily SerializableTable(string[] valuesList,int skey)
		{
			// Checked before indexing, so a short row cannot reach an out-of-range column; a row
			// with 8 or 10 fields throws.
			if ( valuesList.Length != (int)_ID.MAX_RECORD ) {
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",
				                                                 GetInstanceFile(),_ID.MAX_RECORD,valuesList.Length); 
			}
			// RedBagName is the only column taken as raw text without conversion.
			return new Tab_CelebrationFamily()
			{
                                m_AwardTimes = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_AWARDTIMES] ),
                                m_DropId = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_DROPID] ),
                                m_Duration = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_DURATION] ),
                                m_Id = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_ID] ),
                                m_NeedCount = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_NEEDCOUNT] ),
                                m_PreViewDropId = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_PREVIEWDROPID] ),
                                m_RedBagDropId = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_REDBAGDROPID] ),
                                m_RedBagName =valuesList[(int)_ID.ID_REDBAGNAME]  ,
	            };
		}
		#endregion
	}

	
}
