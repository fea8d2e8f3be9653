/// <summary>
/// Module functions keyed by their unlock ids; ENTER_BLESSINGBAG equals FunctionUnlockId.BlessBag.
/// </summary>
public enum ModuleFunction
{
    ENTER_BLESSINGBAG = Games.GlobeDefine.FunctionUnlockId.BlessBag,
}
