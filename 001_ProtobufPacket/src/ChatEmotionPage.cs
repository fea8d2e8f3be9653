/*
 * Runs the chat emoji panel. It fills a recent-use grid from a per-user PlayerPrefs string, keeps
 * one button for each equipped emoji pack, and builds paged grids for the selected pack. Choose
 * and delete actions go to whichever text-input host is open. Start sets things up over several
 * frames: it wires the tab and centering callbacks, then opens history or the selected pack.
 * m_CurSelEmojPack is the shared selection state: 0 means history, positive values are pack ids,
 * and UpdateButtons and UpdateEquipedEmoj highlight the button that matches it. Static prefix maps
 * built from the pack detail table let static helpers sort sprite names into big or small emoji.
 */
using Games;
using Games.Table;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class ChatEmotionPage : MonoBehaviour {
    /// <summary>
    /// Set in OnEnable and cleared in OnDisable, so it points at the most recently enabled page, or
    /// is null once that page is disabled.
    /// </summary>
    public static ChatEmotionPage Ins;

    /// <summary>
    /// Every instance adds itself in Awake, and Awake also prunes entries whose objects were
    /// destroyed (Unity's overloaded null check).
    /// </summary>
    public static List<ChatEmotionPage> m_Pages = new List<ChatEmotionPage>();

    //默认表情祖
    public UIGrid m_ElemGrid;
    public UIGrid m_BigGrid;

    //最近使用表情组
    public UIGrid m_HistoryGrid;
    //表情原件
    public UISprite m_LittlePrefab;
    //卡片原件
    public UISprite m_BigPrefab;
    public TabController m_PageController;
    public LittleEmotionPage m_LittleEmotionPageRes;
    public LittleEmotionPage m_BigEmotionPageRes;
    private GameObject _curPage;
    public GameObject ChatEmojPagePointRoot;
    //对话表情面板页下标移动的点
    private ChatEmojPagePoint[] _chatEmojPagePoints = new ChatEmojPagePoint[0];
    public UICenterOnChild m_CenterOnChild;
    public UICenterOnChild m_CenterOnChild2;
    public TabButton TabHistory;
    public PreviewEmoj m_PreviewEmoj;
    /// <summary>
    /// A page count equal to this hides every indicator dot, since one page needs no paging hint.
    /// </summary>
    private const int m_SinglePage = 1;

    public GameObject HistoryDel;
    public GameObject HistorySel;
    public TabController TabController = null;
    public GameObject PhotoTab;
    public GameObject OpenEmojShopBtn;
    public UIAnchor PreviewAnchor;

    /// <summary>
    /// Keyed by the table Prefix and shared by all instances; filled by InitEmojMap and read by the
    /// static name helpers.
    /// </summary>
    private static Dictionary<string, Tab_EmojPackDetail> _bigEmojMap
        = new Dictionary<string, Tab_EmojPackDetail>();
    private static Dictionary<string, Tab_EmojPackDetail> _smallEmojMap
        = new Dictionary<string, Tab_EmojPackDetail>();

    /// <summary>
    /// Lets the empty-history fallback in OpenHistory run TryInit only the first time for this
    /// instance.
    /// </summary>
    private bool _isInit = false;

    //未装备
    public GameObject m_ExpressionBtnTemplate;
    public GameObject m_EquipExpGrid;
    /// <summary>
    /// Starts at -1, which OnClickExpression treats like 0 (history); OpenHistory sets 0, and pack
    /// buttons use their pack id.
    /// </summary>
    private int _curSelEmojPack = -1;

    private List<GameObject> LittleEmotionPages = new List<GameObject>();

    private List<EmojiExpressionEquip> m_EquipedEmojPacks = new List<EmojiExpressionEquip>();

    /// <summary>
    /// The history grid is filled with up to this many emoji, then padded with blank cells to
    /// exactly this count.
    /// </summary>
    private const int maxSize = 31;
    public float DelayShowPreview = 1f;

    /// <summary>
    /// Big emoji are allowed only when none of the three other input hosts is open; this gates the
    /// shop button, the photo tab, big history entries and big pack buttons.
    /// </summary>
    static bool bShowBigEmoj
    {
        get
        {
            return EvaluateController.Ins == null && HouseNoteController.Instance == null
                && CardStoryEvaluateController.Ins == null;
        }
    }

    public int m_CurSelEmojPack
    {
        get
        {
            return _curSelEmojPack;
        }
        set
        {
            _curSelEmojPack = value;
        }
    }

    /// <summary>
    /// Each yield return null waits one frame, so child pages have run their own Start and
    /// centering can measure distances before the next step.
    /// </summary>
    IEnumerator Start() {
        // 隐藏预览表情
        m_PreviewEmoj.Hide();

        // 提示：等待一帧时间，待表情分页初始化好（Start）后，获取引用。
        // 否则取不到表情分页。
        yield return null;
        // Passing true also finds inactive dots, so UpdatePagePiont can later show dots that start
        // hidden.
        _chatEmojPagePoints = this.gameObject.GetComponentsInChildren<ChatEmojPagePoint>(true);
        m_CenterOnChild.onCenter = OnCentreCallBack;
        m_CenterOnChild2.onCenter = OnCentreCallBack2;
        this.TabController.delTabChanged = this.TabChangedDelegate;
        this.TabController.InitData();

        //一帧之后才可以找到中心点计算距离
        yield return null;
        // The big-emoji gate is checked here, after the hosts have had a frame to register their
        // instances.
        OpenEmojShopBtn.SetActive(bShowBigEmoj);

        //表情资源初始化比较慢，大概要200毫秒，初始化完成以后，选项卡才设置初始值，出现高亮效果
        //表情资源初始化不慢了，选项卡现在会高亮两次，这是前后两个界面关闭的时候会有两次回调
        m_PageController.InitData();
        m_PageController.delTabChanged = OnPageTabChanged;

        OnClickExpression();
        //一帧之后才可以找到中心点计算距离
        yield return null;

        // optimize:偷个巧，直接把中心点重置为(0, 0, 0)，慢慢移过去，避免进入聊天窗口一次性修改指示图动画过长出现不平滑现象
        // 这个是关于UICenterOnChild.cs的修改
        ChatEmojPagePointRoot.transform.localPosition = Vector3.zero;
        UpdatePagePiont();

        yield return null;
        // The lookup helpers also call InitEmojMap lazily, so this call only fills the maps ahead
        // of time.
        InitEmojMap();
    }

    public static void InitEmojMap() {
        // The fill runs while the big map is empty; both maps are filled in the same pass.
        if (_bigEmojMap.Count <= 0) {
            foreach (var pair in TableManager.GetEmojPackDetail()) {
                foreach (Tab_EmojPackDetail t in pair.Value) {
                    // EmojShopId 1 marks a small emoji and any other id a big one; when two
                    // entries share a prefix, the later one in iteration order overwrites the
                    // earlier.
                    if (t.EmojShopId == 1) {
                        _smallEmojMap[t.Prefix] = t;
                    }
                    else {
                        _bigEmojMap[t.Prefix] = t;
                    }
                }
            }
        }
    }

    public void OnClickExpression()
    {
        // Rebuilding the pack buttons first means a pack that was unequipped is removed before the
        // selection below is used.
        UpdateEquipedEmoj();

        // 最近使用栏不为空，就设置为最近使用栏，否则就设置第一栏
        if (m_CurSelEmojPack == -1 || m_CurSelEmojPack == 0) {
            OpenHistory();
        }
        else {
            OnBtnClickEmoj();
        }

        UpdatePagePiont();
    }

    /// <summary>
    /// Matches on the tab's GameObject name; "Magicweapon" and any unknown name change nothing.
    /// </summary>
    private void TabChangedDelegate(TabButton curButton) {
        if (curButton == null) {
            return;
        }
        switch (curButton.name) {
            case "Expression":
                // Only the Expression tab shows the page dots; the other tabs hide them because
                // they do not page emoji.
                ChatEmojPagePointRoot.SetActive(true);
                OnClickExpression();
                break;
            case "FuLing":
                ChatEmojPagePointRoot.SetActive(false);
                OnClickSendCard();
                break;
            case "Photos":
                ChatEmojPagePointRoot.SetActive(false);
                break;
            case "Magicweapon":
                break;
        }
    }

    /// <summary>
    /// Both centering controls report the newly centered page, which becomes _curPage so the
    /// matching dot lights.
    /// </summary>
    public void OnCentreCallBack(GameObject obj)
    {
        if (obj == null)
        {
            return;
        }
        _curPage = obj;
        UpdatePagePiont();
    }

    public void OnCentreCallBack2(GameObject obj)
    {
        if (obj == null)
        {
            return;
        }
        _curPage = obj;
        UpdatePagePiont();
    }

    /// <summary>
    /// The index only advances when an entry is kept, so a removal does not skip the entry that
    /// shifts into its slot.
    /// </summary>
    void Awake() {
        m_Pages.Add(this);
        for (int i = 0; i < m_Pages.Count; ) {
            if (m_Pages[i] == null) {
                m_Pages.RemoveAt(i);
            }
            else {
                ++i;
            }
        }

        // Awake runs before any host's Start, so this reflects which hosts already exist when the
        // panel is created.
        PhotoTab.SetActive(bShowBigEmoj);
    }

    void OnEnable() {
        Ins = this;
    }

    void OnDisable() {
        Ins = null;
    }

    /// <summary>
    /// The tab argument is only null-checked; page tab changes currently trigger nothing else.
    /// </summary>
    public void OnPageTabChanged(TabButton tab)
    {
        if (tab == null)
        {
            return;
        }
    }
    void ClearGrid() {
        // OpenHistory turns the delete button back on after clearing, so it is visible only in
        // history view.
        HistoryDel.SetActive(false);
        Utils.CleanGrid(m_ElemGrid.gameObject);
        m_ElemGrid.Reposition();
        m_ElemGrid.repositionNow = true;

        Utils.CleanGrid(m_BigGrid.gameObject);
        m_BigGrid.Reposition();
        m_BigGrid.repositionNow = true;

        Utils.CleanGrid(m_HistoryGrid.gameObject);

        // Resetting the page list and _curPage here makes UpdatePagePiont hide all dots until new
        // pages are added.
        LittleEmotionPages.Clear();
        _curPage = null;
        UpdatePagePiont();
    }
    //表情切换的点控制
    public void UpdatePagePiont() {
        // Dot i is shown for page i and lit if that page is _curPage; extra dots are hidden.
        // Example: 3 pages and 5 dots show dots 0–2 and hide 3–4; 1 page hides all; 0 pages also
        // hide all because i < 0 never holds.
        int childCount = LittleEmotionPages.Count;
        for (int i = 0; i < _chatEmojPagePoints.Length; ++i) {
            ChatEmojPagePoint temp = _chatEmojPagePoints[i];
            if (temp == null) {
                continue;
            }

            if (childCount == m_SinglePage) {
                temp.gameObject.SetActive(false);
            }
            else {
                if (i < childCount) {
                    temp.SetOn(LittleEmotionPages[i] == _curPage);
                    temp.gameObject.SetActive(true);
                }
                else {
                    temp.gameObject.SetActive(false);
                }
            }
        }
    }

    public void OnBtnClickEmoj() {
        // OpenHistory forces the selection to 0, so the previous pack id is saved and restored
        // around the call.
        int curSel = m_CurSelEmojPack;
        OpenHistory();
        m_CurSelEmojPack = curSel;
        // When history has no cells, the pack with id 1 is chosen instead.
        if (m_HistoryGrid.gameObject.transform.childCount == 0) {
            if (HistorySel != null) {
                HistorySel.SetActive(false);
            }
            m_CurSelEmojPack = 1;
        }

        // Reuses the matching pack button's own click handler, choosing the small or big handler
        // by m_EmojType as set up in UpdateEquipedEmoj.
        if (m_CurSelEmojPack > 0) {
            for (int i = 0; i < m_EquipedEmojPacks.Count; i++) {
                if (m_EquipedEmojPacks[i].m_PackID == m_CurSelEmojPack) {
                    if (m_EquipedEmojPacks[i].m_EmojType == 0) {
                        m_EquipedEmojPacks[i].OnClickSmallEmoj();
                    }
                    else {
                        m_EquipedEmojPacks[i].OnClickBigEmoj();
                    }
                    break;
                }
            }
        }
    }

    //首次进入表情面板，显示经常使用的表情
    public void TryInit() {
        // Runs only when no page tab is highlighted; the loop covers index 1 only and skips the
        // history tab.
        if (m_PageController.curHighLightTab == null) {
            for (int i = 1; i < 2; i++) {
                TabButton btn = m_PageController.GetTabButton(i);
                if (btn == TabHistory || btn == null)
                    continue;

                UIButton un = btn.GetComponent<UIButton>();
                if (un != null && un.onClick != null) {
                    // The button's onClick list runs before OnTabClick so the pack content is
                    // built as the tab highlights.
                    EventDelegate.Execute(un.onClick);
                }
                btn.OnTabClick();
            }
        }
    }

    //最近使用历史表情记录
    public void OpenHistory() {
        // 0 marks the history view for UpdateButtons and for the history highlight.
        m_CurSelEmojPack = 0;

        UpdateButtons();
        ClearGrid();
        HistoryDel.SetActive(true);
        if (LoginData.user == null) {
            return;
        }
        // History is stored per user under the user guid followed by "EmojHistory", as sprite
        // names separated by '*'.
        string str = PlayerPrefs.GetString(LoginData.user.guid.ToString() + "EmojHistory", string.Empty);
        if (string.IsNullOrEmpty(str)) {
            str = string.Empty;
        }
        //刷新“表情”button的状态
        m_PageController.InitData();
        string[] temp = str.Split('*');
        //最近表情，默认表情都没有
        if (str == string.Empty && temp.Length <= 1 && !_isInit) {
            //默认表情资源在内存中被卸载了，要重新初始化资源到内存中
            TryInit();
            _isInit = true;
            return;
        }

        int index = 0;
        if (null == m_HistoryGrid.gameObject) {
            return;
        }
        Transform root = m_HistoryGrid.gameObject.transform;
        if (null == root) {
            return;
        }
        //show history
        for (int i = 0; i < temp.Length; ++i) {
            if (index >= maxSize) {
                break;
            }
            GameObject baseObj = null;
            // A name is checked against the big map first; big names are skipped while big emoji
            // are blocked, and names found in neither map are skipped without using a cell.
            var smallEmoj = GetBigEmojTabByName(temp[i]);
            if (smallEmoj != null ) {
                if (bShowBigEmoj == false) {
                    continue;
                }
                //大表情
                baseObj = AssetManager.InstantiateObjToParent(m_BigPrefab.gameObject, root);
            }
            else {
                //小表情
                smallEmoj = GetSmallEmojTabByName(temp[i]);
                if (smallEmoj != null) {
                    baseObj = AssetManager.InstantiateObjToParent(m_LittlePrefab.gameObject, root);
                }
            }

            if (null == baseObj || smallEmoj == null) {
                continue;
            }
            UISprite js = baseObj.GetComponent<UISprite>();
            if (null == js) {
                continue;
            }
            // Only cells that got a sprite are counted, and the loop stops at maxSize.
            ++index;

            AssetManager.SetSprite(js, smallEmoj.Atlas, temp[i]);
        }

        //clean history
        for (int i = index; i < maxSize; ++i) {
            GameObject baseObj = AssetManager.InstantiateObjToParent(m_LittlePrefab.gameObject, root);
            if (null == baseObj) {
                continue;
            }
            UISprite js = baseObj.GetComponent<UISprite>();
            if (null == js)
                continue;
            js.atlas = null;
            js.spriteName = string.Empty;
        }

        m_HistoryGrid.repositionNow = true;
        m_HistoryGrid.Reposition();

        // With no usable history, TryInit opens a default pack instead; otherwise the history tab
        // is clicked and highlighted.
        if (index <= 0) {
            TryInit();
        }
        else {
            TabHistory.OnTabClick();
            TabHistory.HighLightTab(true);
        }
        UpdatePagePiont();
    }

    //打开商店界面
    public void OpenEmojShop() {
        EmojShopController.ToogleShowEmojShop();
        UIManager.CloseUI(UIInfo.ChatCardBag);
    }

    /// <summary>
    /// Syncs the pack buttons with the player's equip list: it adds missing buttons, refreshes each
    /// highlight, then removes buttons for packs no longer equipped.
    /// </summary>
    public void UpdateEquipedEmoj() {
        if (null == m_EquipExpGrid.gameObject || GameManager.PlayerDataPool == null) {
            return;
        }

        Transform root = m_EquipExpGrid.gameObject.transform;
        if (null == root) {
            return;
        }

        List<int> Equip = GameManager.PlayerDataPool.Emojs.m_EquipList;
        for (int i = 0; i < Equip.Count; ++i) {
            //added:若未装备，添加新栏
            EmojiExpressionEquip eeec = null;
            // A pack already has a button when its id is in m_EquipedEmojPacks; otherwise a button
            // is built from the shop table entry.
            int index = m_EquipedEmojPacks.FindIndex(item => item.m_PackID == Equip[i]);
            if (index == -1) {
                var tabEmojSp = TableManager.GetEmojShopByID(Equip[i], 0);
                if (tabEmojSp == null) {
                    continue;
                }

                // Type 1 packs are big emoji and are not shown while big emoji are blocked.
                if (bShowBigEmoj == false && tabEmojSp.Type == 1) {
                    continue;
                }

                GameObject btobj = AssetManager.InstantiateObjToParent(m_ExpressionBtnTemplate.gameObject, root);
                if (null == btobj) {
                    continue;
                }
                btobj.SetActive(true);

                eeec = btobj.GetComponent<EmojiExpressionEquip>();
                // A template missing its on or selected sprite is skipped before it is tracked or
                // wired.
                if (null == eeec.m_SpriteOn || null == eeec.m_SpriteSel) {
                    continue;
                }
                m_EquipedEmojPacks.Add(eeec);
                eeec.m_EmojType = tabEmojSp.Type;

                // All three button states use the same IconOn sprite from the pack's atlas.
                AssetManager.SetSprite(eeec.m_SpriteOn, tabEmojSp.Atlas, tabEmojSp.IconOn);
                AssetManager.SetSprite(eeec.m_SpriteOff, tabEmojSp.Atlas, tabEmojSp.IconOn);
                AssetManager.SetSprite(eeec.m_SpriteClose, tabEmojSp.Atlas, tabEmojSp.IconOn);

                eeec.m_PackID = tabEmojSp.Id;

                UIButton btn = eeec.GetComponent<UIButton>();
                // Type 0 opens small emoji and any other type opens big emoji, matching the
                // m_EmojType check in OnBtnClickEmoj.
                if (tabEmojSp.Type == 0) {
                    EventDelegate.Add(btn.onClick, eeec.OnClickSmallEmoj);
                }
                else {
                    EventDelegate.Add(btn.onClick, eeec.OnClickBigEmoj);
                }
            }
            else {
                eeec = m_EquipedEmojPacks[index];
            }

            // 最后，更新选中后的状态
            if (null != eeec) {
                Transform parent = eeec.m_SpriteSel.transform;
                if (null == parent) {
                    continue;
                }
                Transform btparent = parent.parent;
                if (null == btparent) {
                    continue;
                }
                
                // The selected look is toggled on the parent of the selected sprite, not on the
                // sprite itself.
                if (m_CurSelEmojPack == eeec.m_PackID) {
                    btparent.gameObject.SetActive(true);
                }
                else {
                    btparent.gameObject.SetActive(false);
                }
            }
        }

        //remove
        for (int i = 0; i < m_EquipedEmojPacks.Count; ) {
            int index = Equip.FindIndex(item => item == m_EquipedEmojPacks[i].m_PackID);
            if (index == -1) {
                if (m_CurSelEmojPack == m_EquipedEmojPacks[i].m_PackID) {
                    m_CurSelEmojPack = 0;
                    OpenHistory();
                }
                Destroy(m_EquipedEmojPacks[i].gameObject);
                m_EquipedEmojPacks.RemoveAt(i);
            }
            else {
                ++i;
            }
        }

        // The page controller is re-initialised when it has one tab or none, so newly added tabs
        // are registered.
        if (m_PageController.GetTabCount() <= 1) {
            m_PageController.InitData(true);
        }

        //更新grid
        if (m_EquipExpGrid != null) {
            UIGrid thegrid = m_EquipExpGrid.GetComponent<UIGrid>();
            if (null != thegrid) {
                thegrid.repositionNow = true;
                thegrid.Reposition();
            }
        }
    }

    void ClearEquips() {
        for (int i = 0; i < m_EquipedEmojPacks.Count; ++i) {
            Destroy(m_EquipedEmojPacks[i]);
        }
    }

    /// <summary>
    /// Shows the selected look only on the button whose pack id matches the selection, and shows
    /// HistorySel only when the selection is 0.
    /// </summary>
    void UpdateButtons() {
        for (int i = 0; i < m_EquipedEmojPacks.Count; ++i) {
            EmojiExpressionEquip eeec = m_EquipedEmojPacks[i];
            if (null == eeec || null == eeec.m_SpriteSel) {
                continue;
            }

            Transform parent = eeec.m_SpriteSel.transform;
            if (null == parent) {
                continue;
            }
            Transform btparent = parent.parent;
            if (null == btparent) {
                continue;
            }

            if (m_CurSelEmojPack == eeec.m_PackID) {
                btparent.gameObject.SetActive(true);
            }
            else {
                btparent.gameObject.SetActive(false);
            }
        }
        if (m_CurSelEmojPack == 0) {
            if (HistorySel != null) {
                HistorySel.SetActive(true);
            }
        }
        else {
            if (HistorySel != null) {
                HistorySel.SetActive(false);
            }
        }
    }

    //点击装备，切换显示表情组
    public void InitEmotionSmallForShop(int PackID) {
        // Selects the pack, clears all grids, then builds up to 10 pages; each page continues from
        // the emoji index returned by the previous page.
        Tab_EmojShop emojShop = TableManager.GetEmojShopByID(PackID, 0);
        Transform packageRoot = m_ElemGrid.gameObject.transform;
        if (null == packageRoot) {
            return;
        }

        m_CurSelEmojPack = PackID;
        UpdateButtons();
        ClearGrid();

        GameObject LittleEmProgress = m_LittleEmotionPageRes.gameObject;
        // Pack ids above 1 use the big-card page prefab and id 1 uses the little page.
        if (PackID > 1) {
            LittleEmProgress = m_BigEmotionPageRes.gameObject;
        }

        int index = 0;
        for (int i = 0; i < 10; ++i) {
            GameObject baseObj = AssetManager.InstantiateObjToParent(LittleEmProgress, packageRoot);
            if (null == baseObj) {
                continue;
            }
            // Copies this panel's layer to the new page so it renders with the panel's camera.
            Utils.SetAllChildLayer(baseObj.transform, gameObject.layer);
            //设置layer层级
            LittleEmotionPage tempStyle = baseObj.GetComponent<LittleEmotionPage>();
            if (tempStyle == null) {
                continue;
            }
            index = tempStyle.InitForShop(this, index, emojShop);
            // 每一页的表情数为：10*3表情以上前4行有效，大表情4*3，一屏10个表情(4个)。
            if (!baseObj.activeSelf) {
                break;
            }
            // The first page built becomes current, so its dot is lit at first.
            if (_curPage == null) {
                _curPage = baseObj;
            }
            LittleEmotionPages.Add(baseObj);
        }
        //更新下grid，统一表情的排布，否则会错排
        m_ElemGrid.Reposition();
        m_ElemGrid.repositionNow = true;

        // 更新指示。
        UpdatePagePiont();
    }

    public void OnClickSendCard() {
        UpdateButtons();
    }

    /// <summary>
    /// Stopping first keeps at most one preview pending, so a new press restarts the delay.
    /// </summary>
    public void OpenPreviewIcon(UISprite sprite) {
        // 关闭打开允许表情大图协程
        StopDelayOpenPreviewIconCoroutine();
        _delayOpenPreviewIconCoroutine = StartCoroutine(DelayOpenPreviewIcon(sprite));
    }

    Coroutine _delayOpenPreviewIconCoroutine = null;

    public void StopDelayOpenPreviewIconCoroutine() {
        if (_delayOpenPreviewIconCoroutine != null) {
            StopCoroutine(_delayOpenPreviewIconCoroutine);
            _delayOpenPreviewIconCoroutine = null;
        }
    }

    public IEnumerator DelayOpenPreviewIcon(UISprite sprite) {
        // The preview opens only after DelayShowPreview seconds of holding; an earlier release
        // stops this coroutine through OnReleaseBigEmoj.
        yield return new WaitForSeconds(DelayShowPreview);
        _do_OpenPreviewIcon(sprite);
    }

    public void _do_OpenPreviewIcon(UISprite spriteTmp) {
        if (spriteTmp == null) {
            return;
        }
        var songname = spriteTmp.spriteName;
        if (string.IsNullOrEmpty(songname)) {
            return;
        }
        m_PreviewEmoj.Show(songname);
        // Shifts the anchor left by half the preview sprite's width; for example, a width of 200
        // moves it by -100.
        PreviewAnchor.pixelOffset = new Vector2(-m_PreviewEmoj.m_Spr.width / 2f, 0);
        PreviewAnchor.enabled = true;
        m_PreviewEmoj.activeSelf = true;
    }

    public void OnPressBigEmoj() {
        // 通过点击获取传递信息
        UISprite spriteTmp = UICamera.currentTouch.current.GetComponent<UISprite>();
        if (spriteTmp == null) {
            return;
        }

        var songname = spriteTmp.spriteName;
        if (string.IsNullOrEmpty(songname)) {
            return;
        }

        // Only sprite names that map to a big emoji start the delayed preview.
        if (IsNotBigEmojName(songname) == false) {
            OpenPreviewIcon(spriteTmp);
        }
    }

    public void OnReleaseBigEmoj() {
        // 关闭打开允许表情大图协程
        StopDelayOpenPreviewIconCoroutine();

        // 关闭放大预览
        m_PreviewEmoj.Hide();
    }

    public void ChooseEmoj() {
        // The first open host wins, in the fixed order chat list, evaluate, house note, card
        // story; if none is open, nothing happens.
        if (Talk_ListWindow.Ins != null) {
            Talk_ListWindow.Ins.ChooseEmoj();
            return;
        }
        if (EvaluateController.Ins != null) {
            EvaluateController.Ins.ChooseEmoj();
            return;
        }
        if (HouseNoteController.Instance != null) {
            HouseNoteController.Instance.ChooseEmoj();
            return;
        }
        if (CardStoryEvaluateController.Ins != null) {
            CardStoryEvaluateController.Ins.ChooseEmoj();
            return;
        }
    }

    public void DeleteEmoj() {
        // Uses the same host order as ChooseEmoj and passes that host's input field to the static
        // overload.
        if (Talk_ListWindow.Ins != null) {
            DeleteEmoj(Talk_ListWindow.Ins.input);
            return;
        }
        if (EvaluateController.Ins != null) {
            DeleteEmoj(EvaluateController.Ins.input);
            return;
        }
        if (HouseNoteController.Instance != null) {
            DeleteEmoj(HouseNoteController.Instance.input);
            return;
        }
        if (CardStoryEvaluateController.Ins != null) {
            DeleteEmoj(CardStoryEvaluateController.Ins.input);
            return;
        }
    }

    //输入框内删除emoj
    public static void DeleteEmoj(UIInput input) {
        //异常GameObject已经删除无法访问
        if (input == null) {
            return;
        }
        // Emoji in the input are shown as sprite children of its label, so the child count tells
        // whether any emoji are present.
        UILabel label = input.GetComponentInChildren<UILabel>();
        if (label == null) {
            return;
        }

        Transform temp = label.transform;
        int count = temp.childCount;
        //如果已经没有emoj了直接删字符串
        if (count == 0) {
            if (!string.IsNullOrEmpty(input.value)) {
                input.value = input.value.Substring(0, input.value.Length - 1);
            }
            return;
        }

        //将所有子物体移除
        for (int i = 0; i < count; ++i) {
            Transform child = temp.GetChild(i);
            if (null != child) {
                Destroy(child.gameObject);
            }
        }

        //获取最后一个物体
        Transform transTemp = temp.GetChild(count - 1);
        if (null == transTemp) {
            if (!string.IsNullOrEmpty(input.value)) {
                input.value = input.value.Substring(0, input.value.Length - 1);
            }
            return;
        }

        //获取sprite
        UISprite spriteTemp = transTemp.GetComponent<UISprite>();
        if (null == spriteTemp) {
            if (!string.IsNullOrEmpty(input.value)) {
                input.value = input.value.Substring(0, input.value.Length - 1);
            }
            return;
        }

        // The last emoji is stored in the text as "&" plus its sprite name; for example, a sprite
        // named "cat1" removes 5 characters from the end.
        string strTemp = "&" + spriteTemp.spriteName;
        //删除
        input.value = input.value.Substring(0, input.value.Length - strTemp.Length);
    }

    /// <summary>
    /// True when the name is not in the big map, including null or empty names.
    /// </summary>
    public static bool IsNotBigEmojName(string emoji) {
        return GetBigEmojIndexByName(emoji) == -1;
    }

    /// <summary>
    /// Returns the table Id of the big emoji, or -1 when the name is not found.
    /// </summary>
    public static int GetBigEmojIndexByName(string emoji) {
        var station = GetBigEmojTabByName(emoji);
        return station == null ? -1 : station.Id;
    }

    /// <summary>
    /// Removes every '&amp;' and the last character to get the map key; for example, "&amp;cat3"
    /// looks up "cat".
    /// </summary>
    public static Tab_EmojPackDetail GetBigEmojTabByName(string emoji) {
        if (string.IsNullOrEmpty(emoji))
        {
            return null;
        }
        InitEmojMap();

        string eInPrefab = emoji.Replace("&", string.Empty);
        eInPrefab = eInPrefab.Substring(0, eInPrefab.Length - 1);

        if (_bigEmojMap.ContainsKey(eInPrefab)) {
            return _bigEmojMap[eInPrefab];
        }
        return null;
    }

    public static Tab_EmojPackDetail GetSmallEmojTabByName(string emoji) {
        if (string.IsNullOrEmpty(emoji)) {
            return null;
        }
        InitEmojMap();

        string eInPrefab = emoji.Replace("&", string.Empty);
        eInPrefab = eInPrefab.Substring(0, eInPrefab.Length - 1);

        if (_smallEmojMap.ContainsKey(eInPrefab)) {
            return _smallEmojMap[eInPrefab];
        }
        return null;
    }

    /// <summary>
    /// Builds the inline tag for a pack detail id using suffix "1"; for example, prefix "cat" gives
    /// "&amp;cat1", and an unknown id gives an empty string.
    /// </summary>
    public static string GetBigEmojByIndex(int index) {
        var station = TableManager.GetEmojPackDetailByID(index, 0);
        if (station == null) {
            return string.Empty;
        }
        return "&" + station.Prefix + "1";
            
    }

    /// <summary>
    /// Removes every "&amp;" plus big-prefix occurrence, but only when the text is longer than that
    /// tag. For example, "hi&amp;cat1" with key "cat" becomes "hi1", while text equal to "&amp;cat"
    /// is returned unchanged.
    /// </summary>
    public static string ReplaceBigEmojName(string emoji)
    {
        if (!string.IsNullOrEmpty(emoji))
        {
            InitEmojMap();

            foreach (string s in _bigEmojMap.Keys) {
                string temp = "&" + s;

                if (emoji.Contains(temp) && emoji.Length > temp.Length) {
                    emoji = emoji.Replace(temp, string.Empty);
                }
            }

            return emoji;
        }
        return emoji;
    }
}
