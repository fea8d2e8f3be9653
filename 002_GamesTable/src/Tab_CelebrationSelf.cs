/*
 * Parses rows of the self celebration table into Tab_CelebrationSelf records.
 * TableManager.ReaderPList reads the file named by GetInstanceFile and calls SerializableTable for
 * each row, filling the caller's dictionary. Each record holds two requirement slots, and each
 * slot is made of an item id, an item count, a quest id and a tip text. The file stores these slot
 * by slot, while the class keeps them as four parallel two-element arrays. The index accessors
 * return -1, or an empty string for tips, for any index outside 0..1 instead of throwing.
 */
using System;
using System.Collections.Generic;

namespace Games.Table
{
	[Serializable]
	public class Tab_CelebrationSelf
	{
		private const string TAB_FILE_DATA = "Table/CelebrationSelf.txt";

		private int m_BeginDate;
		private int m_DropId;
		private string m_Icon;
		private string m_IconDisable;
		private int m_Id;
		private string m_Name;
		private string m_NameIcon;
		/// <summary>
		/// The four arrays are parallel: index k of each comes from the same requirement slot in
		/// the file.
		/// </summary>
		private int[] m_NeedItemCount = new int[2];
		private string[] m_NeedItemTips = new string[2];
		private int[] m_NeedItem = new int[2];
		private int[] m_NeedQuest = new int[2];
		private int m_PreViewDropId;
		private string m_ShareDescL;
		private string m_ShareDescR;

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

		public int DropId
		{
			get { return m_DropId; }
		}

		public string Icon
		{
			get { return m_Icon; }
		}

		public string IconDisable
		{
			get { return m_IconDisable; }
		}

		public int Id
		{
			get { return m_Id; }
		}

		public string Name
		{
			get { return m_Name; }
		}

		public string NameIcon
		{
			get { return m_NameIcon; }
		}

	    /// <summary>
	    /// Returns the number of m_NeedItemCount slots, which is 2.
	    /// </summary>
	    public int getNeedItemCountCount()
        {
            return 2;
        }

		public int GetNeedItemCountbyIndex(int idx)
		{
	    	if ( idx >=0 && idx < 2 )
            {
	            return m_NeedItemCount[idx] ;
	        }
	        return -1;
		}

	    public int getNeedItemTipsCount()
        {
            return 2;
        }

		/// <summary>
		/// The text accessor uses string.Empty as its out-of-range result, so
		/// GetNeedItemTipsbyIndex(2) yields an empty string rather than -1.
		/// </summary>
		public string GetNeedItemTipsbyIndex(int idx)
		{
	    	if ( idx >=0 && idx < 2 )
            {
	            return m_NeedItemTips[idx] ;
	        }
	        return string.Empty;
		}

	    /// <summary>
	    /// Returns the number of m_NeedItem slots, which is 2.
	    /// </summary>
	    public int getNeedItemCount()
        {
            return 2;
        }

		public int GetNeedItembyIndex(int idx)
		{
	    	if ( idx >=0 && idx < 2 )
            {
	            return m_NeedItem[idx] ;
	        }
	        return -1;
		}

	    public int getNeedQuestCount()
        {
            return 2;
        }

		/// <summary>
		/// As with the other int accessors, index -1 or 2 returns -1.
		/// </summary>
		public int GetNeedQuestbyIndex(int idx)
		{
	    	if ( idx >=0 && idx < 2 )
            {
	            return m_NeedQuest[idx] ;
	        }
	        return -1;
		}

		public int PreViewDropId
		{
			get { return m_PreViewDropId; }
		}

		public string ShareDescL
		{
			get { return m_ShareDescL; }
		}

		public string ShareDescR
		{
			get { return m_ShareDescR; }
		}

		#endregion
		#region index

