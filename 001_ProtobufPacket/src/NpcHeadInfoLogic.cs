/*
 * Drives the head board above one NPC. Init binds the NPC and picks one of two layouts: Node1,
 * with a function icon and name from Tab_SceneNpc, or Node2, with a description label. It also
 * chooses which mission flag sprite and tutorial effect the rest of the class works on.
 * FixedUpdate then fades and scales the board by camera distance, refreshes the mission flag from
 * Tab_NpcHeadFlag about every refreshTime seconds, and keeps a tutorial target lined up with the
 * flag on screen. Init must run first, because m_Trans and the current flag sprite are set only
 * there.
 */
using UnityEngine;
using Games;
using Games.LogicObj;
using Games.Table;
using Games.GlobeDefine;

public class NpcHeadInfoLogic : MonoBehaviour
{
    #region public info

    public UILabel m_NameLabel;
    public Transform m_Node1;
    public UIWidget funcAreaWidget;
    public UISprite m_TypeIcon;
    public UILabel m_TypeNameLabel;
    public Transform m_Node2;

    public UISprite m_MisFlagSprite;
    public UISprite m_MisFlagSprite2;
    public GameObject m_TutorialEffect;
    public GameObject m_TurorialEffect2;

    private string m_HeadColor = string.Empty;
    /// <summary>
    /// The NPC this board belongs to; the name, mission flag and fading code all return early while
    /// it is null.
    /// </summary>
    private Obj_NPC m_BindNpc;

    //刷新剧情任务箭头时间
    private float m_MisBoadTime = 0.0f;
    private const float refreshTime = 0.6f;

    /// <summary>
    /// Distance bands between camera and board. Fully visible from 4 to 12; fading to zero from 12
    /// to 15 and from 4 down to 2. Scale grows from 1 at distance 2 to 2 at distance 15.
    /// </summary>
    public const float maxScaleDistance = 15.0f;
    public const float minScaleDistance = 2.0f;
    public const float maxScale = 2.0f;
    public const float minScale = 1.0f;
    public const float minFadeOutDistance = 4.0f;
    public const float minHideDistance = 2.0f;
    public const float maxFadeOutDistance = 12.0f;
    public const float maxHideDistance = 15.0f;

    #endregion

    /// <summary>
    /// Stores the color prefix and re-renders the name at once, since ShowRoleName puts the prefix
    /// before the role name.
    /// </summary>
    public void UpdateHeadInfoColor(string szColor) 
    {
        m_HeadColor = szColor;

        ShowRoleName();
    }

    /// <summary>
    /// Set by Init; while false, UpdateFunIconScaleAndAlpha leaves alpha, depth and scale
    /// untouched.
    /// </summary>
    private bool isUpdateAlpha;

