/*
 * Runs the tutorial overlay. ShowTutorial finds the tutorial-group table row for a group and step
 * and opens the TutorialRoot UI. OnTutorialShow then completes the previous step, and Init builds
 * the new step from its Tab_Tutorial row. That row decides the masks, finger, text panels, fake
 * model, sound, hand animations, comic and render-texture cutout, and Update keeps them placed
 * over the target transforms every frame. Mask and dialogue clicks are passed on to each open
 * window that takes part. TutorialOver, TutorialHide, TutorialGroupOver and AutoClose end a step
 * in different ways, and all state lives in the single instance that the static helpers reach.
 */
using UnityEngine;
using Games.Table;
using Games.GlobeDefine;
using Games.LogicObj;
using Games.SceneData;
using System.Collections.Generic;
using DataCenter;
using PureMVC.Interfaces;
using EventType = Games.Events.EventType;
using DG.Tweening;

public class TutorialRoot : UIControllerBase<TutorialRoot>
{
    public static TutorialGroup CurTutorialGroUp = TutorialGroup.Invalid;
    //强制点击框的四个mask
    public Transform m_MaskLeft;

    public Transform m_MaskRight;

    public Transform m_MaskTop;

    public Transform m_MaskBottom;

    //全屏mask
    public Transform m_MaskWhole;

    //手指图标
    public Transform m_FingerIcon;

    //文字小标
    public Transform m_SmallTextTrans;

    public UILabel m_SmallTextLabel;

    public UITexture m_SmallTextTalkIcon;

    public UISprite m_SmallTextBg;

    public Transform m_WeakEffect;

    public Transform m_WeakEffectOffset;

    //文字描述（剧情）
    public GameObject m_BottomDesc;

    public UILabel m_BottomNameLabel;

    public UILabel m_BottomLabel;

    public TypewriterEffect m_BottomLabelEffect;

    public GameObject m_BottomNext;

    //文字描述（上方）
    public GameObject m_TopDesc;
    public UILabel m_TopLabel;

    //fake物件
    public GameObject m_FakeObj;
    public Transform m_ModelTrans;

    public GameObject m_DragHand;

    public GameObject m_StaminaExpDrawDragHand;

    public GameObject m_MoveHand;

    public GameObject m_DrawCardHand;

    public GameObject m_EnvChangeHand;

    public GameObject m_ComicObject;
    public UITexture m_ComicTexture;
    public GameObject m_ComicCloseBtn;
    public GameObject m_ComicCloseLabel;

    public GameObject m_MoveJoyStickHand;

    //newguide
    public GameObject m_RtMaskObject;
    public UISprite m_RtTargetSprite;
    public MeshCollider m_RtMaskCollider;
    public Camera m_RtCamera;
    public UITexture m_RtTargetTex;
    /// <summary>
    /// Pixel size of the mask render texture. InitMaskRt reads these only when it creates the
    /// texture, so a change here takes effect only after DestoryRt has released the old texture.
    /// </summary>
    public int m_width = 512;
    public int m_height = 512;
    /// <summary>
    /// The water-wave sprites, scale tweens and alpha tweens are parallel arrays matched by index.
    /// Init only touches indexes that exist in all three.
    /// </summary>
    public UISprite[] m_WaterWavaSprite;
    public TweenScale[] m_WaterWavaTweenScale;
    public TweenAlpha[] m_WaterWavaTweenAlpha;
    public GameObject m_waterWave;

    /// <summary>
    /// Single-channel mask texture that InitMaskRt creates on first need. It is released by
    /// DestoryRt, which Hide, OnDestroy and non-cutout steps all call, so it is rebuilt for each
    /// cutout step.
    /// </summary>
    private RenderTexture maskRt;

    /// <summary>
    /// Describes one shown step: the Tab_Tutorial / Tab_TutorialGroup row id and the transforms the
    /// overlay follows. m_Width and m_Height give the size of the hole left between the four force
    /// masks.
    /// </summary>
    public struct TutorialInfo
    {
        public int m_TutorialId;

        public Transform m_ForceTarget;

        public int m_Width;

        public int m_Height;

        public Transform m_WeakTarget;

        public TutorialInfo(int nTutorialId, Transform forceTarget, int nWidth, int nHeight, Transform weakTarget)
        {
            m_TutorialId = nTutorialId;

            m_ForceTarget = forceTarget;

            m_Width = nWidth;

            m_Height = nHeight;

            m_WeakTarget = weakTarget;
        }
    }

    /// <summary>
    /// Model created by Init for steps with a FakeObjId. It is destroyed before any new one is
    /// made, and again in Hide and OnDisable.
    /// </summary>
    private Obj_Fake m_TutorialFake;

    /// <summary>
    /// Current step. An m_TutorialId of -1 means no step is active, and most methods look up both
    /// tutorial tables with this id and do nothing when no row is found.
    /// </summary>
    private TutorialRoot.TutorialInfo m_TutorialInfo;

    private int m_DrawCardHandIndex;

    private const string FakeName = "TutorialFake";

    private const float FingerTweenDelta = 10f;

    /// <summary>
    /// Group and step of the current tutorial. They are Invalid and -1 when idle. ShowTutorial uses
    /// them to ignore a repeat request for the same step, and IsGroup and HandleConnectLost also
    /// read them.
    /// </summary>
    private TutorialGroup m_CurTutorialGroup = TutorialGroup.Invalid;

    private int m_CurTutorialStep = -1;

    /// <summary>
    /// Dictionary id shown as a center notice when the full-screen mask is clicked. -1 means no
    /// notice.
    /// </summary>
    private int m_MaskDicId = -1;

    //过场视频播放完成后的回调
    public static System.Action videoCallBack;
    /// <summary>
    /// Invoked at the very end of AutoClose, after the tutorial state has been cleared.
    /// </summary>
    public static System.Action autoCloseAction;

    /// <summary>
    /// Id of the sound this overlay started. Hide and CompleteCurTutorial stop playback only while
    /// that same sound is still the current one, so they never cut off a sound started elsewhere.
    /// </summary>
    private int m_RealSoundId = -1;

    private const int TargetFrameRefix = 17;

    /// <summary>
    /// Selects which demonstration hand IsHandShow reports on.
    /// </summary>
    public enum HandType
    {
        Drag,
        DrawCard,
        EnvChange,
        Move,
        MoveJoyStick,
        StaminaExpMove,
    }

    /// <summary>
    /// Registers this component as the instance returned by Instance(), which every static helper
    /// below depends on.
    /// </summary>
    private void Awake()
    {
        SetInstance( this );
    }

    /// <summary>
    /// Repositions every frame so the masks, finger and text keep following targets that move or
    /// animate.
    /// </summary>
    void Update()
    {
        UpdateTutorialPosition();
    }

