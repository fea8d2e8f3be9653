/*
 * Places a function icon at its table coordinates on the map background, and plays the click
 * effect there before moving the player toward its NPC.
 */
using UnityEngine;
using Games.Table;

public class SmallMapNpcIcon : SmallMapFuncIcon
{
    public override void SetData(Tab_SmallMap tabSmallMap)
    {
        // m_transform stays null until Awake runs on an active object, so RefreshIcons activates
        // the marker before calling this.
        if (null == tabSmallMap || null == m_transform)
        {
            return;
        }

        base.SetData(tabSmallMap);

        m_transform.localPosition = new Vector3(tabSmallMap.PosX, tabSmallMap.PosY, m_transform.localPosition.z);
    }

    public override void OnClick()
    {
        if (null == m_transform)
        {
            return;
        }

        if (null != SmallMapController.Instance)
        {
            // play click effect at this npc icon
            SmallMapController.Instance.PlayMapClickEffect(m_transform.localPosition);
            base.OnClick();
        }
    }
}
