/*
 * Shows the result of a player search in the add-friend window.
 */
using ProtobufPacket;

// ! <= WARNING : This class is handwritten, You should not generater it
public class GC_FIND_PLAYER_Handler
{
    public static void ReceivePacket(GC_FIND_PLAYER packet)
    {
        // Error results open a tip and stop, except for recommend searches, whose errors fall
        // through to the window.
        if (packet.result != RESULT.OK
            && packet.findType != FINDPLAYERTYPE.FINDPLAYER_BY_RECOMMEND)
        {
            MessageBoxController.OpenResultTip(packet.result);
            return;
        }

        if (SocialAddFriendWindow.Ins == null)
        {
            return;
        }

        // An empty result posts notice 5175 for normal searches; recommend results always update
        // the grid, even when empty.
        if (packet.guid.Count == 0 && packet.findType != FINDPLAYERTYPE.FINDPLAYER_BY_RECOMMEND)
        {
            Games.Utils.CenterNotice(StrDictionary.GetDicByID(5175), false);
        }
        else
        {
            SocialAddFriendWindow.Ins.UpdateAddFriendGrid(packet);
        }
    }
}