    /// <summary>
    /// Places the overlay for the current step. The force target's local position plus the table
    /// offset is turned into world space through its parent. That world point then drives the
    /// cutout sprite, the four force masks, the finger and the small text. If there is no force
    /// target, or it has no parent, the point stays at the origin. The method returns early,
    /// skipping later parts, when the weak-effect target or the finger's or text's parent is
    /// missing.
    /// </summary>
    private void UpdateTutorialPosition()
    {
        Tab_Tutorial tab = TableManager.GetTutorialByID(m_TutorialInfo.m_TutorialId, 0);
        if (tab == null)
        {
            return;
        }
        Vector3 forceTarget = new Vector3();
        if (m_TutorialInfo.m_ForceTarget != null)
        {
            Vector3 forceTargetlocal = new Vector3();
            // The table offset is added in the target's local space, before the TransformPoint
            // into world space.
            forceTargetlocal = m_TutorialInfo.m_ForceTarget.localPosition + new Vector3(tab.ForceOffsetRefixX, tab.ForceOffsetRefixY, 0.0f);
            if (m_TutorialInfo.m_ForceTarget.parent != null)
            {
                forceTarget = m_TutorialInfo.m_ForceTarget.parent.TransformPoint(forceTargetlocal);
            }

        }
        if (tab.ForceMask == 1)
        {
            if (tab.ForceTarget == 1)
            {
                if (this.m_RtTargetSprite.transform.parent != null)
                {
                    // The mask collider is switched on only for this raycast and switched off
                    // again at the end of this block. As a result it blocks no input between
                    // frames.
                    this.m_RtMaskCollider.enabled = true;
                    if (GameManager.CurScene != null)
                    {
                        Camera uiCam = GameManager.CurScene.UICamera_Camera;
                        if (uiCam != null)
                        {
                            Vector3 pos = uiCam.WorldToScreenPoint(forceTarget);
                            // A ray is cast from the UI camera through the target's screen point.
                            // When it hits the render-texture mask's mesh collider, the hit UV
                            // tells where the target falls on that texture, with a reach of 200
                            // units.
                            Ray ray = uiCam.ScreenPointToRay(pos);
                            RaycastHit hit;
                            if (Physics.Raycast(ray, out hit, 200.0f))
                            {
                                MeshCollider meshCollider = hit.collider as MeshCollider;
                                if (meshCollider != null && meshCollider.sharedMesh != null)
                                {
                                    Vector3 worldPos = Vector3.zero;
                                    Vector2 pixelUV = new Vector2(hit.textureCoord.x, hit.textureCoord.y);
                                    // Maps a UV of 0..1 to -orthographicSize..+orthographicSize
                                    // around the RT camera, plus the offset between the two
                                    // cameras. Example: u = 0.75 with orthographicSize 1 and both
                                    // cameras at the same x gives 0.75*2 - 1 = 0.5.
                                    worldPos.x = ((pixelUV.x * this.m_RtCamera.orthographicSize * 2f) - this.m_RtCamera.orthographicSize) + (this.m_RtCamera.transform.position.x - uiCam.transform.position.x);
                                    worldPos.y = ((pixelUV.y * this.m_RtCamera.orthographicSize * 2f) - this.m_RtCamera.orthographicSize) + (this.m_RtCamera.transform.position.y - uiCam.transform.position.y);
                                    this.m_RtTargetSprite.transform.position = worldPos;
                                }
                            }
                        }
                        this.m_RtMaskCollider.enabled = false;
                    }
                }

                if (m_MaskLeft.parent != null)
                {
                    Vector3 leftPos = new Vector3();
                    // The left mask is placed at target x minus half the hole width minus half the
                    // table adjustment. Example: target x = 100, m_Width = 200 and ForceWidthRefix
                    // = 20 give 100 - 100 - 10 = -10. The right mask uses the mirrored sum, 210.
                    leftPos.x = m_MaskLeft.parent.InverseTransformPoint(forceTarget).x - m_TutorialInfo.m_Width / 2.0f - tab.ForceWidthRefix / 2.0f;
                    // Each mask piece gets its own z of 1 to 4, so the four pieces never share a
                    // depth.
                    leftPos.z = 1.0f;
                    m_MaskLeft.localPosition = leftPos;
                }

                if (m_MaskRight.parent != null)
                {
                    Vector3 rightPos = new Vector3();
                    rightPos.x = m_MaskRight.parent.InverseTransformPoint(forceTarget).x + m_TutorialInfo.m_Width / 2.0f + tab.ForceWidthRefix / 2.0f;
                    rightPos.z = 2.0f;
                    m_MaskRight.localPosition = rightPos;
                }

                if (m_MaskTop.parent != null)
                {
                    Vector3 topPos = new Vector3();
                    // Top and bottom work the same way on y with m_Height and ForceHeightRefix.
                    // Top adds and bottom subtracts.
                    topPos.y = m_MaskTop.parent.InverseTransformPoint(forceTarget).y + m_TutorialInfo.m_Height / 2.0f + tab.ForceHeightRefix / 2.0f;
                    topPos.z = 3.0f;
                    m_MaskTop.localPosition = topPos;
                }

                if (m_MaskBottom.parent != null)
                {
                    Vector3 bottomPos = new Vector3();
                    bottomPos.y = m_MaskBottom.parent.InverseTransformPoint(forceTarget).y - m_TutorialInfo.m_Height / 2.0f - tab.ForceHeightRefix / 2.0f;
                    bottomPos.z = 4.0f;
                    m_MaskBottom.localPosition = bottomPos;
                }
            }
        }

        if (tab.WeakEffect == 1)
        {
            // A missing weak target ends the whole update here, so the finger and the small text
            // are not placed this frame either.
            if (m_TutorialInfo.m_WeakTarget == null)
            {
                return;
            }

            m_WeakEffect.position = m_TutorialInfo.m_WeakTarget.position;
        }

        if (tab.ShowFinger == 1)
        {
            // The finger needs a parent to convert into, and at least one target. The force target
            // wins when both are set.
            if (m_FingerIcon.parent == null || (m_TutorialInfo.m_ForceTarget == null && m_TutorialInfo.m_WeakTarget == null))
            {
                return;
            }

            Vector3 pos = new Vector3();
            if (m_TutorialInfo.m_ForceTarget != null)
            {
                pos = m_FingerIcon.parent.InverseTransformPoint(forceTarget);
                // z is zeroed only for the force-target case. The weak-target position keeps
                // whatever z the conversion gives.
                pos.z = 0;
            }
            else if (m_TutorialInfo.m_WeakTarget != null)
            {
                pos = m_FingerIcon.parent.InverseTransformPoint(m_TutorialInfo.m_WeakTarget.position);
            }

            // FingerPosX/Y are offsets in the finger's parent space, added after conversion.
            Vector3 offset = new Vector3(tab.FingerPosX, tab.FingerPosY);
            Vector3 finalPos = pos + offset;

            m_FingerIcon.localPosition = finalPos;
        }

        if (tab.TextType != -1)
        {
            // Only text type 1, the small bubble, follows the target. Types 2 and 3 are fixed
            // panels.
            if (tab.TextType == 1)
            {
                if (m_SmallTextTrans.parent == null || (m_TutorialInfo.m_ForceTarget == null && m_TutorialInfo.m_WeakTarget == null))
                {
                    return;
                }

                Vector3 smallTextPos = new Vector3();
                if (m_TutorialInfo.m_ForceTarget != null)
                {
                    smallTextPos = m_SmallTextTrans.parent.InverseTransformPoint(forceTarget);
                    smallTextPos.z = 0;
                }
                else if (m_TutorialInfo.m_WeakTarget != null)
                {
                    smallTextPos = m_SmallTextTrans.parent.InverseTransformPoint(m_TutorialInfo.m_WeakTarget.position);
                }
                m_SmallTextTrans.localPosition = smallTextPos + new Vector3(tab.TextPosX, tab.TextPosY);
            }
        }

    }

    /// <summary>
    /// Clears all step state when the UI object is disabled, so a later ShowTutorial for the same
    /// group and step is not dropped by the repeat check. The fake model is destroyed so it does
    /// not outlive the overlay.
    /// </summary>
    void OnDisable()
    {
        if (null != m_TutorialFake)
        {
            ObjManager.DestroyFakeObj(m_TutorialFake);
            m_TutorialFake = null;
        }

        m_TutorialInfo.m_TutorialId = -1;

        m_CurTutorialGroup = TutorialGroup.Invalid;
        m_CurTutorialStep = -1;

        m_DrawCardHandIndex = 0;

        m_MaskDicId = -1;

        m_RealSoundId = -1;
    }

    /// <summary>
    /// Unregisters the instance first so static helpers see no overlay, then releases the mask
    /// texture.
    /// </summary>
    void OnDestroy()
    {
        SetInstance( null );
        DestoryRt();
    }

    /// <summary>
    /// Detaches the texture from the RT camera before destroying it, so the camera is not left
    /// rendering into a destroyed target. Safe to call when no texture exists.
    /// </summary>
    void DestoryRt()
    {
        if (this.m_RtCamera != null)
        {
            this.m_RtCamera.targetTexture = null;
        }
        if (maskRt != null)
        {
            DestroyImmediate(maskRt);
            maskRt = null;
        }

    }

    //强制引导UIstep特殊处理：此时UI未显示
    public static bool IsGroupStep(Games.GlobeDefine.TutorialGroup group, int nStep)
    {
        if (UIControllerBase<TutorialRoot>.Instance() == null)
            return false;

        if (!TutorialManager.IsOpenTutorial)
            return false;

        Games.Table.Tab_TutorialGroup tab = Games.Table.TableManager.GetTutorialGroupByID(UIControllerBase<TutorialRoot>.Instance().m_TutorialInfo.m_TutorialId, 0);
        if (tab == null)
            return false;

        return (group == (TutorialGroup)tab.GroupId && nStep == tab.GroupStep);
    }

    public static bool IsGroup(Games.GlobeDefine.TutorialGroup group)
    {
        if (UIControllerBase<TutorialRoot>.Instance() == null)
            return false;

        if (!TutorialManager.IsOpenTutorial)
            return false;

        return group == UIControllerBase<TutorialRoot>.Instance().m_CurTutorialGroup;
    }

