/*
 * Describes one row of the HelpSubClass table: an id, a name, a class id, and five entries, each
 * made of a type, a string parameter and an int parameter. LoadTable passes SerializableTable to
 * TableManager.ReaderPList with the caller's dictionary, and SerializableTable maps each row's
 * strings to fields by the positions in _ID. The five entries are stored as three parallel arrays,
 * so index i of m_Type, m_STRPara and m_INTPara together describe one entry. They are read through
 * the indexed getters, which share the bounds 0 to 4.
 */
using UnityEngine;
using System.Collections.Generic;
using RenroviaData;
using System;

namespace Games.Table
{
[System.Serializable]
public class Tab_HelpSubClass
{
	#region  TABLE_INC_REGISTER

	private const string TAB_FILE_DATA = "Table/HelpSubClass.txt";

	#endregion

	#region  TABLE_CODE

	/// <summary>
	/// Each entry takes three columns in type, string, int order, and entry n starts at 4 + 3 × (n
	/// − 1). So entry 1 is 0x4–0x6, entry 5 is 0x10–0x12, and MAX_RECORD is 0x12 + 1 = 19.
	/// </summary>
	private enum _ID
	{
		INVLAID_INDEX	        = -1, 		
		ID_ID	        = 0x0, 		
		ID_NAME	        = 0x2, 		
		ID_CLASSID	        = 0x3, 		
		ID_TYPE1	        = 0x4, 		
		ID_STRPARA1	        = 0x5, 		
		ID_INTPARA1	        = 0x6, 		
		ID_TYPE2	        = 0x7, 		
		ID_STRPARA2	        = 0x8, 		
		ID_INTPARA2	        = 0x9, 		
		ID_TYPE3	        = 0xA, 		
		ID_STRPARA3	        = 0xB, 		
		ID_INTPARA3	        = 0xC, 		
		ID_TYPE4	        = 0xD, 		
		ID_STRPARA4	        = 0xE, 		
		ID_INTPARA4	        = 0xF, 		
		ID_TYPE5	        = 0x10, 		
		ID_STRPARA5	        = 0x11, 		
		ID_INTPARA5	        = 0x12, 		
		MAX_RECORD				, 		
	};

	private int	 m_ClassId;
	private int	 m_Id;
	/// <summary>
	/// All three arrays are sized 5, matching the constant in the get...Count methods and the index
	/// checks, so these must change together with the column list.
	/// </summary>
	private int[] m_INTPara = new int[5];
	private string	 m_Name;
	private string[] m_STRPara = new string[5];
	private int[] m_Type = new int[5];

	public static string GetInstanceFile()
	{
		return TAB_FILE_DATA;
	}

	public int	 ClassId
	{
	    get
	    {
	        return m_ClassId;
	    }
	}

     public int getINTParaCount()
    {
        return 5;            
    }
    /// <summary>
    /// Indices outside 0–4 return -1; for example, GetINTParabyIndex(5) gives -1.
    /// </summary>
    public int GetINTParabyIndex(int idx)
    {
        if (idx >= 0 && idx < 5 )
        {
            return m_INTPara[idx];
        }
        return -1;            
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

     public int getSTRParaCount()
    {
        return 5;            
    }
    /// <summary>
    /// An out-of-range index gives string.Empty rather than null or an exception.
    /// </summary>
    public string GetSTRParabyIndex(int idx)
    {
        if (idx >= 0 && idx < 5 )
        {
            return m_STRPara[idx];
        }
        return string.Empty;
    }

     public int getTypeCount()
    {
        return 5;            
    }
    public int GetTypebyIndex(int idx)
    {
        if (idx >= 0 && idx < 5 )
        {
            return m_Type[idx];
        }
        return -1;            
    }

	#endregion

	public static bool LoadTable(Dictionary<int, List<Tab_HelpSubClass>> _tab)
	{
        if (false == TableManager.ReaderPList(GetInstanceFile(), SerializableTable, _tab))
		{
			throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
		}
		return true;
	}

	public static Tab_HelpSubClass SerializableTable(string[] valuesList, int skey)
	{
        // The width is checked before any fixed index is read; any row that does not have 19
        // columns throws.
        if (valuesList.Length != (int)_ID.MAX_RECORD)
        {
            throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
        }
        Tab_HelpSubClass _values = new Tab_HelpSubClass();
        _values.m_ClassId = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CLASSID]));
        // The array index is one less than the column suffix: ID_INTPARA1 fills element 0, and
        // ID_TYPE5 below fills element 4.
        _values.m_INTPara[0] = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_INTPARA1]));
        _values.m_INTPara[1] = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_INTPARA2]));
        _values.m_INTPara[2] = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_INTPARA3]));
        _values.m_INTPara[3] = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_INTPARA4]));
        _values.m_INTPara[4] = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_INTPARA5]));
        _values.m_Id = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]));
        _values.m_Name = (valuesList[(int)_ID.ID_NAME]);
        _values.m_STRPara[0] = (valuesList[(int)_ID.ID_STRPARA1]);
        _values.m_STRPara[1] = (valuesList[(int)_ID.ID_STRPARA2]);
        _values.m_STRPara[2] = (valuesList[(int)_ID.ID_STRPARA3]);
        _values.m_STRPara[3] = (valuesList[(int)_ID.ID_STRPARA4]);
        _values.m_STRPara[4] = (valuesList[(int)_ID.ID_STRPARA5]);
        _values.m_Type[0] = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TYPE1]));
        _values.m_Type[1] = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TYPE2]));
        _values.m_Type[2] = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TYPE3]));
        _values.m_Type[3] = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TYPE4]));
        _values.m_Type[4] = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_TYPE5]));
        return _values;
    }
}
}
