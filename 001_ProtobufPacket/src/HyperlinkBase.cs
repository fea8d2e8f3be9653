/*
 * Turns chat or notice text with angle-bracket markers into clickable NGUI-style url tags, then
 * runs the game action a clicked link stands for. FillLinkContent wraps the i-th bracketed span in
 * [url=i], and that i is the index HandleLinkObjs and HandleConvenientNoticeLinkObjs take to pick
 * the matching _LinkObj. The handlers read typed parameter lists (ints, ulongs, strings, cards,
 * quartz) from that object. They check cooldown, scene and parameter counts, then open UI, send a
 * packet or ask for a scene change. The draw-card room fields are static state written by one
 * handler and read by EnterJoinDrawCard.
 */
using ProtobufPacket;
using System.Collections.Generic;
using Games;
using Games.GlobeDefine;
using UnityEngine;
using Games.LogicObj;
using Games.Table;

/// <summary>
/// The shown code reads and writes only static members except the word label, so the link helpers
/// are called on the type with no instance needed.
/// </summary>
public abstract class HyperlinkBase : MonoBehaviour
{
    public UILabel word;         // the label contained in this hyperlink
    public delegate void DeleteItemDelegate();

    static MessageBoxController.OnOKClick okClickDelete = null;
    static MessageBoxController.OnOKClick okClickLink = null;
    static MessageBoxController.OnOKClick okClickChat = null;
    static MessageBoxController.OnOKClick okClickWorldTalk = null;

    /// <summary>
    /// Minimum counts a team link must carry: three ints (copy scene id, times, newbee flag) and
    /// one ulong (team id). HandleLinkTeam passes on any ints past the third as extra copy scene
    /// data.
    /// </summary>
    static int paramsInt32Min_team = 3;
    static int paramsUint64Min_team = 1;

    /// <summary>
    /// Room chosen by the last draw-card link, kept here so EnterJoinDrawCard can read it without
    /// arguments; both stay -1 until HandleLinkDrawCard has run with valid parameters.
    /// </summary>
    static int m_DrawCardRoomId = -1;
    static int m_DrawCardRoomType = -1;

    /// <summary>
    /// Rewrites content in place; null or empty content is returned unchanged. Worked example with
    /// one link object: "Join &lt;Team A&gt; now" gives start 5 and end 12, copies "Join ", then
    /// appends "[url=0]Team A[/url]" and sets nPos to 13. The loop then ends and the tail " now" is
    /// appended, giving "Join [url=0]Team A[/url] now".
    /// </summary>
    public static void FillLinkContent(_LinkObjs linkObjs, ref string content)
    {
        if (string.IsNullOrEmpty(content))
        {
            return;
        }
        //字典表引用的ID先转换成对应的英文文本，然后再解析参数
        if (!string.IsNullOrEmpty(content) && content.Length > 4 && content[0] == '#' && content[1] == '{')
        {
            content = StrDictionary.GetServerDictionaryFormatString(content);
        }
        // Runs after the dictionary expansion, so it sees the expanded text, and before the
        // bracket scan below.
        HyperlinkTool.ProcessLinkContent(linkObjs, ref content);
        int nPos = 0, i = 0;
        string sTemp = string.Empty;
        // With no link objects, at most nine bracket pairs are converted, numbered 0 to 8. A tenth
        // pair and everything after it are copied verbatim by the tail step below.
        if (linkObjs == null || linkObjs.objs.Count <= 0)
            //content is old version and not parsed as color string, and not #{{...}} only when empty
            //this section is just for iteration compatibility
            for (i = 0; i < 9; i++)
            {
                int start = content.IndexOf('<', nPos);
                if (start == -1)
                {
                    break;
                }
                int end = content.IndexOf('>', start);
                if (end == -1)
                {
                    break;
                }

                // Plain text between the previous '>' and this '<' is copied as is.
                sTemp += content.Substring(nPos, start - nPos);

                string sContent = string.Empty;

                nPos = end + 1;
                // An empty pair "<>" still produces a tag, "[url=i][/url]", so numbering stays
                // aligned with the bracket count.
                if (start + 1 != end)
                {
                    sContent = content.Substring(start + 1, end - (start + 1));
                }
                sTemp += string.Format("[url={0}]{1}[/url]", i, sContent);
            }
        else
        {
            //content is new version, with color string
            for (i = 0; i < linkObjs.objs.Count; i++)
            {
                _LinkObj obj = linkObjs.objs[i];
                int start = content.IndexOf('<', nPos);
                if (start == -1)
                {
                    //hyperlink exist but do not need to handle it
                    //should not happen
                    break;
                }
                int end = content.IndexOf('>', start);
                if (end == -1)
                {
                    break;
                }

                sTemp += content.Substring(nPos, start - nPos);

                string sContent = string.Empty;

                nPos = end + 1;
                if (start + 1 != end)
                {
                    sContent = content.Substring(start + 1, end - (start + 1));
                }
                sTemp += string.Format("[url={0}]{1}[/url]", i, sContent);
            }
        }

        // Text after the last converted '>' is kept, including an unmatched '<' whose search broke
        // the loop.
        if (nPos < content.Length)
        {
            sTemp += content.Substring(nPos, content.Length - nPos);
        }
        content = sTemp;
    }

