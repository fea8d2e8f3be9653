/*
 * Keeps the client's copy of the player's ornament effects in step with server packets and builds
 * the lists that the effect windows show. The packet handlers replace or patch the raw per-effect
 * records and set a dirty flag. The two list accessors rebuild lazily on the next read: one entry
 * per owned bag copy, one per effect equipped on a hero or card, then sorted, plus a locked entry
 * for every table effect that matches no built entry. The constructor separately indexes the table
 * by goods id, and UpdateHandler pushes refreshes to whichever windows are open.
 */
using UnityEngine;
using ProtobufPacket;
using System.Collections.Generic;
using Games.LogicObj;
using Games.Table;

public class OrnamentEffect
{
    #region Ornament Effect
    /// <summary>
    /// Raw server records, one per effect: EffectId, EffectNum (copies held in the bag) and NewNum
    /// (how many of those copies still count as new); only the packet handlers and DelNewTag change
    /// them.
    /// </summary>
    private List<_OrnamentEffect> OrnamentEffectProtoData = new List<_OrnamentEffect>();
    private List<OrnamentEffectItemData> OrnamentEffectDataList = new List<OrnamentEffectItemData>();
    /// <summary>
    /// Table effects that match no entry of OrnamentEffectDataList, each flagged isLock.
    /// </summary>
    private List<OrnamentEffectItemData> UnlockOrnamentEffectList = new List<OrnamentEffectItemData>();

    /// <summary>
    /// Starts true so the first read builds the lists; set by the packet handlers and
    /// UpdateHandler, cleared by the accessors after a rebuild; DelNewTag leaves it alone, so built
    /// isNew flags stay until the next rebuild.
    /// </summary>
    private bool isNeedUpdate = true;
    /// <summary>
    /// Goods id (EffectItemID) to the first table row of each effect group; when two groups share
    /// an EffectItemID the later one in enumeration wins.
    /// </summary>
    private Dictionary<int,Tab_OrnamentEffect> effectGoodsDic = new Dictionary<int, Tab_OrnamentEffect>();
    /// <summary>
    /// The goods index is built only here, from the table as it stands at construction.
    /// </summary>
    public OrnamentEffect()
    {
        effectGoodsDic.Clear();
        foreach (KeyValuePair<int, List<Tab_OrnamentEffect>> effectGoods in TableManager.GetOrnamentEffect())
        {
            if (effectGoods.Value == null || effectGoods.Value.Count < 1)
            {
                continue;
            }
            Tab_OrnamentEffect effect = effectGoods.Value[0];
            if (effect == null)
            {
                continue;
            }
            if (effectGoodsDic.ContainsKey(effect.EffectItemID))
            {
                effectGoodsDic[effect.EffectItemID] = effect;
            }
            else
                effectGoodsDic.Add(effect.EffectItemID, effect);
        }
    }

    /// <summary>
    /// Returns a fresh list, so callers may reorder it without touching the cache; when both an
    /// owner type and an owner id are given, the first entry with that owner is moved to the front
    /// and the rest keep their sorted order, while the defaults skip this step.
    /// </summary>
    public List<OrnamentEffectItemData> OrnamentEffectItemList(OrnamentEffectOwnerType type=OrnamentEffectOwnerType.OrnamentEffectOwnerTypeNone,ulong dataID=ulong.MaxValue)
    {
        if (isNeedUpdate)
        {
            UpdateDataList();
            isNeedUpdate = false;
        }
        List<OrnamentEffectItemData> returnData = new List<OrnamentEffectItemData>();
        returnData.AddRange(OrnamentEffectDataList);
        if (type != OrnamentEffectOwnerType.OrnamentEffectOwnerTypeNone && dataID != ulong.MaxValue)
        {
            for (int i = 0; i < returnData.Count; i++)
            {
                OrnamentEffectItemData item = returnData[i];
                if (item != null && item.ownertype == type && item.ownerID == dataID)
                {
                    // Removing then inserting at 0 shifts earlier items down by one; the break
                    // stops after a single match.
                    returnData.RemoveAt(i);
                    returnData.Insert(0, item);
                    break;
                }
            }
        }
        return returnData;
    }

