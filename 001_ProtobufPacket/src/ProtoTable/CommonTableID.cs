/*
 * TEAM_BATTLE_EXIT_TIPS is 0, and the tower variant after it is implicitly 1.
 */
namespace ProtoTable
{
    public enum CommonTableID
    {
        TEAM_BATTLE_EXIT_TIPS = 0,
        TEAM_BATTLE_EXIT_TIPS_TOWER,
    }
}
