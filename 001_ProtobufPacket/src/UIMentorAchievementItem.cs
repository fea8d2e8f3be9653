/*
 * Shows one mentor achievement: its name, description and reward icons from the table row, plus a
 * button and red dot that match its claim state. OnClickAward checks that state again and sends
 * the claim packet only when the achievement can be claimed.
 */
using UnityEngine;
using Games.Table;

public class UIMentorAchievementItem : MonoBehaviour 
{
    public UILabel m_NameLb;
    public UILabel m_DescLb;
    public UIGrid m_GridItems;
    public GameObject[] m_Btns;
    public GameObject m_RedDot;

    /// <summary>
    /// Stored before the table lookup, so OnClickAward uses the new ID even when the row is missing
    /// and Init returns early.
    /// </summary>
    int m_AchievementId = -1;

    private DropPreviewItem[] m_Items;

    void Awake()
    {
        m_Items = m_GridItems.GetComponentsInChildren<DropPreviewItem>(true);
    }


    public void Init(int nId)
    {
        m_AchievementId = nId;
         Tab_MentorTaskAchievement tab = TableManager.GetMentorTaskAchievementByID(nId, 0);
         if (tab == null)
             return;
         // Covers Init being called before Awake has filled m_Items.
         if (m_Items == null)
         {
             m_Items = m_GridItems.GetComponentsInChildren<DropPreviewItem>(true);
         }
         if (m_Items == null)
         {
             return;
         }
         Games.Utils.InitAward(m_Items, tab.DropPreview, 1);
         m_GridItems.Reposition();
         m_NameLb.text = tab.Name;
         m_DescLb.text = tab.Desc;

         InitBtn();
    }
    void InitBtn()
    {
        MentorTask mentorTk = GameManager.PlayerDataPool.MentorData;
        if (mentorTk == null)
            return;
        MentorTask.EState eState = mentorTk.GetAchieveState(m_AchievementId);
        m_RedDot.SetActive(eState == MentorTask.EState.CanGet);
        for (int i = 0; i < m_Btns.Length; i++)
        {
            // Button i is shown only when i equals the EState value, so m_Btns must be ordered
            // like EState.
            m_Btns[i].SetActive((i == (int)eState));
        }
    }

    public void OnClickAward()
    {
        MentorTask mentorTk = GameManager.PlayerDataPool.MentorData;
        if (mentorTk == null)
            return;

        MentorTask.EState eState = mentorTk.GetAchieveState(m_AchievementId);
        if (eState != MentorTask.EState.CanGet)
            return;
        CG_MENTOR_TASK_ACHIEVEMENT_AWARD_PAK award = new CG_MENTOR_TASK_ACHIEVEMENT_AWARD_PAK();
        award.data.Id = m_AchievementId;
        award.SendPacket();
    }
}
