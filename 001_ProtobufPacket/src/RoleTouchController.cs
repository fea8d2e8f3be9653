/*
 * Runs a hero display screen where the player can touch parts of the current hero's model to
 * trigger animations and voice lines, preview and buy or switch skins, cycle between activated
 * heroes and start a share screenshot. Start reads the current hero and its skin, subscribes to
 * currency and pack changes, attaches touch colliders to points on the main player's model, fills
 * the skin list and plays the entry effects. m_Hero and m_SkinId are the shared state: skin clicks
 * change m_SkinId and rebuild the model, and the public Handle methods re-run the init steps when
 * the model, hero or skin changes elsewhere. OnDestroy undoes what Start set up: it reverts an
 * unowned preview model, removes the subscriptions and turns the player collider back on.
 */
using UnityEngine;
using System.Collections.Generic;
using Games.Table;
using Games.LogicObj;
using Games;

public class RoleTouchController : MonoBehaviour
{
    /// <summary>
    /// Uniform local scale given to each skin item created in InitSkinItem.
    /// </summary>
    private static float SkinItemScale = 1f;
    /// <summary>
    /// Pixels added per frame when the share panel's clip region grows in UpdateShareWayShow.
    /// </summary>
    private static float ShareWaySpeed = 7f;
    /// <summary>
    /// Set in Awake and cleared in OnDestroy, so it is null whenever no instance of this screen is
    /// alive; if two instances wake, the later one wins.
    /// </summary>
    private static RoleTouchController m_Instance = null;                   // 实例化
    public static RoleTouchController Instance { get { return m_Instance; } }


    public UIPlayTween[] m_EnterPlayTween;                                  // 进入动画控制
    public UITexture m_RoleTipsPic;                                         // 提示图
    public UISprite m_RoleIcon;                                             // 角色图标
    public GameObject m_SkinItem;                                           // 换装
    public UIScrollView m_SkinScroll;
    public UIGrid m_SkinGrid;
    public GameObject m_ShareWindow;                                        // 分享展示
    public UITexture m_ShareTexture;
    public List<GameObject> m_ShareHide;
    public UIPanel m_ShareWayPanel;
    public UIPlayTween m_ScreenShotTween;
    public GameObject m_BuyWindow;
    public UILabel m_SkinNameLabel;
    public UILabel m_TicketLabel;
    public UISprite m_TicketIcon;

    public GameObject m_MessageBox;
    public UILabel m_MessageBoxLabel;

    public GameObject m_PaoPaoObject;                                       // 冒泡
    public UILabel m_PaoPaoLabel;
    public TweenPosition m_PaoPaoTweenPos;
    public TweenAlpha m_PaoPaoTweenAlpha;
    public GameObject[] m_EnterEffect;

    private bool m_WaitClose = false;
    /// <summary>
    /// Becomes true in OnLeaveRoleTouch before the UI is closed, so outside code can tell the
    /// screen is on its way out.
    /// </summary>
    public bool WaitClose { get { return m_WaitClose; } }

    /// <summary>
    /// While true, Update widens the share panel's clip region one step per frame;
    /// UpdateShareWayShow clears it once the width reaches 470.
    /// </summary>
    private bool m_ShareWayShow = false;

    private Hero m_Hero = null;
    /// <summary>
    /// Skin currently selected in the list, which can be an unowned preview; it is not always the
    /// hero's CurSkinId. -1 means no hero is loaded.
    /// </summary>
    private int m_SkinId = -1;

    /// <summary>
    /// Lets the forced-close check in Update fire only once; it is cleared right after
    /// ForceCloseRoleTouch is called.
    /// </summary>
    private bool m_UpdateClose = true;

    #region INIT
    private void Awake()
    {
        // 实例化
        m_Instance = this;
    }

    /// <summary>
    /// With no current hero the method returns before subscribing or setting anything up, and the
    /// message box is not hidden in that case.
    /// </summary>
    private void Start()
    {
        m_Hero = GameManager.PlayerDataPool.PlayerHeroData.GetCurHero();
        if (m_Hero == null)
        {
            return;
        }
        m_SkinId = m_Hero.CurSkinId;

        // Both events refresh the price label in InitTicketCount, so the owned-versus-price colour
        // updates while the buy window is open.
        PlayerData.delegateYuanBaoChanged += InitTicketCount;
        PlayerData.delegateCommonPackItemChanged += InitTicketCount;

        // 角色触摸部位初始化
        InitRoleTouchInfo();

        // 换装初始化
        InitSkinItem();

        // 进场特效初始化
        InitEnterEffect();

        if (ObjManager.MainPlayer != null && ObjManager.MainPlayer.Collider != null)
        {
            // The main player's own collider stays off while this screen is open, so touches reach
            // the part colliders added in InitRoleTouchBox; OnDestroy turns it back on.
            ObjManager.MainPlayer.Collider.enabled = false;
        }

        m_MessageBox.SetActive(false);
    }

