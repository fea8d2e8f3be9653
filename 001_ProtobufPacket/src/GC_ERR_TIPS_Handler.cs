/*
 * Reacts to error and status results pushed by the server, switching on the RESULT value. Most
 * cases open a message box, often with a callback that leaves the battle, returns to login or goes
 * to the main lobby. Others update battle, team, chat or draw card state. Nothing happens while no
 * scene is loaded, and results without a case are ignored.
 */
using Games;
using Games.GlobeDefine;
using Lua;
using ProtobufPacket;
using UnityEngine;

public class GC_ERR_TIPS_Handler
{
    public static void ReceivePacket(GC_ERR_TIPS packet)
    {
        if (GameManager.CurScene == null)
        {
            return;
        }

        RESULT ret = packet.ret;
        switch (ret)
        {
            case RESULT.BATTLE_TIME_OUT:
            {
                // Shown only inside a BattleScene; closing the box calls LeaveBattle.
                if (GameManager.CurScene is BattleScene)
                {
                    MessageBoxController.OpenOK(59, -1, GameManager.LeaveBattle, -1, -1);
                }
                break;
            }
            case RESULT.BATTLE_TIME_OUT_1:
            case RESULT.BATTLE_TIME_OUT_2:
            case RESULT.BATTLE_TIME_OUT_3:
            case RESULT.NOT_IN_BATTLE:
            {
                if (GameManager.CurScene is BattleScene)
                {
                    // The message is string 44 followed by the enum name in parentheses, e.g.
                    // "...(BATTLE_TIME_OUT_2)", plus any extra server text. Closing it goes back
                    // to the login scene.
                    string desc = $"{StrDictionary.GetDicByID(44)}({ret})";
                    if (!string.IsNullOrEmpty(packet.extraMsg))
                    {
                        desc += packet.extraMsg;
                    }

                    MessageBoxController.OpenOK(desc , string.Empty , GameManager.EnterLoginScene);
                }
                break;
            }
            case RESULT.BATTLE_VERIFY_FAILED_1:
            case RESULT.BATTLE_VERIFY_FAILED_2:
            {
                if (BattleController.CurBattleController != null)
                {
                    if (ret == RESULT.BATTLE_VERIFY_FAILED_1)
                    {
                        BattleController.CurBattleController.VerifyFailed(BattleController.VerifyFailedType.ServerFailed1);
                    }
                    else
                    {
                        BattleController.CurBattleController.VerifyFailed(BattleController.VerifyFailedType.ServerFailed2);
                    }
                }

                // The static failure counter rises for both kinds, even when there is no battle
                // controller to tell.
                BattleController.VerifyFailedCount++;
                break;
            }
            case RESULT.BATTLE_LOCKED:
            {
                string desc = $"{StrDictionary.GetDicByID(55)}({ret})";
                if (!string.IsNullOrEmpty(packet.extraMsg))
                {
                    desc += packet.extraMsg;
                }

                // The locked message shows in any scene, but closing it also leaves the battle
                // only inside a BattleScene.
                if (GameManager.CurScene is BattleScene)
                {
                    MessageBoxController.OpenOK(desc , string.Empty , GameManager.LeaveBattle);
                }
                else
                {
                    MessageBoxController.OpenOK(desc);
                }
                break;
            }
            case RESULT.CHAT_CD_LIMIT:
            {
                if (Talk_ListWindow.Ins != null)
                {
                    // Hitting the chat cooldown resets whatever chat content the talk window has
                    // cached.
                    Talk_ListWindow.Ins.ResetCacheChatContent();
                }
                break;
            }
            case RESULT.CREATE_ROLE_LIMIT:
            {
                MessageBoxController.OpenOK(6315);
                break;
            }
            case RESULT.CREATE_ROLE_LIMIT_NOT_OPEN:
            {
                MessageBoxController.OpenOK(6314);
                break;
            }
            case RESULT.CREATE_ROLE_LIMIT_REGISTER:
            {
                MessageBoxController.OpenOK(10373);
                break;
            }
            case RESULT.BATTLE_AUTO_QUARTZAUTOSELL:
            {
                // Only raises a static flag on UIBattle; nothing is shown from this handler.
                UIBattle.showAutoSellQuartzTip = true;
                break;
            }
            case RESULT.BATTLE_WAITING_NEXT_BATTLE:
            {
                if (UIBattleEnd.Ins != null)
                {
                    // An empty extraMsg clears the battle end tip; otherwise the server text is
                    // first formatted through StrDictionary.
                    if (string.IsNullOrEmpty(packet.extraMsg))
                    {
                        UIBattleEnd.Ins.SetBattleEndTips(string.Empty);
                    }
                    else
                    {
                        UIBattleEnd.Ins.SetBattleEndTips(StrDictionary.GetServerDictionaryFormatString(packet.extraMsg));
                    }
                }
                break;
            }
            case RESULT.TEAM_ENTER_COUNT_DOWN:
            {
                if (GameManager.LoadingScene)
                {
                    // Ignored while a scene is loading.
                    return;
                }

                if (TeamMateController.Ins == null)
                {
                    // With no teammate window open, the window is opened only when the player has
                    // a team; an existing window just receives the countdown text from extraMsg.
                    if (TeamHandler.IsHaveTeam())
                    {
                        UIManager.ShowUI(UIInfo.TeamMateRoot);
                    }
                }
                else
                {
                    TeamMateController.Ins.UpdateCountDown(packet.extraMsg);
                }
                break;
            }
            case RESULT.TEAM_BE_KICK:
            {
                // Closing the kick notice runs TeamHandler.TryLeaveBattleScene.
                MessageBoxController.OpenOKClose(8772, -1, TeamHandler.TryLeaveBattleScene, -1, -1);
                break;
            }
            case RESULT.TEAM_ENTER_WILL_BE:
            {
                UIManager.ShowUI(UIInfo.EnterBattleMaskRoot);
                break;
            }
            case RESULT.BOMB_BATTLE_FINISHED:
            {
                MessageBoxController.OpenOK(StrDictionary.GetDicByID(10241), string.Empty, GameManager.EnterMainLobby);
                break;
            }
            case RESULT.DRAWCARD_IOS_COMMENT:
            {
                if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.DrawCardData != null)
                {
                    // Passed on only when both player data and draw card data exist.
                    GameManager.PlayerDataPool.DrawCardData.HandlePacket(packet);
                }
                break;
            }
        }
    }
}
