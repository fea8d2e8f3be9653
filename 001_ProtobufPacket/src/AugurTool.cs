using System.Collections.Generic;
using System.Text;
using Games.Table;
using ProtobufPacket;

/// <summary>
/// Augur helpers: the player's augur data (GC_AUGUR_SYNC), the luck rows it names and the time
/// left of an augur.
/// </summary>
public class AugurTool
{
    public static _AugurData GetProtoData()
    {
        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.PlayerAugurData == null)
        {
            return null;
        }
        return GameManager.PlayerDataPool.PlayerAugurData.ProtoAugurData;
    }

    public static _Augur GetMainAugur()
    {
        _AugurData data = GetProtoData();
        return data == null ? null : data.MainAugur;
    }

    public static List<_Augur> GetProtoAugurList()
    {
        _AugurData data = GetProtoData();
        return data == null ? new List<_Augur>() : data.Augur;
    }

    public static List<_Augur> GetGuildAugurList()
    {
        _AugurData data = GetProtoData();
        return data == null ? new List<_Augur>() : data.GuildAugur;
    }

    public static _DBLuckAugur GetLuckAugur()
    {
        _AugurData data = GetProtoData();
        return data == null ? null : data.LuckAugur;
    }

    public static int GetDrawTimes()
    {
        _AugurData data = GetProtoData();
        return data == null ? 0 : data.DrawTimes;
    }

    /// <summary>
    /// The augur of that table id among the main augur and the player's list.
    /// </summary>
    public static _Augur GetAugurDataByID(int augurId)
    {
        _Augur main = GetMainAugur();
        if (main != null && main.Id == augurId)
        {
            return main;
        }
        foreach (_Augur augur in GetProtoAugurList())
        {
            if (augur != null && augur.Id == augurId)
            {
                return augur;
            }
        }
        return null;
    }

    public static Tab_LuckAugur GetGoodLuckAugur()
    {
        _DBLuckAugur luck = GetLuckAugur();
        return luck == null ? null : TableManager.GetLuckAugurByID(luck.GoodId, 0);
    }

    public static Tab_LuckAugur GetBadLuckAugur()
    {
        _DBLuckAugur luck = GetLuckAugur();
        return luck == null ? null : TableManager.GetLuckAugurByID(luck.BadId, 0);
    }

    /// <summary>
    /// The luck row whose effect is on now.
    /// </summary>
    public static Tab_LuckAugur GetEffectLuckAugur()
    {
        _AugurData data = GetProtoData();
        return data == null ? null : TableManager.GetLuckAugurByID(data.Effect, 0);
    }

    /// <summary>
    /// Seconds left of a timed augur: an open one spends its time from when it was opened.
    /// </summary>
    public static int CalculateLeftSecForShow(_Augur augur)
    {
        if (augur == null)
        {
            return 0;
        }
        int left = augur.LeftTime;
        if (augur.Open && augur.OpenTime > 0)
        {
            left -= GameManager.ServerAnsiTime - augur.OpenTime;
        }
        return left < 0 ? 0 : left;
    }

    /// <summary>
    /// The time left as hours:minutes:seconds.
    /// </summary>
    public static string GetFormatOpenTime(_Augur augur)
    {
        int left = CalculateLeftSecForShow(augur);
        return string.Format("{0:D2}:{1:D2}:{2:D2}", left / 3600, left % 3600 / 60, left % 60);
    }

    /// <summary>
    /// A text written top to bottom: one character a line.
    /// </summary>
    public static void SetVerticalText(string text, UILabel label)
    {
        if (label == null)
        {
            return;
        }
        if (string.IsNullOrEmpty(text))
        {
            label.text = string.Empty;
            return;
        }
        StringBuilder vertical = new StringBuilder();
        for (int i = 0; i < text.Length; i++)
        {
            if (i > 0)
            {
                vertical.Append('\n');
            }
            vertical.Append(text[i]);
        }
        label.text = vertical.ToString();
    }
}
