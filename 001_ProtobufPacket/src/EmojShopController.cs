/*
 * Drives the sticker-pack shop window. One live instance, reached through static Instance(),
 * builds an EmojiShopItem tile per sellable pack and fills the right-hand detail panel for the
 * pack in static CurPackID. Awake asks the server for pack info and OnEnable builds the tiles;
 * UpdateRightUI then refreshes vote bars, the preview grid, price text and the buy/equip/unequip
 * buttons from GameManager.PlayerDataPool.Emojs. Button handlers send CG_EMOJ_SHOP_REQ_PAK
 * requests with an op type and CurPackID and do not change the shown buttons themselves. A sprite
 * preview opens after a DelayShowPreview-second coroutine that can be cancelled.
 */
using System.Collections;
using System.Collections.Generic;
using Games;
using Games.Table;
using System;
using UnityEngine;
public class EmojShopController : MonoBehaviour
{
    public UIGrid m_BigGrid;
    public UIRect m_BigGridObj;
    public GameObject m_ItemTemplate;
    public GameObject m_EmojiViewItemTemplate;

    public UIGrid m_ItemGrid;
    public PreviewEmoj m_Preview;

    public GameObject m_BuyBtn;
    public GameObject m_EquipBtn;
    public GameObject m_RecycleBtn;
    public GameObject m_FreeBuyBtn;

    public UILabel m_Describe;
    public UILabel m_Price;
    public UILabel m_Author;
    public UISprite m_PriceTypeIcon;
    public GameObject LikeGrid;
    public UIScrollView m_ScrollView;

    /// <summary>
    /// Handle of the pending DelayOpenPreviewIcon run; null when none is waiting, so at most one
    /// delayed preview is pending.
    /// </summary>
    private Coroutine _delayOpenPreviewIconCoroutine = null;

    /// <summary>
    /// Tiles keyed by pack Id. UpdateEmojShop adds each pack at most once, so repeated refreshes
    /// reuse the existing tile objects instead of instantiating new ones.
    /// </summary>
    private Dictionary<int, EmojiShopItem> m_EmojShopItems= new Dictionary<int, EmojiShopItem>();
    /// <summary>
    /// Vote rows found under LikeGrid in Awake. UpdateLikeItems also uses each array index as the
    /// like-table row and as the vote key.
    /// </summary>
    private EmojLikeItem[] _likeItems = new EmojLikeItem[0];

    /// <summary>
    /// Seconds OpenPreviewIcon waits before showing the preview.
    /// </summary>
    public float DelayShowPreview = 1.0f;

    public static void ShowEmojShop()
    {
        UIManager.ShowUI(UIInfo.EmojiStoreRoot, OnEmojShopLoaded, null, UIStack.StackType.PopOnly);
    }

    public static void CloseEmojShop()
    {
        //关闭大表情商店
        UIManager.CloseUI(UIInfo.EmojiStoreRoot, false);
    }

    public static void ToogleShowEmojShop()
    {
        //打开/关闭大表情商店
        if (Instance())
            CloseEmojShop();
        else
            ShowEmojShop();
    }

    private void ClearShopItems()
    {
    }

    public static EmojShopController Instance()
    {
        return m_Instance;
    }

    /// <summary>
    /// Set in Awake and cleared in OnDestroy, so Instance() is null whenever no shop window exists.
    /// ToogleShowEmojShop relies on that to choose between closing and opening.
    /// </summary>
    private static EmojShopController m_Instance = null;
    /// <summary>
    /// Pack shown in the detail panel; -1 means none is chosen yet, and UpdateEmojShop then picks
    /// the first listed pack. It is static so it can be set before the window exists, as
    /// TryOpenEmojShop and OnClickEmoj do.
    /// </summary>
    public static int CurPackID = -1;
    /// <summary>
    /// Pending pack Id as text, consumed by TryOpenEmojShop.
    /// </summary>
    public static string CallbackData = string.Empty;

