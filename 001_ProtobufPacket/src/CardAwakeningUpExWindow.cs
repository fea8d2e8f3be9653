/*
 * Shows a card's awakening result. The panel first shows the old card's stats and model; a timed
 * coroutine then swaps in the awakened model and plays the effects, tweens and voice. OnShowUI and
 * OnShowRoguelikeCard are the open callbacks. Each fills the panel from the passed old card and
 * from the chosen card of the ordinary or roguelike growth window, whose Instance must already
 * exist. Both fill paths end by rewinding the tweens and starting PlayAwakeningCor, which reads
 * the new card again from whichever growth window has one. The shared state is the static
 * singleton, the static tutorial request and the spawned fake model, which OnDestroy releases
 * along with the voice.
 */
using UnityEngine;
using System.Collections;
using Games.GlobeDefine;
using Games.Table;
using Games.LogicObj;
using UI;

public class CardAwakeningUpExWindow : MonoBehaviour {

    /// <summary>
    /// Set in Awake and cleared in OnDestroy, so the static show callbacks do nothing while no
    /// window exists.
    /// </summary>
    private static CardAwakeningUpExWindow m_Instance;
    /// <summary>
    /// Pending tutorial request for when the window is shown. UpdateTutorialOnShow reads it once,
    /// acts only on CardAwaken_3 step 7, then resets it.
    /// </summary>
    public static Games.GlobeDefine.TutorialGroup m_TutorialGroupOnShow = Games.GlobeDefine.TutorialGroup.Invalid;
    /// <summary>
    /// Paired with the group above; -1 together with Invalid means nothing is pending.
    /// </summary>
    public static int m_TutorialStepOnShow = -1;

    public FakeObjRt m_FakeObjRT;
    public SpinWithMouse m_SpinWithMouse;

    public UISprite m_EnvIcon;
    public UILabel m_NameLabel;
    public GameObject m_CVObj;
    public UILabel m_CVLabel;

    public UISprite m_PreAttackGrowUpIcon;
    public UISprite m_PreMaxHPGrowUpIcon;
    public UISprite m_PreDefenceGrowUpIcon;
    public UISprite m_PreSpeedGrowUpIcon;

    public UISprite m_CurAttackGrowUpIcon;
    public UISprite m_CurMaxHPGrowUpIcon;
    public UISprite m_CurDefenceGrowUpIcon;
    public UISprite m_CurSpeedGrowUpIcon;

    public UILabel m_AttackLabel;
    public UILabel m_MaxHPLabel;
    public UILabel m_DefenceLabel;
    public UILabel m_SpeedLabel;

    public UILabel m_AwakeningSkillLabel;
    public UITexture m_AwkeningSkillIcon;

    public TweenAlpha[] m_TweenAlpha;
    public TweenPosition m_TweenPosition;

    public GameObject m_UIEffect1;
    public GameObject m_UIEffect2;
    public GameObject m_UIEffect3;
    public GameObject m_NameBg;

    public GameObject m_SkillTips;
    public UITexture m_SkillTipsIcon;
    public UILabel m_SkillTipsNameLabel;
    public UILabel m_SkillTipsDescLabel;
    public UIScrollView m_SkillTipsScroll;
    public GameObject m_ShareBtn;

    /// <summary>
    /// The 3D model currently on screen. Every refresh destroys the previous one first, so at most
    /// one exists at a time.
    /// </summary>
    Games.LogicObj.Obj_Fake m_CardFake;
    /// <summary>
    /// Pre-awakening card stored by Init and read by OnShare. The roguelike path never sets it and
    /// hides the share button instead.
    /// </summary>
    private Card mCard;
    /// <summary>
    /// Voice started by the coroutine, kept so OnDestroy can tell whether it is still playing; -1
    /// means none was started.
    /// </summary>
    private int m_AwakeningVoiceId = -1;

    public static CardAwakeningUpExWindow Instance
    {
        get { return m_Instance; }
    }

    void Awake()
    {
        m_Instance = this;
    }

