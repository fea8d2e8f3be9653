/*
 * Describes one row of the Handbook table: an id, a name, a style, four repeated groups of share
 * settings, a group background and two drop ids. LoadTable passes SerializableTable to
 * TableManager.ReaderPList with the caller's dictionary, and each row's strings are mapped to
 * fields by the positions in _ID. The four groups are kept as parallel arrays, one array per
 * setting, where index 0 holds group 1 and index 3 holds group 4. Callers read them through the
 * indexed getters, which all share the bounds 0 to 3.
 */
using UnityEngine;
using System.Collections.Generic;
using RenroviaData;
using System;

namespace Games.Table
{
[System.Serializable]
public class Tab_Handbook
{
	#region  TABLE_INC_REGISTER

	private const string TAB_FILE_DATA = "Table/Handbook.txt";

	#endregion

	#region  TABLE_CODE

	/// <summary>
	/// Each group takes five consecutive columns, and group n starts at 4 + 5 × (n − 1). So group 1
	/// is 0x4–0x8 and group 4 is 0x13–0x17. With the jump from 0x0 to 0x2, MAX_RECORD is 0x1A + 1 =
	/// 27.
	/// </summary>
	private enum _ID
	{
		INVLAID_INDEX	        = -1, 		
		ID_ID	        = 0x0, 		
		ID_GROUP2NAME	        = 0x2, 		
		ID_STYLE	        = 0x3, 		
		ID_GROUPID_1	        = 0x4, 		
		ID_SHAREPIC1	        = 0x5, 		
		ID_PREVIEWPAINTCFG1	        = 0x6, 		
		ID_SHAREPAINTCFG1	        = 0x7, 		
		ID_SHAREDEPTH1	        = 0x8, 		
		ID_GROUPID_2	        = 0x9, 		
		ID_SHAREPIC2	        = 0xA, 		
		ID_PREVIEWPAINTCFG2	        = 0xB, 		
		ID_SHAREPAINTCFG2	        = 0xC, 		
		ID_SHAREDEPTH2	        = 0xD, 		
		ID_GROUPID_3	        = 0xE, 		
		ID_SHAREPIC3	        = 0xF, 		
		ID_PREVIEWPAINTCFG3	        = 0x10, 		
		ID_SHAREPAINTCFG3	        = 0x11, 		
		ID_SHAREDEPTH3	        = 0x12, 		
		ID_GROUPID_4	        = 0x13, 		
		ID_SHAREPIC4	        = 0x14, 		
		ID_PREVIEWPAINTCFG4	        = 0x15, 		
		ID_SHAREPAINTCFG4	        = 0x16, 		
		ID_SHAREDEPTH4	        = 0x17, 		
		ID_SHAREGROUPBG	        = 0x18, 		
		ID_DROPPREVIEWID	        = 0x19, 		
		ID_DROPID	        = 0x1A, 		
		MAX_RECORD				, 		
	};

	private int	 m_DropID;
	private int	 m_DropPreviewId;
	private string	 m_Group2Name;
	/// <summary>
	/// The arrays are sized at construction so SerializableTable can write their elements directly.
	/// Their length of 4 matches the constant returned by the get...Count methods and the bound
	/// checked by the indexed getters, so all three must change together.
	/// </summary>
	private int[] m_GroupID = new int[4];
	private int	 m_Id;
	private int[] m_PreviewPaintCfg = new int[4];
	private int[] m_ShareDepth = new int[4];
	private string	 m_ShareGroupBg;
	private int[] m_SharePaintCfg = new int[4];
	private string[] m_SharePic = new string[4];
	private int	 m_Style;

	public static string GetInstanceFile()
	{
		return TAB_FILE_DATA;
	}

	public int	 DropID
	{
	    get
	    {
	        return m_DropID;
	    }
	}

	public int	 DropPreviewId
	{
	    get
	    {
	        return m_DropPreviewId;
	    }
	}

	public string	 Group2Name
	{
	    get
	    {
	        return m_Group2Name;
	    }
	}

