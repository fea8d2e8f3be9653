/*
 * Queues short completion banners and plays them one at a time in a single shared window. Each
 * static Show method turns a table row or a score into a text entry, appends it to the static
 * list, and opens the UI if no instance exists. Awake then calls TweenScaleOnFinished, which shows
 * the head entry and schedules itself again every 2.4 seconds. A LuckEmperor entry also runs an
 * effect coroutine that holds the queue until the effect ends. When the list is empty the object
 * hides, and AutoClose either restarts the cycle or closes the UI.
 */
using System.Collections;
using System.Collections.Generic;
using Games.GlobeDefine;
using UnityEngine;

public class TutorialQuestCompleteWindow : MonoBehaviour 
{
    /// <summary>
    /// Set in Awake and cleared in OnDestroy. The static Show methods open the UI only while this
    /// is null.
    /// </summary>
    private static TutorialQuestCompleteWindow m_Instance = null;
    public static TutorialQuestCompleteWindow Instance { get { return m_Instance; } }
    public UILabel m_TitleLabel;
    public TweenScale m_TweenScale;
    public GameObject m_icon;

    public UIPlayEffect m_Effect1;
    public float m_Effect1Time = 1f;

    public TweenAlpha m_LuckEmperorButtonTween;
    public UISprite m_LuckEmperorButtonSprite;
    public UIPlayEffect m_Effect2;
    public float m_Effect2Time = 1;

    /// <summary>
    /// True while ShowEffectCoroutine runs. TweenScaleOnFinished returns early during that time, so
    /// the queue waits for the effect.
    /// </summary>
    private bool m_EffectShowing;

    private bool _tweenIng = false;

    /// <summary>
    /// Pending banners are kept statically so entries can be queued before the window exists.
    /// OnDestroy empties the list, which drops any entries not yet shown.
    /// </summary>
    private static List<ShowData> _questId = new List<ShowData>();
    /// <summary>
    /// One-shot icon request, set by ShowLuckEmperorScoreUp when it opens the window and consumed
    /// by the next OnEnable.
    /// </summary>
    private static bool m_bShowIcon = false;

    void Awake()
    {
        m_Instance = this;
        // Keeps the sprite's colour channels and sets its alpha to 0, so the button sprite starts
        // invisible.
        m_LuckEmperorButtonSprite.color = new Color(m_LuckEmperorButtonSprite.color.r, m_LuckEmperorButtonSprite.color.g, m_LuckEmperorButtonSprite.color.b, 0);
        // Starts draining the queue at once. With an empty list the object is hidden instead.
        TweenScaleOnFinished();
    }

    void OnEnable()
    {
        if (m_icon != null)
        {
            if (m_bShowIcon)
            {
                m_icon.SetActive(true);
            }
            else
            {
                m_icon.SetActive(false);
            }
        }
        // The flag is cleared after each enable, so the icon shows only for the activation that
        // followed a LuckEmperor request.
        m_bShowIcon = false;
    }

    void OnDisable()
    {
        CancelInvoke("AutoClose");
        UIManager.CloseUI(UIInfo.TutorialQuestComplete);
    }

    void OnDestroy()
    {
        _questId.Clear();
        m_Instance = null;
    }

    public static bool ExistShowInfo
    {
        get
        {
            // Returns true while entries are waiting or while the window still exists.
            if (_questId != null && _questId.Count > 0)
            {
                return true;
            }
            else if (null != Instance)
            {
                return true;
            }

            return false;
        }
    }

    public class ShowData
    {
        public ShowType m_ShowType = ShowType.Quest;
        public string m_Content = string.Empty;
    }

    public enum ShowType
    {
        Quest,
        Tutorial,
        StoryLevelOpen,
        LuckEmperor,
        Max,
    }

    public static void showShareCircleQuest(int nTutorialQuestId)
    {
        Games.Table.Tab_CircleQuest tutorialQuestRecord = Games.Table.TableManager.GetCircleQuestByID(nTutorialQuestId, 0);
        if (tutorialQuestRecord == null)
        {
            return;
        }

        _questId.Add(new ShowData() { m_ShowType = ShowType.Quest, m_Content = StrDictionary.GetDicByID(6295, tutorialQuestRecord.Name) });

        if (m_Instance == null)
        {
            UIManager.ShowUI(UIInfo.TutorialQuestComplete);
        }
    }

    public static void ShowTutorial(int nTutorialQuestId)
    {
        // Tutorial banners are dropped, not queued, while story mode is on.
        if (null != GameManager.storyManager && GameManager.storyManager.StoryMode)
        {
            return;
        }

        Games.Table.Tab_TutorialQuest tutorialQuestRecord = Games.Table.TableManager.GetTutorialQuestByID(nTutorialQuestId, 0);
        if (tutorialQuestRecord == null)
        {
            return;
        }

        _questId.Add(new ShowData() { m_ShowType = ShowType.Tutorial, m_Content = StrDictionary.GetDicByID(6295, tutorialQuestRecord.Name) });

        if (m_Instance == null)
        {
            UIManager.ShowUI(UIInfo.TutorialQuestComplete);
        }
    }