    /// <summary>
    /// Clears the singleton and destroys the model. It stops sound only when the current real sound
    /// id still equals the awakening voice, so a sound started later keeps playing. Finally it lets
    /// CardGrowthWindow react to the close.
    /// </summary>
    void OnDestroy()
    {
        m_Instance = null;
        if (m_CardFake != null)
        {
            Games.LogicObj.ObjManager.DestroyFakeObj(m_CardFake);
            m_CardFake = null;
        }

        if (GameManager.SoundManager.GetCurRealSoundId() == m_AwakeningVoiceId)
        {
            GameManager.SoundManager.StopRealSound();
        }
        m_AwakeningVoiceId = -1;

        if (CardGrowthWindow.Instance != null)
        {
            CardGrowthWindow.Instance.HandleAwakeningUpExClose();
        }
    }

    /// <summary>
    /// UI open callback; param should be the pre-awakening Card. If param is not a Card, as yields
    /// null and Init returns at once, but the tutorial check below still runs.
    /// </summary>
    public static void OnShowUI(bool bSuccess, object param)
    {
        if (!bSuccess || m_Instance == null)
        {
            return;
        }
        Card cardBuffer = param as Card;
        m_Instance.Init(cardBuffer);

        m_Instance.UpdateTutorialOnShow();
    }

    /// <summary>
    /// Roguelike counterpart: param should be the old roguelike card. No tutorial handling happens
    /// on this path.
    /// </summary>
    public static void OnShowRoguelikeCard(bool bSuccess, object param)
    {
        if (!bSuccess || m_Instance == null)
        {
            return;
        }
        ProtobufPacket._RoguelikeCard cardBuffer = param as ProtobufPacket._RoguelikeCard;
        m_Instance.InitRoguelikeCard(cardBuffer);
    }

