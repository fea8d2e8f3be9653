/// <summary>
/// Function type whose intimacy compendium member equals FunctionUnlockId.CardIntimacy.
/// </summary>
public enum GameFunctionType
{
    GFT_InTimacyCompendium = Games.GlobeDefine.FunctionUnlockId.CardIntimacy,
}
