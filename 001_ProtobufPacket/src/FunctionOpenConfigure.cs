/// <summary>
/// Function entry ids: most are copied from FunctionEntryId, two are plain numbers, and
/// GuildDefence takes the Defender entry.
/// </summary>
public enum FunctionOpenConfigure
{
    SpotDiff = (int)Games.GlobeDefine.FunctionEntryId.SpotDiff,
    GuildBoss = (int)Games.GlobeDefine.FunctionEntryId.GuildBoss,
    MonsterFish = (int)Games.GlobeDefine.FunctionEntryId.MonsterFish,
    GuildDefence = (int)Games.GlobeDefine.FunctionEntryId.Defender,
    CardPieceCompose = (int)Games.GlobeDefine.FunctionEntryId.GuildPiece,
    BaoHaiChuZi = 24,
    RMBChuZi = 25,
}
