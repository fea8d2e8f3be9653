/*
 * Describes one row of the HangPiece table: an id, name, icon, logo, color, rarity, price, access
 * text, general value, hero id, slot type, three Show... values and a sell value, plus four avatar
 * model ids and four rotations. LoadTable passes SerializableTable to TableManager.ReaderPList
 * with the caller's dictionary. Each row's strings are mapped to fields by the positions in _ID.
 * The two four-entry sets are stored as arrays and read through indexed getters that share the
 * bounds 0 to 3.
 */
using UnityEngine;
using System.Collections.Generic;
using RenroviaData;
using System;

namespace Games.Table
{
[System.Serializable]
public class Tab_HangPiece
{
	#region  TABLE_INC_REGISTER

	private const string TAB_FILE_DATA = "Table/HangPiece.txt";

	#endregion

	#region  TABLE_CODE

	/// <summary>
	/// The four model ids sit at 0xC–0xF and the four rotations at 0x10–0x13, with suffixes 0 to 3
	/// matching the array index. Because numbering jumps from 0x0 to 0x2, MAX_RECORD is 0x17 + 1 =
	/// 24 columns.
	/// </summary>
	private enum _ID
	{
		INVLAID_INDEX	        = -1, 		
		ID_ID	        = 0x0, 		
		ID_NAME	        = 0x2, 		
		ID_ICON	        = 0x3, 		
		ID_LOGO	        = 0x4, 		
		ID_COLOR	        = 0x5, 		
		ID_RARE	        = 0x6, 		
		ID_PRICE	        = 0x7, 		
		ID_ACCESSDESC	        = 0x8, 		
		ID_GENERAL	        = 0x9, 		
		ID_HEROID	        = 0xA, 		
		ID_SLOTTYPE	        = 0xB, 		
		ID_AVATARMODELID0	        = 0xC, 		
		ID_AVATARMODELID1	        = 0xD, 		
		ID_AVATARMODELID2	        = 0xE, 		
		ID_AVATARMODELID3	        = 0xF, 		
		ID_ROTATION0	        = 0x10, 		
		ID_ROTATION1	        = 0x11, 		
		ID_ROTATION2	        = 0x12, 		
		ID_ROTATION3	        = 0x13, 		
		ID_SHOWINCLIENT	        = 0x14, 		
		ID_SHOWPLATFORM	        = 0x15, 		
		ID_SHOWPRIORITY	        = 0x16, 		
		ID_SELLVALUE	        = 0x17, 		
		MAX_RECORD				, 		
	};

	private string	 m_AccessDesc;
	/// <summary>
	/// Pre-sized to 4, the same bound used by getAvatarModelIdCount and GetAvatarModelIdbyIndex.
	/// Changing one requires changing the others and the column list in _ID.
	/// </summary>
	private int[] m_AvatarModelId = new int[4];
	private int	 m_Color;
	private int	 m_General;
	private int	 m_HeroId;
	private string	 m_Icon;
	private int	 m_Id;
	private string	 m_Logo;
	private string	 m_Name;
	private int	 m_Price;
	private int	 m_Rare;
	private int[] m_Rotation = new int[4];
	private int	 m_SellValue;
	private int	 m_ShowInClient;
	private int	 m_ShowPlatform;
	private int	 m_ShowPriority;
	private int	 m_SlotType;

	public static string GetInstanceFile()
	{
		return TAB_FILE_DATA;
	}

	public string	 AccessDesc
	{
	    get
	    {
	        return m_AccessDesc;
	    }
	}

     /// <summary>
     /// Returns the fixed slot count, whatever values are stored.
     /// </summary>
     public int getAvatarModelIdCount()
    {
        return 4;            
    }
    /// <summary>
    /// Out-of-range indices such as -1 or 4 return -1 rather than throwing.
    /// </summary>
    public int GetAvatarModelIdbyIndex(int idx)
    {
        if (idx >= 0 && idx < 4 )
        {
            return m_AvatarModelId[idx];
        }
        return -1;            
    }

	public int	 Color
	{
	    get
	    {
	        return m_Color;
	    }
	}

