/*
 * Works out which three-in-a-row lines through a cell of a 3x3 grid earn an award. Positions 0–8
 * map to x = pos % 3 and y = pos / 3, and each position's number is the matching decimal digit of
 * the open number. A line's three digits are sorted and joined into a table id whose award type
 * ranks the line. Compare orders lines, and the name helpers turn an award type into localized
 * text.
 */
using Games.Item;
using Games.Table;
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// One scoring line: its direction, its three positions, their digits and the award type looked up
/// for them.
/// </summary>
public class LotteryLine
{
    public int LotteryId { get; set; }
    public Games.GlobeDefine.ELotteryLine LineType { get; set; }
    public List<int> PosList { get; set; }
    public List<int> PosNumberList { get; set; }
    public int LineAwardType { get; set; }

    /// <summary>
    /// Resets to the same sentinels (-1, INVALID) that Compare treats as having no award.
    /// </summary>
    public void Clear()
    {
        LotteryId = -1;
        LineType = Games.GlobeDefine.ELotteryLine.INVALID;
        LineAwardType = -1;
        PosList = null;
        PosNumberList = null;
    }
}

public class LotteryTools
{
    /// <summary>
    /// Tries each line kind cast from 0 to 3 and keeps only lines that pass through nPos and map to
    /// an award.
    /// </summary>
    public static List<LotteryLine> CalLotteryLine(int nPos,int nNumberOpen)
    {
        List<LotteryLine> list = new List<LotteryLine>();
        LotteryLine rLotteryLine;
        for (int i = 0; i < 4; ++i)
        {
            rLotteryLine = CalLotteryLine(nPos, nNumberOpen, (Games.GlobeDefine.ELotteryLine)i);
            if (rLotteryLine == null)
            {
                continue;
            }
            list.Add(rLotteryLine);
        }

        return list;
    }

    public static LotteryLine CalLotteryLine(int nPos, int nNumberOpen,Games.GlobeDefine.ELotteryLine eLine)
    {
        List<int> Poslist;
        Poslist = GetLinePos(nPos, eLine);
        if (Poslist == null || Poslist.Count != 3)
        {
            return null;
        }
        
        List<int> LineNumberlist = GetPosNumber(Poslist, nNumberOpen);
        if (LineNumberlist == null)
        {
            return null;
        }
        // GetAwardType sorts LineNumberlist in place, so PosNumberList ends up ascending rather
        // than in PosList order; -1 means the digit combination has no table row.
        int nAwardType = GetAwardType(LineNumberlist);
        if (nAwardType <= -1)
        {
            return null;
        }
        
        return new LotteryLine()
        {
            LineType = eLine,
            PosList = Poslist,
            PosNumberList = LineNumberlist,
            LineAwardType = nAwardType,
        };
    }

	public static List<int> GetLinePos(int nPos, Games.GlobeDefine.ELotteryLine eLine)
	{
        // Out-of-range positions give null, which CalLotteryLine treats as no line.
        if (nPos < 0 || nPos >= 9)
        {
            return null;
        }

        int nPosX = nPos % 3;
        int nPosY = nPos / 3;

        List<int> list = new List<int>();

        switch (eLine)
        {
            // Row through the cell, e.g. nPos 5 (x 2, y 1) gives 3, 4, 5.
            case Games.GlobeDefine.ELotteryLine.LR:
                {
                    for (int i = 0; i < 3; ++i)
                    {
                        list.Add(ToPosId(i, nPosY));
                    }
                }
                break;
            // Column through the cell, e.g. nPos 5 gives 2, 5, 8.
            case Games.GlobeDefine.ELotteryLine.TB:
                {
                    for (int i = 0; i < 3; ++i)
                    {
                        list.Add(ToPosId(nPosX, i));
                    }
                }
                break;
            // The diagonal 0, 4, 8 exists only for cells with x equal to y; otherwise the list
            // stays empty and the count check in CalLotteryLine rejects it.
            case Games.GlobeDefine.ELotteryLine.LT_RB:
                {
                    if (nPosX != nPosY)
                    {
                        break;
                    }
                    for (int i = 0; i < 3; ++i)
                    {
                        list.Add(ToPosId(i, i));
                    }
                }
                break;
            // The diagonal 6, 4, 2 needs x + y = 2, so only cells 2, 4 and 6 have it.
            case Games.GlobeDefine.ELotteryLine.LB_RT:
                {
                    if (nPosX + nPosY != 2)
                    {
                        break;
                    }

                    for (int i = 0; i < 3; ++i)
                    {
                        list.Add(ToPosId(i, 2-i));
                    }
                }
                break;
            default:
                {
                    return null;
                }
        }

        return list;

	}

