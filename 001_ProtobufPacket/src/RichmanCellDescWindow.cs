/*
 * Pops up a description of a board cell. Show looks up the cell type of the given map row and
 * activates the window with the row's icon and the type's name and description. A null row, a
 * missing type, or a type with both name and description empty leaves the window's active state
 * unchanged.
 */
using UnityEngine;
using Games.Table;

/// <summary>
/// 格子描述界面
/// </summary>
public class RichmanCellDescWindow : MonoBehaviour
{
    public UISprite m_CellIcon;
    public UILabel m_TitleLabel;
    public UILabel m_DescLabel;

    public void Show( Tab_RichmanMap tRichmanMap )
    {
        if( tRichmanMap == null )
        {
            return;
        }

        Tab_RichmanCellType tCellTpye = TableManager.GetRichmanCellTypeByID( tRichmanMap.CellType, 0 );
        if( tCellTpye == null )
        {
            return;
        }

        if( string.IsNullOrEmpty( tCellTpye.Name ) && string.IsNullOrEmpty( tCellTpye.Desc ) )
        {
            //描述未配置，默认不需要弹出提示界面
            return;
        }

        gameObject.SetActive( true );

        AssetManager.SetSprite( m_CellIcon, tRichmanMap.Atlas, tRichmanMap.Icon );
        m_TitleLabel.text = tCellTpye.Name;
        m_DescLabel.text = tCellTpye.Desc;
    }

    /// <summary>
    /// 关闭
    /// </summary>
    public void OnCloseClick()
    {
        gameObject.SetActive( false );
    }
}
