/*
 * Drives the guild-room main HUD: it shows or hides activity entry buttons, red dots and the
 * guild-gold panel from the player's guild data, and moves the player toward a scene NPC when an
 * activity button is tapped. OnEnable subscribes to guild, trail-award and chat events, restarts a
 * polling coroutine that tracks the nearest mission NPC, and repeats UpdateHideButton every 1.5
 * seconds; OnDisable removes those event handlers and stops the repeat. A collapsible bottom-right
 * menu is animated by four tweens, gated by a done flag so a toggle cannot start mid-animation. A
 * guild-treasure quiz panel runs a 30-second countdown in Update and sends one packet with the
 * chosen answer or a timeout result. A static instance is set in Start and cleared in OnDestroy.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Security.Cryptography;
using ProtobufPacket;
using Games.GlobeDefine;

using Games.LogicObj;
using Games.Table;

using Network;

public class GuildMainRoot : MonoBehaviour
{
    #region 界面控件
    public UIGrid m_HGrid;
    public UIGrid m_VGrid;

    public GameObject m_QuestionObj;   // 抢答入口

    public GameObject m_MonsterFishObj;        // 抢捕鱿鱼界面
    public GameObject m_DefenderBtn;        // 刷怪入口
    public GameObject m_HeroBtn;

    public GameObject m_camera;
    public GameObject m_GVGObj;
    public GameObject m_RedDotInfo;
    public GameObject m_MenuRed;
    public GameObject m_DispatchRed;
    public GameObject m_PieceDonateRed;
    public GameObject m_GuildBossTrailRed;
    public GameObject m_ContributeRed;      // 贡献度奖励
    public GameObject m_guildCoreRedPoint;

    [HeaderAttribute("右下角展开")]
    public TweenRotation m_SpreadTween;     // 展开关闭的按钮
    public TweenPosition m_VspreadTween;
    public TweenPosition m_HspreadTween;
    public TweenWidth m_HspreadBgTween;
    public UIGrid m_HspreadGrid;
    public UISprite m_HSpreadBg;
    public GameObject m_BottomRightBtn;

    public GameObject m_GVGEffectObj;
    public GameObject m_AnswerEffectObj;
    public GameObject m_MonstFishEffectObj;
    
    //工会宝箱左下角按钮
    public GameObject m_treasureObj;
    public UISprite m_treasureSprite;
    /// <summary>
    /// True while the bottom-right menu is collapsed; SpreadMenu flips it and IsMenuRedShow reads
    /// it.
    /// </summary>
    private bool m_bHiding = false;
    public Boolean Hiding { get { return m_bHiding; } }

    /// <summary>
    /// False while a spread or collapse animation runs; only OnTweenPlayFinish sets it back, so
    /// SpreadMenu ignores clicks until the horizontal tween ends.
    /// </summary>
    private bool m_TweenDone = true;
    public bool TweenDone { get { return m_TweenDone; } }

    //公会钱币
    public UIGrid m_MoneyGrid;
    public GameObject m_GuildGoldObj;

    [HeaderAttribute("附近NPC相关")]
    public GameObject m_IndicatorRoot;
    public UISprite m_IndicatorIcon;
    [RangeAttribute(0.5f, 1.5f)]
    public float m_IndicatorRefrshTime = 1.0f;
    [CustomLabel("距离")]
    public float m_IndicatorDistance = 3.0f;
    
    /// <summary>
    /// Handle of the running RefreshNPCIndicator loop, kept so OnEnable can stop the old loop
    /// before starting another.
    /// </summary>
    private Coroutine m_IndicatorCor = null;

    [HeaderAttribute("快捷聊天")]
    public GameObject m_QuickChatBtnRedPoint;

    private Guild m_Guild;

    public Obj_NPC NearByNPC { get; private set; }
    #endregion

    /// <summary>
    /// Null until Start has run on a live instance and again after OnDestroy.
    /// </summary>
    public static GuildMainRoot Ins
    {
        get { return Instance; }
    }

    /// <summary>
    /// Unity calls OnEnable before Start, so the first UpdateRedPoint from OnEnable runs before
    /// _guildCoreMgr is assigned here; UpdateRedPoint fetches it lazily for that case.
    /// </summary>
    void Start()
    {
        m_Guild = GameManager.PlayerDataPool.GuildData;
        UpdateGuildStoreBtn(true);
        UpdateRedPoint();

        Instance = this;

        GVGInterface.ReqStaticInfo();
        m_GVGObj.SetActive(GVGInterface.IsGVGUnLock);
        RefreshTreasureUI();
        NGUITools.SetActive(_treasureShadowObj, false);
        
        // The guild-core entry is optional; its visibility comes from the game config, and the
        // grid is repositioned so the other buttons close the gap.
        if (_guildCoreObj != null)
        {
            _guildCoreObj.SetActive(GlobeVar._GameConfig.m_bIsOpenGuildCore);
            _spreadGrid.Reposition();
        }
        _guildCoreMgr = GameManager.PlayerDataPool.GuildCoreData;
    }

    void OnDestroy()
    {
        Instance = null;
    }

    private Guild GetGuild()
    {
        if (GameManager.PlayerDataPool != null)
        {
            return GameManager.PlayerDataPool.GuildData;
        }
        return null;
    }

    /// <summary>
    /// Shows the guild-gold entry only to a guild member whose privilege is owner or admin; anyone
    /// else, or a player outside a guild, gets it hidden.
    /// </summary>
    private void InitMoney()
    {
        Guild guildData = GetGuild();
        if (guildData == null)
        {
            return;
        }
        if (Guild.InGuild())  // 已经加入公会
        {
            GuildPrivilege pGuildPrivilege = guildData.MyPriv;
            if (pGuildPrivilege != GuildPrivilege.GP_OWNER && pGuildPrivilege != GuildPrivilege.GP_ADMIN)
            {
                m_GuildGoldObj.SetActive(false);
            }
            else
            {
                m_GuildGoldObj.SetActive(true);
            }
        }
        else
        {
            m_GuildGoldObj.SetActive(false);
        }
        m_MoneyGrid.Reposition();
    }

    void OnEnable()
    {
        m_camera.SetActive(GlobeVar._GameConfig.m_bIsShareOpen);
        Guild.sDelMemberUpdated += OnMemberUpdated;
        UIDelegate.OnGuildTrailAwardUpdate += UpdatTrailRedShow;
        InitMoney();

        // Each spread tween is reset according to m_bHiding so the menu comes back in the
        // collapsed or spread state it had; m_SpreadTween is then disabled so it does not play on
        // its own.
        m_SpreadTween.ResetToBeginning(m_bHiding);
        m_SpreadTween.enabled = false;
        m_VspreadTween.ResetToBeginning(m_bHiding);
        m_HspreadTween.ResetToBeginning(m_bHiding);
        m_HspreadBgTween.ResetToBeginning(m_bHiding);
        m_GVGEffectObj.SetActive(GVGInterface.IsUIEffect);
        SocialController.m_deleChatMessage += UpdateChatBtnRedPoint; 

        UpdateRedPoint();
        UpdateHideButton();
        UpdateFunctionShow();
        // Stopping the old loop first keeps a single indicator coroutine running across repeated
        // enables.
        if (m_IndicatorCor != null)
        {
            StopCoroutine(m_IndicatorCor);
        }
        m_IndicatorCor = StartCoroutine(RefreshNPCIndicator());
        // Starts at once and repeats every 1.5 seconds, so activity buttons appear or vanish as
        // their open times change without any event.
        InvokeRepeating("UpdateHideButton", 0, 1.5f);

    }

    void OnDisable()
    {
        Guild.sDelMemberUpdated -= OnMemberUpdated;
        UIDelegate.OnGuildTrailAwardUpdate -= UpdatTrailRedShow;
        SocialController.m_deleChatMessage -= UpdateChatBtnRedPoint; 
        CancelInvoke("UpdateHideButton");
    }

    public void OnMemberUpdated(GuildOperation op)
    {
        UpdateRedPoint();
    }

    /// <summary>
    /// Returns without touching the red dots if the player data pool or guild data is missing or
    /// not valid, leaving their previous states on screen.
    /// </summary>
    public void UpdateRedPoint()
    {
        if (GameManager.PlayerDataPool == null)
        {
            return;
        }
        Guild guildData = GetGuild();
        if (guildData == null || !guildData.Valid)
        {
            return;
        }
        m_RedDotInfo.SetActive(guildData.IsRedDot());
        m_ContributeRed.SetActive(guildData.IsContributeRedPoint());
        m_GuildBossTrailRed.SetActive(guildData.IsGuildBossTrailRedPoint());
        m_PieceDonateRed.SetActive(guildData.IsCardPieceRedPoint());
        UpdateDispatchRed();
        if (_guildCoreMgr == null)
        {
            _guildCoreMgr = GameManager.PlayerDataPool.GuildCoreData;
        }
        if (_guildCoreMgr != null && null != m_guildCoreRedPoint)
        {
            m_guildCoreRedPoint.SetActive(_guildCoreMgr.IsRedPoint());
        }
    }

    /// <summary>
    /// Each call sets the three timed activity buttons from their open-time checks, then re-lays
    /// the grid and recomputes the background width to fit the visible buttons.
    /// </summary>
    public void UpdateHideButton()
    {
        Guild guildData = GetGuild();
        if (guildData == null || !guildData.Valid)
        {
            return;
        }
        m_MonsterFishObj.SetActive(MonsterFishManager.IsInOpenTime());
        m_DefenderBtn.SetActive(GameManager.PlayerDataPool.GuildData.IsDefenderOpenToday() && DefenderTool.IsEnterTime());
        m_QuestionObj.SetActive(guildData.IsInAnswer());
        m_HGrid.Reposition();
        UpdateHspreadBgWidth();
    }

    #region 点击
    /// <summary>
    /// Static backing field for Ins.
    /// </summary>
    private static GuildMainRoot Instance = null;

    private enum NetworkType
    {
        Wifi,
        CellularData,
        No,
    }
    #endregion

    public void OnLeaveClick()
    {
        GameManager.LeaveGuildRoomScene();
    }

    public void OnGuildMapClick()
    {
        // 跳转至公会场景
        GameManager.EnterGuildScene();
    }

    public void UpdateGuildStoreBtn(bool show)
    {
        Guild guildData = GameManager.PlayerDataPool.GuildData;
        if (guildData == null || !show || !TutorialManager.IsFunctionUnlock(68, 0))
        {
            return;
        }
    }

    public void OnDispatchCardBtnClick()
    {
        if (m_Guild.Valid)
        {
            UIManager.ShowUI(UIInfo.DispatchCardRoot);
        }
    }

    public void OnGuildCoreBtnClick()
    {
        if (m_Guild.Valid)
        {
            UIGuildCore.Show(GuildCoreType.CentreCore);
        }
    }

    public void OnClickShop()
    {
        ShopController.OpenGuildShop();
    }

    public void OnGuildInfoClick()
    {
        UIManager.ShowUI(UIInfo.GuildWindowRoot);
    }

    /// <summary>
    /// With hiding turned on, the effect objects and the squid-catch entry are hidden immediately;
    /// with hiding turned off they come back only in OnTweenPlayFinish, after the horizontal tween
    /// ends.
    /// </summary>
    public void SpreadMenu()
    {
        if (!m_TweenDone) return;
        m_bHiding = !m_bHiding;
        m_TweenDone = false;
        // Only the horizontal tween reports completion, so its duration decides when m_TweenDone
        // is restored.
        m_HspreadTween.SetOnFinished(OnTweenPlayFinish);
        if (m_bHiding)
        {
            m_SpreadTween.PlayReverse();
            m_HspreadTween.PlayReverse();
            m_VspreadTween.PlayReverse();
            m_HspreadBgTween.PlayReverse();
            m_GVGEffectObj.SetActive(false);
            m_AnswerEffectObj.SetActive(false);
            m_MonsterFishObj.SetActive(false);
        }
        else
        {
            m_SpreadTween.PlayForward();
            m_HspreadTween.PlayForward();
            m_VspreadTween.PlayForward();
            m_HspreadBgTween.PlayForward();
        }
    }

    public void OnTweenPlayFinish()
    {
        m_TweenDone = true;
        if (!m_bHiding)
        {
            m_AnswerEffectObj.SetActive(true);
            m_MonsterFishObj.SetActive(true);
            m_GVGEffectObj.SetActive(GVGInterface.IsUIEffect);
        }
    }

    /// <summary>
    /// Polls every m_IndicatorRefrshTime seconds; a tick with no main player or scene is skipped
    /// and leaves the indicator as it was.
    /// </summary>
    private IEnumerator RefreshNPCIndicator()
    {
        m_IndicatorRoot.SetActive(false);
        while (true)
        {
            yield return new WaitForSeconds(m_IndicatorRefrshTime);
            if (ObjManager.MainPlayer == null)
            {
                continue;
            }
            if (GameManager.CurScene == null)
            {
                continue;
            }

            List<Obj_NPC> npcList = GameManager.CurScene.GetMisNPCList();
            float minDis = float.MaxValue;
            Vector3 pos = ObjManager.MainPlayer.Position;
            Obj_NPC tmpNpc = null;
            // Linear scan for the closest non-null mission NPC; the strict comparison keeps the
            // earlier NPC on a tie. Example: NPCs at 2.5 and 4.0 with m_IndicatorDistance 3 pick
            // the 2.5 one and show the indicator.
            foreach (Obj_NPC npc in npcList)
            {
                if (npc == null)
                    continue;
                float tmpDis = Vector3.Distance(pos, npc.Position);
                if (tmpDis < minDis)
                {
                    minDis = tmpDis;
                    tmpNpc = npc;
                }
            }

            // The indicator also needs the NPC's head-info logic, because its type icon sprite
            // name is copied into m_IndicatorIcon.
            if (minDis <= m_IndicatorDistance && tmpNpc != null && tmpNpc.NpcHeadInfoLogic != null)
            {
                m_IndicatorRoot.gameObject.SetActive(true);
                m_IndicatorIcon.spriteName = tmpNpc.NpcHeadInfoLogic.m_TypeIcon.spriteName;
                NearByNPC = tmpNpc;
            }
            else
            {
                m_IndicatorRoot.gameObject.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Walks the main player to the NPC last found within range by RefreshNPCIndicator.
    /// </summary>
    public void OnClickNPCIndicator()
    {
        if (NearByNPC==null || ObjManager.MainPlayer==null)
        {
            return;
        }
        ObjManager.MainPlayer.MoveTo(NearByNPC);
    }

    public void OnHeroClick()       // 伙伴按钮
    {
        HeroController.OpenHero();
    }

    public void OpenCardBag()        // 卡牌按钮
    {
        CardBagController.OpenCardBag();
    }

    //冥思
    public void HandleRelaxAnimOpen()
    {
        m_BottomRightBtn.SetActive(false);
    }
    public void HandleRelaxAnimClose()
    {
        m_BottomRightBtn.SetActive(true);
    }
    public void OnOpenRelaxAnimWindowClick()
    {
        if (RelaxAnimController.Instance == null)
            RelaxAnimController.ShowRelaxAnim(false);
        else
            RelaxAnimController.CloseRelaxAnim();
    }

    //社交
    public void OpenSocialIntercourseRoot()
    {
        QuickChatController.OnClickExitButton(CHANNELTYPE.CHANNEL_NONE);
    }
    public void UpdateChatBtnRedPoint(bool iShow)
    {
        if (m_QuickChatBtnRedPoint != null)
        {
            m_QuickChatBtnRedPoint.SetActive(iShow);
        }
    }
#region 外界调用接口显隐红点
    public void HandleUpdateRedPoint(MainUI.RedPointType type)
    {
    }
#endregion
#region 公会试炼红点
    private void UpdatTrailRedShow()
    {
        m_GuildBossTrailRed.SetActive(IsHaveTrailRedPoint()); 
        UpdateMenuRedShow();
    }

    private bool IsHeroRedShow()
    {
        return HeroTool.IsHeroRedDot();
    }

    private bool IsTrailRedShow()
    {
        return IsHaveTrailRedPoint();
    }
#endregion

    private void UpdateMenuRedShow()
    {
        m_MenuRed.SetActive(IsMenuRedShow());
    }

    /// <summary>
    /// Returns false whenever the menu is spread; when collapsed it checks card bag, hero, trail
    /// and dispatch red dots in that order and stops at the first true one.
    /// </summary>
    private bool IsMenuRedShow()  // 右下角大按钮的红点显示
    {
        if (!m_bHiding)
        {
            return false;
        }
        if (GameManager.PlayerDataPool.IsCardBagRedShow())
        {
            return true;
        }
        if (IsHeroRedShow())
        {
            return true;
        }
        if (IsTrailRedShow())
        {
            return true;
        }
        if (IsDispatchRedShow())
        {
            return true;
        }
        return false;
    }

    public void OnPhotoClick()
    {
        Games.Utils.ShowPhotoUI();
    }

    private void UpdateDispatchRed()
    {
        m_DispatchRed.SetActive(IsDispatchRedShow());
    }

    /// <summary>
    /// Red when the player's own member record holds fewer than 2 dispatch cards, for example 1
    /// gives true and 2 gives false; a missing member record gives false.
    /// </summary>
    private bool IsDispatchRedShow()
    {
        GuildMember member = GameManager.PlayerDataPool.GuildData.SelfMember;
        if (member == null)
        {
            return false;
        }
        return member.DispatchCard.Count < 2;
    }

    public void OnPieceDonateClick()
    {
        UIManager.ShowUI(UIInfo.GuildPieceExchange, null, null, UIStack.StackType.None);
    }

    /// <summary>
    /// Only acts in the guild room scene, and only if the NPC with that scene NPC ID is present.
    /// </summary>
    public void OnBossTrailClick()
    {
        if (GameManager.CurScene != null && GameManager.CurScene.IsGuildRoomScene())
        {
            Obj_NPC npc = GameManager.CurScene.GetCommonNpcBySceneNpcID(3302);
            if (null != npc)
            {
                ObjManager.MainPlayer.MoveTo(npc);
            }
        }
        return;
    }

    public void OnGVGClick()
    {
        if (GameManager.CurScene != null && GameManager.CurScene.IsGuildRoomScene())
        {
            Obj_NPC npc = GameManager.CurScene.GetCommonNpcBySceneNpcID(3309);
            if (null != npc)
            {
                // If the team check returns true, the walk is skipped.
                if (TeamHandler.TeamAllCheckOpenOKCancel(null, null, false))
                {
                    return;
                }
                ObjManager.MainPlayer.MoveTo(npc);
            }
        }
        return;
    }

    public void OnContributeClick()
    {
        if (GameManager.CurScene != null && GameManager.CurScene.IsGuildRoomScene())
        {
            Obj_NPC npc = GameManager.CurScene.GetCommonNpcBySceneNpcID(3301);
            if (null != npc)
            {
                ObjManager.MainPlayer.MoveTo(npc);
            }
        }
    }

    public void OnQuestionClick()  // 公会知识竞赛
    {
        QuickChatController.OnClickExitButton(CHANNELTYPE.CHANNEL_NONE);
        return;
    }

    public void OnMonsterFishClick()       // 抓鱿鱼
    {
        if (GameManager.CurScene != null && GameManager.CurScene.IsGuildRoomScene() && ObjManager.MainPlayer != null)
        {
            Obj_NPC npc = GameManager.CurScene.GetCommonNpcBySceneNpcID(3300);
            if (null != npc)
            {
                ObjManager.MainPlayer.MoveTo(npc);
            }
        }
    }
#region 试炼红点
    public bool IsHaveTrailRedPoint()
    {
        Guild guildData = GetGuild();
        if (guildData == null)
        {
            return false;
        }
        bool isRed = guildData.IsGuildBossTrailRedPoint();
        if (isRed)
        {
            return true;
        }
        return false;
    }
#endregion

    public void UpdateFunctionShow()
    {
        m_HeroBtn.SetActive(TutorialManager.IsFunctionBtnMainUIShow(4));
        m_HGrid.Reposition();
        m_VGrid.Reposition();
    }

    public void OnDefenderClick()       // 银行守卫战
    {
        if (GameManager.CurScene != null && GameManager.CurScene.IsGuildRoomScene() && ObjManager.MainPlayer != null)
        {
            Obj_NPC npc = GameManager.CurScene.GetCommonNpcBySceneNpcID(3308);
            if (null != npc)
            {
                ObjManager.MainPlayer.MoveTo(npc);
            }
        }
    }

    /// <summary>
    /// Sets the background tween target to the default width plus one cell width per grid child;
    /// with 140, a cell width of 100 and 3 children the target becomes 440.
    /// </summary>
    private void UpdateHspreadBgWidth()
    {
        List<Transform> transList = m_HspreadGrid.GetChildList();
        if (transList != null)
        {
            int width = m_HspreadBgTween.to;
            int finalWidth = HspreadBgDefaultWidth + (int)(m_HspreadGrid.cellWidth * transList.Count);
            m_HspreadBgTween.to = finalWidth;

            // When the background sprite is within 2 of the previous target, the tween is reset so
            // it is not left at a stale width.
            if (Math.Abs(width - m_HSpreadBg.width) < 2)
            {
                m_HspreadBgTween.ResetToBeginning(false);
            }
        }
    }

    /// <summary>
    /// Base width added to the per-button widths in UpdateHspreadBgWidth.
    /// </summary>
    [SerializeField]
    int HspreadBgDefaultWidth = 140;
    #region 公会宝箱逻辑部分
    public void SetTreasureState(bool state)
    {
        if (m_treasureObj != null)
        {
            m_treasureObj.SetActive(state);
        }
    }

    public void SetTreasureProcess(float value)
    {
        if (m_treasureSprite != null)
        {
            m_treasureSprite.fillAmount = value;
        }
    }

    private GuildTreasure GetGuildTreasureMgr()
    {
        if (GameManager.PlayerDataPool == null)
        {
            return null;
        }
        if (GameManager.PlayerDataPool.GuildTreasureData == null)
        {
            return null;
        }
        return GameManager.PlayerDataPool.GuildTreasureData;
    }

    #region gui
    public GuildTreasureCardCom[] _treasureBtnCom;
    public UITexture _treasureShadowTexture;
    public GameObject _treasureShadowObj;
    public GameObject _treasureShadowCloseObj;
    public UILabel _treasureShadowLabel; 
    /// <summary>
    /// -1 until ShowShadow stores a table ID; OnGuildTreasureShadowClick ignores taps while it is
    /// still -1.
    /// </summary>
    private int _treasureTableID = -1;
    private ulong _treasureSeq = 0xffffffffffffffff;
    /// <summary>
    /// Turns the Update countdown on; ShowShadow sets it, and a tap, CloseTreasureShadow or the
    /// timeout clears it.
    /// </summary>
    private bool isStartShadow = false; 
    public UILabel _treasureTime;
    /// <summary>
    /// Seconds left on the quiz countdown, reset to 30 by each ShowShadow.
    /// </summary>
    private float _pass_time = 30f;

    public TweenColor _roleTweenColorAnim;
    #endregion
    /// <summary>
    /// Returns before showing anything if the table row is missing. Otherwise it fills the card
    /// buttons, stores the table ID and sequence used in the answer packet, and starts the
    /// countdown.
    /// </summary>
    public void ShowShadow(int tableID, ulong treasureSeq)
    { 
        Tab_GuildTreasureBoxEvent table = TableManager.GetGuildTreasureBoxEventByID(tableID, 0);
        if (table == null)
        {
            return;
        }

        NGUITools.SetActive(_treasureShadowObj, true);
        NGUITools.SetActive(_treasureShadowCloseObj, false);

        _treasureTableID = tableID;
        _treasureSeq = treasureSeq; 

        if (_treasureShadowTexture != null)
        {
            AssetManager.SetTexture(_treasureShadowTexture, table.ShodowName);
        }

        // Fills no more buttons than both the table's card names and the button array allow, so
        // extra names or extra buttons are ignored.
        for (int i = 0; i < table.getCardNameCount() && i < _treasureBtnCom.Length; i++)
        {
            string name = table.GetCardNamebyIndex(i);
            GuildTreasureCardCom com = _treasureBtnCom[i];

            if (com == null)
                continue;
            if (com.go != null)
            {
                com.go.SetActive(!string.IsNullOrEmpty(name)); 
                // Each button object is renamed to its index so OnGuildTreasureShadowClick can
                // parse the chosen index back from the name.
                com.go.name = i.ToString();
            }

            if (com.name != null)
            {
                com.name.text = name;
            }

            if (com.errorSprite != null)
            {
                NGUITools.SetActive(com.errorSprite, false);
            }

            if (com.rightSprite != null)
            {
                NGUITools.SetActive(com.rightSprite, false);
            }
        }

        if (_treasureShadowLabel != null)
        { 
            _treasureShadowLabel.text = StrDictionary.GetDicByID(11397);
        }

        _pass_time = 30f;
        isStartShadow = true;
        NGUITools.SetActive(_treasureTime.gameObject, true);
    }

    /// <summary>
    /// A tap on an object whose name is not an integer skips grading and sending, but the close
    /// button is still shown.
    /// </summary>
    public void OnGuildTreasureShadowClick(GameObject obj)
    {
        if (obj == null)
        {
            return;
        }

        int idx = -1;
        if (int.TryParse(obj.name, out idx))
        {
            if (_treasureTableID == -1)
            {
                return;
            }

            Tab_GuildTreasureBoxEvent table = TableManager.GetGuildTreasureBoxEventByID(_treasureTableID, 0);
            if (table == null)
            {
                return;
            }

            if (idx < 0 || idx >= _treasureBtnCom.Length)
            {
                return;
            }

            string txt = string.Empty;
            // The tapped index is compared with the table's answer index; only that button gets
            // the right or error mark and the matching description.
            if (table.Answer == idx)
            {
                NGUITools.SetActive(_treasureBtnCom[idx].rightSprite, true);
                NGUITools.SetActive(_treasureBtnCom[idx].errorSprite, false);

                txt = table.RightDesc;
            }
            else
            {
                NGUITools.SetActive(_treasureBtnCom[idx].errorSprite, true);
                NGUITools.SetActive(_treasureBtnCom[idx].rightSprite, false);

                txt = table.ErrorDesc;
            }

            if (_treasureShadowLabel != null)
            {
                _treasureShadowLabel.text = txt;
            }

            // Each tap sends its own report and clears isStartShadow, so the countdown cannot send
            // the 99999 timeout report afterwards. A second tap sends another packet.
            isStartShadow = false;
            CG_GUILD_TREASURE_SHADOW_PAK packet = new CG_GUILD_TREASURE_SHADOW_PAK();
            packet.data.TableID = _treasureTableID;
            packet.data.Result = idx;
            packet.data.EventType = 4;
            packet.data.TreasureSeq = _treasureSeq;
            packet.SendPacket();

            NGUITools.SetActive(_treasureTime.gameObject, false);

            PlayRoleAnim();
        }
        NGUITools.SetActive(_treasureShadowCloseObj, true);
    }

    public void CloseTreasureShadow()
    {
        NGUITools.SetActive(_treasureShadowObj, false);
        isStartShadow = false;

        ResetRoleAnim();
    }

    public void RefreshTreasureUI()
    {
        GuildTreasure mgrData = GetGuildTreasureMgr();
        if (mgrData != null)
        {
            SetTreasureState(mgrData.HaveTreasure());
        }
    }

    /// <summary>
    /// Counts the quiz down each frame; at zero it closes the panel and sends the timeout result
    /// with the same table ID, event type and sequence as an answer.
    /// </summary>
    void Update()
    {
        if (isStartShadow)
        {
            _pass_time -= Time.deltaTime;
            if (_pass_time <= 0)
            { 
                isStartShadow = false;
                CloseTreasureShadow();

                CG_GUILD_TREASURE_SHADOW_PAK packet = new CG_GUILD_TREASURE_SHADOW_PAK();
                packet.data.TableID = _treasureTableID;
                packet.data.EventType = 4;
                packet.data.Result = 99999;
                packet.data.TreasureSeq = _treasureSeq;
                packet.SendPacket();
            }

            if (_treasureTime != null)
            {
                // The seconds shown are truncated, so 12.7 left displays as 12.
                _treasureTime.text = StrDictionary.GetDicByID(11398, (int)_pass_time);
            }
        }
    }

    private void PlayRoleAnim()
    {
        if (_roleTweenColorAnim != null)
        {
            _roleTweenColorAnim.PlayForward();
        }
    }

    public void ResetRoleAnim()
    {
        if (_roleTweenColorAnim != null)
        {
            _roleTweenColorAnim.ResetToBeginning();
        }
    }
    #endregion

    #region 工会核心
    public GameObject _guildCoreObj;
    public UIGrid _spreadGrid;
    public GuildCore _guildCoreMgr;

    /// <summary>
    /// Needs a started instance, because Ins is null before Start and after OnDestroy.
    /// </summary>
    public static void TestPlayRoleAnim()
    {
        Ins.PlayRoleAnim();
    }
    #endregion
}