    /// <summary>
    /// Copy of the locked list, rebuilt first if the data is dirty.
    /// </summary>
    public List<OrnamentEffectItemData> UnlockOrnamentEffectItemList()
    {
        if (isNeedUpdate)
        {
            UpdateDataList();
            isNeedUpdate = false;
        }
        List<OrnamentEffectItemData> returnData = new List<OrnamentEffectItemData>();
        returnData.AddRange(UnlockOrnamentEffectList);
        return returnData;
    }

    /// <summary>
    /// Rebuilds both cached lists from the bag records and from the hero and card data held by
    /// GameManager at the moment of the call.
    /// </summary>
    private void UpdateDataList()
    {
        OrnamentEffectDataList.Clear();
        //Bag
        for (int i = 0; i < OrnamentEffectProtoData.Count; i++)
        {
            if (OrnamentEffectProtoData[i].EffectNum > 0)
            {
                // One entry per copy, and the first NewNum copies are flagged new: EffectNum 3 and
                // NewNum 1 give three entries, the first marked isNew.
                for (int j = 0; j < OrnamentEffectProtoData[i].EffectNum; j++)
                {
                    OrnamentEffectItemData Ornament = new OrnamentEffectItemData();
                    Ornament.OrnamentEffectId = OrnamentEffectProtoData[i].EffectId;

                    if (j < OrnamentEffectProtoData[i].NewNum)
                    {
                        Ornament.isNew = true;
                    }

                    OrnamentEffectDataList.Add(Ornament);
                }
            }
        }
        
        //Hero
        if (GameManager.PlayerDataPool != null
            && GameManager.PlayerDataPool.PlayerHeroData != null
            && GameManager.PlayerDataPool.PlayerHeroData.HeroList != null)
        {
            for (int i = 0; i < GameManager.PlayerDataPool.PlayerHeroData.HeroList.Count; i++)
            {
                Hero hero = GameManager.PlayerDataPool.PlayerHeroData.HeroList[i];
                // An OrnamentEffectId of -1 is skipped; other ids are added only when the table
                // lookup returns a row.
                if (hero != null && hero.OrnamentEffectId != -1)
                {
                    Tab_OrnamentEffect heroOrnamentEffectData = TableManager.GetOrnamentEffectByID(hero.OrnamentEffectId, 0);
                    if (heroOrnamentEffectData != null)
                    {
                        OrnamentEffectItemData Ornament = new OrnamentEffectItemData();

                        Ornament.OrnamentEffectId = hero.OrnamentEffectId;
                        Ornament.ownertype = OrnamentEffectOwnerType.OrnamentEffectOwnerTypeHero;
                        // Heroes and cards share the ulong ownerID field, and ownertype tells them
                        // apart.
                        Ornament.ownerID = (ulong)hero.HeroId;
                        OrnamentEffectDataList.Add(Ornament);
                    }
                }
            }
        }

        //Card
        if (GameManager.PlayerDataPool != null
            && GameManager.PlayerDataPool.PlayerCardBag != null
            && GameManager.PlayerDataPool.PlayerCardBag.CardList != null)
        {
            for (int i = 0; i < GameManager.PlayerDataPool.PlayerCardBag.CardList.Count; i++)
            {
                Card card = GameManager.PlayerDataPool.PlayerCardBag.CardList[i];
                if (card != null && card.OrnamentEffectId != -1)
                {
                    Tab_OrnamentEffect cardOrnamentEffectData = TableManager.GetOrnamentEffectByID(card.OrnamentEffectId, 0);
                    if (cardOrnamentEffectData != null)
                    {
                        OrnamentEffectItemData Ornament = new OrnamentEffectItemData();

                        Ornament.OrnamentEffectId = card.OrnamentEffectId;
                        Ornament.ownertype = OrnamentEffectOwnerType.OrnamentEffectOwnerTypeCard;
                        Ornament.ownerID = card.Guid;
                        OrnamentEffectDataList.Add(Ornament);
                    }
                }
            }
        }

        OrnamentEffectDataList.Sort(OrnamentEffectItemSort);

        UnlockOrnamentEffectList.Clear();

        // Every effect in the table whose Id matches no built entry, whether held in the bag or
        // equipped, becomes a locked entry.
        foreach (KeyValuePair<int, List<Tab_OrnamentEffect>> effectGoods in TableManager.GetOrnamentEffect())
        {
            if (effectGoods.Value == null || effectGoods.Value.Count < 1)
            {
                continue;
            }
            Tab_OrnamentEffect effect = effectGoods.Value[0];
            if (effect == null)
            {
                continue;
            }
            bool isHave = false;
            for (int i = 0; i < OrnamentEffectDataList.Count; i++)
            {
                if (OrnamentEffectDataList[i].OrnamentEffectId == effect.Id)
                {
                    isHave = true;
                    break;
                }
            }
            if (!isHave)
            {
                OrnamentEffectItemData Ornament = new OrnamentEffectItemData();

                Ornament.OrnamentEffectId = effect.Id;
                Ornament.isLock = true;
                UnlockOrnamentEffectList.Add(Ornament);
            }
        }
    }

