/*
 * Lets the player pick a dye color for one card or hero. InitForCard or InitForHero stores the
 * target, builds tabList through ResetData, finds the color in use and centers the wrap list on
 * it. DelOnUpdateItem then binds each row and selects the row at m_nFirstSelectIndex. Selecting a
 * row previews the color through onChooseColor and sets btnToggle. OnClickChange, Buy and
 * HandleBuySucc apply or unlock colors through dyeColorData requests or a packet. m_nLastColor
 * holds the applied color, and OnDisable may apply it again.
 */
using UnityEngine;
using System.Collections.Generic;
using Games.Table;
using ValteVel;
using Games.CardComponent;


public class UIDyeColorPanel : MonoBehaviour
{
    public delegate void OnChooseColor(int id);
    /// <summary>
    /// Set while the panel is enabled and null while it is disabled.
    /// </summary>
    public static UIDyeColorPanel Ins;

    /// <summary>
    /// Row id for the model's own coloring. ResetData adds it only when the model has no default
    /// dye row.
    /// </summary>
    const int kCharModelDefaultDyeColorId = -1;

    public GameObject helpWindow;
    public ListWrapController list;
    public UILabel costLb;
    public ToggleActive btnToggle;

    public UISprite m_HeadIcon;
    public UITexture m_HeadTex;

    List<int> tabList = new List<int>();
    int m_nLastCharModelId = -1;
    DyeColorItem lastSelectedItem;

    private Card card;
    private Hero hero;
    /// <summary>
    /// Taken from the player data pool in Awake. It is used for unlock checks and change requests.
    /// </summary>
    private DyeColorItemData dyeColorData = null;
    public OnChooseColor onChooseColor { get; set; }

    /// <summary>
    /// Row to select when the list binds. It is -1 when unset; UpdateFirstSelectIndex always makes
    /// it at least 0.
    /// </summary>
    int m_nFirstSelectIndex = -1;

    /// <summary>
    /// Color whose unlock is awaited, or -1 when none is pending.
    /// </summary>
    int m_nBuyingDyeColorId = -1;

    /// <summary>
    /// Applied color id. Button states compare against it, and OnDisable may apply it again.
    /// </summary>
    int m_nLastColor = -1;

    void Awake()
    {
        dyeColorData = GameManager.PlayerDataPool.dyeColorData;
    }

    void OnEnable()
    {
        Ins = this;
    }

    /// <summary>
    /// Nothing is restored when no table row is selected. Otherwise, when CanChange returns false
    /// for m_nLastColor, ChangeColor previews it again and requests it if the target's stored color
    /// differs.
    /// </summary>
    void OnDisable()
    {
        Ins = null;

        if (null == lastSelectedItem || null == lastSelectedItem.tab)
            return;

        if (null != GameManager.PlayerDataPool &&
        null != GameManager.PlayerDataPool.dyeColorData &&
        !GameManager.PlayerDataPool.dyeColorData.CanChange(m_nLastColor))
            ChangeColor(m_nLastColor);
    }

    /// <summary>
    /// Clears the selection and the target, but keeps dyeColorData and onChooseColor.
    /// </summary>
    public void CleanUp()
    {
        tabList.Clear();
        m_nLastCharModelId = -1;
        lastSelectedItem = null;
        card = null;
        hero = null;
        m_nFirstSelectIndex = -1;
        m_nBuyingDyeColorId = -1;
        m_nLastColor = -1;
    }

    /// <summary>
    /// Card mode clears hero, so ChangeColor and the skin lookup follow the card. The color is the
    /// card's DyeColorID when the preview skin is in use, and the stored skin color otherwise.
    /// ResetData must run before UpdateFirstSelectIndex because the search reads tabList.
    /// </summary>
    public void InitForCard(Card card)
    {
        if (card == null)
        {
            return;
        }

        this.hero = null;
        this.card = card;

        ResetData(card.GetCharModelId());

        bool isUsePreviewSkin = false;
        bool isHaveSkin = false;
        int skinId = GetCurrSkinId(out isUsePreviewSkin, out isHaveSkin);

        int dyeColorId = card.DyeColorID;
        if (isUsePreviewSkin == false)
        {
            dyeColorId = GameManager.PlayerDataPool.dyeColorData.GetCardSkinDyeColorId(skinId);
        }

        Tab_CardSkinData skinTab = TableManager.GetCardSkinDataByID(skinId, 0);
        if (skinTab != null)
        {
            AssetManager.SetFulingTexture(m_HeadTex, skinTab.Icon);
        }

        m_nLastColor = dyeColorId;

        UpdateFirstSelectIndex(dyeColorId);

        Refresh();
        list.CenterOn(m_nFirstSelectIndex, true, false);
    }

