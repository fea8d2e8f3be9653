/// <summary>
/// Function id whose Card1 member equals FunctionUnlockId.CardAwakening.
/// </summary>
public enum FunctionID
{
    Card1 = (int)Games.GlobeDefine.FunctionUnlockId.CardAwakening,
}