    /// <summary>
    /// Returns true in every case except team links, whose result comes from HandleLinkTeam. A null
    /// list or an out-of-range index is treated as nothing to do, not as an error. eType and
    /// convenient are used only by guild invites.
    /// </summary>
    public static bool HandleLinkObjs(int index, _LinkObjs linkObjs, EConvenientOpType eType = EConvenientOpType.CHECK, ConvenientNotice convenient = null)
    {
        if (linkObjs == null)
        {
            return true;
        }
        if (0 > index || index >= linkObjs.objs.Count)
        {
            return true;
        }
        _LinkObj obj = linkObjs.objs[index];
        switch (obj.linkType)
        {
            case LINKTYPE.LINK_NONE:
                {
                }
                break;
            case LINKTYPE.LINK_ITEM:
                {
                }
                break;
            // A team link and a once-more link share one handler and the same parameter layout.
            case LINKTYPE.LINK_TEAM:
            case LINKTYPE.LINK_ONCE_MORE:
                {
                    return HandleLinkTeam(obj);
                }
            case LINKTYPE.LINK_AUGUR_YUNPRESENT:
                {
                    HandleLinkAugurYunPresent(obj);
                }
                break;
            case LINKTYPE.LINK_DRAWCARD:
                {
                    HandleLinkDrawCard(obj);
                }
                break;
            case LINKTYPE.LINK_PLAYER:
                {
                    HandleLinkPlayer(obj);
                }
                break;
            case LINKTYPE.LINK_CARD:
                {
                    HandleLinkCard(obj);
                }
                break;
            case LINKTYPE.LINK_GUILD:
                {
                    HandleLinkGuild(obj);
                }
                break;
            case LINKTYPE.LINK_REQ_ADD_FRIEND:
                {
                    HandleLinkReqAddFriend(obj);
                }
                break;
            case LINKTYPE.LINK_ADVENTURE:
                {
                    HandleLinkAdventure(obj);
                }
                break;
            case LINKTYPE.LINK_SOLO:
                {
                    HandleLinkSolo(obj, true);
                }
                break;
            case LINKTYPE.LINK_WILDTREASURE:
                {
                    HandleLinkTreasureMap(obj);
                }
                break;
            case LINKTYPE.LINK_CARD_DETAIL:
                {
                    HandleLinkCardDetail(obj);
                }
                break;
            case LINKTYPE.LINK_GUILD_INVITE:
                {
                    HandleLinkGuildInvite(obj, eType, convenient);
                }
                break;
            case LINKTYPE.LINK_QUARTZ_DETAIL:
                {
                    HandleLinkQuartz(obj);
                }
                break;
            case LINKTYPE.LINK_MOVETONPC:
                {
                    HandleLinkMoveToNpc(obj);
                }
                break;
            case LINKTYPE.LINK_ASYNCPVPROBOT:
                {
                    HandleLinkAsyncRobot(obj);
                }
                break;
            case LINKTYPE.LINK_AUGURDRAWCARD:
                {
                    HandleLinkAugurDrawCard(obj);
                }
                break;
            case LINKTYPE.LINK_EMOJ_SHOP:
                {
                    HandleLinkEmojShop(obj);
                }
                break;
            case LINKTYPE.LINK_DEFENDER:
                {
                    HandleLinkDefender(obj);
                }
                break;
            case LINKTYPE.LINK_GUILD_SHARE_QUEST:
                {
                    HandleLinkGuildShareQuest(obj);
                }
                break;
            case LINKTYPE.LINK_GUILD_TREASURE:
                {
                    // The plain click on a guild treasure link sends BURY; the convenient-notice
                    // path sends CANCEL for the same link.
                    HandleLinkGuildTreasure(obj, CG_GUILD_TREASURE_BURY.GuildBuryType.BURY);
                }
                break;
            case LINKTYPE.LINK_GUILD_TREASURE_NOTICE:
                {
                    HandleLinkGuildTreasureBox(obj);
                }
                break;
            case LINKTYPE.LINK_REQ_ADD_RELATION:
                {
                    HandleLinkReqAddRelationship(obj);
                }
                break;
            case LINKTYPE.LINK_WORLDBOSS:
                {
                    HandleLinkWorldBoss(obj);
                }
                break;

            // An unknown link type is logged but still returns true.
            default:
                {
                    LogModule.ErrorLog("HandleLinkObjs  found not handle linkType", true);
                }
                break;
        }
        return true;
    }

