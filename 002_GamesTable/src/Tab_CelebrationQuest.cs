/*
 * Parses rows of the celebration quest table into Tab_CelebrationQuest records. LoadTable hands
 * SerializableTable to TableManager.ReaderPList as the row parser, and the results fill the
 * caller's dictionary. Each row must match the _ID width. Its four NeedParam columns are stored in
 * a fixed four-slot array, which callers read through GetNeedParambyIndex.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
	[Serializable]
	public class Tab_CelebrationQuest
	{
		private const string TAB_FILE_DATA = "Table/CelebrationQuest.txt";

		private int m_CelebrationSelfId;
		private int m_ClassId;
		private int m_DropId;
		private int m_Id;
		/// <summary>
		/// Each instance allocates its own four-slot array, matching columns 3 to 6, and
		/// SerializableTable writes every slot.
		/// </summary>
		private int[] m_NeedParam = new int[4];

		#region
		//get file path
		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}
		    
		#endregion
		#region properties

		public int CelebrationSelfId
		{
			get { return m_CelebrationSelfId; }
		}

		public int ClassId
		{
			get { return m_ClassId; }
		}

		public int DropId
		{
			get { return m_DropId; }
		}

		public int Id
		{
			get { return m_Id; }
		}

	    /// <summary>
	    /// Fixed at 4, the size of m_NeedParam, so callers can loop over indexes 0 to 3.
	    /// </summary>
	    public int getNeedParamCount()
        {
            return 4;
        }

		public int GetNeedParambyIndex(int idx)
		{
	    	// An index outside 0..3 yields -1 rather than an exception; for example,
	    	// GetNeedParambyIndex(4) returns -1.
	    	if ( idx >=0 && idx < 4 )
            {
	            return m_NeedParam[idx] ;
	        }
	        return -1;
		}

		#endregion
		#region index

		/// <summary>
		/// MAX_RECORD is 9: column 1 is unread but still counted, and ID_CELEBRATIONSELFID = 8 is
		/// the last column.
		/// </summary>
		private enum _ID
		{
			INVLAID_INDEX    = -1 ,
			ID_ID                                 = 0 ,
			ID_CLASSID                        = 2 ,
			ID_NEEDPARAM1             = 3 ,
			ID_NEEDPARAM2             = 4 ,
			ID_NEEDPARAM3             = 5 ,
			ID_NEEDPARAM4             = 6 ,
			ID_DROPID                       = 7 ,
			ID_CELEBRATIONSELFID  = 8 ,
			MAX_RECORD
		}


		#endregion

		#region contructor
		public Tab_CelebrationQuest()
		{
		}
		
		#endregion

		#region analytical function 

		/// <summary>
	   	/// load from tab file
		/// </summary>
		public static bool LoadTable(Dictionary<int, List<Tab_CelebrationQuest>> _tab)
		{
			if(!TableManager.ReaderPList<Tab_CelebrationQuest>(GetInstanceFile(),SerializableTable,_tab))
			{
				throw TableException.ErrorReader("Load File{0} Fail!!!",GetInstanceFile());
			}
			return true;
		}

		/// <summary>
		/// serializable from list<string>
		/// </summary>
		public static Tab_CelebrationQuest SerializableTable(string[] valuesList,int skey)
		{
			// Throws on any row whose field count differs from 9, before indexing into it.
			if ( valuesList.Length != (int)_ID.MAX_RECORD ) {
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",
				                                                 GetInstanceFile(),_ID.MAX_RECORD,valuesList.Length); 
			}
			Tab_CelebrationQuest sa = new Tab_CelebrationQuest();
			sa.m_CelebrationSelfId = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_CELEBRATIONSELFID] );
			sa.m_ClassId = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_CLASSID] );
			sa.m_DropId = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_DROPID] );
			sa.m_Id = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_ID] );
			// Slot k reads column 3 + k, so slot 2 comes from column 5.
			sa.m_NeedParam[0] = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_NEEDPARAM1] );
			sa.m_NeedParam[1] = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_NEEDPARAM2] );
			sa.m_NeedParam[2] = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_NEEDPARAM3] );
			sa.m_NeedParam[3] = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_NEEDPARAM4] );
			return sa;
		}
		#endregion
	}

	
}