    /// <summary>
    /// For an ordinary card, cardBuffer is the state before awakening and
    /// CardGrowthWindow.Instance.ChooseCard the state after. The pre icons and base numbers come
    /// from cardBuffer; the name, environment, CV, current icons and skill come from the chosen
    /// card.
    /// </summary>
    void Init(Card cardBuffer)
    {
        if (cardBuffer == null)
        {
            return;
        }
        // Stored before the checks below, so OnShare still has the card even if Init stops early.
        mCard = cardBuffer;

        if (CardGrowthWindow.Instance == null)
        {
            return;
        }
        if (CardGrowthWindow.Instance.ChooseCard == null)
        {
            return;
        }

        Games.Table.Tab_Card tNewCard = cardBuffer.GetTable_Card();
        if (tNewCard == null)
        {
            return;
        }


        if (m_CardFake != null)
        {
            Games.LogicObj.ObjManager.DestroyFakeObj(m_CardFake);
            m_CardFake = null;
        }

        // Shows the old card's model, with its dye colour and ornament effect, until the coroutine
        // swaps in the new one.
        Games.LogicObj.AvatarLoadInfo LoadInfo = new Games.LogicObj.AvatarLoadInfo();
        LoadInfo.m_BodyId = cardBuffer.GetCharModelId();
        LoadInfo.LoadDyeColor(cardBuffer.DyeColorID);
        LoadInfo.m_OrnamentEffectTabID = cardBuffer.OrnamentEffectId;

        m_CardFake = m_FakeObjRT.Refresh(tNewCard.InfoFakeObjId, LoadInfo, null);
        if (m_CardFake != null)
        {
            m_SpinWithMouse.target = m_CardFake.FakeAvatar.AvatarTrans;
        }

        m_EnvIcon.spriteName = CardTool.GetCardEnvironmentIcon_Big(CardGrowthWindow.Instance.ChooseCard.GetEnvironmentType());
        m_NameLabel.text = CardGrowthWindow.Instance.ChooseCard.GetName();
        // Turning the name background off and on fires its OnDisable and OnEnable, restarting
        // anything that runs on enable there.
        m_NameBg.SetActive(false);
        m_NameBg.SetActive(true);
        // The CV object is optional; a null or empty CV name hides it.
        if (null != m_CVObj)
        {
            string cvName = CardGrowthWindow.Instance.ChooseCard.GetCVName();
            if (string.IsNullOrEmpty(cvName))
            {
                m_CVObj.SetActive(false);
            }
            else
            {
                m_CVObj.SetActive(true);
                m_CVLabel.text = StrDictionary.GetClientDictionaryString("#{5048}", cvName);//CV:%s
            }
        }

        // Pre icons reflect the old card's growth values; speed has its own icon lookup.
        m_PreAttackGrowUpIcon.spriteName  = CardTool.GetGrowUpIconName(cardBuffer.GetGrowUpValue(AttrType.Attack));
        m_PreMaxHPGrowUpIcon.spriteName   = CardTool.GetGrowUpIconName(cardBuffer.GetGrowUpValue(AttrType.MaxHP));
        m_PreDefenceGrowUpIcon.spriteName = CardTool.GetGrowUpIconName(cardBuffer.GetGrowUpValue(AttrType.Defense));
        m_PreSpeedGrowUpIcon.spriteName   = CardTool.GetSpeedGrowUpIconName(cardBuffer.GetGrowUpValue(AttrType.Speed));

        m_CurAttackGrowUpIcon.spriteName  = CardTool.GetGrowUpIconName(CardGrowthWindow.Instance.ChooseCard.GetGrowUpValue(AttrType.Attack));
        m_CurMaxHPGrowUpIcon.spriteName   = CardTool.GetGrowUpIconName(CardGrowthWindow.Instance.ChooseCard.GetGrowUpValue(AttrType.MaxHP));
        m_CurDefenceGrowUpIcon.spriteName = CardTool.GetGrowUpIconName(CardGrowthWindow.Instance.ChooseCard.GetGrowUpValue(AttrType.Defense));
        m_CurSpeedGrowUpIcon.spriteName   = CardTool.GetSpeedGrowUpIconName(CardGrowthWindow.Instance.ChooseCard.GetGrowUpValue(AttrType.Speed));



        // Each label shows the old base value plus the gain. Old attack 100 and new 130 give
        // "100+30"; a lower new value would give e.g. "100+-20".
        int awakeningBaseAttr = cardBuffer.GetBaseAttrValue(AttrType.Attack);
        m_AttackLabel.text = string.Format("{0}+{1}", awakeningBaseAttr, CardGrowthWindow.Instance.ChooseCard.GetBaseAttrValue(AttrType.Attack) - awakeningBaseAttr);
        awakeningBaseAttr = cardBuffer.GetBaseAttrValue(AttrType.MaxHP);
        m_MaxHPLabel.text = string.Format("{0}+{1}", awakeningBaseAttr, CardGrowthWindow.Instance.ChooseCard.GetBaseAttrValue(AttrType.MaxHP) - awakeningBaseAttr);
        awakeningBaseAttr = cardBuffer.GetBaseAttrValue(AttrType.Defense);
        m_DefenceLabel.text = string.Format("{0}+{1}", awakeningBaseAttr, CardGrowthWindow.Instance.ChooseCard.GetBaseAttrValue(AttrType.Defense) - awakeningBaseAttr);
        awakeningBaseAttr = cardBuffer.GetBaseAttrValue(AttrType.Speed);
        m_SpeedLabel.text = string.Format("{0}+{1}", awakeningBaseAttr, CardGrowthWindow.Instance.ChooseCard.GetBaseAttrValue(AttrType.Speed) - awakeningBaseAttr);

        // The skill row is reached through the SkillEx row's BaseID. If either row is missing, the
        // icon and name keep their previous content.
        Tab_SkillEx tSkillEx = TableManager.GetSkillExByID(CardGrowthWindow.Instance.ChooseCard.AwakeningSkill, 0);
        if (tSkillEx != null)
        {
            Tab_SkillBase tSkill = TableManager.GetSkillBaseByID(tSkillEx.BaseID, 0);
            if (tSkill != null)
            {
                AssetManager.SetIconSkillTexture(m_AwkeningSkillIcon, tSkill.Icon);
                m_AwakeningSkillLabel.text = tSkill.Name;
            }
        }

        // Sharing is offered only on this path, the only one that sets mCard.
        m_ShareBtn.SetActive(true);

        // Tweens are rewound here and played forward only by the coroutine after its first wait,
        // so the panel starts from its begin state.
        for (int i = 0; i < m_TweenAlpha.Length; i++)
        {
            m_TweenAlpha[i].ResetToBeginning();
        }

        m_TweenPosition.ResetToBeginning();

        StartCoroutine(PlayAwakeningCor());
    }

