/*
 * Shows the result of an advanced card draw. Show packs eight arguments into a list for
 * UIManager.ShowUI, and the OnShow callback unpacks them by position into Init on the instance
 * stored in Awake. Init fills the labels, stars, poem lines and ring stones, and starts loading a
 * fake model. When the model has loaded, OnLoadDrawFakeModelOver either reveals the delayed UI at
 * once or schedules it with a colour fade, depending on the scene's draw type. The button handlers
 * stop the draw sound, close the window and hand control back to DrawCardController. Sharing hides
 * listed objects, records which were visible, and restores only those afterwards.
 */
using System.Collections;
using UnityEngine;
using System.Collections.Generic;
using Games.GlobeDefine;
using Games.LogicObj;
using ProtobufPacket;
using Games.Table;

public class DrawCardAdvanceWindow : MonoBehaviour
{
    /// <summary>
    /// Set in Awake and cleared in OnDestroy, so OnShow and other static callers see null once the
    /// window is gone.
    /// </summary>
    private static DrawCardAdvanceWindow m_Instance;

    public UISprite m_RareSprite;
    public GameObject[] m_StarSprite;
    public UILabel m_NameLabel;
    public GameObject m_CVObj;
    public UILabel m_CVNameLabel;
    public Transform m_ModelTrans;
    public Transform m_FakeTopLeft;
    public Transform m_FakeBottomRight;
    public SpinWithMouse m_SpinWithMouse;
    public GameObject m_BtnRoot;
    
    public UILabel m_MaterialLabel;
    public UISprite m_TypeSprite;
    public UILabel m_PeomTitleLabel;
    public UILabel[] m_PeomContentLabel;
    public GameObject m_PeomContentBack;
    public DrawCardRingStoneItem[] m_InsideRingStone;
    public DrawCardRingStoneItem[] m_OutsideRingStone;
    public Transform[] m_forwordRotate;
    public Transform[] m_backRotate;
    public UIWidget m_TutorialRare;
    public GameObject m_CloseBtn;
    public GameObject[] m_delayShowUIs;
    public Shader m_roleShader;
    public float m_fadeDelayTime;
    public Color[] m_roleColors;
    public float m_colorDelayTime;
    public UITexture fakeTexture;
    public Camera fakeCamera;
    public float m_uiDelayTime = 0.5f;
    public float m_fadeDuration = 1f;
    public float m_colorDuration = 1f;

    /// <summary>
    /// ShowRole runs only when all five curves have at least one key. It runs for as long as the
    /// latest final key time among them, but only colorCurve is sampled.
    /// </summary>
    public AnimationCurve fadeCurve = new AnimationCurve();
    public AnimationCurve colorCurve= new AnimationCurve();
    public AnimationCurve blurCurve= new AnimationCurve();
    public AnimationCurve DistortionCurve= new AnimationCurve();
    public AnimationCurve DistortionCurveX= new AnimationCurve();
    public LuckyGiftIcon giftIcon;

    /// <summary>
    /// The fake model shown in m_ModelTrans belongs to this window. It is destroyed before Init
    /// creates a new one and again in OnDestroy.
    /// </summary>
    Obj_Fake m_DrawFake;

    private Card m_Card;

    private const string FakeName = "DrawFake";
    /// <summary>
    /// Stays -1 until ShowDelayUIs picks a sound; HandleControllerClose and OnMoreClick pass it to
    /// StopSoundEffect.
    /// </summary>
    private int m_PlaySoundId = -1;

    public Material m_DrawCardRT;
    /// <summary>
    /// Static, so it outlives the window; HandleControllerClose and OnMoreClick set it to true when
    /// they close the UI.
    /// </summary>
    public static bool IsClosed = false;
    /// <summary>
    /// Read by Combe to decide whether the share-hide objects and the close button are hidden.
    /// </summary>
    private bool _IsCombe;
    private bool _isFirstDrawcard;

    public static DrawCardAdvanceWindow Instance
    {
        get
        {
            return m_Instance;
        }
    }