    /// <summary>
    /// Secondary action for links shown as convenient notices. It returns false for any link type
    /// it does not handle so the caller can tell; null or out-of-range input still returns true.
    /// </summary>
    public static bool HandleConvenientNoticeLinkObjs(int index, _LinkObjs linkObjs, EConvenientOpType eType = EConvenientOpType.CHECK, ConvenientNotice convenient = null)
    {
        if (linkObjs == null)
        {
            return true;
        }
        if (0 > index || index >= linkObjs.objs.Count)
        {
            return true;
        }
        _LinkObj obj = linkObjs.objs[index];
        switch (obj.linkType)
        {
            case LINKTYPE.LINK_GUILD_INVITE:
                {
                    HandleLinkGuildInvite(linkObjs.objs[index], eType, convenient);
                    return true;
                }
            case LINKTYPE.LINK_SOLO:
                {
                    // Passing false makes HandleLinkSolo send a solo response with IsAccept false
                    // instead of the response-ask packet sent on a normal click.
                    HandleLinkSolo(linkObjs.objs[index], false);
                    return true;
                }
            case LINKTYPE.LINK_GUILD_TREASURE:
                {
                    HandleLinkGuildTreasure(linkObjs.objs[index], CG_GUILD_TREASURE_BURY.GuildBuryType.CANCEL);
                    return true;
                }
            default:
                {
                    return false;
                }
        }
    }
    /// <summary>
    /// Checks run in this order: the operation-lock cooldown, null, being in a BattleScene,
    /// parameter counts, and already being in the linked team. Each failure returns false; a
    /// cooldown or battle scene also shows a center notice.
    /// </summary>
    static bool HandleLinkTeam(_LinkObj obj)
    {
        if (GameManager.CDManager.GetCoolDown(COOLDOWN_TYPE.SPOTDIFF_OPLOCK))
        {
            Utils.CenterNotice(9347);
            return false;
        }

        if (obj == null)
        {
            return false;
        }

        if (GameManager.CurScene != null)
        {
            BattleScene bs = GameManager.CurScene as BattleScene;
            if (bs != null)
            {
                Utils.CenterNotice(7535);
                return false;
            }
        }

        // ulong.MaxValue in the first ulong is rejected as a team id, the same value
        // GetTeamLinkParams uses for "no inviter".
        if (obj.paramsInt32.Count < paramsInt32Min_team || obj.paramsUint64.Count < paramsUint64Min_team || obj.paramsUint64[0] == ulong.MaxValue)
        {
            LogModule.WarningLog("HandleLinkTeam  found params error, need check!", true);
            return false;
        }

        ulong TeamId = obj.paramsUint64[0];

        if (GameManager.PlayerDataPool != null &&
            GameManager.PlayerDataPool.TeamData != null &&
            GameManager.PlayerDataPool.TeamData.TeamData != null &&
            GameManager.PlayerDataPool.TeamData.IsHaveTeam() &&
            GameManager.PlayerDataPool.TeamData.TeamData.id == TeamId
            )
        {
            Utils.CenterNotice(9374);
            return false;
        }
        // These starting values stay in force for any field GetTeamLinkParams does not overwrite.
        int csid = -1, times = 0;
        ulong inviter = ulong.MaxValue;
        bool isNewbee = false;
        GetTeamLinkParams(obj, ref csid, ref times, ref inviter, ref isNewbee);
        // Example: paramsInt32 [12, 3, 1, 7, 8] gives csid 12, times 3, isNewbee true, and a list
        // of [7, 8].
        List<int> list = new List<int>();
        if (obj.paramsInt32.Count > paramsInt32Min_team)
        {
            for (int i = paramsInt32Min_team; i < obj.paramsInt32.Count; i++)
            {
                list.Add(obj.paramsInt32[i]);
            }
        }
        // Copy scene info is stored before the join request, so it is already set when
        // ReqJoinTeamByID is sent.
        TeamController.SetCopySceneInfo(csid, list);
        return TeamHandler.ReqJoinTeamByID(TeamId, inviter, times, isNewbee);
    }

    /// <summary>
    /// Public so other code can read the same layout. inviter is reset to ulong.MaxValue first,
    /// even when obj is null or too short. The other ref values are then left as the caller passed
    /// them.
    /// </summary>
    public static void GetTeamLinkParams(_LinkObj obj, ref int copySecenId, ref int times, ref ulong inviter, ref bool isNewbee)
    {
        inviter = ulong.MaxValue;
        if (obj == null || obj.paramsInt32.Count < paramsInt32Min_team)
        {
            return;
        }

        copySecenId = obj.paramsInt32[0];
        times = obj.paramsInt32[1];
        // Only the exact value 1 counts as newbee; any other int gives false.
        isNewbee = obj.paramsInt32[2] == 1;
        // The inviter is read only when there is a second ulong; otherwise it keeps the MaxValue
        // set above.
        if (obj.paramsUint64.Count > paramsUint64Min_team)
        {
            inviter = obj.paramsUint64[1];
        }
    }

    static void HandleLinkAugurYunPresent(_LinkObj obj)
    {
        if (obj == null)
        {
            return;
        }
    }