     /// <summary>
     /// Fixed at 4, the number of groups; it is not a count of filled entries.
     /// </summary>
     public int getGroupIDCount()
    {
        return 4;            
    }
    /// <summary>
    /// Indices outside 0–3 return -1 instead of throwing; for example, GetGroupIDbyIndex(4) gives
    /// -1.
    /// </summary>
    public int GetGroupIDbyIndex(int idx)
    {
        if (idx >= 0 && idx < 4 )
        {
            return m_GroupID[idx];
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

     public int getPreviewPaintCfgCount()
    {
        return 4;            
    }
    public int GetPreviewPaintCfgbyIndex(int idx)
    {
        if (idx >= 0 && idx < 4 )
        {
            return m_PreviewPaintCfg[idx];
        }
        return -1;            
    }

     public int getShareDepthCount()
    {
        return 4;            
    }
    public int GetShareDepthbyIndex(int idx)
    {
        if (idx >= 0 && idx < 4 )
        {
            return m_ShareDepth[idx];
        }
        return -1;            
    }

	public string	 ShareGroupBg
	{
	    get
	    {
	        return m_ShareGroupBg;
	    }
	}

     public int getSharePaintCfgCount()
    {
        return 4;            
    }
    public int GetSharePaintCfgbyIndex(int idx)
    {
        if (idx >= 0 && idx < 4 )
        {
            return m_SharePaintCfg[idx];
        }
        return -1;            
    }

     public int getSharePicCount()
    {
        return 4;            
    }
    /// <summary>
    /// Unlike the int getters, an out-of-range index here yields string.Empty.
    /// </summary>
    public string GetSharePicbyIndex(int idx)
    {
        if (idx >= 0 && idx < 4 )
        {
            return m_SharePic[idx];
        }
        return string.Empty;
    }

	public int	 Style
	{
	    get
	    {
	        return m_Style;
	    }
	}

	#endregion

	public static bool LoadTable(Dictionary<int, List<Tab_Handbook>> _tab)
	{
        // A failure from the reader is turned into an exception, so this method never returns
        // false.
        if (false == TableManager.ReaderPList(GetInstanceFile(), SerializableTable, _tab))
		{
			throw TableException.ErrorReader("Load File{0} Fail!!!", GetInstanceFile());
		}
		return true;
	}

	public static Tab_Handbook SerializableTable(string[] valuesList, int skey)
	{
        // A row whose column count is not 27 is rejected before any field is read, which keeps
        // every fixed index below in range.
        if (valuesList.Length != (int)_ID.MAX_RECORD)
        {
            throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length);
        }
        // Fields are assigned in name order, not column order; the order does not matter because
        // each assignment reads its own fixed position.
        Tab_Handbook _values = new Tab_Handbook();
        _values.m_DropID = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DROPID]));
        _values.m_DropPreviewId = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DROPPREVIEWID]));
        _values.m_Group2Name = (valuesList[(int)_ID.ID_GROUP2NAME]);
        // The array index is one less than the column suffix: ID_GROUPID_1 fills m_GroupID[0], and
        // ID_GROUPID_4 fills m_GroupID[3].
        _values.m_GroupID[0] = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_GROUPID_1]));
        _values.m_GroupID[1] = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_GROUPID_2]));
        _values.m_GroupID[2] = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_GROUPID_3]));
        _values.m_GroupID[3] = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_GROUPID_4]));
        _values.m_Id = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]));
        _values.m_PreviewPaintCfg[0] = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PREVIEWPAINTCFG1]));
        _values.m_PreviewPaintCfg[1] = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PREVIEWPAINTCFG2]));
        _values.m_PreviewPaintCfg[2] = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PREVIEWPAINTCFG3]));
        _values.m_PreviewPaintCfg[3] = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PREVIEWPAINTCFG4]));
        _values.m_ShareDepth[0] = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SHAREDEPTH1]));
        _values.m_ShareDepth[1] = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SHAREDEPTH2]));
        _values.m_ShareDepth[2] = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SHAREDEPTH3]));
        _values.m_ShareDepth[3] = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SHAREDEPTH4]));
        _values.m_ShareGroupBg = (valuesList[(int)_ID.ID_SHAREGROUPBG]);
        _values.m_SharePaintCfg[0] = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SHAREPAINTCFG1]));
        _values.m_SharePaintCfg[1] = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SHAREPAINTCFG2]));
        _values.m_SharePaintCfg[2] = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SHAREPAINTCFG3]));
        _values.m_SharePaintCfg[3] = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SHAREPAINTCFG4]));
        _values.m_SharePic[0] = (valuesList[(int)_ID.ID_SHAREPIC1]);
        _values.m_SharePic[1] = (valuesList[(int)_ID.ID_SHAREPIC2]);
        _values.m_SharePic[2] = (valuesList[(int)_ID.ID_SHAREPIC3]);
        _values.m_SharePic[3] = (valuesList[(int)_ID.ID_SHAREPIC4]);
        _values.m_Style = (TableManager.ConvertToInt32(valuesList[(int)_ID.ID_STYLE]));
        return _values;
    }
}
}
