/*
 * Turns rows of the GuildBattlePoint table into read-only records. LoadTable hands the path and
 * SerializableTable to TableManager.ReaderPList together with the caller's dictionary.
 * SerializableTable checks the column count, then reads six integer columns and one string column
 * by position; getters return the stored values.
 */
#region Using
using UnityEngine;
using System.Collections.Generic;
#endregion

namespace Games.Table
{

/// <summary>
/// 表格“公会战奖励配置”(GuildBattlePoint.txt)
///
/// Note：DO NOT CHANGE!!! Tool Auto Generate
/// </summary>
[System.Serializable]
public class Tab_GuildBattlePoint
{
    #region 字段
    /// <summary>
    /// ID_ID is 0 and the next entry starts at 2, so column 1 is skipped. MAX_RECORD is 8 + 1 = 9,
    /// the required columns per row.
    /// </summary>
    private enum _ID
    {
        INVLAID_INDEX   =  -1,
		ID_ID			=	0,
		ID_ATTACHSUCCESSPOINT			=	2,
		ID_ATTACHDEFEATPOINT			=	3,
		ID_ATTACHSUCCESSDROP			=	4,
		ID_ATTACHDEFEATDROP			=	5,
		ID_IMPACTDESC			=	6,
		ID_IMPACT1ID			=	7,
		ID_IMPACT2ID			=	8,
		MAX_RECORD
    };

    private const string TAB_FILE_DATA = @"Table/GuildBattlePoint.txt";
    private int m_AttachDefeatDrop;
    private int m_AttachDefeatPoint;
    private int m_AttachSuccessDrop;
    private int m_AttachSuccessPoint;
    private int m_Id;
    private int m_Impact1ID;
    private int m_Impact2ID;
    private string m_ImpactDesc;

    #endregion
    public static string GetInstanceFile()
    {
        return TAB_FILE_DATA;
    }

    public int AttachDefeatDrop
    {
        get { return m_AttachDefeatDrop; }
    }

    public int AttachDefeatPoint
    {
        get { return m_AttachDefeatPoint; }
    }

    public int AttachSuccessDrop
    {
        get { return m_AttachSuccessDrop; }
    }

    public int AttachSuccessPoint
    {
        get { return m_AttachSuccessPoint; }
    }

    public int Id
    {
        get { return m_Id; }
    }

    public int Impact1ID
    {
        get { return m_Impact1ID; }
    }

    public int Impact2ID
    {
        get { return m_Impact2ID; }
    }

    public string ImpactDesc
    {
        get { return m_ImpactDesc; }
    }


    /// <summary>
    /// Returns true on success and throws when ReaderPList reports failure, so false is never
    /// returned.
    /// </summary>
    public static bool LoadTable(Dictionary<int, List<Tab_GuildBattlePoint>> _tab)
    {
        if (!TableManager.ReaderPList<Tab_GuildBattlePoint>(GetInstanceFile(), SerializableTable, _tab))
        {
            throw TableException.ErrorReader("Load File{0} Fail!!!", new object[] { GetInstanceFile() });
        }


        return true;
    }

    ///
    /// 通过valuesList构建类
    ///
    public static Tab_GuildBattlePoint SerializableTable(string[] valuesList, int skey)
    {
        // A row with any count other than 9 throws before indexing, naming both sizes.
        if (valuesList.Length != (int)_ID.MAX_RECORD)
        {
            throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[] { GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length });
        }

		// ImpactDesc is the only column kept as a raw string. The other seven go through
		// ConvertToInt32, and assignment order has no effect because each reads its own index.
		Tab_GuildBattlePoint retObj = new Tab_GuildBattlePoint();
		retObj.m_AttachDefeatDrop = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTACHDEFEATDROP]);
		retObj.m_AttachDefeatPoint = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTACHDEFEATPOINT]);
		retObj.m_AttachSuccessDrop = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTACHSUCCESSDROP]);
		retObj.m_AttachSuccessPoint = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ATTACHSUCCESSPOINT]);
		retObj.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
		retObj.m_Impact1ID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_IMPACT1ID]);
		retObj.m_Impact2ID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_IMPACT2ID]);
		retObj.m_ImpactDesc = valuesList[(int)_ID.ID_IMPACTDESC];
        return retObj;
    }
}
}