    public static void ShowTutorial(TutorialGroup group, int nStep, GameObject forceTarget = null, int nWidth = 0, int nHeight = 0, GameObject weakTarget = null, bool showMainMenu = false)
    {
        if (!TutorialManager.TryRepeatTutorial(group, nStep))
        {
            return;
        }
        // Stops a request that arrives every frame from restarting a step that is already shown.
        if (UIControllerBase<TutorialRoot>.Instance() != null && UIControllerBase<TutorialRoot>.Instance().m_CurTutorialGroup == group && UIControllerBase<TutorialRoot>.Instance().m_CurTutorialStep == nStep)
        {
            return;
        }

        if (!TutorialManager.IsOpenTutorial)
        {
            TutorialManager.TutorialComplete(group, nStep);
            return;
        }

        if (!IsCanHandleTutorial(group))
            return;

        // Main-base steps point at main-screen elements and are skipped while a dialog or popup
        // listed in IsHighLevelUIShow covers them.
        if (IsHighLevelUIShow() && IsTutorialGroupStepMainBase(group, nStep))
        {
            return;
        }

        if (IsTutorialGroupStepMainUIBtn(group, nStep))
        {
            if (MainUI.Ins == null || !MainUI.Ins.IsMainMenuNodeShow())
            {
                return;
            }
        }
        
        if(showMainMenu)
        {
            RelaxAnimController.CloseRelaxAnim();
        }

        // Only the first row of each group-table list is checked against the group and step. The
        // matching row's Id becomes the tutorial id, used as the key into both tutorial tables.
        bool bFinded = false;
        Dictionary<int, List<Tab_TutorialGroup>>.Enumerator it = TableManager.GetTutorialGroup().GetEnumerator();
        while (it.MoveNext())
        {
            if (it.Current.Value == null || it.Current.Value.Count < 1)
            {
                continue;
            }

            Tab_TutorialGroup kv = it.Current.Value[0];
            if (kv == null)
            {
                continue;
            }

            if (kv.GroupId == (int)group && kv.GroupStep == nStep)
            {
                // Missing GameObjects become null transforms. UpdateTutorialPosition then leaves
                // the force point at the origin and falls back to the weak target for the finger
                // and text.
                TutorialRoot.TutorialInfo tutorialInfo = new TutorialRoot.TutorialInfo(kv.Id, forceTarget == null ? null : forceTarget.transform, nWidth, nHeight, weakTarget == null ? null : weakTarget.transform);
                // OnTutorialShow receives tutorialInfo as its param once the UI reports it is
                // shown, and does the actual switch of step.
                UIManager.ShowUI(UIInfo.TutorialRoot, OnTutorialShow, tutorialInfo);

                bFinded = true;
                break;
            }
        }
        //检查其他系统上需要更新开启状态的教学
        if(isUpdateQuestBall(group))
        {
            if(QuestBallWindow.Instance != null)
            {
                QuestBallWindow.Instance.RefreshTutorialQuestNotice();
            }
        }
        
        // No table row for this group and step ends the current tutorial, which completes whatever
        // step was still showing.
        if (!bFinded)
        {
            TutorialOver();
        }
    }

    private static bool IsCanHandleTutorial(TutorialGroup group)
    {
        return group != TutorialGroup.Achievement
            && group != TutorialGroup.Adventure
            && group != TutorialGroup.LeaveStory
            && group != TutorialGroup.CardLove;
    }

    private static bool isFinshedTutorial(TutorialGroup group)
    {
        return group == TutorialGroup.CardIntimacy 
            || group == TutorialGroup.CardIntimacy_2
            || group == TutorialGroup.CardIntimacy_3
            || group == TutorialGroup.CardIntimacy_4
            || group == TutorialGroup.CardIntimacy_5
            || group == TutorialGroup.CardIntimacy_Gift;
    }

    private static bool isUpdateQuestBall(TutorialGroup group)
    {
        return group == TutorialGroup.EnterStory;
    }

    private static void OnTutorialShow(bool bSuccess, object param)
    {
        if (!bSuccess || UIControllerBase<TutorialRoot>.Instance() == null)
        {
            return;
        }
        TutorialInfo info = (TutorialInfo)param;
        Tab_TutorialGroup tab = TableManager.GetTutorialGroupByID(info.m_TutorialId, 0);
        if (tab == null)
        {
            return;
        }

        if (IsHighLevelUIShow() && IsTutorialGroupStepMainBase((TutorialGroup)tab.GroupId, tab.GroupStep))
        {
            TutorialHide();
            return;
        }

        if (IsTutorialGroupStepMainUIBtn((TutorialGroup)tab.GroupId, tab.GroupStep))
        {
            if (MainUI.Ins == null || !MainUI.Ins.IsMainMenuNodeShow())
            {
                TutorialHide();
                return;
            }
        }

        if(tab.GroupId == 25 && UIBattleWidget.Ins == null)
        {
            TutorialHide();
            return;
        }

        // Order matters: the step still held in m_TutorialInfo is completed and recorded first.
        // Only then is it overwritten by the new info and set up by Init.
        UIControllerBase<TutorialRoot>.Instance().CompleteCurTutorial();

        UIControllerBase<TutorialRoot>.Instance().m_TutorialInfo = (TutorialRoot.TutorialInfo)param;
        UIControllerBase<TutorialRoot>.Instance().Init();
    }

    /// <summary>
    /// Reports the current step to the platform event log as "[id]EventName" and to
    /// TutorialManager. It clears the group and step only if no later step exists in the group, and
    /// always resets the id to -1. It stops this overlay's sound only if that sound is still
    /// playing. With no valid step it does nothing.
    /// </summary>
    private void CompleteCurTutorial()
    {
        Tab_Tutorial tab = TableManager.GetTutorialByID(m_TutorialInfo.m_TutorialId, 0);
        if (tab == null)
        {
            return;
        }

        Tab_TutorialGroup groupTab = TableManager.GetTutorialGroupByID(m_TutorialInfo.m_TutorialId, 0);
        if(groupTab != null)
        {
            string sTutorialEvevntName = "[" + m_TutorialInfo.m_TutorialId + "]" + groupTab.EventName;
            PlatformHelper.RecordEvent(sTutorialEvevntName);
        }

        // Reads the id through Instance(), which Awake set to this same component.
        TutorialManager.TutorialComplete(UIControllerBase<TutorialRoot>.Instance().m_TutorialInfo.m_TutorialId);

        // Keeping the group after a middle step lets IsGroup and IsCurLastGroupStep keep working
        // between steps of the same group.
        if (IsCurLastGroupStep())
        {
            m_CurTutorialGroup = TutorialGroup.Invalid;
            m_CurTutorialStep = -1;
        }

        m_TutorialInfo.m_TutorialId = -1;

        if (GameManager.SoundManager.IsRealSoundPlaying() && GameManager.SoundManager.GetCurRealSoundId() == m_RealSoundId)
        {
            GameManager.SoundManager.StopRealSound();
            m_RealSoundId = -1;
        }
    }

