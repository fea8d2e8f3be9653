/// <summary>
/// Its single member, EnumTutorialFunUnlockAssistant, has the implicit value 0.
/// </summary>
public enum TutorialFunUnlockInstance
{
    EnumTutorialFunUnlockAssistant,
}