    public void Init(Obj_NPC rBindNpc, bool isShowName, string desc = "")
    {
        m_BindNpc = rBindNpc;
        m_Trans = transform;

        if (rBindNpc == null)
        {
            return;
        }

        // Story scenes always hide the name, whatever the caller passed.
        if (GameManager.CurScene != null && GameManager.CurScene.IsStoryScene())
        {
            isShowName = false;
        }

        if (m_NameLabel.gameObject.activeSelf != isShowName)
        {
            m_NameLabel.gameObject.SetActive(isShowName);
        }

        m_TutorialEffect.SetActive(false);
        m_TurorialEffect2.SetActive(false);

        Tab_SceneNpc pInfo = TableManager.GetSceneNpcByID(rBindNpc.SceneNPCID, 0);
        // A positive IsCanChangeHeadFlag on the NPC's row forces the description layout, even
        // where function icons are allowed.
        bool canChangeHead = pInfo != null && pInfo.IsCanChangeHeadFlag > 0;

        if (!Utils.IsCanShowNpcFunIcon() || canChangeHead)
        {
            // In the description layout, only story CS and defender scenes fade the board; the
            // function-icon layout always fades.
            if (GameManager.CurScene != null && (GameManager.CurScene.IsStoryCsScene() || GameManager.CurScene.IsDefenderScene()))
            {
                isUpdateAlpha = true;
            }
            else
            {
                isUpdateAlpha = false;
            }

            m_Node1.gameObject.SetActive(false);
            m_Node2.gameObject.SetActive(true);
            m_currShowMisFlagSprite = m_MisFlagSprite2;
            m_currShowTurorialEffect = m_TurorialEffect2;
            // Only this layout writes desc here; RefreshNpcState can change the label later.
            m_descLabel.text = desc;
        }
        else
        {
            isUpdateAlpha = true;
            m_Node1.gameObject.SetActive(true);
            m_Node2.gameObject.SetActive(false);
            m_currShowMisFlagSprite = m_MisFlagSprite;
            m_currShowTurorialEffect = m_TutorialEffect;

            // Without a table row, the icon and function name keep whatever state they already
            // had.
            if (pInfo != null)
            {
                string FuncIcon = pInfo.FuncIcon;
                if (string.IsNullOrEmpty(FuncIcon))
                {
                    m_TypeIcon.gameObject.SetActive(false);
                }
                else
                {
                    m_TypeIcon.gameObject.SetActive(true);
                    m_TypeIcon.spriteName = FuncIcon;
                }


                string funcName = pInfo.FuncName;

                if (string.IsNullOrEmpty(funcName))
                {
                    m_TypeNameLabel.gameObject.SetActive(false);
                }
                else
                {
                    m_TypeNameLabel.gameObject.SetActive(true);
                    m_TypeNameLabel.text = funcName;
                }
            }
        }

        if (null != m_MisFlagSprite2.GetComponent<UISprite>())
        {
            // The base flag color is always taken from m_MisFlagSprite2, the sprite that SetGray
            // recolors.
            m_misFlagSpriteColor = m_MisFlagSprite2.GetComponent<UISprite>().color;
        }

        // Gray keeps the base green and blue, sets red to 0 and forces full alpha; a white base,
        // for example, gives (0, 1, 1, 1).
        m_GrayColor = new Color(0, m_misFlagSpriteColor.g, m_misFlagSpriteColor.b, 1);

        ShowRoleName();
        // Clears the chosen flag so nothing shows until the first mission board refresh assigns a
        // sprite.
        m_currShowMisFlagSprite.spriteName = string.Empty;

        UpdateTutorialOnShow();
    }

    #region update
    void FixedUpdate()
    {
        // Skips all work only when the NPC is off camera and its name board exists and is
        // invisible; a missing name board keeps updates running.
        if (m_BindNpc != null && !m_BindNpc.IsCameraVisible && m_BindNpc.HeadNameborad != null && !m_BindNpc.HeadNameborad.IsVisible) return;

        UpdateFunIconScaleAndAlpha();

        UpdateMissionBoard();

        UpdateTutorialTargetPos();
    }

    #endregion

    #region scale and alpha status

    public void ShowRoleName()
    {
        if (m_BindNpc == null)
        {
            return;
        }
        m_NameLabel.text = m_HeadColor + m_BindNpc.RoleName;
    }

    /// <summary>
    /// 剧情用的 是否开启任务气泡缩放
    /// </summary>
    /// <param name="scale"></param>
    public void SetScale(bool scale)
    {
        if (m_MisFlagSprite2 != null && m_MisFlagSprite2.GetComponent<TweenScale>() != null)
        {
            m_MisFlagSprite2.GetComponent<TweenScale>().enabled = scale;
        }
    } 

    /// <summary>
    /// 剧情用的 是否开启任务气泡变灰
    /// </summary>
    /// <param name="enable"></param>
    public void SetGray(bool enable)
    {
        if (m_MisFlagSprite2 != null && m_MisFlagSprite2.GetComponent<UISprite>() != null)
        {             
            // Switches between m_GrayColor and the base color captured in Init.
            m_MisFlagSprite2.GetComponent<UISprite>().color = enable ? m_GrayColor : m_misFlagSpriteColor;                       
        }                    
    } 

    #endregion