    private void Update()
    {
        // 分享窗口展开
        if (m_ShareWayShow)
        {
            UpdateShareWayShow();
        }

        // 强制关闭
        if (m_UpdateClose)
        {
            // Story mode, any of the listed overlays other than the two notice panels, scene
            // loading, teleport requests or the tutorial make the screen close itself; the return
            // skips the second branch in the same frame.
            if (GameManager.storyManager != null && GameManager.storyManager.StoryMode)
            {
				ForceCloseRoleTouch();
                m_UpdateClose = false;
				return;
            }
            else if (UIManager.IsStoryUIShow()
                || UIManager.IsMessageUIShowExcept("CenterNoticeEx", "RollNoticeRoot")
                || UIManager.IsTipUIShow()
                || UIManager.IsMessageBoxUIShow()
                || GameManager.LoadingScene
                || GameManager.ReqTeleporting
				|| TutorialRoot.IsShow())
            {
				ForceCloseRoleTouch();
                m_UpdateClose = false;
				return;
            }
        }
    }

    /// <summary>
    /// NGUI clip regions are (centerX, centerY, width, height). Moving the centre left by the speed
    /// while the width grows by twice the speed keeps the right edge fixed and pushes the left edge
    /// out by 14 pixels per frame. Starting from a width of 0, that takes 34 frames (34 * 14 = 476)
    /// to pass 470.
    /// </summary>
    private void UpdateShareWayShow()
    {
        Vector4 tempRegion = m_ShareWayPanel.baseClipRegion;
        tempRegion.x -= ShareWaySpeed;
        tempRegion.z += (ShareWaySpeed * 2);
        m_ShareWayPanel.baseClipRegion = tempRegion;
        if (tempRegion.z >= 470)
        {
            m_ShareWayShow = false;
        }
    }

    /// <summary>
    /// Removing a handler that was never added is harmless in C#, so unsubscribing is fine even
    /// when Start returned early.
    /// </summary>
    private void OnDestroy()
    {
        m_Instance = null;

        PlayerData.delegateYuanBaoChanged -= InitTicketCount;
        PlayerData.delegateCommonPackItemChanged -= InitTicketCount;

        // If the last selected skin is not in the hero's skin list, the model is only a preview,
        // so it is rebuilt from the hero's own model id with no dye and no hang pieces.
        if (m_Hero != null && !m_Hero.SkinList.Contains(m_SkinId) && ObjManager.MainPlayer != null)
        {
            ObjManager.MainPlayer.UpdatePlayerModel(m_Hero.GetCharModelId(), -1, null);
        }
        m_Hero = null;
        m_SkinId = -1;

        if (ObjManager.MainPlayer != null && ObjManager.MainPlayer.Collider != null)
        {
            ObjManager.MainPlayer.Collider.enabled = true;
        }
    }
    #endregion

    #region 进出
    /// <summary>
    /// Entry point for other code; the notice panel is re-laid out because opening this UI changes
    /// the screen layout.
    /// </summary>
    public static void EnterRoleTouch()
    {
        UIManager.ShowUI(UIInfo.RoleTouch);

        if (CenterNoticeExController.Ins != null)
        {
            CenterNoticeExController.Ins.OnScreenResize();
        }
    }

	/// <summary>
	/// Deactivating and then reactivating each effect object restarts it, even if it was already
	/// active from an earlier play.
	/// </summary>
	public void OnEnterTweenPlayOver()
	{
		for (int i = 0; i < m_EnterEffect.Length; ++i)
		{
			m_EnterEffect[i].SetActive(false);
			m_EnterEffect[i].SetActive(true);
		}
	}
	
	/// <summary>
	/// Hides the objects listed in m_ShareHide before the screen leaves.
	/// </summary>
	public void PreLeaveRoleTouch()
	{
        foreach (var hide in m_ShareHide)
        {
            hide.SetActive(false);
        }
	}

    public void OnLeaveRoleTouch()
    {
        m_WaitClose = true;
        // m_WaitClose is set first so that anything reacting to the close already sees the screen
        // as leaving.
        UIManager.CloseUI(UIInfo.RoleTouch);

        if (CenterNoticeExController.Ins != null)
        {
            CenterNoticeExController.Ins.OnScreenResize();
        }
    }

    public void OnCloseClick()
    {
    }

    public void ForceCloseRoleTouch()
    {
        if (null == ShareWindowControllor.Instance)
        {
        }
    }
    #endregion

