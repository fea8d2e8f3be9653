/// <summary>
/// Kinds numbered 0 to 11, from RegressionLogin as 0 to ColorCorrection as 11.
/// </summary>
public enum FacebookType
{
    RegressionLogin = 0,
    PatFace,
    DailySign,
    DailySignActivity,
    DrawCardUp,
    FunctionOpen,
    HeroLevelUp,
    LuckEmperorPassword,
    ReCall,
    AugurBag,
    CardStarAward,
    ColorCorrection,
}
