using Games.GlobeDefine;

// Ids that the function entries, the GVG award list and the boss entries read: the entry ids of
// FunctionEntryId, the unlock ids of FunctionUnlockId and the item id of SpecialItemID.
public static class TabConstant
{
    public const int FUNC_ENT_ROGUELIKE = (int)FunctionEntryId.Roguelike;
    public const int FUNC_ENT_ASYNC_PVP = (int)FunctionEntryId.AsyncPvP;
    public const int FUNC_ENT_ARENA = (int)FunctionEntryId.Arena;
    public const int FUNC_ENT_GUILD_ANSWER = (int)FunctionEntryId.GuildAnswer;
    public const int FUNC_ENT_SPOT_DIFF = (int)FunctionEntryId.SpotDiff;
    public const int FUNC_ENT_GUILD_DONATE = (int)FunctionEntryId.ContributeFish;
    public const int FUNC_ENT_GUILD_TRAIL = (int)FunctionEntryId.GuildBoss;
    public const int FUNC_ENT_GUILD_CARD_PIECE = (int)FunctionEntryId.GuildPiece;
    public const int FUNC_ENT_MFISH = (int)FunctionEntryId.MonsterFish;
    public const int FUNC_ENT_FAIR = (int)FunctionEntryId.Fair;
    public const int FUNC_ENT_MELEE = (int)FunctionEntryId.Melee;
    public const int FUNC_ENT_OFFLINEMISS = (int)FunctionEntryId.OfflineMission;
    public const int FUNC_ENT_TOWER_DEF = (int)FunctionEntryId.Defender;
    public const int FUNC_ENT_BOMB_BATTLE = (int)FunctionEntryId.Bomb;
    public const int FUNC_ENT_DRAWCARD_TEAM = (int)FunctionEntryId.DrawCardTeam;
    public const int FUNC_ENT_GVG = (int)FunctionEntryId.GVG;
    // FunctionEntryId names no such entry: the next free id after GuildTreasure.
    public const int FUNCTION_ENT_TURNOVER_BOSS = (int)FunctionEntryId.GuildTreasure + 1;

    public const int FUNC_UNLOCK_GUILD_BOSS_TRAIL = (int)FunctionUnlockId.GuildBossTrail;
    public const int FUNC_UNLOCK_GUILD_CARDPIECE = (int)FunctionUnlockId.PieceDonate;
    public const int FUNC_UNLOCK_TOWER_DEF = (int)FunctionUnlockId.Defender;

    public const int ITEM_ID_STONE_TOKEN = (int)SpecialItemID.YaoPai;

    // StrDictionary ids; the dictionary table is not in the tree, so these are placeholders in
    // one block of ids that no literal of the code uses.
    public const int STR_ID_GVG_SUNDAY = 90001;
    public const int STR_ID_GVG_MONDAY = 90002;
    public const int STR_ID_GVG_TUESDAY = 90003;
    public const int STR_ID_GVG_WEDNESDAY = 90004;
    public const int STR_ID_GVG_THURSDAY = 90005;
    public const int STR_ID_GVG_FRIDAY = 90006;
    public const int STR_ID_MINE_SCORE = 90007;
    public const int STR_ID_GVG_NOAWARD = 90008;
    public const int STR_ID_BOSS_NOT_JOIN = 90009;
    public const int STR_ID_INRELAX_WINDOW = 90010;
}
