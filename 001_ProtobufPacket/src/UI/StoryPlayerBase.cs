using System.Collections.Generic;
using Games.Table;
using UnityEngine;

/// <summary>
/// What the two story dialogs (StoryPlayer, StoryPlayerEx) share: plays the rows of one story
/// content id, one line at a time; a click or a row's life time moves on, and after the last row
/// the dialog finishes.
/// </summary>
public abstract class StoryPlayerBase<T> : UIControllerBase<T> where T : MonoBehaviour
{
    public UILabel m_ContentLabel;
    public UILabel m_SpeakerNameLeft;
    public UILabel m_SpeakerNameRight;
    public GameObject m_SkipButton;

    private List<Tab_StoryContent> m_Rows = null;
    private int m_CurIndex = -1;
    private float m_RowBeginTime = 0f;

    void Awake()
    {
        SetInstance(this as T);
    }

    void OnDestroy()
    {
        SetInstance(null);
    }

    protected void Play(int contentId)
    {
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

    /// <summary>
    /// Stops the rows; the dialog then closes and leaves the story event that showed it.
    /// </summary>
    public virtual void Finish()
    {
        m_Rows = null;
        m_CurIndex = -1;
    }
}
