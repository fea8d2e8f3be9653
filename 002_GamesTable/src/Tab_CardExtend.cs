/*
 * Holds the presentation extras for one card row of the CardExtend table. These are a CVName
 * string, sound and animation ids for several reactions, three wait-bubble texts, a recommendation
 * text with four recommended item ids, and GVG list coordinates plus a GVG field value. Every
 * value except CVName, RecommendDesc and the wait bubbles is parsed with
 * TableManager.ConvertToInt32. LoadTable gives the file path and SerializableTable to
 * TableManager.ReaderPList with the caller's dictionary, and throws a TableException if the reader
 * returns false. The two arrays are fixed at 4 and 3 entries and are only filled by
 * SerializableTable.
 */
using System.Collections.Generic;

namespace Games.Table
{
	[System.Serializable]
	public class Tab_CardExtend
	{
		private const string TAB_FILE_DATA="Table/CardExtend.txt";
		public static string GetInstanceFile()
		{
			return TAB_FILE_DATA;
		}

		private string m_CVName;
	
		private int m_CardInfoSound;
	
		private int m_ClickColdAnimID;
	
		private int m_ClickEffect;
	
		private int m_DislikeAnimation;
	
		private int m_DislikeSound;
	
		private int m_FavoriteAnimation;
	
		private int m_FavoriteSound;
	
		private int m_GVGCardListX;
	
		private int m_GVGCardListY;
	
		private int m_GVGCardListZ;
	
		private int m_GVGField;
	
		private int m_Id;
	
		private int m_IntimacySoundID;
	
		private int m_NormalAnimation;
	
		private int m_NormalSound;
	
		private string m_RecommendDesc;
	
		/// <summary>
		/// Sized 4 to match the four ID_RECOMMENDCARDITEM columns, 17 to 20.
		/// getRecommendCardItemCount returns this length as a constant, so the two must change
		/// together.
		/// </summary>
		private int[] m_RecommendCardItem = new int[4];
	
		/// <summary>
		/// Three wait-bubble strings taken from columns 7 to 9, in that order.
		/// </summary>
		private string[] m_WaitBubble = new string[3];
	

		public string CVName
		{
			get{ return m_CVName;}
		}
		public int CardInfoSound
		{
			get{ return m_CardInfoSound;}
		}
		public int ClickColdAnimID
		{
			get{ return m_ClickColdAnimID;}
		}
		public int ClickEffect
		{
			get{ return m_ClickEffect;}
		}
		public int DislikeAnimation
		{
			get{ return m_DislikeAnimation;}
		}
		public int DislikeSound
		{
			get{ return m_DislikeSound;}
		}
		public int FavoriteAnimation
		{
			get{ return m_FavoriteAnimation;}
		}
		public int FavoriteSound
		{
			get{ return m_FavoriteSound;}
		}
		public int GVGCardListX
		{
			get{ return m_GVGCardListX;}
		}
		public int GVGCardListY
		{
			get{ return m_GVGCardListY;}
		}
		public int GVGCardListZ
		{
			get{ return m_GVGCardListZ;}
		}
		public int GVGField
		{
			get{ return m_GVGField;}
		}
		public int Id
		{
			get{ return m_Id;}
		}
		public int IntimacySoundID
		{
			get{ return m_IntimacySoundID;}
		}
		public int NormalAnimation
		{
			get{ return m_NormalAnimation;}
		}
		public int NormalSound
		{
			get{ return m_NormalSound;}
		}
		public string RecommendDesc
		{
			get{ return m_RecommendDesc;}
		}

		public int getRecommendCardItemCount()
		{
			return 4;
		}
		/// <summary>
		/// Index 0 to 3 returns the parsed item id, and any other index returns -1. That reads the
		/// same as a cell that itself holds -1, so callers that must tell them apart should check
		/// the index against getRecommendCardItemCount first.
		/// </summary>
		public int GetRecommendCardItembyIndex(int idx)
		{
			if (idx >=0 && idx < 4)
			{return m_RecommendCardItem[idx];}
			else
			{return -1;}
		}
	
		public int getWaitBubbleCount()
		{
			return 3;
		}
		/// <summary>
		/// An out-of-range index gives string.Empty rather than an exception. For example, index 3
		/// and index -1 both return string.Empty.
		/// </summary>
		public string GetWaitBubblebyIndex(int idx)
		{
			if (idx >=0 && idx < 3)
			{return m_WaitBubble[idx];}
			else
			{return string.Empty;}
		}
	

