/*
 * Shared helpers for ornament-effect windows, plus a separate preview window. The base class
 * checks shop purchase limits, looks up a hero or card owner's name, starts a purchase through the
 * prompt that fits the price type, and sends the equip, unequip and clear-new-marker packets.
 * OrnamentPreviewWindows shows the current hero wearing one effect. ShowOrnamentPreviewWindows
 * stores the effect in a static field before opening the UI, OnEnable builds the model from it,
 * and closing clears it.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Games.GlobeDefine;
using Games.Data;
using Games.LogicObj;
using ProtobufPacket;
using Games.Table;
using UnityEngine.Events;
public class OrnamentEffectWindowsBase : MonoBehaviour
{
    /// <summary>
    /// Maps effect id to a new-marker count waiting to be sent; SendDelNewTagMessage sends these
    /// counts and empties the map.
    /// </summary>
    protected Dictionary<int, int> cacheNewDic = new Dictionary<int, int>();
    protected bool IsCanBuy(Tab_AppearanceShop appearanceItem)
    {
        if (GameManager.PlayerDataPool == null ||
                GameManager.PlayerDataPool.AppearanceShop == null)
        {
            return false;
        }
        if (appearanceItem == null)
        {
            return false;
        }

        // A negative BuyLimit means no limit. Otherwise the player's bought count is subtracted:
        // limit 3 with 3 bought leaves 0, so the item cannot be bought, and a limit of 0 can never
        // be bought.
        if (appearanceItem.BuyLimit >= 0)
        {
            int buyNum = appearanceItem.BuyLimit;
            // commodityId and times are parallel lists. Only the first matching commodity is
            // counted, and the loop stops at the end of the shorter list.
            for (int oi = 0; oi < GameManager.PlayerDataPool.AppearanceShop.commodityId.Count && oi < GameManager.PlayerDataPool.AppearanceShop.times.Count; ++oi)
            {
                if (GameManager.PlayerDataPool.AppearanceShop.commodityId[oi] == appearanceItem.Id)
                {
                    buyNum -= GameManager.PlayerDataPool.AppearanceShop.times[oi];
                    break;
                }
            }

            if (buyNum <= 0)
            {
                return false;
            }
        }
        return true;
    }
    protected string GetCharName(OrnamentEffectOwnerType type, ulong guid)
    {
        if (type == OrnamentEffectOwnerType.OrnamentEffectOwnerTypeHero)
        {
            if (GameManager.PlayerDataPool != null &&
                GameManager.PlayerDataPool.PlayerHeroData != null)
            {
                // For hero owners the guid holds the hero id, so it is narrowed to int.
                Hero hero = GameManager.PlayerDataPool.PlayerHeroData.GetHero((int)guid);
                if (hero != null)
                {
                    return hero.GetName();
                }
            }
        }
        else if (type == OrnamentEffectOwnerType.OrnamentEffectOwnerTypeCard)
        {
            if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.PlayerCardBag != null)
            {
                Card card = GameManager.PlayerDataPool.PlayerCardBag.GetCard(guid, true);
                if (card != null)
                {
                    return card.GetName();
                }
            }
        }
        // Returns null when the type is neither hero nor card, or when the owner is not found.
        return null;
    }
    protected void HandlerBuy(int effectID)
    {
        Tab_OrnamentEffect ornamnetEft = TableManager.GetOrnamentEffectByID(effectID, 0);
        // A ShopItemID of -1 marks an effect that is not sold.
        if (ornamnetEft != null && ornamnetEft.ShopItemID != -1)
        {
            Tab_AppearanceShop appearanceItem = TableManager.GetAppearanceShopByID(ornamnetEft.ShopItemID, 0);
            // The shop row must point back at this same effect before anything is bought.
            if (appearanceItem != null && appearanceItem.AppearanceId == ornamnetEft.Id)
            {
                if (IsCanBuy(appearanceItem) == false)
                {
                    return;
                }
                // Diamond prices go through the recharge prompt, which runs the buy only when the
                // player confirms. Gift-money prices let the player pick a cost type, which is
                // passed on to the buy. Any other price type buys at once. Each path clears
                // ShopController.OnlyRefresh after sending.
                if (appearanceItem.PriceType == (int)COST_TYPE.COST_DIAMOND ||
                        appearanceItem.PriceType == (int)COST_TYPE.COST_BINDDIAMOND)
                {
                    RechargeTipContorller.ShowTips(RechargeTipType.Shop, appearanceItem.ItemId,
                        AppearanceShopWindow.GetApperanceShopItemPrice(appearanceItem),
                        appearanceItem.PriceType == (int)COST_TYPE.COST_DIAMOND,
                        () =>
                        {
                            ShopItemWindow1.SendShopBuy(SHOP_TYPE.SHOP_TYPE_APPEARANCE, appearanceItem.Id, appearanceItem.ItemId, 1, COST_TYPE.GoldCoin, false);
                            ShopController.OnlyRefresh = false;
                        });
                }
                else if (appearanceItem.PriceType == (int)COST_TYPE.COST_GIFTMONEY)
                {
                    UIRechargeTipEx.ShowTips(
                        AppearanceShopWindow.GetApperanceShopItemPrice(appearanceItem),
                        new UIRechargeTipEx.OnChooseCostType((COST_TYPE eCostType) =>
                        {
                            ShopItemWindow1.SendShopBuy(SHOP_TYPE.SHOP_TYPE_APPEARANCE, appearanceItem.Id, appearanceItem.ItemId, 1, eCostType, false);
                            ShopController.OnlyRefresh = false;
                        }));
                }
                else
                {
                    ShopItemWindow1.SendShopBuy(SHOP_TYPE.SHOP_TYPE_APPEARANCE, appearanceItem.Id, appearanceItem.ItemId, 1, COST_TYPE.GoldCoin, false);
                    ShopController.OnlyRefresh = false;
                }
            }
        }
    }
    protected void SendDelNewTagMessage()
    {
        // Nothing is sent when no counts are cached. After sending, the cache is emptied so the
        // same counts are not sent twice.
        if (cacheNewDic.Count > 0)
        {
            CG_ORNAMENTEFFECT_NEW_NUM_NOTICE_PAK messageRemoveNew = new CG_ORNAMENTEFFECT_NEW_NUM_NOTICE_PAK();
            foreach (var item in cacheNewDic)
            {
                ProtobufPacket.OrnamentEffectShowNew newData = new ProtobufPacket.OrnamentEffectShowNew();
                newData.EffectId = item.Key;
                newData.NewNum = item.Value;
                messageRemoveNew.data.NewList.Add(newData);
            }
            messageRemoveNew.SendPacket();
            cacheNewDic.Clear();
        }
    }

    /// <summary>
    /// Only the argument matching type is written: cardGuid for card owners and heroId for hero
    /// owners. The default of the other argument is never put in the message.
    /// </summary>
    protected void SendChangeEffectMessage(OrnamentEffectItemData itemData, OrnamentEffectOwnerType type,
        UInt64 cardGuid = UInt64.MaxValue, int heroId = -1)
    {
        if (itemData == null)
        {
            return;
        }

        if (type == OrnamentEffectOwnerType.OrnamentEffectOwnerTypeNone)
        {
            return;
        }

        CG_ORNAMENTEFFECT_EQUIP_PAK message = new CG_ORNAMENTEFFECT_EQUIP_PAK();
        message.data.EquipOrnamentEffectID = itemData.OrnamentEffectId;
        message.data.EquipOwnerType = type;
        if (type == OrnamentEffectOwnerType.OrnamentEffectOwnerTypeCard)
        {
            message.data.EquipCardGuid = cardGuid;
        }
        else if (type == OrnamentEffectOwnerType.OrnamentEffectOwnerTypeHero)
        {
            message.data.EquipHeroID = heroId;
        }

        // If the effect already has an owner, that owner is sent as the replace target, with a
        // hero owner's id narrowed to int. Otherwise the replace type is None.
        if (itemData.ownertype != OrnamentEffectOwnerType.OrnamentEffectOwnerTypeNone)
        {
            message.data.ReplaceOwnerType = itemData.ownertype;
            if (itemData.ownertype == OrnamentEffectOwnerType.OrnamentEffectOwnerTypeHero)
            {
                message.data.ReplaceHeroID = (int)itemData.ownerID;
            }
            else if (itemData.ownertype == OrnamentEffectOwnerType.OrnamentEffectOwnerTypeCard)
            {
                message.data.ReplaceCardGuid = itemData.ownerID;
            }
        }
        else
        {
            message.data.ReplaceOwnerType = OrnamentEffectOwnerType.OrnamentEffectOwnerTypeNone;
        }

        message.SendPacket();

    }

    /// <summary>
    /// Sends the unequip for one owner; as with equip, only the id field matching type is filled.
    /// </summary>
    protected void SendRemoveBtnMessage(OrnamentEffectOwnerType type, UInt64 cardGuid = UInt64.MaxValue, int heroID = -1)
    {
        CG_ORNAMENTEFFECT_UNEQUIP_PAK message = new CG_ORNAMENTEFFECT_UNEQUIP_PAK();
        message.data.UnEquipOwnerType = type;
        if (type == OrnamentEffectOwnerType.OrnamentEffectOwnerTypeCard)
        {
            message.data.CardGuid = cardGuid;
        }
        else if (type == OrnamentEffectOwnerType.OrnamentEffectOwnerTypeHero)
        {
            message.data.HeroID = heroID;
        }


        message.SendPacket();
    }
}
public class OrnamentPreviewWindows : MonoBehaviour
{
    public SpinWithMouse m_SpinWithMouse;
    public UILabel m_NameLabel;
    public Transform m_ModelParent;

    private Obj_Fake m_HeroFake;
    private const string FakeName = "DrawFake";

    /// <summary>
    /// The field is static so the effect chosen before ShowUI is already there when the shown
    /// window's OnEnable runs.
    /// </summary>
    private static Games.Table.Tab_OrnamentEffect sOrnamentEffect;
    private void OnEnable()
    {
        Init();
    }

    private void Init()
    {
        // With no effect stored, the window keeps whatever it showed before.
        if (sOrnamentEffect == null)
        {
            return;
        }

        // The preview uses the current hero's model, dyes and hang pieces, with the chosen effect
        // in place of the hero's own.
        Hero hero = GameManager.PlayerDataPool.PlayerHeroData.GetCurHero();
        if (hero == null)
        {
            return;
        }
        Tab_Hero hero_tab = hero.GetTable_Hero();
        if (hero_tab == null)
        {
            return;
        }

        AvatarLoadInfo loadInfo = new AvatarLoadInfo();

        loadInfo.m_BodyId = hero.GetCharModelId();
        loadInfo.LoadDyeColor(hero.DyeColorID);

        loadInfo.m_OrnamentEffectTabID = sOrnamentEffect.Id;
        loadInfo.m_HangPieceDict = hero.HangPieceSlot.HangPieceDic;

        if (m_HeroFake != null)
        {
            ObjManager.DestroyFakeObj(m_HeroFake);
        }

        m_HeroFake = ObjManager.CreateFakeObj(hero_tab.FakeObjId, loadInfo, string.Empty, m_ModelParent,
            12, null, true);

        if (m_HeroFake != null)
        {
            m_SpinWithMouse.target = m_HeroFake.transform;
        }
        // The label shows the name of the effect's EffectItemID item and is left unchanged if that
        // item is missing.
        Games.Table.Tab_Item item = TableManager.GetItemByID(sOrnamentEffect.EffectItemID, 0);
        if (item != null)
        {
            m_NameLabel.text = item.Name;
        }
    }

    public void OnCloseClick()
    {
        UIManager.CloseUI(UIInfo.OrnamentEffectPreviewWindow);
        // Because the static field is cleared after closing, the next opening needs a new call to
        // ShowOrnamentPreviewWindows.
        sOrnamentEffect = null;
    }

    public static void ShowOrnamentPreviewWindows(Games.Table.Tab_OrnamentEffect ornamentEffect)
    {
        if (ornamentEffect != null)
        {
            sOrnamentEffect = ornamentEffect;
            UIManager.ShowUI(UIInfo.OrnamentEffectPreviewWindow);
        }
    }
}
