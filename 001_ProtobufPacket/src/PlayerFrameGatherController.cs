/*
 * Drives a press-and-hold gather gesture: OnGatherPressed records the start time and puts the main
 * player into the gather pose, effect and sound, Update turns the elapsed time into a fill
 * fraction that lights the slider's star items, and once the hold passes m_fGatheringTime the
 * finish coroutine plays the end animation and invokes the callback passed at press time.
 * Releasing early, or disabling the object, goes through OnGatherRelease, which clears the press
 * state and undoes the pose, effect and hidden head info. IsPressed and m_fPressTime are the
 * shared state, and a press time of zero means no gather is running. A second part shows the
 * full-spirit effect and flies a UI effect toward it.
 */
using Games;
using Games.GlobeDefine;
using Games.LogicObj;
using System.Collections;
using UnityEngine;

/// <summary>
/// 长按聚灵，控制滑动条相关
/// </summary>
public class PlayerFrameGatherController : MonoBehaviour
{
    /// <summary>
    /// Set in Awake and cleared in OnDestroy, so it is null whenever no instance is alive.
    /// </summary>
    public static PlayerFrameGatherController Ins;

    public GameObject sliderRoot;

    [Range(0f, 1f)]
    public float bgAlphaBegin = 0.3f;
    [Range(0f, 1f)]
    public float bgAlphaEnd = 1f;

    [Header("长按结束延迟时间")]
    public float delayDone = 0.1f;

    [Header("最终特效延迟时间")]
    public float delayFinish = 2.0f;

    [Header("聚气时间")]
    public float m_fGatheringTime = 2.0f;

    public UISprite m_SwitchBtnIcon;
    public UISprite m_SwitchBG;
    /// <summary>
    /// Time.time of the current press; OnGatherOver resets it to 0, and Update and IsGatherGoing
    /// treat only values above 0 as an active gather.
    /// </summary>
    private float m_fPressTime;
    public UITweener tween;
    bool IsPressed = false;
    /// <summary>
    /// Star items, lit in array order by UpdateSpiritItems and all hidden again by SpiritGone.
    /// </summary>
    SpiritItem[] items;
    public UIPlayTween m_ShowPlayTween;

    public int beginAnimId = -1;
    public int gatherAnimId = -1;
    public int endAnimId = -1;
    public float cameraSmoothTime = 0.2f;

    public GameObject spiritEffect;    // 点击聚灵界面，点击事件的特效

    /// <summary>
    /// Replaced on each press and invoked by onPlayEffectOver only when the hold completes; an
    /// early release never calls it.
    /// </summary>
    System.Action m_changeEvnEvent = null;  // 设置传入聚灵这个的切换环境事件

    public bool bShowStar = true;      // 是否显示聚灵星星

    private void Awake()
    {
        Ins = this;
        // The true argument also collects items whose objects are currently inactive; the array is
        // built once, so children added later are not seen.
        items = sliderRoot.GetComponentsInChildren<SpiritItem>(true);
    }

    private void OnEnable()
    {
        tween.enabled = true;
        tween.PlayForward();
        UpdateSwitchBtnIcon();
    }

    void OnDestroy()
    {
        Ins = null;
    }

    private void OnDisable()
    {
        // Disabling mid-hold ends the gather like a release, so the player pose, sound and effect
        // are not left running while the UI is hidden.
        OnGatherRelease();
        SpiritGone();
    }

    void Update()
    {
        if (!IsPressed)
        {
            return;
        }
        if (m_fPressTime > 0)
        {
            float timeInterval = Time.time - m_fPressTime;
            // Fill fraction of the hold: with m_fGatheringTime 2 and 1 second held, t is 0.5; on
            // the frame that completes the hold it can be slightly above 1.
            float t = timeInterval / m_fGatheringTime;
            if (bShowStar)
            {
                UpdateSpiritItems(t);
            }
            if (timeInterval > m_fGatheringTime)
            {
                // Cleared before the finish call so this branch runs only once per hold.
                IsPressed = false;
                OnStartPressFinishCoroutine();
            }
        }
    }