		/// <summary>
		/// Row layout of 25 cells: the id in column 0, column 1 unread, then fields in columns 2 to
		/// 24. These values, not the assignment order in SerializableTable, fix which cell each
		/// field takes. For example, column 10 is FavoriteAnimation and column 11 is FavoriteSound.
		/// </summary>
		private enum _ID
		{
			INVLAID_INDEX = -1,
			ID_ID = 0,
			ID_CVNAME = 2,
			ID_CARDINFOSOUND = 3,
			ID_INTIMACYSOUNDID = 4,
			ID_CLICKCOLDANIMID = 5,
			ID_CLICKEFFECT = 6,
			ID_WAITBUBBLE1 = 7,
			ID_WAITBUBBLE2 = 8,
			ID_WAITBUBBLE3 = 9,
			ID_FAVORITEANIMATION = 10,
			ID_FAVORITESOUND = 11,
			ID_NORMALANIMATION = 12,
			ID_NORMALSOUND = 13,
			ID_DISLIKEANIMATION = 14,
			ID_DISLIKESOUND = 15,
			ID_RECOMMENDDESC = 16,
			ID_RECOMMENDCARDITEM1 = 17,
			ID_RECOMMENDCARDITEM2 = 18,
			ID_RECOMMENDCARDITEM3 = 19,
			ID_RECOMMENDCARDITEM4 = 20,
			ID_GVGCARDLISTX = 21,
			ID_GVGCARDLISTY = 22,
			ID_GVGCARDLISTZ = 23,
			ID_GVGFIELD = 24,
			MAX_RECORD = 25,
		}

		public static bool LoadTable (Dictionary<int, List<Tab_CardExtend>> _tab)
		{
			if (!TableManager.ReaderPList<Tab_CardExtend>(GetInstanceFile(), SerializableTable, _tab))
				throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
			return true;
		}
		
		public static Tab_CardExtend SerializableTable(string[] valuesList, int skey)
		{
			// A row with 24 or 26 cells throws here, with both counts in the message, before any
			// conversion runs.
			if(valuesList.Length != (int)_ID.MAX_RECORD)
			{ throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);}
			
			Tab_CardExtend _instCardExtend = new Tab_CardExtend();
			// Fields are set in name order, not column order. Each line finds its cell through its
			// _ID value, so reordering these lines changes nothing.
			_instCardExtend.m_CVName = valuesList[(int)_ID.ID_CVNAME];
			_instCardExtend.m_CardInfoSound = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CARDINFOSOUND]);
			_instCardExtend.m_ClickColdAnimID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CLICKCOLDANIMID]);
			_instCardExtend.m_ClickEffect = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CLICKEFFECT]);
			_instCardExtend.m_DislikeAnimation = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DISLIKEANIMATION]);
			_instCardExtend.m_DislikeSound = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DISLIKESOUND]);
			_instCardExtend.m_FavoriteAnimation = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_FAVORITEANIMATION]);
			_instCardExtend.m_FavoriteSound = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_FAVORITESOUND]);
			_instCardExtend.m_GVGCardListX = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_GVGCARDLISTX]);
			_instCardExtend.m_GVGCardListY = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_GVGCARDLISTY]);
			_instCardExtend.m_GVGCardListZ = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_GVGCARDLISTZ]);
			_instCardExtend.m_GVGField = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_GVGFIELD]);
			_instCardExtend.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
			_instCardExtend.m_IntimacySoundID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_INTIMACYSOUNDID]);
			_instCardExtend.m_NormalAnimation = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NORMALANIMATION]);
			_instCardExtend.m_NormalSound = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_NORMALSOUND]);
			// Slot 0 takes column 17 and slot 3 takes column 20, the same order
			// GetRecommendCardItembyIndex exposes.
			_instCardExtend.m_RecommendCardItem[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_RECOMMENDCARDITEM1]);
			_instCardExtend.m_RecommendCardItem[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_RECOMMENDCARDITEM2]);
			_instCardExtend.m_RecommendCardItem[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_RECOMMENDCARDITEM3]);
			_instCardExtend.m_RecommendCardItem[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_RECOMMENDCARDITEM4]);
			_instCardExtend.m_RecommendDesc = valuesList[(int)_ID.ID_RECOMMENDDESC];
			_instCardExtend.m_WaitBubble[0] = valuesList[(int)_ID.ID_WAITBUBBLE1];
			_instCardExtend.m_WaitBubble[1] = valuesList[(int)_ID.ID_WAITBUBBLE2];
			_instCardExtend.m_WaitBubble[2] = valuesList[(int)_ID.ID_WAITBUBBLE3];
			return _instCardExtend;
		}
	}
}
