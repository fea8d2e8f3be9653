/*
 * Battle return types, numbered from zero in declared order, so Copy is 0 and WorldAreaPVP is 15.
 */
namespace Games.GlobeDefine
{
    public enum E_BattleReturnType
    {
        Copy = 0,
        CopyReplay,
        TeamCopy,
        Arena,
        CardPVPMatch,
        Competition,
        GoldEscort,
        LeagueKnockOutMatchBattle,
        LeagueMatchBattle,
        Lineup,
        LogicalWorldMatch,
        PVPNotShow,
        Promote,
        Raid,
        Robbery,
        WorldAreaPVP,
    }
}