    /// <summary>
    /// Opens the shop on the pack named in CallbackData. For example, "12" sets CurPackID to 12 and
    /// shows the window, while text that is not an integer leaves CurPackID and the window
    /// untouched. CallbackData is emptied in both cases, so a later call does nothing until it is
    /// set again.
    /// </summary>
    public static void TryOpenEmojShop()
    {
        int packId = 0;
        if (int.TryParse(CallbackData, out packId))
        {
            CurPackID = packId;
            ShowEmojShop();
        }
        CallbackData = string.Empty;
    }

    void Awake()
    {
        // The true argument includes inactive children, so rows under a hidden LikeGrid are still
        // found.
        _likeItems = LikeGrid.GetComponentsInChildren<EmojLikeItem>(true);
        m_Instance = this;
        m_Preview.Hide();
        //发送请求给服务端获取最新表情包信息，特别是免费表情包
        CG_EMOJ_SHOP_REQ_PAK packet = new CG_EMOJ_SHOP_REQ_PAK();
        packet.data.OpType = ProtobufPacket.EMOJ_SHOP_OP.PACK_INFO;
        packet.SendPacket();
    }

    void OnEnable()
    {
        // Rebuilds on every enable, so a window shown again reflects current ownership and equip
        // state.
        UpdateEmojShop();
    }

    void OnDestroy()
    {
        // Resets the statics so the next window starts with no chosen pack and no pending
        // callback.
        CallbackData = string.Empty;
        CurPackID = -1;
        m_Instance = null;
    }

    /// <summary>
    /// Fills the vote rows for CurPackID. Each bar is scaled against the highest vote count, not
    /// the sum: counts {0: 4, 1: 2} give row 0 a fraction of 4/4 and row 1 a fraction of 2/4. Row i
    /// reads like-table row i and vote key i, and is marked liked when the player's like Id equals
    /// i. Rows whose like-table entry is missing are left unchanged.
    /// </summary>
    public void UpdateLikeItems()
    {
        if (CurPackID == -1)
            return;
        int max = 0;
        Dictionary<int, int> likeDic = new Dictionary<int, int>();
        int likeId = GameManager.PlayerDataPool.Emojs.GetLikeId(CurPackID);
        List<ProtobufPacket._EmojLikeInfo> likeInfoList = GameManager.PlayerDataPool.Emojs.GetPackLikeInfo(CurPackID);
        if (likeInfoList != null)
        {
            foreach (var val in likeInfoList)
            {
                likeDic[val.key] = val.value;
                if (val.value > max)
                    max = val.value;
            }
        }
        //当一票都没有时是0
        if (max <= 0)
        {
            //如果自己被投票,强制为1
            max = 0;
            // With no votes at all, max becomes 1 if the player has voted, so their own row shows
            // a full bar. Otherwise it stays 0, which UpdateNum raises to 1 so it never divides by
            // zero.
            if (likeId != -1)
                max = 1;
        }
        if(_likeItems!=null)
            for (int i = 0; i < _likeItems.Length; ++i)
            {
                EmojLikeItem item = _likeItems[i];
                if (item == null)
                    continue;
                Tab_EmojLike tableItem = TableManager.GetEmojLikeByID(i, 0);
                if (tableItem == null)
                    continue;
                item.Id = tableItem.Id;
                item.PackId = CurPackID;
                item.m_Tag.text = tableItem.Tag;
                item.Like = likeId == i;
                int num = 0;
                likeDic.TryGetValue(i, out num);
                // Keys absent from the server list leave num at 0.
                item.UpdateNum(num, max, item.Like);
            }
        
    }

