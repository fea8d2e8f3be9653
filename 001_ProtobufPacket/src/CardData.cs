/*
 * Keeps the client's copy of card star awards and card cosplay state and updates it from server
 * packets. CardStarAwardData holds the latest award record, filled whole by a sync or one part at
 * a time by update packets, plus flags that tell the award UI what to show. CardCosply keeps a map
 * from unlocked card id to unlocked skin ids; the sync packet replaces the map and the unlock
 * packets add to it. The unlock checks combine that map with table cost values, and the choose
 * path runs those checks, a local cooldown and a role-change interval before it sends a choose
 * request.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

public class CardStarAwardData
{
    public Boolean first = true;

    public int AwardType { get; set; } // 0 _UICardStarFirstFiveAwardShowTip, 1 _UICardStarSixAwardShowTip, 2 _UICardStarSixAgainAwardShowTip
    public int ShowUIType { get; set; }// 0 _UICardStarAwardShowTip, 1 GC_CARD_STAR_AWARD_UPDATE  _UICardStarFirstFiveAwardShowTip  _UICardStarSixAwardShowTip   _UICardStarSixAgainAwardShowTip
    public Boolean NeedShow { get; set; }
    public int ShowAgainIndex { get; set; }
    private ProtobufPacket._CardStarAward m_UICardStarAwardInfo = new ProtobufPacket._CardStarAward();
    public ProtobufPacket._CardStarAward UICardStarAwardInfo { get { return m_UICardStarAwardInfo; } }

    /// <summary>
    /// Award record read by the UI; a sync packet swaps in a whole new record, while update packets
    /// change single fields of the current one.
    /// </summary>
    private ProtobufPacket._DBCardStarAward m_ProtoCardStarAwardData = new ProtobufPacket._DBCardStarAward();
    public ProtobufPacket._DBCardStarAward ProtoCardStarAwardData { get { return m_ProtoCardStarAwardData; } }

    public CardStarAwardData()
    {
        CleanUp();
    }

    /// <summary>
    /// Resets only the repeat six-star list and the display flags; the first five-star and first
    /// six-star awards stay as they are.
    /// </summary>
    public void CleanUp()
    {
        m_ProtoCardStarAwardData.AgainSixStarAward.Clear();
        NeedShow = false;
        ShowAgainIndex = -1;
    }

    /// <summary>
    /// A full sync always selects the first UI type and award type 0 and asks for display; a null
    /// packet changes nothing.
    /// </summary>
    public void HandlePacket(ProtobufPacket.GC_CARD_STAR_AWARD_SYNC packet)
    {
        if (packet == null)
            return;

        ShowUIType = 0;
        AwardType = 0;
        NeedShow = true;
        m_ProtoCardStarAwardData = packet.cardStarAward;
    }
    public void HandlePacket(ProtobufPacket.GC_CARD_STAR_AWARD_UPDATE packet)
    {
        if (packet == null)
            return;

        // Both fields must be present; otherwise the packet is dropped and even ShowUIType keeps
        // its old value.
        if (!packet.has_CardStarAwardType)
            return;
        if (!packet.has_CardStarAward)
            return;

        // Set before the switch, so an unknown award type still switches to UI type 1 but leaves
        // AwardType and the record unchanged; NeedShow is not touched here.
        ShowUIType = 1;
        switch ((ProtobufPacket.GC_CARD_STAR_AWARD_UPDATE.AwardType)packet.CardStarAwardType)
        {
            case ProtobufPacket.GC_CARD_STAR_AWARD_UPDATE.AwardType.FiveStar:
                {
                    AwardType = 0;
                    m_ProtoCardStarAwardData.FirstFiveStarAward = packet.CardStarAward;
                }
                break;
            case ProtobufPacket.GC_CARD_STAR_AWARD_UPDATE.AwardType.SixStar:
                {
                    AwardType = 1;
                    m_ProtoCardStarAwardData.FirstSixStarAward = packet.CardStarAward;
                }
                break;
            case ProtobufPacket.GC_CARD_STAR_AWARD_UPDATE.AwardType.Again:
                {
                    AwardType = 2;
                    // Repeat awards pile up, one per Again packet, until CleanUp empties the list.
                    m_ProtoCardStarAwardData.AgainSixStarAward.Add(packet.CardStarAward);
                }
                break;
            default:
                break;
        }
    }
}

public class CardCosply
{
    /// <summary>
    /// Key is a card unlocked by the server; value is the skin ids unlocked for it. A key with an
    /// empty list still counts as an unlocked card in IsUnlockCard.
    /// </summary>
    private Dictionary<int, List<int>> m_UnlockRoleDic = new Dictionary<int, List<int>>();

    public int LastAwardDay { get; private set; }

    public long LastChangeRoleTime { get; private set; }

    public int CurCardSkinId { get; private set; }

    /// <summary>
    /// Picks a default skin the first time and caches it; a result of -1 is not cached, because it
    /// fails the &gt; 0 test, so the next call computes again.
    /// </summary>
    public int GetCurSkinId()
    {
        if (CurCardSkinId > 0)
        {
            return CurCardSkinId;
        }
        CurCardSkinId = CalDefaltSkinId();

        return CurCardSkinId;
    }

    /// <summary>
    /// A skin qualifies when its first table row is a default skin with cost 0 and its card exists
    /// with cost 0. The first qualifying key becomes the fallback, and qualifying skins of class 2,
    /// 3 or 4 form a random pool. Example: 10 (class 1), 11 (class 3) and 12 (class 4) give
    /// fallback 10 and pool {11, 12}, so the result is 11 or 12. The result is -1 when nothing
    /// qualifies.
    /// </summary>
    public int CalDefaltSkinId()
    {
        int nDefaultSkinId = -1;
        int nRandomIndex = 0;

        List<int> randomSkinIds = new List<int>();
        foreach (var kv in Games.Table.TableManager.GetCardSkinData())
        {
            if (kv.Value[0].IsDefault != 1)
            {
                continue;
            }
            if (kv.Value[0].CosplyCost < 0)
            {
                continue;
            }

            if (kv.Value[0].CosplyCost > 0)
            {
                continue;
            }

            Games.Table.Tab_Card tabCard = Games.Table.TableManager.GetCardByID(kv.Value[0].CardId, 0);
            if (tabCard == null)
            {
                continue;
            }
            if (tabCard.CosplyCost < 0)
            {
                continue;
            }
            if (tabCard.CosplyCost > 0)
            {
                continue;
            }
            // Recorded before the class filter, so a qualifying skin of any class can serve as the
            // fallback when the pool ends up empty.
            if (nDefaultSkinId == -1)
			{
                nDefaultSkinId = kv.Key;
            } 

            if (tabCard.ClassId != 2 && tabCard.ClassId != 4 && tabCard.ClassId != 3)
            {
                continue;
            }
            randomSkinIds.Add(kv.Key);
        }

        if (randomSkinIds.Count <= 0)
        {
            return nDefaultSkinId;
        }

        // The integer Range excludes its upper bound, so every index in the pool is valid.
        nRandomIndex = UnityEngine.Random.Range(0, randomSkinIds.Count);
        nDefaultSkinId = randomSkinIds[nRandomIndex];
        return nDefaultSkinId;
    }

    /// <summary>
    /// Negative cost or no table row means locked, cost 0 means free, and a positive cost needs a
    /// server unlock entry.
    /// </summary>
    public bool IsUnlockCard(int nCardId)
    {
        var tabCard = Games.Table.TableManager.GetCardByID(nCardId, 0);
        if (tabCard == null)
        {
            return false;
        }
        if (tabCard.CosplyCost < 0)
        {
            return false;
        }

        if (tabCard.CosplyCost == 0)
        {
            return true;
        }

        if (m_UnlockRoleDic.ContainsKey(nCardId))
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// The skin must exist with cost &gt;= 0 and its card must be unlocked. Free and default skins
    /// then pass, and any other skin must be in the card's unlocked list.
    /// </summary>
    public bool IsUnlockSkin(int nCardSkinId)
    {
        var tabCardSkinData = Games.Table.TableManager.GetCardSkinDataByID(nCardSkinId, 0);
        if (tabCardSkinData == null)
        {
            return false;
        }
        if (tabCardSkinData.CosplyCost < 0)
        {
            return false;
        }
        if (IsUnlockCard(tabCardSkinData.CardId) == false)
        {
            return false;
        }

        if (tabCardSkinData.CosplyCost == 0 || tabCardSkinData.IsDefault == 1)
        {
            return true;
        }

        if (!m_UnlockRoleDic.ContainsKey(tabCardSkinData.CardId))
        {
            return false;
        }
        var unlockSkins = m_UnlockRoleDic[tabCardSkinData.CardId];
        if (unlockSkins != null && unlockSkins.Contains(nCardSkinId))
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Replaces all cosply state. If Roles holds a CardId twice, the later entry wins through the
    /// indexer.
    /// </summary>
    public void HandlePacket(ProtobufPacket.GC_SYNC_CARD_COSPLY packet)
    {
        LastAwardDay = packet.CosplyData.LastAwardDay;
        LastChangeRoleTime = packet.CosplyData.LastChooseRoleTime;
        CurCardSkinId = packet.CosplyData.CardSkinId;

        m_UnlockRoleDic.Clear();
        for (int i = 0; i < packet.CosplyData.Roles.Count; ++i)
        {
            m_UnlockRoleDic[packet.CosplyData.Roles[i].CardId] = packet.CosplyData.Roles[i].CardSkinIds;
        }
    }

    /// <summary>
    /// A repeat unlock for a known card is ignored and shows no notice; a new card gets an empty
    /// skin list.
    /// </summary>
    public void HandlePacket(ProtobufPacket.GC_CARD_COSPLY_UNLOCK packet)
    {
        if (m_UnlockRoleDic.ContainsKey(packet.CardId))
        {
            return;
        }
        m_UnlockRoleDic[packet.CardId] = new List<int>();
        Games.Utils.CenterNotice(StrDictionary.GetClientDictionaryString("#{9913}", CardTool.GetName(packet.CardId)), false);
    }

    /// <summary>
    /// Skins missing from the table are ignored. Adding a skin creates the card entry if needed,
    /// which also makes IsUnlockCard pass for a card that has a cost.
    /// </summary>
    public void HandlePacket(ProtobufPacket.GC_CARD_COSPLY_UNLOCK_SKIN packet)
    {
        var tabSkin = Games.Table.TableManager.GetCardSkinDataByID(packet.CardSkinId, 0);
        if (tabSkin == null)
        {
            return;
        }
        if (m_UnlockRoleDic.ContainsKey(tabSkin.CardId))
        {
            m_UnlockRoleDic[tabSkin.CardId].Add(packet.CardSkinId);
        }
        else
        {
            m_UnlockRoleDic[tabSkin.CardId] = new List<int>();
            m_UnlockRoleDic[tabSkin.CardId].Add(packet.CardSkinId);
        }
        Games.Utils.CenterNotice(StrDictionary.GetClientDictionaryString("#{9914}", CardTool.GetNameBySkinId(packet.CardSkinId)), false);
    }

    /// <summary>
    /// The server's choice is applied as is, with no unlock check, and it restarts the role-change
    /// interval.
    /// </summary>
    public void HandlePacket(ProtobufPacket.GC_CARD_COSPLY_CHOOSE packet)
    {
        CurCardSkinId = packet.CardSkinId;
        LastChangeRoleTime = packet.LastChooseRoleTime;

        Games.Utils.CenterNotice(StrDictionary.GetClientDictionaryString("#{9915}", CardTool.GetNameBySkinId(packet.CardSkinId)), false);
    }

    /// <summary>
    /// Checks the global switch, then unlock of function 105; each failure shows its own notice.
    /// </summary>
    public bool CanCosplyChat()
    {
        if (!Games.GlobeDefine.GlobeVar._GameConfig.m_bIsOpenCardCosply)
        {
            Games.Utils.CenterNotice(5491, false);
            return false;
        }

        if (TutorialManager.IsFunctionUnlock(105) == false)
        {
            TutorialManager.SendFunctionLockNotice(105, string.Empty);
            return false;
        }

        return true;
    }

    /// <summary>
    /// The base checks show their notices whatever bTips is; bTips governs only notice 9909 for an
    /// invalid or locked skin.
    /// </summary>
    public bool CanCosplyChat(int nSkinId, bool bTips = true)
    {
        if (!CanCosplyChat())
        {
            return false;
        }

        if (nSkinId <= 0)
        {
            if(bTips)
            {
                Games.Utils.CenterNotice(9909, false);
            }
            return false;
        }

        if (!IsUnlockSkin(nSkinId))
        {
            if (bTips)
            {
                Games.Utils.CenterNotice(9909, false);
            }
            return false;
        }

        return true;
    }

    /// <summary>
    /// Same conditions as the parameterless CanCosplyChat but silent.
    /// </summary>
    public bool CheckAddCosplyChannel()
    {
        if (!Games.GlobeDefine.GlobeVar._GameConfig.m_bIsOpenCardCosply)
        {
            return false;
        }

        if (TutorialManager.IsFunctionUnlock(105) == false)
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// Allowed when there is no valid current skin, for example 0 before any pick. Changing skin on
    /// the same card skips the interval. Moving to another card needs the time since
    /// LastChangeRoleTime to reach m_nCosplyChooseRoleCD. Example: CD 600 and elapsed 450 block the
    /// change, and the notice reports 150 left.
    /// </summary>
    public bool CheckChooseSkin(int nCardSkinId, bool bTips)
    {
        var tabCardSkin = Games.Table.TableManager.GetCardSkinDataByID(nCardSkinId, 0);
        if (tabCardSkin == null)
        {
            if (bTips)
            {
                Games.Utils.CenterNotice(9911, false);
            }
            return false;
        }

        if (!IsUnlockSkin(nCardSkinId))
        {
            if (bTips)
            {
                Games.Utils.CenterNotice(9905, false);
            }
            return false;
        }

        var curTabCardSkin = Games.Table.TableManager.GetCardSkinDataByID(CurCardSkinId, 0);
        if (curTabCardSkin == null)
        {
            return true;
        }
        if (curTabCardSkin.CardId != tabCardSkin.CardId)
        {
            // Elapsed time is measured in the units of ServerAnsiTime and cast to int.
            var ctime = (int)(GameManager.ServerAnsiTime - LastChangeRoleTime);
            if (ctime < Games.GlobeDefine.GlobeVar._GameConfig.m_nCosplyChooseRoleCD)
            {
                if (bTips)
                {
                    Games.Utils.CenterNotice(StrDictionary.GetClientDictionaryString("#{9899}", (Games.GlobeDefine.GlobeVar._GameConfig.m_nCosplyChooseRoleCD - ctime)), false);
                }

                return false;
            }
        }

        return true;
    }

    /// <summary>
    /// Runs in this order: ignore -1, run the checks with notices, respect the local cooldown,
    /// close the choose UI, skip the request if the skin is already current, then set a cooldown of
    /// 1 and send. CurCardSkinId changes only when the server's choose packet arrives.
    /// </summary>
    public void TryChooseSkin(int nSkinId)
    {
        if (nSkinId == -1)
        {
            return;
        }

        if (!CheckChooseSkin(nSkinId, true))
        {
            return;
        }

        if (GameManager.CDManager.GetCoolDown(Games.GlobeDefine.COOLDOWN_TYPE.COSPLY_CHANGE_ROLE))
        {
            return;
        }

        UIManager.CloseUI(UIInfo.BaiXiChooseRoot);

        if (nSkinId == CurCardSkinId)
        {
            return;
        }

        GameManager.CDManager.SetCoolDown(Games.GlobeDefine.COOLDOWN_TYPE.COSPLY_CHANGE_ROLE, 1);

        CG_CARD_COSPLY_CHOOSE_PAK cgPacket = new CG_CARD_COSPLY_CHOOSE_PAK();
        cgPacket.data.CardSkinId = nSkinId;
        cgPacket.SendPacket();
    }

    /// <summary>
    /// Comparison for sorting: unlocked cards first, and all others count as equal, whose relative
    /// order List.Sort does not keep.
    /// </summary>
    public int SortCard(int nCardA, int nCardB)
    {
        var unlockA = IsUnlockCard(nCardA);
        var unlockB = IsUnlockCard(nCardB);
        if (unlockA && !unlockB)
        {
            return -1;
        }
        if (unlockA == false && unlockB)
        {
            return 1;
        }

        return 0;
    }

    /// <summary>
    /// Unlocked skins come first, then lower cosplay cost first; for example costs 100 and 300 give
    /// -200, so A comes first. Missing table rows count as equal.
    /// </summary>
    public int SorSkin(int nSkinA, int nSkinB)
    {
        var unlockA = IsUnlockSkin(nSkinA);
        var unlockB = IsUnlockSkin(nSkinB);
        if (unlockA && !unlockB)
        {
            return -1;
        }
        if (unlockA == false && unlockB)
        {
            return 1;
        }
        var tabSkinA = Games.Table.TableManager.GetCardSkinDataByID(nSkinA, 0);
        var tabSkinB = Games.Table.TableManager.GetCardSkinDataByID(nSkinB, 0);
        if (tabSkinA == null || tabSkinB == null)
        {
            return 0;
        }

        return tabSkinA.CosplyCost - tabSkinB.CosplyCost;
    }
}
