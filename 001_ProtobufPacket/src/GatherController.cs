/*
 * Runs a press-and-hold panel. Pressing starts a timer and the player's begin and gather
 * animations, holding fills a row of sprite items over m_fGatheringTime seconds, and releasing
 * early restores the idle state. When Update sees the hold pass the gathering time, it sets
 * pressDone, ends this tutorial step if active, and starts a coroutine. That coroutine plays the
 * end animation, hides the panel, leaves the story event or toggles the environment, then closes
 * the UI. The instance is registered in Awake for GetInstance and cleared in OnDestroy.
 */
using System.Collections;
using UnityEngine;
using Games;
using Games.LogicObj;
using Games.GlobeDefine;

public class GatherController : MonoBehaviour
{
    public UISprite m_SwitchBtnIcon;

    public GameObject sliderRoot;

    [Range(0f, 1f)]
    public float bgAlphaBegin = 0.3f;

    [Range(0f, 1f)]
    public float bgAlphaEnd = 1f;

    [Header("长按结束延迟时间")]
    public float delayDone = 0.1f;

    [Header("最终特效延迟时间")]
    public float delayFinish = 2f;

    /// <summary>
    /// Time.time when the press started; 0 means not held, and Update then does nothing.
    /// </summary>
    private float m_fPressTime = 0f;

    [Header("聚气时间")]
    public float m_fGatheringTime = 2f;

    public StoryEvent m_Event;

    public UITweener tween;

    /// <summary>
    /// Set once a hold completes. Afterwards Update returns at once and OnGatherRelease no longer
    /// restores the panel.
    /// </summary>
    public bool pressDone = false;

    private static GatherController m_Instance = null;

    public int beginAnimId = -1;
    public int gatherAnimId = -1;
    public int endAnimId = -1;

    public float cameraSmoothTime = 0.2f;
    private const int STORY_LINE_ID = 13437;

    SpiritItem[] items;
    public static GatherController GetInstance()
    {
        return m_Instance;
    }

    void Awake()
    {
        m_Instance = this;
        ((UIWidget)m_SwitchBtnIcon).gameObject.SetActive(true);
        // Includes inactive children, so the sprite items, which start hidden, are still found.
        items = sliderRoot.GetComponentsInChildren<SpiritItem>(true);
    }
    void OnDestroy()
    {
        m_Instance = null;
    }

    /// <summary>
    /// Each time the panel is shown, the slider is hidden, the tween replays, and the player stops,
    /// idles and turns toward the main camera. The tutorial shows when the current story matches
    /// STORY_LINE_ID or when its step is not yet complete.
    /// </summary>
    void OnEnable()
    {
        sliderRoot.SetActive(false);
        tween.enabled = true;
        tween.PlayForward();

        if (ObjManager.MainPlayer != null)
        {
            ObjManager.MainPlayer.StopMove(true);
            ObjManager.MainPlayer.PlayAnim(0, true, true);
            if (null != Camera.main)
            {
                ObjManager.MainPlayer.FaceToWithTween(Camera.main.transform.position, cameraSmoothTime);
            }

            if (GameManager.CameraManager != null)
            {
                GameManager.CameraManager.StartResetScale();
            }
        }

        if (GameManager.storyManager != null && GameManager.storyManager.CurStoryTable != null && GameManager.storyManager.CurStoryTable.Id == STORY_LINE_ID)
        {
            TutorialRoot.ShowTutorial(TutorialGroup.EnvChange, 1, null, 0, 0, m_SwitchBtnIcon.gameObject, false);
        }
        else if (!TutorialManager.IsTutorialComplete(TutorialGroup.EnvChange, 1))
        {
            TutorialRoot.ShowTutorial(TutorialGroup.EnvChange, 1, null, 0, 0, m_SwitchBtnIcon.gameObject, false);
        }
    }

    // Update is called once per frame
    void Update()
    {
        if (pressDone == true)
        {
            return;
        }

        if (m_fPressTime > 0 && m_fGatheringTime > 0)
        {
            // t is elapsed time over the gathering time: 1 s into a 2 s gather gives t = 0.5.
            // Completion needs delta strictly greater than the gathering time.
            float delta = Time.time - m_fPressTime;

            float t = delta / m_fGatheringTime;

            UpdateSpiritItems(t);

            if (delta > m_fGatheringTime)
            {
                pressDone = true;
                OnStartPressFinishCoroutine();
            }
        }
    }