    /// <summary>
    /// Same steps as InitForCard for a hero, with the head shown as an atlas sprite instead of a
    /// texture.
    /// </summary>
    public void InitForHero(Hero hero)
    {
        if (hero == null)
        {
            return;
        }

        this.card = null;
        this.hero = hero;

        ResetData(hero.GetCharModelId());

        bool isUsePreviewSkin = false;
        bool isHaveSkin = false;
        int skinId = GetCurrSkinId(out isUsePreviewSkin, out isHaveSkin);

        int dyeColorId = hero.DyeColorID;
        if (isUsePreviewSkin == false)
        {
            dyeColorId = GameManager.PlayerDataPool.dyeColorData.GetHeroSkinDyeColorId(skinId);
        }

        Tab_HeroSkinData skinTab = TableManager.GetHeroSkinDataByID(skinId, 0);
        if (skinTab != null)
        {
            AssetManager.SetSprite(m_HeadIcon, skinTab.Atlas, skinTab.Icon);
        }

        m_nLastColor = dyeColorId;

        UpdateFirstSelectIndex(dyeColorId);

        Refresh();
        list.CenterOn(m_nFirstSelectIndex, true, false);
    }

    /// <summary>
    /// Falls back to the first row: with tabList [-1, 12, 15], color 15 gives 2 and an absent color
    /// 99 gives 0.
    /// </summary>
    void UpdateFirstSelectIndex(int colorId)
    {
        m_nFirstSelectIndex = IndexOfDyeColorId(colorId);
        if (m_nFirstSelectIndex == -1)
        {
            m_nFirstSelectIndex = 0;
        }
    }

    public void Refresh()
    {
        Refresh(m_nLastCharModelId);
    }

    /// <summary>
    /// btnToggle is reset to 0 before binding. When the row at m_nFirstSelectIndex binds,
    /// OnSelectItem sets it again.
    /// </summary>
    void Refresh(int charModelId)
    {
        if (charModelId != m_nLastCharModelId)
            ResetData(charModelId);

        btnToggle.Index = 0;

        list.InitList(tabList.Count, DelOnUpdateItem,false);
    }

    int IndexOfDyeColorId(int dyeColorId)
    {
        int result = -1;
        for (int i = 0; i < tabList.Count; i++)
        {
            if (tabList[i] == dyeColorId)
            {
                result = i;
                break;
            }
        }
        return result;
    }
    void DelOnUpdateItem(GameObject item, int index)
    {
        DyeColorItem info = item.GetComponent<DyeColorItem>();
        if (null == info) return;
        // The index is stored before the range check, so an out-of-range row still gets it but
        // keeps its old content.
        info.Index = index;

        if (index < 0 || index >= tabList.Count)
            return;
        int id = tabList[index];
        if (id != kCharModelDefaultDyeColorId)
        {
            info.Refresh(dyeColorData.GetItem(id),id);
        }
        else
        {
            info.SetAsDefault();
        }
        info.onSelectItem = OnSelectItem;

        if (index == m_nFirstSelectIndex)
        {
            OnSelectItem(info);
        }
        else
        {
            info.SetSelected(false);
        }
    }