    static void HandleLinkDrawCard(_LinkObj obj)
    {
        if (GameManager.CDManager.GetCoolDown(COOLDOWN_TYPE.SPOTDIFF_OPLOCK))
        {
            Utils.CenterNotice(9347);
            return;
        }
        if (obj == null)
        {
            return;
        }
        // Needs exactly two ints, room id then room type; any other count is logged and ignored.
        if (obj.paramsInt32.Count != 2)
        {
            LogModule.ErrorLog("HandleLinkDrawCard  found params error, need check!", true);
            return;
        }

        m_DrawCardRoomId = obj.paramsInt32[0];
        m_DrawCardRoomType = obj.paramsInt32[1];
        // Room type 0 needs at least one item with data id 195 in the common pack. Without it the
        // easy-buy tip is shown and no join is sent from this click.
        if (m_DrawCardRoomType == 0 && GameManager.PlayerDataPool.CommonPack.GetItemCountByDataId(195) <= 0)
        {
            UIRechargeTipEx.ShowEasyBuyItem(EEasyBuyType.GaoJiXingYao);
        }
        else
        {
            EnterJoinDrawCard();
        }
    }

    /// <summary>
    /// Reads the static room fields set by HandleLinkDrawCard. When TeamAllCheckOpenOKCancel
    /// returns true, the packet is built but not sent, and the delegate passed to that check does
    /// nothing.
    /// </summary>
    static void EnterJoinDrawCard()
    {
        CG_DRAWCARD_ROOM_JOIN_PAK pak = new CG_DRAWCARD_ROOM_JOIN_PAK();
        pak.data.RoomId = m_DrawCardRoomId;
        pak.data.RoomType = m_DrawCardRoomType;
        if (TeamHandler.TeamAllCheckOpenOKCancel(delegate() { return; }))
        {
            return;
        }
        pak.SendPacket();
    }

    static void HandleLinkPlayer(_LinkObj obj)
    {
        if (obj == null)
        {
            return;
        }
        // Needs exactly 3 ulongs, 2 ints and 2 strings. They are passed by position: ulong 0,
        // string 0, ulong 1, int 0, int 1, ulong 2, string 1, then the MSDK platform data.
        if (obj.paramsUint64.Count != 3 || obj.paramsInt32.Count != 2 || obj.paramsStr.Count != 2)
        {
            return;
        }
        HeadMenuController.Show(obj.paramsUint64[0], obj.paramsStr[0], obj.paramsUint64[1], obj.paramsInt32[0], obj.paramsInt32[1],
            obj.paramsUint64[2], obj.paramsStr[1], false, obj.paramsMsdkPlatData);
    }

    static void HandleLinkCard(_LinkObj obj)
    {
        if (obj == null)
        {
            return;
        }
        // Needs exactly one card. The raw protocol card is shown with the flag true, unlike
        // HandleLinkCardDetail, which first converts it to a Card.
        if (obj.paramsCard.Count != 1)
        {
            return;
        }
        _CARD card = obj.paramsCard[0];

        CardDynamicInfoWindow.Show(card, true);
    }
    static void HandleLinkCardDetail(_LinkObj obj)
    {
        if (obj == null)
        {
            return;
        }
        if (obj.paramsCard.Count != 1)
        {
            return;
        }
        _CARD card = obj.paramsCard[0];
        Card showCard = new Card();
        // Built with UPDATETYPE.NONE so the protocol data is only copied into a fresh Card for
        // display.
        showCard.BuildFromProtoCard(card, GC_CARD_UPDATE.UPDATETYPE.NONE);

        CardDynamicInfoWindow.Show(showCard);
    }

    static void HandleLinkGuild(_LinkObj obj)
    {
        if (obj == null)
        {
            return;
        }
        if (obj.paramsUint64.Count < 1)
        {
            LogModule.ErrorLog("HandleLinkGuild  found params error, need check!", true);
            return;
        }
        // The static recruit flag is set before the brief request is sent, so it is already set
        // when the reply comes in.
        GuildBriefDetailRoot.m_bIsOpenWithRecruit = true;
        Guild.SendReqBriefById(GuildBriefUsage.GBU_REMOTE, obj.paramsUint64[0]);
    }

    static void HandleLinkReqAddFriend(_LinkObj obj)
    {
        if (obj == null || GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.AddFriendReqList == null)
        {
            return;
        }
        // Needs exactly two ulongs; only the second, the requester guid, is used to find the
        // pending request.
        if (obj.paramsUint64.Count != 2)
        {
            return;
        }
        ulong guid = obj.paramsUint64[1];

        AddFriendReq reqInfo = GameManager.PlayerDataPool.AddFriendReqList.get(guid);
        if (reqInfo == null)
        {
            return;
        }

        // The local request is marked AGREED before the packet is sent, and the packet uses the
        // guid stored on the request.
        reqInfo.ReqState = AddFriendReq.AddFriendReqState.AGREED;
        CG_ADD_FRIEND_PAK addFriendPacket = new CG_ADD_FRIEND_PAK();
        addFriendPacket.data.guid = reqInfo.Guid;
        addFriendPacket.data.realAddFrienType = 1; // 加好友
        addFriendPacket.SendPacket();
        if (SocialIntercourseFriendsNode.Ins != null)
            SocialIntercourseFriendsNode.Ins.UpdateNewFriend();
    }

