/*
 * Holds one team's hero and card role IDs copied from a Tab_BattleTeam row. IDs default to -1.
 */
using Games.Table;

/// <summary>
/// 供给给BattleScore使用
/// </summary>
public class TeamRole
{
    public TeamRole()
    {
        HeroRoleId = -1;
        TeamId = -1;
    }

    /// <summary>
    /// A null row changes nothing, so the IDs stay -1 and CardRoleId stays null. Otherwise the card
    /// IDs are copied in table order.
    /// </summary>
    public void Init(Tab_BattleTeam tTeam)
    {
        if (tTeam == null)
        {
            return;
        }

        TeamId = tTeam.Id;
        HeroRoleId = tTeam.HeroRoleId;
        CardRoleId = new int[tTeam.getCardRoleIdCount()];
        for (int i = 0; i < tTeam.getCardRoleIdCount(); ++i)
        {
            CardRoleId[i] = tTeam.GetCardRoleIdbyIndex(i);
        }
    }

    public int HeroRoleId { get; set; }

    private int[] m_CardRoleId;

    public int[] CardRoleId { get; set; }

    public int TeamId { get; set; }
}