    /// <summary>
    /// Rejects non-default rows without a table row. Default row: button 0 when m_nLastColor is -1,
    /// else 1. Unlocked row: 0 when it is the applied color, else 1. Locked row: 2 with its cost
    /// shown. Each accepted selection only previews and sends no request.
    /// </summary>
    void OnSelectItem(DyeColorItem item)
    {
        if (null == item)
            return;

        if (!item.IsDefault && null == item.tab)
            return;

        if (null != lastSelectedItem)
            lastSelectedItem.SetSelected(false);

        lastSelectedItem = item;
        lastSelectedItem.SetSelected(true);

        m_nFirstSelectIndex = item.Index;

        if (item.IsDefault)
        {
            if (-1 == m_nLastColor)
                btnToggle.Index = 0;
            else
                btnToggle.Index = 1;

            ClienChangeColor(kCharModelDefaultDyeColorId);
        }
        else if (null != item.tab)
        {
            // With no dyeColorData, the button keeps its previous state.
            if (dyeColorData != null)
            {
                bool isUnlock = dyeColorData.IsUnlock(item.tab.Id);
                if (isUnlock)
                {
                    if (m_nLastColor == item.tab.Id)
                        btnToggle.Index = 0;
                    else
                        btnToggle.Index = 1;
                }
                else
                {
                    btnToggle.Index = 2;
                    costLb.text = item.tab.Cost.ToString();
                }
            }
            ClienChangeColor(item.tab.Id);
        }
    }

    /// <summary>
    /// Always previews first. A request goes out only when forced or when the color differs from
    /// the target's stored DyeColorID. m_nLastColor changes even when neither a card nor a hero is
    /// set.
    /// </summary>
    void ChangeColor(int tabId, bool force = false)
    {
        if (card != null)
        {
            ClienChangeColor(tabId);
            if (force || card.DyeColorID != tabId)
            {
                dyeColorData.ReqChangeCardColor(card.Guid, (int)tabId);
            }
        }
        else if (hero != null)
        {
            ClienChangeColor(tabId);
            if (hero != null)
            {
                if (force || hero.DyeColorID != tabId)
                {
                    dyeColorData.ReqChangeHeroColor(hero.HeroId,tabId);
                }
            }
        }
        m_nLastColor = tabId;
    }

    void ClienChangeColor(int tabId)
    {
        if (onChooseColor != null)
            onChooseColor((int)tabId);
    }

    /// <summary>
    /// Example: a model with no default row and table colors 12 and 15 gives [-1, 12, 15]; with a
    /// default row it gives [12, 15]. Colors keep the table's iteration order.
    /// </summary>
    public void ResetData(int charModelId)
    {
        m_nLastCharModelId = charModelId;
        tabList.Clear();

        var data = TableManager.GetDyeColor();
        var defaultColor = TableManager.GetDyeColorDefaultByID(charModelId);
        if (null == defaultColor)
            tabList.Add(kCharModelDefaultDyeColorId);

        foreach (var elem in data)
        {
            foreach (var dyeColor in elem.Value)
            {
                if (dyeColor.CharModelID == charModelId)
                    tabList.Add(dyeColor.Id);
            }
        }
    }

    /// <summary>
    /// Asks for confirmation with the shown cost, and runs Buy on OK.
    /// </summary>
    public void OnClickBuy()
    {
        MessageBoxController.OpenOKCancel(
                    StrDictionary.GetDicByID(10574, costLb.text),
                    string.Empty,
                    Buy);
    }

    /// <summary>
    /// Needs a selected table row, an owned skin and no active cooldown. It sends the unlock
    /// packet, sets a 1 second cooldown and remembers the id for HandleBuySucc.
    /// </summary>
    void Buy()
    {
        if (null == lastSelectedItem || null == lastSelectedItem.tab)
            return;

        bool isUsingPreivew = true;
        bool isHaveSkin = false;
        int skinId = GetCurrSkinId(out isUsingPreivew, out isHaveSkin);
        if (!isHaveSkin)
        {
            Games.Utils.CenterNotice(8284);
            return;
        }

        if (GameManager.CDManager.GetCoolDown(Games.GlobeDefine.COOLDOWN_TYPE.UNLOCK_COLOR_ITEM))
            return;

        CG_REQ_UNLOCK_COLOR_ITEM_PAK pak = new CG_REQ_UNLOCK_COLOR_ITEM_PAK();
        pak.data.id = lastSelectedItem.tab.Id;
        pak.SendPacket();

        GameManager.CDManager.SetCoolDown(Games.GlobeDefine.COOLDOWN_TYPE.UNLOCK_COLOR_ITEM, 1f);

        m_nBuyingDyeColorId = lastSelectedItem.tab.Id;
    }

