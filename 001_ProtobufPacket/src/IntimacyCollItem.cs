/*
 * List entry for an intimacy collectible (voice, animation or award) tied to a required intimacy
 * level of the card held by IntimacyController. Init stores the pair and type, and Refresh picks
 * the reached or unreached state and hides the play button for awards. OnClickPlay repeats the
 * level check before playing.
 */
using UnityEngine;


public class IntimacyCollItem : MonoBehaviour
{
    public UILabel m_DescLabel;
    public StateGroup m_State;
    public GameObject m_PlayObj;

    IntimacyController.CollectPair m_Info;
    IntimacyController.CollectType m_Type;

    public void Init(IntimacyController.CollectPair info, IntimacyController.CollectType type)
    {
        m_Info = info;
        m_Type = type;
        Refresh();
    }

    void Refresh()
    {
        m_DescLabel.text = m_Info.desc;

        // Without a controller or card only the text is set; the state and play button keep their
        // previous values.
        if (UIControllerBase<IntimacyController>.Instance() == null
            || UIControllerBase<IntimacyController>.Instance().Card == null)
        {
            return;
        }

        if (UIControllerBase<IntimacyController>.Instance().Card.GetIntimacyLevel() >= m_Info.reqLevel)
        {
            m_State.ChangeState(0);
        }
        else
        {
            m_State.ChangeState(1);
        }

        m_PlayObj.SetActive(m_Type != IntimacyController.CollectType.Award);
    }

    public void OnClickPlay()
    {
        if (UIControllerBase<IntimacyController>.Instance() == null
            || UIControllerBase<IntimacyController>.Instance().Card == null)
        {
            return;
        }

        if (UIControllerBase<IntimacyController>.Instance().Card.GetIntimacyLevel() < m_Info.reqLevel)
        {
            Games.Utils.CenterNotice(StrDictionary.GetDicByID(7766, m_Info.reqLevel));
            return;
        }

        if (m_Type == IntimacyController.CollectType.Voice)
        {
            // Any playing real sound is stopped first, so two voices never overlap.
            GameManager.SoundManager.StopRealSound();
            GameManager.SoundManager.PlayRealSound(m_Info.id, false, null);
        }
        else if (m_Type == IntimacyController.CollectType.Animation && CardInfoWindow.Instance != null)
        {
            // The animation index is the required level minus one, e.g. reqLevel 3 plays index 2.
            CardInfoWindow.Instance.PlayFakeAnima(m_Info.reqLevel - 1);
        }
    }
}