    /// <summary>
    /// Plays the reveal: effect 1 at once; after 2.45 s, effect 2, the new model, the tweens and
    /// the voice; after another 0.5 s, effect 3. The new card comes from CardGrowthWindow first,
    /// and from RoguelikeCardGrowthWindow only when the former has no chosen card.
    /// </summary>
    IEnumerator PlayAwakeningCor()
    {
        Games.Table.Tab_Card tNewCard = null;
        int nModelId = -1;
        int nOrnamentEffectTabID = -1;
        if (CardGrowthWindow.Instance != null && CardGrowthWindow.Instance.ChooseCard != null)
        {
            tNewCard = CardGrowthWindow.Instance.ChooseCard.GetTable_Card();
            nModelId = CardGrowthWindow.Instance.ChooseCard.GetCharModelId();
            nOrnamentEffectTabID = CardGrowthWindow.Instance.ChooseCard.OrnamentEffectId;
        }
        else if (RoguelikeCardGrowthWindow.Instance != null && RoguelikeCardGrowthWindow.Instance.ChooseCard != null)
        {
            // The roguelike branch leaves the ornament effect at -1.
            tNewCard = TableManager.GetCardByID(RoguelikeCardGrowthWindow.Instance.ChooseCard.CardId, 0);
            nModelId = RoguelikeTool.GetRoguelikeCardModelId(RoguelikeCardGrowthWindow.Instance.ChooseCard);
        }

        // Without a card row no effect is turned on and the old model stays.
        if (tNewCard == null)
        {
            yield break;
        }


        m_UIEffect1.SetActive(true);

        yield return new WaitForSeconds(2.45f);

        m_UIEffect2.SetActive(true);

        // The model swap happens at the 2.45 s mark, together with effect 2.
        if (m_CardFake != null)
        {
            Games.LogicObj.ObjManager.DestroyFakeObj(m_CardFake);
            m_CardFake = null;
        }

        // This load info sets only the body and ornament ids; no dye colour is loaded here.
        Games.LogicObj.AvatarLoadInfo LoadInfo = new Games.LogicObj.AvatarLoadInfo();
        LoadInfo.m_BodyId = nModelId;
        LoadInfo.m_OrnamentEffectTabID = nOrnamentEffectTabID;

        m_CardFake = m_FakeObjRT.Refresh(tNewCard.InfoFakeObjId, LoadInfo, null);
        if (m_CardFake != null)
        {
            m_SpinWithMouse.target = m_CardFake.FakeAvatar.AvatarTrans;
        }

        for (int i = 0; i < m_TweenAlpha.Length; i++)
        {
            m_TweenAlpha[i].PlayForward();
        }

        m_TweenPosition.PlayForward();

        //觉醒语音
        if (tNewCard.AwakeningVoice != -1)
        {
            // A table value of -1 means no voice. The id is remembered so OnDestroy can stop it.
            m_AwakeningVoiceId = tNewCard.AwakeningVoice;
            GameManager.SoundManager.PlayRealSound(tNewCard.AwakeningVoice, false, null);
        }

        yield return new WaitForSeconds(0.5f);
        
        // If the window is destroyed before this point, Unity stops the coroutine with its object
        // and effect 3 never turns on.
        m_UIEffect3.SetActive(true);
    }

