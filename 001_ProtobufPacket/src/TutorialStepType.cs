/// <summary>
/// Step1Click is 1, and the next two follow as 2 and 3.
/// </summary>
public enum TutorialStepType
{
    Step1Click = 1,
    Step2ClickWidget,
    Step3ClickWell,
}
