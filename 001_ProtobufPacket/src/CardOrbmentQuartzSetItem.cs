/*
 * Shows one quartz set: looks up the set's table row by id, then fills the label with its
 * formatted set attributes and the sprite with the set class's icon. An unknown id leaves both
 * unchanged.
 */
using Games.Table;
using UnityEngine;

public class CardOrbmentQuartzSetItem : MonoBehaviour
{
    public UILabel m_QuartzSetAttrLabel;
    public UISprite m_SetTexture;

    /// <summary>
    /// 加载神玉core组件
    /// </summary>
    /// <param name="setId"></param>
    public void Refresh(int setId)
    {
        Tab_QuartzClass quartzClass = TableManager.GetQuartzClassByID(setId, 0);
        if (quartzClass != null)
        {
            m_QuartzSetAttrLabel.text = QuartzTool.GetFormatSetAttr_Recomand(quartzClass);
            AssetManager.SetSprite(m_SetTexture, QuartzTool.GetQuartzIconAtlasByClassId(quartzClass.Id),
                QuartzTool.GetQuartzIconByClassId(quartzClass.Id));
        }
    }
}