    /// <summary>
    /// 设置进度条点击显示
    /// </summary>
    public void Show(bool bTween = false)
    {
        gameObject.SetActive(true);
        if (bTween)
        {
            m_ShowPlayTween.Play(true);
        }
    }

    /// <summary>
    ///  更新灵气球图标
    /// </summary>
    public void UpdateSwitchBtnIcon()
    {
        // Icon and background follow the current environment type; without an environment table
        // the sprites are left as they were.
        if ((null != GameManager.EnvManager) && (null != GameManager.EnvManager.CurEvnTable))
        {
            if (GameManager.EnvManager.CurEvnTable.EnvirType == Evnriomentinfo.ThisType.RENJIE_TYPE)
            {
                m_SwitchBtnIcon.spriteName = "Gather_07Ren";
                m_SwitchBG.spriteName = "Gather_05Ren";
            }
            else
            {
                m_SwitchBtnIcon.spriteName = "Gather_07Yao";
                m_SwitchBG.spriteName = "Gather_05Yao";
            }
        }

        // 测试聚灵效果
        if (null != StoryLevelNewUI.Ins)
        {
            StoryLevelData DisplayData = GameManager.PlayerDataPool.m_StoryLevelData;
            // 当灵气值满后，点击聚灵出现提示图片
            if (DisplayData != null && DisplayData.IsFullSpirit && (DisplayData.LastSpiritPercent == DisplayData.SpiritPercent))
            {
                // Shown only when spirit is full and the last recorded percentage equals the
                // current one; this method never hides the effect, SetSpiritEffect(false) does.
                spiritEffect.SetActive(true);
            }
        }
    }

