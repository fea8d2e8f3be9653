/*
 * Panel for the guild's cores. For one selected core type it shows the name, level, upgrade
 * condition, function text and 3D model, plus the central core's gold counter, and it fills a row
 * of toggle buttons with each core's name and red dot. Show stores the wanted type and a one-shot
 * flag in static fields before opening the UI, and Start consumes them, falling back to the
 * central core. Button clicks redraw the panel and model for their core and report a seen red dot
 * to the server. Core data is always read fresh from PlayerDataPool.GuildCoreData and its tables.
 */
using Games.Table;
using Games.Events;
using Games.LogicObj;
using System.Collections.Generic;
using ProtobufPacket;
using System;
using UnityEngine;

public class UIGuildCore : MonoBehaviour
{
    /// <summary>
    /// Set in Start and cleared in OnDestroy, so Ins is null until a panel has started.
    /// </summary>
    static UIGuildCore ins;
    /// <summary>
    /// 要显示的军团核心界面类型
    /// </summary>
    static GuildCoreType _curCoreType = GuildCoreType.CentreCore;
    /// <summary>
    /// 军团核心名字
    /// </summary>
    public UILabel _coreName;
    /// <summary>
    /// 军团核心等级
    /// </summary>
    public UILabel _coreLevel;
    /// <summary>
    /// 升级条件
    /// </summary>
    public UILabel _levelCondition;
    /// <summary>
    /// 军团核心功能
    /// </summary>
    public UILabel _coreFunction;
    /// <summary>
    /// 核心黄金标签
    /// </summary>
    public UILabel _centerCoreGoldLabel;
    /// <summary>
    /// 显示的伪装物体
    /// </summary>
    public FakeObjRt _fakeObjRt;
    /// <summary>
    /// 初始化核心类型按钮
    /// </summary>
    public CoreCom[] CoreBtnCom;
    /// <summary>
    /// 领取黄金标签
    /// </summary>
    public GameObject _getGoldObj;
    /// <summary>
    /// 界面显示
    /// </summary>
    public static void Show(GuildCoreType type = GuildCoreType.CentreCore)
    {
        // Both fields are set before ShowUI so that Start of the new panel sees them; _isShow lets
        // the stored type win over the central-core default once.
        _curCoreType = type;
        _isShow = true;
        UIManager.ShowUI(UIInfo.UIGuildCore);
    }
    public static void Close()
    {
        UIManager.CloseUI(UIInfo.UIGuildCore);
    }
    public static UIGuildCore Ins
    {
        get { return ins; }
    }
    // Use this for initialization
    void Start()
    {
        ins = this;
        // _isShow is cleared after use, so a panel opened without Show starts on the central core.
        if (_isShow)
        {
            UpdateCoreByType(_curCoreType);
            UpdateFakeObj(_curCoreType);
            _isShow = false;
        }
        else
        {
            UpdateCoreByType(GuildCoreType.CentreCore);//默认显示中央核心
            UpdateFakeObj(GuildCoreType.CentreCore);   //默认显示中央核心
        }
        // InitBtn runs after the first draw to fill the button names and red dots.
        InitBtn();
    }
    void OnDestroy()
    {
        ins = null;
    }
    /// <summary>
    /// 设置大厅
    /// </summary>
    public void OnClickCenterCore()
    {
        UpdateCoreByType(GuildCoreType.CentreCore);
        UpdateFakeObj(GuildCoreType.CentreCore);
        // Each core click draws the panel, then the model, then calls UpdateRedPoint, which sends
        // a request only if that core currently has a red dot.
        UpdateRedPoint(GuildCoreType.CentreCore);
    }
    /// <summary>
    /// 财富核心
    /// </summary>
    public void OnClickFortuneCore()
    {
        UpdateCoreByType(GuildCoreType.FortuneCore);
        UpdateFakeObj(GuildCoreType.FortuneCore);
        UpdateRedPoint(GuildCoreType.FortuneCore);
    }
    /// <summary>
    /// 团结核心点击按钮
    /// </summary>
    public void OnClickUniteCore()
    {
        UpdateCoreByType(GuildCoreType.UniteCore);
        UpdateFakeObj(GuildCoreType.UniteCore);
        UpdateRedPoint(GuildCoreType.UniteCore);
    }
    /// <summary>
    /// 荣耀核心点击按钮
    /// </summary>
    public void OnClickHonorCore()
    {
        UpdateCoreByType(GuildCoreType.HonorCore);
        UpdateFakeObj(GuildCoreType.HonorCore);
        UpdateRedPoint(GuildCoreType.HonorCore);
    }
    /// <summary>
    /// 更新军团核心界面
    /// </summary>
    void UpdateCoreByType(GuildCoreType type)
    {
        // _curCoreType is stored after the data checks but before the core and table lookups, so
        // Refresh retries that type even if this draw stopped early.
        if (type == GuildCoreType.Invalid)
            return;
        if (GameManager.PlayerDataPool == null)
            return;
        if (GameManager.PlayerDataPool.GuildCoreData == null)
            return;
        _curCoreType = type;
        GuildCore guildCore = GameManager.PlayerDataPool.GuildCoreData;
        _GuildCore core = guildCore.GetCoreDataByCoreType(type);
        if (core == null)
            return;
        // The table row is picked by the core's current level and type, so the name, condition and
        // model follow the level.
        Tab_GuildCore coreTab = guildCore.GetCoreTable(core.Level, core.CoreType);
        if (coreTab == null)
            return;
        /*
        * 初始化核心基本信息
        */
        _coreName.text = coreTab.Name;
        // A level of 0 or below uses one dictionary text; a positive level is formatted into
        // another.
        _coreLevel.text = core.Level <= 0 ? StrDictionary.GetDicByID(11266) : string.Format(StrDictionary.GetDicByID(11267, core.Level));
        int maxLevel = guildCore.GetCoreMaxLevel((GuildCoreType)core.CoreType);
        string levelCondition = string.Empty;
        /*
         * 对大厅进行特殊处理
         */
        if (core.CoreType == (int)GuildCoreType.CentreCore)
        {
            levelCondition = core.Level >= GuildCore.CENTERCORE_MIN_LEVEL ? coreTab.UpLevelCondition : StrDictionary.GetDicByID(11268, coreTab.UpLevelCondition, core.Exp);
        }
        else
        {
            levelCondition = core.Level == maxLevel ? coreTab.UpLevelCondition : StrDictionary.GetDicByID(11268, coreTab.UpLevelCondition, core.Exp);
        }
        _levelCondition.text = levelCondition;
        _coreFunction.text = guildCore.GetCoreFunctionByCoreLevel((GuildCoreType)core.CoreType);

        /*
         * 初始化大厅界面特有
         */
        _centerCoreGoldLabel.text =  GameManager.PlayerDataPool.GuildData.GuildCoreAccumulative.ToString();
        // The gold counter is filled for every type, but the claim object is shown only on the
        // central core.
        _getGoldObj.SetActive(type == GuildCoreType.CentreCore);
        UIWidget w = _getGoldObj.GetComponent<UIWidget>();
        if (w != null)
        {
            // With no accumulated gold the red channel becomes 0 and, through the three-argument
            // Color constructor, alpha becomes 1; for example, (1,1,1,0.5) turns into (0,1,1,1).
            w.color = GameManager.PlayerDataPool.GuildData.GuildCoreAccumulative <= 0 ? new Color(0f, w.color.g, w.color.b) : w.color;
        }
        
        // CoreBtnCom is indexed by the enum's integer value, so entry n is the toggle for core
        // type n; a value outside the array skips the toggle.
        if ((int)_curCoreType >= 0 && (int)_curCoreType < CoreBtnCom.Length)
        {
            CoreCom com = CoreBtnCom[(int)_curCoreType];
            if (com != null && com.toggle != null)
                com.toggle.Set(true);
        }

    }
    /// <summary>
    /// 初始化按钮信息
    /// </summary>
    void InitBtn()
    {
        if (GameManager.PlayerDataPool == null)
            return;
        if (GameManager.PlayerDataPool.GuildCoreData == null)
            return;
        GuildCore guildCore = GameManager.PlayerDataPool.GuildCoreData;
        List<_GuildCore> coreList = guildCore.GetGuildCores();
        if (coreList == null)
            return;
        // Buttons are filled by list position, stopping at the shorter of the core list and the
        // button array. A position with no core, no button or no table row is skipped and keeps
        // its old text.
        for (int i = 0; i < coreList.Count && i < CoreBtnCom.Length; i++)
        {
            _GuildCore core = coreList[i];
            if (core == null)
            {
                continue;
            }
            CoreCom com = CoreBtnCom[i];
            if (com == null)
            {
                continue;
            }
           
            Tab_GuildCore coreTab = guildCore.GetCoreTable(core.Level, core.CoreType);
            if(coreTab == null)
                continue;
            if (com.Content != null)
            {
                com.Content.text = coreTab.Name;
            }
            if (com.redPointObj != null)
            {
                com.redPointObj.SetActive(guildCore.GetGuildCoreRedPoint((GuildCoreType)core.CoreType));
            }
            if (com.toggle != null)
                com.toggle.name = i.ToString();
            
        }
    }
    /// <summary>
    /// 更新界面
    /// </summary>
    public void Refresh()
    {
        UpdateCoreByType(_curCoreType);
    }
    /// <summary>
    /// 因模型更换引起，更新界面
    /// </summary>
    public void RefreshModel()
    {
        UpdateCoreByType(_curCoreType);
        UpdateFakeObj(GuildCoreType.HonorCore);//刷新城堡模型
    }
    /// <summary>
    /// 更新按钮红点
    /// </summary>
    public void RefreshRedPoint()
    {
        // Red dots are redrawn by refilling every button.
        InitBtn();
    }
    /// <summary>
    /// 领取黄金
    /// </summary>
    public void GetGuildGold()
    {//检查当前积压军团币是否为零
        // The claim is refused locally with a notice when the accumulated gold is zero or less;
        // otherwise the request always names the central core.
        if (GameManager.PlayerDataPool.GuildData.GuildCoreAccumulative <= 0)
        {
            Games.Utils.CenterNotice(StrDictionary.GetDicByID(11913));
            return;
        }
        CG_GUILD_CORE_GET_GOLD_PAK packet = new CG_GUILD_CORE_GET_GOLD_PAK();
        packet.data.coreType = (int)GuildCoreType.CentreCore;
        packet.SendPacket();
    }
    /// <summary>
    /// 更新模型
    /// </summary>
    public void UpdateFakeObj(GuildCoreType type)
    {
        if (type == GuildCoreType.Invalid)
            return;
        if (GameManager.PlayerDataPool == null)
            return;
        if (GameManager.PlayerDataPool.GuildCoreData == null)
            return;
        GuildCore guildCore = GameManager.PlayerDataPool.GuildCoreData;
        _GuildCore core = guildCore.GetCoreDataByCoreType(type);
        if (core == null)
            return;
        Tab_GuildCore coreTab = guildCore.GetCoreTable(core.Level, core.CoreType);
        if (coreTab == null)
            return;
        if (_fakeObjRt == null)
        {
            return;
        }
        // The model is chosen by the ModelID of the level's table row; nothing changes if any
        // lookup fails or no FakeObjRt is assigned.
        _fakeObjRt.Refresh(coreTab.ModelID);
    }
    /// <summary>
    /// 更新红点状态
    /// </summary>
    public void UpdateRedPoint(GuildCoreType type)
    {
        if (type == GuildCoreType.Invalid)
            return;
        if (GameManager.PlayerDataPool == null)
            return;
        if (GameManager.PlayerDataPool.GuildCoreData == null)
            return;
        GuildCore guildCore = GameManager.PlayerDataPool.GuildCoreData;
        _GuildCore core = guildCore.GetCoreDataByCoreType(type);
        if (core == null)
            return;
        // The request is sent only while this core has a red dot, so clicking a core without one
        // sends nothing.
        if (!guildCore.GetGuildCoreRedPoint((GuildCoreType)core.CoreType))
            return;
        CG_GUILD_CORE_RED_POINT_PAK packet = new CG_GUILD_CORE_RED_POINT_PAK();
        packet.data.CoreType = (int)type;
        packet.SendPacket();
    }
    public void CloseUI()
    {
        Close();
    }
    /// <summary>
    /// 界面状态
    /// </summary>
    static bool _isShow;
    #region
    /// <summary>
    /// Serializable so that each core button's label, red dot and toggle can be assigned in the
    /// Inspector.
    /// </summary>
    [Serializable]
    public class CoreCom
    {
        /// <summary>
        /// 名字
        /// </summary>
        public UILabel Content;
        /// <summary>
        /// 红点
        /// </summary>
        public GameObject redPointObj;
        public UIToggle toggle;
    }
    #endregion
}