    /// <summary>
    /// cardBuffer is the old roguelike card and RoguelikeCardGrowthWindow's ChooseCard the new one.
    /// Four table rows must all exist before anything changes: card, skin data, card extend and
    /// role base attr. A missing one returns with the panel as it was.
    /// </summary>
    void InitRoguelikeCard(ProtobufPacket._RoguelikeCard cardBuffer)
    {
        if (cardBuffer == null)
        {
            return;
        }

        if (RoguelikeCardGrowthWindow.Instance == null || RoguelikeCardGrowthWindow.Instance.ChooseCard == null)
        {
            return;
        }

        // New card: supplies the current icons, the gains and the awakening skill.
        ProtobufPacket._RoguelikeCard tNewCardBuffer = RoguelikeCardGrowthWindow.Instance.ChooseCard;
        Games.Table.Tab_Card tCard = TableManager.GetCardByID(cardBuffer.CardId, 0);
        if (tCard == null)
        {
            return;
        }
        Games.Table.Tab_CardSkinData tCardSkinData = TableManager.GetCardSkinDataByID(RoguelikeTool.GetRoguelikeCardSkinId(cardBuffer), 0);
        if (tCardSkinData == null)
        {
            return;
        }
        Games.Table.Tab_CardExtend tCardExtend = TableManager.GetCardExtendByID(tCardSkinData.CardExtendId, 0);
        if (tCardExtend == null)
        {
            return;
        }
        // Role base attributes are chosen by the old card's awakening index; their Name is shown
        // as the card name.
        Games.Table.Tab_RoleBaseAttr tCardAttr = TableManager.GetRoleBaseAttrByID(tCard.GetRoleBaseIDStepbyIndex(cardBuffer.Awakening), 0);
        if (tCardAttr == null)
        {
            return;
        }


        if (m_CardFake != null)
        {
            Games.LogicObj.ObjManager.DestroyFakeObj(m_CardFake);
            m_CardFake = null;
        }

        Games.LogicObj.AvatarLoadInfo LoadInfo = new Games.LogicObj.AvatarLoadInfo();
        // Only the body id is set: no dye colour or ornament effect on this path.
        LoadInfo.m_BodyId = RoguelikeTool.GetRoguelikeCardModelId(cardBuffer);

        m_CardFake = m_FakeObjRT.Refresh(tCard.InfoFakeObjId, LoadInfo, null);
        if (m_CardFake != null)
        {
            m_SpinWithMouse.target = m_CardFake.FakeAvatar.AvatarTrans;
        }

        m_EnvIcon.spriteName = CardTool.GetCardEnvironmentIcon_Big(tCard.EnvironmentType);
        // Unlike Init, the name comes from the old card's attribute row rather than the new card.
        m_NameLabel.text = tCardAttr.Name;
        m_NameBg.SetActive(false);
        m_NameBg.SetActive(true);
        if (null != m_CVObj)
        {
            string cvName = tCardExtend.CVName;
            if (string.IsNullOrEmpty(cvName))
            {
                m_CVObj.SetActive(false);
            }
            else
            {
                m_CVObj.SetActive(true);
                m_CVLabel.text = StrDictionary.GetClientDictionaryString("#{5048}", cvName);//CV:%s
            }
        }

        // Every icon, speed included, goes through the same RoguelikeTool lookup.
        m_PreAttackGrowUpIcon.spriteName = RoguelikeTool.GetRoguelikeCardGrowUpIconName(cardBuffer, AttrType.Attack);
        m_PreMaxHPGrowUpIcon.spriteName = RoguelikeTool.GetRoguelikeCardGrowUpIconName(cardBuffer, AttrType.MaxHP);
        m_PreDefenceGrowUpIcon.spriteName = RoguelikeTool.GetRoguelikeCardGrowUpIconName(cardBuffer, AttrType.Defense);
        m_PreSpeedGrowUpIcon.spriteName = RoguelikeTool.GetRoguelikeCardGrowUpIconName(cardBuffer, AttrType.Speed);

        m_CurAttackGrowUpIcon.spriteName = RoguelikeTool.GetRoguelikeCardGrowUpIconName(tNewCardBuffer, AttrType.Attack);
        m_CurMaxHPGrowUpIcon.spriteName = RoguelikeTool.GetRoguelikeCardGrowUpIconName(tNewCardBuffer, AttrType.MaxHP);
        m_CurDefenceGrowUpIcon.spriteName = RoguelikeTool.GetRoguelikeCardGrowUpIconName(tNewCardBuffer, AttrType.Defense);
        m_CurSpeedGrowUpIcon.spriteName = RoguelikeTool.GetRoguelikeCardGrowUpIconName(tNewCardBuffer, AttrType.Speed);



        // Same "{0}+{1}" layout as Init: old value, then new minus old.
        int awakeningBaseAttr = RoguelikeTool.GetRoguelikeCardBaseAttrValue(cardBuffer, AttrType.Attack);
        m_AttackLabel.text = string.Format("{0}+{1}", awakeningBaseAttr, RoguelikeTool.GetRoguelikeCardBaseAttrValue(tNewCardBuffer, AttrType.Attack) - awakeningBaseAttr);
        awakeningBaseAttr = RoguelikeTool.GetRoguelikeCardBaseAttrValue(cardBuffer, AttrType.MaxHP);
        m_MaxHPLabel.text = string.Format("{0}+{1}", awakeningBaseAttr, RoguelikeTool.GetRoguelikeCardBaseAttrValue(tNewCardBuffer, AttrType.MaxHP) - awakeningBaseAttr);
        awakeningBaseAttr = RoguelikeTool.GetRoguelikeCardBaseAttrValue(cardBuffer, AttrType.Defense);
        m_DefenceLabel.text = string.Format("{0}+{1}", awakeningBaseAttr, RoguelikeTool.GetRoguelikeCardBaseAttrValue(tNewCardBuffer, AttrType.Defense) - awakeningBaseAttr);
        awakeningBaseAttr = RoguelikeTool.GetRoguelikeCardBaseAttrValue(cardBuffer, AttrType.Speed);
        m_SpeedLabel.text = string.Format("{0}+{1}", awakeningBaseAttr, RoguelikeTool.GetRoguelikeCardBaseAttrValue(tNewCardBuffer, AttrType.Speed) - awakeningBaseAttr);

        Tab_SkillEx tSkillEx = TableManager.GetSkillExByID(tNewCardBuffer.AwakeningSkill, 0);
        if (tSkillEx != null)
        {
            Tab_SkillBase tSkill = TableManager.GetSkillBaseByID(tSkillEx.BaseID, 0);
            if (tSkill != null)
            {
                AssetManager.SetIconSkillTexture(m_AwkeningSkillIcon, tSkill.Icon);
                m_AwakeningSkillLabel.text = tSkill.Name;
            }
        }


        // Hidden because this path never sets mCard, which OnShare needs.
        m_ShareBtn.SetActive(false);

        for (int i = 0; i < m_TweenAlpha.Length; i++)
        {
            m_TweenAlpha[i].ResetToBeginning();
        }

        m_TweenPosition.ResetToBeginning();

        StartCoroutine(PlayAwakeningCor());
    }

