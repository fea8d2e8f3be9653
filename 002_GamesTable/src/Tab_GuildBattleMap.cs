/*
 * Turns rows of the GuildBattleMap table into read-only records. LoadTable passes the file path,
 * SerializableTable and the caller's dictionary to TableManager.ReaderPList, and SerializableTable
 * maps each column string to a field by the positions in _ID. A row holds an Id, a map string and
 * a sound number. It also holds three groups, A, B and C, each with three texture strings and 5,
 * 10 and 15 X/Y coordinate pairs kept in fixed-size int arrays. The array getters take a
 * zero-based index and return -1 outside the range; the other getters return the field as stored.
 */
#region Using
using UnityEngine;
using System.Collections.Generic;
#endregion

namespace Games.Table
{

/// <summary>
/// 表格“公会战默认地图配置”(GuildBattleMap.txt)
///
/// Note：DO NOT CHANGE!!! Tool Auto Generate
/// </summary>
[System.Serializable]
public class Tab_GuildBattleMap
{
    #region 字段
    /// <summary>
    /// Column positions within one row. ID_ID is 0 and the next entry starts at 2, so column 1 is
    /// never read. MAX_RECORD takes the value after the last entry (72 + 1 = 73) and is the exact
    /// column count a row must have.
    /// </summary>
    private enum _ID
    {
        INVLAID_INDEX   =  -1,
		ID_ID			=	0,
		ID_MAP			=	2,
		ID_SOUND			=	3,
		ID_APOINNORMALTEX			=	4,
		ID_APOINBLOODTEX			=	5,
		ID_APOINDEFEATTEX			=	6,
		/// <summary>
		/// The A point columns interleave X and Y. Point k has X at 7 + 2(k-1) and Y at 8 + 2(k-1);
		/// for example, point 5 uses X column 15 and Y column 16.
		/// </summary>
		ID_APOINTX1			=	7,
		ID_APOINTY1			=	8,
		ID_APOINTX2			=	9,
		ID_APOINTY2			=	10,
		ID_APOINTX3			=	11,
		ID_APOINTY3			=	12,
		ID_APOINTX4			=	13,
		ID_APOINTY4			=	14,
		ID_APOINTX5			=	15,
		ID_APOINTY5			=	16,
		ID_BPOINNORMALTEX			=	17,
		ID_BPOINBLOODTEX			=	18,
		ID_BPOINDEFEATTEX			=	19,
		/// <summary>
		/// The B points follow the same interleaving from column 20. Point 10 uses X column 38 and
		/// Y column 39.
		/// </summary>
		ID_BPOINTX1			=	20,
		ID_BPOINTY1			=	21,
		ID_BPOINTX2			=	22,
		ID_BPOINTY2			=	23,
		ID_BPOINTX3			=	24,
		ID_BPOINTY3			=	25,
		ID_BPOINTX4			=	26,
		ID_BPOINTY4			=	27,
		ID_BPOINTX5			=	28,
		ID_BPOINTY5			=	29,
		ID_BPOINTX6			=	30,
		ID_BPOINTY6			=	31,
		ID_BPOINTX7			=	32,
		ID_BPOINTY7			=	33,
		ID_BPOINTX8			=	34,
		ID_BPOINTY8			=	35,
		ID_BPOINTX9			=	36,
		ID_BPOINTY9			=	37,
		ID_BPOINTX10			=	38,
		ID_BPOINTY10			=	39,
		ID_CPOINNORMALTEX			=	40,
		ID_CPOINBLOODTEX			=	41,
		ID_CPOINDEFEATTEX			=	42,
		/// <summary>
		/// The C points start at column 43. Point 15 uses X column 71 and Y column 72, the last
		/// data column.
		/// </summary>
		ID_CPOINTX1			=	43,
		ID_CPOINTY1			=	44,
		ID_CPOINTX2			=	45,
		ID_CPOINTY2			=	46,
		ID_CPOINTX3			=	47,
		ID_CPOINTY3			=	48,
		ID_CPOINTX4			=	49,
		ID_CPOINTY4			=	50,
		ID_CPOINTX5			=	51,
		ID_CPOINTY5			=	52,
		ID_CPOINTX6			=	53,
		ID_CPOINTY6			=	54,
		ID_CPOINTX7			=	55,
		ID_CPOINTY7			=	56,
		ID_CPOINTX8			=	57,
		ID_CPOINTY8			=	58,
		ID_CPOINTX9			=	59,
		ID_CPOINTY9			=	60,
		ID_CPOINTX10			=	61,
		ID_CPOINTY10			=	62,
		ID_CPOINTX11			=	63,
		ID_CPOINTY11			=	64,
		ID_CPOINTX12			=	65,
		ID_CPOINTY12			=	66,
		ID_CPOINTX13			=	67,
		ID_CPOINTY13			=	68,
		ID_CPOINTX14			=	69,
		ID_CPOINTY14			=	70,
		ID_CPOINTX15			=	71,
		ID_CPOINTY15			=	72,
		/// <summary>
		/// This is 73 here. A new column entry placed before it raises the count that
		/// SerializableTable demands, so the data file must gain the column at the same time.
		/// </summary>
		MAX_RECORD
    };