    void UpdateSpiritItems(float t)
    {
        if (items.Length < 1)
        {
            return;
        }
        // Lights ceil((Length - 1) * t) items, so the last item is reached only after t passes 1.
        // With 5 items, t = 0.5 lights 2 and t = 1 lights 4. The break keeps i in range for larger
        // t.
        int activeNum = (int)Mathf.Ceil((items.Length - 1) * t);
        for (int i = 0; i < activeNum; ++i)
        {
            if (i >= items.Length)
            {
                break;
            }
            // Sprite prefix and effect are chosen only when an item first turns on. Environment
            // type 0 picks the _01_ set, and any other type the _00_ set.
            if ( ! items[i].spriteAnim.gameObject.activeSelf)
            {
                if(GameManager.EnvManager != null && GameManager.EnvManager.CurEvnTable != null)
                {
                    if (GameManager.EnvManager.CurEvnTable.EnvirType == 0)
                    {
                        items[i].spriteAnim.namePrefix = "Gather_01_";
                        items[i].effect.effName = "e_ui_gatherui_jinse";
                    }
                    else
                    {
                        items[i].spriteAnim.namePrefix = "Gather_00_";
                        items[i].effect.effName = "e_ui_gatherui_zise";
                    }
                }
            }
            items[i].spriteAnim.gameObject.SetActive(true);
        }
    }



    /// <summary>
    /// Refused with a notice while the player is in a relax animation. Otherwise records the press
    /// time, shows the slider, hides all items so the fill restarts, and plays the sound. The
    /// gather animation starts from the begin animation's callback, falling back to animation 0.
    /// </summary>
    public void OnGatherPressed()
    {
        PlatformHelper.RecordEvent("人妖界切换点击开始");
        if (ObjManager.MainPlayer != null && ObjManager.MainPlayer.IsInRelaxAnim())
        {
            Utils.CenterNotice(6661, false);
            return;
        }
        m_fPressTime = Time.time;
        sliderRoot.SetActive(true);
        tween.enabled = false;
        SpiritGone();
        if ( null != GameManager.SoundManager)
        {
            GameManager.SoundManager.PlaySoundEffect(12, 1f, null, false);
        }
        if (beginAnimId != -1 && ObjManager.MainPlayer != null)
        {
            ObjManager.MainPlayer.PlayAnimWithNotify(beginAnimId, (id, stop, next) =>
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
            ObjManager.MainPlayer.PlayEffect(60);
        }
    }
    void SpiritGone()
    {
        foreach (var item in items)
        {
            item.spriteAnim.gameObject.SetActive(false);
        }
    }
    /// <summary>
    /// An early release restores the tween, sound, animation and effect. m_fPressTime is zeroed in
    /// both cases, so Update stops counting.
    /// </summary>
    public void OnGatherRelease()
    {
        if ( ! pressDone )
        {
            sliderRoot.SetActive(false);
            tween.enabled = true;
            tween.PlayForward();

            if (null != GameManager.SoundManager)
            {
                GameManager.SoundManager.StopSoundEffect(12);
            }
            if (ObjManager.MainPlayer != null)
            {
                ObjManager.MainPlayer.PlayAnim(0, true, true);
                ObjManager.MainPlayer.StopEffect(60, true);
            }
        }
        m_fPressTime = 0f;
    }
    public void OnStartPressFinishCoroutine()
    {
        if (TutorialRoot.IsGroupStep(TutorialGroup.EnvChange, 1))
        {
            TutorialRoot.TutorialOver();
        }

        StartCoroutine(onPlayEffectOver());
    }

    /// <summary>
    /// Order matters: the end animation plays first, and the panel hides after delayDone. The story
    /// event is left once and then cleared, or the environment is toggled when there is none. The
    /// UI closes only after the end of the frame.
    /// </summary>
    IEnumerator onPlayEffectOver()
    {
        if (ObjManager.MainPlayer != null)
        {
            ObjManager.MainPlayer.PlayAnim(endAnimId, true, true);
        }
        
        yield return new WaitForSeconds(delayDone);
        sliderRoot.SetActive(false);
        ((UIWidget)m_SwitchBtnIcon).gameObject.SetActive(false);

        if (m_Event != null)
        {
            m_Event.Leave();
            m_Event = null;
        }
        else
        {
            GameManager.ToggleEnv();
        }

        yield return new WaitForEndOfFrame();
        UIManager.CloseUI(UIInfo.GatherUI, false);
    }
}
