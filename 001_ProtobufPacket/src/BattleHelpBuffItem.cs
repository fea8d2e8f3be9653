/*
 * Fills one row of the battle help list: Init copies a Tab_BattleHelpBuff's description and icon
 * name and leaves the row unchanged when the id is not found, while Show sets the text and an
 * atlas sprite directly.
 */
using UnityEngine;
using Games.Table;

public class BattleHelpBuffItem : MonoBehaviour
{
    public UISprite m_Icon;

    public UILabel m_Des;

    Tab_BattleHelpBuff t_BattleHelp;

    public void Init(int helpId)
    {
        t_BattleHelp = TableManager.GetBattleHelpBuffByID(helpId, 0);
        if (t_BattleHelp == null)
        {
            return;
        }
        m_Des.text = t_BattleHelp.BuffDescrible;
        m_Icon.spriteName = t_BattleHelp.BuffIcon;
    }

    public void Show(string image, string atlas, string text)
    {
        AssetManager.SetSprite(m_Icon, atlas, image);
        m_Des.text = text;
    }
}
