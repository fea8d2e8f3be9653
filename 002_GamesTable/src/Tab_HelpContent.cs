/*
 * Describes one row of the HelpContent table: an id, a width and height, content text, and an X, Y
 * position. LoadTable passes SerializableTable to TableManager.ReaderPList with the caller's
 * dictionary, and SerializableTable maps each row's strings to fields by the positions in _ID. All
 * sizes and positions are parsed as ints with TableManager.ConvertToInt32, unlike the float
 * positions of other tables.
 */
using UnityEngine;
using System.Collections.Generic;
using RenroviaData;
using System;

namespace Games.Table
{
[System.Serializable]
public class Tab_HelpContent
{
	#region  TABLE_INC_REGISTER

	private const string TAB_FILE_DATA = "Table/HelpContent.txt";

	#endregion

	#region  TABLE_CODE

	/// <summary>
	/// Width and height come before the content in the row, at 0x2 and 0x3. With 0x1 skipped,
	/// MAX_RECORD is 0x6 + 1 = 7.
	/// </summary>
	private enum _ID
	{
		INVLAID_INDEX	        = -1, 		
		ID_ID	        = 0x0, 		
		ID_WIDTH	        = 0x2, 		
		ID_HEIGHT	        = 0x3, 		
		ID_CONTENT	        = 0x4, 		
		ID_POSX	        = 0x5, 		
		ID_POSY	        = 0x6, 		
		MAX_RECORD				, 		
	};

	private string	 m_Content;
	private int	 m_Height;
	private int	 m_Id;
	private int	 m_PosX;
	private int	 m_PosY;
	private int	 m_Width;

	public static string GetInstanceFile()
	{
		return TAB_FILE_DATA;
	}

	public string	 Content
	{
	    get
	    {
	        return m_Content;
	    }
	}

	public int	 Height
	{
	    get
	    {
	        return m_Height;
	    }
	}

	public int	 Id
	{
	    get
	    {
	        return m_Id;
	    }
	}

	public int	 PosX
	{
	    get
	    {
	        return m_PosX;
	    }
	}

	public int	 PosY
	{
	    get
	    {
	        return m_PosY;
	    }
	}

	public int	 Width
	{
	    get
	    {
	        return m_Width;
	    }
	}

	#endregion

	public static bool LoadTable(Dictionary<int, List<Tab_HelpContent>> _tab)
	{
        if (false == TableManager.ReaderPList(GetInstanceFile(), SerializableTable, _tab))
		{
			throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
		}
		return true;
	}

	public static Tab_HelpContent SerializableTable(string[] valuesList, int skey)
	{
        // A row of any width other than 7 throws, with a message naming the file, the expected
        // count and the actual count.
        if (valuesList.Length != (int)_ID.MAX_RECORD)
        {
            throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
        }
        return new Tab_HelpContent
        {
            m_Content = (valuesList[(int)_ID.ID_CONTENT]),
            m_Height = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_HEIGHT])),
            m_Id = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID])),
            m_PosX = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_POSX])),
            m_PosY = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_POSY])),
            m_Width = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_WIDTH])),

        };
    }
}
}
