/// <summary>
/// Function index whose shop member equals FunctionUnlockId.Shop, so the two compare as ints.
/// </summary>
public enum FUNCTION_INDEX
{
    FUNCTION_INDEX_SHOP = (int)Games.GlobeDefine.FunctionUnlockId.Shop,
}
