/*
 * A menu entry that shows a name and, when clicked, passes that label text and the parameter
 * stored by Init back to its parent menu.
 */
using UnityEngine;

/*
 * 动态选择菜单项
 */
public class DynamicChooseItem : MonoBehaviour 
{
    //名称
    public UILabel m_NameLabel;

    //参数
    private object m_Param;

    //父菜单
    private DynamicChooseMenu m_ParentMenu;

    /*-------------------------------------------------------------
     * DESCRIPTION :    初始化
     */
    public void Init(string szName, object param, DynamicChooseMenu parentMenu)
    {
        m_NameLabel.text = szName;

        m_Param = param;

        m_ParentMenu = parentMenu;
    }

    /*-------------------------------------------------------------
     * DESCRIPTION :    点击
     */
    void OnClick()
    {
        if (m_ParentMenu != null)
        {
            // Reads the label's current text, so a later change to m_NameLabel changes what is
            // reported.
            m_ParentMenu.HandleItemClick(m_NameLabel.text, m_Param);
        }
    }


}