    #region mission board
    void UpdateMissionBoard()
    {
        if (m_BindNpc == null)
        {
            return;
        }

        // Adds each fixed step and resets to zero rather than subtracting, so time past
        // refreshTime is dropped and the flag refreshes about every 0.6 s.
        m_MisBoadTime += Time.fixedDeltaTime;

        if (m_MisBoadTime < refreshTime)
        {
            return;
        }

        m_MisBoadTime = 0.0f;
        // When the NPC hides its name board, the flag, the off-screen tip and the tutorial effect
        // are all turned off.
        if (!m_BindNpc.isShowNameBoard())
        {
            SetMissionFlagActive(false);
            StopTutorialEffect();
            return;
        }

        SetMissionFlagActive(true);

        if (m_BindNpc != null && GameManager.storyManager != null)
        {
            // The effect plays only for the NPC the story manager names as the current tutorial
            // target, on the first entry of the story line; this branch never stops it.
            if (m_BindNpc.SceneNPCID != -1 && m_BindNpc.SceneNPCID == GameManager.storyManager.GetCurTutorialSceneNpcId() && GameManager.storyManager.IsCurStoryLineFirstEnter())
            {
                PlayTutorialEffect();
            }
        }

        string texName = string.Empty;

        Tab_NpcHeadFlag pTable = TableManager.GetNpcHeadFlagByID(m_BindNpc.NpcHeadFlagIndex, 0);
        if (pTable != null)
        {
            // Each board state picks column 0 to 3 of the flag row. Any other state, or a missing
            // row, leaves texName empty, which hides the flag below.
            switch (m_BindNpc.BoardState)
            {
                 case MissionBoardState.MISSION_CANACCEPTED:
                    texName = pTable.GetNormalbyIndex(0);
                    break;
                case MissionBoardState.MISSION_CANNOTACCEPTED:
                    texName = pTable.GetNormalbyIndex(1);
                    break;
                case MissionBoardState.MISSION_CANCOMPLETED:
                    texName = pTable.GetNormalbyIndex(2);
                    break;
                case MissionBoardState.MISSION_COMPLETED:
                    texName = pTable.GetNormalbyIndex(3);
                    break;
                default:                    
                    break;
            }
        }

        if (string.IsNullOrEmpty(texName))
        {
            m_currShowMisFlagSprite.gameObject.SetActive(false);
        }
        else
        {
            m_currShowMisFlagSprite.gameObject.SetActive(true);
            m_currShowMisFlagSprite.spriteName = texName;
        }
    }
    void SetMissionFlagActive(bool value)
    {
        if (null != m_currShowMisFlagSprite)
        {
            m_currShowMisFlagSprite.gameObject.SetActive(value);
        }

        if (m_BindNpc != null)
        {
            bool active = value;

            // 作为终极解决办法，防止武道会里的额气泡标志被修改导致错误显示屏幕外指示箭头
            Tab_NpcHeadFlag pTable = TableManager.GetNpcHeadFlagByID(m_BindNpc.NpcHeadFlagIndex, 0);
            if (pTable != null)
            {
                // The off-screen tip follows value only when the row's ShowBootFlag is 1; with no
                // row, it follows value alone.
                active = active && pTable.ShowBootFlag == 1;
            }

            m_BindNpc.SetOffScrTipsActive(active);
        }
    }

    #endregion

    /// <summary> 功能icon头顶的缩放和隐藏</summary>
    void UpdateFunIconScaleAndAlpha()
    {
        // While isUpdateAlpha is false, the board keeps its last alpha and scale.
        if (!isUpdateAlpha)
        {
            return;
        }
        if (m_BindNpc == null)
        {
            return;
        }

        if (GameManager.CurScene == null)
        {
            return;
        }

        if (GameManager.CameraManager.CameraTransform != null)
        {
            float distance = Vector3.Distance(GameManager.CameraManager.CameraTransform.position, m_Trans.position);
            float alpha = 0.0f;

            // Works in bands by distance. For example, 13 gives (15 - 13) / (15 - 12) ≈ 0.67, 3
            // gives (3 - 2) / (4 - 2) = 0.5, and 8 gives 1.
            if (distance > maxHideDistance)
            {
                alpha = 0.0f;
            }
            else if (distance > maxFadeOutDistance)
            {
                alpha = (maxHideDistance - distance) / (maxHideDistance - maxFadeOutDistance);
            }
            else if (distance > minFadeOutDistance)
            {
                alpha = 1.0f;
            }
            else if (distance > minHideDistance)
            {
                alpha = (distance - minHideDistance) / (minFadeOutDistance - minHideDistance);
            }
            else
            {
                alpha = 0.0f;
            }

            // alpha在10%以下直接隐藏
            if (alpha < 0.1f)
            {
                alpha = 0.0f;
            }
            
            // Story CS scenes fade m_MisFlagSprite2 and the story tag widget; other scenes take
            // the function-icon path only when function icons can be shown.
            if (GameManager.CurScene.IsStoryCsScene())
            {
                Story_CS_HeadAlpha(alpha);
            }
            else if (Utils.IsCanShowNpcFunIcon())
            {
                MainCity_HeadAlpha(alpha, distance);
            }            
        }
    }