    #region 角色触摸
    /// <summary>
    /// Loads the hero's tips picture and icon from the role touch table, then rebuilds the touch
    /// colliders. It stops at the first missing table row, so the colliders are not rebuilt if the
    /// hero or its touch info is missing.
    /// </summary>
    private void InitRoleTouchInfo()
    {
        if (m_Hero == null)
        {
            return;
        }
        Tab_Hero tab_Hero = TableManager.GetHeroByID(m_Hero.HeroId, 0);
        if (tab_Hero == null)
        {
            return;
        }
        Tab_RoleTouchInfo tab_RoleTouchInfo = TableManager.GetRoleTouchInfoByID(tab_Hero.RoleTouchId, 0);
        if (tab_RoleTouchInfo == null)
        {
            return;
        }
        AssetManager.SetTexture(m_RoleTipsPic, tab_RoleTouchInfo.TipsPic);
        m_RoleIcon.spriteName = tab_RoleTouchInfo.Icon;

        InitRoleTouchBox();
    }

    /// <summary>
    /// Attaches a capsule collider and a RoleTouchPart to each of six model points: the head, both
    /// forearms (which share the Arm settings), both calves (which share the Leg settings) and the
    /// centre. The sizes come from the client table row of m_SkinId. Each part is handed the
    /// animation and sound to play on touch, plus HandleRoleTouch as its callback.
    /// </summary>
    private void InitRoleTouchBox()
    {
        if (m_Hero == null)
        {
            return;
        }
        Tab_Hero tab_Hero = TableManager.GetHeroByID(m_Hero.HeroId, 0);
        if (tab_Hero == null)
        {
            return;
        }
        // This reads m_SkinId, so a previewed skin the player does not own still supplies the
        // collider shapes; only the animation and sound fall back below.
        Tab_HeroSkinData skinData = TableManager.GetHeroSkinDataByID(m_SkinId, 0);
        if (skinData == null)
        {
            return;
        }
        // Touch boxes are only rebuilt when the skin belongs to the current hero.
        if (skinData.HeroId != m_Hero.HeroId)
        {
            return;
        }
        Tab_RoleTouchClient tab_RoleTouchClient = TableManager.GetRoleTouchClientByID(skinData.RoleTouchClientId, 0);
        if (tab_RoleTouchClient == null)
        {
            return;
        }
        
        // The colliders are attached to the main player's current model, so they have to be
        // rebuilt whenever that model changes (see HandlePlayerUpdateModel).
        if (ObjManager.MainPlayer == null || ObjManager.MainPlayer.CharAvatar == null)
        {
            return;
        }
        // When the skin is not owned, every part plays the hero's NoSkinAnim and NoSkinVoice
        // instead of the skin's per-part animation and sound.
        bool bHaveSkin = GameManager.PlayerDataPool.PlayerHeroData.IsHaveSkin(m_SkinId);

        Transform headTransform = ObjManager.MainPlayer.CharAvatar.FindCharModelPoint("HeadPoint");
        if (headTransform != null)
        {
            // TryAddComponent is used on each point, so calling this again after a skin change
            // sets new values on the components already attached to the same model.
            CapsuleCollider collider = headTransform.gameObject.TryAddComponent<CapsuleCollider>();
            if (collider != null)
            {
                collider.center = new Vector3(tab_RoleTouchClient.HeadCenterX, tab_RoleTouchClient.HeadCenterY, tab_RoleTouchClient.HeadCenterZ);
                collider.radius = tab_RoleTouchClient.HeadRadius;
                collider.height = tab_RoleTouchClient.HeadHeight;
                collider.direction = tab_RoleTouchClient.HeadDirection;
            }
            RoleTouchPart part = headTransform.gameObject.TryAddComponent<RoleTouchPart>();
            if (part != null)
            {
                part.Init(bHaveSkin ? tab_RoleTouchClient.HeadAnimation : tab_Hero.NoSkinAnim, bHaveSkin ? tab_RoleTouchClient.HeadSound : tab_Hero.NoSkinVoice, HandleRoleTouch);
            }
        }
        Transform leftArmTransform = ObjManager.MainPlayer.CharAvatar.FindCharModelPoint("LForeArmPoint");
        if (leftArmTransform != null)
        {
            CapsuleCollider collider = leftArmTransform.gameObject.TryAddComponent<CapsuleCollider>();
            if (collider != null)
            {
                collider.center = new Vector3(tab_RoleTouchClient.ArmCenterX, tab_RoleTouchClient.ArmCenterY, tab_RoleTouchClient.ArmCenterZ);
                collider.radius = tab_RoleTouchClient.ArmRadius;
                collider.height = tab_RoleTouchClient.ArmHeight;
                collider.direction = tab_RoleTouchClient.ArmDirection;
            }
            RoleTouchPart part = leftArmTransform.gameObject.TryAddComponent<RoleTouchPart>();
            if (part != null)
            {
                part.Init(bHaveSkin ? tab_RoleTouchClient.ArmAnimation : tab_Hero.NoSkinAnim, bHaveSkin ? tab_RoleTouchClient.ArmSound : tab_Hero.NoSkinVoice, HandleRoleTouch);
            }
        }
        Transform rightArmTransform = ObjManager.MainPlayer.CharAvatar.FindCharModelPoint("RForeArmPoint");
        if (rightArmTransform != null)
        {
            CapsuleCollider collider = rightArmTransform.gameObject.TryAddComponent<CapsuleCollider>();
            if (collider != null)
            {
                collider.center = new Vector3(tab_RoleTouchClient.ArmCenterX, tab_RoleTouchClient.ArmCenterY, tab_RoleTouchClient.ArmCenterZ);
                collider.radius = tab_RoleTouchClient.ArmRadius;
                collider.height = tab_RoleTouchClient.ArmHeight;
                collider.direction = tab_RoleTouchClient.ArmDirection;
            }
            RoleTouchPart part = rightArmTransform.gameObject.TryAddComponent<RoleTouchPart>();
            if (part != null)
            {
                part.Init(bHaveSkin ? tab_RoleTouchClient.ArmAnimation : tab_Hero.NoSkinAnim, bHaveSkin ? tab_RoleTouchClient.ArmSound : tab_Hero.NoSkinVoice, HandleRoleTouch);
            }
        }
        Transform leftLegTransform = ObjManager.MainPlayer.CharAvatar.FindCharModelPoint("LCalfPoint");
        if (leftLegTransform != null)
        {
            CapsuleCollider collider = leftLegTransform.gameObject.TryAddComponent<CapsuleCollider>();
            if (collider != null)
            {
                collider.center = new Vector3(tab_RoleTouchClient.LegCenterX, tab_RoleTouchClient.LegCenterY, tab_RoleTouchClient.LegCenterZ);
                collider.radius = tab_RoleTouchClient.LegRadius;
                collider.height = tab_RoleTouchClient.LegHeight;
                collider.direction = tab_RoleTouchClient.LegDirection;
            }
            RoleTouchPart part = leftLegTransform.gameObject.TryAddComponent<RoleTouchPart>();
            if (part != null)
            {
                part.Init(bHaveSkin ? tab_RoleTouchClient.LegAnimation : tab_Hero.NoSkinAnim, bHaveSkin ? tab_RoleTouchClient.LegSound : tab_Hero.NoSkinVoice, HandleRoleTouch);
            }
        }
        Transform rightLegTransform = ObjManager.MainPlayer.CharAvatar.FindCharModelPoint("RCalfPoint");
        if (rightLegTransform != null)
        {
            CapsuleCollider collider = rightLegTransform.gameObject.TryAddComponent<CapsuleCollider>();
            if (collider != null)
            {
                collider.center = new Vector3(tab_RoleTouchClient.LegCenterX, tab_RoleTouchClient.LegCenterY, tab_RoleTouchClient.LegCenterZ);
                collider.radius = tab_RoleTouchClient.LegRadius;
                collider.height = tab_RoleTouchClient.LegHeight;
                collider.direction = tab_RoleTouchClient.LegDirection;
            }
            RoleTouchPart part = rightLegTransform.gameObject.TryAddComponent<RoleTouchPart>();
            if (part != null)
            {
                part.Init(bHaveSkin ? tab_RoleTouchClient.LegAnimation : tab_Hero.NoSkinAnim, bHaveSkin ? tab_RoleTouchClient.LegSound : tab_Hero.NoSkinVoice, HandleRoleTouch);
            }
        }
        Transform bodyTransform = ObjManager.MainPlayer.CharAvatar.FindCharModelPoint("CenterPoint");
        if (bodyTransform != null)
        {
            CapsuleCollider collider = bodyTransform.gameObject.TryAddComponent<CapsuleCollider>();
            if (collider != null)
            {
                collider.center = new Vector3(tab_RoleTouchClient.BodyCenterX, tab_RoleTouchClient.BodyCenterY, tab_RoleTouchClient.BodyCenterZ);
                collider.radius = tab_RoleTouchClient.BodyRadius;
                collider.height = tab_RoleTouchClient.BodyHeight;
                collider.direction = tab_RoleTouchClient.BodyDirection;
            }
            RoleTouchPart part = bodyTransform.gameObject.TryAddComponent<RoleTouchPart>();
            if (part != null)
            {
                part.Init(bHaveSkin ? tab_RoleTouchClient.BodyAnimation : tab_Hero.NoSkinAnim, bHaveSkin ? tab_RoleTouchClient.BodySound : tab_Hero.NoSkinVoice, HandleRoleTouch);
            }
        }
    }
    #endregion