    private void Init()
    {
        Tab_Tutorial tab = TableManager.GetTutorialByID(m_TutorialInfo.m_TutorialId, 0);
        if (tab == null)
        {
            return;
        }

        Tab_TutorialGroup groupTab = TableManager.GetTutorialGroupByID(m_TutorialInfo.m_TutorialId, 0);
        if (groupTab == null)
        {
            return;
        }

        m_CurTutorialGroup = (TutorialGroup)groupTab.GroupId;
        m_CurTutorialStep = groupTab.GroupStep;
        UpdateTutorialPosition();

        // The full-screen mask and its dictionary id start cleared for every step. Only ForceClick
        // or BottomTextMask below turn the mask back on.
        m_MaskWhole.gameObject.SetActive(false);

        m_MaskDicId = -1;

        // The video row's Name picks the file under streamingAssets. videoCallBack is called from
        // the player's completion callback.
        if (tab.Video != -1)
        {
            Tab_Video videoTab = TableManager.GetVideoByID(tab.Video, 0);
            if (videoTab == null)
            {
                return;
            }

            string streamPath = System.IO.Path.Combine(Application.streamingAssetsPath, string.Format("/Video/{0}.mp4", videoTab.Name));
            VideoPlayUtils.Inst.PlayFullScreenMovie(Application.streamingAssetsPath + streamPath, Color.black,()=>{
                if (videoCallBack != null)
                {
                    videoCallBack();
                }
            });
            return;
        }
        else
        {

            // ForceMask with ForceTarget gives a hole over the target: four masks, the
            // render-texture cutout sized by RtTargetWidth/Height, and water waves of the same
            // size. ForceMask alone puts all four masks at local zero with no cutout. Without
            // ForceMask no mask is shown and the texture is released.
            if (tab.ForceMask == 1)
            {
                if (tab.ForceTarget == 1)
                {
                    m_MaskLeft.gameObject.SetActive(true);
                    m_MaskRight.gameObject.SetActive(true);
                    m_MaskTop.gameObject.SetActive(true);
                    m_MaskBottom.gameObject.SetActive(true);
                    // ForceClick adds the full-screen mask. OnMaskWholeClick then sends those
                    // clicks to OnMaskClick.
                    if (tab.ForceClick == 1)
                    {
                        m_MaskWhole.gameObject.SetActive(true);
                    }
                
                    this.m_RtMaskObject.SetActive(true);
                    this.m_RtTargetSprite.spriteName = tab.RtTargetSpriteName;
                    this.m_RtTargetSprite.width = tab.RtTargetWidth;
                    this.m_RtTargetSprite.height = tab.RtTargetHeight;
                    // Restarts each wave's alpha and scale tweens from the beginning, so the
                    // ripple plays again for each new step. The loop stops at the end of the
                    // shortest array.
                    for(int i= 0; i<m_WaterWavaSprite.Length; ++i)
                    {
                        if(i >= m_WaterWavaTweenAlpha.Length)
                        {
                            break;
                        }
                        if(i >= m_WaterWavaTweenScale.Length)
                        {
                            break;
                        }
                        if(m_WaterWavaSprite[i] != null)
                        {
                            m_WaterWavaSprite[i].width = tab.RtTargetWidth;
                            m_WaterWavaSprite[i].height = tab.RtTargetHeight;
                        }
                        if(m_WaterWavaTweenAlpha[i] != null)
                        {
                            this.m_WaterWavaTweenAlpha[i].ResetToBeginning(true);
                            this.m_WaterWavaTweenAlpha[i].PlayForward();
                        }
                        if(m_WaterWavaTweenScale[i] != null)
                        {
                            this.m_WaterWavaTweenScale[i].ResetToBeginning(true);
                            this.m_WaterWavaTweenScale[i].PlayForward();
                        }
                    }
                    // Runs after the cutout object is switched on. It creates the texture only
                    // when none exists.
                    InitMaskRt();
                }
                else
                {
                    m_MaskLeft.gameObject.SetActive(true);
                    m_MaskRight.gameObject.SetActive(true);
                    m_MaskTop.gameObject.SetActive(true);
                    m_MaskBottom.gameObject.SetActive(true);

                    m_MaskLeft.transform.localPosition = Vector3.zero;
                    m_MaskRight.transform.localPosition = Vector3.zero;
                    m_MaskTop.transform.localPosition = Vector3.zero;
                    m_MaskBottom.transform.localPosition = Vector3.zero;
                
                    this.m_RtMaskObject.SetActive(false);
                    DestoryRt();
                }
           
            }
            else
            {
                m_MaskLeft.gameObject.SetActive(false);
                m_MaskRight.gameObject.SetActive(false);
                m_MaskTop.gameObject.SetActive(false);
                m_MaskBottom.gameObject.SetActive(false);
                this.m_RtMaskObject.SetActive(false);
                DestoryRt();
            }

            if (tab.WeakEffect == 1)
            {
                m_WeakEffect.gameObject.SetActive(true);
                // WeakEffectScale is applied evenly on all axes to the offset child, not to the
                // effect root that Update moves.
                m_WeakEffectOffset.localScale = tab.WeakEffectScale * Vector3.one;
            }
            else
            {
                m_WeakEffect.gameObject.SetActive(false);
            }

            if (tab.ShowFinger == 1)
            {
                // The finger is rotated about z by FingerRot degrees. Its position comes from
                // UpdateTutorialPosition.
                m_FingerIcon.localRotation = Quaternion.Euler(0.0f,0.0f,tab.FingerRot);
                m_FingerIcon.gameObject.SetActive(true);
            }
            else
            {
                m_FingerIcon.gameObject.SetActive(false);
            }

            // TextType picks one of three panels and hides the other two: 1 is the small bubble
            // that follows the target, 2 is the bottom dialogue with a speaker name, 3 is the top
            // text. -1 hides all of them.
            if (tab.TextType != -1)
            {
                if (tab.TextType == 1)
                {
                    // "#r" in table text becomes a line break, but only for the bubble.
                    m_SmallTextLabel.text = tab.TextContent.Replace("#r", "\n");
                    m_SmallTextBg.spriteName = tab.TextBgSpriteName;
                    // The background anchors are refreshed after the sprite changes, so the bubble
                    // is laid out for the new sprite.
                    m_SmallTextBg.UpdateAnchors();

                    AssetManager.SetTexture(m_SmallTextTalkIcon, tab.TextTalkIcon);

                    m_SmallTextTrans.gameObject.SetActive(true);
                    m_BottomDesc.SetActive(false);
                    m_TopDesc.SetActive(false);

                }
                else if(tab.TextType == 2)
                {
                    m_BottomDesc.SetActive(true);

                    // Finishes any running typewriter, swaps in the new text and restarts the
                    // effect, so the new line types out from its start. While it is running, the
                    // first click only completes the text; see OnBottomDescClick.
                    m_BottomLabelEffect.Finish();
                    m_BottomLabel.text = tab.TextContent;
                    m_BottomLabelEffect.ResetToBeginning();
                    m_BottomNameLabel.text = tab.FakeName;
                    // The "next" marker shows only when BottomClick is 1.
                    m_BottomNext.SetActive(tab.BottomClick == 1);

                    m_SmallTextTrans.gameObject.SetActive(false);
                    m_TopDesc.SetActive(false);

                    // With BottomTextMask the whole screen catches clicks, and OnMaskWholeClick
                    // sends them to OnBottomDescClick.
                    if(tab.BottomTextMask == 1)
                        m_MaskWhole.gameObject.SetActive(true);

                }
                else if (tab.TextType == 3)
                {
                     m_TopLabel.text = tab.TextContent;

                    m_SmallTextTrans.gameObject.SetActive(false);
                    m_BottomDesc.SetActive(false);
                    m_TopDesc.SetActive(true);
                }
            }
            else
            {
                m_SmallTextTrans.gameObject.SetActive(false);
                m_BottomDesc.SetActive(false);
                m_TopDesc.SetActive(false);
            }

            // Any model from the previous step is removed before a new one may be created.
            if (null != m_TutorialFake)
            {
                ObjManager.DestroyFakeObj(m_TutorialFake);
                m_TutorialFake = null;
            }

            if (tab.FakeObjId != -1)
            {
                m_FakeObj.SetActive(true);

                // When the fake id maps to a special hero, that hero's own model and the table's
                // dye colour are loaded from the player's data, using CamFakeObjId if it is set.
                // If the player lacks that hero, no model is created but m_FakeObj stays active.
                int heroId = Games.Utils.GetSpecialHeroID(tab.FakeObjId);
                if (heroId != -1)
                {
                    Hero hero = GameManager.PlayerDataPool.PlayerHeroData.GetHero(heroId);
                    if (hero != null)
                    {
                        AvatarLoadInfo avatarLoadInfo = new AvatarLoadInfo();
                        avatarLoadInfo.m_BodyId = Games.Utils.GetRealCharModel(hero.GetCharModelId());
                        int dyeId = Games.Utils.GetRealDyeColorId(tab.FakeObjId);
                        if (dyeId != -1)
                        {
                            avatarLoadInfo.LoadDyeColor(dyeId);
                        }
                        // OnFakeObjLoadOver runs when loading finishes and plays the table
                        // animation on the model.
                        m_TutorialFake = ObjManager.CreateFakeObj(tab.CamFakeObjId != -1 ? tab.CamFakeObjId : tab.FakeObjId, avatarLoadInfo, FakeName, m_ModelTrans, 12, OnFakeObjLoadOver, true, false);
                    }
                }
                else
                {
                    m_TutorialFake = ObjManager.CreateFakeObj(tab.FakeObjId, FakeName, m_ModelTrans, 12, OnFakeObjLoadOver, false, true);
                }
            }
            else
            {
                m_FakeObj.SetActive(false);
            }

            if (tab.SoundId != -1)
            {
                GameManager.SoundManager.PlayRealSound(tab.SoundId, false);
                // Kept so that later the sound is stopped only if it is still this one.
                m_RealSoundId = tab.SoundId;
            }

            /*****************教学特效手引导follow演示策划表*********************/
            if (IsGroupStep(TutorialGroup.Augur, 6) || IsGroupStep(TutorialGroup.MoveRot, 1))
            {
                m_MoveHand.SetActive(true);
            }
            else
            {
                m_MoveHand.SetActive(false);
            }

            if (IsGroupStep(TutorialGroup.StaminaExpStore, 2))
            {
                m_StaminaExpDrawDragHand.SetActive(true);
            }
            else
            {
                m_StaminaExpDrawDragHand.SetActive(false);
            }

            if (IsGroupStep(TutorialGroup.DrawCard_1, 5) || IsGroupStep(TutorialGroup.DrawCard_3, 4))
            {
                m_DragHand.SetActive(true);
            }
            else
            {
                m_DragHand.SetActive(false);
            }

            if (IsGroupStep(TutorialGroup.EnvChange, 1))
            {
                m_EnvChangeHand.SetActive(true);
            }
            else
            {
                m_EnvChangeHand.SetActive(false);
            }

            if (IsGroupStep(TutorialGroup.MoveRot, 2))
            {
                m_MoveJoyStickHand.SetActive(true);
            }
            else
            {
                m_MoveJoyStickHand.SetActive(false);
            }

            if (!string.IsNullOrEmpty(tab.ComicName))
            {
                m_ComicObject.SetActive(true);
                // The comic image is loaded from Texture/T_Tutorial/ plus ComicName and sized from
                // the table. OnComicCloseClick handles its close button.
                AssetManager.SetTexture(m_ComicTexture, "Texture/T_Tutorial/" + tab.ComicName);
                m_ComicTexture.width = tab.ComicWidth;
                m_ComicTexture.height = tab.ComicHeight;
                m_ComicCloseBtn.SetActive(true);
            }
            else
            {
                m_ComicObject.SetActive(false);
            }
            
            if (this.m_waterWave != null)
            {
                // Any WaterWave value other than -1 shows the wave object.
                m_waterWave.SetActive(!(tab.WaterWave == -1));
            }
            
        }


        // Any pending auto-close from an earlier step is cancelled first. The 30-second timer is
        // then set again only when this step asks for it.
        CancelInvoke("AutoClose");
        if (tab.AutoClose == 1)
        {
            Invoke("AutoClose", 30.0f);
        }

        // Runs last, after the full-screen mask state is final for this step.
        UpdateWholeMaskAutoHide();
    }

