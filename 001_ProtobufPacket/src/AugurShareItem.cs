/*
 * Fills the three share labels from the effect row for the main jiazi at index 0 each time the
 * object is enabled. The labels stay unchanged when no row is found.
 */
using System;
using UnityEngine;
using Games.Table;

public class AugurShareItem : MonoBehaviour
{
    public UILabel m_shareContent;
    public UILabel m_shareGood;
    public UILabel m_shareBad;

    void OnEnable()
    {
        int mainJiaziID = AugurTool.GetMainAugurJiazi();
        Tab_AugurEffect tabEffect = TableManager.GetAugurEffectByID(mainJiaziID, 0);

        if (null == tabEffect)
        {
            return;
        }

        // In the table text, #r marks a line break and is turned into a real newline for the
        // label.
        m_shareContent.text = tabEffect.ShareContent.Replace("#r", "\n");
        m_shareGood.text = tabEffect.ShareGood.Replace("#r", "\n");
        m_shareBad.text = tabEffect.ShareBad.Replace("#r", "\n");
    }
}