    #region 换装
    /// <summary>
    /// Rebuilds the skin list from the whole skin table and keeps only the rows that belong to the
    /// current hero. The hero's CurSkinId row is marked as chosen; m_SkinId is not used here.
    /// </summary>
    private void InitSkinItem()
    {
        if (m_Hero == null)
        {
            return;
        }

        Utils.CleanGrid(m_SkinGrid.gameObject);
        foreach (var skin in TableManager.GetHeroSkinData())
        {
            List<Tab_HeroSkinData> list = skin.Value;
            // Table ids that map to no row, or to more than one row, are skipped; only ids with
            // exactly one row get a list item.
            if (list == null || list.Count != 1)
            {
                continue;
            }
            Tab_HeroSkinData tab_HeroSkinData = list[0];
            if (tab_HeroSkinData == null)
            {
                continue;
            }
            if (tab_HeroSkinData.HeroId != m_Hero.HeroId)
            {
                continue;
            }

            // Each item is named by its skin id, and RoleSkinItem.Init receives the same id so
            // clicks can report it back to HandleSkinItemClick.
            GameObject item = AssetManager.InstantiateObjToParent(m_SkinItem, m_SkinGrid.transform, tab_HeroSkinData.Id.ToString());
            if (item == null)
            {
                continue;
            }
            item.transform.localScale = SkinItemScale * Vector3.one;
            RoleSkinItem skinItem = item.GetComponent<RoleSkinItem>();
            if (skinItem == null)
            {
                continue;
            }
            skinItem.Init(tab_HeroSkinData.Id, tab_HeroSkinData.Id == m_Hero.CurSkinId);
        }
        // Reposition lays the new children out in the grid, and ResetPosition then scrolls the
        // view back to its start.
        m_SkinGrid.Reposition();
        m_SkinScroll.ResetPosition();
    }