    public static int ToPosId(int x, int y)
    {
        return y * 3 + x;
    }

    public static List<int> GetPosNumber(List<int> poslist, int nNumberOpen)
    {
        if (poslist == null)
        {
            return null;
        }
        List<int> list = new List<int>();

        for (int i = 0; i < poslist.Count; ++i)
        {
            list.Add(GetPosNumber(poslist[i], nNumberOpen));
        }

        return list;
    }

    public static int GetPosNumber(int nPos, int nNumberOpen)
    {
        if (nPos < 0 || nPos >= 9)
        {
            return 0;
        }

        // The power of ten selects the digit, e.g. nPos 3 on 3021 gives 3021 / 1000 = 3, then % 10
        // = 3.
        int nDevider = (int)Mathf.Pow(10, nPos);

        return (nNumberOpen / nDevider) % 10;
    }

    public static int GetAwardType(List<int> vallist)
    {
        if (vallist == null || vallist.Count != 3)
        {
            return -1;
        }
        // Sorting makes the id independent of digit order, so 3,1,2 and 1,2,3 both give 123; a 0
        // digit drops out as a leading zero, so 0,2,3 gives 23.
        vallist.Sort();
        int nAwardId = 0;
        for (int i = 0; i < vallist.Count; ++i)
        {
            nAwardId = nAwardId * 10 + vallist[i];
        }

        Tab_LotteryAward rLotteryAwardInfo = TableManager.GetLotteryAwardByID(nAwardId,0);
        if (rLotteryAwardInfo == null)
        {
            return -1;
        }

        return rLotteryAwardInfo.AwardType;
    }

    /// <summary>
    /// Comparison for sorting: non-null before null, lines with an award type before ones without,
    /// then lower award type first, and finally by line type.
    /// </summary>
    public static int Compare(LotteryLine a,LotteryLine b)
    {
        if (a == null && b == null)
        {
            return 0;
        }
        if (a != null && b == null)
        {
            return -1;
        }
        if (a == null && b != null)
        {
            return 1;
        }
        if (a.LineAwardType > -1 && b.LineAwardType <= -1)
        {
            return -1;
        }
        if (a.LineAwardType <= -1 && b.LineAwardType > -1)
        {
            return 1;
        }
        if (a.LineAwardType != b.LineAwardType)
        {
            return a.LineAwardType - b.LineAwardType;
        }

        return (int)a.LineType - (int)b.LineType;
    }

    public static int GetItemIdByPosNumber(int nPosNumber)
    {

        // Digits 1 to 3 each map to their own item id; any other digit, including 0, shares the
        // default id.
        switch (nPosNumber)
        {
            case 1:
                return 2566;
            case 2:
                return 2567;
            case 3:
                return 2568;
            default:
                return 2570;
        }
    }

    private static string[] m_AwardTypeShortName = 
    {
        "#{9715}",
        "#{9716}",
        "#{9717}",
        "#{9718}",
    };

    private static string[] m_AwardTypeName = 
    {
        "#{9837}",
        "#{9838}",
        "#{9839}",
        "#{9840}",
    };

    /// <summary>
    /// Out-of-range types and empty entries give an empty string instead of a dictionary lookup.
    /// </summary>
    public static string GetAwardTypeShortName(int nAwardType)
    {
        if (nAwardType < 0 || nAwardType >= m_AwardTypeShortName.Length)
        {
            return string.Empty;
        }
        
        if (string.IsNullOrEmpty(m_AwardTypeShortName[nAwardType]))
        {
            return string.Empty;
        }

        return StrDictionary.GetServerDictionaryFormatString(m_AwardTypeShortName[nAwardType]);
    }

    /// <summary>
    /// Same bounds and empty-entry rule as the short-name lookup, over the full-name table.
    /// </summary>
    public static string GetAwardTypeName(int nAwardType)
    {
        if (nAwardType < 0 || nAwardType >= m_AwardTypeName.Length)
        {
            return string.Empty;
        }

        if (string.IsNullOrEmpty(m_AwardTypeName[nAwardType]))
        {
            return string.Empty;
        }

        return StrDictionary.GetServerDictionaryFormatString(m_AwardTypeName[nAwardType]);
    }
}
