/*
 * Turns rows of the GuildBossTrail table into read-only records. LoadTable passes the path and
 * SerializableTable to TableManager.ReaderPList with the caller's dictionary. Each row must have
 * 11 columns; ChallengeSkill, ImpactDesc and ImpactIcon stay as raw strings, and the other eight
 * columns are parsed with ConvertToInt32.
 */
#region Using
using UnityEngine;
using System.Collections.Generic;
#endregion

namespace Games.Table
{

/// <summary>
/// 表格“公会副本关卡表”(GuildBossTrail.txt)
///
/// Note：DO NOT CHANGE!!! Tool Auto Generate
/// </summary>
[System.Serializable]
public class Tab_GuildBossTrail
{
    #region 字段
    /// <summary>
    /// ID_ID is 0 and ID_COPYSCENE is 2, so column 1 is never read. MAX_RECORD is 10 + 1 = 11.
    /// </summary>
    private enum _ID
    {
        INVLAID_INDEX   =  -1,
		ID_ID			=	0,
		ID_COPYSCENE			=	2,
		ID_ROLEBASEATTR			=	3,
		ID_IMPACTDESC			=	4,
		ID_IMPACTICON			=	5,
		ID_PREVIEWDROPID			=	6,
		ID_BOSSHP			=	7,
		ID_CHALLENGESKILL			=	8,
		ID_GUILDGOLD			=	9,
		ID_DROPID			=	10,
		ID_CARDLIMITTYPE			=	11,
		MAX_RECORD
    };

    private const string TAB_FILE_DATA = @"Table/GuildBossTrail.txt";
    private int m_BossHP;
    private int m_CardLimitType;
    /// <summary>
    /// ChallengeSkill is held as the raw column string, not parsed into numbers.
    /// </summary>
    private string m_ChallengeSkill;
    private int m_CopyScene;
    private int m_DropId;
    private int m_GuildGold;
    private int m_Id;
    private string m_ImpactDesc;
    private string m_ImpactIcon;
    private int m_PreviewDropID;
    private int m_RoleBaseAttr;

    #endregion
    public static string GetInstanceFile()
    {
        return TAB_FILE_DATA;
    }

    public int BossHP
    {
        get { return m_BossHP; }
    }

    public int CardLimitType
    {
        get { return m_CardLimitType; }
    }

    public string ChallengeSkill
    {
        get { return m_ChallengeSkill; }
    }

    public int CopyScene
    {
        get { return m_CopyScene; }
    }

    public int DropId
    {
        get { return m_DropId; }
    }

    public int GuildGold
    {
        get { return m_GuildGold; }
    }

    public int Id
    {
        get { return m_Id; }
    }

    public string ImpactDesc
    {
        get { return m_ImpactDesc; }
    }

    public string ImpactIcon
    {
        get { return m_ImpactIcon; }
    }

    public int PreviewDropID
    {
        get { return m_PreviewDropID; }
    }

    public int RoleBaseAttr
    {
        get { return m_RoleBaseAttr; }
    }


    /// <summary>
    /// Either returns true or throws a TableException naming the file.
    /// </summary>
    public static bool LoadTable(Dictionary<int, List<Tab_GuildBossTrail>> _tab)
    {
        if (!TableManager.ReaderPList<Tab_GuildBossTrail>(GetInstanceFile(), SerializableTable, _tab))
        {
            throw TableException.ErrorReader("Load File{0} Fail!!!", new object[] { GetInstanceFile() });
        }


        return true;
    }

    ///
    /// 通过valuesList构建类
    ///
    public static Tab_GuildBossTrail SerializableTable(string[] valuesList, int skey)
    {
        // Rejects any row whose length is not 11 before indexing, so later index reads stay in
        // range.
        if (valuesList.Length != (int)_ID.MAX_RECORD)
        {
            throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[] { GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length });
        }

		// Fields are assigned in name order; each reads a fixed index, so the order is free.
		// BossHP comes from column 7 and DropId from column 10.
		Tab_GuildBossTrail retObj = new Tab_GuildBossTrail();
		retObj.m_BossHP = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BOSSHP]);
		retObj.m_CardLimitType = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CARDLIMITTYPE]);
		retObj.m_ChallengeSkill = valuesList[(int)_ID.ID_CHALLENGESKILL];
		retObj.m_CopyScene = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_COPYSCENE]);
		retObj.m_DropId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_DROPID]);
		retObj.m_GuildGold = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_GUILDGOLD]);
		retObj.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
		retObj.m_ImpactDesc = valuesList[(int)_ID.ID_IMPACTDESC];
		retObj.m_ImpactIcon = valuesList[(int)_ID.ID_IMPACTICON];
		retObj.m_PreviewDropID = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_PREVIEWDROPID]);
		retObj.m_RoleBaseAttr = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ROLEBASEATTR]);
        return retObj;
    }
}
}