    /// <summary>
    /// Needs exactly two ulongs and one int. The second ulong must be a guid already in the friends
    /// list, or nothing is sent.
    /// </summary>
    static void HandleLinkReqAddRelationship(_LinkObj obj)
    {
        if (obj == null || GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.Friends == null)
        {
            return;
        }
        if (obj.paramsUint64.Count != 2)
        {
            return;
        }
        if (obj.paramsInt32.Count != 1)
        {
            return;
        }
        ulong guid = obj.paramsUint64[1];
        int nRelationship = obj.paramsInt32[0];

        // The packet is created before the friend lookup, so a missing friend leaves it unsent.
        CG_ADD_FRIEND_PAK addFriendPacket = new CG_ADD_FRIEND_PAK();

        Relation friend = GameManager.PlayerDataPool.Friends.GetTargetFriendInfo(guid);
        if (friend == null)
        {
            return;
        }
        addFriendPacket.data.guid = friend.Guid;
        addFriendPacket.data.realAddFrienType = 4;          // 改变关系
        addFriendPacket.SendPacket();
    }

    static void HandleLinkAdventure(_LinkObj obj)
    {
        // Outside the map scene this asks to enter the map. Inside it, the listed dungeon and
        // story windows are closed so the map is visible.
        if (GameManager.CurScene.GetSceneType() != SCENETYPE.MAP)
        {
            GameManager.EnterMap();
        }
        else
        {
            UIManager.CloseUI(UIInfo.StarFuBenRoot, false);
            UIManager.CloseUI(UIInfo.UIAwakenMatCS, false);
            UIManager.CloseUI(UIInfo.ZhangJieUI, false);
            UIManager.CloseUI(UIInfo.TowerFuBenRoot, false);
            if (StoryLevelUI.Ins != null)
                StoryLevelUI.Ins.Close();
        }
        // The remain-time request is sent on both branches. Only when the show status is not 2 is
        // it first forced to 1 and the map UI asked to recheck the adventure boss.
        CG_ASK_REMAINTIME_PAK pak = new CG_ASK_REMAINTIME_PAK();
        if (PlayerPreferenceData.AdventureBossShowStatus == 2)
        {
            pak.SendPacket();
        }
        else
        {
            PlayerPreferenceData.AdventureBossShowStatus = 1;
            if (MapUI.Ins != null)
            {
                MapUI.Ins.CheckShowAdventureBoss();
            }
            pak.SendPacket();
        }
    }

    /// <summary>
    /// Needs exactly one ulong, the sender guid. The cooldown check runs before the null check.
    /// </summary>
    static void HandleLinkSolo(_LinkObj obj, bool bAccept)
    {
        if (GameManager.CDManager.GetCoolDown(COOLDOWN_TYPE.SPOTDIFF_OPLOCK))
        {
            Utils.CenterNotice(9347);
            return;
        }

        if (obj == null)
        {
            return;
        }
        if (obj.paramsUint64.Count != 1)
        {
            return;
        }
        if (bAccept)
        {
            CG_SOLO_RESPONSE_ASK_PAK packet = new CG_SOLO_RESPONSE_ASK_PAK();
            packet.data.SenderGuid = obj.paramsUint64[0];
            packet.SendPacket();
        }
        else
        {
            CG_SOLO_RESPONSE_PAK packet = new CG_SOLO_RESPONSE_PAK();
            packet.data.SenderGuid = obj.paramsUint64[0];
            packet.data.IsAccept = false;
            packet.SendPacket();
        }
    }

    static void HandleLinkTreasureMap(_LinkObj obj)
    {
        if (obj == null)
        {
            return;
        }
        if (obj.paramsUint64.Count != 1)
        {
            return;
        }
        CG_WILDTREASURE_STARTQUESTION_ASSIST_OPTION_PAK packet = new CG_WILDTREASURE_STARTQUESTION_ASSIST_OPTION_PAK();
        packet.data.SenderGuid = obj.paramsUint64[0];
        // Always sends option 1 for the sender taken from the single ulong.
        packet.data.Option = 1;
        packet.SendPacket();
    }

    /// <summary>
    /// Needs exactly two ulongs, which are passed to SendReplyInvite in order. AGREE and CANCEL
    /// answer the invite directly. Any other op type, including the default CHECK, opens the guild
    /// brief for the invitation instead.
    /// </summary>
    static void HandleLinkGuildInvite(_LinkObj obj, EConvenientOpType eType = EConvenientOpType.CHECK, ConvenientNotice convenient = null)
    {
        if (obj == null)
        {
            return;
        }
        if (obj.paramsUint64.Count != 2)
        {
            return;
        }
        if (EConvenientOpType.AGREE == eType)
        {
            Guild.SendReplyInvite(obj.paramsUint64[0], obj.paramsUint64[1], true);
            return;
        }
        else if (EConvenientOpType.CANCEL == eType)
        {
            Guild.SendReplyInvite(obj.paramsUint64[0], obj.paramsUint64[1], false);
            return;
        }
        else
        {
            // The notice is stored on the brief window before the request, so the brief can be
            // tied to this notice.
            GuildBriefDetailRoot.Convenient = convenient;
            Guild.SendReqBriefById(GuildBriefUsage.GBU_INVITATION, obj.paramsUint64[0], ulong.MaxValue, obj.paramsUint64[1]);
        }
    }

