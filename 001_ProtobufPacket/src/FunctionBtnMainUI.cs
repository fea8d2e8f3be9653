/*
 * Names the main window's buttons by reusing FunctionUnlockId values, so a button cast to int
 * gives the same number as its function's unlock id.
 */
using Games.GlobeDefine;

// the main window's buttons, as the ids of their functions in the FunctionUnlock table
public enum FunctionBtnMainUI
{
    CardBagBtn = (int)FunctionUnlockId.Card,
    HeroBtn = (int)FunctionUnlockId.Hero,
    Collection = (int)FunctionUnlockId.Collection,
    AchievementBtn = (int)FunctionUnlockId.Achievement,
    GuildBtn = (int)FunctionUnlockId.Guild,
    SocialBtn = (int)FunctionUnlockId.Social,
    /// <summary>
    /// Four buttons have names that differ from their ids: StoreBtn, Mission, Chat and
    /// NavigationBtn take Shop, TrainingQuest, WorldChat and Map.
    /// </summary>
    StoreBtn = (int)FunctionUnlockId.Shop,
    Mission = (int)FunctionUnlockId.TrainingQuest,
    Chat = (int)FunctionUnlockId.WorldChat,
    House = (int)FunctionUnlockId.House,
    NavigationBtn = (int)FunctionUnlockId.Map,
    SevenDayActivity = (int)FunctionUnlockId.SevenDayActivity,
    StaminaExpStore = (int)FunctionUnlockId.StaminaExpStore,
}
