/*
 * Holds one card-skin record: the owning card Id and skin sub-Id, an IsDefault value, name and
 * description, access type and description, atlas and icon names at two sizes, cost item, item
 * count and price, model and extension Ids, sort and visibility values, a cosplay cost and a
 * convert-ticket value. Everything is read-only after SerializableTable builds it from a 23-column
 * row. LoadTable passes the table path, SerializableTable as parser and the caller's dictionary to
 * TableManager.ReaderPList, and throws a TableException if that returns false.
 */
using System;
using System.IO;

namespace Games.Table
{
	[Serializable]
	public class Tab_CardSkinData
	{
		private const string TAB_FILE_DATA = "Table/CardSkinData.txt";

		public static string GetInstanceFile()
		{
			return "Table/CardSkinData.txt";
		}

		private string m_AccessDesc;

		private int m_AccessType;

		/// <summary>
		/// Atlas and Icon read columns 9 and 10, while LittleAtlas and LittleIcon read columns 11
		/// and 12.
		/// </summary>
		private string m_Atlas;

		private int m_CardExtendId;

		private int m_CardId;

		private int m_CharModelId;

		private int m_ConvertTicket;

		private int m_CosplyCost;

		private int m_CostItem;

		private string m_Desc;

		private string m_Icon;

		private int m_Id;

		/// <summary>
		/// Kept as the int parsed from column 4; nothing here turns it into a bool, so callers
		/// compare the number.
		/// </summary>
		private int m_IsDefault;

		private int m_ItemCount;

		private string m_LittleAtlas;

		private string m_LittleIcon;

		private string m_Name;

		private int m_Price;

		/// <summary>
		/// ShowInClient and ShowPlatform are plain ints from columns 20 and 21; this class gives
		/// their values no meaning.
		/// </summary>
		private int m_ShowInClient;

		private int m_ShowPlatform;

		private int m_ShowSort;

		private int m_SkinSubId;

		public string AccessDesc
		{
			get
			{
				return this.m_AccessDesc;
			}
		}

		public int AccessType
		{
			get
			{
				return this.m_AccessType;
			}
		}

		public string Atlas
		{
			get
			{
				return this.m_Atlas;
			}
		}

		public int CardExtendId
		{
			get
			{
				return this.m_CardExtendId;
			}
		}

		public int CardId
		{
			get
			{
				return this.m_CardId;
			}
		}

		public int CharModelId
		{
			get
			{
				return this.m_CharModelId;
			}
		}

		public int ConvertTicket
		{
			get
			{
				return this.m_ConvertTicket;
			}
		}

		public int CosplyCost
		{
			get
			{
				return this.m_CosplyCost;
			}
		}

		public int CostItem
		{
			get
			{
				return this.m_CostItem;
			}
		}

		public string Desc
		{
			get
			{
				return this.m_Desc;
			}
		}

		public string Icon
		{
			get
			{
				return this.m_Icon;
			}
		}

		public int Id
		{
			get
			{
				return this.m_Id;
			}
		}

		public int IsDefault
		{
			get
			{
				return this.m_IsDefault;
			}
		}

		public int ItemCount
		{
			get
			{
				return this.m_ItemCount;
			}
		}

		public string LittleAtlas
		{
			get
			{
				return this.m_LittleAtlas;
			}
		}

		public string LittleIcon
		{
			get
			{
				return this.m_LittleIcon;
			}
		}

		public string Name
		{
			get
			{
				return this.m_Name;
			}
		}

		public int Price
		{
			get
			{
				return this.m_Price;
			}
		}

		public int ShowInClient
		{
			get
			{
				return this.m_ShowInClient;
			}
		}

		public int ShowPlatform
		{
			get
			{
				return this.m_ShowPlatform;
			}
		}

		public int ShowSort
		{
			get
			{
				return this.m_ShowSort;
			}
		}

