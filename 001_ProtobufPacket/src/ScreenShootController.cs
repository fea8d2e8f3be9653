/*
 * Runs the in-game photo mode panel. On enable it hides the roll notice and loads saved visibility
 * preferences into the toggles, applying each one through ScreenShoot. It also sets the zoom
 * slider from the current camera scale and inserts a new parent GameObject above the main camera,
 * so the camera can be panned in local space. Free-move mode turns the camera manager off, and
 * Update then pans the camera while a direction button is held, within limits that shrink as the
 * zoom slider rises. Taking a picture opens the share window with callbacks that hide and restore
 * the panel UI, records an analytics event and sends a packet. OnDisable reparents the camera,
 * destroys the inserted node and restores camera follow, the joystick and color correction.
 */
using UnityEngine;
using Games.LogicObj;
using Games.UI;
using Games.GlobeDefine;
using ShareWindowCameraType = ShareWindowControllor.SHARECAMERA;

public class ScreenShootController : UIControllerBase<ScreenShootController>
{
    /// <summary>
    /// Panel indices used by SetListNode. Values 0 to 3 index both m_HeightArr and m_ListNode, and
    /// Invalid (-1) means no panel is selected.
    /// </summary>
    public enum ScreenShootNode
    {
        Invalid = -1,
        CardActioneList = 0,
        EffectsList,
        SystemsetWindow,
        PlayerActioneList,
    }

    /// <summary>
    /// Panel roots for the final branch of SetListNode, where only the entry at the chosen index
    /// can end up active.
    /// </summary>
    public GameObject[] m_ListNode = null;

    /// <summary>
    /// Objects indexed by ScreenShootNode that SetListNode shows for the selected panel;
    /// ClosePlayerHeight turns one off by index.
    /// </summary>
    public GameObject[] m_HeightArr = null;

    /// <summary>
    /// Objects hidden by OnShareBegin and shown again by OnShareEnd through SetShareNode.
    /// </summary>
    public GameObject[] m_HideNode = null;
    /// <summary>
    /// For every toggle below, true means show. Its value is passed straight to the matching
    /// ScreenShoot call and saved to the PlayerPreferenceData IsShow... property.
    /// </summary>
    public UIToggle m_bHideNPC = null;
    public UIToggle m_bHideOtherPlayer = null;
    public UIToggle m_bHideMyCard = null;
    public UIToggle m_bHideMyPlayer = null;
    public UIToggle m_bHideOtherEffect = null;
    public UIToggle m_bHideMyEffect = null;
    public UIToggle m_bHideInfo = null;
    public UIToggle m_bHideQC = null;
    public UIToggle m_bHideName = null;
    public UIToggle m_bHeadMove = null;
    public UIToggle m_bShareMessage = null;
    public UIToggle m_bShowTalisman = null;
    public GameObject m_QCObj = null;
    /// <summary>
    /// Maps the depth-of-field slider value to the interpolation factor between m_dofMinMax.x and
    /// .y in OnSliderValueChange; the default keys make it linear.
    /// </summary>
    public AnimationCurve curve = new AnimationCurve(new Keyframe(0, 0), new Keyframe(1, 1));
    public Vector2 m_dofMinMax = new Vector2(7, 60);

    public UISlider m_CameraScaleSlider = null;
    public UISlider m_DofSlider = null;
    public GameObject m_CamMoveNode = null;
    public GameObject m_CamMoveOn = null;
    public GameObject m_CamMoveOff = null;
    const float m_CamMaxDistance = 2.0f;
    const float m_CamMinDistance = 0.5f;
    /// <summary>
    /// Pan limits in the camera's local space, scaled in Update by the zoom slider.
    /// </summary>
    const float m_CamMoveMaxPositiveHeight = 10.0f;
    const float m_CamMoveMaxNegtiveHeight = 10.0f;
    const float m_CamMoveMaxWidth = 5.0f;
    /// <summary>
    /// Node created in OnEnable and inserted between the main camera and its former parent. The
    /// camera pans in this node's local space, and OnDisable destroys it.
    /// </summary>
    Transform m_CamNode = null;
    Transform m_CameraTrans = null;

