/// <summary>
/// One step, CLICK_BACKHOME_BTN, with the value 1; 0 has no name.
/// </summary>
public enum StepOnFirstBoss
{
    CLICK_BACKHOME_BTN = 1,
}