    /// <summary>
    /// Entries with owner type None come before all others; otherwise entries order by ascending
    /// effect id, and for equal ids a copy that is not new comes before a new one; a hero entry and
    /// a card entry with the same id and flags compare equal, so List.Sort may place them either
    /// way.
    /// </summary>
    private int OrnamentEffectItemSort(OrnamentEffectItemData leftItem, OrnamentEffectItemData rightItem)
    {
        if (leftItem == null || rightItem == null)
        {
            return 0;
        }
        if (leftItem.ownertype != rightItem.ownertype)
        {
            if (leftItem.ownertype == OrnamentEffectOwnerType.OrnamentEffectOwnerTypeNone)
            {
                return -1;
            }
            if (rightItem.ownertype == OrnamentEffectOwnerType.OrnamentEffectOwnerTypeNone)
            {
                return 1;
            }
        }
        if (leftItem.OrnamentEffectId > rightItem.OrnamentEffectId)
        {
            return 1;
        }
        else if (leftItem.OrnamentEffectId < rightItem.OrnamentEffectId)
        {
            return -1;
        }
        if (leftItem.isNew != rightItem.isNew)
        {
            if (leftItem.isNew)
                return 1;
            else
                return -1;
        }
        return 0;
    }

    /// <summary>
    /// Decides the red point from the raw records' NewNum, not from the built lists, so a rebuild
    /// is not needed first.
    /// </summary>
    public bool IsHaveNewEffect()
    {
        if (CardInfoWindow.Instance != null)
        {
            // while have cardInfo open , not show red point
            return false;
        }

        for (int i = 0; i < OrnamentEffectProtoData.Count; i++)
        {
            if (OrnamentEffectProtoData[i] != null && OrnamentEffectProtoData[i].NewNum > 0)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// True when the effect is held in the bag or equipped on any hero or card.
    /// </summary>
    public bool IsHaveOrnamentEffect(int nEffectId)
    {
        if (IsHaveOrnamentEffectInBag(nEffectId) 
            || IsOrnamentEffectEquiped(nEffectId))
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Needs EffectNum above zero; NewNum is not looked at.
    /// </summary>
    public bool IsHaveOrnamentEffectInBag(int nEffectId)
    {
        foreach (_OrnamentEffect effect in OrnamentEffectProtoData)
        {
            if (effect != null 
                && effect.EffectId == nEffectId
                && effect.EffectNum > 0)
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Reads GameManager's live hero and card lists rather than the cached list, so the answer
    /// holds even while the dirty flag is set.
    /// </summary>
    public bool IsOrnamentEffectEquiped(int nEffectId)
    {
        if(nEffectId <= -1)
        {
            return false;
        }

        List<Hero> heroList = GameManager.PlayerDataPool.PlayerHeroData.HeroList;
        foreach (Hero hero in heroList)
        {
            if (hero != null && hero.OrnamentEffectId == nEffectId)
            {
                return true;
            }
        }

        List<Card> cardList = GameManager.PlayerDataPool.PlayerCardBag.CardList;
        foreach (Card card in cardList)
        {
            if (card != null && card.OrnamentEffectId == nEffectId)
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Lowers NewNum on the first record with this id by one, never below zero; the flag and the
    /// windows are not refreshed here.
    /// </summary>
    public void DelNewTag(int OrnamentEffectID)
    {
        for (int i = 0; i < OrnamentEffectProtoData.Count; i++)
        {
            if (OrnamentEffectProtoData[i] != null && OrnamentEffectProtoData[i].EffectId == OrnamentEffectID)
            {
                if (OrnamentEffectProtoData[i].NewNum > 0)
                {
                    OrnamentEffectProtoData[i].NewNum--;
                }
                break;
            }
        }
    }

    /// <summary>
    /// Returns the table row for a goods id, or null when the goods is not an ornament effect.
    /// </summary>
    public Tab_OrnamentEffect IsOrnamentEffectGoods(int goodsID)
    {
        if (effectGoodsDic.ContainsKey(goodsID))
        {
            return effectGoodsDic[goodsID];
        }
        return null;
    }
    #endregion
    #region Network
    //server to client Ornament data
    public void HandlePacket(GC_ORNAMENTEFFECT_SYNC packet)
    {
        if (packet == null)
        {
            return;
        }

        // A full sync replaces every record, so effects missing from the packet are dropped.
        OrnamentEffectProtoData.Clear();
        OrnamentEffectProtoData.AddRange(packet.OrnamentEffectList);
        this.isNeedUpdate = true;
    }

    //server to client update Ornament data
    public void HandlePacket(GC_ORNAMENTEFFECT_UPDATE packet)
    {
        if (packet == null)
        {
            return;
        }
        // Copies counts onto records with a matching EffectId; packet entries with no existing
        // record are ignored.
        for (int i = 0; i < packet.OrnamentEffectList.Count; i++)
        {
            for (int j = 0; j < OrnamentEffectProtoData.Count; j++)
            {
                if (OrnamentEffectProtoData[j].EffectId == packet.OrnamentEffectList[i].EffectId)
                {
                    OrnamentEffectProtoData[j].EffectNum = packet.OrnamentEffectList[i].EffectNum;
                    OrnamentEffectProtoData[j].NewNum = packet.OrnamentEffectList[i].NewNum;
                }
            }
        }

        UpdateHandler();
    }

    /// <summary>
    /// Marks the data dirty and asks each open window to refresh its list or red point; MainUI and
    /// GuildMainRoot are updated only while active in the hierarchy.
    /// </summary>
    public void UpdateHandler()
    {
        this.isNeedUpdate = true;
        if (HeroOrnamentWindows.mInstance != null)
        {
            HeroOrnamentWindows.mInstance.UpdateItemList();
        }
        if (HeroController.Instance != null)
        {
            HeroController.Instance.UpdateAppearanceTabRed();
        }
        if (HeroAppearanceWindow.Instance != null)
        {
            HeroAppearanceWindow.Instance.UpdateOrnamentEffectRed();
        }
        if (CardOrnamentEffectWindow.mInstance != null)
        {
            CardOrnamentEffectWindow.mInstance.UpdateItemList();
        }
        if (MainUI.Ins != null && MainUI.Ins.gameObject.activeInHierarchy)
        {
            MainUI.Ins.HandleUpdateRedPoint(MainUI.RedPointType.Hero);
        }
        if (GuildMainRoot.Ins != null && GuildMainRoot.Ins.gameObject.activeInHierarchy)
        {
            GuildMainRoot.Ins.HandleUpdateRedPoint(MainUI.RedPointType.Hero);
        }
    }

    public void HandlePacket(GC_ORNAMENTEFFECT_NEW_NUM_NOTICE_RET packet)
    {
        if (packet == null)
        {
            return;
        }
        // Updates only NewNum on matching records and marks the data dirty, without notifying
        // windows the way UpdateHandler does.
        for (int i = 0; i < packet.NewList.Count; i++)
        {
            for (int j = 0; j < OrnamentEffectProtoData.Count; j++)
            {
                if (OrnamentEffectProtoData[j] != null && OrnamentEffectProtoData[j].EffectId == packet.NewList[i].EffectId)
                {
                    OrnamentEffectProtoData[j].NewNum = packet.NewList[i].NewNum;
                }
            }
        }
        this.isNeedUpdate = true;
    }

    #endregion
}
