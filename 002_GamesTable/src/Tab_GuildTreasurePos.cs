/*
 * Describes one row of the GuildTreasurePos table: an int id, a name and a float X, Y, Z position.
 * LoadTable passes SerializableTable to TableManager.ReaderPList as the per-row converter, along
 * with the caller's dictionary to fill. Each row arrives as a string array and is mapped to fields
 * by the positions in _ID. Instances expose getters only, because SerializableTable is the only
 * member that writes the private fields.
 */
using UnityEngine;
using System.Collections.Generic;
using RenroviaData;
using System;

namespace Games.Table
{
[System.Serializable]
public class Tab_GuildTreasurePos
{
	#region  TABLE_INC_REGISTER

	private const string TAB_FILE_DATA = "Table/GuildTreasurePos.txt";

	#endregion

	#region  TABLE_CODE

	/// <summary>
	/// These are column positions in a row. Numbering jumps from 0x0 to 0x2, so MAX_RECORD is the
	/// last value plus one: 0x5 + 1 = 6 columns are expected for five fields.
	/// </summary>
	private enum _ID
	{
		INVLAID_INDEX	        = -1, 		
		ID_ID	        = 0x0, 		
		ID_NAME	        = 0x2, 		
		ID_POSX	        = 0x3, 		
		ID_POSY	        = 0x4, 		
		ID_POSZ	        = 0x5, 		
		MAX_RECORD				, 		
	};

	private int	 m_Id;
	private string	 m_Name;
	private float	 m_PosX;
	private float	 m_PosY;
	private float	 m_PosZ;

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

	public float	 PosX
	{
	    get
	    {
	        return m_PosX;
	    }
	}

	public float	 PosY
	{
	    get
	    {
	        return m_PosY;
	    }
	}

	public float	 PosZ
	{
	    get
	    {
	        return m_PosZ;
	    }
	}

	#endregion

	public static bool LoadTable(Dictionary<int, List<Tab_GuildTreasurePos>> _tab)
	{
        // A false result from the reader is turned into an exception, so this method either
        // returns true or throws.
        if (false == TableManager.ReaderPList(GetInstanceFile(), SerializableTable, _tab))
		{
			throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
		}
		return true;
	}

	public static Tab_GuildTreasurePos SerializableTable(string[] valuesList, int skey)
	{
        if (valuesList.Length != (int)_ID.MAX_RECORD)
        {
            throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
        }
        return new Tab_GuildTreasurePos
        {
            m_Id = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID])),
            m_Name = (valuesList[(int)_ID.ID_NAME]),
            m_PosX = (TableManager.ConvertToSingle(valuesList[(int)_ID.ID_POSX])),
            m_PosY = (TableManager.ConvertToSingle(valuesList[(int)_ID.ID_POSY])),
            m_PosZ = (TableManager.ConvertToSingle(valuesList[(int)_ID.ID_POSZ])),

        };
    }
}
}