    /// <summary>
    /// True while free-move mode is on; OnShareEnd reads it to decide whether the joystick comes
    /// back.
    /// </summary>
    bool m_bSwitchCamMoveType = false;
    /// <summary>
    /// Direction of the held pan button in units per second, or zero when none is held.
    /// </summary>
    Vector2 m_CamMoveVec = Vector2.zero;
    /// <summary>
    /// Set while a pan button is held; OnTakePic ignores presses during that time.
    /// </summary>
    bool m_bCamMoveing = false;

    /// <summary>
    /// Last panel chosen through SetListNode, or Invalid. OnShareEnd reopens it after sharing.
    /// </summary>
    int m_ScreenShootNodeIndex = -1;

    [SerializeField]
    private GameObject m_TieZhiHeightClose = null;

    /// <summary>
    /// True between OnShareBegin and OnShareEnd; ClosePlayerHeight changes nothing while it is set.
    /// </summary>
    bool bStartShare = false;

    void Update()
    {
        // Nothing to do unless a pan button is held, because releasing one sets the vector back to
        // zero.
        if (Vector2.Distance(m_CamMoveVec, Vector2.zero) <= 0.1f)
            return;
	
        if(null == m_CamNode ||
           null == CameraPipeline.MainCamera)
            return;

        if (null == m_CameraTrans)
        {
            m_CameraTrans = CameraPipeline.MainCamera.transform;
        }

        if (null == m_CameraTrans)
        {
            return;
        }

        // Limits use the factor 1.2 minus the slider value. Slider 0 allows 12 up, 12 down and 6
        // sideways; slider 1 allows 2 up, 2 down and 1 sideways.
        float CamMoveMaxPositiveHeight = m_CamMoveMaxPositiveHeight * (1.0f - m_CameraScaleSlider.value + 0.2f);
        float CamMoveMaxNegtiveHeight = -m_CamMoveMaxNegtiveHeight * (1.0f - m_CameraScaleSlider.value + 0.2f);
        float CamMoveMaxWidth = m_CamMoveMaxWidth * (1.0f - m_CameraScaleSlider.value + 0.2f);

        // The move is applied first so that the new world position can be tested against the
        // terrain, and the move undone if needed.
        Vector3 lastLocalPos = m_CameraTrans.localPosition;
        m_CameraTrans.localPosition += new Vector3(m_CamMoveVec.x, m_CamMoveVec.y, 0.0f) * Time.deltaTime;
        bool bHasTerrain = false;

        // A downward move is undone when the camera's new height is less than 0.4 above the
        // terrain height returned for that position. Upward and sideways moves are not undone
        // here.
        float camPositionY = Scene.GetTerrainPosition(m_CameraTrans.position, out bHasTerrain).y;
        if (camPositionY + 0.4f > m_CameraTrans.position.y && m_CamMoveVec.y < 0f)
        {
            m_CameraTrans.localPosition = lastLocalPos;
            return;
        }
        // Clamp the new local position into the limits computed above.
        Vector3 trans = m_CameraTrans.localPosition;
        if (trans.y > CamMoveMaxPositiveHeight)
            trans.y = CamMoveMaxPositiveHeight;
        if (trans.y < CamMoveMaxNegtiveHeight)
            trans.y = CamMoveMaxNegtiveHeight;
        if (trans.x > CamMoveMaxWidth)
            trans.x = CamMoveMaxWidth;
        if (trans.x < -CamMoveMaxWidth)
            trans.x = -CamMoveMaxWidth;

        m_CameraTrans.localPosition = trans;
    }