    /// <summary>
    /// Plays the panel tweens and sound effect 33, then the skin's entry animation, voice and
    /// speech bubble. This uses the hero's CurSkinId, not m_SkinId.
    /// </summary>
    private void InitEnterEffect()
    {
        if (m_Hero == null)
        {
            return;
        }

        if (ObjManager.MainPlayer == null)
        {
            return;
        }

        foreach (UIPlayTween tween in m_EnterPlayTween)
        {
            tween.Play(true);
        }

        GameManager.SoundManager.PlaySoundEffect(33);

        Tab_HeroSkinData skinData = TableManager.GetHeroSkinDataByID(m_Hero.CurSkinId, 0);
        if (skinData == null)
        {
            return;
        }
        Tab_RoleTouchClient tab_RoleTouchClient = TableManager.GetRoleTouchClientByID(skinData.RoleTouchClientId, 0);
        if (tab_RoleTouchClient == null)
        {
            return;
        }

        // A value of -1 in these table columns means the skin has no entry animation or sound.
        if (tab_RoleTouchClient.EnterAnimation != -1)
        {
            ObjManager.MainPlayer.PlayAnim(tab_RoleTouchClient.EnterAnimation, true, true);
        }
        if (tab_RoleTouchClient.EnterSound != -1)
        {
            // The voice is started only if no real sound is playing or a different one is playing,
            // so the same line is not restarted on top of itself.
            if (!GameManager.SoundManager.IsRealSoundPlaying() || GameManager.SoundManager.GetCurRealSoundId() != tab_RoleTouchClient.EnterSound)
            {
                GameManager.SoundManager.PlayRealSound(tab_RoleTouchClient.EnterSound);
            }
        }
        // An empty EnterTalk hides the bubble instead of showing an empty one; the tweens are
        // reset so the bubble animates in again every time.
        if (!string.IsNullOrEmpty(tab_RoleTouchClient.EnterTalk))
        {
            m_PaoPaoObject.SetActive(true);
            m_PaoPaoLabel.text = tab_RoleTouchClient.EnterTalk;
            m_PaoPaoTweenPos.ResetToBeginning();
            m_PaoPaoTweenPos.PlayForward();
            m_PaoPaoTweenAlpha.ResetToBeginning();
            m_PaoPaoTweenAlpha.PlayForward();
        }
        else
        {
            m_PaoPaoObject.SetActive(false);
        }
    }

