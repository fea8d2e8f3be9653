/*
 * Applies the card-theme open state, then refreshes what shows it. Scene NPCs refresh when the
 * theme-day config flag is on and function 155 is unlocked, and the main UI's function buttons
 * refresh when it is open.
 */
using ProtobufPacket;
using Games.GlobeDefine;

public class GC_CARD_THEME_OPEN_Handler
{
    public static void ReceivePacket(GC_CARD_THEME_OPEN packet)
    {
        if (GameManager.PlayerDataPool.CardThemeData != null)
        {
            GameManager.PlayerDataPool.CardThemeData.HandlePacket(packet);
        }

        if (GlobeVar._GameConfig.m_bIsCardThemeDayOpen)
        {
            if (TutorialManager.IsFunctionUnlock(155, 0) && null != GameManager.CurScene)
            {
                GameManager.CurScene.RefreshCommonNPC();
            }
        }

        if (null != MainUI.Ins)
        {
            MainUI.Ins.UpdateFunctionBtnShow();
        }
    }
}