    /// <summary>
    /// Exactly 1, the value OnEnable sets, turns the effect off. Any other value goes through curve
    /// and then lerps the range; with the default linear curve, 0.5 gives 7 + (60 - 7) * 0.5 =
    /// 33.5.
    /// </summary>
    public void OnSliderValueChange()
    {
        if (m_DofSlider.value == 1.0f)
        {
            FakeDof.TriggerDof(false, 8);
        }
        else
        {
            float t = m_DofSlider.value;
            t = curve.Evaluate(t);
            FakeDof.TriggerDof(true, Mathf.Lerp(m_dofMinMax.x, m_dofMinMax.y, t));
        }
    }

    /// <summary>
    /// Bound to the release of any pan button. Zeroing the vector makes Update return early.
    /// </summary>
    public void OnReleaseCam()
    {
        m_bCamMoveing = false;
        m_CamMoveVec = Vector2.zero;
    }
    public void OnPressLeft()
    {
        CamMove(new Vector2(-1.0f, 0));
    }
    public void OnPressRight()
    {
        CamMove(new Vector2(1.0f, 0));
    }
    public void OnPressUp()
    {
        CamMove(new Vector2(0, 1.0f));
    }
    public void OnPressDown()
    {
        CamMove(new Vector2(0, -1.0f));
    }
    void CamMove(Vector2 vec)
    {
        m_bCamMoveing = true;
        m_CamMoveVec = vec;
    }

    /// <summary>
    /// Resets per-session state before RefreshShow applies the saved preferences.
    /// </summary>
    void OnEnable()
    {
        if (null != RollNoticeController.GetInstance())
        {
            RollNoticeController.GetInstance().HideNotice();
        }
        SetInstance(this);
        m_DofSlider.value = 1;
        m_bSwitchCamMoveType = false;
        m_bCamMoveing = false;
        bStartShare = false;
        ShowTieZhiHeightClose(false);
        SetListNode((int)ScreenShootNode.Invalid);
        RefreshShow();
        SetCamMoveType(false);
        SetMoveNode(false);
        SetCamScaleSlider(true);

        SetCameraEnable(true);
        // Inverse of OnScaleValueChange: scale 0.5 maps to slider 1 and scale 2 to slider 0. For
        // example, scale 1.25 gives 1 - 0.75 / 1.5 = 0.5.
        m_CameraScaleSlider.value = 1.0f - (ScreenShoot.GetCurCameraScale() - 0.5f) / (2 - 0.5f);
        // The new node copies the camera's world position and rotation, so after reparenting, the
        // camera sits at zero local offset from it.
        if (null == m_CamNode)
        {
            if (CameraPipeline.MainCamera)
            {
                GameObject go = new GameObject();
                go.transform.parent = CameraPipeline.MainCamera.transform.parent;
                go.transform.position = CameraPipeline.MainCamera.transform.position;
                go.transform.rotation = CameraPipeline.MainCamera.transform.rotation;
                CameraPipeline.MainCamera.transform.parent = go.transform;

                m_CamNode = go.transform;
            }
        }
    }
    void SetCamScaleSlider(bool bShow)
    {
        m_CameraScaleSlider.gameObject.SetActive(bShow);
    }
    void SetMoveNode(bool bShow)
    {
        m_CamMoveNode.SetActive(bShow);
    }
    void SetCamMoveType(bool bShow)
    {
        m_CamMoveOn.SetActive(bShow);
        m_CamMoveOff.SetActive(!bShow);
    }

    void OnDisable()
    {
        if (null != CameraPipeline.MainCamera)
        {
            // Return the camera to its original parent before destroying the inserted node,
            // otherwise DestroyImmediate would also destroy the camera.
            CameraPipeline.MainCamera.transform.parent = null != m_CamNode ? m_CamNode.parent : CameraPipeline.MainCamera.transform.parent;
        }
        if (null != m_CamNode)
        {
            GameObject.DestroyImmediate(m_CamNode.gameObject);
        }

        // Restores the joystick, the scene depth-of-field object, camera follow and head tracking,
        // plus the color correction saved in ScreenShoot.m_OldCC. OnExit and Release run last.
        ScreenShoot.ShowJoyStick(true);
        if (null != GameManager.CurScene && null != GameManager.CurScene.DofEffect)
        {
            GameManager.CurScene.DofEffect.gameObject.SetActive(false);
        }

        SetCameraEnable(true);

        if(null != GameManager.CurScene)
        {
            GameManager.CurScene.IsMainPlayerLookAtCamera = true;
        }

        PlayerPreferenceData.GetColorCorrection = ScreenShoot.m_OldCC;
        if (null != GameManager.CurScene)
        {
            GameManager.CurScene.InitColorCorrection();
        }

        OnExit();
        Release();
    }