    /// <summary>
    /// Called after a model change. For an owned skin it plays that skin's animation, voice and
    /// bubble, checked against the current hero. For an unowned preview it plays the hero's
    /// NoSkinAnim and NoSkinVoice, leaving the bubble as it is.
    /// </summary>
    private void InitSkinEffect()
    {
        if (m_Hero == null)
        {
            return;
        }

        if (ObjManager.MainPlayer == null)
        {
            return;
        }

        if (GameManager.PlayerDataPool.PlayerHeroData.IsHaveSkin(m_SkinId))
        {
            Tab_HeroSkinData skinData = TableManager.GetHeroSkinDataByID(m_SkinId, 0);
            if (skinData == null)
            {
                return;
            }
            if (skinData.HeroId != m_Hero.HeroId)
            {
                return;
            }
            Tab_RoleTouchClient tab_RoleTouchClient = TableManager.GetRoleTouchClientByID(skinData.RoleTouchClientId, 0);
            if (tab_RoleTouchClient == null)
            {
                return;
            }

            if (tab_RoleTouchClient.SkinAnimation != -1)
            {
                ObjManager.MainPlayer.PlayAnim(tab_RoleTouchClient.SkinAnimation, true, true);
            }
            if (tab_RoleTouchClient.SkinSound != -1)
            {
                if (!GameManager.SoundManager.IsRealSoundPlaying() || GameManager.SoundManager.GetCurRealSoundId() != tab_RoleTouchClient.SkinSound)
                {
                    GameManager.SoundManager.PlayRealSound(tab_RoleTouchClient.SkinSound);
                }
            }
            if (!string.IsNullOrEmpty(tab_RoleTouchClient.SkinTalk))
            {
                m_PaoPaoObject.SetActive(true);
                m_PaoPaoLabel.text = tab_RoleTouchClient.SkinTalk;
                m_PaoPaoTweenPos.ResetToBeginning();
                m_PaoPaoTweenPos.PlayForward();
                m_PaoPaoTweenAlpha.ResetToBeginning();
                m_PaoPaoTweenAlpha.PlayForward();
            }
            else
            {
                m_PaoPaoObject.SetActive(false);
            }
        }
        else
        {
            Tab_Hero tab_Hero = m_Hero.GetTable_Hero();
            if (tab_Hero == null)
            {
                return;
            }
            ObjManager.MainPlayer.PlayAnim(tab_Hero.NoSkinAnim, true, true);
            if (!GameManager.SoundManager.IsRealSoundPlaying() || GameManager.SoundManager.GetCurRealSoundId() != tab_Hero.NoSkinVoice)
            {
                GameManager.SoundManager.PlayRealSound(tab_Hero.NoSkinVoice);
            }
        }
    }
    #endregion

    #region MessageHandler
    /// <summary>
    /// Callback given to every RoleTouchPart. It turns the player toward the main camera before
    /// playing the touched part's animation, and it skips the voice if the same id is already
    /// playing.
    /// </summary>
    public void HandleRoleTouch(int nClickAni, int nClickSound)
    {
        if (ObjManager.MainPlayer == null)
        {
            return;
        }

        ObjManager.MainPlayer.FaceToWithTween(Camera.main.transform.position);
        ObjManager.MainPlayer.PlayAnim(nClickAni, true, true);
        if (!GameManager.SoundManager.IsRealSoundPlaying() || GameManager.SoundManager.GetCurRealSoundId() != nClickSound)
        {
            GameManager.SoundManager.PlayRealSound(nClickSound);
        }
    }

    /// <summary>
    /// Selects a skin from the list. The choice goes into m_SkinId, the list highlight is updated
    /// and the player model is rebuilt with the hero's current dye and hang pieces. An owned skin
    /// is sent to the server as a switch; an unowned one opens the buy window.
    /// </summary>
    public void HandleSkinItemClick(int nSkinId, bool bDefaultChoose)
    {
        if (m_Hero == null)
        {
            return;
        }
        if (GameManager.PlayerDataPool.PlayerHeroData == null)
        {
            return;
        }

        // 没有相应的皮肤表则返回，该皮肤不存在
        Tab_HeroSkinData tab_HeroSkinData = TableManager.GetHeroSkinDataByID(nSkinId, 0);
        if (tab_HeroSkinData == null)
        {
            return;
        }

        if (ObjManager.MainPlayer == null)
        {
            return;
        }

        // m_SkinId must be set before InitBuyWindow and the later touch-box rebuild, because both
        // read it.
        m_SkinId = nSkinId;
        RoleSkinItem[] items = m_SkinGrid.GetComponentsInChildren<RoleSkinItem>();
        for (int i = 0; i < items.Length; ++i)
        {
            items[i].UpdateChoose(items[i].SkinId == m_SkinId ? true : false);
        }

        // bDefaultChoose suppresses effect 63, so that selecting without a user click plays no
        // effect.
        if (!bDefaultChoose)
        {
            ObjManager.MainPlayer.PlayEffect(63);
        }

        // 染色信息
        int nDyeColorID = -1;
        // If no current hero is found, the model is rebuilt with dye -1 and an empty hang piece
        // dictionary.
        Dictionary<int, int> piecedic = new Dictionary<int, int>();
        HeroData heroData = GameManager.PlayerDataPool.PlayerHeroData;
        if (heroData != null && heroData.GetCurHero() != null)
        {
            nDyeColorID = heroData.GetCurHero().DyeColorID;
            piecedic = heroData.GetCurHero().HangPieceSlot.HangPieceDic;
        }

        ObjManager.MainPlayer.UpdatePlayerModel(tab_HeroSkinData.CharModelId, nDyeColorID, piecedic);
        // heroData cannot be null here, because PlayerHeroData was checked at the start of this
        // method.
        if (heroData.IsHaveSkin(m_SkinId))
        {
            m_BuyWindow.SetActive(false);

            GameManager.PlayerDataPool.CheckAndStopRoleMask(true);

            CG_HERO_SKIN_SWITCH_PAK packet = new CG_HERO_SKIN_SWITCH_PAK();
            packet.data.SkinId = m_SkinId;
            packet.SendPacket();
        }
        else
        {
            InitBuyWindow();
        }
    }

