/*
 * Handles a solo PVP invitation for both sides. If the logged-in user sent it, the waiting window
 * opens with the receiver's name, icon, level and head frame. Otherwise a convenient notice is
 * built with a solo link to the sender and queued with the notice controller.
 */
using Games.Data;
using Games.GlobeDefine;
using ProtobufPacket;
using UnityEngine;
/// <summary>
/// 玩家邀请PVP对决
/// </summary>
public class GC_SOLO_INVITE_Handler
{
    public static void ReceivePacket(GC_SOLO_INVITE packet)
    {
        if (packet == null)
        {
            return;
        }
        if (LoginData.user == null)
        {
            return;
        }
        // Comparing SenderGuid with the local user's guid decides which side of the invitation
        // this client is on.
        if (LoginData.user.guid == packet.SenderGuid)
        {
            SoloWaitWindow.Show(packet.ReceiverName,packet.ReceiverIcon,packet.ReceiverLevel, packet.ReceiverHeadFrame);
        }
        else
        {
            // Without a notice controller, the invitation is dropped with no message.
            if (ConvenientNoticeController.Instance == null)
            {
                return;
            }
            ConvenientNotice noticeData = new ConvenientNotice();
            noticeData.LinkObjs = new _LinkObjs();
            noticeData.LinkObjs.objs = new System.Collections.Generic.List<_LinkObj>();
            _LinkObj linkObj = new _LinkObj();
            linkObj.linkType = LINKTYPE.LINK_SOLO;
            linkObj.paramsUint64 = new System.Collections.Generic.List<ulong>();
            // The link carries the sender's guid as its single parameter.
            linkObj.paramsUint64.Add(packet.SenderGuid);
            noticeData.LinkObjs.objs.Add(linkObj);
            string content = packet.SendContent;
            // FillLinkContent takes content by ref and may rewrite it, so Content is set from the
            // returned string, not from SendContent.
            HyperlinkBase.FillLinkContent(noticeData.LinkObjs, ref content);
            noticeData.Content = content;
            noticeData.SendName = packet.SenderName;
            noticeData.SenderLevel = packet.SenderLevel;
            noticeData.SenderIcon = packet.SenderIcon;
            noticeData.SenderHeadFrame = packet.SenderHeadFrame;
            // The timeout row is looked up by link type with a second key of 0; if no row exists,
            // TimeOut keeps its default.
            var table = Games.Table.TableManager.GetConvenientNoticeByID((int)linkObj.linkType, 0);
            if (table != null)
            {
                noticeData.TimeOut = table.TimeOut;
            }
            ConvenientNoticeController.Instance.AddConvenientNotice(noticeData);
        }
    }
}