		public int SkinSubId
		{
			get
			{
				return this.m_SkinSubId;
			}
		}

		public static bool LoadTable(System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<Tab_CardSkinData>> _tab)
		{
			if (!TableManager.ReaderPList<Tab_CardSkinData>(Tab_CardSkinData.GetInstanceFile(), new SerializableTable<Tab_CardSkinData>(Tab_CardSkinData.SerializableTable), _tab))
			{
				throw TableException.ErrorReader("Load File{0} Fail!!!", new object[]
				{
					Tab_CardSkinData.GetInstanceFile()
				});
			}
			return true;
		}

		/// <summary>
		/// Columns run Id at 0, then 2 to 6 card, sub-Id, IsDefault, name and description, 7 to 8
		/// access, 9 to 12 atlas and icon pairs, 13 to 15 cost item, count and price, and 16 to 22
		/// the remaining ints. SerializableTable indexes by literals, so editing this enum does not
		/// move any field.
		/// </summary>
		private enum _ID
		{
			INVLAID_INDEX = -1,
			ID_ID,
			ID_CARDID = 2,
			ID_SKINSUBID,
			ID_ISDEFAULT,
			ID_NAME,
			ID_DESC,
			ID_ACCESSTYPE,
			ID_ACCESSDESC,
			ID_ATLAS,
			ID_ICON,
			ID_LITTLEATLAS,
			ID_LITTLEICON,
			ID_COSTITEM,
			ID_ITEMCOUNT,
			ID_PRICE,
			ID_CHARMODELID,
			ID_CARDEXTENDID,
			ID_SHOWSORT,
			ID_COSPLYCOST,
			ID_SHOWINCLIENT,
			ID_SHOWPLATFORM,
			ID_CONVERTTICKET,
			MAX_RECORD
		}

		public static Tab_CardSkinData SerializableTable(string[] valuesList, int skey)
		{
			// 23 columns are required; a row with 22 or 24 throws before any field is set.
			bool flag = valuesList.Length != 23;
			if (flag)
			{
				throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[]
				{
					Tab_CardSkinData.GetInstanceFile(),
					Tab_CardSkinData._ID.MAX_RECORD,
					valuesList.Length
				});
			}
			// Text columns 5, 6, 8, 9, 10, 11 and 12 are stored unchanged; every other column that
			// is read goes through TableManager.ConvertToInt32.
			return new Tab_CardSkinData
			{
				m_AccessDesc = valuesList[8],
				m_AccessType = TableManager.ConvertToInt32(valuesList[7]),
				m_Atlas = valuesList[9],
				m_CardExtendId = TableManager.ConvertToInt32(valuesList[17]),
				m_CardId = TableManager.ConvertToInt32(valuesList[2]),
				m_CharModelId = TableManager.ConvertToInt32(valuesList[16]),
				m_ConvertTicket = TableManager.ConvertToInt32(valuesList[22]),
				m_CosplyCost = TableManager.ConvertToInt32(valuesList[19]),
				m_CostItem = TableManager.ConvertToInt32(valuesList[13]),
				m_Desc = valuesList[6],
				m_Icon = valuesList[10],
				m_Id = TableManager.ConvertToInt32(valuesList[0]),
				m_IsDefault = TableManager.ConvertToInt32(valuesList[4]),
				m_ItemCount = TableManager.ConvertToInt32(valuesList[14]),
				m_LittleAtlas = valuesList[11],
				m_LittleIcon = valuesList[12],
				m_Name = valuesList[5],
				m_Price = TableManager.ConvertToInt32(valuesList[15]),
				m_ShowInClient = TableManager.ConvertToInt32(valuesList[20]),
				m_ShowPlatform = TableManager.ConvertToInt32(valuesList[21]),
				m_ShowSort = TableManager.ConvertToInt32(valuesList[18]),
				m_SkinSubId = TableManager.ConvertToInt32(valuesList[3])
			};
		}
	}
}