    public void OnCloseClick()
    {
        UIManager.CloseUI(UIInfo.CardAwakeningUpEx);
    }

    /// <summary>
    /// Reads only CardGrowthWindow's chosen card, so it returns unless that window has one. The
    /// desc, ex and base rows must all exist or the tip stays closed.
    /// </summary>
    public void OnSkillIconClick()
    {
        if (CardGrowthWindow.Instance == null || CardGrowthWindow.Instance.ChooseCard == null)
        {
            return;
        }

        Tab_SkillDesc tSkillDesc = TableManager.GetSkillDescByID(CardGrowthWindow.Instance.ChooseCard.AwakeningSkill, 0);
        if (tSkillDesc == null)
        {
            return;
        }

        Tab_SkillEx tSkillEx = TableManager.GetSkillExByID(CardGrowthWindow.Instance.ChooseCard.AwakeningSkill, 0);
        if (tSkillEx == null)
        {
            return;
        }
        Tab_SkillBase tSkill = TableManager.GetSkillBaseByID(tSkillEx.BaseID, 0);
        if (tSkill == null)
        {
            return;
        }

        m_SkillTips.SetActive(true);
        AssetManager.SetIconSkillTexture(m_SkillTipsIcon, tSkill.Icon);
        m_SkillTipsNameLabel.text = tSkill.Name;
        // Each "#r" becomes a newline. The scroll is reset so a long description starts at the
        // top.
        m_SkillTipsDescLabel.text = tSkillDesc.SkillInfo.Replace("#r", "\n");
        m_SkillTipsScroll.ResetPosition();
    }

    public void OnSkillTipsCloseClick()
    {
        m_SkillTips.SetActive(false);
    }

