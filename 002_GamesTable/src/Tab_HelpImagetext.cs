/*
 * Describes one row of the HelpImagetext table: an id, an image name, an atlas name, text and an
 * int filter. LoadTable passes SerializableTable to TableManager.ReaderPList with the caller's
 * dictionary, and SerializableTable maps each row's strings to fields by the positions in _ID.
 */
using UnityEngine;
using System.Collections.Generic;
using RenroviaData;
using System;

namespace Games.Table
{
[System.Serializable]
public class Tab_HelpImagetext
{
	#region  TABLE_INC_REGISTER

	private const string TAB_FILE_DATA = "Table/HelpImagetext.txt";

	#endregion

	#region  TABLE_CODE

	/// <summary>
	/// The image comes before the atlas in the row. With 0x1 skipped, MAX_RECORD is 0x5 + 1 = 6
	/// columns.
	/// </summary>
	private enum _ID
	{
		INVLAID_INDEX	        = -1, 		
		ID_ID	        = 0x0, 		
		ID_IMAGE	        = 0x2, 		
		ID_ATLAS	        = 0x3, 		
		ID_TEXT	        = 0x4, 		
		ID_FILTER	        = 0x5, 		
		MAX_RECORD				, 		
	};

	private string	 m_Atlas;
	private int	 m_Filter;
	private int	 m_Id;
	private string	 m_Image;
	private string	 m_Text;

	public static string GetInstanceFile()
	{
		return TAB_FILE_DATA;
	}

	public string	 Atlas
	{
	    get
	    {
	        return m_Atlas;
	    }
	}

	public int	 Filter
	{
	    get
	    {
	        return m_Filter;
	    }
	}

	public int	 Id
	{
	    get
	    {
	        return m_Id;
	    }
	}

	public string	 Image
	{
	    get
	    {
	        return m_Image;
	    }
	}

	public string	 Text
	{
	    get
	    {
	        return m_Text;
	    }
	}

	#endregion

	public static bool LoadTable(Dictionary<int, List<Tab_HelpImagetext>> _tab)
	{
        // A reader failure becomes an exception, so a false result never reaches the caller.
        if (false == TableManager.ReaderPList(GetInstanceFile(), SerializableTable, _tab))
		{
			throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
		}
		return true;
	}

	public static Tab_HelpImagetext SerializableTable(string[] valuesList, int skey)
	{
        // A row of the wrong width throws before any index is read, so the reads below stay within
        // the array.
        if (valuesList.Length != (int)_ID.MAX_RECORD)
        {
            throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
        }
        return new Tab_HelpImagetext
        {
            m_Atlas = (valuesList[(int)_ID.ID_ATLAS]),
            m_Filter = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_FILTER])),
            m_Id = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID])),
            m_Image = (valuesList[(int)_ID.ID_IMAGE]),
            m_Text = (valuesList[(int)_ID.ID_TEXT]),

        };
    }
}
}