    public static void ShowStoryLevelOpen(int storyLevelID)
    {
        Games.Table.Tab_StoryLevel storyLevel = Games.Table.TableManager.GetStoryLevelByID(storyLevelID, 0);
        if (storyLevel == null)
        {
            return;
        }
        _questId.Add(new ShowData() { m_ShowType = ShowType.StoryLevelOpen, m_Content = StrDictionary.GetDicByID(7450, storyLevel.ChapterName, storyLevel.SectionName) });

        if (m_Instance == null)
        {
            UIManager.ShowUI(UIInfo.TutorialQuestComplete);
        }
    }

    /// <summary>
    /// 展示万岁冲鸭分数增加
    /// </summary>
    public static void ShowLuckEmperorScoreUp()
    {
        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.LuckEmperorData == null)
            return;

        ProtobufPacket._LUCKEMPERORDATA data = GameManager.PlayerDataPool.LuckEmperorData.GetLuckEmperorData;
        // No banner is queued when the data is missing or its state is 0.
        if (data == null || (int)data.state == 0)
            return;
        int score = data.score;
        int addScore = GameManager.PlayerDataPool.LuckEmperorData.GetAddScore;
        //当前分数
        string strScore = string.Empty;
        if (addScore > 0)
        {
            // Shows the score before the gain, followed by the gain. For example, score 120 with
            // addScore 20 gives text 9916 with 100, then "+20". A negative base is clamped, so
            // score 10 with 30 added shows 0 and "+30".
            int num = score - addScore;
            if (num < 0)
                num = 0;
            strScore = StrDictionary.GetDicByID(9916, num) + "+" + addScore;
        }
        else
        {
            return;
        }

        _questId.Add(new ShowData() { m_ShowType = ShowType.LuckEmperor, m_Content = strScore });

        if (m_Instance == null)
        {
            // The icon flag is set only when this call is the one that opens the window.
            m_bShowIcon = true;
            UIManager.ShowUI(UIInfo.TutorialQuestComplete);
        }
    }


    public void TweenScaleOnFinished()
    {
        if (null == m_Instance)
        {
            return;
        }

        // While the effect coroutine runs, scheduled and direct calls both stop here. The
        // coroutine calls this method again when the effect finishes.
        if (m_EffectShowing)
        {
            return;
        }

        _tweenIng = false;
        if (_questId.Count > 0)
        {
            gameObject.SetActive(true);
            ShowTutorialQuestCompleteWindow(_questId[0]);
            _questId.RemoveAt(0);
            // Cancelling before Invoke keeps a single pending step, so each entry stays on screen
            // for 2.4 seconds.
            m_Instance.CancelInvoke("TweenScaleOnFinished");
            m_Instance.Invoke("TweenScaleOnFinished", 2.4f);
        }
        else
        {     
            // With the queue empty, the window hides now and AutoClose decides 2.4 seconds later
            // whether to restart or close.
            gameObject.SetActive(false);     
            m_Instance.CancelInvoke("AutoClose");
            m_Instance.Invoke("AutoClose", 2.4f);
        }
    }

    void ShowTutorialQuestCompleteWindow(ShowData data)
    {
        if (data == null)
            return;
        _tweenIng = true;

        m_TweenScale.enabled = true;
        // Resetting between the two PlayForward calls restarts the scale tween from its beginning,
        // even if a previous run was mid-play.
        m_TweenScale.PlayForward();
        m_TweenScale.ResetToBeginning();
        m_TweenScale.PlayForward();
        m_TitleLabel.text = data.m_Content;
        if(data.m_ShowType == ShowType.LuckEmperor)
        {
            StartCoroutine(ShowEffectCoroutine());
        }
    }

    IEnumerator ShowEffectCoroutine()
    {
        m_EffectShowing = true;
        m_Effect1.Play();
        TweenPosition.Begin(m_Effect1.gameObject, m_Effect1Time, m_LuckEmperorButtonSprite.transform.position);
        yield return new WaitForSeconds(m_Effect1Time);
        m_Effect2.Play();
        // Waits for the longer of the tween duration and m_Effect2Time. With 0.8 and 1, time is 1,
        // so 0.5 s plus another 0.5 s pass after effect 2 starts. If time is 0.5 or less, a fixed
        // 0.1 s replaces the remainder.
        float time = m_LuckEmperorButtonTween.duration;
        m_LuckEmperorButtonTween.PlayForward();
        if(time < m_Effect2Time)
        {
            time = m_Effect2Time;
        }
        yield return new WaitForSeconds(0.5f);
        m_Effect1.Stop();
        if(time > 0.5f)
        {
            yield return new WaitForSeconds(time - 0.5f);
        }
        else
        {
            yield return new WaitForSeconds(0.1f);
        }
        m_EffectShowing = false;
        TweenScaleOnFinished();

    }
    private void AutoClose()
    {
        // Entries queued during the close delay restart the display cycle instead of closing the
        // window.
        if (_questId.Count > 0)
        {
            TweenScaleOnFinished();
        }
        else
        {
            UIManager.CloseUI(UIInfo.TutorialQuestComplete);
        }
    }
}