    /// <summary>
    /// Consumes the pending show request once: CardAwaken_3 step 7 starts that tutorial step, and
    /// any other pair is just cleared.
    /// </summary>
    void UpdateTutorialOnShow()
    {
        if (m_TutorialGroupOnShow == Games.GlobeDefine.TutorialGroup.Invalid &&
            m_TutorialStepOnShow == -1)
        {
            return;
        }

        if (m_TutorialGroupOnShow == Games.GlobeDefine.TutorialGroup.CardAwaken_3 &&
            m_TutorialStepOnShow == 7)//打开觉醒3界面角色第2次觉醒后的界面
        {
            TutorialRoot.ShowTutorial(Games.GlobeDefine.TutorialGroup.CardAwaken_3, 7);
        }

        // Reset even when nothing matched, so a stale request can't fire on a later open.
        m_TutorialGroupOnShow = Games.GlobeDefine.TutorialGroup.Invalid;
        m_TutorialStepOnShow = -1;
    }

    /// <summary>
    /// Ends the tutorial only while it is at CardAwaken_3 step 7.
    /// </summary>
    public void UpdateTutorialOnTutorialBottomClick()
    {
        if (TutorialRoot.IsGroupStep(Games.GlobeDefine.TutorialGroup.CardAwaken_3, 7))
        {
            TutorialRoot.TutorialOver();
        }
    }

    /// <summary>
    /// Builds a single-card share board with only the awakening sprite. The begin and end callbacks
    /// hide and restore m_shareHideList around the capture. It needs mCard, which only Init sets.
    /// </summary>
    public void OnShare()
    {
        ShareController.ShareBoardPreInfo preInfo = new ShareController.ShareBoardPreInfo();
        preInfo.shareBoardType = ShareController.ShareBoardType.SingleCard;
        preInfo.shareCardGuid = mCard.Guid;
        preInfo.card = mCard;
        preInfo.needURSprite = false;
        preInfo.needMaxLevelSprite = false;
        preInfo.needAwakeSprite = true;
        preInfo.needAugurSprite = false;
        ShareWindowControllor.Show(OnShareBegin, OnShareEnd, ShareWindowControllor.SHARECAMERA.SCREEN, ShareWindowControllor.ENUM_SHARETYPE.ENUM_SHARETYPE_CARDBAGINFO, preInfo);
    }

    /// <summary>
    /// Objects hidden while sharing. The flags below record which were active, so only those are
    /// restored.
    /// </summary>
    public GameObject[] m_shareHideList;
    /// <summary>
    /// Allocated on the first share with the list's length then, and reused afterwards.
    /// </summary>
    bool[] m_isVisibleShareObjs;
    /// <summary>
    /// Records each entry's activeSelf and hides the active ones; null entries record false. For
    /// example, [active, inactive, null] records [true, false, false] and hides only the first.
    /// </summary>
    private void OnShareBegin()
    {
        if (null != m_shareHideList && m_shareHideList.Length > 0)
        {
            if (null == m_isVisibleShareObjs)
            {
                m_isVisibleShareObjs = new bool[m_shareHideList.Length];
            }
            for (int i = 0; i < m_shareHideList.Length; i++)
            {
                if (null != m_shareHideList[i])
                {
                    m_isVisibleShareObjs[i] = m_shareHideList[i].activeSelf;
                    if (m_isVisibleShareObjs[i])
                    {
                        m_shareHideList[i].SetActive(false);
                    }
                }
                else
                {
                    m_isVisibleShareObjs[i] = false;
                }
            }
        }
    }
    /// <summary>
    /// Must follow OnShareBegin, which creates the flag array. It reactivates only entries recorded
    /// true that are still non-null, so objects already hidden before sharing stay hidden.
    /// </summary>
    private void OnShareEnd()
    {
        if (null != m_shareHideList && m_shareHideList.Length > 0)
        {
            for (int i = 0; i < m_isVisibleShareObjs.Length; i++)
            {
                if (m_isVisibleShareObjs[i] && null != m_shareHideList[i])
                {
                    m_shareHideList[i].SetActive(true);
                }
            }
        }
    }

}
