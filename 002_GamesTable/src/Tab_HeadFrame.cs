/*
 * Describes one row of the HeadFrame table: an id, a name, approach text, atlas and sprite names,
 * a sell type and value, and two Show... values. LoadTable passes SerializableTable to
 * TableManager.ReaderPList with the caller's dictionary. SerializableTable maps each row's strings
 * to fields by the positions in _ID and builds the object in a single initializer. The fields are
 * private and exposed through getters only, so rows are not changed after loading.
 */
using UnityEngine;
using System.Collections.Generic;
using RenroviaData;
using System;

namespace Games.Table
{
[System.Serializable]
public class Tab_HeadFrame
{
	#region  TABLE_INC_REGISTER

	private const string TAB_FILE_DATA = "Table/HeadFrame.txt";

	#endregion

	#region  TABLE_CODE

	/// <summary>
	/// Numbering skips 0x1, so a row needs 0x9 + 1 = 10 columns for nine fields.
	/// </summary>
	private enum _ID
	{
		INVLAID_INDEX	        = -1, 		
		ID_ID	        = 0x0, 		
		ID_NAME	        = 0x2, 		
		ID_APPROACH	        = 0x3, 		
		ID_ATLAS	        = 0x4, 		
		ID_SPRITE	        = 0x5, 		
		ID_SELLTYPE	        = 0x6, 		
		ID_SELLVALUE	        = 0x7, 		
		ID_SHOWINCLIENT	        = 0x8, 		
		ID_SHOWPLATFORM	        = 0x9, 		
		MAX_RECORD				, 		
	};

	private string	 m_Approach;
	private string	 m_Atlas;
	private int	 m_Id;
	private string	 m_Name;
	private int	 m_SellType;
	private int	 m_SellValue;
	private int	 m_ShowInClient;
	private int	 m_ShowPlatform;
	private string	 m_Sprite;

	public static string GetInstanceFile()
	{
		return TAB_FILE_DATA;
	}

	public string	 Approach
	{
	    get
	    {
	        return m_Approach;
	    }
	}

	public string	 Atlas
	{
	    get
	    {
	        return m_Atlas;
	    }
	}

	public int	 Id
	{
	    get
	    {
	        return m_Id;
	    }
	}

	public string	 Name
	{
	    get
	    {
	        return m_Name;
	    }
	}

	public int	 SellType
	{
	    get
	    {
	        return m_SellType;
	    }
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

	public string	 Sprite
	{
	    get
	    {
	        return m_Sprite;
	    }
	}

	#endregion

	public static bool LoadTable(Dictionary<int, List<Tab_HeadFrame>> _tab)
	{
        // A reader failure becomes an exception, so this method either returns true or throws.
        if (false == TableManager.ReaderPList(GetInstanceFile(), SerializableTable, _tab))
		{
			throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
		}
		return true;
	}

	public static Tab_HeadFrame SerializableTable(string[] valuesList, int skey)
	{
        // Rows whose width is not 10 are rejected before indexing, so each fixed position read
        // below exists.
        if (valuesList.Length != (int)_ID.MAX_RECORD)
        {
            throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
        }
        return new Tab_HeadFrame
        {
            m_Approach = (valuesList[(int)_ID.ID_APPROACH]),
            m_Atlas = (valuesList[(int)_ID.ID_ATLAS]),
            m_Id = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID])),
            m_Name = (valuesList[(int)_ID.ID_NAME]),
            m_SellType = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SELLTYPE])),
            m_SellValue = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SELLVALUE])),
            m_ShowInClient = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SHOWINCLIENT])),
            m_ShowPlatform = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SHOWPLATFORM])),
            m_Sprite = (valuesList[(int)_ID.ID_SPRITE]),

        };
    }
}
}
