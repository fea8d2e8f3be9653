/*
 * Shows one defender buff as its impact icon and stack count. While pressed, it shows the impact
 * description as a text tip and hides it on release. Init stores the buff only after its impact
 * row is found, so a null buff or a missing row returns before anything changes.
 */
using UnityEngine;
using Games.Table;
using Games.LogicObj;
using ProtobufPacket;

public class DefenderBuffItem : MonoBehaviour 
{
    public UISprite m_BuffIcon;
    public UILabel m_CountLabel;

    private _DefenderBuff m_Buff;

    public void Init(_DefenderBuff buff) 
    {
        if (buff == null)
        {
            return;
        }

        Tab_Impact impact = TableManager.GetImpactByID(buff.ImpactId, 0);
        if (null == impact)
        {
            return;
        }

        m_BuffIcon.spriteName = impact.ImpactIcon;
        m_CountLabel.text = buff.Count.ToString();

        m_Buff = buff;
    }

    void OnPress(bool bPress)
    {
        if (bPress)
        {
            if (m_Buff == null)
            {
                return;
            }
            Tab_Impact impact = TableManager.GetImpactByID(m_Buff.ImpactId, 0);
            if (null == impact)
            {
                return;
            }

            TextTips.Show(impact.ImpactDesc);
        }
        else
        {
            TextTips.Hide();
        }
    }
}
