using Games.GlobeDefine;

// Function unlock ids of the guild's daily tasks, as in FunctionUnlockId.
public static class eDailyTaskType
{
    public const int Guild = (int)FunctionUnlockId.Guild;
    public const int GuildBossTrail = (int)FunctionUnlockId.GuildBossTrail;
    public const int Contribute = (int)FunctionUnlockId.GuildDonation;
}