    /// <summary>
    /// Shows the skin name and the currency icon for AccessType 2 or 3; for any other value the
    /// icon is left unchanged. Then it fills in the price label.
    /// </summary>
    private void InitBuyWindow()
    {
        Tab_HeroSkinData skinData = TableManager.GetHeroSkinDataByID(m_SkinId, 0);
        if (skinData == null)
        {
            return;
        }

        m_BuyWindow.SetActive(true);
        m_SkinNameLabel.text = skinData.Name;
        if (skinData.AccessType == 2)
        {
            m_TicketIcon.spriteName = "Common_huobi2";
        }
        else if (skinData.AccessType == 3) 
        {
            m_TicketIcon.spriteName = "Common_huobi10";
        }
        InitTicketCount();
    }

    /// <summary>
    /// Shows owned/price for the selected skin using NGUI colour tags: white when the player has
    /// enough, red otherwise. For example, 80 owned against a price of 100 gives
    /// "[F30E0E]80/100[-]". AccessType 2 counts GetYuanBao against Price, AccessType 3 counts pack
    /// item 139 against ItemCount, and any other type leaves the label untouched.
    /// </summary>
    private void InitTicketCount()
    {
        Tab_HeroSkinData skinData = TableManager.GetHeroSkinDataByID(m_SkinId, 0);
        if (skinData == null)
        {
            return;
        }

        long nOwnedCount = 0;
        if (skinData.AccessType == 2)
        {
            nOwnedCount = GameManager.PlayerDataPool.GetYuanBao();
            string strColor = (nOwnedCount >= skinData.Price ? "[FFFFFF]" : "[F30E0E]");
            m_TicketLabel.text = strColor + string.Format("{0}/{1}", nOwnedCount, skinData.Price) + "[-]";
        }
        else if (skinData.AccessType == 3)
        {
            nOwnedCount = GameManager.PlayerDataPool.CommonPack.GetItemCountByDataId(139);
            string strColor = (nOwnedCount >= skinData.ItemCount ? "[FFFFFF]" : "[F30E0E]");
            m_TicketLabel.text = strColor + string.Format("{0}/{1}", nOwnedCount, skinData.ItemCount) + "[-]";
        }
    }

    /// <summary>
    /// Fills the confirmation box with a dictionary string holding the price or item count and the
    /// skin name. If AccessType 3 has no item row, nothing is shown; for other types the box opens
    /// with an empty message.
    /// </summary>
    public void OnSkinBuyClick()
    {
        Tab_HeroSkinData skinData = TableManager.GetHeroSkinDataByID(m_SkinId, 0);
        if (skinData == null)
        {
            return;
        }
        
        string strMsg = string.Empty;
        if (skinData.AccessType == 2)
        {
            strMsg = StrDictionary.GetDicByID(5852, skinData.Price, skinData.Name);
        }
        else if (skinData.AccessType == 3)
        {
            Tab_Item tab_Item = TableManager.GetItemByID(139, 0);
            if (tab_Item == null)
            {
                return;
            }
            strMsg = StrDictionary.GetDicByID(5822, skinData.ItemCount, tab_Item.Name, skinData.Name);
        }

        m_MessageBox.SetActive(true);
        m_MessageBoxLabel.text = strMsg;
    }

    /// <summary>
    /// Sends the buy request for m_SkinId and closes the box; any result arrives through other
    /// handlers.
    /// </summary>
    public void BuyOK()
    {
        CG_HERO_SKIN_BUY_PAK packet = new CG_HERO_SKIN_BUY_PAK();
        packet.data.SkinId = m_SkinId;
        packet.SendPacket();

        m_MessageBox.SetActive(false);
    }

    public void BuyCancel()
    {
        m_MessageBox.SetActive(false);
    }

    /// <summary>
    /// Called after the player model has been rebuilt. The touch parts live on the model's points,
    /// so they are attached again to the new model after the skin effect plays.
    /// </summary>
    public void HandlePlayerUpdateModel()
    {
        //重新绑定皮肤信息
        InitSkinEffect();
        InitRoleTouchBox();
    }

