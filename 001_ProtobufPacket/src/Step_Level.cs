/// <summary>
/// Steps counting up from 1: ClickLittleCard 1, ClickLevelUpButton 2, ClickCloseButton 3.
/// </summary>
public enum Step_Level
{
    ClickLittleCard = 1,
    ClickLevelUpButton,
    ClickCloseButton,
}