    /// <summary>
    /// 更新聚灵光点
    /// </summary>
    void UpdateSpiritItems(float t)
    {
        if (items.Length == 0)
        {
            return;
        }
        // Number of stars to light: with 9 items and t 0.5, ceil(8 × 0.5) is 4, so items 0 to 3
        // show; the last item lights only once t passes 1, and the bound check below stops any
        // index past the array.
        int count = Mathf.CeilToInt((items.Length - 1) * t);
        for (int i = 0; i < count; i++)
        {
            if (i >= items.Length)
            {
                break;
            }
            // The colour is set only on a star that is still hidden, so each star takes its look
            // once per hold, from the environment at the moment it appears.
            if (!items[i].spriteAnim.gameObject.activeSelf)
            {
                if ((null != GameManager.EnvManager) && (null != GameManager.EnvManager.CurEvnTable))
                {
                    if (GameManager.EnvManager.CurEvnTable.EnvirType == Evnriomentinfo.ThisType.RENJIE_TYPE)
                    {
                        // 当前为人界
                        items[i].spriteAnim.namePrefix = "Gather_01_";  // 金色
                        items[i].effect.effName = "e_ui_gatherui_jinse";
                    }
                    else
                    {
                        items[i].spriteAnim.namePrefix = "Gather_00_";  // 紫色
                        items[i].effect.effName = "e_ui_gatherui_zise";
                    }
                }
            }
            // Activated even when no environment table exists, in which case the star keeps its
            // earlier prefix and effect name.
            items[i].spriteAnim.gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// 开启聚灵
    /// </summary>
    /// <param name="onStartPressFinishEvent"></param>
    public void OnGatherPressed(System.Action onStartPressFinishEvent)
    {
        // Saved before the idle-animation check, so a refused press still replaces the previous
        // callback.
        m_changeEvnEvent = onStartPressFinishEvent;

        if (null != ObjManager.MainPlayer)
        {
            // 如果正在播放闲置动作，则提示并不进行聚灵
            if (ObjManager.MainPlayer.IsInRelaxAnim())
            {
                // Returns before IsPressed is set, so no gather starts and Update stays idle.
                Utils.CenterNotice(6661);
                return;
            }

            // 如果正在播放与NPC对话的闲置动作，则停止该动作
            if (ObjManager.MainPlayer.IsRelaxWithNpcDialog())
            {
                ObjManager.MainPlayer.StopRelaxAnimWithNpcDialog();
            }
        }

        IsPressed = true;
        m_fPressTime = Time.time;
        sliderRoot.SetActive(true);
        tween.enabled = false;

        // Stars left from a previous hold are hidden so the fill starts empty.
        SpiritGone();

        // 播放灵鹤聚灵音效
        if (null != GameManager.SoundManager)
        {
            // Any running instance of the sound is stopped first so repeated presses do not stack
            // it.
            GameManager.SoundManager.StopSoundEffect((int)SoundDefine.ESE.ESE_JULING);
            GameManager.SoundManager.PlaySoundEffect(
                (int)SoundDefine.ESE.ESE_JULING, 1.0f,
                new SoundClipPools.SoundClipParam.OnSoundEffectPlay((int nSoundId) =>
                {
                    // A sound that only starts after the press has ended is stopped at once.
                    if (!IsPressed)
                    {
                        GameManager.SoundManager.StopSoundEffect(nSoundId);
                    }
                }));
        }

        if (null != ObjManager.MainPlayer)
        {
            ObjManager.MainPlayer.StopMove(true);

            ObjManager.MainPlayer.FaceToWithTween(Camera.main.transform.position, cameraSmoothTime);

            // 重置镜头角度
            if (null != GameManager.CameraManager)
            {
                GameManager.CameraManager.StartResetScale();
            }

            if (beginAnimId != -1)
            {
                // The gather loop, or animation 0 when gatherAnimId is -1, starts only from the
                // begin animation's notification; with beginAnimId -1 neither is played here.
                ObjManager.MainPlayer.PlayAnimWithNotify(beginAnimId, (int id, bool stop, bool next) =>
                {
                    if (gatherAnimId != -1)
                    {
                        ObjManager.MainPlayer.PlayAnim(gatherAnimId, true, true);
                    }
                    else
                    {
                        ObjManager.MainPlayer.PlayAnim(0, true, true);
                    }
                });
            }
            // The effect and the hidden head info are undone in OnGatherRelease, and the head info
            // also at the end of onPlayEffectOver.
            ObjManager.MainPlayer.PlayEffect(60);
            ObjManager.MainPlayer.HideHeadInfo();
        }
    }

    // 聚灵条中的小星星隐藏
    void SpiritGone()
    {
        foreach (var item in items)
        {
            item.spriteAnim.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// 长按松开
    /// </summary>
    public void OnGatherRelease()
    {
        if (null != GameManager.SoundManager)
        {
            GameManager.SoundManager.StopSoundEffect((int)SoundDefine.ESE.ESE_JULING);
        }

        // Clears IsPressed and the press time before the rest runs, so Update stops and a
        // late-starting sound is stopped by its callback.
        OnGatherOver();
        if (sliderRoot != null)
        {
            sliderRoot.SetActive(false);
        }

        if (null != ObjManager.MainPlayer)
        {
            ObjManager.MainPlayer.PlayAnim(0, true, true);
            ObjManager.MainPlayer.StopEffect(60);
            ObjManager.MainPlayer.ShowHeadInfo();
        }

        // 如果是点击，则不触发回弹滑动条的动画
        if (!IsPressed)
        {
            return;
        }

        if (tween != null)
        {
            tween.enabled = true;
            tween.PlayForward();
        }
    }

    private void OnGatherOver()
    {
        // 终止聚灵
        IsPressed = false;
        m_fPressTime = 0;
    }

    /// <summary>
    /// 聚灵是否正在进行
    /// </summary>
    public bool IsGatherGoing()
    {
        // True only from a press until release or completion, since both paths go through
        // OnGatherOver.
        return IsPressed && (m_fPressTime > 0);
    }

    /// <summary>
    /// 聚灵结束，切换环境
    /// </summary>
    public void SwitchWorld()
    {
        if (MainUI.Ins != null)
        {
            MainUI.Ins.OnChangeJoyStickBtnClick();
        }

        if (GameManager.CurScene != null)
        {
            GameManager.CurScene.MainPlayerSwitchEnv(35);
        }
    }

    public void OnStartPressFinishCoroutine()
    {        
        // Clears the press state first so Update stops ticking while the coroutine runs.
        OnGatherOver();
        StartCoroutine(onPlayEffectOver());        
    }

    IEnumerator onPlayEffectOver()
    {
        if (ObjManager.MainPlayer != null)
        {
            ObjManager.MainPlayer.PlayAnim(endAnimId, true, true);
        }

        // The slider stays up and the callback waits delayDone seconds after the end animation
        // starts.
        yield return new WaitForSeconds(delayDone);
        sliderRoot.SetActive(false);

        // 这里会切换环境
        if(m_changeEvnEvent != null)
        {
            // The environment switch happens here, before the end animation has finished.
            m_changeEvnEvent();
        }
        
        // do nothing wait anim is over
        while (ObjManager.MainPlayer != null && (ObjManager.MainPlayer.CurAnimId == endAnimId))
        {
            yield return 0;
        }

        // Reached once the player's current animation is no longer endAnimId, restoring the head
        // info hidden in OnGatherPressed.
        if (ObjManager.MainPlayer != null)
        {
            ObjManager.MainPlayer.ShowHeadInfo();
        }
    }

    public void ChangeEvn()
    {
        // Real-time scenes send a change request packet instead of switching locally; other scenes
        // switch through SwitchWorld straight away.
        if (null != GameManager.CurScene && GameManager.CurScene.IsRealTimeScene())
        {
            CG_RT_REQ_CHANGE_ENVIRONMENT_PAK pak = new CG_RT_REQ_CHANGE_ENVIRONMENT_PAK();
            pak.SendPacket();
        }
        else
        {
            SwitchWorld();
        }
    }

    /// <summary>
    /// 获取是否长按了按钮，长按该值为true,单击时为false
    /// </summary>
    /// <returns></returns>
    public bool GetIsPress()
    {
        return IsPressed;
    }

    /// <summary>
    /// 当灵力值满的时候，显示出聚灵动效
    /// </summary>
    public void SetSpiritEffect(bool show)
    {
        // The previous state lets the fly effect start only on a hidden-to-shown change, and only
        // while this object is active, because a coroutine cannot be started on an inactive
        // object.
        bool originShow = spiritEffect.activeSelf;
        spiritEffect.SetActive(show);

        if (show)
        {
            if (null != JoyStickController.Instance())
            {
                StoryLevelData DisplayData = GameManager.PlayerDataPool.m_StoryLevelData;
                if (DisplayData != null && DisplayData.IsFullSpirit)
                {
                    JoyStickController.Instance().m_JoyStickIcon.alpha = 1;
                }
            }

            if (!originShow && gameObject.activeSelf && gameObject.activeInHierarchy)
            {
                StartCoroutine(StartShowSpriteEffect());
            }
        }
    }

    IEnumerator StartShowSpriteEffect()
    {        
        if (null == StoryLevelNewUI.Ins)
            yield break;

        Vector3 uiWorldPos = StoryLevelNewUI.Ins.spiritGatherPos.position;
        GameObject effect = UIManager.PlayEffect("e_yaoqi_02", StoryLevelNewUI.Ins.spiritGatherPos, Vector3.zero, -1.0f, 501);
        Transform effTrans = effect.transform;
        Vector3 effFinalPos = spiritEffect.transform.position;

        float timer = 0;
        float time = StoryLevelNewUI.Ins.m_FullEffetFlyTime;
        // Moves the effect linearly from the story UI anchor to spiritEffect's position: with a
        // fly time of 0.5, after 0.25 seconds t is 0.5 and it sits halfway; a fly time of 0 leaves
        // it in place for one frame.
        while (timer <= time)
        {
            if (time > 0)
            {
                float t = timer / time;               
                effTrans.position = Vector3.Lerp(uiWorldPos, effFinalPos, t);
            }

            timer += Time.deltaTime;
            yield return 0;
        }
        
        UIManager.StopEffect(effect);
    }
}