    /// <summary>
    /// The list order must match the indices OnShow reads. bShowBtn goes to index 3 and angle to
    /// index 4, which is the reverse of the parameter order.
    /// </summary>
    public static void Show(Card card, DrawCardRingStoneItem.State[] insideLight, DrawCardRingStoneItem.State[] outsideLight, float angle, bool bShowBtn = false, bool bShowCloseBtn = false, bool isCombe = false, bool isFirstDrawCard = false)
    {
        UIManager.ShowUI(UIInfo.DrawCardAdvanceResult, OnShow, new List<object>() { card, insideLight, outsideLight, bShowBtn, angle, bShowCloseBtn , isCombe , isFirstDrawCard});
        
    }

    public static void Close()
    {
        UIManager.CloseUI(UIInfo.DrawCardAdvanceResult);
    }

    void Awake()
    {
        m_Instance = this;
    }

    /// <summary>
    /// _shareBubble is active only while PlayerDataPool.IsFirstShare is false.
    /// </summary>
    void Start()
    {
        //各种分享图的邀请广告
        FriendRecommendRoot.ShowTEAM_TEAM_DRAW_CARD();

        UpdateTutorialOnShow();

        if (DrawCardController.Instance != null)
            DrawCardController.Instance.HandleAdvanceResultShow();
        if (_shareBubble != null)
            _shareBubble.SetActive(!GameManager.PlayerDataPool.IsFirstShare);
    }

    /// <summary>
    /// Paired with OnDisable, so the main-camera state for this UI is on exactly while the window
    /// is enabled.
    /// </summary>
    void OnEnable()
    {
        UIManager.SetMainCameraStatesOnUIChange(GlobeDefine.MAINCAMERA_HIDE_UI.DRAWCARDADVANCE, true );
    }

    void OnDisable()
    {
        // Disabling the window also clears the new-gift flag that RefreshLuckyGiftBtn reads.
        UIManager.SetMainCameraStatesOnUIChange(GlobeDefine.MAINCAMERA_HIDE_UI.DRAWCARDADVANCE, false);
        if (GameManager.PlayerDataPool.DrawCardData != null)
            GameManager.PlayerDataPool.DrawCardData.HavenewDrawCardGift = false;
    }

    /// <summary>
    /// Releases the model and resets the card and sound id, then lets the controller refresh its
    /// top buttons.
    /// </summary>
    void OnDestroy()
    {
        m_Instance = null;

        if (m_DrawFake != null)
        {
            ObjManager.DestroyFakeObj(m_DrawFake);
            m_DrawFake = null;
        }

        m_Card = null;

        m_PlaySoundId = -1;

        if (DrawCardController.Instance)
            DrawCardController.Instance.UpdateTopBtnShow();
    }
    /// <summary>
    /// Does nothing if opening failed, no instance exists, or the list does not hold exactly eight
    /// entries. The unboxing casts need the exact boxed types that Show supplies: bool at 3, 5, 6
    /// and 7, and float at 4.
    /// </summary>
    static UIManager.OnOpenUIDelegate OnShow = delegate(bool bSuccess, object param)
    {
        if (!bSuccess || m_Instance == null)
            return;

        List<object> listParam = param as List<object>;
        if (listParam == null || listParam.Count != 8)
            return;

        Card card = listParam[0] as Card;
        DrawCardRingStoneItem.State[] insideLight = listParam[1] as DrawCardRingStoneItem.State[];
        DrawCardRingStoneItem.State[] outsideLight = listParam[2] as DrawCardRingStoneItem.State[];
        bool bShowBtn = (bool)listParam[3];
        float angle = (float)listParam[4];
        bool bShowCloseBtn = (bool)listParam[5];
        bool isCombe = (bool)listParam[6];
        bool isFirstDrawCard = (bool)listParam[7];

        m_Instance.Init(card, insideLight, outsideLight, bShowBtn,angle, bShowCloseBtn, isCombe , isFirstDrawCard);
    };

