/*
 * Turns rows of the GuildBossTrailAward table into read-only records. LoadTable gives the path and
 * SerializableTable to TableManager.ReaderPList along with the caller's dictionary. Each row must
 * have 9 columns; Min and Max are parsed as floats, AwardlevelName stays text, and the rest are
 * integers.
 */
#region Using
using UnityEngine;
using System.Collections.Generic;
#endregion

namespace Games.Table
{

/// <summary>
/// 表格“公会副本积分档公会建设奖励”(GuildBossTrailAward.txt)
///
/// Note：DO NOT CHANGE!!! Tool Auto Generate
/// </summary>
[System.Serializable]
public class Tab_GuildBossTrailAward
{
    #region 字段
    /// <summary>
    /// Column 1 is skipped since ID_ID is 0 and ID_AWARDLEVELNAME is 2. MAX_RECORD is 8 + 1 = 9.
    /// </summary>
    private enum _ID
    {
        INVLAID_INDEX   =  -1,
		ID_ID			=	0,
		ID_AWARDLEVELNAME			=	2,
		ID_LEVELID			=	3,
		ID_MIN			=	4,
		ID_MAX			=	5,
		ID_DROPID			=	6,
		ID_GUILDGOLD			=	7,
		ID_PREVIEWDROPID			=	8,
		MAX_RECORD
    };

    private const string TAB_FILE_DATA = @"Table/GuildBossTrailAward.txt";
    private string m_AwardlevelName;
    private int m_DropID;
    private int m_GuildGold;
    private int m_Id;
    private int m_LevelId;
    /// <summary>
    /// These two fields are the only floats in the record, filled with ConvertToSingle rather than
    /// ConvertToInt32.
    /// </summary>
    private float m_Max;
    private float m_Min;
    private int m_PreviewDropId;

    #endregion
    public static string GetInstanceFile()
    {
        return TAB_FILE_DATA;
    }

    public string AwardlevelName
    {
        get { return m_AwardlevelName; }
    }

    public int DropID
    {
        get { return m_DropID; }
    }

    public int GuildGold
    {
        get { return m_GuildGold; }
    }

    public int Id
    {
        get { return m_Id; }
    }

    public int LevelId
    {
        get { return m_LevelId; }
    }

    public float Max
    {
        get { return m_Max; }
    }

    public float Min
    {
        get { return m_Min; }
    }

    public int PreviewDropId
    {
        get { return m_PreviewDropId; }
    }


    /// <summary>
    /// Throws on reader failure, so it never returns false.
    /// </summary>
    public static bool LoadTable(Dictionary<int, List<Tab_GuildBossTrailAward>> _tab)
    {
        if (!TableManager.ReaderPList<Tab_GuildBossTrailAward>(GetInstanceFile(), SerializableTable, _tab))
        {
            throw TableException.ErrorReader("Load File{0} Fail!!!", new object[] { GetInstanceFile() });
        }


        return true;
    }

    ///
    /// 通过valuesList构建类
    ///
    public static Tab_GuildBossTrailAward SerializableTable(string[] valuesList, int skey)
    {
        // A row with any count other than 9 throws before columns are read.
        if (valuesList.Length != (int)_ID.MAX_RECORD)
        {
            throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[] { GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length });
        }

		// Min comes from column 4 and Max from column 5, stored as read with no ordering check.
		// DropID reads column 6 and PreviewDropId reads column 8.
		Tab_GuildBossTrailAward retObj = new Tab_GuildBossTrailAward();
		retObj.m_AwardlevelName = valuesList[(int)_ID.ID_AWARDLEVELNAME];
		retObj.m_DropID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DROPID]);
		retObj.m_GuildGold = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_GUILDGOLD]);
		retObj.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
		retObj.m_LevelId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_LEVELID]);
		retObj.m_Max = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_MAX]);
		retObj.m_Min = TableManager.ConvertToSingle(valuesList[(int)_ID.ID_MIN]);
		retObj.m_PreviewDropId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PREVIEWDROPID]);
        return retObj;
    }
}
}