    static void HandleLinkQuartz(_LinkObj obj)
    {
        if (obj == null)
        {
            return;
        }
        // Needs exactly one quartz entry.
        if (obj.paramsQuartz.Count != 1)
        {
            return;
        }
        _QUARTZ quartz = obj.paramsQuartz[0];
        DropQuartzTips.Show(quartz);
    }

    static void HandleLinkMoveToNpc(_LinkObj obj)
    {
        if (obj == null)
        {
            return;
        }

        if (obj.paramsInt32.Count < 1)
        {
            return;
        }
        // The first int picks the destination type. An optional second int gives the scene NPC id,
        // and -1 means none. Some types override it with a fixed id.
        int nType = obj.paramsInt32[0];
        int sceneNpcID = -1;
        if (obj.paramsInt32.Count > 1)
        {
            sceneNpcID = obj.paramsInt32[1];
        }
        if (nType == (int)LinkMoveToNpcType.LinkMoveToNpcType_XiuLianLou)
        {
            // This type always targets scene NPC 1056, ignoring the second int. It then stops
            // quietly unless the treasures shop is enabled in config and the function is unlocked.
            // A closed shop shows a notice instead.
            sceneNpcID = 1056;
            if (!GlobeVar._GameConfig.m_bIsOpenTreasuresShop)
            {
                return;
            }
            if (!TutorialManager.IsFunctionUnlock((int)TutorialManager.TUTORIAL_FUNCTION.Common_Sand_XiuLianLou))
            {
                return;
            }
            if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.TreasuresShop != null && (int)GameManager.PlayerDataPool.TreasuresShop.status == (int)TreasuresShopStatus.Close)
            {
                Utils.CenterNotice(8123);
                return;
            }
        }
        else if (nType == (int)LinkMoveToNpcType.LinkMoveToNpcType_House)
        {
            // House and guild monster fish types are handed to their own routines and never reach
            // the shared scene logic below.
            HandleLinkMoveToNpc_HouseScene(obj);
            return;
        }
        else if (nType == (int)LinkMoveToNpcType.LinkMoveToNpcType_Ship)
        {
            if (!TutorialManager.IsFunctionUnlock((int)TutorialManager.TUTORIAL_FUNCTION.HolderShip_PublicUse))
            {
                TutorialManager.SendFunctionLockNotice((int)TutorialManager.TUTORIAL_FUNCTION.HolderShip_PublicUse);
                return;
            }
            sceneNpcID = 1068;                      // 客船对话NPC
        }
        else if (nType == (int)LinkMoveToNpcType.LinkMoveToNpcType_GuildMonsterFish)
        {
            if (!MonsterFishManager.IsEnterScene())
            {
                return;
            }
            HandleLinkMoveToNpc_GuildScene(obj);
            return;
        }
        // Reached by the ship type, the XiuLianLou type, and any other type that supplied a second
        // int.
        if (sceneNpcID == -1)
        {
            return;
        }
        // Inside GuildScene_Lv3 the NPC is walked to directly. Quick chat is hidden if open;
        // otherwise the social window is closed when the social controller exists.
        if (GameManager.RunningScene == (int)EScene.GuildScene_Lv3)
        {
            Obj_NPC Owner = ObjManager.GetObjNPCBySceneNPCID(sceneNpcID);
            if (Owner == null)
            {
                return;
            }
            if (ObjManager.MainPlayer != null)
            {
                if (QuickChatController.Ins != null)
                {
                    QuickChatController.Ins.Hide();
                }
                else if (SocialController.Instance() != null)
                {
                    UIManager.CloseUI(UIInfo.SocialIntercourseRoot);
                }
                ObjManager.MainPlayer.MoveTo(Owner, -1f, 1004);
            }
            return;
        }
        // From map, house, guild or guild room scenes, a confirmation box is shown. Any other
        // scene only gets notice 8450.
        if (GameManager.CurScene != null)
        {
            if (GameManager.CurScene.IsMap() || GameManager.CurScene.IsHouseScene()|| GameManager.CurScene.IsGuild() 
                || GameManager.CurScene.IsGuildRoomScene())
            {
                // Runs later on OK. It refuses while the player is in a relax animation. Otherwise
                // it stores the NPC id in a static before EnterLuoYang, so the id is already set
                // when the scene changes.
                MessageBoxController.OnOKClick msgBoxOk = delegate()
                {
                    if (ObjManager.MainPlayer != null && ObjManager.MainPlayer.IsInRelaxAnim())
                    {
                        Utils.CenterNotice(6480);
                        return;
                    }
                    RealTimeScene.MoveToNpcSceneID_LUOYANG = sceneNpcID;
                    GameManager.EnterLuoYang();
                    return;
                };
                MessageBoxController.OpenOKCancel(8451, -1, msgBoxOk);
                return;
            }
        }
        Utils.CenterNotice(8450);
    }

    /// <summary>
    /// Requires a yard being visited. Inside the house the trace starts at once. From guild, map or
    /// guild room scenes the same static flags are set only after the player confirms, and then the
    /// house scene is entered.
    /// </summary>
    static void HandleLinkMoveToNpc_HouseScene(_LinkObj obj)
    {
        if (GameManager.CurScene == null)
        {
            return;
        }

        if (Yard.Instance == null || Yard.Instance.VisitingCard == -1)
        {
            Utils.CenterNotice(8638);
            return;
        }

        if (GameManager.CurScene.IsHouseScene())
        {
            // These statics are reset before TryToTraceNpc, the same values the confirm path sets
            // before EnterHouseScene.
            HouseScene.sFirstFinishStory = false;
            HouseScene.sMoveToNpc = HouseScene.HouseNpcType.Story;
            HouseScene hs = GameManager.CurScene as HouseScene;
            if (hs != null)
            {
                hs.TryToTraceNpc();
            }
            return;
        }
        else if (GameManager.CurScene != null)
        {
            if (GameManager.RunningScene == (int)EScene.GuildScene_Lv3 ||
                GameManager.CurScene.IsMap() || GameManager.CurScene.IsGuild() || GameManager.CurScene.IsGuildRoomScene())
            {
                MessageBoxController.OnOKClick msgBoxOk = delegate()
                {
                    if (ObjManager.MainPlayer != null && ObjManager.MainPlayer.IsInRelaxAnim())
                    {
                        Utils.CenterNotice(6480);
                        return;
                    }
                    HouseScene.sFirstFinishStory = false;
                    HouseScene.sMoveToNpc = HouseScene.HouseNpcType.Story;
                    GameManager.EnterHouseScene();
                    return;
                };
                MessageBoxController.OpenOKCancel(8617, -1, msgBoxOk);
                return;
            }
        }

        Utils.CenterNotice(8450);
    }

    static void HandleLinkMoveToNpc_GuildScene(_LinkObj obj)
    {
        if (obj == null)
        {
            return;
        }
        
        if (GameManager.CurScene == null)
        {
            return;
        }

        // Already in a guild room: walk straight to the configured monster fish NPC, skipping it
        // when the configured id is -1 or the NPC is not found.
        if (GameManager.CurScene.IsGuildRoomScene())
        {
            int NpcId = GlobeVar._GameConfig.MonsterFishNPCId;
            if (NpcId != -1)
            {
                Obj_NPC mSceneNpc = GameManager.CurScene.GetCommonNpcBySceneNpcID(NpcId);
                if (mSceneNpc != null)
                    ObjManager.MainPlayer.MoveTo(mSceneNpc, -1f, 1004);
            }
            return;
        }
        else if (GameManager.CurScene.IsMap() || GameManager.CurScene.IsHouseScene() || GameManager.RunningScene == (int)EScene.GuildScene_Lv3)
        {
            // The NPC id is written to GuildRoomScene only on OK, just before the scene change.
            // Cancelling leaves it untouched.
            MessageBoxController.OnOKClick msgBoxOk = delegate()
            {
                if (ObjManager.MainPlayer != null && ObjManager.MainPlayer.IsInRelaxAnim())
                {
                    Utils.CenterNotice(6480);
                    return;
                }
                GuildRoomScene.NpcId = GlobeVar._GameConfig.MonsterFishNPCId;
                GameManager.EnterGuildRoomScene();
                return;
            };
            MessageBoxController.OpenOKCancel(9177, -1, msgBoxOk);
            return;
        }
        Utils.CenterNotice(8450);
    }

    /// <summary>
    /// Any current movement is stopped first, even when the call then returns because the player is
    /// already in the robot scene or under the cooldown. The link's parameters are not read.
    /// </summary>
    static void HandleLinkAsyncRobot(_LinkObj obj)
    {
        if (ObjManager.MainPlayer != null && ObjManager.MainPlayer.IsMoving)
        {
            ObjManager.MainPlayer.StopMove();
        }
        if (GameManager.CurScene is AsyncPVPSceneRobot)
        {
            return;
        }

        if (GameManager.CDManager.GetCoolDown(COOLDOWN_TYPE.SPOTDIFF_OPLOCK))
        {
            Utils.CenterNotice(9347);
            return;
        }

        GameManager.ReqChangeScene((int)EScene.PVPScene_Aysnc_Robot);
    }

    static void HandleLinkAugurDrawCard(_LinkObj obj)
    {
        // The first int is the copy scene id for the augur view; with no ints nothing opens.
        if (obj != null && obj.paramsInt32 != null && obj.paramsInt32.Count > 0)
        {
            int nCopySceneID = obj.paramsInt32[0];
            AugurViewRoot.Show(nCopySceneID);
        }
    }

    static void HandleLinkEmojShop(_LinkObj obj)
    {
        if (obj != null && obj.paramsInt32 != null && obj.paramsInt32.Count > 0)
        {
            // The pack id is set before ShowEmojShop so the shop opens on that pack.
            EmojShopController.CurPackID = obj.paramsInt32[0];
            EmojShopController.ShowEmojShop();
        }
    }

    /// <summary>
    /// Requires guild membership and refuses inside a defender scene. The target NPC comes from
    /// function entrance row (18, 0): data 0 when the environment type is 0, otherwise data 1.
    /// </summary>
    static void HandleLinkDefender(_LinkObj obj)
    {
        if (!Guild.InGuild())
        {
            Utils.CenterNotice(9174);            
            return;
        }
        if (GameManager.CurScene == null)
        {
            return;
        }
        if (GameManager.CurScene.IsDefenderScene())
        {
            Utils.CenterNotice(10232);
            return;
        }

        Tab_FunctionEntrance fu = TableManager.GetFunctionEntranceByID(18, 0);
        if (fu == null)
        {
            return;
        }
        // Inside the guild room the player walks to that NPC directly after the guild detail
        // window is closed. If the text does not parse as an int, nothing happens.
        if (GameManager.CurScene.IsGuildRoomScene())
        {
            string npcIndex = string.Empty;
            if (GameManager.EnvManager.CurEvnTable.EnvirType == 0)
            {
                npcIndex = fu.GetDatabyIndex(0);
            }
            else
	        {
                npcIndex = fu.GetDatabyIndex(1);
	        }
        
            int sceneNpcID = 0;
            if (int.TryParse(npcIndex, out sceneNpcID))
            {
                Obj_NPC mSceneNpc = GameManager.CurScene.GetCommonNpcBySceneNpcID(sceneNpcID);
                if (null != mSceneNpc)
                {
                    if (UIGuildDetail.Instance != null)
                    {
                        UIGuildDetail.Instance.OnClickClose();
                    }
                    ObjManager.MainPlayer.MoveTo(mSceneNpc, -1f, 1004);
                }
            }            
            return;
        }
        
        // Outside the guild room, confirming runs OnDefenderEnterGuild; 8841 and 8840 are passed
        // as the box's extra string ids.
        MessageBoxController.OpenOKCancel(8729, -1, OnDefenderEnterGuild, null,  8841, 8840);
    }
    static void HandleLinkGuildShareQuest(_LinkObj obj)
    {
    }

    /// <summary>
    /// Needs at least one ulong (player guid) and one int (table id); extra entries are ignored.
    /// The bury type comes from the caller.
    /// </summary>
    static void HandleLinkGuildTreasure(_LinkObj obj, CG_GUILD_TREASURE_BURY.GuildBuryType type)
    {
        if (obj == null)
        {
            return;
        }
        if (obj.paramsUint64.Count > 0 && obj.paramsInt32.Count > 0)
        {
            ulong playerGuid = obj.paramsUint64[0];
            int iTableID = obj.paramsInt32[0];
            CG_GUILD_TREASURE_BURY_PAK bPak = new CG_GUILD_TREASURE_BURY_PAK();
            bPak.data.PlayerGuid = playerGuid;
            bPak.data.TableID = iTableID;
            bPak.data.type = (int)type;
            bPak.SendPacket();
        }
    }

    static void HandleLinkGuildTreasureBox(_LinkObj obj)
    {
        if (obj == null)
        {
            return;
        }
        // Already in a guild room, a dictionary notice is shown instead of re-entering the scene.
        if (GameManager.CurScene is GuildRoomScene)
        {
            Utils.CenterNotice(StrDictionary.GetDicByID(11442));
            return;
        }
        GameManager.EnterGuildRoomScene();
    }

    /// <summary>
    /// Runs on OK, after the box was open for a time, so guild membership is checked again. The NPC
    /// lookup is the same as in HandleLinkDefender. GuildRoomScene.NpcId is set before the scene
    /// change, and a failed parse means no scene change at all.
    /// </summary>
    static void OnDefenderEnterGuild()
    {
        if (!Guild.InGuild())
        {
            return;
        }
        Tab_FunctionEntrance fu = TableManager.GetFunctionEntranceByID(18, 0);
        if (fu == null)
        {
            return;
        }
        string npcIndex = string.Empty;
        if (GameManager.EnvManager.CurEvnTable.EnvirType == 0)
        {
            npcIndex = fu.GetDatabyIndex(0);
        }
        else
        {
            npcIndex = fu.GetDatabyIndex(1);
        }

        int nSceneNpcID = 0;
        if (int.TryParse(npcIndex, out nSceneNpcID))
        {
            GuildRoomScene.NpcId = nSceneNpcID;
            if (UIGuildDetail.Instance != null)
            {
                UIGuildDetail.Instance.OnClickClose();
            }
            GameManager.EnterGuildRoomScene();

        }
    }

    static void HandleLinkWorldBoss(_LinkObj obj)
    {
        if (obj == null)
        {
            return;
        }

        // The world boss window opens only from GuildScene_Lv3 or a guild room scene; elsewhere
        // the click does nothing.
        if (GameManager.RunningScene == (int)EScene.GuildScene_Lv3 || (GameManager.CurScene != null && GameManager.CurScene.IsGuildRoomScene()))
        {
            WorldBossController.Open();
        }
    }
}