    /// <summary>
    /// The combo and first-draw flags are stored before the null and table checks, so they keep
    /// their values even when Init returns early with the UI untouched.
    /// </summary>
    void Init(Card card, DrawCardRingStoneItem.State[] insideLight, DrawCardRingStoneItem.State[] outsideLight, bool bShowBtn, float angle, bool bShowCloseBtn, bool isCombe, bool isFirstDrawCard)
    {

        _IsCombe = isCombe;
        _isFirstDrawcard = isFirstDrawCard;

        if (card == null || insideLight == null || outsideLight == null)
            return;

        Tab_Card Tab_cardInfo = card.GetTable_Card();
        if (Tab_cardInfo == null)
            return;

        Tab_CardDesc Tab_cardDescInfo = TableManager.GetCardDescByID(card.CardId, 0);
        if (Tab_cardDescInfo == null)
            return;

        m_Card = card;

        m_RareSprite.spriteName = CardTool.GetCardRareIconName(card.GetRare());
        // The first card.Star sprites are turned on. For example, Star 3 with five sprites leaves
        // indices 0 to 2 active and 3 to 4 hidden.
        for (int i = 0; i < m_StarSprite.Length; i++)
        {
            if (i < card.Star)
                m_StarSprite[i].SetActive(true);
            else
                m_StarSprite[i].SetActive(false);
        }

        m_NameLabel.text = card.GetName();
        //CV姓名
        if (m_CVObj != null)
        {
            string cvname = card.GetCVName();
            if (string.IsNullOrEmpty(cvname))
            {
                m_CVObj.SetActive(false);
            }
            else
            {
                m_CVObj.SetActive(true);
                m_CVNameLabel.text = StrDictionary.GetClientDictionaryString("#{5048}", cvname);
            }
        }

        int tabDrawFakeId = Tab_cardInfo.DrawFakeObjId;

        // Destroying the previous model first keeps a repeated Init from leaving an orphaned fake
        // object behind.
        if (m_DrawFake != null)
        {
            ObjManager.DestroyFakeObj(m_DrawFake);
            m_DrawFake = null;
        }

        AvatarLoadInfo avatarLoadInfo = new AvatarLoadInfo();
        avatarLoadInfo.m_BodyId = card.GetCharModelId();
        avatarLoadInfo.LoadDyeColor(card.DyeColorID);
        avatarLoadInfo.m_OrnamentEffectTabID = card.OrnamentEffectId;

        // OnLoadDrawFakeModelOver runs once loading finishes and drives the reveal sequence.
        m_DrawFake = ObjManager.CreateFakeObj(tabDrawFakeId, avatarLoadInfo, string.Empty,
            m_ModelTrans, 12, OnLoadDrawFakeModelOver, false, false);

        if (m_DrawFake != null)
        {
            // The spin target and spring are set straight away from FakeAvatar, before the load
            // callback fires.
            m_SpinWithMouse.target = m_DrawFake.FakeAvatar.AvatarTrans;
            m_DrawFake.FakeAvatar.SetSpringEnable(true);
        }

        m_CloseBtn.SetActive(bShowCloseBtn);

        m_BtnRoot.SetActive(bShowBtn);
        if (bShowBtn)
        {
            m_MaterialLabel.text = StrDictionary.GetDicByID(6091,
                GameManager.PlayerDataPool.CommonPack.GetItemCountByDataId(195));
        }

        m_TypeSprite.spriteName = CardTool.GetDrawCardEnvTypeIconName(Tab_cardInfo.EnvironmentType);
        m_PeomTitleLabel.text = Tab_cardDescInfo.PeomTitle;
        // Every poem label is cleared and hidden first, because the parser below appends to label
        // text and would otherwise keep text from an earlier Init.
        for (int i = 0; i < m_PeomContentLabel.Length; i++)
        {
            m_PeomContentLabel[i].text = string.Empty;
            m_PeomContentLabel[i].gameObject.SetActive(false);
        }

        int peonContentNum = 0;//诗词的段数
        if (!string.IsNullOrEmpty(Tab_cardDescInfo.PeomContent))
        {
            // "#r" moves to the next label, and every other character is appended to the current
            // one. For example, "ab#rcd" gives label 0 "ab" and label 1 "cd", with a count of 2.
            // Once j reaches the label count, the remaining text is dropped. A '#' as the last
            // character is kept as text. A trailing "#r" moves j on without raising the count.
            for (int i = 0, j = 0; i < Tab_cardDescInfo.PeomContent.Length && j < m_PeomContentLabel.Length; i++)
            {
                if (Tab_cardDescInfo.PeomContent[i] == '#' && i < Tab_cardDescInfo.PeomContent.Length - 1 && Tab_cardDescInfo.PeomContent[i + 1] == 'r')
                {
                    j++;
                    i++;
                    continue;
                }
                m_PeomContentLabel[j].text += Tab_cardDescInfo.PeomContent[i];
                m_PeomContentLabel[j].gameObject.SetActive(true);
                peonContentNum = j + 1;//设置段数
            }
        }
        // The background widens with the number of lines: x scale is 0.2 + 0.16 × n, so three
        // lines give 0.68. With no lines it is reset to 1 and hidden.
        if (peonContentNum <= 0)
        {
            m_PeomContentBack.transform.localScale = Vector3.one;
            m_PeomContentBack.SetActive(false);
        }
        else
        {
            if (peonContentNum <= m_PeomContentLabel.Length)
            {
                m_PeomContentBack.transform.localScale = new Vector3((float)(0.2 + peonContentNum * 0.16), 1, 1);
            }
            else
            {
                m_PeomContentBack.transform.localScale = Vector3.one;
            }
            m_PeomContentBack.SetActive(true);
        }

        // Each ring-stone loop stops at the shorter of the item array and the state array, so
        // extra states are ignored.
        for (int i = 0; i < m_InsideRingStone.Length && i < insideLight.Length; i++)
            m_InsideRingStone[i].Init(insideLight[i]);

        for (int i = 0; i < m_OutsideRingStone.Length && i < outsideLight.Length; i++)
            m_OutsideRingStone[i].Init(outsideLight[i]);

        // Forward transforms turn by angle and back transforms by -angle, each about its own
        // forward vector. Null entries are skipped.
        for (int i = 0; i < m_forwordRotate.Length; i++)
        {
            if(m_forwordRotate[i]!=null)
                m_forwordRotate[i].Rotate(m_forwordRotate[i].forward, angle);
        }
        for (int i = 0; i < m_backRotate.Length; i++)
        {
            if (m_backRotate[i] != null)
                m_backRotate[i].Rotate(m_backRotate[i].forward, -angle);
        }

        // In an Advance draw the delayed objects start hidden here, and ShowDelayUIs turns them on
        // later.
        JiSiScene jiSiScene = GameManager.CurScene as JiSiScene;
        if (jiSiScene != null )
        {
            if ((jiSiScene.drawCardType == Games.GlobeDefine.DrawCardType.Advance))
            {
                for (int i = 0; i < m_delayShowUIs.Length; i++)
                {
                    if (m_delayShowUIs[i] != null)
                        m_delayShowUIs[i].SetActive(false);
                }
            }
        }
        RefreshLuckyGiftBtn();
    }

