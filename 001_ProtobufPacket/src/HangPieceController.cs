/*
 * Drives the hero hang-piece screen and the data behind it. HangPieceController asks HangPieceBag
 * for table rows that pass its tab and hero filter. Owned entries are merged with placeholder
 * entries, sorted with HangPieceTools' comparator and shown as HangPieceItem rows. A click
 * previews the piece on HeroController's model through a slot-to-model dictionary and sets the
 * bottom buttons. HangPieceHandler sends equip, unload and buy requests, and the server replies
 * are applied by HangPieceBag and HangPieceSlot. HangPieceTools maps a piece and hero id to an
 * avatar model id by indexing the table row with the hero id minus one.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using Games;
using Games.Table;
using Games.GlobeDefine;

/// <summary>
/// Singleton screen controller, registered in OnEnable and cleared in OnDisable; HangPieceItem.Init
/// reads its state through Instance().
/// </summary>
public class HangPieceController : UIControllerBase<HangPieceController>
{
    public GameObject m_BuyObj;
    public GameObject m_GoObj;
    public GameObject m_ReplaceObj;
    public GameObject m_EquipObj;
    public GameObject m_UnLoadObj;

    public ListWrapController m_HangePieceListWrap;

    public TabController m_HangPieceTab;
    public HangPieceSlotItem[] m_HangPieceSlotObj;

    public UILabel m_MoneyLbl;

    public UILabel m_GetTips;


    List<HangPiece> m_HangPieceList = new List<HangPiece>();

    /// <summary>
    /// -1 means nothing is selected; ResetBtn and OnDisable put it back to -1, and UpdateBtnObj
    /// does nothing while it is -1.
    /// </summary>
    int m_HangPieceId;					//当前点击的时装ID 注意和英雄的ID不一样

    /// <summary>
    /// Preview map from slot type to avatar model id, rebuilt from the displayed hero's equipped
    /// slots on every preview and handed to HeroController.
    /// </summary>
    public Dictionary<int, int> m_PreHangPieceDic = new Dictionary<int,int>();
    public int GetHangPieceId { get { return m_HangPieceId; } }
    
    /// <summary>
    /// The instance is registered before InitHangPiece because each row's Init asks the controller
    /// for equip and lock state. The tab delegate is set before ChangeHangPieceTab(0) so a tab
    /// change can reach OnHangPieceFilterChange. IsHangPieceFilter rejects every row while no tab
    /// is highlighted.
    /// </summary>
    void OnEnable()
    {   
        UIControllerBase<HangPieceController>.SetInstance(this);
        m_HangPieceTab.delTabChanged = new TabController.TabChangedDelegate(OnHangPieceFilterChange);

        InitHangPiece();

        ChangeHangPieceTab(0);
        //通知控制器更新英雄上挂件
        if (HeroController.Instance != null)
        {
            HeroController.Instance.UpdateHangPieceSlot(true);
        }
    }

    //初始化右上角挂件处
    public void InitHangPieceSlotItem()
    {
        // The array position is passed as the slot type each HangPieceSlotItem reads from the
        // current hero.
        for(int i =0;i<m_HangPieceSlotObj.Length;i++)
        {
            m_HangPieceSlotObj[i].Init(i);
        }
    }

    //重置按钮显示
    public void ResetBtn()
    {
        // m_BuyObj and m_GetTips are not touched here; UpdateBtnObj sets the tips visibility on
        // the next selection.
        m_GoObj.SetActive(false);
        m_ReplaceObj.SetActive(false);
        m_EquipObj.SetActive(false);
        m_UnLoadObj.SetActive(false);
        m_HangPieceId = -1;
    }

    void OnDisable()
    {
        // The instance is cleared and the preview map emptied before HeroController restores the
        // hero's real pieces, so no preview state outlives the screen.
        UIControllerBase<HangPieceController>.SetInstance(null);

        Release();
        m_HangPieceId = -1;
        m_PreHangPieceDic.Clear();

        //通知控制器更新英雄上挂件
        if (HeroController.Instance != null)
        {
            HeroController.Instance.HandleHangePieceRecover();
        }
        m_HangPieceList.Clear();

        //显示隐藏右上角处挂件
        if (HeroController.Instance != null)
        {
            HeroController.Instance.UpdateHangPieceSlot(false);
        }
    
    }



    //初始化时装列表
    public void InitHangPiece(bool isRestBtn = true)
    {
        // Passing false keeps the current selection, so the rebuilt list highlights the same piece
        // again in UpdateItem.
        if (isRestBtn)
        {
            ResetBtn();
        }

        HangPieceFilter();

        // Selection falls back to the first sorted entry, so with sorted ids [12 owned, 30 not
        // owned] and nothing selected, 12 becomes selected.
        if (m_HangPieceId == -1 && m_HangPieceList.Count > 0 && m_HangPieceList[0].HangPieceId != -1)
        {
            m_HangPieceId = m_HangPieceList[0].HangPieceId; //选择未拥有时默认选中第一个
        }


        InitHangPieceSlotItem();

        // UpdateItem is the per-row callback, and the list row count equals m_HangPieceList.Count.
        m_HangePieceListWrap.InitList(m_HangPieceList.Count, UpdateItem, true);
    }

    //初始化时装列表
    void UpdateItem(GameObject go, int index)
    {
        // Rows whose index falls outside the current list, or whose object has no HangPieceItem,
        // are left unfilled.
        if (go == null || index < 0 || index >= m_HangPieceList.Count)
            return;

        if (m_HangPieceList[index] == null)
            return;

        HangPieceItem item = go.GetComponent<HangPieceItem>();
        if (item == null)
            return;

        item.Init(m_HangPieceList[index].HangPieceId, HandleHangpieceItemClick);

        //记录并选中上次选中项
        if (m_HangPieceId != -1 && m_HangPieceList[index].HangPieceId == m_HangPieceId)
        {
            // Item.Init has just cleared the highlight, so the selected row is highlighted again
            // here and becomes lastSelected, keeping the highlight after a list rebuild.
            item.SetHeight(true);
            lastSelected = item;
            UpdateBtnObj(m_HangPieceList[index].HangPieceId);
        }

    }

    /// <summary>
    /// Stores the selection, previews it on the displayed hero, refreshes buttons and price, then
    /// un-highlights the previous row. The clicked row highlights itself afterwards in
    /// HangPieceItem.OnClick. A -1 id is ignored.
    /// </summary>
    public void HandleHangpieceItemClick(int nHangPieceId, HangPieceItem item)
    {
        if (nHangPieceId == -1)
            return;

        m_HangPieceId = nHangPieceId;

        if (HeroController.Instance != null && HeroController.Instance.Hero != null)
        {
            HandleHangePiecePreview(nHangPieceId, HeroController.Instance.Hero.HeroId);
        }
        UpdateBtnObj(nHangPieceId);
        UpdateMoney();

        //上次选择的highlight隐藏
        if (lastSelected != null)
        {
            lastSelected.SetHeight(false);
        }

        lastSelected= item;
    }

    //显示价格
    void UpdateMoney()
    {
        // If the id has no table row the label keeps its previous price.
        Tab_HangPiece hangpiece = TableManager.GetHangPieceByID(m_HangPieceId, 0);
        if (hangpiece != null)
        {
            m_MoneyLbl.text = hangpiece.Price.ToString();
        }
    }


    //过滤出英雄当前要展示的挂件
    void HangPieceFilter()
    {
        //从背包中过滤
        GameManager.PlayerDataPool.HangPieceBag.HangPieceListFilter(m_HangPieceList, IsHangPieceFilter);

        //排序
        Comparison<HangPiece> ata = HangPieceTools.GetSortFunc();
        if (ata != null)
        {
            // Without the comparator the list keeps the table iteration order from
            // HangPieceListFilter.
            m_HangPieceList.Sort(ata);
        }
    }

    //挂件的状态过滤
    bool IsHangPieceFilter(Tab_HangPiece tHangPiece)
    {
        // Tab 0 lets every slot through, and tab i above 0 keeps only slot type i-1, so tab 2
        // shows slot type 1. A piece with General equal to 1 appears only when its HeroId is the
        // current hero.
        if (tHangPiece == null)
            return false;

        //英雄限制
        if (tHangPiece.General == 1 && tHangPiece.HeroId != GameManager.PlayerDataPool.PlayerHeroData.CurHeroId)
            return false;

        //选项卡限制
        if (m_HangPieceTab.GetHighlightTab() == null)
            return false;
        // The i-1 mapping matches HangPieceSlotItem.OnClick, which opens tab slot index + 1. Slot
        // type -1 pieces appear only under tab 0.
        if (m_HangPieceTab.GetHighlightTab().Index != 0 && (tHangPiece.SlotType != (m_HangPieceTab.GetHighlightTab().Index - 1) || tHangPiece.SlotType == -1))
            return false;

        return true;
    }

    /// <summary>
    /// Any tab change rebuilds the list with the buttons reset and the selection cleared.
    /// </summary>
    public void OnHangPieceFilterChange(TabButton tab)
    {
        InitHangPiece();
    }

    //切换选项卡
    public void ChangeHangPieceTab(int index)
    {
        m_HangPieceTab.ChangeTab(index);
    }

    //更新底部按钮的显示
    public void UpdateBtnObj(int nHangPieceId)
    {
        // Only runs with a real selection and a real id.
        if (m_HangPieceId == -1 || nHangPieceId == -1)
            return;

        bool bHasFasion = IsHasHangPiece(nHangPieceId);
        bool isEquip = IsEquipHangPiece(nHangPieceId);
        bool isSlotEquipHangPiece = IsSlotEquip(nHangPieceId);

        // Owned pieces get one action. If it is not equipped and its slot is empty, Equip shows.
        // If another piece already fills its slot, Replace shows. If it is equipped, UnLoad shows.
        // For an equipped piece, IsSlotEquip is also true, so only UnLoad appears.
        m_EquipObj.SetActive(bHasFasion && !isEquip && !isSlotEquipHangPiece);
        m_ReplaceObj.SetActive(bHasFasion && isSlotEquipHangPiece && !isEquip);
        m_UnLoadObj.SetActive(bHasFasion && isEquip);

        //获取途径提示
        Tab_HangPiece tHangpiece = TableManager.GetHangPieceByID(m_HangPieceId, 0);
        if (tHangpiece != null)
        {
            // The text is taken from m_HangPieceId's table row; when that row is missing the old
            // text stays but is hidden below.
            m_GetTips.text = tHangpiece.AccessDesc.ToString();
        }

        //完成任务按钮
        m_GetTips.gameObject.SetActive(!bHasFasion && tHangpiece != null && !string.IsNullOrEmpty(tHangpiece.AccessDesc));
        
        //购买一个按钮
        m_GoObj.SetActive(!bHasFasion && tHangpiece != null && string.IsNullOrEmpty(tHangpiece.AccessDesc));
    }

    //角色是否拥有某个挂件
    public bool IsHasHangPiece(int nHangPieceId)
    {
        // A missing data pool or bag counts as not owned.
        if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.HangPieceBag != null)
        {
            return GameManager.PlayerDataPool.HangPieceBag.IsHasHangPiece(nHangPieceId);
        }
        return false;
    }

    //是否当前在装备
    public bool IsEquipHangPiece(int nHangPieceId)
    {
        // Checks the current hero in player data, not HeroController's displayed hero, by
        // searching the equipped ids.
        if (nHangPieceId == -1 || GameManager.PlayerDataPool.PlayerHeroData == null)
            return false;

        Hero psHero = GameManager.PlayerDataPool.PlayerHeroData.GetCurHero();
        if (psHero == null)
            return false;

        return psHero.HangPieceSlot.IsEquipHangPiece(nHangPieceId);
    }

    //是否已有该部位的装备
    public bool IsSlotEquip(int nHangPieceId)
    {
        // True when the current hero has any piece in this piece's slot type, including this piece
        // itself; an id with no table row gives false.
        if (nHangPieceId == -1)
            return false;

        if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.PlayerHeroData != null)
        {
            Hero psHero = GameManager.PlayerDataPool.PlayerHeroData.GetCurHero();
            if (psHero == null)
                return false;

            
            Tab_HangPiece tHangPiece = TableManager.GetHangPieceByID(nHangPieceId,0);
            if(tHangPiece != null)
            {
                return psHero.HangPieceSlot.IsSlotEquip(tHangPiece.SlotType);
            }
        }

        return false;
    }







    //预览
    #region  PREVIEW_FUNC

    //预览
    public void HandleHangePiecePreview(int nHangPieceId, int HeroId)
    {
        // Copies the displayed hero's equipped slot models, then overrides the clicked piece's
        // slot. For example, equipped {0:501, 1:602} plus a slot-1 piece with model 610 gives
        // {0:501, 1:610}. If the hero has no model for the piece, the copy is left unsent.
        m_PreHangPieceDic.Clear();
        if (HeroController.Instance != null && HeroController.Instance.Hero != null && HeroController.Instance.Hero.HangPieceSlot != null)
        {
            foreach (var item in HeroController.Instance.Hero.HangPieceSlot.HangPieceDic)
            {
                m_PreHangPieceDic[item.Key] = item.Value;
            }

            Tab_HangPiece hangpiece = TableManager.GetHangPieceByID(nHangPieceId, 0);
            if (hangpiece != null)
            {
                int nAvatarModeId = HangPieceTools.GetAvatarMondelId(nHangPieceId, HeroId);
                if (nAvatarModeId < 0)
                    return;

                m_PreHangPieceDic[hangpiece.SlotType] = nAvatarModeId;

                //通知英雄控制器
                HeroController.Instance.HandleHangPiecePreView(m_PreHangPieceDic);

                //旋转场景
                if (ModelBGPointLogic.Instance != null && ModelBGPointLogic.Instance.SceneObj != null)
                {
                    ModelBGPointLogic.Instance.SceneObj.RotateFakeObjHangPiece(nHangPieceId, HeroId);
                }
            }
        }
    }

    //取消预览
    public void HandleHangePiecePreviewUnLoad(int nHangPieceId)
    {
        // Drops only the piece's slot from the preview map and resends it; nothing is sent if that
        // slot was not in the map.
        if (HeroController.Instance != null)
        {
            Tab_HangPiece tHangPiece = TableManager.GetHangPieceByID(nHangPieceId, 0);
            if (tHangPiece != null && m_PreHangPieceDic.ContainsKey(tHangPiece.SlotType))
            {
                m_PreHangPieceDic.Remove(tHangPiece.SlotType);
                HeroController.Instance.HandleHangPiecePreView(m_PreHangPieceDic);
            }
        }
    }

    #endregion PREVIEW_FUNC


    //操作函数


    public void OnBuyClick()
    {
        // The tab name is set before the shop opens.
        HeroAppearanceWindow.CurTabName = "Hang";
        ShopController.OpenAppearanceShop((int)AppearanceType.HangPiece, m_HangPieceId);
    }

    public void OnEquipClick()
    {
        // Only sends the request; owned and equipped state change when the server's reply reaches
        // HangPieceSlot.HandlePacket.
        HangPieceHandler.ReqHangPieceOperation(m_HangPieceId, HangPiece_OperationType.Equip);
    }

    public void OnUnLoadClick()
    {
        HangPieceHandler.ReqHangPieceOperation(m_HangPieceId, HangPiece_OperationType.UnLoad);
    }

    /// <summary>
    /// The row currently highlighted, replaced on every click.
    /// </summary>
    private HangPieceItem lastSelected;

}

//挂件类
public class HangPiece
{
    /// <summary>
    /// -1 marks an unset entry; CreateTime stays -1 for the not-owned placeholders made in
    /// HangPieceListFilter.
    /// </summary>
    int m_HangPieceId = -1;
    int m_CreateTime  = -1;

    public HangPiece()
    {
        CleanUp();
    }

    public int HangPieceId { get { return m_HangPieceId; } set { m_HangPieceId = value; } }
    public int CreateTime { get { return m_CreateTime; } set { m_CreateTime = value; } }

    public void CleanUp()
    {
        m_HangPieceId = -1;
        m_CreateTime = -1;
    }

    public void CopyFrom(HangPiece hangpiece)
    {
        if (hangpiece == null)
            return;
        m_HangPieceId = hangpiece.m_HangPieceId;
        m_CreateTime = hangpiece.m_CreateTime;
    }

    /// <summary>
    /// Fills the fields from a server record; a null record leaves the current values.
    /// </summary>
    public void BuildFromProtoHangPiece(ProtobufPacket._HANGPIECE hangpiece)
    {
        if (hangpiece == null)
            return;

        m_HangPieceId = hangpiece.itemid;
        m_CreateTime = hangpiece.CreatTime;
    }



    public Tab_HangPiece GetTabHangPiece()
    {
        return TableManager.GetHangPieceByID(m_HangPieceId, 0);
    }

    /// <summary>
    /// Gives -1 when the id has no table row, and the sort compares that like any other rarity.
    /// </summary>
    public int GetRare()
    {
        Tab_HangPiece tab = GetTabHangPiece();
        if (tab == null)
            return -1;


        return tab.Rare;
    }

    /// <summary>
    /// Gives -1 when the id has no table row; the sort orders this value ascending.
    /// </summary>
    public int ShowPpriority()
    {
        Tab_HangPiece tab = GetTabHangPiece();
        if (tab == null)
            return -1;


        return tab.ShowPriority;
    }
    




}


//挂件背包
public class HangPieceBag
{
    /// <summary>
    /// The pieces the player owns, as reported by the server.
    /// </summary>
    List<HangPiece> m_HangPieceList = new List<HangPiece>();

    public HangPieceBag()
    {
      ;
    }

    public void CleanUp()
    {
        m_HangPieceList.Clear();
    }

    /// <summary>
    /// A full info packet replaces the owned list rather than merging into it.
    /// </summary>
    public void HandlePacket(ProtobufPacket.GC_HANGPIECE_INFO packet)
    {
        if (packet == null)
            return;
        m_HangPieceList.Clear();

        foreach (var item in packet.hangpieceinfo.hangpicelist)
        {
            HangPiece hangpiece = new HangPiece();
            hangpiece.BuildFromProtoHangPiece(item);
            m_HangPieceList.Add(hangpiece);
        }
        
    }

    /// <summary>
    /// A buy reply appends one owned piece and records its id through PlayerPreferenceData, whose
    /// IsClickHangPiece check drives the new marker.
    /// </summary>
    public void HandlePacket(ProtobufPacket.GC_HANGPIECE_BUY packet)
    {
        if (packet == null || packet.hangpiece == null)
            return;

        HangPiece hangpiece = new HangPiece();
        hangpiece.BuildFromProtoHangPiece(packet.hangpiece);
        m_HangPieceList.Add(hangpiece);

        PlayerPreferenceData.SaveClickHangPiece(packet.hangpiece.itemid);
    }


    //是否拥有某个挂件
    public bool IsHasHangPiece(int nHangPieceId)
    {
        // Linear scan of owned entries; negative ids are never owned.
        if (nHangPieceId < 0)
            return false;

        for (int i = 0; i < m_HangPieceList.Count; i++)
        {
           if(m_HangPieceList[i] == null)
               continue;

           if (m_HangPieceList[i].HangPieceId == nHangPieceId)
               return true;
        }

        return false;
    }


    //检查某角色是否有新的挂件
    public bool IsHasNewHangPiece(int nHeroId)
    {
        // A piece with General equal to 0 counts for every hero, and one with General equal to 1
        // counts only for its HeroId. The result is true as soon as one owned, matching piece is
        // marked new. Inactive or locked heroes always give false.
        if (nHeroId == -1 || m_HangPieceList == null)
            return false;

        Hero tHero = GameManager.PlayerDataPool.PlayerHeroData.GetHero(nHeroId);
        if (tHero == null)
            return false;

        //跳过未激活和未解锁
        if (!tHero.Activate || !tHero.Unlocked)
            return false;

        for (int i = 0; i < m_HangPieceList.Count; i++)
        {
            Tab_HangPiece hangpiece = TableManager.GetHangPieceByID(m_HangPieceList[i].HangPieceId, 0);
            if (hangpiece == null)
                continue;

            if (hangpiece.General == 0 || (hangpiece.General == 1 && hangpiece.HeroId == tHero.HeroId))
            {
                if(PlayerPreferenceData.IsClickHangPiece(m_HangPieceList[i].HangPieceId))
                {
                    return true;
                }
            }
        }

        return false;
    }

    //检查所有角色是否有新的挂件
    public bool IsHasNewHangPiece()
    {
        // True if any hero in the hero list has a new piece; stops at the first.
        if (GameManager.PlayerDataPool.PlayerHeroData == null)
            return false;
        HeroData heroData = GameManager.PlayerDataPool.PlayerHeroData;

        if (heroData == null)
            return false;
        foreach (var item in heroData.HeroList)
        {
            if (IsHasNewHangPiece(item.HeroId))
            {
                return true;
            }
        }
        return false;
    }

    //过滤出英雄当前要展示的挂件
    public void HangPieceListFilter(List<HangPiece> hangPieceList, DelHangPieceFilter filter = null)
    {
        if (hangPieceList == null)
        {
            hangPieceList = new List<HangPiece>();
        }
        else
        {
            // The caller's list is emptied first, so each call rebuilds it from scratch.
            hangPieceList.Clear();
        }

        var pair = TableManager.GetHangPiece();
        foreach (var item in pair)
        {
            if (item.Value == null || item.Value.Count < 1)
                continue;

            Tab_HangPiece tHangPiece = item.Value[0];

            if (tHangPiece == null)
                continue;

            //选项过滤
            if (filter != null && !filter(tHangPiece))
                continue;

            // Owned pieces skip the platform and ShowInClient checks below.
            HangPiece hangpiece = GetHangPiece(tHangPiece.Id);
            if (hangpiece == null)
            {
                //平台过滤
                if (tHangPiece.ShowPlatform != -1 && tHangPiece.ShowPlatform != GameManager.SystemPlatId)
                {
                    continue;
                }

                //主界面显示
                if (tHangPiece.ShowInClient == 0)
                    continue;

                hangpiece = new HangPiece();
                hangpiece.HangPieceId = tHangPiece.Id;
                hangpiece.CreateTime = -1;
            }

            hangPieceList.Add(hangpiece);
        }
    }

    /// <summary>
    /// Returns the first owned instance with this id, or null for ids of zero or less and for
    /// pieces not owned.
    /// </summary>
    public HangPiece GetHangPiece(int nHangPieceId)
    {
        if (nHangPieceId <= 0)
            return null;


        for (int i = 0; i < m_HangPieceList.Count; i++)
        {
            if (m_HangPieceList[i] == null)
                continue;

            if (m_HangPieceList[i].HangPieceId == nHangPieceId)
                return m_HangPieceList[i];
        }

        return null;
    }

    /// <summary>
    /// Returns true to keep a table row in HangPieceListFilter.
    /// </summary>
    public delegate bool DelHangPieceFilter(Tab_HangPiece tHangPiece);

}


//挂件槽位类
public class HangPieceSlot
{
    /// <summary>
    /// Both maps are keyed by slot type and updated together: this one holds the avatar model used
    /// for rendering.
    /// </summary>
    Dictionary<int, int> m_HangPiecDic = new Dictionary<int, int>();         //槽位-配装
    /// <summary>
    /// This one holds the hang-piece table id, used for the owned and equipped checks.
    /// </summary>
    Dictionary<int, int> m_HangPieceIdDic = new Dictionary<int, int>();      //槽位-挂件


    public HangPieceSlot()
    {
        CleanUp();
    }

    public Dictionary<int, int> HangPieceDic { get { return m_HangPiecDic; } }
    public Dictionary<int, int> HangPieceIdDic { get { return m_HangPieceIdDic; } }


    //穿戴成功
    public void HandlePacket(ProtobufPacket.GC_HANGPIECE_EQUIP packet)
    {
        if (packet == null)
            return;

        int nId = packet.hangpieceid;

        Tab_HangPiece tHangPiece = TableManager.GetHangPieceByID(nId, 0);
        if (tHangPiece == null)
            return;

        //拿到avatarModelid
        int nAvatarModeId = HangPieceTools.GetAvatarMondelId(nId,packet.heroId);
        if (nAvatarModeId < 0)
            return;

        m_HangPiecDic[tHangPiece.SlotType] = nAvatarModeId;
        m_HangPieceIdDic[tHangPiece.SlotType] = nId;
    }

    //卸载成功
    public void HandlePacket(ProtobufPacket.GC_HANGPIECE_UNLOAD packet)
    {
        if (packet == null)
            return;

        int nId = packet.hangpieceid;

        Tab_HangPiece tHangPiece = TableManager.GetHangPieceByID(nId, 0);
        if (tHangPiece == null)
            return;
        if (m_HangPiecDic.ContainsKey(tHangPiece.SlotType))
            m_HangPiecDic.Remove(tHangPiece.SlotType);
        if (m_HangPieceIdDic.ContainsKey(tHangPiece.SlotType))
            m_HangPieceIdDic.Remove(tHangPiece.SlotType);
    }

    public void CleanUp()
    {
        m_HangPiecDic.Clear();
        m_HangPieceIdDic.Clear();
    }

    /// <summary>
    /// Copies the entries into this slot's own maps.
    /// </summary>
    public void CopyFrom(HangPieceSlot slot)
    {
        if (slot == null)
            return;

        m_HangPiecDic.Clear();
        foreach (var item in slot.m_HangPiecDic)
        {
            m_HangPiecDic.Add(item.Key, item.Value);
        }

        m_HangPieceIdDic.Clear();
        foreach (var item in slot.m_HangPieceIdDic)
        {
            m_HangPieceIdDic.Add(item.Key, item.Value);
        }
    }

    /// <summary>
    /// slotInfo holds piece ids, and only the first three are read. Each is stored under its table
    /// SlotType, not its position. For [105, 0, 230], 105 goes to its slot type, 0 has no row and
    /// is skipped, and 230 goes to its slot. A fourth id is skipped because the index stays at 3.
    /// </summary>
    public void BuildFromProtoHangPiece(List<int> slotInfo,int heroId)
    {
        if (slotInfo == null)
            return;

        CleanUp();

        int nSlotIndex = 0;
        foreach (var item in slotInfo)
        {
            if (nSlotIndex < 0 || nSlotIndex >= 3 || nSlotIndex >= slotInfo.Count)
                continue;

            Tab_HangPiece pTab = TableManager.GetHangPieceByID(slotInfo[nSlotIndex],0);
            if (pTab != null)
            {
                //拿到avatarModelid
                int nAvatarModeId = HangPieceTools.GetAvatarMondelId(pTab.Id,heroId);
                if (nAvatarModeId < 0)
                {
                    nSlotIndex++;
                    continue;
                }

                m_HangPiecDic[pTab.SlotType] = nAvatarModeId;
                m_HangPieceIdDic[pTab.SlotType] = slotInfo[nSlotIndex];
            }
            nSlotIndex++;
        }
    }


    /// <summary>
    /// Linear search over the equipped ids.
    /// </summary>
    public bool IsEquipHangPiece(int nHangPieceId)
    {
        return m_HangPieceIdDic.ContainsValue(nHangPieceId);
    }


    /// <summary>
    /// The argument is a slot type, the same key used by both maps.
    /// </summary>
    public bool IsSlotEquip(int nSlotIndex)
    {
        return m_HangPieceIdDic.ContainsKey(nSlotIndex);
    }
}


//其他玩家的配装（好友捕获，pvp挑战）
public class OtherPlayerHangPiece
{
    public OtherPlayerHangPiece()
    {
    }

    //挂件列表转配装表
    static public Dictionary<int, int> GetOtherHangPieceDic(List<int> lst, int heroId)
    {
        if (lst == null)
            return null;

        Dictionary<int, int> dic = new Dictionary<int, int>();

        for (int i = 0; i < lst.Count; i++)
        {
            Tab_HangPiece pTabHangPiece = TableManager.GetHangPieceByID(lst[i], 0);
            if (pTabHangPiece == null)
                continue;
            
            //获得具体挂件配置
            int nAvatarModelId = HangPieceTools.GetAvatarMondelId(pTabHangPiece.Id, heroId);
            if (nAvatarModelId < 0)
                continue;
            
            //加入配装表
            int nSlot = pTabHangPiece.SlotType;
            if (nSlot != -1)
            {
                dic[nSlot] = nAvatarModelId;
            }
        }

        return dic;
    }
}




//挂件处理类
public class HangPieceHandler
{
    public HangPieceHandler()
    {
    }

    //装备、卸载
    public static void ReqHangPieceOperation(int nHangPieceId, HangPiece_OperationType type = HangPiece_OperationType.None)
    {
        if (nHangPieceId == -1 || GameManager.PlayerDataPool.PlayerHeroData == null)
            return;

        Hero lHero = GameManager.PlayerDataPool.PlayerHeroData.GetCurHero();
        if (lHero == null)
            return;

        CG_HANGPIECE_STEP_PAK packet = new CG_HANGPIECE_STEP_PAK();
        packet.data.hangpieceid = nHangPieceId;
        packet.data.operationType = (int)type;
        packet.data.heroid = lHero.HeroId;
        packet.SendPacket();
    }

    //购买
    public static void ReqHangPieceBuy(int nHangPieceId)
    {
        if (nHangPieceId == -1)
            return;

        Tab_HangPiece lHangPiece = TableManager.GetHangPieceByID(nHangPieceId, 0);
        if (lHangPiece == null)
            return;

        RechargeTipContorller.ShowTips(RechargeTipType.HangPiece, lHangPiece.Id, lHangPiece.Price, false, () =>
        {
            CG_HANGPIECE_BUY_PAK sendpacket = new CG_HANGPIECE_BUY_PAK();
            sendpacket.data.itemid = nHangPieceId;
            sendpacket.SendPacket();
        });
    }
}




//挂件格子的物件
public class HangPieceItem : MonoBehaviour
{
    public UISprite m_Quality;
    public UISprite m_Icon;
    public UILabel m_NameLable;

    /// <summary>
    /// The four objects below are overlays that Init and OnClick switch on and off.
    /// </summary>
    public GameObject m_NewObj;		    //是否新的
    public GameObject m_Choose;		    //是否展开Bg
    public GameObject m_CureUse;		//是否装扮中.
    public GameObject m_Lock;			//是否锁住

    public UISprite m_Logo;             //是否新图,围绕英雄 

    public int GetHangPieceId { get { return m_nHangPieceId; } }

    public delegate void OnItemClickDel(int nHangPieceId, HangPieceItem item);
    OnItemClickDel m_OnItemClick;

    int m_nHangPieceId = -1;


    //初始化
    public void Init(int nHangPieceId, OnItemClickDel onItemClick)
    {
        m_OnItemClick = onItemClick;
        m_nHangPieceId = nHangPieceId;

        Tab_HangPiece hangpieceInfo = TableManager.GetHangPieceByID(nHangPieceId, 0);
        if (hangpieceInfo == null)
            return;

        m_Icon.spriteName = hangpieceInfo.Icon;
        m_Quality.spriteName = Utils.GetColorIcon(hangpieceInfo.Color);
        m_NameLable.text = hangpieceInfo.Name;

        m_Logo.spriteName = hangpieceInfo.Logo;
        HangPieceController controller = HangPieceController.Instance();
        if (controller != null)
        {
            ShowCureUseObj(controller.IsEquipHangPiece(nHangPieceId));
            ShowLockObj(! controller.IsHasHangPiece(nHangPieceId));
            ShowNewObj(IsHasNewHangPiece());
        }

        SetHeight(false);
    }

    //是否有新的
    bool IsHasNewHangPiece()
    {
        // True means the piece is still marked new for this id.
        if (GameManager.PlayerDataPool.HangPieceBag == null)
            return false;

        return PlayerPreferenceData.IsClickHangPiece(m_nHangPieceId);
    }

    //点击
    public void OnClick()
    {
        if (m_OnItemClick != null)
        {
            m_OnItemClick(m_nHangPieceId, this);
        }

        //点击清除红点
        PlayerPreferenceData.KeyClickedHangPiece(m_nHangPieceId);
        if (GameManager.PlayerDataPool.HangPieceBag != null)
        {
            //判断背后的红点显示
            ShowNewObj(IsHasNewHangPiece());
        }

        //红点的回调
        if (UIDelegate.OnHeroHangPiece != null)
            UIDelegate.OnHeroHangPiece();

        //通知控制器更新右上角红点
        if (HeroController.Instance != null)
        {
            HeroController.Instance.UpdateAppearanceTabRed();
        }

        SetHeight(true);
    }

    //是否选中
    void RestBtnState()
    {
        SetHeight(false);
        ShowLockObj(false);
        ShowNewObj(false);
        ShowCureUseObj(false);
    }

    /// <summary>
    /// Shows or hides the selection frame.
    /// </summary>
    public void SetHeight(bool bChoose)
    {
        m_Choose.SetActive(bChoose);
    }

    //是否锁住
    void ShowLockObj(bool bChoose)
    {
        m_Lock.SetActive(bChoose);
    }

    //正在使用中
    void ShowCureUseObj(bool bChoose)
    {
        m_CureUse.SetActive(bChoose);
    }

    //新的
    void ShowNewObj(bool bChoose)
    {
        m_NewObj.SetActive(bChoose);
    }
}







//挂件格子的物件
public class HangPieceSlotItem : MonoBehaviour
{
    public UISprite m_Sprite;
    public GameObject m_Off;
    public GameObject m_On;

    /// <summary>
    /// The slot type this slot shows; -1 until Init.
    /// </summary>
    int m_Index = -1;

    /// <summary>
    /// An empty slot shows the off state. A filled slot shows the equipped piece's icon and the on
    /// state. If the piece's table row is missing, the visuals are left as they were.
    /// </summary>
    public void Init(int nIndex)
    {
        m_Index = nIndex;

        if(m_Index == -1 || GameManager.PlayerDataPool.PlayerHeroData == null)
            return;

        Hero psHero = GameManager.PlayerDataPool.PlayerHeroData.GetCurHero();
        if(psHero == null)
            return;

        if(psHero.HangPieceSlot == null)
            return;

        if (!psHero.HangPieceSlot.IsSlotEquip(m_Index))
        {
            m_Sprite.gameObject.SetActive(false);
            m_On.SetActive(false);
            m_Off.SetActive(true);
            return;
        }

        int nHangPieceId = -1;
        if (psHero.HangPieceSlot.HangPieceIdDic.TryGetValue(m_Index, out nHangPieceId))
        {
            Tab_HangPiece hangpiece = TableManager.GetHangPieceByID(nHangPieceId, 0);
            if (hangpiece == null)
                return;


            m_Sprite.spriteName = hangpiece.Icon;
        }

        m_Sprite.gameObject.SetActive(true);
        m_On.SetActive(true);
        m_Off.SetActive(false);

    }


    /// <summary>
    /// Switches to the tab for this slot type, matching the index - 1 mapping in IsHangPieceFilter.
    /// </summary>
    public void OnClick()
    {
        if (m_Index == -1)
            return;

        if (HangPieceController.Instance() == null)
            return;
        HangPieceController.Instance().ChangeHangPieceTab(m_Index + 1);

    }
}





//挂件工具类
public class HangPieceTools
{
    public HangPieceTools()
    {
       ; 
    }

    //排序
    private static int GetHangPieceSort(HangPiece left, HangPiece right)
    {
        if (left == null)
            return 1;

        if (right == null)
            return -1;


        //状态：拥有>未拥有
        bool bLeftHasHangPiece = GameManager.PlayerDataPool.HangPieceBag.IsHasHangPiece(left.HangPieceId);
        bool bRightHasHangPiece = GameManager.PlayerDataPool.HangPieceBag.IsHasHangPiece(right.HangPieceId);

        if (bLeftHasHangPiece != bRightHasHangPiece)
        {
            if (bLeftHasHangPiece)
                return -1;
            return 1;
        }


        //状态：装备>非装备
        bool bLeftEquip = IsEquipHangPiece(left.HangPieceId);		//装备中
        bool bRightEquip = IsEquipHangPiece(right.HangPieceId);
        if (bLeftEquip != bRightEquip)
        {
            if (bLeftEquip)
                return -1;
            return 1;
        }

        //状态：当前英雄专属>其他英雄专属、通用
        bool bLeftCurHeroAssign = IsHeroAssign(GameManager.PlayerDataPool.PlayerHeroData.GetCurHero(), left.HangPieceId);
        bool bRightCurHeroAssign = IsHeroAssign(GameManager.PlayerDataPool.PlayerHeroData.GetCurHero(), right.HangPieceId);
        if (bLeftCurHeroAssign != bRightCurHeroAssign)
        {
            if (bLeftCurHeroAssign)
                return -1;
            return 1;
        }
        

        //按品质
        if (left.GetRare() > right.GetRare())
            return -1;
        if (left.GetRare() < right.GetRare())
            return 1;


        //按显示优先级（小到大）
        if (left.ShowPpriority() < right.ShowPpriority())
            return -1;
        if (left.ShowPpriority() > right.ShowPpriority())
            return 1;

        //按时装获得时间排(大到小)
        if (left.CreateTime > right.CreateTime)
            return -1;
        if (left.CreateTime < right.CreateTime)
            return 1;

        //按Id排切(大到小))
        if (left.HangPieceId > right.HangPieceId)
            return -1;
        if (left.HangPieceId < right.HangPieceId)
            return 1;

        return 0;
    }

    //是否当前英雄正装备的时装
    private static bool IsEquipHangPiece(int nHangPieceId)
    {
        // Uses the current hero in player data; no hero or slot data gives false.
        Hero psHero = GameManager.PlayerDataPool.PlayerHeroData.GetCurHero();
        if (psHero != null && psHero.HangPieceSlot != null)
            return psHero.HangPieceSlot.IsEquipHangPiece(nHangPieceId);
        return false;
    }

    public static Comparison<HangPiece> GetSortFunc()
    {
        // The private comparison is handed out as a Comparison delegate for List.Sort.
        return GetHangPieceSort;
    }

    //是否英雄的专属挂件
    private static bool IsHeroAssign(Hero hero, int nHangPieceId)
    {
        // Exclusive means General equal to 1 and the row's HeroId matching the hero.
        if (hero == null)
            return false;

        Tab_HangPiece tHangPiece = TableManager.GetHangPieceByID(nHangPieceId, 0);
        if (tHangPiece == null)
            return false;

        return tHangPiece.General == 1 && tHangPiece.HeroId == hero.HeroId;
    }
    
    public static int GetAvatarMondelId(int nTabId,int nHeroId)
    {
        Tab_HangPiece pCfg = TableManager.GetHangPieceByID(nTabId, 0);
        if (pCfg == null)
            return -1;

        // The model column is the hero id minus one. Hero 3 reads index 2, and if the row has only
        // two model ids the result is -1. Hero id 0 or less also gives -1.
        int nIndex = nHeroId - 1;
        if(nIndex < 0 || nIndex >= pCfg.getAvatarModelIdCount())
            return -1;

        return pCfg.GetAvatarModelIdbyIndex(nIndex);
    }

    public static int GetAvatarModelRotation(int nTabId, int nHeroId)
    {
        Tab_HangPiece pCfg = TableManager.GetHangPieceByID(nTabId, 0);
        if (pCfg == null)
            return 0;

        // Same index rule as the model lookup, but a missing row or out-of-range hero gives 0
        // instead of -1.
        int nIndex = nHeroId - 1;
        if (nIndex < 0 || nIndex >= pCfg.getAvatarModelIdCount())
            return 0;

        return pCfg.GetRotationbyIndex(nIndex);
    }


}
