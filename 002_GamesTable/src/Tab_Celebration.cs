/*
 * Turns each row of the celebration table file into a read-only Tab_Celebration record. LoadTable
 * hands the file path and SerializableTable to TableManager.ReaderPList, which calls
 * SerializableTable with one row's split fields, and the results fill a caller-supplied dictionary
 * that maps an int to a list of records. SerializableTable first checks that the row has exactly
 * as many fields as the _ID layout expects. It then copies each column into a private field,
 * converting numeric columns with TableManager.ConvertToInt32 and keeping text columns as given.
 * Every property only reads its field, so a record is not changed after parsing.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
	[Serializable]
	public class Tab_Celebration
	{
		/// <summary>
		/// Relative path of the source table, returned by GetInstanceFile and used both for loading
		/// and in error messages.
		/// </summary>
		private const string TAB_FILE_DATA = "Table/Celebration.txt";

		private int m_BeginDate;
		private int m_BeginTime;
		private int m_EndDate;
		private int m_EndTime;
		private int m_HelpId;
		private int m_Id;
		private int m_Item2GainRate;
		private int m_LevelMin;
		private string m_MailContent;
		private string m_MailTitle;
		private string m_Name;
		private string m_NameSub;
		private string m_NameSubTexture;
		private string m_NameTexture;
		private int m_NeedItemId;
		private int m_SelfTargetCount;
		private int m_TargetCount;

		#region
		//get file path
		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}
		    
		#endregion
		#region properties

		public int BeginDate
		{
			get { return m_BeginDate; }
		}

		public int BeginTime
		{
			get { return m_BeginTime; }
		}

		public int EndDate
		{
			get { return m_EndDate; }
		}

		public int EndTime
		{
			get { return m_EndTime; }
		}

		public int HelpId
		{
			get { return m_HelpId; }
		}

		public int Id
		{
			get { return m_Id; }
		}

		public int Item2GainRate
		{
			get { return m_Item2GainRate; }
		}

		public int LevelMin
		{
			get { return m_LevelMin; }
		}

		public string MailContent
		{
			get { return m_MailContent; }
		}

		public string MailTitle
		{
			get { return m_MailTitle; }
		}

		public string Name
		{
			get { return m_Name; }
		}

		public string NameSub
		{
			get { return m_NameSub; }
		}

		public string NameSubTexture
		{
			get { return m_NameSubTexture; }
		}

		public string NameTexture
		{
			get { return m_NameTexture; }
		}

		public int NeedItemId
		{
			get { return m_NeedItemId; }
		}

		public int SelfTargetCount
		{
			get { return m_SelfTargetCount; }
		}

		public int TargetCount
		{
			get { return m_TargetCount; }
		}

		#endregion
		#region index

		/// <summary>
		/// Maps each field to its column in a row. Column 1 has no entry and is never read, yet it
		/// still counts toward the row width. MAX_RECORD follows ID_ITEM2GAINRATE = 17, so it
		/// equals 18, the exact field count every row must have.
		/// </summary>
		private enum _ID
		{
			INVLAID_INDEX    = -1 ,
			ID_ID                        = 0 ,
			ID_NAME                   = 2 ,
			ID_NAMESUB              = 3 ,
			ID_NAMETEXTURE         = 4 ,
			ID_NAMESUBTEXTURE     = 5 ,
			ID_LEVELMIN               = 6 ,
			ID_BEGINDATE             = 7 ,
			ID_BEGINTIME              = 8 ,
			ID_ENDDATE               = 9 ,
			ID_ENDTIME               = 10 ,
			ID_HELPID                  = 11 ,
			ID_TARGETCOUNT       = 12 ,
			ID_SELFTARGETCOUNT = 13 ,
			ID_NEEDITEMID          = 14 ,
			ID_MAILTITLE             = 15 ,
			ID_MAILCONTENT        = 16 ,
			ID_ITEM2GAINRATE        = 17 ,
			MAX_RECORD
		}


		#endregion

		#region contructor
		/// <summary>
		/// Leaves every field at its default of zero or null; populated records come only from
		/// SerializableTable.
		/// </summary>
		public Tab_Celebration()
		{
		}
		
		#endregion

		#region analytical function 

		/// <summary>
	   	/// load from tab file
		/// </summary>
		public static bool LoadTable(Dictionary<int, List<Tab_Celebration>> _tab)
		{
			// SerializableTable is passed as the per-row parser. A false result from the reader
			// becomes an exception, so this method either returns true or throws, and never
			// returns false.
			if(!TableManager.ReaderPList<Tab_Celebration>(GetInstanceFile(),SerializableTable,_tab))
			{
				throw TableException.ErrorReader("Load File{0} Fail!!!",GetInstanceFile());
			}
			return true;
		}

		/// <summary>
		/// serializable from list<string>
		/// </summary>
		public static Tab_Celebration SerializableTable(string[] valuesList,int skey)
		{
			// A row of the wrong width is rejected before any column is read, which also keeps
			// every index below in range; for example, a 17-field row throws, and the message
			// includes the file path, the expected size and 17.
			if ( valuesList.Length != (int)_ID.MAX_RECORD ) {
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",
				                                                 GetInstanceFile(),_ID.MAX_RECORD,valuesList.Length); 
			}
			// The initializer can set private fields because it runs inside the class. Fields are
			// assigned alphabetically rather than in column order, and each one looks up its own
			// column through _ID, so moving a column in the file only needs the enum changed.
			return new Tab_Celebration()
			{
                                m_BeginDate = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_BEGINDATE] ),
                                m_BeginTime = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_BEGINTIME] ),
                                m_EndDate = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_ENDDATE] ),
                                m_EndTime = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_ENDTIME] ),
                                m_HelpId = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_HELPID] ),
                                m_Id = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_ID] ),
                                m_Item2GainRate = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_ITEM2GAINRATE] ),
                                m_LevelMin = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_LEVELMIN] ),
                                m_MailContent =valuesList[(int)_ID.ID_MAILCONTENT]  ,
                                m_MailTitle =valuesList[(int)_ID.ID_MAILTITLE]  ,
                                m_Name =valuesList[(int)_ID.ID_NAME]  ,
                                m_NameSub =valuesList[(int)_ID.ID_NAMESUB]  ,
                                m_NameSubTexture =valuesList[(int)_ID.ID_NAMESUBTEXTURE]  ,
                                m_NameTexture =valuesList[(int)_ID.ID_NAMETEXTURE]  ,
                                m_NeedItemId = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_NEEDITEMID] ),
                                m_SelfTargetCount = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_SELFTARGETCOUNT] ),
                                m_TargetCount = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_TARGETCOUNT] ),
	            };
		}
		#endregion
	}

	
}
