using System.Collections.Generic;
using System.Text;
using Games;
using Games.GlobeDefine;
using Games.LogicObj;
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
    /// A text written top to bottom, one character a line: each line of the text ("#r" or a line
    /// break ends one) in a label of its own, in the labels' order; labels left over are emptied.
    /// </summary>
    public static void SetVerticalText(string text, UILabel[] labels)
    {
        if (labels == null)
        {
            return;
        }
        string[] lines = string.IsNullOrEmpty(text) ? new string[0] : text.Replace("#r", "\n").Split('\n');
        for (int i = 0; i < labels.Length; i++)
        {
            if (labels[i] == null)
            {
                continue;
            }
            if (i >= lines.Length)
            {
                labels[i].text = string.Empty;
                continue;
            }
            StringBuilder vertical = new StringBuilder();
            for (int j = 0; j < lines[i].Length; j++)
            {
                if (j > 0)
                {
                    vertical.Append('\n');
                }
                vertical.Append(lines[i][j]);
            }
            labels[i].text = vertical.ToString();
        }
    }

    /// <summary>
    /// Augurs the player has left: the most a player has (GlobeVar.AUGUR_MAX_TIMES) less those
    /// taken, as the server syncs them (AUGUR_TIMES); never below 0.
    /// </summary>
    public static int GetLeftTimes()
    {
        _AugurData data = GetProtoData();
        if (data == null)
        {
            return 0;
        }
        int left = GlobeVar.AUGUR_MAX_TIMES - data.AugurTimes;
        return left < 0 ? 0 : left;
    }

    /// <summary>
    /// The effect row (Tab_AugurEffect) of the day's main draw.
    /// </summary>
    public static int GetMainAugurJiazi()
    {
        _AugurData data = GetProtoData();
        return data == null ? 0 : data.Effect;
    }

    /// <summary>
    /// The open, valid augur of that function (main, then the player's list, then the guild's), as
    /// AugurData finds it; the callers match any params (-1).
    /// </summary>
    public static _Augur GetOpenAugur(int functionId, int param1, int param2)
    {
        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.PlayerAugurData == null)
        {
            return null;
        }
        return GameManager.PlayerDataPool.PlayerAugurData.GetOpenAugurByFunctionId((AugurFunctionId)functionId);
    }

    /// <summary>
    /// Whether the augur in that slot of the player's list was drawn since the list was last seen.
    /// </summary>
    public static bool IsNewGet(int index)
    {
        List<_Augur> augurs = GetProtoAugurList();
        if (index < 0 || index >= augurs.Count || augurs[index] == null)
        {
            return false;
        }
        return BuffWindowRoot.IsNewGet(augurs[index].Guid);
    }

    /// <summary>
    /// Asks the server to switch the augur on or off; GC_AUGUR_OPEN_CHANGE answers.
    /// </summary>
    public static void SendAugurChangeOpen(ulong guid)
    {
        CG_AUGUR_OPEN_CHANGE_PAK packet = new CG_AUGUR_OPEN_CHANGE_PAK();
        packet.data.Guid = guid;
        packet.SendPacket();
    }

    /// <summary>
    /// The time left until the augur expires, in its largest whole unit.
    /// </summary>
    public static string GetFormatValidTime(_Augur augur)
    {
        if (augur == null)
        {
            return string.Empty;
        }
        int left = (int)(augur.ValidTimestamp - GameManager.ServerAnsiTime);
        if (left < 0)
        {
            left = 0;
        }
        if (left >= 86400)
        {
            return StrDictionary.GetClientDictionaryString("#{9362}", left / 86400);
        }
        if (left >= 3600)
        {
            return StrDictionary.GetClientDictionaryString("#{9363}", left / 3600);
        }
        if (left >= 60)
        {
            return StrDictionary.GetClientDictionaryString("#{9364}", left / 60);
        }
        return StrDictionary.GetClientDictionaryString("#{9365}", left);
    }

    public static string GetAugurRareName(int rare)
    {
        return CardTool.GetCardRareName(rare);
    }

    public static string GetRareLabelSprite(int rare)
    {
        return CardTool.GetRareIcon(rare);
    }

    /// <summary>
    /// The icon of the first augur row of that function.
    /// </summary>
    public static string GetAugurFunctionIcon(AugurFunctionId function)
    {
        foreach (KeyValuePair<int, List<Tab_Augur>> pair in TableManager.GetAugur())
        {
            if (pair.Value != null && pair.Value.Count > 0 && pair.Value[0] != null && pair.Value[0].FunctionId == (int)function)
            {
                return pair.Value[0].Icon;
            }
        }
        return string.Empty;
    }

    /// <summary>
    /// The augur functions that pay out in a battle of that type (as the copy scene map shows
    /// them); null where none does.
    /// </summary>
    public static List<int> GetShowFunctionList(int battleRetType)
    {
        switch ((BattleRetType)battleRetType)
        {
            case BattleRetType.Story:
            case BattleRetType.StoryLevel:
                return new List<int> { (int)AugurFunctionId.ExtraCoin, (int)AugurFunctionId.ExtraCardExp };
            case BattleRetType.AwakenCopyScene:
            case BattleRetType.AwakenCopyScene_Team:
                return new List<int> { (int)AugurFunctionId.ExtraAwakenMaterial };
            case BattleRetType.SoulStarCS:
            case BattleRetType.SoulStarCS_Team:
                return new List<int> { (int)AugurFunctionId.ExtraQuartz };
        }
        return null;
    }

    /// <summary>
    /// The augur NPCs show whether a draw is left (their head flag asks GetLeftTimes).
    /// </summary>
    public static void UpdateEntranceNPCEffect()
    {
        int[] npcIds = { GlobeVar.AUGUR_ENTRANCE_NPC, GlobeVar.AUGUR_LOBBY_NPC };
        foreach (int npcId in npcIds)
        {
            Obj_NPC npc = ObjManager.GetObjNPCBySceneNPCID(npcId);
            if (npc != null)
            {
                npc.RefreshHeadFlag();
            }
        }
    }

    /// <summary>
    /// After the player's list changed: the buff window shows it again.
    /// </summary>
    public static void CheckAugurList()
    {
        if (BuffWindowRoot.Ins != null)
        {
            BuffWindowRoot.Ins.Init();
        }
    }
}
