/*
 * Shows a static text help region, with text given directly or read by id from the help content
 * table. Each "#r" marker becomes a line break before the label is set. The object is activated
 * only when there is something to show, so empty text or a missing row leaves it as it was.
 */
using UnityEngine;
using System;

/// <summary>
/// 静态文本（帮助系统作用的区域）
/// </summary>
public class HelpGroupType_Content : MonoBehaviour
{
    public UILabel m_ContentLabel;

    /// <summary>
    /// [外部调用](根据内容)显示该区域
    /// </summary>
    /// <param name="content"></param>
    public void Show(string content)
    {
        if (!string.IsNullOrEmpty(content))
        {
            base.gameObject.SetActive(true);

            content = content.Replace("#r", "\n");
            m_ContentLabel.text = content;
        }
    }

    /// <summary>
    /// [外部调用](根据表格帮助系统显示区域中(1类型静态文本)表id显示该区域)
    /// </summary>
    /// <param name="helpContentId">帮助系统显示区域中(1类型静态文本)表id</param>
    public void Show(int helpContentId)
    {
        // The second argument, 0, is passed as given. A null result means no row exists, and
        // nothing changes.
        Games.Table.Tab_HelpContent tabHelpContent = Games.Table.TableManager.GetHelpContentByID(helpContentId, 0);
        if (null != tabHelpContent)
        {
            base.gameObject.SetActive(true);
            string content = tabHelpContent.Content.Replace("#r", "\n");
            m_ContentLabel.text = content;
        }
    }
}