    /// <summary>
    /// Requires PlayerDataPool.DrawCardData to be non-null. The icon is shown and refreshed only
    /// while HavenewDrawCardGift is set.
    /// </summary>
    public void RefreshLuckyGiftBtn()
    {
        giftIcon.gameObject.SetActive(GameManager.PlayerDataPool.DrawCardData.HavenewDrawCardGift);
        if (GameManager.PlayerDataPool.DrawCardData.HavenewDrawCardGift)
        {
            giftIcon.RefreshLuckyGiftBtn();
        }
    }

    /// <summary>
    /// Unity's overloaded equality makes this == null true once the component is destroyed, so a
    /// load callback that arrives after the window closed does nothing.
    /// </summary>
    void OnLoadDrawFakeModelOver()
    {
        if (this == null)
            return;

        if (m_DrawFake == null || m_DrawFake.FakeAvatar == null)
            return;

        m_DrawFake.PlayAnimation(10, true);
        JiSiScene jiSiScene = GameManager.CurScene as JiSiScene;
        Color curColor = Color.white;
        // Advance, UPWeightSingle and Leader draws hold the UI back by m_uiDelayTime and run the
        // ShowRole fade. Every other draw type reveals the UI and enables the texture immediately.
        if (jiSiScene != null && (jiSiScene.drawCardType == GlobeDefine.DrawCardType.Advance || jiSiScene.drawCardType == GlobeDefine.DrawCardType.UPWeightSingle || jiSiScene.drawCardType == GlobeDefine.DrawCardType.Leader))
        {
            // The rarity is used as an index into m_roleColors only when it is above 0 and below
            // the array length. Otherwise curColor stays white.
            if (m_Card != null && m_Card.GetRare() < m_roleColors.Length && m_Card.GetRare() > 0)
                curColor = m_roleColors[m_Card.GetRare()];

            // Invoke locates the method by its string name, so renaming ShowDelayUIs would
            // silently stop this call.
            Invoke("ShowDelayUIs", m_uiDelayTime);

            StartCoroutine(ShowRole());
        }
        else
        {
            ShowDelayUIs();
            fakeTexture.enabled = true;
        }
    }

