/*
 * Shows one quartz class entry: its icon, its name, and a set name and description split from the
 * recommended set text. Clicks are forwarded, with this item, to the controller singleton.
 */
using UnityEngine;

using Games.Table;
//红石合成的种类
public class QuartzGainClassItem : MonoBehaviour
{
    public UISprite m_IconSp;
    public UILabel m_QuartzClassName;
    public UILabel m_QuartzSetName;
    public UILabel m_DescLabel; 
    private int quartzClassId;

    /// <summary>
    /// Zero until Init receives a non-null row.
    /// </summary>
    public int Id { get { return quartzClassId; } }

    public void Init(Tab_QuartzClass tab)
    {
        if (null == tab)
        {
            return;
        }
        quartzClassId = tab.Id;

        AssetManager.SetSprite(m_IconSp, QuartzTool.GetQuartzIconAtlasByClassId(tab.Id), QuartzTool.GetQuartzIconByClassId(tab.Id));
        m_QuartzClassName.text = tab.Name;

        //Set Quartz Attr Set Name
        string info = QuartzTool.GetFormatSetAttr_Recomand(tab);

        // Splits on either an ASCII or a full-width colon, so "A:B" gives "A" and "B".
        string[] attr = info.Split(new char[] { ':', '：' });

        // Text with no colon leaves both labels as they were.
        if (attr.Length >= 2)
        {
            m_QuartzSetName.text = attr[0];
            m_DescLabel.text = attr[1];
        }

    }


    public void OnItemClick()
    {
        if (QuartzGainController.Instance != null)
        {
            QuartzGainController.Instance.OnItemClick(this);
        }
    }
}