    /// <summary>
    /// Adds tiles for packs not yet shown and activates them. It then repositions the grid,
    /// refreshes each chat emotion page's equipped state and redraws the detail panel. It returns
    /// early, changing nothing, while player data, its Emojs or ChatEmotionPage.m_Pages is null.
    /// </summary>
    public void UpdateEmojShop()
    {
        if (GameManager.PlayerDataPool == null ||
            GameManager.PlayerDataPool.Emojs == null || ChatEmotionPage.m_Pages == null)
        {
            return;
        }

        Transform container = m_ItemGrid.transform;

        if (null == container)
        {
            return;
        }

        Dictionary<int, List<Tab_EmojShop>> shopTable = TableManager.GetEmojShop();
        if (shopTable == null || container == null)
        {
            return;
        }

        // Rows are visited in the table's enumeration order. The first row that passes the filters
        // becomes the default pack when CurPackID is -1.
        foreach (var kvp in shopTable)
        {
            foreach (var shopTab in kvp.Value)
            {
                if (null == shopTab) continue;

                //热门推荐是表情包商店页面的标签，需过滤
                if (shopTab.Id == 1) continue;

                //表情包不可见，不显示
                if (shopTab.BSale != 1) continue;

                EmojiShopItem itemComponent = null;
                // A new tile starts unselected and shows the pack's name, owned count and icon;
                // later refreshes update the count, owned tag and selection through UpdateRightUI.
                if (!m_EmojShopItems.TryGetValue(shopTab.Id, out itemComponent))
                {
                    GameObject itemObj = GameObject.Instantiate(m_ItemTemplate, container) as GameObject;

                    if (null == itemObj) continue;
                    itemComponent = itemObj.GetComponent<EmojiShopItem>();
                    if (itemComponent != null)
                    {
                        itemComponent.Select = false;
                        itemComponent.m_PackID = shopTab.Id;
                        itemComponent.m_EmojiName.text = shopTab.NameIcon;
                        itemComponent.Num = GameManager.PlayerDataPool.Emojs.GetHaveNum(shopTab.Id);
                        AssetManager.SetSprite(itemComponent.m_PreviewIcon,
                        shopTab.Atlas,
                        shopTab.IconOn);
                        m_EmojShopItems.Add(shopTab.Id, itemComponent);
                    } 
                }

                // Gives the detail panel a pack when the window was opened without a target.
                if (CurPackID == -1)
                    CurPackID = itemComponent.m_PackID;

                itemComponent.gameObject.SetActive(true);

            }
        }

        m_ItemGrid.repositionNow = true;
        m_ItemGrid.Reposition();

        // Refreshes the equipped marks on each chat emotion page; null entries are skipped.
        for (int i = 0; i < ChatEmotionPage.m_Pages.Count; i++)
        {
            if (ChatEmotionPage.m_Pages[i] != null)
            {
                ChatEmotionPage.m_Pages[i].UpdateEquipedEmoj();
            }
        }
        UpdateRightUI();
    }

    private static void OnEmojShopLoaded(bool bSuccess, object param)
    {
    }

    /// <summary>
    /// Tile click handler. It ignores tiles whose pack has no shop row, marks only the clicked tile
    /// selected, makes its pack current and redraws the detail panel.
    /// </summary>
    public void OnClickItem(EmojiShopItem item)
    {
        if (item == null)
            return;

        Tab_EmojShop tableItem = TableManager.GetEmojShopByID(item.m_PackID, 0);
        if (tableItem == null)
            return;

        foreach (EmojiShopItem v in m_EmojShopItems.Values)
            v.Select = v == item;

        CurPackID = item.m_PackID;

        UpdateRightUI();
    }