    private void MainCity_HeadAlpha(float alpha, float distance)
    {
        // Only an active function area is faded. At alpha 0 the method stops, so depth and scale
        // keep their last values while hidden.
        if(funcAreaWidget.gameObject.activeSelf)
        {
            funcAreaWidget.alpha = alpha;
        }

        if (alpha <= 0.0f)
        {
            return;
        }

        float depth = 0.0f;
        // Nearer boards get a higher depth. For example, distance 0.5 gives depth 50 (flag 53,
        // icon 50), while distance 3 gives -200 (flag -197).
        depth = 100.0f - distance * 100.0f;

        m_MisFlagSprite.depth = (int)depth + 3;
        m_TypeIcon.depth = (int)depth;

        // Size
        if (null != ObjManager.MainPlayer 
            && null != m_BindNpc.AvatarTrans 
            && null != ObjManager.MainPlayer.AvatarTrans
            && GameManager.CameraManager.CameraTransform != null)
        {
            // Linear between the two scale distances: distance 8.5 gives (8.5 - 2) / 13 × 1 + 1 =
            // 1.5. Beyond 15 the scale is 2; at 2 or less it is 1.
            if (distance > maxScaleDistance)
            {
                m_Node1.localScale = maxScaleVac;
            }
            else if (distance > minScaleDistance)
            {
                float scale = (distance - minScaleDistance) / (maxScaleDistance - minScaleDistance) * (maxScale - minScale) + minScale;

                m_Node1.localScale = new Vector3(scale, scale, scale);
            }
            else
            {
                m_Node1.localScale = minScaleVac;
            }
        }                
    }

    private void Story_CS_HeadAlpha(float alpha)
    {
        if (m_MisFlagSprite2.gameObject.activeSelf)
        {
            m_MisFlagSprite2.alpha = alpha;
        }

        UIWidget tagInfoLogic = GetStory_CSWidget();
        if (tagInfoLogic != null)
        {
            tagInfoLogic.alpha = alpha;
        }
    }

    private UIWidget GetStory_CSWidget()
    {
        // Looks up the widget by the name Unity gives a cloned StoryTagInfo object; the caller
        // skips it when null comes back.
        UIWidget wid = Utils.GetWidget(m_Trans, "StoryTagInfo(Clone)");
        if (wid == null)
        {
            return null;
        }
        return wid;
    }

    #region dialog logic

    public void ShowDialog()
    {
        if (ObjManager.MainPlayer == null)
        {
            return;
        }

        // Returns when the main player cannot move; otherwise the player walks to the bound NPC
        // through MoveTo.
        if (!ObjManager.MainPlayer.IsCanOperate_Move())
        {
            return;
        }

        if (null != m_BindNpc)
        {
            float stopDist = -1f;
            
                if (!ObjManager.MainPlayer.IsCanOperate_Move() && GameManager.storyManager.StoryMode)
                {
                    stopDist = 100f;
                }
                

                ObjManager.MainPlayer.MoveTo(m_BindNpc, stopDist, 1004);
            
        }
        else
        {
            LogModule.ErrorLog((object)"ShowDialog  null == m_BindNpc", true);
        }
    }

    #endregion

    #region Tutorial Effect
    public void PlayTutorialEffect()
    {
        if (m_currShowTurorialEffect != null)
        {
            // Play and stop touch only the effect chosen by Init, and only when its active state
            // differs.
            if (!m_currShowTurorialEffect.activeSelf)
            {
                m_currShowTurorialEffect.SetActive(true);
            }
        }
    }

    public void StopTutorialEffect()
    {
        if (m_currShowTurorialEffect != null)
        {
            if (m_currShowTurorialEffect.activeSelf)
            {
                m_currShowTurorialEffect.SetActive(false);
            }
        }
    }

    public bool IsTutorialEffectPlaying()
    {
        if (m_currShowTurorialEffect != null)
        {
            // Reports the current effect's active state, or false before Init has picked one.
            return m_currShowTurorialEffect.activeSelf;
        }
        else
        {
            return false;
        }
    }

