public enum FunctionBtnMainUI
{
    CardBagBtn = 0,
    HeroBtn,
    Collection,
    AchievementBtn,
    GuildBtn,
    SocialBtn,
    StoreBtn,
    Mission,
    Chat,
    House,
    NavigationBtn,
    SevenDayActivity,
    StaminaExpStore,
}
