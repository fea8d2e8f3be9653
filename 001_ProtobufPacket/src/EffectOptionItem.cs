/*
 * Shows one entry of the effect picker. The lock and shade sprites follow the effect's status, the
 * on and off icons come from the photo effect table, and a frame marks the selection. A click goes
 * to EffectOption.Instance as a cancel when the frame is showing and as a select otherwise.
 */
using UnityEngine;
using Games.Table;

public class EffectOptionItem : MonoBehaviour
{
    public UISprite m_IconOn;
    public UISprite m_IconOff;
    public UISprite m_Lock;
    public UISprite m_Shade;
    public UISprite m_Help;
    public GameObject m_SelectFrame;

    private EffectOptionInfo m_Info;
    private int m_Id;
    public int Id { get { return m_Id; } }

    /// <summary>
    /// A null info leaves the previous data in place on this reused child.
    /// </summary>
    public void InitNormal(EffectOptionInfo info, bool bChoose)
    {
        if (info == null)
        {
            return;
        }
        m_Info = info;
        m_Id = info.PhotoEffectId;
        InitView(bChoose);
    }

    private void InitView(bool bChoose)
    {
        // Missing lock or shade sprites skip the whole view update, including the selection frame
        // and the icons.
        if (m_Lock == null || m_Shade == null || m_Info == null)
        {
            return;
        }

        SetLock(!m_Info.IsUnLock());
        UpdateChoose(bChoose);

        Tab_PhotoEffect tEffect = TableManager.GetPhotoEffectByID(m_Id, 0);

        if (tEffect != null)
        {
            m_IconOn.spriteName = tEffect.EffectIconOn;
            m_IconOff.spriteName = tEffect.EffectIconOff;
        }
    }

    private void SetLock(bool bLock)
    {
        m_Lock.gameObject.SetActive(bLock);
        m_Shade.gameObject.SetActive(bLock);
    }

    public void OnClick()
    {
        if (m_Info == null)
        {
            return;
        }

        // The frame's active state serves as the selected flag, so repeated clicks toggle the
        // choice.
        if (m_SelectFrame.activeSelf)
        {
            EffectOption.Instance.CancelEffectItemClick(m_Info.PhotoEffectId);
        }
        else
        {
            EffectOption.Instance.HandleEffectItemClick(m_Info.PhotoEffectId);
        }
    }

    public void UpdateChoose(bool bChoose)
    {
        if (m_SelectFrame != null)
        {
            m_SelectFrame.SetActive(bChoose);
        }
    }
}