    /// <summary>
    /// The delayed objects are shown before the early returns, so they appear even without a model
    /// or card. Sound and effect playback, however, need both the model and the card table row.
    /// </summary>
    void ShowDelayUIs()
    {
        for (int i = 0; i < m_delayShowUIs.Length; i++)
        {
            if (m_delayShowUIs[i] != null)
                m_delayShowUIs[i].SetActive(true);
        }

        if (m_DrawFake == null || m_Card == null)
            return;

        Tab_Card tabCard = m_Card.GetTable_Card();
        if (tabCard == null)
            return;

        // On a first draw a fixed sound id replaces the card's own DrawCardSound. Only ids above 0
        // are played. The sound effect that follows plays on every call that gets this far.
        if (_isFirstDrawcard)
        {
            m_PlaySoundId = 1142;
        }
        else
        {
            m_PlaySoundId = tabCard.DrawCardSound;
        }

        if (m_PlaySoundId>0)
        {
            GameManager.SoundManager.PlayRealSound(m_PlaySoundId);
        }

        GameManager.SoundManager.PlaySoundEffect(24);
        // Rare indexes GlobeVar.DRAWCARD_EFFECT. An out-of-range rarity, or an entry of -1 or
        // lower, plays no effect.
        if (tabCard.Rare >= 0
            && tabCard.Rare < GlobeVar.DRAWCARD_EFFECT.Length
            && GlobeVar.DRAWCARD_EFFECT[tabCard.Rare] > -1)
        {
            m_DrawFake.PlayEffect(GlobeVar.DRAWCARD_EFFECT[tabCard.Rare]);
        }
        if(DrawCardController.Instance != null)
            DrawCardController.Instance.ShowQuitAdvanceTop();
    }

    /// <summary>
    /// Sets the RT material's colour control to 0 before attaching the material. Each frame, it
    /// then advances curTime by deltaTime and writes 1 minus colorCurve(curTime). For example, a
    /// curve value of 0.25 writes 0.75. Once the loop passes maxTime, it waits for the end of the
    /// frame and detaches the material.
    /// </summary>
    IEnumerator ShowRole()
    {
        if(blurCurve.length<=0||colorCurve.length<=0||DistortionCurve.length<=0||fadeCurve.length<=0||DistortionCurveX.length<=0)
        {
            yield break;
        }
        // maxTime is the largest final-key time across the five curves. For example, final keys at
        // 1.0, 1.5, 0.8, 1.2 and 0.9 give 1.5 seconds.
        float maxTime = Mathf.Max(new float[] { blurCurve[blurCurve.length - 1].time, colorCurve[colorCurve.length - 1].time, DistortionCurve[DistortionCurve.length - 1].time,fadeCurve[fadeCurve.length -1].time,DistortionCurveX[DistortionCurveX.length-1].time});
        float curTime  =0;

        int SColor = Shader.PropertyToID("_SColorControl");

        m_DrawCardRT.SetFloat(SColor, 0);

        fakeTexture.material = m_DrawCardRT;

        while (curTime < maxTime)
        {
            fakeTexture.enabled = false;

            curTime += Time.deltaTime;
            float colorVal = colorCurve.Evaluate(curTime);
            fakeTexture.material.SetFloat(SColor, 1- colorVal);
            fakeTexture.enabled = true;
            yield return null;
        }
        yield return new WaitForEndOfFrame();

        fakeTexture.material = null;
    }

    /// <summary>
    /// The sound is stopped before closing so the draw voice does not keep playing after the window
    /// is gone.
    /// </summary>
    public void HandleControllerClose()
    {
        GameManager.SoundManager.StopSoundEffect(m_PlaySoundId);
        UIManager.CloseUI(UIInfo.DrawCardAdvanceResult);
        IsClosed = true;
    }

    /// <summary>
    /// Does nothing when both static tutorial fields are at their defaults. Otherwise it masks the
    /// whole screen and, 5.5 seconds later, runs UpdateTutorialOnDelayedOver.
    /// </summary>
    void UpdateTutorialOnShow()
    {
        if (m_TutorialGroupOnShow == GlobeDefine.TutorialGroup.Invalid && m_TutorialStepOnShow == -1)
            return;

        TutorialRoot.ShowMaskWhole();
        Invoke("UpdateTutorialOnDelayedOver", 5.5f);
    }