    /// <summary>
    /// Does nothing unless both the camera manager and the main player exist. Re-enabling also
    /// points the camera back at the main player.
    /// </summary>
    void SetCameraEnable(bool bEnable)
    {
        if (null != GameManager.CameraManager && null != ObjManager.MainPlayer)
        {
            GameManager.CameraManager.enabled = bEnable;
            if (bEnable)
                GameManager.CameraManager.FollowTarget = ObjManager.MainPlayer.transform;
        }
    }
    /// <summary>
    /// Slider 0 gives scale 2 and slider 1 gives 0.5. For example, slider 0.5 gives 0.5 * 1.5 + 0.5
    /// = 1.25.
    /// </summary>
    public void OnScaleValueChange()
    {
		float scale =(1 - m_CameraScaleSlider.value) * (2 - 0.5f) + 0.5f;
        SetCameraScale(scale);
    }
    /// <summary>
    /// Clamps to the range 0.5 to 2, so any out-of-range caller gets the nearest bound.
    /// </summary>
    public void SetCameraScale(float scale)
    {
        float finalScale = scale;
        if (finalScale < 0.5f)
        {
            finalScale = 0.5f;
        }
        if (finalScale > 2)
        {
            finalScale = 2;
        }
        GameManager.CameraManager.ScaleTo(finalScale);
    }

    /// <summary>
    /// Also reached from OnConnect while an instance exists. It closes any selected panel and turns
    /// depth of field off.
    /// </summary>
    public void OnExit()
    {
        ScreenShoot.Quit();
        SetListNode((int)ScreenShootNode.Invalid);
        FakeDof.TriggerDof(false, 8);
        m_bSwitchCamMoveType = false;
        ScreenShoot.m_nTiezhiIndex = 0;
    }

    /// <summary>
    /// Callback passed to ShareWindowControllor.Show. It hides the panel UI with bShare set, so
    /// m_ScreenShootNodeIndex keeps the panel that OnShareEnd will restore.
    /// </summary>
    void OnShareBegin()
    {
        bStartShare = true;
        SetShareNode(false);
        SetListNode((int)ScreenShootNode.Invalid, true);
        OnHideTieZhiItemHeight(false);

        ScreenShoot.ShowJoyStick(false);

        // The action button root is looked up by name once and cached in ScreenShoot. It is hidden
        // only while the player is in a relax animation, and OnShareEnd shows it again under the
        // same check.
        if (null == ScreenShoot.m_ActionButtonRoot)
        {
            ScreenShoot.m_ActionButtonRoot = GameObject.Find(ScreenShoot.ActionButtonRoot);
        }
        if (null != ObjManager.MainPlayer && ObjManager.MainPlayer.IsInRelaxAnim() && null != ScreenShoot.m_ActionButtonRoot)
        {
            ScreenShoot.m_ActionButtonRoot.gameObject.SetActive(false);
        }

        if (null == ScreenShoot.m_TargetFrameRoot)
        {
            ScreenShoot.m_TargetFrameRoot = GameObject.Find(ScreenShoot.TargetFrameroot);
        }
        if (null != ScreenShoot.m_TargetFrameRoot)
        {
            ScreenShoot.m_TargetFrameRoot.gameObject.SetActive(false);
        }
        
    }

