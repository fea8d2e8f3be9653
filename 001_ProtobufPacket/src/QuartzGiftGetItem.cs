/*
 * A single preview slot. Refresh stores the quartz, activates the slot and draws its icon and star
 * sprite, and clicking opens QuartzGetWindow for just that quartz without the effect.
 */
using UnityEngine;
using System.Collections.Generic;

using Games.Table;
using PBQuartz = ProtobufPacket._QUARTZ;


public class QuartzGiftGetItem : MonoBehaviour {

    public UISprite m_Icon;

    public UISprite m_Rare;

    PBQuartz m_Quartz;

    public void Refresh(PBQuartz quartz)
	{
        if (null == quartz)
        {
            return;
        }

        Tab_Quartz pQuartzTable= TableManager.GetQuartzByID(quartz.QuartzId, 0);

        if (null == pQuartzTable)
        {
            return;
        }

        // A null quartz or one missing from the table returns before this point, so the slot keeps
        // its previous quartz and visibility.
        m_Quartz = quartz;

        this.gameObject.SetActive(true);

        AssetManager.SetSprite(m_Icon, pQuartzTable.ListIconAtlas, pQuartzTable.ListIcon);
        m_Rare.spriteName = QuartzTool.GetQuartzStarIconName(m_Quartz.Star);
    }

    public void OnClickItem()
    {
		QuartzGetWindow.ShowUI(new List<PBQuartz>(){m_Quartz},false);
    }
}