    /// <summary>
    /// Shows the tutorial step matching the pending group and step. It then resets both static
    /// fields so the next window does not replay it.
    /// </summary>
    void UpdateTutorialOnDelayedOver()
    {
        TutorialRoot.HideMaskWhole();

        if (m_TutorialGroupOnShow == GlobeDefine.TutorialGroup.DrawCard_3 && m_TutorialStepOnShow == 5)//读牌桌
        {
            TutorialRoot.ShowTutorial(GlobeDefine.TutorialGroup.DrawCard_3, 5, null);
        }
        else if (m_TutorialGroupOnShow == GlobeDefine.TutorialGroup.DrawCard_1 && m_TutorialStepOnShow == 6)
        {
            TutorialRoot.ShowTutorial(GlobeDefine.TutorialGroup.DrawCard_1, 6, m_TutorialRare.gameObject, m_TutorialRare.width, m_TutorialRare.height);
        }

        m_TutorialGroupOnShow = GlobeDefine.TutorialGroup.Invalid;
        m_TutorialStepOnShow = -1;
    }

    /// <summary>
    /// While step 5 of DrawCard_3 is active, this ends the tutorial and calls Leave on every
    /// draw-card event in the current story, skipping null events.
    /// </summary>
    public void UpdateTutorialOnTutorialBottomClick()
    {
        if (TutorialRoot.IsGroupStep(TutorialGroup.DrawCard_3, 5))
        {
            TutorialRoot.TutorialOver();
            if (null != GameManager.storyManager && GameManager.storyManager.CurStory != null && GameManager.storyManager.CurStory.EventList != null)
            {
                for (int i = 0; i < GameManager.storyManager.CurStory.EventList.Count; i++)
                {
                    StoryEvent storyEvent = GameManager.storyManager.CurStory.EventList[i];
                    if (storyEvent == null)
                        continue;
                    if (storyEvent.GetStoryEventType() == GlobeDefine.STORY_EVENT.DrawCard)
                    {
                        StoryEvent_DrawCard storyEventDraw = storyEvent as StoryEvent_DrawCard;
                        if (storyEventDraw != null)
                            storyEventDraw.Leave();
                    }
                }
            }
        }
    }

    /// <summary>
    /// While step 6 of DrawCard_1 is active, clicking the mask tells the controller to continue at
    /// step 7.
    /// </summary>
    public void UpdateTutorialOnTutorialMaskClick()
    {
        if (TutorialRoot.IsGroupStep(TutorialGroup.DrawCard_1, 6))
        {
            DrawCardController.Instance.UpdateTutorialOnRoleDisplayClose(TutorialGroup.DrawCard_1, 7);
        }
    }

    public void OnMoreClick()
    {
        // When reconnecting, this clears the flag and asks the room window to close, then returns
        // without stopping the sound or closing this window.
        if (GameManager.PlayerDataPool.DrawCardData.IsReconnect)//断线重连状态下，再来一抽
        {
            GameManager.PlayerDataPool.DrawCardData.IsReconnect = false;
            if (DrawCardMyRoomWindow.Instance!=null)
                DrawCardMyRoomWindow.Instance.HandleControllerClose(true);
            return;
        }
        GameManager.SoundManager.StopSoundEffect(m_PlaySoundId);
        UIManager.CloseUI(UIInfo.DrawCardAdvanceResult);
        IsClosed = true;
        JiSiScene jiSiScene = GameManager.CurScene as JiSiScene;
        // In a Leader draw, a member who is not the room leader calls TeamAdvanceMore. The leader,
        // or any player when no room window exists, goes through OnCloseClick. Both cases then
        // restore the quit/top UI.
        if (jiSiScene != null && jiSiScene.drawCardType == GlobeDefine.DrawCardType.Leader)
        {
            if (DrawCardController.Instance != null)
            {
                if (DrawCardMyRoomWindow.Instance != null)
                {
                    ulong roomLeaderGuid = DrawCardMyRoomWindow.Instance.GetRoomLeaderGuid();
                    if (LoginData.user.guid != roomLeaderGuid)
                    {
                        DrawCardController.Instance.TeamAdvanceMore();
                    }
                    else
                    {
                        DrawCardController.Instance.OnCloseClick();
                    }
                }
                else
                {
                    DrawCardController.Instance.OnCloseClick();
                }
                DrawCardController.Instance.ShowQuitAdvanceTop();
            }
        }
        else
        {
            if (DrawCardController.Instance != null)
                DrawCardController.Instance.HandleAdvanceMore();
        }
        
    }