    public void OnClickChange()
    {
        if (null == lastSelectedItem)
            return;

        bool isUsePreview = true;
        bool isHaveSkin = false;
        int skinId = GetCurrSkinId(out isUsePreview, out isHaveSkin);

        if (!isHaveSkin)
        {
            Games.Utils.CenterNotice(8284);
            return;
        }

        // A default row has no table row and maps to -1.
        int dyeColorId = null != lastSelectedItem.tab ? lastSelectedItem.tab.Id : kCharModelDefaultDyeColorId;

        // Only with the preview skin can ChangeColor send a request. Otherwise the color is just
        // previewed, stored and the list rebound. The preference is saved in both cases.
        if (isUsePreview)
        {
            ChangeColor(dyeColorId);
        }
        else
        {
            ClienChangeColor(dyeColorId);
            m_nLastColor = dyeColorId;
            Refresh();
        }

        PlayerPreferenceData.SetCurrSkinDeyColor(skinId, dyeColorId, hero != null);
    }



    /// <summary>
    /// The pending id is cleared first, so a second call returns at once. The bought color becomes
    /// the selected row, is saved as the preference, and is requested with force, so it is sent
    /// even if it equals the stored color.
    /// </summary>
    public void HandleBuySucc()
    {
        int buyingId = m_nBuyingDyeColorId;
        m_nBuyingDyeColorId = -1;

        if (buyingId == -1)
            return;

        UpdateFirstSelectIndex(buyingId);

        bool isUsePreview = true;
        bool isHaveSkin = false;
        int skinId = GetCurrSkinId(out isUsePreview, out isHaveSkin);

        PlayerPreferenceData.SetCurrSkinDeyColor(skinId, buyingId, hero != null);

        if (buyingId != -1)
        {
            if (isUsePreview)
            {
                ChangeColor(buyingId, true);
            }
            else
            {
                m_nLastColor = buyingId;
                ClienChangeColor(buyingId);
                Refresh();
            }
        }
    }

    /// <summary>
    /// Stores the new color on the card and rebinds the list so button states follow it. The call
    /// is ignored in hero mode; the hero handler below is the mirror case.
    /// </summary>
    public void HandleCardChangeColor(int nDyeColorId)
    {
        if (card == null)
            return;

        card.DyeColorID = nDyeColorId;

        Refresh();
    }

    public void HandleHeroChangeColor(int nDyeColorId)
    {
        if (hero == null)
            return;

        hero.DyeColorID = nDyeColorId;

        Refresh();
    }



    /// <summary>
    /// The skin id is -1 when neither a card nor a hero is set. The preview flag is true when the
    /// copy found in player data by guid or hero id has the same current skin. The ownership flag
    /// comes from the skin ownership check.
    /// </summary>
    public int GetCurrSkinId(out bool isUsePreviewSkin, out bool isHaveSkin)
    {
        isUsePreviewSkin = false;
        isHaveSkin = false;

        int skinId = -1;

        if (card != null)
        {
            skinId = card.CurSkinId;

            // 乐团上阵未切换外观时显示的也是查看外观
            Card teamCard = GameManager.PlayerDataPool.PlayerCardBag.GetCard(card.Guid);
            if (teamCard != null && teamCard.CurSkinId == card.CurSkinId)
            {
                isUsePreviewSkin = true;
            }

            isHaveSkin = GameManager.PlayerDataPool.PlayerCardBag.IsHaveCardSkin(skinId);
        }
        else if (hero != null)
        {
            skinId = hero.CurSkinId;

            Hero teamHero = GameManager.PlayerDataPool.PlayerHeroData.GetHero(hero.HeroId);
            if (teamHero!=null && teamHero.CurSkinId == hero.CurSkinId)
            {
                isUsePreviewSkin = true;
            }

            isHaveSkin = GameManager.PlayerDataPool.PlayerHeroData.IsHaveSkin(skinId);
        }

        return skinId;
    }

    /// <summary>
    /// Forwards the click to the skin window that matches the current mode, when it is open.
    /// </summary>
    public void OnSkinColorClick()
    {
        if (hero != null && HeroSkinWindow.Instance != null)
            HeroSkinWindow.Instance.HandleSkinColorClick();

        if (card != null && CardSkinWindow.Instance != null)
            CardSkinWindow.Instance.HandleSkinColorClick();
    }

}
