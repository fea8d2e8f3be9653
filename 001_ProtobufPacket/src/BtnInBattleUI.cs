public enum BtnInBattleUI
{
    AutoBtn = 0,
    SpeedBtn,
}
