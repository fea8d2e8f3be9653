/*
 * Turns a relax animation invite into an OK/Cancel box and sends the answer back with the
 * inviter's guid. The guid is held in a static field between the prompt and the reply, then reset
 * to ulong.MaxValue.
 */
using ProtobufPacket;

public class GC_RELAXANIM_INVITE_Handler
{
    public static void ReceivePacket(GC_RELAXANIM_INVITE packet)
    {
        if (packet == null)
            return;

        Games.Table.Tab_RelaxAnimWithHero tabRelaxAnim = Games.Table.TableManager.GetRelaxAnimWithHeroByID(packet.RelaxAnimId, 0);
        if (tabRelaxAnim == null)
            return;

        // The guid is saved before the early returns so the automatic cancel below has one to
        // send. While a tutorial shows, the invite is dropped with no reply and the guid stays
        // set.
        m_RelaxSenderGuid = packet.SenderGuid;

        if (TutorialRoot.IsShow())
            return;

        // While GuildContributeControllerFish has an instance, the invite is declined at once and
        // no box is shown.
        if (GuildContributeControllerFish.instance != null)
        {
            InviteCancel();
            return;
        }

        string msg = StrDictionary.GetDicByID(6486, new object[]{packet.SenderName, tabRelaxAnim.Name});
        MessageBoxController.OpenOKCancel(msg, string.Empty, InviteOK, InviteCancel, string.Empty, string.Empty, -1, 10, true);
    }

    private static void InviteOK()
    {
        CG_RELAXANIM_INVITE_OK_PAK invitePak = new CG_RELAXANIM_INVITE_OK_PAK();
        invitePak.data.SenderGuid = m_RelaxSenderGuid;
        invitePak.SendPacket();

        m_RelaxSenderGuid = ulong.MaxValue;
    }

    private static void InviteCancel()
    {
        CG_RELAXANIM_INVITE_CANCEL_PAK cancelPak = new CG_RELAXANIM_INVITE_CANCEL_PAK();
        cancelPak.data.SenderGuid = m_RelaxSenderGuid;
        cancelPak.SendPacket();

        m_RelaxSenderGuid = ulong.MaxValue;
    }

    /// <summary>
    /// Only one pending sender is held, so a second invite that arrives before the answer
    /// overwrites the first guid.
    /// </summary>
    private static ulong m_RelaxSenderGuid = ulong.MaxValue;
}