    private void InitMaskRt()
    {
        if (maskRt == null)
        {
            maskRt = new RenderTexture(m_width, m_height, 0, RenderTextureFormat.R8, RenderTextureReadWrite.Linear);
            maskRt.name = "TutorialMaskRt";
            maskRt.autoGenerateMips = false;
            maskRt.wrapMode = TextureWrapMode.Clamp;
            maskRt.filterMode = FilterMode.Trilinear;

            this.m_RtCamera.targetTexture = maskRt;
            this.m_RtTargetTex.material.SetTexture("_Mask", maskRt);
        }
    }
    private void OnFakeObjLoadOver()
    {
        Tab_Tutorial tab = TableManager.GetTutorialByID(m_TutorialInfo.m_TutorialId, 0);
        if (tab == null)
        {
            return;
        }

        if (null == m_TutorialFake)
        {
            return;
        }

        if (tab.FakeAnim == -1)
        {
            return;
        }

        m_TutorialFake.PlayAnimation(tab.FakeAnim, true);

    }

    public void AutoClose()
    {
        if (IsGroup(TutorialGroup.Augur))
        {
            if (AugurRoot.Ins != null)
            {
                AugurRoot.Ins.HandleTutorialAutoClose();
            }

            if (AugurBackpackWindow.Ins != null)
            {
                AugurBackpackWindow.Ins.HandleTutorialAutoClose();
            }
        }
        if (IsGroupStep(TutorialGroup.LeaveStory, 1))
        {
            if (StoryModeController.Instance() != null)
            {
                StoryModeController.Instance().HandleTutorialAutoClose(TutorialGroup.LeaveStory, 1);
            }
        }
        if (IsGroupStep(TutorialGroup.MoveRot,2)|| IsGroupStep(TutorialGroup.MoveRot, 1)|| IsGroupStep(TutorialGroup.MoveRot, 3))
        {
            if(JoyStickController.Instance()!=null)
            {
                JoyStickController.Instance().UpdateTutorialOnAutoClose();
            }
        }
        if (IsGroup(TutorialGroup.TutorialBattle1) || IsGroup(TutorialGroup.TutorialBattle2) || IsGroup(TutorialGroup.TutorialBattle3)
            || IsGroup(TutorialGroup.TutorialBattle4) || IsGroup(TutorialGroup.TutorialBattle5) || IsGroup(TutorialGroup.TutorialBattle6))
        {
            if (UIBattle.Ins != null)
            {
                UIBattle.Ins.UpdateTutorialOnTutorialAutoClose();
            }
        }
        if (IsGroup(TutorialGroup.FilterChoose))
        {
            if (ColorCorrectionController.Ins != null)
            {
                ColorCorrectionController.Ins.AutoClose();
            }
        }

        TutorialOver();

        m_CurTutorialGroup = TutorialGroup.Invalid;
        m_CurTutorialStep = -1;
        if (autoCloseAction != null)
        {
            autoCloseAction();
        }
    }

    public static void TutorialOver()
    {
        if (UIControllerBase<TutorialRoot>.Instance() == null)
        {
            return;
        }

        UIControllerBase<TutorialRoot>.Instance().CancelInvoke("AutoClose");
        UIControllerBase<TutorialRoot>.Instance().CompleteCurTutorial();
        UIControllerBase<TutorialRoot>.Instance().Hide();
        UIControllerBase<TutorialRoot>.Instance().m_CurTutorialStep = -1;
    }

    public static void TutorialGroupOver(Games.GlobeDefine.TutorialGroup group)
    {
        if (UIControllerBase<TutorialRoot>.Instance() == null)
        {
            return;
        }

        TutorialManager.TutorialCompleteGroup(group);

        if (UIControllerBase<TutorialRoot>.Instance().m_CurTutorialGroup == group)
        {
            UIControllerBase<TutorialRoot>.Instance().Hide();
            UIControllerBase<TutorialRoot>.Instance().m_TutorialInfo.m_TutorialId = -1;
            UIControllerBase<TutorialRoot>.Instance().m_CurTutorialGroup = TutorialGroup.Invalid;
            UIControllerBase<TutorialRoot>.Instance().m_CurTutorialStep = -1;
        }
    }

    public static void TutorialHide()
    {
        if (UIControllerBase<TutorialRoot>.Instance() == null)
        {
            return;
        }

        UIControllerBase<TutorialRoot>.Instance().Hide();
        UIControllerBase<TutorialRoot>.Instance().m_TutorialInfo.m_TutorialId = -1;
        UIControllerBase<TutorialRoot>.Instance().m_CurTutorialGroup = TutorialGroup.Invalid;
        UIControllerBase<TutorialRoot>.Instance().m_CurTutorialStep = -1;
    }

    private void Hide()
    {
        m_MaskLeft.gameObject.SetActive(false);
        m_MaskRight.gameObject.SetActive(false);
        m_MaskTop.gameObject.SetActive(false);
        m_MaskBottom.gameObject.SetActive(false);
        m_MaskWhole.gameObject.SetActive(false);
        m_WeakEffect.gameObject.SetActive(false);
        m_FingerIcon.gameObject.SetActive(false);
        m_SmallTextTrans.gameObject.SetActive(false);
        m_BottomDesc.SetActive(false);
        m_TopDesc.SetActive(false);
        m_DragHand.SetActive(false);
        m_StaminaExpDrawDragHand.SetActive(false);
        m_MoveHand.SetActive(false);
        m_DrawCardHand.SetActive(false);
        m_EnvChangeHand.SetActive(false);
        m_ComicObject.SetActive(false);
        m_MoveJoyStickHand.gameObject.SetActive(false);
        m_RtMaskObject.gameObject.SetActive(false);
        DestoryRt();

        if (null != m_TutorialFake)
        {
            ObjManager.DestroyFakeObj(m_TutorialFake);
            m_TutorialFake = null;
        }
        m_FakeObj.SetActive(false);

        if (GameManager.SoundManager != null && m_RealSoundId != -1 && GameManager.SoundManager.IsRealSoundPlaying()
            && GameManager.SoundManager.GetCurRealSoundId() == m_RealSoundId)
        {
            GameManager.SoundManager.StopRealSound();
            m_RealSoundId = -1;
        }
    }

    public static void ShowMaskWhole(int nDicId = -1)
    {
        if (!TutorialManager.IsOpenTutorial)
        {
            return;
        }

        if (UIControllerBase<TutorialRoot>.Instance() == null)
        {
            UIManager.ShowUI(UIInfo.TutorialRoot, null);
            if (UIControllerBase<TutorialRoot>.Instance() != null)
            {
                UIControllerBase<TutorialRoot>.Instance().Hide();
            }
            else
            {
                return;
            }
        }

        if (UIControllerBase<TutorialRoot>.Instance() == null)
        {
            return;
        }

        UIControllerBase<TutorialRoot>.Instance().m_MaskDicId = nDicId;

        UIControllerBase<TutorialRoot>.Instance().m_MaskWhole.gameObject.SetActive(true);
        UIControllerBase<TutorialRoot>.Instance().m_MaskLeft.gameObject.SetActive(false);
        UIControllerBase<TutorialRoot>.Instance().m_MaskRight.gameObject.SetActive(false);
        UIControllerBase<TutorialRoot>.Instance().m_MaskTop.gameObject.SetActive(false);
        UIControllerBase<TutorialRoot>.Instance().m_MaskBottom.gameObject.SetActive(false);
        // No tutorial step is set here, so this starts the 5-second AutoHideWholeMask timer.
        UIControllerBase<TutorialRoot>.Instance().UpdateWholeMaskAutoHide();
    }

    public static void HideMaskWhole()
    {
        if (UIControllerBase<TutorialRoot>.Instance() == null)
        {
            return;
        }

        UIControllerBase<TutorialRoot>.Instance().m_MaskDicId = -1;
        UIControllerBase<TutorialRoot>.Instance().m_MaskWhole.gameObject.SetActive(false);
        UIControllerBase<TutorialRoot>.Instance().UpdateWholeMaskAutoHide();
    }

    public void OnMaskWholeClick()
    {

        if (m_MaskDicId != -1)
        {
            Games.Utils.CenterNotice(m_MaskDicId);
        }

        Tab_Tutorial tab = TableManager.GetTutorialByID(m_TutorialInfo.m_TutorialId, 0);
        if (tab != null && tab.ForceMask == 1 && tab.ForceTarget == 1 && tab.ForceClick == 1)
        {
            OnMaskClick();
        }

        if (tab != null && tab.TextType == 2 && tab.BottomTextMask == 1)
        {
            OnBottomDescClick();
        }


        if (CircleQuestItem.Ins != null)
        {
            CircleQuestItem.Ins.OnMaskWholeClick();
        }

        if (UICardCosply.Ins != null)
        {
            UICardCosply.Ins.OnMaskWholeClick();
        }

        if (StaminaExpStoreController.Ins != null)
        {
            StaminaExpStoreController.Ins.OnMaskWholeClick();
        }

    }