    #endregion

    #region tutorial

    void UpdateTutorialOnShow()
    {
        if (GameManager.storyManager == null || GameManager.PlayerDataPool == null)
        {
            return;
        }

        if (m_BindNpc == null)
        {
            return;
        }

        // Runs only for one combination of story line, story step and scene NPC; other NPCs and
        // steps get no tutorial here.
        if (GameManager.storyManager.StoryMode && GameManager.PlayerDataPool.m_nStoryLine == 44 && GameManager.PlayerDataPool.m_nStroyID == 8820 && m_BindNpc.SceneNPCID == 255)
        {
            if (!TutorialManager.IsTutorialComplete(TutorialGroup.MoveToBattleNpc, 1))
            {
                if (GameManager.CameraManager != null)
                {
                    // Camera scale and position are reset before the tutorial starts.
                    GameManager.CameraManager.StartResetScale();
                    GameManager.CameraManager.StartReset();
                }

                // 引导目标物体
                if (GameManager.CurScene != null)
                {
                    // An empty child of the scene UI root serves as the tutorial's target.
                    // UpdateTutorialTargetPos moves it each fixed step, using the main camera
                    // cached here.
                    GameObject rootObj = NGUITools.AddChild(GameManager.CurScene.UIRoot);

                    m_mainCamera = Camera.main;

                    if (rootObj != null)
                    {
                        m_tutorialTarget = rootObj.transform;

                        TutorialRoot.ShowTutorial(TutorialGroup.MoveToBattleNpc, 1,rootObj, 0, 0, null, false);
                    }
                }
            }
        }
        else if (GameManager.storyManager.StoryMode && GameManager.PlayerDataPool.m_nStoryLine == 44 && GameManager.PlayerDataPool.m_nStroyID == 8839 && m_BindNpc.SceneNPCID == 244)
        {
            if (!TutorialManager.IsTutorialComplete(TutorialGroup.StoryDialogNpc, 1))
            {
                // The dialog tutorial is shown with no target object.
                TutorialRoot.ShowTutorial(TutorialGroup.StoryDialogNpc, 1, null, 0, 0, null, false);
            }
        }
    }

    Transform m_tutorialTarget;
    Camera m_mainCamera;

    void UpdateTutorialTargetPos()
    {
        // Runs only while MoveToBattleNpc step 1 is the active step and both a target and a camera
        // exist.
        if (TutorialRoot.IsGroupStep(TutorialGroup.MoveToBattleNpc, 1) && m_tutorialTarget != null && m_mainCamera != null)
        {
            // Projects the flag's world position to the screen through the main camera, then back
            // into world space through the UI camera, so the target sits over the flag on screen;
            // the screen depth carries through unchanged.
            Vector3 screenPoint = m_mainCamera.WorldToScreenPoint(m_currShowMisFlagSprite.transform.position);

            if (GameManager.CurScene.UICamera_Camera != null)
            {
                Vector3 worldPoint = GameManager.CurScene.UICamera_Camera.ScreenToWorldPoint(screenPoint);

                m_tutorialTarget.position = worldPoint;
            }
        }
    }

    #endregion

    public void RefreshNpcState(string desc)
    {
        // Returns when no label is assigned.
        if (m_descLabel == null)
        {
            return;
        }
        m_descLabel.text = desc;
    }

    #region cached value
    /// <summary>
    /// Built once from the scale constants and shared by all boards, so scaling reuses them instead
    /// of creating new vectors.
    /// </summary>
    private static Vector3 minScaleVac = new Vector3(minScale, minScale, minScale);
    private static Vector3 maxScaleVac = new Vector3(maxScale, maxScale, maxScale);
    public UILabel m_descLabel;

    private Color m_misFlagSpriteColor;
    private Color m_GrayColor;

    /// <summary>
    /// Either m_MisFlagSprite or m_MisFlagSprite2, set by Init to match the visible node; the
    /// mission board, fading and tutorial code use this reference.
    /// </summary>
    private UISprite m_currShowMisFlagSprite;
    /// <summary>
    /// The tutorial effect that matches the visible node, chosen by Init alongside the flag sprite.
    /// </summary>
    private GameObject m_currShowTurorialEffect;

    private Transform m_Trans;

    #endregion
}
