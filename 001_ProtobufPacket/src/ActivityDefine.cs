/// <summary>
/// Integer codes for activities, platform jumps, relation lists, recommendation kinds and version
/// slots, with no logic of their own. Some members are aliases that share another member's value,
/// so equality checks and switch statements treat each such pair as one code.
/// </summary>
public enum MonthWineClassId
{
    MWC_MonthWineShare = 23,
    MWC_NPCMisc = 110,
}

public enum MonthWineStepStatus
{
    Done = 0,
    Doing = 1,
    ToDo = 2,
    /// <summary>
    /// Completed equals Done (0), which is also the default of an unset field, and a switch cannot
    /// have case labels for both.
    /// </summary>
    Completed = Done,
}

public enum PandoraActivityType
{
    luckyBag = 1,
    invitation = 2,
    friendAssist = 3,
    featured = 4,
}

public enum PlatJumpType
{
    WX_ATTENTION = 0,
    WX_Gameline = 1,
    WX_ESports = 2,
    QQ_ESports = 3,
    Buluo = 4,
    KingCard = 5,
    Traffic = 6,
    Credit = 7,
    ShareRedpacket = 8,
    HeartVip = 9,
    ProtectGrow = 10,
    QQ_GiftCenter = 11,
    Community = 12,
    SuperR = 13,
}

public enum RANLPRIZE
{
    NORMAL = 0,
    AWARD = 1,
    GETAWARD = 2,
    /// <summary>
    /// CANGET and HAVEGET repeat AWARD (1) and GETAWARD (2).
    /// </summary>
    CANGET = AWARD,
    HAVEGET = GETAWARD,
}

internal enum RecommendType
{
    RT_PVP = 1,
    RT_TEAM_BATTLE = 2,
    RT_TEAM_DRAW_CARD = 3,
    RT_TEAM_DRAW_CARD2 = 4,
    RT_PUBLIC_CHAT = 5,
    RT_PRIVATE_TALK = 6,
    RT_VEIW_PIC = 7,
    RT_BombBattle = 8,
}

public enum RelationListType
{
    TYPE_FRIENDS = 0,
    TYPE_BLACK_LIST = 1,
    TYPE_RECENT_PEOPLE = 2,
    TYPE_UNKONW = 3,
}

public enum SugarCruiseTaskType
{
    /// <summary>
    /// A zero-initialised value matches no member here; -1 is the named marker.
    /// </summary>
    Invaild = -1,
    Stamina30 = 1,
    HitStoryBoss = 2,
    TenSoulBattle = 3,
    TenAwakenBattle = 4,
    Stamina60 = 5,
    Share01 = 6,
    RelaxAnim_Suprise = 7,
    RelaxAnim_Salute = 8,
    FriendsPoint = 9,
    WorldChat_Celebrate = 10,
}

public enum TeamUniteEntryGroupType
{
    TUEGT_NONE = -1,
    TUEGT_ALL = 0,
    TUEGT_SOULSTAR_ACTTAK = 1,
    TUEGT_SOULSTAR_DEFENSE = 2,
    TUEGT_ADVENTURE = 3,
    TUEGT_ASSISTINBATTLE = 4,
    TUEGT_SpotDiff = 5,
    TUEGT_MonsterFish = 6,
    TUEGT_TreasureMap = 7,
    TUEGT_GuilBoss = 8,
    TUEGT_AwakenMatCS0 = 9,
    TUEGT_AwakenMatCS1 = 10,
    TUEGT_AwakenMatCS2 = 11,
    TUEGT_AwakenMatCS3 = 12,
    AWAKEN_COPY1_TEAM = TUEGT_AwakenMatCS0,
}

public enum TencentLocationServiceStatus
{
    Stopped = 0,
    Initializing = 1,
    Running = 2,
    Failed = 3,
}

public enum VERSION
{
    GameVersion = 1,
    /// <summary>
    /// Three members share 0, so a stored 0 cannot say which of them was meant.
    /// </summary>
    ProgramVersion = 0,
    ClientUpdateVersion = 0,
    PrivateResourceVersion = 0,
}