    /// <summary>
    /// A relative table path, handed to ReaderPList and quoted in both error messages.
    /// </summary>
    private const string TAB_FILE_DATA = @"Table/GuildBattleMap.txt";
    private string m_APoinBloodTex;
    private string m_APoinDefeatTex;
    /// <summary>
    /// Each array length (5, 10, 15) must agree with the literal returned by its count method, the
    /// bound in its index getter and the number of assignments in SerializableTable; change all
    /// four together.
    /// </summary>
    private int[] m_APointX = new int[5];
    private int[] m_APointY = new int[5];
    private string m_APoinNormalTex;
    private string m_BPoinBloodTex;
    private string m_BPoinDefeatTex;
    private int[] m_BPointX = new int[10];
    private int[] m_BPointY = new int[10];
    private string m_BPoinNormalTex;
    private string m_CPoinBloodTex;
    private string m_CPoinDefeatTex;
    private int[] m_CPointX = new int[15];
    private int[] m_CPointY = new int[15];
    private string m_CPoinNormalTex;
    private int m_Id;
    private string m_Map;
    private int m_Sound;

    #endregion
    /// <summary>
    /// Returns the constant path; LoadTable and both exception messages go through it.
    /// </summary>
    public static string GetInstanceFile()
    {
        return TAB_FILE_DATA;
    }

    public string APoinBloodTex
    {
        get { return m_APoinBloodTex; }
    }

    public string APoinDefeatTex
    {
        get { return m_APoinDefeatTex; }
    }


    /// <summary>
    /// Returns the literal 5, equal to the A array length, so a loop from 0 to count-1 never hits
    /// the -1 fallback.
    /// </summary>
    public int getAPointXCount()
    {
        return 5;
    }
    /// <summary>
    /// Index 0 maps to column APointX1 (7) and index 4 to column 15. Any index outside 0..4 returns
    /// -1, which a caller cannot tell apart from a stored -1.
    /// </summary>
    public int GetAPointXbyIndex(int idx)
    {
        if (idx >= 0 && idx < 5)
        {
            return m_APointX[idx];
        }
        return -1;
    }

    public int getAPointYCount()
    {
        return 5;
    }
    /// <summary>
    /// Same bounds rule as the X getter; index 0 is column 8 and index 4 is column 16.
    /// </summary>
    public int GetAPointYbyIndex(int idx)
    {
        if (idx >= 0 && idx < 5)
        {
            return m_APointY[idx];
        }
        return -1;
    }

    public string APoinNormalTex
    {
        get { return m_APoinNormalTex; }
    }

    public string BPoinBloodTex
    {
        get { return m_BPoinBloodTex; }
    }

    public string BPoinDefeatTex
    {
        get { return m_BPoinDefeatTex; }
    }


    /// <summary>
    /// Returns 10, matching the B array length and the getter bounds.
    /// </summary>
    public int getBPointXCount()
    {
        return 10;
    }
    /// <summary>
    /// Index k reads column 20 + 2k; for example, index 3 gives column 26. Out of range 0..9
    /// returns -1.
    /// </summary>
    public int GetBPointXbyIndex(int idx)
    {
        if (idx >= 0 && idx < 10)
        {
            return m_BPointX[idx];
        }
        return -1;
    }