		/// <summary>
		/// Columns 9 to 16 hold the two requirement slots, four columns each, in item, count,
		/// quest, tips order, so slot k starts at column 9 + 4k. Column 1 is never read but still
		/// counted, which makes MAX_RECORD 19.
		/// </summary>
		private enum _ID
		{
			INVLAID_INDEX    = -1 ,
			ID_ID                             = 0 ,
			ID_NAME                        = 2 ,
			ID_NAMEICON               = 3 ,
			ID_ICON                         = 4 ,
			ID_ICONDISABLE             = 5 ,
			ID_SHAREDESCL             = 6 ,
			ID_SHAREDESCR             = 7 ,
			ID_BEGINDATE                 = 8 ,
			ID_NEEDITEM_0            = 9 ,
			ID_NEEDITEMCOUNT_0   = 10 ,
			ID_NEEDQUEST_0        = 11 ,
			ID_NEEDITEMTIPS_0      = 12 ,
			ID_NEEDITEM_1            = 13 ,
			ID_NEEDITEMCOUNT_1   = 14 ,
			ID_NEEDQUEST_1        = 15 ,
			ID_NEEDITEMTIPS_1      = 16 ,
			ID_PREVIEWDROPID      = 17 ,
			ID_DROPID                   = 18 ,
			MAX_RECORD
		}


		#endregion

		#region contructor
		/// <summary>
		/// The arrays are already allocated by their field initializers, but they hold only zeros
		/// or nulls until SerializableTable fills them.
		/// </summary>
		public Tab_CelebrationSelf()
		{
		}
		
		#endregion

		#region analytical function 

		/// <summary>
	   	/// load from tab file
		/// </summary>
		public static bool LoadTable(Dictionary<int, List<Tab_CelebrationSelf>> _tab)
		{
			// Throws when the reader reports failure, so a true result means the dictionary was
			// filled without error.
			if(!TableManager.ReaderPList<Tab_CelebrationSelf>(GetInstanceFile(),SerializableTable,_tab))
			{
				throw TableException.ErrorReader("Load File{0} Fail!!!",GetInstanceFile());
			}
			return true;
		}

		/// <summary>
		/// serializable from list<string>
		/// </summary>
		public static Tab_CelebrationSelf SerializableTable(string[] valuesList,int skey)
		{
			// Any row that is not exactly 19 fields wide throws before a column is read.
			if ( valuesList.Length != (int)_ID.MAX_RECORD ) {
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}",
				                                                 GetInstanceFile(),_ID.MAX_RECORD,valuesList.Length); 
			}
			Tab_CelebrationSelf sa = new Tab_CelebrationSelf();
			sa.m_BeginDate = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_BEGINDATE] );
			sa.m_DropId = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_DROPID] );
			sa.m_Icon =valuesList[(int)_ID.ID_ICON]  ;
			sa.m_IconDisable =valuesList[(int)_ID.ID_ICONDISABLE]  ;
			sa.m_Id = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_ID] );
			sa.m_Name =valuesList[(int)_ID.ID_NAME]  ;
			sa.m_NameIcon =valuesList[(int)_ID.ID_NAMEICON]  ;
			// For example, slot 1 of the item count comes from column 14, ID_NEEDITEMCOUNT_1,
			// which is 9 + 4 × 1 + 1.
			sa.m_NeedItemCount[0] = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_NEEDITEMCOUNT_0] );
			sa.m_NeedItemCount[1] = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_NEEDITEMCOUNT_1] );
			// Tip texts are copied as given, without conversion.
			sa.m_NeedItemTips[0] =valuesList[(int)_ID.ID_NEEDITEMTIPS_0] ;
			sa.m_NeedItemTips[1] =valuesList[(int)_ID.ID_NEEDITEMTIPS_1] ;
			sa.m_NeedItem[0] = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_NEEDITEM_0] );
			sa.m_NeedItem[1] = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_NEEDITEM_1] );
			sa.m_NeedQuest[0] = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_NEEDQUEST_0] );
			sa.m_NeedQuest[1] = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_NEEDQUEST_1] );
			sa.m_PreViewDropId = TableManager.ConvertToInt32( valuesList[(int)_ID.ID_PREVIEWDROPID] );
			sa.m_ShareDescL =valuesList[(int)_ID.ID_SHAREDESCL]  ;
			sa.m_ShareDescR =valuesList[(int)_ID.ID_SHAREDESCR]  ;
			return sa;
		}
		#endregion
	}

	
}