    public void OnBottomDescClick()
    {
        Tab_Tutorial tab = TableManager.GetTutorialByID(m_TutorialInfo.m_TutorialId, 0);
        if (tab == null)
        {
            return;
        }

        if (tab.TextType == 2 && this.m_BottomLabelEffect.isActive)
        {
            this.m_BottomLabelEffect.Finish();
            return;
        }

        if (DrawCardAdvanceWindow.Instance != null)
        {
            DrawCardAdvanceWindow.Instance.UpdateTutorialOnTutorialBottomClick();
        }

        if(QuestBallWindow.Instance != null)
        {
            QuestBallWindow.Instance.UpdateTutorialOnTutorialBottomClick();
        }

        if (AsyncPVPController.Ins != null)
        {
            AsyncPVPController.Ins.UpdateTutorialOnTutorialBottomClick();
        }

        if (AchievementController.Instance != null)
        {
            AchievementController.Instance.UpdateTutorialOnTutorialBottomClick();
        }

        if (StarOnHookRootController.Instance != null)
        {
            StarOnHookRootController.Instance.UpdateTutorialOnTutorialBottomClick();
        }

        if (StarOfflineTeampPeviewController.Instance != null)
        {
            StarOfflineTeampPeviewController.Instance.UpdateTutorialOnTutorialBottomClick();
        }

        if (CircleQuestRoot.Ins != null)
        {
            CircleQuestRoot.Ins.UpdateTutorialOnTutorialBottomClick();
        }

        if (DispatchCardRootController.Instance != null)
        {
            DispatchCardRootController.Instance.UpdateTutorialOnTutorialBottomClick();
        }

        if (UITowerCopyScene.Instance != null)
        {
            UITowerCopyScene.Instance.UpdateTutorialOnTutorialBottomClick();
        }

        if (ArenaController.Instance != null)
        {
            ArenaController.Instance.UpdateTutorialOnTutorialBottomClick();
        }

        if(MapUI.Ins != null)
        {
            MapUI.Ins.UpdateTutorialOnTutorialBottomClick();
        }

        if(GameManager.CurScene is LobbyScene)
        {
            LobbyScene lobbyScene = GameManager.CurScene as LobbyScene;
            lobbyScene.UpdateTutorialOnTutorialBottomClick();
        }

        if (UIControllerBase<CardLoveController>.Instance() != null)
        {
            UIControllerBase<CardLoveController>.Instance().UpdateTutorialOnTutorialBottomClick();
        }

        if(MainUI.Ins != null)
        {
            MainUI.Ins.UpdateTutorialOnTutorialBottomClick();
        }

        if (CardAwakeningUpWindow.Instance != null)
        {
            CardAwakeningUpWindow.Instance.UpdateTutorialOnTutorialBottomClick();
        }

        if (CardAwakeningUpExWindow.Instance != null)
        {
            CardAwakeningUpExWindow.Instance.UpdateTutorialOnTutorialBottomClick();
        }

        if (CardStarWindow.Instance != null)
        {
            CardStarWindow.Instance.UpdateTutorialOnTutorialBottomClick();
        }

        if (CardBagController.Instance != null)
        {
            CardBagController.Instance.UpdateTutorialOnTutorialBottomClick();
        }
        
        if (CardInfoWindow.Instance != null)
        {
            CardInfoWindow.Instance.UpdateTutorialOnTutorialBottomClick();
        }

        if (DrawCardController.Instance != null)
        {
            DrawCardController.Instance.UpdateTutorialOnTutorialBottomClick();
        }

        if (UIControllerBase<HouseMainUI>.Instance() != null)
        {
            UIControllerBase<HouseMainUI>.Instance().UpdateTutorialOnTutorialBottomClick();
        }

        if(DrawCardRoomListWindow.Instance != null)
        {
            DrawCardRoomListWindow.Instance.UpdateTutorialOnTutorialBottomClick();
        }

        if (AsyncPVPRobotController.Ins != null)
        {
            AsyncPVPRobotController.Ins.UpdateTutorialOnTutorialBottomClick();
        }

        if (GuildBossTrailController.Instance != null)
        {
            GuildBossTrailController.Instance.UpdateTutorialOnTutorialBottomClick();
        }

        if (GuildContributeControllerFish.instance != null)
        {
            GuildContributeControllerFish.instance.UpdateTutorialOnTutorialBottomClick();
        }

        if (UIBattleEnd.Ins != null)
        {
            UIBattleEnd.Ins.UpdateTutorialOnTutorialBottomClick();
        }

        if (StoryLevelNewUI.Ins != null)
        {
            StoryLevelNewUI.Ins.UpdateTutorialOnTutorialBottomClick();
        }

        if (UIBattlePrepare.Ins != null)
        {
            UIBattlePrepare.Ins.UpdateTutorialOnTutorialBottomClick();
        }
        if (MissionController.Instance != null)
        {
            MissionController.Instance.UpdateTutorialOnTutorialBottomClick();
        }
        if(StaminaExpStoreController.Ins != null)
        {
            StaminaExpStoreController.Ins.UpdateTutorialOnTutorialBottomClick();
        }
        if (UIControllerBase<MeleeFulingDualController>.Instance() != null)
        {
            UIControllerBase<MeleeFulingDualController>.Instance().UpdateTutorialOnTutorialBottomClick();
        }
        if(QuartzSellWindow.Instance != null)
        {
            QuartzSellWindow.Instance.UpdateTutorialOnTutorialBottomClick();
        }
        if(QuickChatController.Ins != null)
        {
            QuickChatController.Ins.UpdateTutorialOnTutorialBottomClick();
        }
        if (HeroTalismanWindow.Instance != null)
        {
            HeroTalismanWindow.Instance.UpdateTutorialOnTutorialBottomClick();
        }
        if (TalismanInfoWindow.Instance != null)
        {
            TalismanInfoWindow.Instance.UpdateTutorialOnTutorialBottomClick();
        }
        if (RoguelikeReadyWindow.Instance != null)
        {
            RoguelikeReadyWindow.Instance.UpdateTutorialOnTutorialBottomClick();
        }
        if (RoguelikePlayWindow.Instance != null)
        {
            RoguelikePlayWindow.Instance.UpdateTutorialOnTutorialBottomClick();
        }
        if (CraftCardList.Ins != null)
        {
            CraftCardList.Ins.UpdateTutorialOnTutorialBottomClick();
        }

        if (CardThemeDayHire.Ins != null)
        {
            CardThemeDayHire.Ins.UpdateTutorialOnTutorialBottomClick();
        }		
    }

    public void OnMaskClick()
    {
        Tab_Tutorial tab = TableManager.GetTutorialByID(m_TutorialInfo.m_TutorialId, 0);
        if (tab == null)
        {
            return;
        }

        if (tab.TextType == 2 && this.m_BottomLabelEffect.isActive)
        {
            this.m_BottomLabelEffect.Finish();
            return;
        }

        if (UIBattle.Ins != null)
        {
            UIBattle.Ins.UpdateTutorialOnTutorialMaskClick();
        }

        if (GuildBriefRoot.Ins != null)
        {
            GuildBriefRoot.Ins.UpdateTutorialOnTutorialMaskClick();
        }

        if (UITowerCopyScene.Instance != null)
        {
            UITowerCopyScene.Instance.UpdateTutorialOnTutorialMaskClick();
        }

        if (StoryLevelNewUI.Ins != null)
        {
            StoryLevelNewUI.Ins.UpdateTutorialOnTutorialMaskClick();
        }

        if (UIBattlePrepareChoose.Ins != null)
        {
            UIBattlePrepareChoose.Ins.UpdateTutorialOnTutorialMaskClick();
        }

        if (QuestBallWindow.Instance != null)
        {
            QuestBallWindow.Instance.UpdateTutorialOnTutorialMaskClick();
        }

        if (UIControllerBase<IntimacyController>.Instance() != null)
        {
            UIControllerBase<IntimacyController>.Instance().UpdateTutorialOnTutorialMaskClick();
        }

        if (OrbmentController.Instance != null)
        {
            OrbmentController.Instance.UpdateTutorialOnTutorialMaskClick();
        }

        if (CardInfoWindow.Instance != null)
        {
            CardInfoWindow.Instance.UpdateTutorialOnTutorialMaskClick();
        }

        if (MissionController.Instance != null)
        {
            MissionController.Instance.UpdateTutorialOnTutorialMaskClick();
        }

        if (HeroController.Instance != null)
        {
            HeroController.Instance.UpdateTutorialOnTutorialMaskClick();
        }

        if(UITraitSkill.Instance != null)
        {
            UITraitSkill.Instance.UpdateTutorialOnTutorialMaskClick();
        }

        if (DrawCardAdvanceWindow.Instance != null)
        {
            DrawCardAdvanceWindow.Instance.UpdateTutorialOnTutorialMaskClick();
        }

        if (QuartzStrengthenWindow.Instance != null)
        {
            QuartzStrengthenWindow.Instance.UpdateTutorialOnTutorialMaskClick();
        }

        if(UIControllerBase<HouseMainUI>.Instance() != null)
        {
            UIControllerBase<HouseMainUI>.Instance().UpdateTutorialOnTutorialMaskClick();
        }
        if (ColorCorrectionController.Ins != null)
        {
            ColorCorrectionController.Ins.UpdateTutorialOnTutorialMaskClick();
        }

        if (AsyncPVPController.Ins != null)
        {
            AsyncPVPController.Ins.UpdateTutorialOnTutorialMaskClick();
        }

        if(DrawCardRoomListWindow.Instance != null)
        {
            DrawCardRoomListWindow.Instance.UpdateTutorialOnTutorialMaskClick();
        }

        if (GuildBossTrailController.Instance != null)
        {
            GuildBossTrailController.Instance.UpdateTutorialOnTutorialMaskClick();
        }

        if (GuildContributeControllerFish.instance != null)
        {
            GuildContributeControllerFish.instance.UpdateTutorialOnTutorialMaskClick();
        }

        if (MainUI.Ins != null)
        {
            MainUI.Ins.UpdateTutorialOnTutorialMaskClick();
        }

        if (UIBattlePrepare.Ins != null)
        {
            UIBattlePrepare.Ins.UpdateTutorialOnTutorialMaskClick();
        }
        if (IsGroupStep(TutorialGroup.StoryCopyScene_3, 1)
            || IsGroupStep(TutorialGroup.StoryCopyScene_2, 1))
        {
            TutorialOver();
        }
        //检查其他系统上需要更新开启状态的教学
        if (QuestBallWindow.Instance != null)
        {
            QuestBallWindow.Instance.RefreshTutorialQuestNotice();
        }

        if(SevenDayActivityRoot.Instance != null)
        {
            SevenDayActivityRoot.Instance.UpdateTutorialOnTutorialMaskClick();
        }

        if (UIControllerBase<UILottery>.Instance() != null)
        {
            UIControllerBase<UILottery>.Instance().UpdateTutorialOnTutorialMaskClick();
        }

        if (DrawCardController.Instance != null)
        {
            DrawCardController.Instance.UpdateTutorialOnTutorialMaskClick();
        }
        
        if (RoguelikePlayWindow.Instance != null)
        {
            RoguelikePlayWindow.Instance.UpdateTutorialOnTutorialMaskClick();
        }

        if(ArenaController.Instance != null)
        {
            ArenaController.Instance.UpdateTutorialOnTutorialMaskClick();
        }
    }

