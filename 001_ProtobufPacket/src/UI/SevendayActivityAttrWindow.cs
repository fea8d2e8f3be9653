/*
 * Fills five attribute labels and a free-points label from the seven-day activity's data, each
 * time the panel is enabled or UpdateData is called.
 */
using ProtobufPacket;
using UnityEngine;

/// <summary>
/// The seven-day activity's attribute points: the points on each of the five attributes and the
/// points still free.
/// </summary>
public class SevendayActivityAttrWindow : MonoBehaviour
{
    public UILabel[] m_AttrLabels;
    public UILabel m_LeftPointLabel;

    void OnEnable()
    {
        UpdateData();
    }

    public void UpdateData()
    {
        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.SevenDayActivity == null)
        {
            return;
        }
        SevenDayActivity activity = GameManager.PlayerDataPool.SevenDayActivity;
        _IncubationPointAttr attr = activity.GetSevenDayActivityAttrData();
        // Labels match Attr1 to Attr5 by position. Labels past the fifth, and points past the last
        // label, are skipped.
        int[] points = { attr.Attr1, attr.Attr2, attr.Attr3, attr.Attr4, attr.Attr5 };
        for (int i = 0; m_AttrLabels != null && i < m_AttrLabels.Length && i < points.Length; i++)
        {
            if (m_AttrLabels[i] != null)
            {
                m_AttrLabels[i].text = points[i].ToString();
            }
        }
        if (m_LeftPointLabel != null)
        {
            m_LeftPointLabel.text = activity.GetLeftAttrPoint().ToString();
        }
    }
}
