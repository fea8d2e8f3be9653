/*
 * Turns rows of the GuildBossMonsterFish table into read-only records. LoadTable hands the path
 * and SerializableTable to TableManager.ReaderPList along with the caller's dictionary.
 * SerializableTable requires 14 columns and keeps Name and BossName as text. It packs three
 * consecutive columns each into the CopySceneId and MonsterID arrays, which callers read by
 * zero-based index, getting -1 outside the range.
 */
#region Using
using UnityEngine;
using System.Collections.Generic;
#endregion

namespace Games.Table
{

/// <summary>
/// 表格“巨大型怪(大奖励)”(GuildBossMonsterFish.txt)
///
/// Note：DO NOT CHANGE!!! Tool Auto Generate
/// </summary>
[System.Serializable]
public class Tab_GuildBossMonsterFish
{
    #region 字段
    /// <summary>
    /// ID_ID is 0 and ID_NAME is 2, leaving column 1 unread. MAX_RECORD is 13 + 1 = 14.
    /// </summary>
    private enum _ID
    {
        INVLAID_INDEX   =  -1,
		ID_ID			=	0,
		ID_NAME			=	2,
		ID_USERLEVEL			=	3,
		ID_BOSSNAME			=	4,
		ID_COPYSCENEID1			=	5,
		ID_COPYSCENEID2			=	6,
		ID_COPYSCENEID3			=	7,
		ID_MONSTERID1			=	8,
		ID_MONSTERID2			=	9,
		ID_MONSTERID3			=	10,
		ID_ADDINTEGRAL			=	11,
		ID_WINGUILDGOLD			=	12,
		ID_IMPACTID			=	13,
		MAX_RECORD
    };

    private const string TAB_FILE_DATA = @"Table/GuildBossMonsterFish.txt";
    private int m_AddIntegral;
    private string m_BossName;
    /// <summary>
    /// Both arrays hold 3 entries; the count methods, getter bounds and the three assignments each
    /// in SerializableTable must stay in step with these lengths.
    /// </summary>
    private int[] m_CopySceneId = new int[3];
    private int m_Id;
    private int m_ImpactId;
    private int[] m_MonsterID = new int[3];
    private string m_Name;
    private int m_UserLevel;
    private int m_WinGuildGold;

    #endregion
    public static string GetInstanceFile()
    {
        return TAB_FILE_DATA;
    }

    public int AddIntegral
    {
        get { return m_AddIntegral; }
    }

    public string BossName
    {
        get { return m_BossName; }
    }


    /// <summary>
    /// Returns 3, the CopySceneId array length.
    /// </summary>
    public int getCopySceneIdCount()
    {
        return 3;
    }
    /// <summary>
    /// Index 0 reads column 5 and index 2 reads column 7. Any other index returns -1, which matches
    /// a stored -1.
    /// </summary>
    public int GetCopySceneIdbyIndex(int idx)
    {
        if (idx >= 0 && idx < 3)
        {
            return m_CopySceneId[idx];
        }
        return -1;
    }

    public int Id
    {
        get { return m_Id; }
    }

    public int ImpactId
    {
        get { return m_ImpactId; }
    }


    public int getMonsterIDCount()
    {
        return 3;
    }
    /// <summary>
    /// Index 0 reads column 8 and index 2 reads column 10. Outside 0..2 it returns -1.
    /// </summary>
    public int GetMonsterIDbyIndex(int idx)
    {
        if (idx >= 0 && idx < 3)
        {
            return m_MonsterID[idx];
        }
        return -1;
    }

    public string Name
    {
        get { return m_Name; }
    }

    public int UserLevel
    {
        get { return m_UserLevel; }
    }

    public int WinGuildGold
    {
        get { return m_WinGuildGold; }
    }


    /// <summary>
    /// Throws when ReaderPList returns false; otherwise returns true.
    /// </summary>
    public static bool LoadTable(Dictionary<int, List<Tab_GuildBossMonsterFish>> _tab)
    {
        if (!TableManager.ReaderPList<Tab_GuildBossMonsterFish>(GetInstanceFile(), SerializableTable, _tab))
        {
            throw TableException.ErrorReader("Load File{0} Fail!!!", new object[] { GetInstanceFile() });
        }


        return true;
    }

    ///
    /// 通过valuesList构建类
    ///
    public static Tab_GuildBossMonsterFish SerializableTable(string[] valuesList, int skey)
    {
        // A row with any count other than 14 throws before indexing.
        if (valuesList.Length != (int)_ID.MAX_RECORD)
        {
            throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[] { GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length });
        }

		// The new instance starts with zeroed arrays, and every slot is filled below. Array index
		// k takes the column ending in k+1.
		Tab_GuildBossMonsterFish retObj = new Tab_GuildBossMonsterFish();
		retObj.m_AddIntegral = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ADDINTEGRAL]);
		retObj.m_BossName = valuesList[(int)_ID.ID_BOSSNAME];
		retObj.m_CopySceneId[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_COPYSCENEID1]);
		retObj.m_CopySceneId[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_COPYSCENEID2]);
		retObj.m_CopySceneId[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_COPYSCENEID3]);
		retObj.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
		retObj.m_ImpactId = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_IMPACTID]);
		retObj.m_MonsterID[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MONSTERID1]);
		retObj.m_MonsterID[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MONSTERID2]);
		retObj.m_MonsterID[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_MONSTERID3]);
		retObj.m_Name = valuesList[(int)_ID.ID_NAME];
		retObj.m_UserLevel = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_USERLEVEL]);
		retObj.m_WinGuildGold = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_WINGUILDGOLD]);
        return retObj;
    }
}
}