    public static bool IsHandShow(TutorialRoot.HandType handType)
    {
        if (!TutorialManager.IsOpenTutorial)
        {
            return false;
        }

        if (handType == HandType.Drag)
        {
            if (UIControllerBase<TutorialRoot>.Instance() != null)
            {
                return UIControllerBase<TutorialRoot>.Instance().m_DragHand.activeSelf;
            }
        }
        else if (handType == HandType.DrawCard)
        {
            if (UIControllerBase<TutorialRoot>.Instance() != null)
            {
                return UIControllerBase<TutorialRoot>.Instance().m_DrawCardHand.activeSelf;
            }
        }
        else if (handType == HandType.EnvChange)
        {
            if (UIControllerBase<TutorialRoot>.Instance() != null)
            {
                return UIControllerBase<TutorialRoot>.Instance().m_EnvChangeHand.activeSelf;
            }
        }
        else if (handType == HandType.Move)
        {
            if (UIControllerBase<TutorialRoot>.Instance() != null)
            {
                return UIControllerBase<TutorialRoot>.Instance().m_MoveHand.activeSelf;
            }
        }
        else if (handType == HandType.MoveJoyStick)
        {
            if (UIControllerBase<TutorialRoot>.Instance() != null)
            {
                return UIControllerBase<TutorialRoot>.Instance().m_MoveJoyStickHand.activeSelf;
            }
        }else if(handType == HandType.StaminaExpMove)
        {
            if (UIControllerBase<TutorialRoot>.Instance() != null)
            {
                return UIControllerBase<TutorialRoot>.Instance().m_StaminaExpDrawDragHand.activeSelf;
            }
        }

        return false;
    }

    public static void HideHand()
    {
        if (UIControllerBase<TutorialRoot>.Instance() != null)
        {
            UIControllerBase<TutorialRoot>.Instance().m_DragHand.SetActive(false);
            UIControllerBase<TutorialRoot>.Instance().m_StaminaExpDrawDragHand.SetActive(false);
            UIControllerBase<TutorialRoot>.Instance().m_DrawCardHand.SetActive(false);
            UIControllerBase<TutorialRoot>.Instance().m_EnvChangeHand.SetActive(false);
            UIControllerBase<TutorialRoot>.Instance().m_MoveHand.SetActive(false);
            UIControllerBase<TutorialRoot>.Instance().m_MoveJoyStickHand.SetActive(false);
        }
    }

    private bool IsCurLastGroupStep()
    {
        Tab_TutorialGroup tab = TableManager.GetTutorialGroupByID(m_TutorialInfo.m_TutorialId, 0);
        if (tab == null)
        {
            return false;
        }

        Dictionary<int, List<Tab_TutorialGroup>>.Enumerator it = TableManager.GetTutorialGroup().GetEnumerator();
        while (it.MoveNext())
        {
            if (it.Current.Value == null || it.Current.Value.Count < 1)
            {
                continue;
            }

            Tab_TutorialGroup kv = it.Current.Value[0];
            if (kv == null)
            {
                continue;
            }

            if ((int)m_CurTutorialGroup == kv.GroupId && kv.GroupStep > tab.GroupStep)
            {
                return false;
            }
        }

        return true;
    }

    public void OnComicCloseClick()
    {
        if (UIBattlePrepare.Ins != null)
        {
            UIBattlePrepare.Ins.UpdateTutorialOnTutoriaComicClose();
        }

        if(StoryLevelNewUI.Ins != null)
        {
            StoryLevelNewUI.Ins.UpdateTutorialOnTutoriaComicClose();
        }

        if (CardAwakeningRootWindow.Instance != null)
        {
            CardAwakeningRootWindow.Instance.UpdateTutorialOnTutoriaComicClose();
        }

        if (UIControllerBase<IntimacyController>.Instance() != null)
        {
            UIControllerBase<IntimacyController>.Instance().UpdateTutorialOnTutoriaComicClose();
        }
        if (UIBattle.Ins != null)
        {
            UIBattle.Ins.UpdateTutorialOnTutoriaComicClose();
        }
        if (SpotDiffEnterController.Ins != null)
        {
            SpotDiffEnterController.Ins.UpdateTutorialOnTutoriaComicClose();
        }
        if (FairController.Instance != null)
        {
            FairController.Instance.UpdateTutorialOnTutoriaComicClose();
        }
        if (MonthWinePlayPage.Instance != null)
        {
            MonthWinePlayPage.Instance.UpdateTutorialOnTutoriaComicClose();
        }
        if (UIBombEnter.Ins != null)
        {
            UIBombEnter.Ins.UpdateTutorialOnTutoriaComicClose();
        }
        if (DefenderController.Instance != null)
        {
            DefenderController.Instance.UpdateTutorialOnTutoriaComicClose();
        }
        if (CommonDialogController.Instance() != null)
        {
            CommonDialogController.Instance().UpdateTutorialOnTutoriaComicClose();
        }
        if (HouseFeedRabbitController._instance != null)
        {
            HouseFeedRabbitController._instance.UpdateTutorialOnTutoriaComicClose();
        }
        if (QuartzSchemeTrigger.Ins != null)
        {
            QuartzSchemeTrigger.Ins.UpdateTutorialOnTutoriaComicClose();
        }
    }

    public static void HideTutorialMainBase()
    {
        if (IsCurTutorialGroupStepMainBase())
        {
            TutorialHide();
        }
    }

    private static bool IsCurTutorialGroupStepMainBase()
    {
        if (UIControllerBase<TutorialRoot>.Instance() == null)
            return false;

        Games.Table.Tab_TutorialGroup tab = Games.Table.TableManager.GetTutorialGroupByID(UIControllerBase<TutorialRoot>.Instance().m_TutorialInfo.m_TutorialId, 0);
        if (tab == null)
            return false;

        return IsTutorialGroupStepMainBase((TutorialGroup)tab.GroupId, tab.GroupStep);
    }

    private static bool IsTutorialGroupStepMainBase(TutorialGroup group, int step)
    {
        if (IsTutorialGroupStepMainUIBtn(group, step))
        {
            return true;
        }

        if (group == TutorialGroup.BreachQuest && step == 1)
        {
            return true;
        }

        if (group == TutorialGroup.MainQuest && step == 1)
        {
            return true;
        }

        return false;
    }

    public static void HideTutorialMainUIStep()
    {
        if (IsCurTutorialGroupStepMainUIBtn())
        {
            TutorialHide();
        }
    }

    public static bool IsCurTutorialGroupStepMainUIBtn()
    {
        if (UIControllerBase<TutorialRoot>.Instance() == null)
            return false;

        Games.Table.Tab_TutorialGroup tab = Games.Table.TableManager.GetTutorialGroupByID(UIControllerBase<TutorialRoot>.Instance().m_TutorialInfo.m_TutorialId, 0);
        if (tab == null)
            return false;

        return IsTutorialGroupStepMainUIBtn((TutorialGroup)tab.GroupId, tab.GroupStep);
    }