    /// <summary>
    /// Redraws everything that depends on CurPackID. The vote rows are refreshed first, even when
    /// the pack then turns out to have no shop row. Next, each tile's selection, owned count and
    /// owned tag are synced, the preview grid is rebuilt, and the price, author and description are
    /// filled.
    /// </summary>
    public void UpdateRightUI()
    {
        UpdateLikeItems();
        Tab_EmojShop tableItem = TableManager.GetEmojShopByID(CurPackID, 0);
        if (tableItem == null)
            return;
        EmojiShopItem item = null;
        foreach (var kvp in m_EmojShopItems)
        {
            if (CurPackID == kvp.Key)
                item = kvp.Value;
            kvp.Value.Select = CurPackID == kvp.Key;
            kvp.Value.Num = GameManager.PlayerDataPool.Emojs.GetHaveNum(kvp.Key);
            kvp.Value.Have = GameManager.PlayerDataPool.Emojs.HasEmoj(kvp.Key);
        }
        if (m_EmojShopItems.ContainsKey(CurPackID))
            item = m_EmojShopItems[CurPackID];
        if (item == null)
            return;
        #region preview
        InitEmotionSmallForPreview(CurPackID);
        #endregion
        List<int> EquipList = GameManager.PlayerDataPool.Emojs.m_EquipList;
        m_Price.text = Utils.GetPriceStr(644, tableItem.Price);
        m_Author.text = tableItem.Author;
        m_Describe.text = tableItem.Description;
        GlobeDefine.ItemIconStr.SetItemIcon(m_PriceTypeIcon, tableItem.PriceType);
        // An owned pack hides both buy buttons. It shows Equip when the pack is not in the equip
        // list and the recycle (unequip) button otherwise, so exactly one of the two is visible.
        // An unowned pack shows the free button when its price is 0 or less and the buy button
        // otherwise, with Equip and recycle hidden.
        if (GameManager.PlayerDataPool.Emojs.HasEmoj(CurPackID))
        {
            item.Have = true;
            m_BuyBtn.SetActive(false);
            m_EquipBtn.SetActive(EquipList.FindIndex(itemEquip => itemEquip == CurPackID) == -1);
            m_RecycleBtn.SetActive(!m_EquipBtn.activeSelf);
            m_FreeBuyBtn.SetActive(false);
        }
        else
        {
            item.Have = false;
            if (tableItem.Price <= 0)
            {
                m_BuyBtn.SetActive(false);
                m_FreeBuyBtn.SetActive(true);
            }
            else
            {
                m_BuyBtn.SetActive(true);
                m_FreeBuyBtn.SetActive(false);
            }
            m_RecycleBtn.SetActive(false);
            m_EquipBtn.SetActive(false);
        }

        // Scrolls the detail panel back to its start after the content changed.
        m_ScrollView.ResetPosition();
    }

    /// <summary>
    /// Sends an EQUIP request for CurPackID unless the pack is already in the equip list; the shown
    /// buttons are not changed here.
    /// </summary>
    public void OnBtnEquip()
    {
        if (GameManager.PlayerDataPool.Emojs == null)
            return;
        List<int> EquipList = GameManager.PlayerDataPool.Emojs.m_EquipList;
        if (EquipList != null)
        {
            if (!EquipList.Contains(CurPackID))
            {
                CG_EMOJ_SHOP_REQ_PAK packet = new CG_EMOJ_SHOP_REQ_PAK();
                packet.data.OpType = ProtobufPacket.EMOJ_SHOP_OP.EQUIP;
                packet.data.ID = CurPackID;
                packet.SendPacket();
            }
        }
    }

    /// <summary>
    /// Buying is skipped when the pack is already equipped. A pack priced 0 or less is requested at
    /// once. Otherwise the BUY packet built here is sent only from the callback passed to
    /// RechargeTipContorller.ShowTips.
    /// </summary>
    public void OnBtnBuy()
    {
        if (GameManager.PlayerDataPool.Emojs == null)
            return;
        List<int> EquipList = GameManager.PlayerDataPool.Emojs.m_EquipList;
        if (EquipList != null)
        {
            if (!EquipList.Contains(CurPackID))
            {
                Tab_EmojShop curTab = TableManager.GetEmojShopByID(CurPackID, 0);
                if (curTab == null)
                {
                    return;
                }
                CG_EMOJ_SHOP_REQ_PAK packet = new CG_EMOJ_SHOP_REQ_PAK();
                packet.data.OpType = ProtobufPacket.EMOJ_SHOP_OP.BUY;
                packet.data.ID = CurPackID;
                if (curTab.Price <= 0)
                {
                    packet.SendPacket();
                    return;
                }

                RechargeTipContorller.ShowTips(
                    GlobeDefine.RechargeTipType.EmojShop,
                    CurPackID,
                    curTab.Price,
                    false,
                    () =>
                {
                    packet.SendPacket();
                },
                    true,
                    true);
            }
        }
    }

