/*
 * Handles card-love bond packets. The bond data always takes in the packet first, and when an
 * operation type is present, OnCardLoveOpt is told and the client reacts to that operation. A
 * start request either shows a notice for a failure code or opens the bond window. An incoming
 * invite is refused at once when bonding is not possible; otherwise the bond data is reset and an
 * accept/refuse box is shown.
 */
using ProtobufPacket;


public class GC_CARD_PREDESTINED_LOVE_Handler
{
    private static MessageBoxController.OnOKClick okClick;
    private static MessageBoxController.OnCancelClick cancelClick;
    public static void ReceivePacket(GC_CARD_PREDESTINED_LOVE packet)
    {
        GameManager.PlayerDataPool.CardLoveBond.OnPacket(packet);

        if (packet.has_OPType)
        {
            if (UIDelegate.OnCardLoveOpt != null)
            {
                UIDelegate.OnCardLoveOpt(packet.OPType, packet.Response);
            }

            switch ((CARD_LOVE_OPT)packet.OPType)
            {
                case CARD_LOVE_OPT.REQ_START:
                    {
                        // A nonzero Response stops the start: codes 2 and 3 each show their own
                        // notice, any other nonzero code returns silently, and the window stays
                        // closed.
                        if (packet.has_Response && packet.Response != 0)
                        {
                            if (packet.Response == 2)
                            {
                                Games.Utils.CenterNotice("#{6582}", false);
                            }
                            else if (packet.Response == 3)
                            {
                                Games.Utils.CenterNotice("#{6579}", false);
                            }
                            return;
                        }
                        UIManager.ShowUI(UIInfo.CardPredestinedLoveRoot, null, null, UIStack.StackType.None);
                    }
                    break;
                case CARD_LOVE_OPT.REV_INVITED:
                    {
                        if (false == CardLoveLogic.CanCardLoveBond(false))
                        {
                            CardLoveLogic.InviteRefuse();
                            return;
                        }

                        // CleanUp clears the earlier bond state, then the packet is applied again
                        // so that the invite's data lands on an empty slate.
                        GameManager.PlayerDataPool.CardLoveBond.CleanUp();
                        GameManager.PlayerDataPool.CardLoveBond.OnPacket(packet);

                        string str = StrDictionary.GetClientDictionaryString("#{6647}", packet.UserInfo.Name);
                        // Agreeing or refusing in the box calls back into
                        // CardLoveLogic.InviteAgree or InviteRefuse.
                        MessageBoxController.OpenOKCancel(str, string.Empty, CardLoveLogic.InviteAgree, CardLoveLogic.InviteRefuse, string.Empty, string.Empty, -1, 10, true);
                    }
                    break;
                case CARD_LOVE_OPT.REV_INVITE_RESPONSE:
                    {
                    }
                    break;
            }
        }
    }
}