    public int getBPointYCount()
    {
        return 10;
    }
    /// <summary>
    /// Index k reads column 21 + 2k; index 9 gives column 39. Out of range returns -1.
    /// </summary>
    public int GetBPointYbyIndex(int idx)
    {
        if (idx >= 0 && idx < 10)
        {
            return m_BPointY[idx];
        }
        return -1;
    }

    public string BPoinNormalTex
    {
        get { return m_BPoinNormalTex; }
    }

    public string CPoinBloodTex
    {
        get { return m_CPoinBloodTex; }
    }

    public string CPoinDefeatTex
    {
        get { return m_CPoinDefeatTex; }
    }


    /// <summary>
    /// Returns 15, matching the C arrays and the getter bounds.
    /// </summary>
    public int getCPointXCount()
    {
        return 15;
    }
    /// <summary>
    /// Index k reads column 43 + 2k; index 14 gives column 71. Out of range 0..14 returns -1.
    /// </summary>
    public int GetCPointXbyIndex(int idx)
    {
        if (idx >= 0 && idx < 15)
        {
            return m_CPointX[idx];
        }
        return -1;
    }

    public int getCPointYCount()
    {
        return 15;
    }
    /// <summary>
    /// Index k reads column 44 + 2k; index 14 gives column 72. Out of range returns -1.
    /// </summary>
    public int GetCPointYbyIndex(int idx)
    {
        if (idx >= 0 && idx < 15)
        {
            return m_CPointY[idx];
        }
        return -1;
    }

    public string CPoinNormalTex
    {
        get { return m_CPoinNormalTex; }
    }

    public int Id
    {
        get { return m_Id; }
    }

    public string Map
    {
        get { return m_Map; }
    }

    public int Sound
    {
        get { return m_Sound; }
    }


    /// <summary>
    /// Either returns true or throws, so no caller ever sees false.
    /// </summary>
    public static bool LoadTable(Dictionary<int, List<Tab_GuildBattleMap>> _tab)
    {
        // ReaderPList receives SerializableTable as the callback that builds each record. A false
        // result becomes a TableException naming the file.
        if (!TableManager.ReaderPList<Tab_GuildBattleMap>(GetInstanceFile(), SerializableTable, _tab))
        {
            throw TableException.ErrorReader("Load File{0} Fail!!!", new object[] { GetInstanceFile() });
        }


        return true;
    }

