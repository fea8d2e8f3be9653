/*
 * Describes one row of the HelpClass table, which holds only an int id and a name. LoadTable
 * passes SerializableTable to TableManager.ReaderPList with the caller's dictionary, and
 * SerializableTable turns each row's strings into an instance.
 */
using UnityEngine;
using System.Collections.Generic;
using RenroviaData;
using System;

namespace Games.Table
{
[System.Serializable]
public class Tab_HelpClass
{
	#region  TABLE_INC_REGISTER

	private const string TAB_FILE_DATA = "Table/HelpClass.txt";

	#endregion

	#region  TABLE_CODE

	/// <summary>
	/// ID_NAME is 0x2, not 0x1, so MAX_RECORD is 3 and a row must carry three columns for two
	/// fields.
	/// </summary>
	private enum _ID
	{
		INVLAID_INDEX	        = -1, 		
		ID_ID	        = 0x0, 		
		ID_NAME	        = 0x2, 		
		MAX_RECORD				, 		
	};

	private int	 m_Id;
	private string	 m_Name;

	public static string GetInstanceFile()
	{
		return TAB_FILE_DATA;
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

	#endregion

	public static bool LoadTable(Dictionary<int, List<Tab_HelpClass>> _tab)
	{
        if (false == TableManager.ReaderPList(GetInstanceFile(), SerializableTable, _tab))
		{
			throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
		}
		return true;
	}

	public static Tab_HelpClass SerializableTable(string[] valuesList, int skey)
	{
        // Any other width throws before an index is read, with a message giving the file, the
        // expected count and the actual count.
        if (valuesList.Length != (int)_ID.MAX_RECORD)
        {
            throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
        }
        return new Tab_HelpClass
        {
            m_Id = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID])),
            m_Name = (valuesList[(int)_ID.ID_NAME]),

        };
    }
}
}
