/*
 * Handles the server's report of which container the player is in. It records the container counts
 * in player data and refreshes the social name and the channel item UI. It then splits on whether
 * a reconnect tip was open. On reconnect it brings the local battle into line with the server's
 * isInBattle flag. Otherwise it clears battle chat history and picks a scene from containerType,
 * with different choices depending on whether the server choose window is open.
 */
using System;
using ProtobufPacket;

public class GC_ENTER_CONTAINER_Handler
{
    public GC_ENTER_CONTAINER_Handler()
    {
    }

    public static void ReceivePacket(GC_ENTER_CONTAINER packet)
    {
        // An open reconnect tip is taken as the sign that this packet follows a reconnect; the tip
        // is closed before anything else.
        bool reconnect = false;
        if (null != ReconnectTipController.Instance())
        {
            UIManager.CloseUI(UIInfo.ReconnectTip , false);
            reconnect = true;
        }

        if (GameManager.PlayerDataPool == null)
        {
            // Leaving here keeps the reconnect tip closed but skips OnReconnect and all scene
            // handling.
            return;
        }

        GameManager.PlayerDataPool.ContainerInstCount = (int) packet.containerinstcount;
        GameManager.PlayerDataPool.CurContainerInst = (int) packet.curcontainerinst;
        GameManager.PlayerDataPool.ContainerPlayerCount = (int) packet.containerplayercount;

        if (SocialController.Instance() != null)
        {
            SocialController.Instance().UpdateName();
        }

        if (SI_ChangeChannelItem.Instance() != null)
        {
            SI_ChangeChannelItem.Instance().UpdateUI();
        }

        if (reconnect)
        {
            GameManager.OnReconnect();
            // When the server says the player is not in battle but a local battle is still running
            // (not BattleEnd), the client leaves it.
            if (!packet.isInBattle)
            {
                if (BattleController.CurBattleController != null &&
                    BattleController.CurBattleController.State !=
                    BattleController.ClientBattleState.BattleEnd)
                {
                    GameManager.LeaveBattle();
                }
            }
            else
            {
                if (BattleController.CurBattleController != null &&
                    BattleController.CurBattleController.State !=
                    BattleController.ClientBattleState.BattleEnd)
                {
                    var luaClientBattle =
                        BattleController.CurBattleController as LuaClientBattleCtrl;
                    if (luaClientBattle != null && luaClientBattle.CachedFinPak != null)
                    {
                        // If the server still has the player in battle, a finish packet cached by
                        // a Lua battle is resent now and then cleared, so it goes out only once.
                        luaClientBattle.CachedFinPak.SendPacket();
                        luaClientBattle.CachedFinPak = null;
                    }
                }
            }
        }
        else
        {
            if (GameManager.PlayerDataPool.Histories != null)
            {
                GameManager.PlayerDataPool.Histories.ClearHistory(Convert.ToUInt64(CHANNELTYPE.CHANNEL_BATTLE));
            }


            if (ServerChooseWindow.Instance() != null)
            {
                if (packet.isInBattle)
                {
                }
                else if (packet.isInYard)
                {
                }
                else
                {
                    // With the server choose window open, battle and yard containers leave the
                    // scene alone. SERVERTYPE_OFFVER and SERVERTYPE_CSPVP request their scenes
                    // unless a BattleScene is already current, and any other type returns to the
                    // main lobby.
                    if (packet.containerType == (int)SERVERTYPE.SERVERTYPE_OFFVER)
                    {
                        if (GameManager.CurScene == null || !(GameManager.CurScene is BattleScene))
                        {
                            GameManager.ReqChangeScene(2100, false);
                        }
                    }
                    else if (packet.containerType == (int)SERVERTYPE.SERVERTYPE_CSPVP)
                    {
                        if (GameManager.CurScene == null || !(GameManager.CurScene is BattleScene))
                        {
                            GameManager.ReqChangeScene(2251, false);
                        }
                    }
                    else
                    {
                        GameManager.EnterMainLobby();
                    }
                }
            }
            else
            {
                if (packet.containerType == (int)SERVERTYPE.SERVERTYPE_WORLDBOSS)
                {
                    // Without that window, only world boss, SERVERTYPE_REMOTEPVP,
                    // SERVERTYPE_OFFVER and SERVERTYPE_CSPVP containers act; arena and
                    // championship are left as they are, and other types do nothing.
                    GameManager.HandleEnterContainer(packet.sceneid);
                }
                else if (packet.containerType == (int)SERVERTYPE.SERVERTYPE_ARENA
                    || packet.containerType == (int)SERVERTYPE.SERVERTYPE_CHAMPIONSHIP)
                {
                }
                else if (packet.containerType == (int)SERVERTYPE.SERVERTYPE_REMOTEPVP)
                {
                    if (GameManager.CurScene == null
                        || !(GameManager.CurScene is BattleScene)
                        ||
                        (BattleController.CurBattleController != null &&
                         (BattleController.CurBattleController.BattleRetType == 25 ||
                          BattleController.CurBattleController.BattleRetType == 26)))
                    {
                        // Scene 1400 is requested when no BattleScene is current, and also inside
                        // a BattleScene when the current battle's BattleRetType is 25 or 26.
                        GameManager.ReqChangeScene(1400, false);
                    }
                }
                else if (packet.containerType == (int) SERVERTYPE.SERVERTYPE_OFFVER)
                {
                    if (GameManager.CurScene == null || !(GameManager.CurScene is BattleScene))
                    {
                        GameManager.ReqChangeScene(2100, false);
                    }
                }
                else if (packet.containerType == (int) SERVERTYPE.SERVERTYPE_CSPVP)
                {
                    if (GameManager.CurScene == null || !(GameManager.CurScene is BattleScene))
                    {
                        GameManager.ReqChangeScene(2251, false);
                    }
                }
            }
        }
    }
}