    /// <summary>
    /// Sends UNEQUIP only when CurPackID is in the equip list.
    /// </summary>
    public void OnBtnUnEquip()
    {
        if (GameManager.PlayerDataPool.Emojs == null)
            return;
        List<int> EquipList = GameManager.PlayerDataPool.Emojs.m_EquipList;
        if (EquipList != null)
        {
            if (EquipList.Contains(CurPackID))
            {
                CG_EMOJ_SHOP_REQ_PAK packet = new CG_EMOJ_SHOP_REQ_PAK();
                packet.data.OpType = ProtobufPacket.EMOJ_SHOP_OP.UNEQUIP;
                packet.data.ID = CurPackID;
                packet.SendPacket();
            }
        }
    }

    /// <summary>
    /// Jump from a clicked big emoji into the shop. The emoji's detail row gives its shop pack.
    /// Only when that pack Id is not -1 and the player does not own the pack does this set
    /// CurPackID, redraw an already open shop and open the window. Owned packs, unknown names and a
    /// pack Id of -1 make the call do nothing.
    /// </summary>
    public static void OnClickEmoj(string SpName)
    {
        //大表情拥有点击商店直接跳转详细页面，如果已经拥有这个大表情那么打开表情商店默认页面
        if (GameManager.PlayerDataPool.Emojs == null)
            return;
        Tab_EmojPackDetail emojTab = ChatEmotionPage.GetBigEmojTabByName(SpName);
        if (emojTab == null)
            return;
        int itemId = emojTab.EmojShopId;
        if (itemId != -1 && !GameManager.PlayerDataPool.Emojs.HasEmoj(itemId))
        {
            CurPackID = itemId;
            if (Instance() != null)
                Instance().UpdateRightUI();
            ShowEmojShop();
        }
    }

    public void OnBtnCloseShop()
    {
        CloseEmojShop();
    }

    /// <summary>
    /// Opens the share window for a screen capture. OnShareBegin then registers the two fill
    /// callbacks that add the current pack's text and link.
    /// </summary>
    public void OnClickShare()
    {
        ShareWindowControllor.ShowMessageShare(new ShareWindowControllor.OnShowSuccess(OnShareBegin),
            new ShareWindowControllor.OnCloseSuccess(OnShareEnd),
            ShareWindowControllor.ENUM_SHARETYPE.ENUM_SHARETYPE_EMOJ_SHOP,
            ShareWindowControllor.SHARECAMERA.SCREEN);
    }

    void OnShareBegin()
    {
        if (ShareWindowControllor.Instance != null)
        {
            ShareWindowControllor.Instance.SetOnShareFillparams(OnShareFillparams);
            ShareWindowControllor.Instance.SetOnShareFillLinkObjs(OnShareFillLinkObjs);
        }
    }

    /// <summary>
    /// Rewrites the share note only when both strings are non-null and CurPackID has a shop row.
    /// With note "abc", name "N", author "A" and 3 owned, newNote becomes "#{abc}*N*A*3"; the
    /// doubled braces in the format are literal braces.
    /// </summary>
    void OnShareFillparams(string note, ref string newNote)
    {
        if (note == null || newNote == null)
            return;
        Tab_EmojShop tableItem = TableManager.GetEmojShopByID(CurPackID, 0);
        if (tableItem == null)
            return;
        //大表情商店分享
        newNote = string.Format("#{{{0}}}*{1}*{2}*{3}",
            note,
            tableItem.NameIcon,
            tableItem.Author,
            GameManager.PlayerDataPool.Emojs.GetHaveNum(CurPackID));
    }

    /// <summary>
    /// Replaces any existing link list with one LINK_EMOJ_SHOP link that carries CurPackID as an
    /// int parameter. A null objs is created first and handed back to the caller through the ref
    /// parameter.
    /// </summary>
    void OnShareFillLinkObjs(ref ProtobufPacket._LinkObjs objs)
    {
        if (objs == null)
            objs = new ProtobufPacket._LinkObjs();
        objs.objs = new List<ProtobufPacket._LinkObj>();
        ProtobufPacket._LinkObj obj = new ProtobufPacket._LinkObj();
        objs.objs.Add(obj);
        obj.linkType = ProtobufPacket.LINKTYPE.LINK_EMOJ_SHOP;
        obj.paramsInt32.Add(CurPackID);
    }

