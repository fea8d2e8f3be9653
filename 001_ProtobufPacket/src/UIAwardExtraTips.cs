using System;
using UnityEngine;

/// <summary>
/// Bubble over an extra-award flag: the award's name and the time left until it ends.
/// </summary>
public class UIAwardExtraTips : MonoBehaviour
{
    public UILabel m_NameLabel;
    public UILabel m_TimeLabel;

    public void Init(AwardExtraInfo info)
    {
        if (info == null)
        {
            this.gameObject.SetActive(false);
            return;
        }

        this.gameObject.SetActive(true);
        m_NameLabel.text = info.GetName();

        if (m_TimeLabel != null)
        {
            TimeSpan ts = info.CurEndTime - Games.Utils.GetServerDateTime();
            m_TimeLabel.text = ts.TotalSeconds > 0 ? Games.Utils.GetTimeCDString(ts) : string.Empty;
        }
    }
}