    /// <summary>
    /// Builds the share info according to the current draw type. Types not listed below pass the
    /// default preInfo to the share window.
    /// </summary>
    public void OnShare()
    {
        if (GameManager.PlayerDataPool == null)
            return;

        if (GameManager.PlayerDataPool.DrawCardData == null)
            return;

        DrawCardType drawCardType =   GameManager.PlayerDataPool.DrawCardData.GetDrawCardType();

        ShareController.ShareBoardPreInfo preInfo = new ShareController.ShareBoardPreInfo();

        // For UP draws the board defaults to SingleCard with the card's guid. If the card matches
        // the first card of UP table row 1, a ScreenShot board without a guid is used instead.
        if (drawCardType == GlobeDefine.DrawCardType.UPWeightSingle || drawCardType == GlobeDefine.DrawCardType.UPWeightCombo)
        {
            ShareController.ShareBoardType shareBoardType = ShareController.ShareBoardType.SingleCard;
            Tab_DrawCardUP drawCardUp = TableManager.GetDrawCardUPByID(1, 0);
            if(m_Card != null)
            {
                if(drawCardUp != null && drawCardUp.GetCardbyIndex(0) == m_Card.CardId)
                {
                    shareBoardType = ShareController.ShareBoardType.ScreenShot;
                }
                else
                {
                    preInfo.shareCardGuid = m_Card.Guid;
                }
            }
            preInfo.card = m_Card;
            preInfo.shareBoardType = shareBoardType;
        }
        else if(drawCardType == GlobeDefine.DrawCardType.Advance)
        {
            preInfo.shareBoardType = ShareController.ShareBoardType.SingleCard;
            preInfo.shareCardGuid = m_Card.Guid;
            preInfo.card = m_Card;
        }
        else if(drawCardType == GlobeDefine.DrawCardType.Team || drawCardType == GlobeDefine.DrawCardType.Leader)
        {
            preInfo.shareBoardType = ShareController.ShareBoardType.TeamResult;
            List<_DrawCardMember> memberList = GameManager.PlayerDataPool.DrawCardData.GetMembers();

            if(memberList != null)
            {
                for(int i =0; i < memberList.Count; i++)
                {
                    _DrawCardMember drawCardMember = memberList[i];
                    if(drawCardMember == null)
                        continue;
                    // Members whose Guid is ulong.MaxValue are skipped along with null entries, so
                    // they never appear on the team board.
                    if(drawCardMember.Guid == ulong.MaxValue)
                        continue;

                    ShareController.ShareBoardPreInfo.TeamMember member = new ShareController.ShareBoardPreInfo.TeamMember();
                    member.guid = drawCardMember.Guid.ToString();
                    member.cardId = drawCardMember.GetCard.CardId;
                    member.icon = drawCardMember.Icon;
                    member.level = drawCardMember.Level;
                    member.name = drawCardMember.Name;
                    member.card = drawCardMember.GetCard;
                    member.headFrame = drawCardMember.HeadFrame;
                    Tab_Card tabCard = TableManager.GetCardByID(drawCardMember.GetCard.CardId, 0);
                    if(tabCard == null)
                    {
                        member.tag = string.Empty;
                    }
                    else
                    {
                        // In a Leader draw, the tag string is attached only to the leader member
                        // holding a rarity-4 card. In a Team draw, any member with a rarity-4 card
                        // gets it.
                        if(drawCardType == DrawCardType.Leader)
                        {
                            if(drawCardMember.IsLeader && tabCard.Rare == 4)//自己的话，显示‘神’
                            {
                                member.tag = StrDictionary.GetDicByID(9908);
                            }
                            else
                            {
                                member.tag = string.Empty;
                            }
                        }
                        else
                        {
                            if(tabCard.Rare == 4)//自己的话，显示‘神’
                            {
                                member.tag = StrDictionary.GetDicByID(9908);
                            }
                            else
                            {
                                member.tag = string.Empty;
                            }
                        }
                    }
                    preInfo.MemerList.Add(member);
                }
            }
        }

        ShareWindowControllor.Show(OnShareBegin, OnShareEnd, ShareWindowControllor.SHARECAMERA.SCREEN, ShareWindowControllor.ENUM_SHARETYPE.ENUM_SHARETYPE_DRAWCARD_REPEAT, preInfo);
    }