    ///
    /// 通过valuesList构建类
    ///
    public static Tab_GuildBattleMap SerializableTable(string[] valuesList, int skey)
    {
        // The length check runs before any indexing, so a short row fails with a descriptive
        // message rather than an index error. For example, a 72-column row reports CodeSize 73 and
        // DataSize 72.
        if (valuesList.Length != (int)_ID.MAX_RECORD)
        {
            throw TableException.ErrorReader("Load {0} error as CodeSize:{1} not Equal DataSize:{2}", new object[] { GetInstanceFile(), _ID.MAX_RECORD, valuesList.Length });
        }

		// A fresh instance gets its own zeroed arrays from the field initializers; the lines below
		// fill every slot.
		Tab_GuildBattleMap retObj = new Tab_GuildBattleMap();
		// Assignments follow field-name order, not column order. Each reads its own fixed index,
		// so reordering them changes nothing; string columns are stored as read.
		retObj.m_APoinBloodTex = valuesList[(int)_ID.ID_APOINBLOODTEX];
		retObj.m_APoinDefeatTex = valuesList[(int)_ID.ID_APOINDEFEATTEX];
		retObj.m_APoinNormalTex = valuesList[(int)_ID.ID_APOINNORMALTEX];
		// Numeric columns go through TableManager.ConvertToInt32 one by one; array index k takes
		// column suffix k+1.
		retObj.m_APointX[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_APOINTX1]);
		retObj.m_APointX[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_APOINTX2]);
		retObj.m_APointX[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_APOINTX3]);
		retObj.m_APointX[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_APOINTX4]);
		retObj.m_APointX[4] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_APOINTX5]);
		retObj.m_APointY[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_APOINTY1]);
		retObj.m_APointY[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_APOINTY2]);
		retObj.m_APointY[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_APOINTY3]);
		retObj.m_APointY[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_APOINTY4]);
		retObj.m_APointY[4] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_APOINTY5]);
		retObj.m_BPoinBloodTex = valuesList[(int)_ID.ID_BPOINBLOODTEX];
		retObj.m_BPoinDefeatTex = valuesList[(int)_ID.ID_BPOINDEFEATTEX];
		retObj.m_BPoinNormalTex = valuesList[(int)_ID.ID_BPOINNORMALTEX];
		retObj.m_BPointX[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BPOINTX1]);
		retObj.m_BPointX[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BPOINTX2]);
		retObj.m_BPointX[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BPOINTX3]);
		retObj.m_BPointX[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BPOINTX4]);
		retObj.m_BPointX[4] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BPOINTX5]);
		retObj.m_BPointX[5] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BPOINTX6]);
		retObj.m_BPointX[6] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BPOINTX7]);
		retObj.m_BPointX[7] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BPOINTX8]);
		retObj.m_BPointX[8] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BPOINTX9]);
		retObj.m_BPointX[9] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BPOINTX10]);
		retObj.m_BPointY[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BPOINTY1]);
		retObj.m_BPointY[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BPOINTY2]);
		retObj.m_BPointY[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BPOINTY3]);
		retObj.m_BPointY[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BPOINTY4]);
		retObj.m_BPointY[4] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BPOINTY5]);
		retObj.m_BPointY[5] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BPOINTY6]);
		retObj.m_BPointY[6] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BPOINTY7]);
		retObj.m_BPointY[7] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BPOINTY8]);
		retObj.m_BPointY[8] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BPOINTY9]);
		retObj.m_BPointY[9] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_BPOINTY10]);
		retObj.m_CPoinBloodTex = valuesList[(int)_ID.ID_CPOINBLOODTEX];
		retObj.m_CPoinDefeatTex = valuesList[(int)_ID.ID_CPOINDEFEATTEX];
		retObj.m_CPoinNormalTex = valuesList[(int)_ID.ID_CPOINNORMALTEX];
		retObj.m_CPointX[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CPOINTX1]);
		retObj.m_CPointX[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CPOINTX2]);
		retObj.m_CPointX[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CPOINTX3]);
		retObj.m_CPointX[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CPOINTX4]);
		retObj.m_CPointX[4] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CPOINTX5]);
		retObj.m_CPointX[5] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CPOINTX6]);
		retObj.m_CPointX[6] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CPOINTX7]);
		retObj.m_CPointX[7] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CPOINTX8]);
		retObj.m_CPointX[8] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CPOINTX9]);
		retObj.m_CPointX[9] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CPOINTX10]);
		retObj.m_CPointX[10] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CPOINTX11]);
		retObj.m_CPointX[11] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CPOINTX12]);
		retObj.m_CPointX[12] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CPOINTX13]);
		retObj.m_CPointX[13] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CPOINTX14]);
		retObj.m_CPointX[14] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CPOINTX15]);
		retObj.m_CPointY[0] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CPOINTY1]);
		retObj.m_CPointY[1] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CPOINTY2]);
		retObj.m_CPointY[2] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CPOINTY3]);
		retObj.m_CPointY[3] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CPOINTY4]);
		retObj.m_CPointY[4] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CPOINTY5]);
		retObj.m_CPointY[5] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CPOINTY6]);
		retObj.m_CPointY[6] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CPOINTY7]);
		retObj.m_CPointY[7] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CPOINTY8]);
		retObj.m_CPointY[8] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CPOINTY9]);
		retObj.m_CPointY[9] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CPOINTY10]);
		retObj.m_CPointY[10] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CPOINTY11]);
		retObj.m_CPointY[11] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CPOINTY12]);
		retObj.m_CPointY[12] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CPOINTY13]);
		retObj.m_CPointY[13] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CPOINTY14]);
		retObj.m_CPointY[14] = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_CPOINTY15]);
		// The Id comes from column 0, the first column of the row.
		retObj.m_Id = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_ID]);
		retObj.m_Map = valuesList[(int)_ID.ID_MAP];
		retObj.m_Sound = TableManager.ConvertToInt32(valuesList[(int)_ID.ID_SOUND]);
        return retObj;
    }
}
}
