/*
 * Maps two functions to their FunctionUnlockId values, Social and Solo.
 */
using Games.GlobeDefine;

public enum eOpenFunc2
{
    EFunc2_Friend = (int)FunctionUnlockId.Social,
    EFunc2_Solo = (int)FunctionUnlockId.Solo,
}