    /// <summary>
    /// Reopens the stored panel with bShare set, which skips the m_HeightArr changes. The joystick
    /// stays hidden while free-move mode is on.
    /// </summary>
    void OnShareEnd()
    {
        bStartShare = false;
        SetShareNode(true);
        SetListNode(m_ScreenShootNodeIndex, true);
        OnHideTieZhiItemHeight(true);
        if (!m_bSwitchCamMoveType)
        {
            ScreenShoot.ShowJoyStick(true);
        }

        if (null != ObjManager.MainPlayer && ObjManager.MainPlayer.IsInRelaxAnim() && null != ScreenShoot.m_ActionButtonRoot)
        {
            ScreenShoot.m_ActionButtonRoot.gameObject.SetActive(true);
        }

        if (null != ScreenShoot.m_TargetFrameRoot)
        {
            ScreenShoot.m_TargetFrameRoot.gameObject.SetActive(true);
        }
        
    }

    void SetShareNode(bool bShow)
    {
        for (int i = 0; i < m_HideNode.Length; i ++ )
        {
            m_HideNode[i].SetActive(bShow);
        }
    }
    /// <summary>
    /// Ignored while a pan button is held. When the share-message preference is on, the share
    /// window also receives board info of type ScreenShot.
    /// </summary>
    public void OnTakePic()
    {
        if (m_bCamMoveing)
            return;

        RecordEvent();
        if (PlayerPreferenceData.IsShowShareMessage)
        {
            ShareController.ShareBoardPreInfo info = new ShareController.ShareBoardPreInfo();
            info.shareBoardType = ShareController.ShareBoardType.ScreenShot;
            ShareWindowControllor.Show(OnShareBegin, OnShareEnd, ShareWindowCameraType.SCREEN, ShareWindowControllor.ENUM_SHARETYPE.ENUM_SHARETYPE_PHOTO,info);
        }
        else
        {
            ShareWindowControllor.Show(OnShareBegin, OnShareEnd, ShareWindowCameraType.SCREEN, ShareWindowControllor.ENUM_SHARETYPE.ENUM_SHARETYPE_PHOTO);
        }

        // The packet is sent right after the share window is opened, without waiting for the share
        // to finish.
        CG_SCREENSHOOT_TAKE_PAK packet = new CG_SCREENSHOOT_TAKE_PAK();
        packet.SendPacket();
    }

    public void OnOpenHeroMotion()
    {
        SetListNode((int)ScreenShootNode.PlayerActioneList);
    }
    public void OnOpenCardMotion()
    {
        SetListNode((int)ScreenShootNode.CardActioneList);
    }
    public void OnOpenEffect()
    {
        SetListNode((int)ScreenShootNode.EffectsList);
    }
    public void OnOpenSetup()
    {
        SetListNode((int)ScreenShootNode.SystemsetWindow);
    }

    /// <summary>
    /// With bShare false, index first updates m_HeightArr. An out-of-range index, Invalid included,
    /// hides them all; the already-stored index flips its object and becomes Invalid; any other
    /// index shows only its object. The resulting index then picks the action. Invalid hides every
    /// list node and closes the relax animation, and PlayerActioneList hides the list nodes and
    /// toggles the relax animation window.
    /// </summary>
    void SetListNode(int index , bool bShare = false)
    {
        if (!bShare)
        {
            if (index < (int)ScreenShootNode.CardActioneList || index >= m_HeightArr.Length)
            {
                for (int i = 0; i < m_HeightArr.Length; i++)
                {
                    if (m_HeightArr[i].activeSelf)
                    {
                        m_HeightArr[i].SetActive(false);
                    }
                }
            }
            else
            {
                // For example, pressing the effects button twice: the first call shows
                // m_HeightArr[1] and m_ListNode[1] and stores 1. The second call sees the stored
                // 1, flips m_HeightArr[1] off and ends in the Invalid branch, which hides the
                // lists.
                if (m_ScreenShootNodeIndex == (int)index)
                {
                    m_HeightArr[(int)index].SetActive(!m_HeightArr[(int)index].activeSelf);
                    index = (int)ScreenShootNode.Invalid;
                }
                else
                {
                    for (int i = 0; i < m_HeightArr.Length; i++)
                    {
                        m_HeightArr[i].SetActive(i == (int)index);
                    }
                }
            }
        }

        if (index == (int)ScreenShootNode.Invalid)
        {
            HideListNode();
            if (null != RelaxAnimController.Instance)
            {
                RelaxAnimController.CloseRelaxAnim();
            }
        }
        else if (index == (int)ScreenShootNode.PlayerActioneList)
        {
            HideListNode();
            if (null == RelaxAnimController.Instance)
            {
                RelaxAnimController.ShowRelaxAnim(false);
            }
            else
            {
                RelaxAnimController.CloseRelaxAnim();
            }
        }
        else
        {
            // The matching node flips its current state and every other node is hidden; an index
            // with no matching node hides them all.
            for (int i = 0; i < m_ListNode.Length; i++)
            {
                bool bShow = !m_ListNode[i].activeSelf;
                m_ListNode[i].SetActive(index == i && bShow);
            }
            if (null != RelaxAnimController.Instance)
            {
                RelaxAnimController.CloseRelaxAnim();
            }
        }

        // During sharing the stored index stays as it was, so OnShareEnd can pass it back in.
        if (!bShare)
        {
            m_ScreenShootNodeIndex = index;
        }
    }