	public int	 General
	{
	    get
	    {
	        return m_General;
	    }
	}

	public int	 HeroId
	{
	    get
	    {
	        return m_HeroId;
	    }
	}

	public string	 Icon
	{
	    get
	    {
	        return m_Icon;
	    }
	}

	public int	 Id
	{
	    get
	    {
	        return m_Id;
	    }
	}

	public string	 Logo
	{
	    get
	    {
	        return m_Logo;
	    }
	}

	public string	 Name
	{
	    get
	    {
	        return m_Name;
	    }
	}

	public int	 Price
	{
	    get
	    {
	        return m_Price;
	    }
	}

	public int	 Rare
	{
	    get
	    {
	        return m_Rare;
	    }
	}

     public int getRotationCount()
    {
        return 4;            
    }
    /// <summary>
    /// Uses the same bounds and fallback as GetAvatarModelIdbyIndex: only indices 0–3 read the
    /// array, and anything else gives -1.
    /// </summary>
    public int GetRotationbyIndex(int idx)
    {
        if (idx >= 0 && idx < 4 )
        {
            return m_Rotation[idx];
        }
        return -1;            
    }

	public int	 SellValue
	{
	    get
	    {
	        return m_SellValue;
	    }
	}

	public int	 ShowInClient
	{
	    get
	    {
	        return m_ShowInClient;
	    }
	}

	public int	 ShowPlatform
	{
	    get
	    {
	        return m_ShowPlatform;
	    }
	}

	public int	 ShowPriority
	{
	    get
	    {
	        return m_ShowPriority;
	    }
	}

	public int	 SlotType
	{
	    get
	    {
	        return m_SlotType;
	    }
	}

	#endregion

	public static bool LoadTable(Dictionary<int, List<Tab_HangPiece>> _tab)
	{
        // A false reader result is turned into an exception that names the file, so callers only
        // ever see true or an exception.
        if (false == TableManager.ReaderPList(GetInstanceFile(), SerializableTable, _tab))
		{
			throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
		}
		return true;
	}

	public static Tab_HangPiece SerializableTable(string[] valuesList, int skey)
	{
        // Checked first so the fixed-index reads below cannot run past the array; for example, a
        // 23- or 25-column row throws.
        if (valuesList.Length != (int)_ID.MAX_RECORD)
        {
            throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
        }
        Tab_HangPiece _values = new Tab_HangPiece();
        _values.m_AccessDesc = (valuesList[(int)_ID.ID_ACCESSDESC]);
        // Here the suffix and the array index line up: ID_AVATARMODELID0 goes to element 0, and
        // ID_ROTATION3 below goes to element 3.
        _values.m_AvatarModelId[0] = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_AVATARMODELID0]));
        _values.m_AvatarModelId[1] = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_AVATARMODELID1]));
        _values.m_AvatarModelId[2] = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_AVATARMODELID2]));
        _values.m_AvatarModelId[3] = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_AVATARMODELID3]));
        _values.m_Color = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_COLOR]));
        _values.m_General = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_GENERAL]));
        _values.m_HeroId = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_HEROID]));
        _values.m_Icon = (valuesList[(int)_ID.ID_ICON]);
        _values.m_Id = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]));
        _values.m_Logo = (valuesList[(int)_ID.ID_LOGO]);
        _values.m_Name = (valuesList[(int)_ID.ID_NAME]);
        _values.m_Price = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PRICE]));
        _values.m_Rare = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_RARE]));
        _values.m_Rotation[0] = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ROTATION0]));
        _values.m_Rotation[1] = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ROTATION1]));
        _values.m_Rotation[2] = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ROTATION2]));
        _values.m_Rotation[3] = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ROTATION3]));
        _values.m_SellValue = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SELLVALUE]));
        _values.m_ShowInClient = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SHOWINCLIENT]));
        _values.m_ShowPlatform = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SHOWPLATFORM]));
        _values.m_ShowPriority = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SHOWPRIORITY]));
        _values.m_SlotType = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SLOTTYPE]));
        return _values;
    }
}
}