    /// <summary>
    /// Finds the current hero's index among the activated heroes, then walks forward, wrapping past
    /// the end, to the next activated one. For example, with four heroes, the current one at index
    /// 2 and index 3 inactive, the walk goes 3 (skipped), then 0. If the walk comes back to the
    /// current hero, no switch is requested.
    /// </summary>
    public void OnNextRoleClick()
    {
        if (m_Hero == null)
        {
            return;
        }

        List<Hero> list = GameManager.PlayerDataPool.PlayerHeroData.HeroList;
        if (list == null)
        {
            return;
        }
        int oldIndex = -1;
        for (int i = 0; i < list.Count; ++i)
        {
            if (list[i] == null || !list[i].Activate)
            {
                continue;
            }
            if (list[i].HeroId == m_Hero.HeroId)
            {
                oldIndex = i;
                break;
            }
        }
        if (oldIndex == -1)
        {
            return;
        }

        int nNewHeroId = -1;
        // The loop always ends, because the current hero's own index is activated and stops the
        // walk at worst; reaching it leaves nNewHeroId at -1.
        for (int i = oldIndex + 1; ; ++i)
        {
            if (i >= list.Count)
            {
                i -= list.Count;
            }
            if (list[i] == null || !list[i].Activate)
            {
                continue;
            }
            if (i != oldIndex)
            {
                nNewHeroId = list[i].HeroId;
            }
            break;
        }
        if (nNewHeroId == -1)
        {
            return;
        }

        GameManager.PlayerDataPool.ReqSwitchHero(nNewHeroId);
    }

    /// <summary>
    /// Same search as OnNextRoleClick, but walking backward and wrapping below zero. For example,
    /// with the current hero at index 0 in a list of 5, the walk tries index 4 first.
    /// </summary>
    public void OnLastRoleClick()
    {
        if (m_Hero == null)
        {
            return;
        }
        
        List<Hero> list = GameManager.PlayerDataPool.PlayerHeroData.HeroList;
        if (list == null)
        {
            return;
        }
        int oldIndex = -1;
        for (int i = 0; i < list.Count; ++i)
        {
            if (list[i] == null || !list[i].Activate)
            {
                continue;
            }
            if (list[i].HeroId == m_Hero.HeroId)
            {
                oldIndex = i;
                break;
            }
        }
        if (oldIndex == -1)
        {
            return;
        }

        int nNewHeroId = -1;
        for (int i = oldIndex - 1; ; --i)
        {
            if (i < 0)
            {
                i += list.Count;
            }
            if (list[i] == null || !list[i].Activate)
            {
                continue;
            }
            if (i != oldIndex)
            {
                nNewHeroId = list[i].HeroId;
            }
            break;
        }
        if (nNewHeroId == -1)
        {
            return;
        }

        GameManager.PlayerDataPool.ReqSwitchHero(nNewHeroId);
    }

    /// <summary>
    /// Hands the screenshot to the share window, with callbacks that hide this screen during the
    /// capture and show it again afterward.
    /// </summary>
    public void OnScreenShotClick()
    {
        ShareWindowControllor.Show(OnScreenShotStart, OnScreenShotEnd, ShareWindowControllor.SHARECAMERA.SCREEN, ShareWindowControllor.ENUM_SHARETYPE.ENUM_SHARETYPE_HEROSHOW);
    }

    /// <summary>
    /// Hides the whole screen so it does not appear in the capture.
    /// </summary>
    private void OnScreenShotStart()
    {
        Instance.gameObject.SetActive(false);
    }

    private void OnScreenShotEnd()
    {
        Instance.gameObject.SetActive(true);
    }

    /// <summary>
    /// Called after a hero switch. It reloads m_Hero, resets the selection to the new hero's
    /// current skin, plays effect 64 and rebuilds the touch info and skin list. If no hero is
    /// found, the old state stays as it was.
    /// </summary>
    public void HandleHeroSwitch()
    {
        m_Hero = GameManager.PlayerDataPool.PlayerHeroData.GetCurHero();
        if (m_Hero == null)
        {
            return;
        }
        m_SkinId = m_Hero.CurSkinId;

        if (ObjManager.MainPlayer != null)
        {
            ObjManager.MainPlayer.PlayEffect(64);
        }

        InitRoleTouchInfo();
        InitSkinItem();
    }

    /// <summary>
    /// Called after the current hero's skin changes. It closes any open buy window, then rebuilds
    /// the skin list and touch colliders so the new current skin is marked.
    /// </summary>
    public void HandleHeroSwitchSkin()
    {
        if (m_BuyWindow.activeSelf)
        {
            m_BuyWindow.SetActive(false);
        }

        InitSkinItem();
        InitRoleTouchBox();
    }
    #endregion

    /// <summary>
    /// Handles a lost connection the same way as the close button.
    /// </summary>
    public void OnConnectLost()
    {
        OnCloseClick();
    }
}