    void OnShareEnd()
    {

    }

    /// <summary>
    /// Rebuilds the preview grid with one sprite per pack-detail row belonging to PackID, each
    /// showing the row's Prefix followed by "1".
    /// </summary>
    public void InitEmotionSmallForPreview(int PackID)
    {
        Tab_EmojShop tableItem = TableManager.GetEmojShopByID(PackID, 0);
        Transform container4 = m_BigGrid.gameObject.transform;

        if (null == container4)
        {
            return;
        }
        //清除子节点
        Utils.CleanGrid(m_BigGrid.gameObject);
        Dictionary<int, List<Tab_EmojPackDetail>> emojPackTable = TableManager.GetEmojPackDetail();
        if (emojPackTable == null)
            return;
        foreach (var addKvp in emojPackTable)
        {
            foreach (var emojTab in addKvp.Value)
            {
                if (emojTab == null)
                    continue;
                if (emojTab.EmojShopId == tableItem.Id)
                {
                    GameObject itemObj = GameObject.Instantiate(m_EmojiViewItemTemplate, container4) as GameObject;

                    if (null == itemObj) continue;
                    UISprite itemComponent = itemObj.GetComponent<UISprite>();

                    if (itemComponent == null) continue;

                    AssetManager.SetSprite(itemComponent,
                        emojTab.Atlas,
                        emojTab.Prefix + "1");
                    // Each new sprite becomes the bottom anchor of m_BigGridObj, so after the loop
                    // the rect is anchored to the last one added.
                    m_BigGridObj.bottomAnchor.target = itemObj.transform;
                }
            }
        }
        // After repositioning, the anchors are recomputed. Toggling enabled off and on then
        // re-runs the rect's disable and enable handling.
        m_BigGrid.Reposition();
        m_BigGrid.repositionNow = true;
        m_BigGridObj.ResetAndUpdateAnchors();
        m_BigGridObj.enabled = false;
        m_BigGridObj.enabled = true;
    }

    /// <summary>
    /// Restarts the delay by cancelling any pending preview, so rapid calls show only the last
    /// sprite, DelayShowPreview seconds after the final call.
    /// </summary>
    public void OpenPreviewIcon(UISprite sprite)
    {
        StopDelayOpenPreviewIconCoroutine();
        _delayOpenPreviewIconCoroutine = StartCoroutine(DelayOpenPreviewIcon(sprite));
    }

    public void StopDelayOpenPreviewIconCoroutine()
    {
        if (_delayOpenPreviewIconCoroutine != null)
        {
            StopCoroutine(_delayOpenPreviewIconCoroutine);
            _delayOpenPreviewIconCoroutine = null;
        }
    }

    public IEnumerator DelayOpenPreviewIcon(UISprite sprite)
    {
        yield return new WaitForSeconds(DelayShowPreview);

        _do_OpenPreviewIcon(sprite);
    }

    /// <summary>
    /// Shows the preview for the sprite's current name; a null sprite or empty name leaves the
    /// preview as it was. When the preview has a UIRect, it is moved to the sprite and its bottom
    /// anchor is attached to it before showing.
    /// </summary>
    public void _do_OpenPreviewIcon(UISprite spriteTmp)
    {
        if (spriteTmp == null)
            return;
        string text = spriteTmp.spriteName;
        if (string.IsNullOrEmpty(text))
            return;
        UIRect rect = m_Preview.GetComponent<UIRect>();
        if (rect != null)
        {
            m_Preview.transform.position = spriteTmp.transform.position;
            rect.bottomAnchor.target = spriteTmp.transform;
            rect.ResetAndUpdateAnchors();
            
        }
        m_Preview.Show(text, true);
    }

    /// <summary>
    /// Cancels a pending delayed preview as well as hiding a shown one, so a delay that has not yet
    /// elapsed cannot reopen it.
    /// </summary>
    public void ClosePreviewIcon()
    {
        StopDelayOpenPreviewIconCoroutine();
        m_Preview.Hide();
    }
}
