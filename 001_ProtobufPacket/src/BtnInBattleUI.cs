using Games.GlobeDefine;

// the battle window's buttons, as the ids of their functions in the FunctionUnlock table
public enum BtnInBattleUI
{
    AutoBtn = (int)FunctionUnlockId.BattleAuto,
    SpeedBtn = (int)FunctionUnlockId.BattleSpeed,
}
