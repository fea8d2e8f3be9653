/*
 * Names a function-unlock id by reusing FunctionUnlockId's CardIntimacy value.
 */
using Games.GlobeDefine;

public enum UnlockFunction
{
    CardIntimacy = (int)FunctionUnlockId.CardIntimacy,
}