    private static bool IsTutorialGroupStepMainUIBtn(TutorialGroup group, int step)
    {
        if (group == TutorialGroup.DrawCard_1 && step == 1)
        {
            return true;
        }
        if (group == TutorialGroup.DrawCard_1 && step == 2)
        {
            return true;
        }
        if (group == TutorialGroup.QuartzEquip && step == 1)
        {
            return true;
        }
        if (group == TutorialGroup.QuartzEquip && step == 2)
        {
            return true;
        }
        if (group == TutorialGroup.StoryCopyScene && step == 1)
        {
            return true;
        }
        if (group == TutorialGroup.StoryCopyScene && step == 2)
        {
            return true;
        }
        if (group == TutorialGroup.StoryCopyScene && step == 3)
        {
            return true;
        }
        if (group == TutorialGroup.StoryCopyScene && step == 4)
        {
            return true;
        }
        if (group == TutorialGroup.StoryCopyScene && step == 5)
        {
            return true;
        }
        if (group == TutorialGroup.AwakenCopyScene && step == 1)
        {
            return true;
        }
        if (group == TutorialGroup.AwakenCopyScene && step == 2)
        {
            return true;
        }
        if (group == TutorialGroup.StarCopyScene && step == 1)
        {
            return true;
        }
        if (group == TutorialGroup.TeamUnite && step == 1)
        {
            return true;
        }
        if (group == TutorialGroup.HeroSwitch && step == 1)
        {
            return true;
        }
        if (group == TutorialGroup.Achievement && step == 1)
        {
            return true;
        }
        if (group == TutorialGroup.CardIntimacy && step == 1)
        {
            return true;
        }
        if (group == TutorialGroup.TowerCopyScene && step == 1)
        {
            return true;
        }
        if (group == TutorialGroup.DrawCard_2 && step == 1)
        {
            return true;
        }
        if (group == TutorialGroup.DrawCard_2 && step == 2)
        {
            return true;
        }
        if (group == TutorialGroup.CardLevelUp && step == 1)
        {
            return true;
        }
        if (group == TutorialGroup.CardLevelUp && step == 2)
        {
            return true;
        }
        if (group == TutorialGroup.CardLevelUp && step == 3)
        {
            return true;
        }
        if (group == TutorialGroup.CardLevelUp && step == 4)
        {
            return true;
        }
        if (group == TutorialGroup.CardLevelUp && step == 5)
        {
            return true;
        }
        if (group == TutorialGroup.CardLevelUp && step == 6)
        {
            return true;
        }
        if (group == TutorialGroup.CardLevelUp && step == 7)
        {
            return true;
        }
        if (group == TutorialGroup.CardAwaken_1 && step == 1)
        {
            return true;
        }
        if (group == TutorialGroup.CardAwaken_1 && step == 2)
        {
            return true;
        }
        if (group == TutorialGroup.CardAwaken_1 && step == 3)
        {
            return true;
        }
        if (group == TutorialGroup.CardAwaken_1 && step == 4)
        {
            return true;
        }
        if (group == TutorialGroup.CardAwaken_1 && step == 5)
        {
            return true;
        }
        if (group == TutorialGroup.CardAwaken_1 && step == 6)
        {
            return true;
        }
        if (group == TutorialGroup.CardAwaken_1 && step == 7)
        {
            return true;
        }
        if (group == TutorialGroup.CardAwaken_1 && step == 8)
        {
            return true;
        }
        if (group == TutorialGroup.CardAwaken_2 && step == 1)
        {
            return true;
        }
        if (group == TutorialGroup.CardAwaken_2 && step == 2)
        {
            return true;
        }
        if (group == TutorialGroup.CardAwaken_3 && step == 1)
        {
            return true;
        }
        if (group == TutorialGroup.CardAwaken_3 && step == 2)
        {
            return true;
        }
        if (group == TutorialGroup.QuartzSuit && step == 1)
        {
            return true;
        }
        if (group == TutorialGroup.Reputation && step == 1)
        {
            return true;
        }
        if (group == TutorialGroup.Reputation && step == 2)
        {
            return true;
        }
        if (group == TutorialGroup.Reputation && step == 3)
        {
            return true;
        }
        if (group == TutorialGroup.Reputation && step == 4)
        {
            return true;
        }
        if (group == TutorialGroup.Reputation && step == 5)
        {
            return true;
        }
        if (group == TutorialGroup.Reputation && step == 6)
        {
            return true;
        }
        if (group == TutorialGroup.Reputation && step == 7)
        {
            return true;
        }
        if (group == TutorialGroup.Augur && step == 1)
        {
            return true;
        }

        return false;
    }

    private static bool IsHighLevelUIShow()
    {
        if (QuickChatController.Ins != null && QuickChatController.Ins.m_bWindowVisible && QuickChatController.Ins.IsShowIntercourseRoot())
        {
            return true;
        }

        if (CommonDialogController.Instance() != null)
        {
            return true;
        }

        if (HeroLevelUpController.Ins != null && HeroLevelUpController.Ins.IsShow())
        {
            return true;
        }

        if (CardStarAwardRoot.Instance != null)
        {
            return true;
        }

        return false;
    }

	public static bool IsShow()
    {
        if (UIControllerBase<TutorialRoot>.Instance() == null)
        {
            return false;
        }

        if (UIControllerBase<TutorialRoot>.Instance().m_TutorialInfo.m_TutorialId == -1 && !UIControllerBase<TutorialRoot>.Instance().m_MaskWhole.gameObject.activeInHierarchy)
        {
            return false;
        }

        return true;
    }

    public static int GetCurTutorialId()
    {
        if (UIControllerBase<TutorialRoot>.Instance() == null)
        {
            return -1;
        }

        return UIControllerBase<TutorialRoot>.Instance().m_TutorialInfo.m_TutorialId;
    }


    public static bool IsCopyOrHouseTutorial(TutorialGroup group)
    {
        if(group == TutorialGroup.StoryCopyScene 
            || group ==TutorialGroup.AwakenCopyScene
            || group==TutorialGroup.StarCopyScene
            || group == TutorialGroup.TowerCopyScene
            || group == TutorialGroup.House
            )
        {
            return true;
        }

        return false;
    }

    public static bool IsDrawScrollView()
    {
        TutorialRoot root = TutorialRoot.Instance();
        if (root == null)
            return true;

        Tab_TutorialGroup tab = TableManager.GetTutorialGroupByID(root.m_TutorialInfo.m_TutorialId, 0);
        if (tab == null)
            return true;

                //boss教学：奇袭场景杀使徒结束后
        return !((tab.GroupId == 7 && tab.GroupStep == 7)
                //世界七圣遗物接结束后
            || (tab.GroupId == 45 && tab.GroupStep == 2)
                //工会Boss士圣遗物结束后
            || (tab.GroupId == 31 && tab.GroupStep == 2)
                //挑战场景圣遗物教学结束后
            || (tab.GroupId == 12 && tab.GroupStep == 9)
                //世界七圣遗物接结束后
            || (tab.GroupId == 40 && tab.GroupStep == 3)
                //世界七圣遗物接结束后
            || (tab.GroupId == 41 && tab.GroupStep == 3)
                //装备识别教学结束后
            || (tab.GroupId == 42 && tab.GroupStep == 8)
                //开启过滤器可看所有角色教学
            || (tab.GroupId == 43 && tab.GroupStep == 2)
                //展示层公会按钮
            || (tab.GroupId == 9 && tab.GroupStep == 6));
    }

    public static void HandleConnectLost()
    {
        //如果在异步竞技场中，不在线了，则不自动调用方法关闭

        if (GameManager.CurScene == null || GameManager.CurScene.GetSceneType() != SCENETYPE.JISI)
        {
            if (UIControllerBase<TutorialRoot>.Instance() != null)
            {
                //主界面的按钮不需要
                if (!IsTutorialGroupStepMainBase(UIControllerBase<TutorialRoot>.Instance().m_CurTutorialGroup, UIControllerBase<TutorialRoot>.Instance().m_CurTutorialStep))
                {
                    if(UIControllerBase<TutorialRoot>.Instance().m_CurTutorialGroup != TutorialGroup.EnterStory
                        ||UIControllerBase<TutorialRoot>.Instance().m_CurTutorialStep !=1)
                    {
                        UIControllerBase<TutorialRoot>.Instance().AutoClose();
                        TutorialHide();
                    }
                }
            }
        }
    }

    private void UpdateWholeMaskAutoHide()
    {
        if (!this.m_MaskWhole.gameObject.activeSelf)
        {
            CancelInvoke("AutoHideWholeMask");
            return;
        }

        if (m_TutorialInfo.m_TutorialId != -1)
        {
            CancelInvoke("AutoHideWholeMask");
        }
        else
        {
            // Invoke does not cancel an earlier one with the same name, so each call while the
            // mask is up adds one more pending AutoHideWholeMask.
            Invoke("AutoHideWholeMask", 5.0f);
        }

    }
};
