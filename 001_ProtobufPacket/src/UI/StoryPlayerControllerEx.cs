using System.Collections.Generic;
using Games.GlobeDefine;
using Games.Table;
using UnityEngine;

/// <summary>
/// The second story dialog (StoryPlayerEx), shown by a DIALOG_EX story event: plays the rows of one
/// story content id, one line at a time; a click or a row's life time moves on, and after the last
/// row the window closes and the event is left.
/// </summary>
public class StoryPlayerControllerEx : UIControllerBase<StoryPlayerControllerEx>
{
    public UILabel m_ContentLabel;
    public UILabel m_SpeakerNameLeft;
    public UILabel m_SpeakerNameRight;
    public GameObject m_SkipButton;

    private List<Tab_StoryContent> m_Rows = null;
    private int m_CurIndex = -1;
    private float m_RowBeginTime = 0f;
    private StoryEvent_DialogEx m_Dialog = null;

    void Awake()
    {
        SetInstance(this);
    }

    void OnDestroy()
    {
        SetInstance(null);
    }

    public void InitUI(int contentId, StoryEvent_DialogEx dialog)
    {
        m_Dialog = dialog;
        m_Rows = TableManager.GetStoryContentByID(contentId);
        m_CurIndex = -1;
        ShowNext();
    }

    void ShowNext()
    {
        m_CurIndex++;
        if (m_Rows == null || m_CurIndex >= m_Rows.Count)
        {
            Finish();
            return;
        }
        Tab_StoryContent row = m_Rows[m_CurIndex];
        m_RowBeginTime = Time.time;
        if (m_ContentLabel != null)
        {
            m_ContentLabel.text = row.Content;
        }
        if (m_SpeakerNameLeft != null)
        {
            m_SpeakerNameLeft.text = row.SpeakerNameL;
        }
        if (m_SpeakerNameRight != null)
        {
            m_SpeakerNameRight.text = row.SpeakerNameR;
        }
        if (m_SkipButton != null)
        {
            m_SkipButton.SetActive(row.IsCanSkip == 1);
        }
    }

    void Update()
    {
        if (m_Rows == null || m_CurIndex < 0 || m_CurIndex >= m_Rows.Count)
        {
            return;
        }
        float lifeTime = m_Rows[m_CurIndex].LifeTime;
        if (lifeTime > 0f && Time.time - m_RowBeginTime >= lifeTime)
        {
            ShowNext();
        }
    }

    public void OnClickContent()
    {
        ShowNext();
    }

    public void OnClickSkip()
    {
        Finish();
    }

    // closes the dialog and leaves the story event that showed it (its Leave closes the window)
    void Finish()
    {
        m_Rows = null;
        m_CurIndex = -1;
        StoryEvent_DialogEx dialog = m_Dialog;
        m_Dialog = null;
        if (dialog != null && dialog.State == STORY_EVENT_STATE.ACITVE)
        {
            dialog.Leave();
        }
        else
        {
            UIManager.CloseUI(UIInfo.StoryPlayerEx);
        }
    }
}