    /// <summary>
    /// The UP hook fires only for a rarity-4 card that matches the UP table's first card.
    /// </summary>
    private void OnShareBegin()
    {
        if (m_Card != null && m_Card.GetRare() == 4)
        {
            if (ShareWindowControllor.Instance != null)
            {
                Tab_DrawCardUP drawCardUp = TableManager.GetDrawCardUPByID(1, 0);
                if(m_Card != null && drawCardUp != null && drawCardUp.GetCardbyIndex(0) == m_Card.CardId)
                {
                    DrawCardUp.ShareBegin();
                }                
            }
        }

        // The activeSelf state of each hide-list object is recorded before the active ones are
        // hidden. OnShareEnd then re-enables only the ones that were visible, so objects hidden
        // beforehand stay hidden.
        if(m_shareHideList != null && m_shareHideList.Length > 0)
        {
            if(m_isVisibleShareObjs == null)
            {
                // Allocated once, on first share, with the hide list's length at that time. Later
                // shares reuse it.
                m_isVisibleShareObjs = new bool[m_shareHideList.Length];
            }

            for(int i = 0; i < m_shareHideList.Length; ++i)
            {
                if(m_shareHideList[i] != null)
                {
                    m_isVisibleShareObjs[i] = m_shareHideList[i].activeSelf;
                    if(m_isVisibleShareObjs[i])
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

        if(DrawCardController.Instance != null)
        {
            DrawCardController.Instance.OnShareBegin();
        }

        if(FriendRecommendRoot.Ins != null)
        {
            FriendRecommendRoot.Ins.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Restores the objects recorded by OnShareBegin, the controller's share state and the
    /// friend-recommend root. DrawCardUp.ShareEnd is called every time, unlike its begin
    /// counterpart.
    /// </summary>
    private void OnShareEnd()
    {
        if (m_shareHideList != null && m_shareHideList.Length > 0)
        {
            for (int i = 0; i < m_isVisibleShareObjs.Length; ++i)
            {
                if(m_isVisibleShareObjs[i] == true && m_shareHideList[i] != null)
                {
                    m_shareHideList[i].SetActive(true);
                }
            }
        }

        if(DrawCardController.Instance != null)
        {
            DrawCardController.Instance.OnShareEnd();
            // The top UI is switched back on for every draw type except Advance_combo.
            if(GameManager.PlayerDataPool.DrawCardData.GetDrawCardType() != GlobeDefine.DrawCardType.Advance_combo)
            {
                DrawCardController.Instance.SetTopUIState(true);
            }
        }

        if(FriendRecommendRoot.Ins != null)
        {
            FriendRecommendRoot.Ins.gameObject.SetActive(true);
        }

        DrawCardUp.ShareEnd();
    }

    public void OnCloseBtnClick()
    {
        HandleControllerClose();
    }

    /// <summary>
    /// Static fields set before the window opens. Invalid and -1 mean no pending tutorial, and
    /// UpdateTutorialOnDelayedOver resets them to those values.
    /// </summary>
    public static GlobeDefine.TutorialGroup m_TutorialGroupOnShow = GlobeDefine.TutorialGroup.Invalid;
    public static int m_TutorialStepOnShow = -1;
    public GameObject _shareBubble;
    public GameObject[] m_shareHideList;
    /// <summary>
    /// Runs parallel to m_shareHideList: true marks an object that was visible when sharing began.
    /// </summary>
    bool[] m_isVisibleShareObjs;

    /// <summary>
    /// Only when the combo flag is set, this hides the share-hide objects and the close button
    /// without recording their previous state.
    /// </summary>
    void Combe()
    {
        if (_IsCombe)
        {
            //隐藏 组队分享 和 组队回家的按钮
            for (int i = 0; i < m_shareHideList.Length; i++)
            {
                if (m_shareHideList[i]!=null)
                    m_shareHideList[i].SetActive(false);
            }
            if (m_CloseBtn != null)
                m_CloseBtn.SetActive(false);
        }
    }
}
