/*
 * Forwards a click on a card to the enclosing SocialCircleWindow as ClickCardView(CardGuid). On
 * the first click with m_Wnd unset, it searches the parents for that window, inactive ones
 * included; without one, nothing happens.
 */
using UnityEngine;
using Games.DbDefine;
using Games.LogicObj;
using Games.Table;
using RENNOLIA;
using Games.GlobeDefine;

public class SocialSpaceCardItem : MonoBehaviour
{
    public ulong CardGuid;
    public SocialCircleWindow m_Wnd;

    public void OnClick()
    {
        if (m_Wnd == null)
        {
            SocialCircleWindow[] m = gameObject.GetComponentsInParent<SocialCircleWindow>(true);
            if (m != null && m.Length > 0)
            {
                m_Wnd = m[0];
            }
        }

        if (m_Wnd == null)
        {
            return;
        }

        m_Wnd.ClickCardView(CardGuid);
    }
}