    /// <summary>
    /// Out-of-range indices are ignored. Resetting the stored index means the next SetListNode call
    /// for this panel shows it instead of flipping it.
    /// </summary>
    public void ClosePlayerHeight(int nIndex)
    {
        if (nIndex < 0 || nIndex >= m_HeightArr.Length)
        {
            return;
        }
        if (!bStartShare)
        {
            m_HeightArr[nIndex].SetActive(false);
            m_ScreenShootNodeIndex = (int)ScreenShootNode.Invalid;
        }
    }

    void HideListNode()
    {
        foreach(GameObject node in m_ListNode)
        {
            node.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// The toggles are loaded from preferences first, so each On... handler that follows re-applies
    /// and re-saves the stored value.
    /// </summary>
    public void RefreshShow()
    {
        InitToggleState();
        ScreenShoot.Show();
        OnShowNPC();
        OnShowOtherPlayer();
        OnShowMyCard();
        OnShowMyPlayer();
        OnShowOtherEffect();
        OnShowName();
        OnShowMyEffect();
        OnHeadMove();
        OnShowShareMessage();
        OnShowTalisman();
    }

    void InitToggleState()
    {
        m_bHideName.value = PlayerPreferenceData.IsShowName;
        m_bHideOtherPlayer.value = PlayerPreferenceData.IsShowOtherPlayer;
        m_bHideMyCard.value = PlayerPreferenceData.IsShowMyCard;
        m_bHideMyPlayer.value = PlayerPreferenceData.IsShowMyPlayer;
        m_bHideOtherEffect.value = PlayerPreferenceData.IsShowOtherEffect;
        m_bHideMyEffect.value = PlayerPreferenceData.IsShowMyEffect;
        m_bHideNPC.value = PlayerPreferenceData.IsShowNPC;
        m_bHeadMove.value = PlayerPreferenceData.IsScreenHeadMove;
        m_bShareMessage.value = PlayerPreferenceData.IsShowShareMessage;
        m_bShowTalisman.value = PlayerPreferenceData.IsShowTalisman;
    }
    public void OnShowNPC()
    {
        ScreenShoot.ShowNPC(m_bHideNPC.value);

        PlayerPreferenceData.IsShowNPC = m_bHideNPC.value;
    }
    public void OnShowOtherPlayer()
    {
        ScreenShoot.ShowOtherPlayersAndCards(m_bHideOtherPlayer.value);

        PlayerPreferenceData.IsShowOtherPlayer = m_bHideOtherPlayer.value;
    }
    public void OnShowMyCard()
    {
        ScreenShoot.ShowMyCard(m_bHideMyCard.value);

        PlayerPreferenceData.IsShowMyCard = m_bHideMyCard.value;
    }
    public void OnShowMyPlayer()
    {
        ScreenShoot.ShowMyPlayer(m_bHideMyPlayer.value);

        PlayerPreferenceData.IsShowMyPlayer = m_bHideMyPlayer.value;
    }
    public void OnShowOtherEffect()
    {
        ScreenShoot.ShowOtherPlayerEffect(m_bHideOtherEffect.value);

        PlayerPreferenceData.IsShowOtherEffect = m_bHideOtherEffect.value;
    }
    public void OnShowName()
    {
        ScreenShoot.ShowName(m_bHideName.value);

        PlayerPreferenceData.IsShowName = m_bHideName.value;
    }

    public void OnShowMyEffect()
    {
        ScreenShoot.ShowMyEffect(m_bHideMyEffect.value);

        PlayerPreferenceData.IsShowMyEffect = m_bHideMyEffect.value;

        // 卡牌效果和卡牌是一个，走WeaponEffect表现，所以联动下
        OnShowMyCard();
    }
    public void OnShowInfo()
    {}
    public void OnShowQC()
    {}

    /// <summary>
    /// With no current scene, the preference is not saved either.
    /// </summary>
    public void OnHeadMove()
    {
        if (null == GameManager.CurScene)
            return;
        GameManager.CurScene.IsMainPlayerLookAtCamera = m_bHeadMove.value;
        PlayerPreferenceData.IsScreenHeadMove = m_bHeadMove.value;
    }
    /// <summary>
    /// Only saved here; OnTakePic reads it to decide whether the share window gets board info.
    /// </summary>
    public void OnShowShareMessage()
    {
        PlayerPreferenceData.IsShowShareMessage = m_bShareMessage.value;
    }

    public void OnShowTalisman()
    {
        PlayerPreferenceData.IsShowTalisman = m_bShowTalisman.value;
        ScreenShoot.ShowMyTalisman(m_bShowTalisman.value);
    }

    /// <summary>
    /// Zeroing the local position returns the camera to the node, which free-move mode places at
    /// the camera's position when panning starts.
    /// </summary>
    public void OnResetMoveCam()
    {
        if (null != m_CamNode && null != CameraPipeline.MainCamera)
        {
            CameraPipeline.MainCamera.transform.localPosition = Vector3.zero;
        }
    }
    /// <summary>
    /// The mode flag flips even when the enter branch below finds no node or camera.
    /// </summary>
    public void OnSwitchMoveCam()
    {
        if (null == GameManager.CameraManager)
            return;

        m_bSwitchCamMoveType = !m_bSwitchCamMoveType;
        SetCamMoveType(m_bSwitchCamMoveType);
        if (!m_bSwitchCamMoveType)
        {
            SetCameraEnable(true);
            m_CamMoveVec = Vector2.zero;
            SetMoveNode(false);
            SetCamScaleSlider(true);

            // On leaving free-move, the slider scale is reapplied and one camera update runs with
            // ScaleSmooth temporarily set to 30; the previous value is then restored.
            float scale = (1 - m_CameraScaleSlider.value) * (2 - 0.5f) + 0.5f;
            SetCameraScale(scale);

            float oldScale = GameManager.CameraManager.ScaleSmooth;
            GameManager.CameraManager.ScaleSmooth = 30;
            GameManager.CameraManager.UpdateCamera();
            GameManager.CameraManager.ScaleSmooth = oldScale;

            ScreenShoot.ShowJoyStick(true);
        }
        else
        {
            // On entering free-move, the node first reads the camera's world position and
            // rotation. Moving the node drags its child camera along, and the local reset that
            // follows each assignment puts the camera back on the node. After that, local moves in
            // Update run along the camera's own axes.
            if (null != m_CamNode && null != CameraPipeline.MainCamera)
            {
                SetCameraEnable(false);

                SetMoveNode(true);
                SetCamScaleSlider(false);
                ScreenShoot.ShowJoyStick(false);

                m_CamNode.transform.position = CameraPipeline.MainCamera.transform.position;
                CameraPipeline.MainCamera.transform.localPosition = Vector3.zero;
                m_CamNode.transform.rotation = CameraPipeline.MainCamera.transform.rotation;
                CameraPipeline.MainCamera.transform.localRotation = Quaternion.identity;
            }
        }
    }

    /// <summary>
    /// Static, so it can be called without a reference; it runs OnExit only while an instance is
    /// registered.
    /// </summary>
    static public void OnConnect()
    {
        if (null != Instance())
        {
            Instance().OnExit();
        }
    }

    /// <summary>
    /// Acts on the item currently selected in ScreenShotPSEffectLogic, if there is one.
    /// </summary>
    void OnHideTieZhiItemHeight(bool bShow)
    {
        if (null != ScreenShotPSEffectLogic.m_CurSelectPSTiezhiItem)
        {
            ScreenShotPSEffectLogic.m_CurSelectPSTiezhiItem.SetChoice(bShow);
        }
    }
    public void OnCloseTieZhiItemHeightClick()
    {
        OnHideTieZhiItemHeight(false);
        ShowTieZhiHeightClose(false);
    }

    public void ShowTieZhiHeightClose(bool bShow)
    {
        m_TieZhiHeightClose.SetActive(bShow);
    }

    /// <summary>
    /// Builds a LitJson object and passes it to PlatformHelper.RecordEvent. It returns without
    /// recording if the data pool, hero data, effect controller or main player is missing, and each
    /// optional key is added only when its source exists.
    /// </summary>
    private void RecordEvent()
    {
        if (null == GameManager.PlayerDataPool || null == GameManager.PlayerDataPool.PlayerHeroData
            || null == UIControllerBase<ScreenShotPSEffectLogic>.Instance() || null == ObjManager.MainPlayer)
        {
            return ;
        }

        ScreenShotPSEffectLogic controller = UIControllerBase<ScreenShotPSEffectLogic>.Instance();

        LitJson.JsonData data = new LitJson.JsonData();
        data["name"] = "ScreenShoot";
        data["sceneId"] = GameManager.RunningScene.ToString();
        data["level"] = GameManager.PlayerDataPool.PlayerHeroData.Level;
        if (ObjManager.MainPlayer.IsRelaxWithCard)
        {
            Games.Table.Tab_RelaxAnimWithCard card = Games.Table.TableManager.GetRelaxAnimWithCardByID(ObjManager.MainPlayer.RelaxWithId, 0);
            if (null != card)
            {
                data["relaxAnimWithCardAnimId"] = card.Id ;
            }
        }
        else if (ObjManager.MainPlayer.IsRelaxWithHero)
        {
            Games.Table.Tab_RelaxAnimWithHero hero = Games.Table.TableManager.GetRelaxAnimWithHeroByID(ObjManager.MainPlayer.RelaxWithId, 0);
            if (null != hero)
            {
                data["relaxAnimWithHeroAnimId"] = hero.Id;
            }
        }

        // Each texture's ToString text is followed by "|", so two textures a and b give "a|b|".
        // Entries without a texture are skipped, and the key is set only when the used list is
        // non-empty.
        string tiezhiId = string.Empty;
        if (controller.m_ListUsedTiezhi.Count > 0)
        {
            foreach(var v in controller.m_ListUsedTiezhi)
            {
                if (null == v.m_Tiezhi || null == v.m_Tiezhi.mainTexture)
                {
                    continue;
                }
                tiezhiId += v.m_Tiezhi.mainTexture.ToString() + "|";
            }
            data["tieZhiId"] = tiezhiId;
        }

        if (null != GameManager.CurScene)
        {
            data["filterId"] = GameManager.CurScene.GetCurrEnvColorCorrectionLUT();
        }

        if (null != controller.m_TexBorder && null != controller.m_TexBorder.mainTexture)
        {
            data["borderId"] = controller.m_TexBorder.mainTexture.ToString();
        }

        data["effectId"] = ScreenShotPSEffectLogic.m_nPlayEffectID.ToString();

        PlatformHelper.RecordEvent(data);
    }
}
