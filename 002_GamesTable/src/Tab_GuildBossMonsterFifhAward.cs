/*
 * Turns rows of the GuildBossMonsterFifhAward table into read-only records. LoadTable passes the
 * path and SerializableTable to TableManager.ReaderPList with the caller's dictionary. Each row
 * must have exactly 8 columns; six are parsed as integers and Tips is kept as text.
 */
#region Using
using UnityEngine;
using System.Collections.Generic;
#endregion

namespace Games.Table
{

/// <summary>
/// 表格“巨大型怪(中等奖励)”(GuildBossMonsterFifhAward.txt)
///
/// Note：DO NOT CHANGE!!! Tool Auto Generate
/// </summary>
[System.Serializable]
public class Tab_GuildBossMonsterFifhAward
{
    #region 字段
    /// <summary>
    /// Column 1 is skipped because ID_ID is 0 and ID_INTEGRALMIN is 2. MAX_RECORD is 7 + 1 = 8.
    /// </summary>
    private enum _ID
    {
        INVLAID_INDEX   =  -1,
		ID_ID			=	0,
		ID_INTEGRALMIN			=	2,
		ID_INTERALMAX			=	3,
		ID_TIPS			=	4,
		ID_PREVIEWAWARDID			=	5,
		ID_MAILID			=	6,
		ID_GUILDGOLD			=	7,
		MAX_RECORD
    };

    private const string TAB_FILE_DATA = @"Table/GuildBossMonsterFifhAward.txt";
    private int m_GuildGold;
    private int m_Id;
    private int m_IntegralMin;
    private int m_InteralMax;
    private int m_MailId;
    private int m_PreviewAwardId;
    private string m_Tips;

    #endregion
    public static string GetInstanceFile()
    {
        return TAB_FILE_DATA;
    }

    public int GuildGold
    {
        get { return m_GuildGold; }
    }

    public int Id
    {
        get { return m_Id; }
    }

    public int IntegralMin
    {
        get { return m_IntegralMin; }
    }

    public int InteralMax
    {
        get { return m_InteralMax; }
    }

    public int MailId
    {
        get { return m_MailId; }
    }

    public int PreviewAwardId
    {
        get { return m_PreviewAwardId; }
    }

    public string Tips
    {
        get { return m_Tips; }
    }


    /// <summary>
    /// Throws on reader failure, so the only value it returns is true.
    /// </summary>
    public static bool LoadTable(Dictionary<int, List<Tab_GuildBossMonsterFifhAward>> _tab)
    {
        if (!TableManager.ReaderPList<Tab_GuildBossMonsterFifhAward>(GetInstanceFile(), SerializableTable, _tab))
        {
            throw TableException.ErrorReader("Load File{0} Fail!!!", new object[] { GetInstanceFile() });
        }


        return true;
    }

    ///
    /// 通过valuesList构建类
    ///
    public static Tab_GuildBossMonsterFifhAward SerializableTable(string[] valuesList, int skey)
    {
        // Rejects any row whose length differs from 8 before reading columns.
        if (valuesList.Length != (int)_ID.MAX_RECORD)
        {
            throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[] { GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length });
        }

		// IntegralMin (column 2) and InteralMax (column 3) are stored as read, with no ordering
		// check between them here.
		Tab_GuildBossMonsterFifhAward retObj = new Tab_GuildBossMonsterFifhAward();
		retObj.m_GuildGold = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_GUILDGOLD]);
		retObj.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
		retObj.m_IntegralMin = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_INTEGRALMIN]);
		retObj.m_InteralMax = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_INTERALMAX]);
		retObj.m_MailId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MAILID]);
		retObj.m_PreviewAwardId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PREVIEWAWARDID]);
		retObj.m_Tips = valuesList[(int)_ID.ID_TIPS];
        return retObj;
    }
}
}
