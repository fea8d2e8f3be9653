/// <summary>
/// Its only member is 1, so a default zero names nothing.
/// </summary>
public enum TutorialFunctionBtnType
{
    FunctionBtnType_BattleUIChat = 1,
}
