/// <summary>
/// Text keys numbered from one in declaration order; inserting a member midway renumbers every
/// member after it.
/// </summary>
public enum Word
{
    DrawCardJi_Count = 1,
    Dici_AugurMember_RemainNotEnough,
    DrawCard_Menu_Start,
    DrawCard_Menu_Cancel,
    DrawCard_Menu_Ready,
    Word_InfoContent_QuitDrawCardInfo,
    DrawCard_Augur_BreakNotice,
    DrawCard_ToDrawCard_DrawLock,
    DrawCard_NotOpen2,
    DrawCard_NotOpen5,
    DrawCard_NotOpen6,
    DrawCard_HasNoJiSiJiWithLeftBtu,
    DrawCard_LeaderKick,
}
