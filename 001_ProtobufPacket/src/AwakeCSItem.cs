/*
 * Shows an awaken material copy scene row's name and opening tips; a null row leaves the labels
 * unchanged.
 */
using UnityEngine;
using Games.Table;
using Games;

public class AwakeCSItem : MonoBehaviour {

    public UILabel nameLb;
    public UILabel openLb;

    public void Refresh(Tab_AwakenMatCopyScene tab)
    {
        if (tab == null)
            return;

        nameLb.text = tab.Name;
        openLb.text = tab.OpenTips;
    }
}
