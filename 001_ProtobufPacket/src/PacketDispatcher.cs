/*
 * Routes one incoming message to its handler by numeric ID. ReceivePacket switches on messageID,
 * asks the message type paired with that ID to Deserialize itself from packetData, and passes the
 * resulting object straight to the paired handler's static ReceivePacket. The class holds no
 * state, so every call is independent and the only data moving through is the stream and the
 * decoded message. Each case is the only link here between a wire number and a message type, so
 * the caller must supply the ID that matches the bytes in the stream. An ID with no case is
 * dropped: the stream is not read and no error is raised.
 */
using ProtobufPacket;

/// <summary>
/// Declares no fields and no instance members, and its only declared member is static. Callers
/// therefore never need an instance, even though the class is not marked static and the default
/// constructor still exists.
/// </summary>
public class PacketDispatcher
{
    /// <summary>
    /// messageID picks the branch, and packetData goes untouched to exactly one Deserialize call,
    /// or to none when the ID is unknown. The method never seeks, closes or disposes the stream.
    /// The caller therefore keeps ownership of packetData and controls its position before the call
    /// and its lifetime after it. Nothing here checks packetData for null; with a known ID,
    /// whatever that case's Deserialize does with null decides the outcome.
    /// </summary>
    public static void ReceivePacket(int messageID, System.IO.Stream packetData)
    {
        // The switch matches by exact value, not by position. The case order, ascending apart from
        // 4 and 5 at the bottom, has no effect on which branch runs. There is no default branch,
        // so an ID such as 0, 2, 6, 12, any negative value or anything above 1828 matches nothing.
        // In those cases the method returns at once, leaving the stream unread and raising
        // nothing.
        switch (messageID)
        {
            // Worked example: for messageID 1 the stream first goes to GC_SESSION.Deserialize.
            // Only if that call returns does its result reach GC_SESSION_Handler. If Deserialize
            // throws, the handler is never called and the exception leaves this method, because
            // nothing in the switch catches it.
            case 1:
                {
                    // Deserialize runs while the handler call's argument is being evaluated, so it
                    // always finishes before the handler starts. The handler receives the value
                    // Deserialize returned, never the stream itself.
                    GC_SESSION_Handler.ReceivePacket(GC_SESSION.Deserialize(packetData));
                    // C# forbids falling from one non-empty case into the next, so every break in
                    // this switch is required. Removing one causes a compile error, not a silent
                    // fall-through into the next case's deserializer.
                    break;
                }
            // ID 2 has no case, so a message numbered 2 is ignored here. Handling it would need a
            // new case that pairs 2 with its own message type and handler.
            case 3:
                {
                    // The braces give each case body its own scope. No case declares a local
                    // today, but a local added later stays inside its case and cannot clash with a
                    // same-named local in a neighbouring case.
                    GC_LOGIN_RET_Handler.ReceivePacket(GC_LOGIN_RET.Deserialize(packetData));
                    break;
                }
            // IDs 4 and 5 are handled by the last two cases of the switch, and ID 6 is handled
            // nowhere. Messages numbered 6 are therefore dropped, while 4 and 5 still reach their
            // handlers despite where they are listed.
            case 7:
                {
                    GC_NOTICE_Handler.ReceivePacket(GC_NOTICE.Deserialize(packetData));
                    break;
                }
            case 8:
                {
                    GC_ROLLING_NOTICE_Handler.ReceivePacket(GC_ROLLING_NOTICE.Deserialize(packetData));
                    break;
                }
            case 9:
                {
                    // IDs 9 and 10 map to the distinct types GC_SYNC_COMMONDATA and
                    // GC_SYNC_COMMONDATA64. Bytes of one sent under the other's ID would be
                    // decoded with the wrong type's Deserialize, and nothing in this method would
                    // detect it.
                    GC_SYNC_COMMONDATA_Handler.ReceivePacket(GC_SYNC_COMMONDATA.Deserialize(packetData));
                    break;
                }
            case 10:
                {
                    GC_SYNC_COMMONDATA64_Handler.ReceivePacket(GC_SYNC_COMMONDATA64.Deserialize(packetData));
                    break;
                }
            case 11:
                {
                    // The compiler checks that the value returned by
                    // GC_SYNC_COMMONFLAG.Deserialize fits the parameter of
                    // GC_SYNC_COMMONFLAG_Handler.ReceivePacket, so a mismatched pair fails to
                    // build. What it cannot check is whether ID 11 really carries bytes of this
                    // type; that pairing rests only on this case.
                    GC_SYNC_COMMONFLAG_Handler.ReceivePacket(GC_SYNC_COMMONFLAG.Deserialize(packetData));
                    break;
                }
            // ID 12 has no case, so the step from 11 to 13 is another gap where incoming messages
            // are dropped without being read.
            case 13:
                {
                    GC_ASK_COMMONFLAG_RET_Handler.ReceivePacket(GC_ASK_COMMONFLAG_RET.Deserialize(packetData));
                    break;
                }
            case 15:
                {
                    GC_QUIT_GAME_RET_Handler.ReceivePacket(GC_QUIT_GAME_RET.Deserialize(packetData));
                    break;
                }
            case 17:
                {
                    // Whatever GC_RET_RANDOMNAMES_Handler.ReceivePacket returns, if anything, is
                    // discarded. The dispatcher reports nothing back to its caller about how the
                    // message was handled.
                    GC_RET_RANDOMNAMES_Handler.ReceivePacket(GC_RET_RANDOMNAMES.Deserialize(packetData));
                    break;
                }
            // IDs 16 and 20 fall into gaps on either side of this run of 17, 18 and 19, so they
            // are ignored like every other unlisted number.
            case 18:
                {
                    GC_LOGIN_QUEUE_STATUS_Handler.ReceivePacket(GC_LOGIN_QUEUE_STATUS.Deserialize(packetData));
                    break;
                }
            case 19:
                {
                    GC_SYN_ATTR_Handler.ReceivePacket(GC_SYN_ATTR.Deserialize(packetData));
                    break;
                }
            case 21:
                {
                    // An exception thrown inside a handler propagates out through this method
                    // unchanged, because no case wraps its call in try/catch. The caller of
                    // PacketDispatcher.ReceivePacket sees handler failures and deserialization
                    // failures alike.
                    GC_CREATE_USER_RET_Handler.ReceivePacket(GC_CREATE_USER_RET.Deserialize(packetData));
                    break;
                }
            // IDs 22, 24 and 25 are absent, so after 21 the next handled IDs are 23, then 26, 27
            // and 28 in a consecutive run.
            case 23:
                {
                    GC_ENTER_STORY_Handler.ReceivePacket(GC_ENTER_STORY.Deserialize(packetData));
                    break;
                }
            case 26:
                {
                    GC_LEAVE_STORY_Handler.ReceivePacket(GC_LEAVE_STORY.Deserialize(packetData));
                    break;
                }
            case 27:
                {
                    GC_FIN_STORY_Handler.ReceivePacket(GC_FIN_STORY.Deserialize(packetData));
                    break;
                }
            case 28:
                {
                    GC_SYNC_STORY_DATA_Handler.ReceivePacket(GC_SYNC_STORY_DATA.Deserialize(packetData));
                    break;
                }
            // IDs 29, 31 and 32 have no case. ID 30 stands alone here before the next handled ID,
            // 33.
            case 30:
                {
                    GC_ITEM_UPDATE_Handler.ReceivePacket(GC_ITEM_UPDATE.Deserialize(packetData));
                    break;
                }
            // Types whose names mention FRIEND occupy 33, 35, 38, 39, 40 and 41, with 37 between
            // them. IDs 34, 36 and 42 have no case. A change to this group touches several
            // separate cases rather than one block.
            case 33:
                {
                    GC_ADD_FRIEND_Handler.ReceivePacket(GC_ADD_FRIEND.Deserialize(packetData));
                    break;
                }
            case 35:
                {
                    GC_DEL_FRIEND_Handler.ReceivePacket(GC_DEL_FRIEND.Deserialize(packetData));
                    break;
                }
            case 37:
                {
                    GC_FIND_PLAYER_Handler.ReceivePacket(GC_FIND_PLAYER.Deserialize(packetData));
                    break;
                }
            case 38:
                {
                    GC_NOTICE_ADDED_FRIEND_Handler.ReceivePacket(GC_NOTICE_ADDED_FRIEND.Deserialize(packetData));
                    break;
                }
            case 39:
                {
                    GC_SYC_FRIEND_STATE_Handler.ReceivePacket(GC_SYC_FRIEND_STATE.Deserialize(packetData));
                    break;
                }
            case 40:
                {
                    GC_SYC_FRIEND_INFO_Handler.ReceivePacket(GC_SYC_FRIEND_INFO.Deserialize(packetData));
                    break;
                }
            case 41:
                {
                    GC_SYC_FULL_FRIEND_LIST_Handler.ReceivePacket(GC_SYC_FULL_FRIEND_LIST.Deserialize(packetData));
                    break;
                }
            case 43:
                {
                    // A new case must use an ID not already present in the switch. Duplicate case
                    // labels are a compile error, so the compiler itself guarantees that no ID can
                    // reach two handlers.
                    GC_CHAT_PERSONAL_Handler.ReceivePacket(GC_CHAT_PERSONAL.Deserialize(packetData));
                    break;
                }
            case 44:
                {
                    GC_CHAT_PERSONAL_HISTORY_Handler.ReceivePacket(GC_CHAT_PERSONAL_HISTORY.Deserialize(packetData));
                    break;
                }
            case 45:
                {
                    GC_SYC_FULL_GROUP_CHAT_LIST_Handler.ReceivePacket(GC_SYC_FULL_GROUP_CHAT_LIST.Deserialize(packetData));
                    break;
                }
            // Group-chat cases sit at 45, 47, 49, 51, 53 and 55, with the related icon change far
            // away at 282. A search by ID alone will not find them together.
            case 47:
                {
                    GC_GROUP_CREATE_Handler.ReceivePacket(GC_GROUP_CREATE.Deserialize(packetData));
                    break;
                }
            case 49:
                {
                    GC_GROUP_JOIN_Handler.ReceivePacket(GC_GROUP_JOIN.Deserialize(packetData));
                    break;
                }
            case 51:
                {
                    GC_GROUP_LEAVE_Handler.ReceivePacket(GC_GROUP_LEAVE.Deserialize(packetData));
                    break;
                }
            case 53:
                {
                    GC_GROUP_CHAT_CHAT_Handler.ReceivePacket(GC_GROUP_CHAT_CHAT.Deserialize(packetData));
                    break;
                }
            case 55:
                {
                    GC_GROUP_CHAT_CHANGE_NAME_Handler.ReceivePacket(GC_GROUP_CHAT_CHANGE_NAME.Deserialize(packetData));
                    break;
                }
            case 57:
                {
                    // Dispatch is purely a value lookup. If packetData is null here, it still
                    // reaches GC_ADDBLACKLIST.Deserialize unchanged, because this method adds no
                    // argument checks in any case.
                    GC_ADDBLACKLIST_Handler.ReceivePacket(GC_ADDBLACKLIST.Deserialize(packetData));
                    break;
                }
            case 58:
                {
                    GC_SYC_FULL_BLACK_LIST_Handler.ReceivePacket(GC_SYC_FULL_BLACK_LIST.Deserialize(packetData));
                    break;
                }
            case 60:
                {
                    GC_DELBLACKLIST_Handler.ReceivePacket(GC_DELBLACKLIST.Deserialize(packetData));
                    break;
                }
            // IDs 59 and 62 are missing around this case, so 61 is reached only by an exact match.
            // A neighbouring number never lands here.
            case 61:
                {
                    GC_STAMINA_Handler.ReceivePacket(GC_STAMINA.Deserialize(packetData));
                    break;
                }
            case 63:
                {
                    GC_DROP_LIST_Handler.ReceivePacket(GC_DROP_LIST.Deserialize(packetData));
                    break;
                }
            case 65:
                {
                    GC_CHAT_Handler.ReceivePacket(GC_CHAT.Deserialize(packetData));
                    break;
                }
            // IDs 66 and 67 have no case. After 65 the next handled ID is 68, followed by a
            // consecutive run at 69, 70 and 71.
            case 68:
                {
                    GC_GETINST_Handler.ReceivePacket(GC_GETINST.Deserialize(packetData));
                    break;
                }
            case 69:
                {
                    GC_ENTER_CONTAINER_Handler.ReceivePacket(GC_ENTER_CONTAINER.Deserialize(packetData));
                    break;
                }
            case 70:
                {
                    GC_HAVE_MAIL_Handler.ReceivePacket(GC_HAVE_MAIL.Deserialize(packetData));
                    break;
                }
            case 71:
                {
                    // This class takes no locks and touches no shared fields. If ReceivePacket is
                    // called from several threads at once, any coordination is up to the handlers
                    // it calls.
                    GC_MAIL_Handler.ReceivePacket(GC_MAIL.Deserialize(packetData));
                    break;
                }
            case 73:
                {
                    GC_MAIL_OPERATION_Handler.ReceivePacket(GC_MAIL_OPERATION.Deserialize(packetData));
                    break;
                }
            case 75:
                {
                    GC_CARD_EVALUATE_Handler.ReceivePacket(GC_CARD_EVALUATE.Deserialize(packetData));
                    break;
                }
            case 77:
                {
                    GC_CARD_EVALUATE_ZAN_Handler.ReceivePacket(GC_CARD_EVALUATE_ZAN.Deserialize(packetData));
                    break;
                }
            // IDs 78, 79 and 81 are unlisted, so among 76 to 82 only 77, 80 and 82 are dispatched.
            case 80:
                {
                    GC_GET_RELATIONS_Handler.ReceivePacket(GC_GET_RELATIONS.Deserialize(packetData));
                    break;
                }
            case 82:
                {
                    GC_RET_COLLECTION_Handler.ReceivePacket(GC_RET_COLLECTION.Deserialize(packetData));
                    break;
                }
            case 83:
                {
                    GC_SYN_COMMONSHOP_INOF_Handler.ReceivePacket(GC_SYN_COMMONSHOP_INOF.Deserialize(packetData));
                    break;
                }
            case 84:
                {
                    GC_SYN_SECRETSHOP_INOF_Handler.ReceivePacket(GC_SYN_SECRETSHOP_INOF.Deserialize(packetData));
                    break;
                }
            case 87:
                {
                    GC_UPDATE_SOULSTAR_COPY_SCENE_Handler.ReceivePacket(GC_UPDATE_SOULSTAR_COPY_SCENE.Deserialize(packetData));
                    break;
                }
            // IDs 87, 89, 92 and 94 form a sparse run. Each is matched only by its exact value,
            // and type names are used exactly as spelled in this switch.
            case 89:
                {
                    GC_SOULSTAR_COPY_OFFLLINE_TEAM_SAVE_Handler.ReceivePacket(GC_SOULSTAR_COPY_OFFLLINE_TEAM_SAVE.Deserialize(packetData));
                    break;
                }
            case 92:
                {
                    GC_SOULSTAR_COPY_OFFLLINE_BEGIN_Handler.ReceivePacket(GC_SOULSTAR_COPY_OFFLLINE_BEGIN.Deserialize(packetData));
                    break;
                }
            case 94:
                {
                    GC_SOULSTAR_COPY_OFFLLINE_AWARD_Handler.ReceivePacket(GC_SOULSTAR_COPY_OFFLLINE_AWARD.Deserialize(packetData));
                    break;
                }
            // No case covers 95 through 135, so any ID in that span is dropped; for example, 100
            // matches nothing and the stream stays unread. Dispatch resumes at 136.
            case 136:
                {
                    GC_CARD_SYNC_Handler.ReceivePacket(GC_CARD_SYNC.Deserialize(packetData));
                    break;
                }
            case 137:
                {
                    GC_CARD_ADD_Handler.ReceivePacket(GC_CARD_ADD.Deserialize(packetData));
                    break;
                }
            case 141:
                {
                    GC_CARD_UPDATE_Handler.ReceivePacket(GC_CARD_UPDATE.Deserialize(packetData));
                    break;
                }
            case 143:
                {
                    GC_CARD_MAKE_Handler.ReceivePacket(GC_CARD_MAKE.Deserialize(packetData));
                    break;
                }
            // IDs 145 to 147 have no case. Between 144 and 148 no message is dispatched.
            case 144:
                {
                    GC_CARD_PIECE_Handler.ReceivePacket(GC_CARD_PIECE.Deserialize(packetData));
                    break;
                }
            case 148:
                {
                    GC_CARD_DELETE_Handler.ReceivePacket(GC_CARD_DELETE.Deserialize(packetData));
                    break;
                }
            case 151:
                {
                    GC_UPDATE_CARD_BATTLE_GROUP_Handler.ReceivePacket(GC_UPDATE_CARD_BATTLE_GROUP.Deserialize(packetData));
                    break;
                }
            case 153:
                {
                    // ID 153 is dispatched the same way as every other case: its message is
                    // decoded first, then the decoded object is handed to the handler, all within
                    // this one synchronous call.
                    GC_SYNC_GAMECONFIG_Handler.ReceivePacket(GC_SYNC_GAMECONFIG.Deserialize(packetData));
                    break;
                }
            // Types named QUARTZ_ sit at 154, 155, 159, 161, 163, 165 and 166, with the ORBMENT
            // case at 157 between them. Related cases appear much later at 382, 622, 666 and 1030,
            // so a change to this area is not confined to this block.
            case 154:
                {
                    GC_QUARTZ_SYNC_Handler.ReceivePacket(GC_QUARTZ_SYNC.Deserialize(packetData));
                    break;
                }
            case 155:
                {
                    GC_QUARTZ_ADD_Handler.ReceivePacket(GC_QUARTZ_ADD.Deserialize(packetData));
                    break;
                }
            case 157:
                {
                    GC_ORBMENT_RESET_Handler.ReceivePacket(GC_ORBMENT_RESET.Deserialize(packetData));
                    break;
                }
            case 159:
                {
                    GC_QUARTZ_SELL_Handler.ReceivePacket(GC_QUARTZ_SELL.Deserialize(packetData));
                    break;
                }
            case 161:
                {
                    GC_QUARTZ_STRENGTHEN_Handler.ReceivePacket(GC_QUARTZ_STRENGTHEN.Deserialize(packetData));
                    break;
                }
            case 163:
                {
                    GC_QUARTZ_EQUIP_Handler.ReceivePacket(GC_QUARTZ_EQUIP.Deserialize(packetData));
                    break;
                }
            case 165:
                {
                    GC_QUARTZ_UNEQUIP_Handler.ReceivePacket(GC_QUARTZ_UNEQUIP.Deserialize(packetData));
                    break;
                }
            case 166:
                {
                    GC_QUARTZ_UPDATE_Handler.ReceivePacket(GC_QUARTZ_UPDATE.Deserialize(packetData));
                    break;
                }
            // Types named HERO_ occupy 167, 168, 170, 171, 172, 174 and 176 here. Further HERO_
            // cases appear at 397, 463, 464, 488, 608, 614 and 620.
            case 167:
                {
                    GC_HERO_SYNC_Handler.ReceivePacket(GC_HERO_SYNC.Deserialize(packetData));
                    break;
                }
            case 168:
                {
                    GC_HERO_SKILL_LEVELUP_Handler.ReceivePacket(GC_HERO_SKILL_LEVELUP.Deserialize(packetData));
                    break;
                }
            case 170:
                {
                    GC_HERO_SWITCH_Handler.ReceivePacket(GC_HERO_SWITCH.Deserialize(packetData));
                    break;
                }
            case 171:
                {
                    GC_HERO_ADDEXP_Handler.ReceivePacket(GC_HERO_ADDEXP.Deserialize(packetData));
                    break;
                }
            case 172:
                {
                    GC_HERO_UNLOCK_Handler.ReceivePacket(GC_HERO_UNLOCK.Deserialize(packetData));
                    break;
                }
            case 174:
                {
                    GC_HERO_SKIN_ADD_Handler.ReceivePacket(GC_HERO_SKIN_ADD.Deserialize(packetData));
                    break;
                }
            case 176:
                {
                    GC_HERO_SKIN_SWITCH_Handler.ReceivePacket(GC_HERO_SKIN_SWITCH.Deserialize(packetData));
                    break;
                }
            // The TEAM_ cases are 180, 182 and 186. IDs 181 and 183 to 185 have no case and are
            // dropped.
            case 180:
                {
                    GC_TEAM_OP_Handler.ReceivePacket(GC_TEAM_OP.Deserialize(packetData));
                    break;
                }
            case 182:
                {
                    GC_TEAM_SYN_INFO_Handler.ReceivePacket(GC_TEAM_SYN_INFO.Deserialize(packetData));
                    break;
                }
            case 186:
                {
                    GC_TEAM_LIST_Handler.ReceivePacket(GC_TEAM_LIST.Deserialize(packetData));
                    break;
                }
            // ID 187 sits between the TEAM_ and ACHIEVEMENT_ runs and is matched on its own, with
            // nothing shared between it and its neighbours.
            case 187:
                {
                    GC_ERR_TIPS_Handler.ReceivePacket(GC_ERR_TIPS.Deserialize(packetData));
                    break;
                }
            // ACHIEVEMENT_ cases are 188, 189 and 192. IDs 190 and 191 have no case.
            case 188:
                {
                    GC_ACHIEVEMENT_SYNC_Handler.ReceivePacket(GC_ACHIEVEMENT_SYNC.Deserialize(packetData));
                    break;
                }
            case 189:
                {
                    GC_ACHIEVEMENT_UPDATE_Handler.ReceivePacket(GC_ACHIEVEMENT_UPDATE.Deserialize(packetData));
                    break;
                }
            case 192:
                {
                    GC_ACHIEVEMENT_PHASE_Handler.ReceivePacket(GC_ACHIEVEMENT_PHASE.Deserialize(packetData));
                    break;
                }
            // Story-level result cases run at 195, 197, 198, 200 and 202. IDs 196, 199 and 201
            // between them are not handled.
            case 195:
                {
                    GC_RET_STORYLEVEL_GET_DROP_Handler.ReceivePacket(GC_RET_STORYLEVEL_GET_DROP.Deserialize(packetData));
                    break;
                }
            case 197:
                {
                    GC_RET_NEW_STORY_LEVEL_Handler.ReceivePacket(GC_RET_NEW_STORY_LEVEL.Deserialize(packetData));
                    break;
                }
            case 198:
                {
                    GC_UPDATE_STORY_LEVEL_Handler.ReceivePacket(GC_UPDATE_STORY_LEVEL.Deserialize(packetData));
                    break;
                }
            case 200:
                {
                    GC_RET_LEAVE_STORY_LEVEL_Handler.ReceivePacket(GC_RET_LEAVE_STORY_LEVEL.Deserialize(packetData));
                    break;
                }
            case 202:
                {
                    GC_UPDATE_STORY_LEVEL_FIN_Handler.ReceivePacket(GC_UPDATE_STORY_LEVEL_FIN.Deserialize(packetData));
                    break;
                }
            // Types named AUGUR_ are spread widely: 203 through 219 here, then 290, 291, 292, 299,
            // 302, 599 and 775. Work on them must follow each ID separately.
            case 203:
                {
                    GC_AUGUR_SYNC_Handler.ReceivePacket(GC_AUGUR_SYNC.Deserialize(packetData));
                    break;
                }
            case 206:
                {
                    GC_AUGUR_YUN_RECEIVE_Handler.ReceivePacket(GC_AUGUR_YUN_RECEIVE.Deserialize(packetData));
                    break;
                }
            case 207:
                {
                    GC_AUGUR_LUCKBAG_ADD_Handler.ReceivePacket(GC_AUGUR_LUCKBAG_ADD.Deserialize(packetData));
                    break;
                }
            case 210:
                {
                    GC_AUGUR_LUCKBAG_ROB_Handler.ReceivePacket(GC_AUGUR_LUCKBAG_ROB.Deserialize(packetData));
                    break;
                }
            case 212:
                {
                    GC_AUGUR_UPDATE_Handler.ReceivePacket(GC_AUGUR_UPDATE.Deserialize(packetData));
                    break;
                }
            case 213:
                {
                    GC_AUGUR_YUN_UPDATE_Handler.ReceivePacket(GC_AUGUR_YUN_UPDATE.Deserialize(packetData));
                    break;
                }
            case 215:
                {
                    GC_AUGUR_LUCKBAG_SYNC_Handler.ReceivePacket(GC_AUGUR_LUCKBAG_SYNC.Deserialize(packetData));
                    break;
                }
            case 217:
                {
                    GC_AUGUR_OPEN_CHANGE_Handler.ReceivePacket(GC_AUGUR_OPEN_CHANGE.Deserialize(packetData));
                    break;
                }
            case 218:
                {
                    GC_AUGUR_ALMANAC_UPDATE_Handler.ReceivePacket(GC_AUGUR_ALMANAC_UPDATE.Deserialize(packetData));
                    break;
                }
            case 219:
                {
                    GC_AUGUR_REPLACE_Handler.ReceivePacket(GC_AUGUR_REPLACE.Deserialize(packetData));
                    break;
                }
            // ID 222 is followed by 225 and 228. IDs 223, 224, 226 and 227 have no case, so
            // messages with those numbers are ignored.
            case 222:
                {
                    GC_UPDATE_AWAKEN_COPY_SCENE_Handler.ReceivePacket(GC_UPDATE_AWAKEN_COPY_SCENE.Deserialize(packetData));
                    break;
                }
            case 225:
                {
                    GC_UPDATE_MIS_Handler.ReceivePacket(GC_UPDATE_MIS.Deserialize(packetData));
                    break;
                }
            case 228:
                {
                    GC_UPDATE_AWAKEN_MIS_Handler.ReceivePacket(GC_UPDATE_AWAKEN_MIS.Deserialize(packetData));
                    break;
                }
            // DRAWCARD_ types sit at 229, 231, 233 and 238, and again at 602, 649 and 832. IDs 234
            // to 237 between these cases are unlisted.
            case 229:
                {
                    GC_DRAWCARD_SYNC_Handler.ReceivePacket(GC_DRAWCARD_SYNC.Deserialize(packetData));
                    break;
                }
            case 231:
                {
                    GC_DRAWCARD_FINISH_Handler.ReceivePacket(GC_DRAWCARD_FINISH.Deserialize(packetData));
                    break;
                }
            case 233:
                {
                    GC_DRAWCARD_ROOMLIST_SYNC_Handler.ReceivePacket(GC_DRAWCARD_ROOMLIST_SYNC.Deserialize(packetData));
                    break;
                }
            case 238:
                {
                    GC_DRAWCARD_ROOM_UPDATE_Handler.ReceivePacket(GC_DRAWCARD_ROOM_UPDATE.Deserialize(packetData));
                    break;
                }
            case 241:
                {
                    GC_TELEPORT_Handler.ReceivePacket(GC_TELEPORT.Deserialize(packetData));
                    break;
                }
            // Types named GUILD_ start here at 244, 246 and 248 and recur at many later IDs,
            // including 261, 266, 279, 399, 544 to 550, 628, 658 and 678 to 685.
            case 244:
                {
                    GC_CREATE_GUILD_Handler.ReceivePacket(GC_CREATE_GUILD.Deserialize(packetData));
                    break;
                }
            case 246:
                {
                    GC_GUILD_BRIEF_LIST_Handler.ReceivePacket(GC_GUILD_BRIEF_LIST.Deserialize(packetData));
                    break;
                }
            case 248:
                {
                    GC_GUILD_INFO_Handler.ReceivePacket(GC_GUILD_INFO.Deserialize(packetData));
                    break;
                }
            // HELUORIFT_ cases are 250, 252, 256, 257, 258 and 260, plus 303, 317, 319, 443, 444,
            // 521 and 522 further down. IDs 253 to 255 and 259 inside this run are not handled.
            case 250:
                {
                    GC_HELUORIFT_ENTER_SIDE_Handler.ReceivePacket(GC_HELUORIFT_ENTER_SIDE.Deserialize(packetData));
                    break;
                }
            case 252:
                {
                    GC_HELUORIFT_ENTER_CENTER_Handler.ReceivePacket(GC_HELUORIFT_ENTER_CENTER.Deserialize(packetData));
                    break;
                }
            case 256:
                {
                    GC_HELUORIFT_POINT_UPDATE_Handler.ReceivePacket(GC_HELUORIFT_POINT_UPDATE.Deserialize(packetData));
                    break;
                }
            case 257:
                {
                    GC_HELUORIFT_POINT_OPEN_Handler.ReceivePacket(GC_HELUORIFT_POINT_OPEN.Deserialize(packetData));
                    break;
                }
            case 258:
                {
                    GC_HELUORIFT_SYNC_Handler.ReceivePacket(GC_HELUORIFT_SYNC.Deserialize(packetData));
                    break;
                }
            case 260:
                {
                    GC_HELUORIFT_IMPACT_Handler.ReceivePacket(GC_HELUORIFT_IMPACT.Deserialize(packetData));
                    break;
                }
            case 261:
                {
                    GC_GUILD_MESSAGE_Handler.ReceivePacket(GC_GUILD_MESSAGE.Deserialize(packetData));
                    break;
                }
            case 266:
                {
                    GC_GUILD_MEMBER_OPERATION_Handler.ReceivePacket(GC_GUILD_MEMBER_OPERATION.Deserialize(packetData));
                    break;
                }
            // IDs 268, 270 and 283 carry the GIVESIGN_ types and are not adjacent. IDs 269 and 271
            // to 273 have no case.
            case 268:
                {
                    GC_GIVESIGN_FORPIC_Handler.ReceivePacket(GC_GIVESIGN_FORPIC.Deserialize(packetData));
                    break;
                }
            case 270:
                {
                    GC_GIVESIGN_FORPICDEL_Handler.ReceivePacket(GC_GIVESIGN_FORPICDEL.Deserialize(packetData));
                    break;
                }
            case 274:
                {
                    GC_SYNC_PERSONHEAD_Handler.ReceivePacket(GC_SYNC_PERSONHEAD.Deserialize(packetData));
                    break;
                }
            case 276:
                {
                    GC_SYNC_TUTORIAL_DATA_Handler.ReceivePacket(GC_SYNC_TUTORIAL_DATA.Deserialize(packetData));
                    break;
                }
            case 279:
                {
                    GC_GUILD_BRIEF_Handler.ReceivePacket(GC_GUILD_BRIEF.Deserialize(packetData));
                    break;
                }
            case 280:
                {
                    GC_FUNCTION_UNLOCK_EFFECT_Handler.ReceivePacket(GC_FUNCTION_UNLOCK_EFFECT.Deserialize(packetData));
                    break;
                }
            case 282:
                {
                    GC_GROUP_CHAT_CHANGE_ICON_Handler.ReceivePacket(GC_GROUP_CHAT_CHANGE_ICON.Deserialize(packetData));
                    break;
                }
            case 283:
                {
                    GC_GIVESIGN_FORPICDETECTION_Handler.ReceivePacket(GC_GIVESIGN_FORPICDETECTION.Deserialize(packetData));
                    break;
                }
            // ID 285 is matched alone. IDs 284 and 287 on either side have no case and are
            // dropped.
            case 285:
                {
                    GC_TRIGGER_NPC_MISC_Handler.ReceivePacket(GC_TRIGGER_NPC_MISC.Deserialize(packetData));
                    break;
                }
            case 286:
                {
                    GC_STORYLEVEL_GET_NEW_IMPACT_Handler.ReceivePacket(GC_STORYLEVEL_GET_NEW_IMPACT.Deserialize(packetData));
                    break;
                }
            case 288:
                {
                    GC_UPDATE_BOSS_FIRST_SHOW_FLAGS_Handler.ReceivePacket(GC_UPDATE_BOSS_FIRST_SHOW_FLAGS.Deserialize(packetData));
                    break;
                }
            case 290:
                {
                    GC_AUGUR_PRESENT_HISTORY_SYNC_Handler.ReceivePacket(GC_AUGUR_PRESENT_HISTORY_SYNC.Deserialize(packetData));
                    break;
                }
            case 291:
                {
                    GC_AUGUR_PRESENT_HISTORY_UPDATE_Handler.ReceivePacket(GC_AUGUR_PRESENT_HISTORY_UPDATE.Deserialize(packetData));
                    break;
                }
            case 292:
                {
                    GC_AUGUR_RECEIVE_YUN_PRESENT_Handler.ReceivePacket(GC_AUGUR_RECEIVE_YUN_PRESENT.Deserialize(packetData));
                    break;
                }
            // IDs 294 and 295 are adjacent ADVENTURE_ cases, and 722 carries another ADVENTURE_
            // type. IDs 296 and 297 are not handled.
            case 294:
                {
                    GC_ADVENTURE_TICKET_Handler.ReceivePacket(GC_ADVENTURE_TICKET.Deserialize(packetData));
                    break;
                }
            case 295:
                {
                    GC_ADVENTURE_RESULT_Handler.ReceivePacket(GC_ADVENTURE_RESULT.Deserialize(packetData));
                    break;
                }
            case 298:
                {
                    GC_DAILY_STAMINA_GET_Handler.ReceivePacket(GC_DAILY_STAMINA_GET.Deserialize(packetData));
                    break;
                }
            case 299:
                {
                    GC_AUGUR_NEW_GET_Handler.ReceivePacket(GC_AUGUR_NEW_GET.Deserialize(packetData));
                    break;
                }
            case 301:
                {
                    GC_GIVE_REMAINTIME_Handler.ReceivePacket(GC_GIVE_REMAINTIME.Deserialize(packetData));
                    break;
                }
            case 302:
                {
                    GC_AUGUR_YUN_PRESENT_COUNT_UPDATE_Handler.ReceivePacket(GC_AUGUR_YUN_PRESENT_COUNT_UPDATE.Deserialize(packetData));
                    break;
                }
            case 303:
                {
                    GC_HELUORIFT_QUIT_Handler.ReceivePacket(GC_HELUORIFT_QUIT.Deserialize(packetData));
                    break;
                }
            // MELEE_ types appear at 304, 307, 308, 478, 744, 751, 760 and 763. IDs 305 and 306
            // have no case.
            case 304:
                {
                    GC_MELEE_STATE_Handler.ReceivePacket(GC_MELEE_STATE.Deserialize(packetData));
                    break;
                }
            case 307:
                {
                    GC_MELEE_MATCH_Handler.ReceivePacket(GC_MELEE_MATCH.Deserialize(packetData));
                    break;
                }
            case 308:
                {
                    GC_MELEE_INFO_Handler.ReceivePacket(GC_MELEE_INFO.Deserialize(packetData));
                    break;
                }
            case 310:
                {
                    GC_ONCE_MORE_BATTLE_Handler.ReceivePacket(GC_ONCE_MORE_BATTLE.Deserialize(packetData));
                    break;
                }
            // IDs 311 to 314 are consecutive here. Each decodes its own type, so 311 and 312 do
            // not share a message type even though both names begin with GC_SYNC_BATTLE_ROOM.
            case 311:
                {
                    GC_SYNC_BATTLE_ROOM_INFO_Handler.ReceivePacket(GC_SYNC_BATTLE_ROOM_INFO.Deserialize(packetData));
                    break;
                }
            case 312:
                {
                    GC_SYNC_BATTLE_ROOM_TIMER_Handler.ReceivePacket(GC_SYNC_BATTLE_ROOM_TIMER.Deserialize(packetData));
                    break;
                }
            case 313:
                {
                    GC_SYNC_TUTORIAL_QUEST_Handler.ReceivePacket(GC_SYNC_TUTORIAL_QUEST.Deserialize(packetData));
                    break;
                }
            case 314:
                {
                    GC_TUTORIAL_QUEST_UPDATE_Handler.ReceivePacket(GC_TUTORIAL_QUEST_UPDATE.Deserialize(packetData));
                    break;
                }
            case 317:
                {
                    GC_HELUORIFT_ROOMUPDATE_Handler.ReceivePacket(GC_HELUORIFT_ROOMUPDATE.Deserialize(packetData));
                    break;
                }
            case 318:
                {
                    GC_STORY_LEVEL_SYNC_FAKE_PLAYER_Handler.ReceivePacket(GC_STORY_LEVEL_SYNC_FAKE_PLAYER.Deserialize(packetData));
                    break;
                }
            case 319:
                {
                    GC_HELUORIFT_CONTINUE_Handler.ReceivePacket(GC_HELUORIFT_CONTINUE.Deserialize(packetData));
                    break;
                }
            case 320:
                {
                    GC_UPDATE_STORY_LEVEL_TV_PLAYED_Handler.ReceivePacket(GC_UPDATE_STORY_LEVEL_TV_PLAYED.Deserialize(packetData));
                    break;
                }
            // IDs 322 and 323 are adjacent CIRCLE_QUEST cases, and 441 holds a SHARE_CIRCLE_QUEST
            // type far from them.
            case 322:
                {
                    GC_CIRCLE_QUEST_SYNC_Handler.ReceivePacket(GC_CIRCLE_QUEST_SYNC.Deserialize(packetData));
                    break;
                }
            case 323:
                {
                    GC_CIRCLE_QUEST_UPDATE_Handler.ReceivePacket(GC_CIRCLE_QUEST_UPDATE.Deserialize(packetData));
                    break;
                }
            // TREASUREHUNT_ cases are 326, 327, 334, 335 and 339. IDs 328 to 333 have no case, so
            // messages numbered there are ignored.
            case 326:
                {
                    GC_TREASUREHUNT_HUNT_Handler.ReceivePacket(GC_TREASUREHUNT_HUNT.Deserialize(packetData));
                    break;
                }
            case 327:
                {
                    GC_TREASUREHUNT_CLOSE_Handler.ReceivePacket(GC_TREASUREHUNT_CLOSE.Deserialize(packetData));
                    break;
                }
            case 334:
                {
                    GC_TREASUREHUNT_GIVETREASURE_Handler.ReceivePacket(GC_TREASUREHUNT_GIVETREASURE.Deserialize(packetData));
                    break;
                }
            case 335:
                {
                    GC_TREASUREHUNT_OPENGUIDE_Handler.ReceivePacket(GC_TREASUREHUNT_OPENGUIDE.Deserialize(packetData));
                    break;
                }
            case 337:
                {
                    GC_SYNC_DAILY_SIGN_Handler.ReceivePacket(GC_SYNC_DAILY_SIGN.Deserialize(packetData));
                    break;
                }
            case 339:
                {
                    GC_TREASUREHUNT_GIVEREMAINTIME_Handler.ReceivePacket(GC_TREASUREHUNT_GIVEREMAINTIME.Deserialize(packetData));
                    break;
                }
            case 341:
                {
                    GC_CARD_SKIN_ADD_Handler.ReceivePacket(GC_CARD_SKIN_ADD.Deserialize(packetData));
                    break;
                }
            case 344:
                {
                    GC_CARD_OPEN_SWITCHBAG_Handler.ReceivePacket(GC_CARD_OPEN_SWITCHBAG.Deserialize(packetData));
                    break;
                }
            case 347:
                {
                    GC_STORY_LEVEL_FIN_Handler.ReceivePacket(GC_STORY_LEVEL_FIN.Deserialize(packetData));
                    break;
                }
            case 349:
                {
                    GC_BATTLE_READY_Handler.ReceivePacket(GC_BATTLE_READY.Deserialize(packetData));
                    break;
                }
            // ARENA_ cases sit at 358, 360, 362, 363, 364 and 366, then again at 450 to 453. ID
            // 359 and ID 361 have no case.
            case 358:
                {
                    GC_ARENA_SYNC_Handler.ReceivePacket(GC_ARENA_SYNC.Deserialize(packetData));
                    break;
                }
            case 360:
                {
                    GC_ARENA_MATCH_ENTER_Handler.ReceivePacket(GC_ARENA_MATCH_ENTER.Deserialize(packetData));
                    break;
                }
            case 362:
                {
                    GC_ARENA_MATCH_CANCEL_Handler.ReceivePacket(GC_ARENA_MATCH_CANCEL.Deserialize(packetData));
                    break;
                }
            case 363:
                {
                    GC_ARENA_MATCH_OK_Handler.ReceivePacket(GC_ARENA_MATCH_OK.Deserialize(packetData));
                    break;
                }
            case 364:
                {
                    GC_ARENA_MATCH_FAIL_Handler.ReceivePacket(GC_ARENA_MATCH_FAIL.Deserialize(packetData));
                    break;
                }
            case 366:
                {
                    GC_ARENA_RANK_Handler.ReceivePacket(GC_ARENA_RANK.Deserialize(packetData));
                    break;
                }
            case 368:
                {
                    GC_UPDATE_TOWER_COPY_SCENE_Handler.ReceivePacket(GC_UPDATE_TOWER_COPY_SCENE.Deserialize(packetData));
                    break;
                }
            case 370:
                {
                    GC_RET_CHANGENAME_Handler.ReceivePacket(GC_RET_CHANGENAME.Deserialize(packetData));
                    break;
                }
            // RT_ cases run from 372 to 381 with 376 and 377 missing, and one more RT_ case
            // appears at 466. For example, messageID 376 matches nothing.
            case 372:
                {
                    GC_RT_MOVE_Handler.ReceivePacket(GC_RT_MOVE.Deserialize(packetData));
                    break;
                }
            case 373:
                {
                    GC_RT_STOP_Handler.ReceivePacket(GC_RT_STOP.Deserialize(packetData));
                    break;
                }
            case 374:
                {
                    GC_RT_CREATE_PLAYER_Handler.ReceivePacket(GC_RT_CREATE_PLAYER.Deserialize(packetData));
                    break;
                }
            case 375:
                {
                    GC_RT_DELETE_PLAYER_Handler.ReceivePacket(GC_RT_DELETE_PLAYER.Deserialize(packetData));
                    break;
                }
            case 378:
                {
                    GC_RT_RET_CHANGE_LUOYANG_Handler.ReceivePacket(GC_RT_RET_CHANGE_LUOYANG.Deserialize(packetData));
                    break;
                }
            case 379:
                {
                    GC_RT_UPDATE_MAINPLAYER_POS_Handler.ReceivePacket(GC_RT_UPDATE_MAINPLAYER_POS.Deserialize(packetData));
                    break;
                }
            case 380:
                {
                    GC_RT_DEBUG_SYNC_POS_Handler.ReceivePacket(GC_RT_DEBUG_SYNC_POS.Deserialize(packetData));
                    break;
                }
            case 381:
                {
                    GC_RT_UPDATE_PLAYER_ATTR_Handler.ReceivePacket(GC_RT_UPDATE_PLAYER_ATTR.Deserialize(packetData));
                    break;
                }
            case 382:
                {
                    GC_QUARTZ_DELETE_Handler.ReceivePacket(GC_QUARTZ_DELETE.Deserialize(packetData));
                    break;
                }
            // IDs 384 and 386 to 388 form this run. ID 385 has no case, and a message with that
            // number is dropped without being read.
            case 384:
                {
                    GC_CARD_CALL_Handler.ReceivePacket(GC_CARD_CALL.Deserialize(packetData));
                    break;
                }
            case 386:
                {
                    GC_CARD_UNCALL_Handler.ReceivePacket(GC_CARD_UNCALL.Deserialize(packetData));
                    break;
                }
            case 387:
                {
                    GC_CREATE_CALLCARD_Handler.ReceivePacket(GC_CREATE_CALLCARD.Deserialize(packetData));
                    break;
                }
            case 388:
                {
                    GC_DELETE_CALLCARD_Handler.ReceivePacket(GC_DELETE_CALLCARD.Deserialize(packetData));
                    break;
                }
            case 390:
                {
                    GC_CARD_PREDESTINED_LOVE_Handler.ReceivePacket(GC_CARD_PREDESTINED_LOVE.Deserialize(packetData));
                    break;
                }
            // IDs 392 and 393 are adjacent BAN_CHAT cases, each with its own type. ID 394 is
            // unlisted.
            case 392:
                {
                    GC_BAN_CHAT_Handler.ReceivePacket(GC_BAN_CHAT.Deserialize(packetData));
                    break;
                }
            case 393:
                {
                    GC_BAN_CHAT_BOARDCAST_Handler.ReceivePacket(GC_BAN_CHAT_BOARDCAST.Deserialize(packetData));
                    break;
                }
            case 395:
                {
                    GC_CARD_RELAXANIM_Handler.ReceivePacket(GC_CARD_RELAXANIM.Deserialize(packetData));
                    break;
                }
            case 397:
                {
                    GC_HERO_RELAXANIM_Handler.ReceivePacket(GC_HERO_RELAXANIM.Deserialize(packetData));
                    break;
                }
            case 399:
                {
                    GC_GUILD_CHANGE_NAME_Handler.ReceivePacket(GC_GUILD_CHANGE_NAME.Deserialize(packetData));
                    break;
                }
            case 401:
                {
                    GC_EMOJ_RESULT_Handler.ReceivePacket(GC_EMOJ_RESULT.Deserialize(packetData));
                    break;
                }
            case 403:
                {
                    GC_RELAXANIM_WITHCARD_Handler.ReceivePacket(GC_RELAXANIM_WITHCARD.Deserialize(packetData));
                    break;
                }
            case 406:
                {
                    GC_RELAXANIM_WITHCARD_STOP_Handler.ReceivePacket(GC_RELAXANIM_WITHCARD_STOP.Deserialize(packetData));
                    break;
                }
            case 407:
                {
                    GC_CARDLOVE_UPDATE_Handler.ReceivePacket(GC_CARDLOVE_UPDATE.Deserialize(packetData));
                    break;
                }
            case 410:
                {
                    GC_RELAXANIM_INVITE_Handler.ReceivePacket(GC_RELAXANIM_INVITE.Deserialize(packetData));
                    break;
                }
            case 413:
                {
                    GC_RELAXANIM_WITHHERO_Handler.ReceivePacket(GC_RELAXANIM_WITHHERO.Deserialize(packetData));
                    break;
                }
            case 415:
                {
                    GC_RELAXANIM_WITHHERO_STOP_Handler.ReceivePacket(GC_RELAXANIM_WITHHERO_STOP.Deserialize(packetData));
                    break;
                }
            // YARD_ types start at 417, 419, 421 and 423 and reappear at 634 to 643, 659, 692,
            // 713, 725, 727, 781, 1069, 1070, 1081 and 1090. They are spread too widely to change
            // from one spot.
            case 417:
                {
                    GC_YARD_SYNC_Handler.ReceivePacket(GC_YARD_SYNC.Deserialize(packetData));
                    break;
                }
            case 419:
                {
                    GC_YARD_PUTCARD_Handler.ReceivePacket(GC_YARD_PUTCARD.Deserialize(packetData));
                    break;
                }
            case 421:
                {
                    GC_YARD_TAKECARD_Handler.ReceivePacket(GC_YARD_TAKECARD.Deserialize(packetData));
                    break;
                }
            case 423:
                {
                    GC_YARD_UPDATECARD_Handler.ReceivePacket(GC_YARD_UPDATECARD.Deserialize(packetData));
                    break;
                }
            // WILDTREASURE_ cases are 424, 426, 428, 430, 431, 433 and 436. Even IDs in this range
            // are mostly handled, and 425, 427, 429, 432, 434 and 435 are not.
            case 424:
                {
                    GC_WILDTREASURE_INFO_Handler.ReceivePacket(GC_WILDTREASURE_INFO.Deserialize(packetData));
                    break;
                }
            case 426:
                {
                    GC_WILDTREASURE_STARTQUESTION_OPTION_Handler.ReceivePacket(GC_WILDTREASURE_STARTQUESTION_OPTION.Deserialize(packetData));
                    break;
                }
            case 428:
                {
                    GC_WILDTREASURE_ENDQUESTION_OPTION_Handler.ReceivePacket(GC_WILDTREASURE_ENDQUESTION_OPTION.Deserialize(packetData));
                    break;
                }
            case 430:
                {
                    GC_WILDTREASURE_CLUE_FIND_Handler.ReceivePacket(GC_WILDTREASURE_CLUE_FIND.Deserialize(packetData));
                    break;
                }
            case 431:
                {
                    GC_WILDTREASURE_FINSH_Handler.ReceivePacket(GC_WILDTREASURE_FINSH.Deserialize(packetData));
                    break;
                }
            case 433:
                {
                    GC_WILDTREASURE_CANCEL_Handler.ReceivePacket(GC_WILDTREASURE_CANCEL.Deserialize(packetData));
                    break;
                }
            case 436:
                {
                    GC_WILDTREASURE_STARTQUESTION_TO_HELP_Handler.ReceivePacket(GC_WILDTREASURE_STARTQUESTION_TO_HELP.Deserialize(packetData));
                    break;
                }
            // IDs 437 to 440 have no case, so after 436 the next dispatched ID is 441.
            case 441:
                {
                    GC_SHARE_CIRCLE_QUEST_Handler.ReceivePacket(GC_SHARE_CIRCLE_QUEST.Deserialize(packetData));
                    break;
                }
            case 443:
                {
                    GC_HELUORIFT_RANDOMEVENT_Handler.ReceivePacket(GC_HELUORIFT_RANDOMEVENT.Deserialize(packetData));
                    break;
                }
            case 444:
                {
                    GC_HELUORIFT_ELITE_REFRESH_Handler.ReceivePacket(GC_HELUORIFT_ELITE_REFRESH.Deserialize(packetData));
                    break;
                }
            case 446:
                {
                    GC_MODIFY_GUILD_LOAN_CARD_Handler.ReceivePacket(GC_MODIFY_GUILD_LOAN_CARD.Deserialize(packetData));
                    break;
                }
            case 448:
                {
                    GC_REP_GUILD_LOAN_CARD_LIST_Handler.ReceivePacket(GC_REP_GUILD_LOAN_CARD_LIST.Deserialize(packetData));
                    break;
                }
            case 450:
                {
                    GC_ARENA_RANKPOS_Handler.ReceivePacket(GC_ARENA_RANKPOS.Deserialize(packetData));
                    break;
                }
            case 451:
                {
                    GC_ARENA_BATTLESTART_Handler.ReceivePacket(GC_ARENA_BATTLESTART.Deserialize(packetData));
                    break;
                }
            case 452:
                {
                    GC_ARENA_BATTLEFINISH_Handler.ReceivePacket(GC_ARENA_BATTLEFINISH.Deserialize(packetData));
                    break;
                }
            case 453:
                {
                    GC_ARENA_UPDATE_Handler.ReceivePacket(GC_ARENA_UPDATE.Deserialize(packetData));
                    break;
                }
            case 456:
                {
                    GC_COLLECTIONGROUP_RECEIVEAWARD_Handler.ReceivePacket(GC_COLLECTIONGROUP_RECEIVEAWARD.Deserialize(packetData));
                    break;
                }
            // SOLO_ cases are 457 and 460 here, with more at 655, 777 and 779. IDs 458 and 459 are
            // not handled.
            case 457:
                {
                    GC_SOLO_INVITE_Handler.ReceivePacket(GC_SOLO_INVITE.Deserialize(packetData));
                    break;
                }
            case 460:
                {
                    GC_SOLO_CANCEL_Handler.ReceivePacket(GC_SOLO_CANCEL.Deserialize(packetData));
                    break;
                }
            case 462:
                {
                    GC_SYS_COLLECTIONGROUPLIST_Handler.ReceivePacket(GC_SYS_COLLECTIONGROUPLIST.Deserialize(packetData));
                    break;
                }
            case 463:
                {
                    GC_HERO_PIECE_ADD_Handler.ReceivePacket(GC_HERO_PIECE_ADD.Deserialize(packetData));
                    break;
                }
            case 464:
                {
                    GC_HERO_ACTIVATE_Handler.ReceivePacket(GC_HERO_ACTIVATE.Deserialize(packetData));
                    break;
                }
            case 466:
                {
                    GC_RT_RET_CHANGE_ENVIRONMENT_Handler.ReceivePacket(GC_RT_RET_CHANGE_ENVIRONMENT.Deserialize(packetData));
                    break;
                }
            case 469:
                {
                    GC_CARDINTIMACY_LEVELUP_Handler.ReceivePacket(GC_CARDINTIMACY_LEVELUP.Deserialize(packetData));
                    break;
                }
            // IDs 470 and 472 have no case, so ID 471 is matched alone between 469 and 473.
            case 471:
                {
                    GC_CHANGE_SCENE_Handler.ReceivePacket(GC_CHANGE_SCENE.Deserialize(packetData));
                    break;
                }
            case 473:
                {
                    GC_REBACK_SAFESDKDATA_Handler.ReceivePacket(GC_REBACK_SAFESDKDATA.Deserialize(packetData));
                    break;
                }
            case 474:
                {
                    GC_ROLEMASK_START_Handler.ReceivePacket(GC_ROLEMASK_START.Deserialize(packetData));
                    break;
                }
            case 476:
                {
                    GC_ROLEMASK_STOP_Handler.ReceivePacket(GC_ROLEMASK_STOP.Deserialize(packetData));
                    break;
                }
            case 478:
                {
                    GC_MELEE_BATTLESTART_Handler.ReceivePacket(GC_MELEE_BATTLESTART.Deserialize(packetData));
                    break;
                }
            case 480:
                {
                    GC_CARD_INTIMACY_UPDATE_VIEW_Handler.ReceivePacket(GC_CARD_INTIMACY_UPDATE_VIEW.Deserialize(packetData));
                    break;
                }
            case 482:
                {
                    GC_UPDATE_DYE_COLOR_ITEM_Handler.ReceivePacket(GC_UPDATE_DYE_COLOR_ITEM.Deserialize(packetData));
                    break;
                }
            case 483:
                {
                    GC_UPDATE_UNLOCKED_COLOR_ITEM_Handler.ReceivePacket(GC_UPDATE_UNLOCKED_COLOR_ITEM.Deserialize(packetData));
                    break;
                }
            case 486:
                {
                    GC_GVOIVE_GUID_Handler.ReceivePacket(GC_GVOIVE_GUID.Deserialize(packetData));
                    break;
                }
            case 487:
                {
                    GC_TUTORIALQUEST_PHASE_Handler.ReceivePacket(GC_TUTORIALQUEST_PHASE.Deserialize(packetData));
                    break;
                }
            case 488:
                {
                    GC_HERO_CHANGE_DYE_COLOR_Handler.ReceivePacket(GC_HERO_CHANGE_DYE_COLOR.Deserialize(packetData));
                    break;
                }
            case 490:
                {
                    GC_INTIMACY_BUY_LIMIT_SYC_Handler.ReceivePacket(GC_INTIMACY_BUY_LIMIT_SYC.Deserialize(packetData));
                    break;
                }
            // IDs 491 to 493 are unlisted, so 490 is followed directly by 494 in dispatch terms.
            case 494:
                {
                    GC_RECHARGE_Handler.ReceivePacket(GC_RECHARGE.Deserialize(packetData));
                    break;
                }
            case 495:
                {
                    GC_PHOTOEFFECT_UPDATE_Handler.ReceivePacket(GC_PHOTOEFFECT_UPDATE.Deserialize(packetData));
                    break;
                }
            case 497:
                {
                    GC_PHOTOANIM_UPDATE_Handler.ReceivePacket(GC_PHOTOANIM_UPDATE.Deserialize(packetData));
                    break;
                }
            // SOCIALSPACE_ cases sit at 500, 502, 504, 507 and 509, then at 573 and 647. IDs 501,
            // 503, 505, 506 and 508 have no case.
            case 500:
                {
                    GC_SOCIALSPACE_VISIT_Handler.ReceivePacket(GC_SOCIALSPACE_VISIT.Deserialize(packetData));
                    break;
                }
            case 502:
                {
                    GC_SOCIALSPACE_GIFTSET_Handler.ReceivePacket(GC_SOCIALSPACE_GIFTSET.Deserialize(packetData));
                    break;
                }
            case 504:
                {
                    GC_SOCIALSPACE_FLOWERSEND_Handler.ReceivePacket(GC_SOCIALSPACE_FLOWERSEND.Deserialize(packetData));
                    break;
                }
            case 507:
                {
                    GC_SOCIALSPACE_CARDVIEW_Handler.ReceivePacket(GC_SOCIALSPACE_CARDVIEW.Deserialize(packetData));
                    break;
                }
            case 509:
                {
                    GC_SOCIALSPACE_OPHISTORY_Handler.ReceivePacket(GC_SOCIALSPACE_OPHISTORY.Deserialize(packetData));
                    break;
                }
            case 510:
                {
                    GC_MAIL_GET_ITEM_Handler.ReceivePacket(GC_MAIL_GET_ITEM.Deserialize(packetData));
                    break;
                }
            // INCUBATION_ cases are 511, 512, 515 and 534, with an INCUBATIONDRAWCARD_ case at
            // 518. IDs 513 and 514 are not handled.
            case 511:
                {
                    GC_INCUBATION_SYNC_Handler.ReceivePacket(GC_INCUBATION_SYNC.Deserialize(packetData));
                    break;
                }
            case 512:
                {
                    GC_INCUBATION_UPDATE_Handler.ReceivePacket(GC_INCUBATION_UPDATE.Deserialize(packetData));
                    break;
                }
            case 515:
                {
                    GC_INCUBATION_PHASE_Handler.ReceivePacket(GC_INCUBATION_PHASE.Deserialize(packetData));
                    break;
                }
            case 516:
                {
                    GC_CARDLOVE_UPDATE_ONE_Handler.ReceivePacket(GC_CARDLOVE_UPDATE_ONE.Deserialize(packetData));
                    break;
                }
            case 518:
                {
                    GC_INCUBATIONDRAWCARD_START_FINISH_Handler.ReceivePacket(GC_INCUBATIONDRAWCARD_START_FINISH.Deserialize(packetData));
                    break;
                }
            case 521:
                {
                    GC_HELUORIFT_TIMEOUTLEAVE_Handler.ReceivePacket(GC_HELUORIFT_TIMEOUTLEAVE.Deserialize(packetData));
                    break;
                }
            case 522:
                {
                    GC_HELUORIFT_CSINFOSYNC_Handler.ReceivePacket(GC_HELUORIFT_CSINFOSYNC.Deserialize(packetData));
                    break;
                }
            case 523:
                {
                    GC_TUTORIAL_FINISHGROUP_Handler.ReceivePacket(GC_TUTORIAL_FINISHGROUP.Deserialize(packetData));
                    break;
                }
            // IDs 525, 527, 530 and 532 alternate with unlisted numbers 526, 528, 529 and 531,
            // each of which is ignored.
            case 525:
                {
                    GC_GET_FIRST_CHARGE_REWARD_RET_Handler.ReceivePacket(GC_GET_FIRST_CHARGE_REWARD_RET.Deserialize(packetData));
                    break;
                }
            case 527:
                {
                    GC_FIRST_CHARGE_REWARD_SYNC_Handler.ReceivePacket(GC_FIRST_CHARGE_REWARD_SYNC.Deserialize(packetData));
                    break;
                }
            case 530:
                {
                    GC_GET_CHARGE_FUND_RET_Handler.ReceivePacket(GC_GET_CHARGE_FUND_RET.Deserialize(packetData));
                    break;
                }
            case 532:
                {
                    GC_CHARGE_FUND_SYNC_Handler.ReceivePacket(GC_CHARGE_FUND_SYNC.Deserialize(packetData));
                    break;
                }
            case 534:
                {
                    GC_INCUBATION_CHANGE_POINTATTR_Handler.ReceivePacket(GC_INCUBATION_CHANGE_POINTATTR.Deserialize(packetData));
                    break;
                }
            case 538:
                {
                    GC_CSRANK_REQ_Handler.ReceivePacket(GC_CSRANK_REQ.Deserialize(packetData));
                    break;
                }
            case 540:
                {
                    GC_LEVEL_AWARD_Handler.ReceivePacket(GC_LEVEL_AWARD.Deserialize(packetData));
                    break;
                }
            case 541:
                {
                    GC_SYNC_LEVEL_AWARD_Handler.ReceivePacket(GC_SYNC_LEVEL_AWARD.Deserialize(packetData));
                    break;
                }
            case 543:
                {
                    GC_SYNC_RECHARGE_CARD_Handler.ReceivePacket(GC_SYNC_RECHARGE_CARD.Deserialize(packetData));
                    break;
                }
            case 544:
                {
                    GC_GUILD_CONTRIBUTE_SYNC_Handler.ReceivePacket(GC_GUILD_CONTRIBUTE_SYNC.Deserialize(packetData));
                    break;
                }
            case 545:
                {
                    GC_GUILD_CONTRIBUTE_UPDATE_Handler.ReceivePacket(GC_GUILD_CONTRIBUTE_UPDATE.Deserialize(packetData));
                    break;
                }
            case 548:
                {
                    GC_GUILD_CONTRIBUTE_AWARD_TODAY_Handler.ReceivePacket(GC_GUILD_CONTRIBUTE_AWARD_TODAY.Deserialize(packetData));
                    break;
                }
            case 550:
                {
                    GC_GUILD_CONTRIBUTE_AWARD_YESTERDAY_Handler.ReceivePacket(GC_GUILD_CONTRIBUTE_AWARD_YESTERDAY.Deserialize(packetData));
                    break;
                }
            case 552:
                {
                    GC_STORY_COPY_ASSISTANT_Handler.ReceivePacket(GC_STORY_COPY_ASSISTANT.Deserialize(packetData));
                    break;
                }
            case 554:
                {
                    GC_SHOP_EXCHANGE_ITEM_Handler.ReceivePacket(GC_SHOP_EXCHANGE_ITEM.Deserialize(packetData));
                    break;
                }
            case 555:
                {
                    GC_SYNC_SHOP_EXCHANGE_Handler.ReceivePacket(GC_SYNC_SHOP_EXCHANGE.Deserialize(packetData));
                    break;
                }
            case 556:
                {
                    GC_MSDK_QQSVIP_UPDATE_Handler.ReceivePacket(GC_MSDK_QQSVIP_UPDATE.Deserialize(packetData));
                    break;
                }
            case 557:
                {
                    GC_NEW_MARQUEE_Handler.ReceivePacket(GC_NEW_MARQUEE.Deserialize(packetData));
                    break;
                }
            case 558:
                {
                    GC_ACTIVITY_DAILY_SIGN_SYNC_Handler.ReceivePacket(GC_ACTIVITY_DAILY_SIGN_SYNC.Deserialize(packetData));
                    break;
                }
            case 559:
                {
                    GC_ACTIVITY_DAILY_SIGN_UPDATE_Handler.ReceivePacket(GC_ACTIVITY_DAILY_SIGN_UPDATE.Deserialize(packetData));
                    break;
                }
            case 563:
                {
                    GC_ACCOUNTROLE_INFO_REQ_Handler.ReceivePacket(GC_ACCOUNTROLE_INFO_REQ.Deserialize(packetData));
                    break;
                }
            case 565:
                {
                    GC_PANDORA_GIVE_USERINFO_Handler.ReceivePacket(GC_PANDORA_GIVE_USERINFO.Deserialize(packetData));
                    break;
                }
            // IDs 570 and 571 are separate cases with separate types. Nothing here makes one
            // depend on the other having arrived first; ordering between them is up to the caller
            // and the handlers.
            case 570:
                {
                    GC_PIECE_SYNC_RET_Handler.ReceivePacket(GC_PIECE_SYNC_RET.Deserialize(packetData));
                    break;
                }
            case 571:
                {
                    GC_PIECE_SYNC_RET_DELTA_Handler.ReceivePacket(GC_PIECE_SYNC_RET_DELTA.Deserialize(packetData));
                    break;
                }
            case 573:
                {
                    GC_SOCIALSPACE_COMMENT_BACK_Handler.ReceivePacket(GC_SOCIALSPACE_COMMENT_BACK.Deserialize(packetData));
                    break;
                }
            case 575:
                {
                    GC_SYNC_GUILD_GOLD_Handler.ReceivePacket(GC_SYNC_GUILD_GOLD.Deserialize(packetData));
                    break;
                }
            case 576:
                {
                    GC_SYNC_TODAY_LOGINPLAT_Handler.ReceivePacket(GC_SYNC_TODAY_LOGINPLAT.Deserialize(packetData));
                    break;
                }
            case 577:
                {
                    GC_REPUTATION_SYNC_Handler.ReceivePacket(GC_REPUTATION_SYNC.Deserialize(packetData));
                    break;
                }
            case 578:
                {
                    GC_REPUTATION_UPDATE_Handler.ReceivePacket(GC_REPUTATION_UPDATE.Deserialize(packetData));
                    break;
                }
            case 580:
                {
                    GC_REPUTATION_AWARD_Handler.ReceivePacket(GC_REPUTATION_AWARD.Deserialize(packetData));
                    break;
                }
            case 581:
                {
                    GC_CARD_TUTORIAL_Handler.ReceivePacket(GC_CARD_TUTORIAL.Deserialize(packetData));
                    break;
                }
            case 582:
                {
                    GC_PIECE_MAKE_DONATION_RET_Handler.ReceivePacket(GC_PIECE_MAKE_DONATION_RET.Deserialize(packetData));
                    break;
                }
            case 585:
                {
                    GC_STORY_STAR_AWARD_Handler.ReceivePacket(GC_STORY_STAR_AWARD.Deserialize(packetData));
                    break;
                }
            case 587:
                {
                    GC_ACTIVATE_GUILD_SHOP_ITEM_Handler.ReceivePacket(GC_ACTIVATE_GUILD_SHOP_ITEM.Deserialize(packetData));
                    break;
                }
            case 589:
                {
                    GC_BUY_GUILD_SHOP_ITEM_Handler.ReceivePacket(GC_BUY_GUILD_SHOP_ITEM.Deserialize(packetData));
                    break;
                }
            case 590:
                {
                    GC_SYNC_USER_GUILD_SHOP_Handler.ReceivePacket(GC_SYNC_USER_GUILD_SHOP.Deserialize(packetData));
                    break;
                }
            // Types named RET_HEADFRAME sit at 592, 595 and 596. IDs 593 and 594 have no case.
            case 592:
                {
                    GC_RET_HEADFRAME_Handler.ReceivePacket(GC_RET_HEADFRAME.Deserialize(packetData));
                    break;
                }
            case 595:
                {
                    GC_RET_HEADFRAME_EQUIP_Handler.ReceivePacket(GC_RET_HEADFRAME_EQUIP.Deserialize(packetData));
                    break;
                }
            case 596:
                {
                    GC_RET_HEADFRAME_AUTOSELL_Handler.ReceivePacket(GC_RET_HEADFRAME_AUTOSELL.Deserialize(packetData));
                    break;
                }
            case 597:
                {
                    GC_CARDPIECE_UPDATE_Handler.ReceivePacket(GC_CARDPIECE_UPDATE.Deserialize(packetData));
                    break;
                }
            case 599:
                {
                    GC_AUGUR_DELETE_RET_Handler.ReceivePacket(GC_AUGUR_DELETE_RET.Deserialize(packetData));
                    break;
                }
            case 600:
                {
                    GC_SYNC_GUILD_SHOP_Handler.ReceivePacket(GC_SYNC_GUILD_SHOP.Deserialize(packetData));
                    break;
                }
            case 601:
                {
                    GC_QUESTIONNAIRE_Handler.ReceivePacket(GC_QUESTIONNAIRE.Deserialize(packetData));
                    break;
                }
            case 602:
                {
                    GC_DRAWCARD_UPDATE_Handler.ReceivePacket(GC_DRAWCARD_UPDATE.Deserialize(packetData));
                    break;
                }
            case 604:
                {
                    GC_ORNAMENTEFFECT_SYNC_Handler.ReceivePacket(GC_ORNAMENTEFFECT_SYNC.Deserialize(packetData));
                    break;
                }
            case 605:
                {
                    GC_ORNAMENTEFFECT_UPDATE_Handler.ReceivePacket(GC_ORNAMENTEFFECT_UPDATE.Deserialize(packetData));
                    break;
                }
            case 608:
                {
                    GC_HERO_ORNAMENTEFFECT_UPDATE_Handler.ReceivePacket(GC_HERO_ORNAMENTEFFECT_UPDATE.Deserialize(packetData));
                    break;
                }
            case 610:
                {
                    GC_ORNAMENTEFFECT_NEW_NUM_NOTICE_RET_Handler.ReceivePacket(GC_ORNAMENTEFFECT_NEW_NUM_NOTICE_RET.Deserialize(packetData));
                    break;
                }
            case 612:
                {
                    GC_ACTIVITY_RECHARGE_Handler.ReceivePacket(GC_ACTIVITY_RECHARGE.Deserialize(packetData));
                    break;
                }
            case 614:
                {
                    GC_HERO_TRAIT_SKILL_LEVELUP_Handler.ReceivePacket(GC_HERO_TRAIT_SKILL_LEVELUP.Deserialize(packetData));
                    break;
                }
            case 617:
                {
                    GC_SYNC_CHARGE_AMT_Handler.ReceivePacket(GC_SYNC_CHARGE_AMT.Deserialize(packetData));
                    break;
                }
            case 619:
                {
                    GC_INTIMACY_TITLE_INFO_Handler.ReceivePacket(GC_INTIMACY_TITLE_INFO.Deserialize(packetData));
                    break;
                }
            case 620:
                {
                    GC_HERO_TRAIT_SKILL_AWARD_Handler.ReceivePacket(GC_HERO_TRAIT_SKILL_AWARD.Deserialize(packetData));
                    break;
                }
            case 621:
                {
                    GC_SYN_TREASURESSHOP_INOF_Handler.ReceivePacket(GC_SYN_TREASURESSHOP_INOF.Deserialize(packetData));
                    break;
                }
            case 622:
                {
                    GC_QUARTZ_STRENGTHEN_ERROR_Handler.ReceivePacket(GC_QUARTZ_STRENGTHEN_ERROR.Deserialize(packetData));
                    break;
                }
            // IDs 623 to 627 have no case, so after 622 the next dispatched ID is 628. IDs 629 to
            // 633 are likewise skipped before 634.
            case 628:
                {
                    GC_GUILD_APPLY_LIST_Handler.ReceivePacket(GC_GUILD_APPLY_LIST.Deserialize(packetData));
                    break;
                }
            case 634:
                {
                    GC_YARD_UNLOCK_SKIN_Handler.ReceivePacket(GC_YARD_UNLOCK_SKIN.Deserialize(packetData));
                    break;
                }
            case 636:
                {
                    GC_YARD_CHANGE_SKIN_Handler.ReceivePacket(GC_YARD_CHANGE_SKIN.Deserialize(packetData));
                    break;
                }
            case 638:
                {
                    GC_YARD_START_PROD_Handler.ReceivePacket(GC_YARD_START_PROD.Deserialize(packetData));
                    break;
                }
            case 643:
                {
                    GC_YARD_CHECK_PROD_STATE_Handler.ReceivePacket(GC_YARD_CHECK_PROD_STATE.Deserialize(packetData));
                    break;
                }
            // HANGPIECE_ cases are 645, 650, 652 and 653. The case at 651 sits among them, and IDs
            // 646 and 648 are unlisted.
            case 645:
                {
                    GC_HANGPIECE_INFO_Handler.ReceivePacket(GC_HANGPIECE_INFO.Deserialize(packetData));
                    break;
                }
            case 647:
                {
                    GC_SOCIALSPACE_URL_Handler.ReceivePacket(GC_SOCIALSPACE_URL.Deserialize(packetData));
                    break;
                }
            case 649:
                {
                    GC_DRAWCARD_SYNC_PATH_RET_Handler.ReceivePacket(GC_DRAWCARD_SYNC_PATH_RET.Deserialize(packetData));
                    break;
                }
            case 650:
                {
                    GC_HANGPIECE_EQUIP_Handler.ReceivePacket(GC_HANGPIECE_EQUIP.Deserialize(packetData));
                    break;
                }
            case 651:
                {
                    GC_SYN_APPEARANCESHOP_INOF_Handler.ReceivePacket(GC_SYN_APPEARANCESHOP_INOF.Deserialize(packetData));
                    break;
                }
            case 652:
                {
                    GC_HANGPIECE_UNLOAD_Handler.ReceivePacket(GC_HANGPIECE_UNLOAD.Deserialize(packetData));
                    break;
                }
            case 653:
                {
                    GC_HANGPIECE_BUY_Handler.ReceivePacket(GC_HANGPIECE_BUY.Deserialize(packetData));
                    break;
                }
            case 654:
                {
                    GC_VIGOUR_Handler.ReceivePacket(GC_VIGOUR.Deserialize(packetData));
                    break;
                }
            case 655:
                {
                    GC_SOLO_BATTLEFINISH_Handler.ReceivePacket(GC_SOLO_BATTLEFINISH.Deserialize(packetData));
                    break;
                }
            case 658:
                {
                    GC_GUILD_INVITE_REPLY_Handler.ReceivePacket(GC_GUILD_INVITE_REPLY.Deserialize(packetData));
                    break;
                }
            case 659:
                {
                    GC_SYNC_UNLOCKED_YARD_SKIN_Handler.ReceivePacket(GC_SYNC_UNLOCKED_YARD_SKIN.Deserialize(packetData));
                    break;
                }
            case 660:
                {
                    GC_SYNC_NPCMISC_CD_Handler.ReceivePacket(GC_SYNC_NPCMISC_CD.Deserialize(packetData));
                    break;
                }
            case 661:
                {
                    GC_ADD_NPCMISC_CD_Handler.ReceivePacket(GC_ADD_NPCMISC_CD.Deserialize(packetData));
                    break;
                }
            case 666:
                {
                    GC_QUARTZ_UPDATE_FLAG_Handler.ReceivePacket(GC_QUARTZ_UPDATE_FLAG.Deserialize(packetData));
                    break;
                }
            case 667:
                {
                    GC_AQ_IDIP_MESSAGE_Handler.ReceivePacket(GC_AQ_IDIP_MESSAGE.Deserialize(packetData));
                    break;
                }
            case 669:
                {
                    GC_RET_STORY_LEVEL_QUARTZ_SET_Handler.ReceivePacket(GC_RET_STORY_LEVEL_QUARTZ_SET.Deserialize(packetData));
                    break;
                }
            case 671:
                {
                    GC_JISIGIFT_RET_Handler.ReceivePacket(GC_JISIGIFT_RET.Deserialize(packetData));
                    break;
                }
            case 675:
                {
                    GC_UPDATE_AWAKENING_COPY_SCENE_OPEN_Handler.ReceivePacket(GC_UPDATE_AWAKENING_COPY_SCENE_OPEN.Deserialize(packetData));
                    break;
                }
            case 676:
                {
                    GC_SYNC_CARD_VISITING_Handler.ReceivePacket(GC_SYNC_CARD_VISITING.Deserialize(packetData));
                    break;
                }
            case 677:
                {
                    GC_SYNC_CLEAN_PLAYER_WORD_Handler.ReceivePacket(GC_SYNC_CLEAN_PLAYER_WORD.Deserialize(packetData));
                    break;
                }
            // IDs 678 to 681 form a consecutive run, and 685 adds one more. IDs 682 to 684 in
            // between have no case.
            case 678:
                {
                    GC_GUILD_ANSWER_Handler.ReceivePacket(GC_GUILD_ANSWER.Deserialize(packetData));
                    break;
                }
            case 679:
                {
                    GC_GUILD_ANSWER_OVER_Handler.ReceivePacket(GC_GUILD_ANSWER_OVER.Deserialize(packetData));
                    break;
                }
            case 680:
                {
                    GC_GUILD_ANSWER_RIGHT_RET_Handler.ReceivePacket(GC_GUILD_ANSWER_RIGHT_RET.Deserialize(packetData));
                    break;
                }
            case 681:
                {
                    GC_GUILC_ANSWER_HAS_RIGHT_Handler.ReceivePacket(GC_GUILC_ANSWER_HAS_RIGHT.Deserialize(packetData));
                    break;
                }
            case 685:
                {
                    GC_GUILD_SYNC_ANSWER_Handler.ReceivePacket(GC_GUILD_SYNC_ANSWER.Deserialize(packetData));
                    break;
                }
            case 687:
                {
                    GC_STAMINAEXPSTORE_Handler.ReceivePacket(GC_STAMINAEXPSTORE.Deserialize(packetData));
                    break;
                }
            case 692:
                {
                    GC_YARD_NOTE_SYNC_Handler.ReceivePacket(GC_YARD_NOTE_SYNC.Deserialize(packetData));
                    break;
                }
            case 693:
                {
                    GC_CARD_STAR_AWARD_SYNC_Handler.ReceivePacket(GC_CARD_STAR_AWARD_SYNC.Deserialize(packetData));
                    break;
                }
            case 694:
                {
                    GC_CARD_STAR_AWARD_UPDATE_Handler.ReceivePacket(GC_CARD_STAR_AWARD_UPDATE.Deserialize(packetData));
                    break;
                }
            // SPOTDIFF_ types occupy 695 to 707 with gaps at 696, 698, 702 and 706, plus later
            // cases at 716, 769 and 785.
            case 695:
                {
                    GC_SPOTDIFF_SYNC_Handler.ReceivePacket(GC_SPOTDIFF_SYNC.Deserialize(packetData));
                    break;
                }
            case 697:
                {
                    GC_SPOTDIFF_MATCH_ENTER_Handler.ReceivePacket(GC_SPOTDIFF_MATCH_ENTER.Deserialize(packetData));
                    break;
                }
            case 699:
                {
                    GC_SPOTDIFF_MATCH_CANCEL_Handler.ReceivePacket(GC_SPOTDIFF_MATCH_CANCEL.Deserialize(packetData));
                    break;
                }
            case 700:
                {
                    GC_SPOTDIFF_MATCH_FAIL_Handler.ReceivePacket(GC_SPOTDIFF_MATCH_FAIL.Deserialize(packetData));
                    break;
                }
            case 701:
                {
                    GC_SPOTDIFF_ROUND_START_Handler.ReceivePacket(GC_SPOTDIFF_ROUND_START.Deserialize(packetData));
                    break;
                }
            case 703:
                {
                    GC_SPOTDIFF_CHOOSE_Handler.ReceivePacket(GC_SPOTDIFF_CHOOSE.Deserialize(packetData));
                    break;
                }
            case 704:
                {
                    GC_SPOTDIFF_ROUND_OVER_Handler.ReceivePacket(GC_SPOTDIFF_ROUND_OVER.Deserialize(packetData));
                    break;
                }
            case 705:
                {
                    GC_SPOTDIFF_FINISH_Handler.ReceivePacket(GC_SPOTDIFF_FINISH.Deserialize(packetData));
                    break;
                }
            case 707:
                {
                    GC_SPOTDIFF_RANK_Handler.ReceivePacket(GC_SPOTDIFF_RANK.Deserialize(packetData));
                    break;
                }
            // ID 708 is matched alone. ID 709 is unlisted, and dispatch resumes at 710.
            case 708:
                {
                    GC_ASYNC_PVP_ROBOT_Handler.ReceivePacket(GC_ASYNC_PVP_ROBOT.Deserialize(packetData));
                    break;
                }
            case 710:
                {
                    GC_MONSTER_COPY_SCENE_FIGHT_Handler.ReceivePacket(GC_MONSTER_COPY_SCENE_FIGHT.Deserialize(packetData));
                    break;
                }
            case 712:
                {
                    GC_GUILD_CONTRIBUTE_RET_Handler.ReceivePacket(GC_GUILD_CONTRIBUTE_RET.Deserialize(packetData));
                    break;
                }
            case 713:
                {
                    GC_YARD_NAME_SIGNATURE_SYNC_Handler.ReceivePacket(GC_YARD_NAME_SIGNATURE_SYNC.Deserialize(packetData));
                    break;
                }
            case 716:
                {
                    GC_SPOTDIFF_UPDATE_MEMBERLIST_Handler.ReceivePacket(GC_SPOTDIFF_UPDATE_MEMBERLIST.Deserialize(packetData));
                    break;
                }
            case 718:
                {
                    GC_SYNC_GUILDBOSSTRAIL_Handler.ReceivePacket(GC_SYNC_GUILDBOSSTRAIL.Deserialize(packetData));
                    break;
                }
            case 719:
                {
                    GC_SYNC_AQ_BAN_PLAY_Handler.ReceivePacket(GC_SYNC_AQ_BAN_PLAY.Deserialize(packetData));
                    break;
                }
            case 720:
                {
                    GC_QUICK_GET_GIVE_FRIEND_POINT_RET_Handler.ReceivePacket(GC_QUICK_GET_GIVE_FRIEND_POINT_RET.Deserialize(packetData));
                    break;
                }
            case 722:
                {
                    GC_ADVENTURE_JOINCOUNT_RET_Handler.ReceivePacket(GC_ADVENTURE_JOINCOUNT_RET.Deserialize(packetData));
                    break;
                }
            case 723:
                {
                    GC_ASYNC_PVP_ROBOT_NOTICE_Handler.ReceivePacket(GC_ASYNC_PVP_ROBOT_NOTICE.Deserialize(packetData));
                    break;
                }
            case 725:
                {
                    GC_YARD_UNLOCK_DECO_Handler.ReceivePacket(GC_YARD_UNLOCK_DECO.Deserialize(packetData));
                    break;
                }
            case 727:
                {
                    GC_YARD_CHANGE_DECO_Handler.ReceivePacket(GC_YARD_CHANGE_DECO.Deserialize(packetData));
                    break;
                }
            // FAIR_ cases are 729, 731 and 733, with more at 764 and 1040. The IDs between them,
            // such as 730 and 732, are not handled.
            case 729:
                {
                    GC_FAIR_PREFERCARD_Handler.ReceivePacket(GC_FAIR_PREFERCARD.Deserialize(packetData));
                    break;
                }
            case 731:
                {
                    GC_FAIR_START_Handler.ReceivePacket(GC_FAIR_START.Deserialize(packetData));
                    break;
                }
            case 733:
                {
                    GC_FAIR_FINISH_Handler.ReceivePacket(GC_FAIR_FINISH.Deserialize(packetData));
                    break;
                }
            case 735:
                {
                    GC_SYNC_LIMITEDTIME_REBATE_DATA_Handler.ReceivePacket(GC_SYNC_LIMITEDTIME_REBATE_DATA.Deserialize(packetData));
                    break;
                }
            case 737:
                {
                    GC_GET_LIMITEDTIME_REBATE_AWARD_Handler.ReceivePacket(GC_GET_LIMITEDTIME_REBATE_AWARD.Deserialize(packetData));
                    break;
                }
            case 739:
                {
                    GC_GUILD_SHOP_BUY_INFO_Handler.ReceivePacket(GC_GUILD_SHOP_BUY_INFO.Deserialize(packetData));
                    break;
                }
            case 742:
                {
                    GC_INTIAMCY_RANK_Handler.ReceivePacket(GC_INTIAMCY_RANK.Deserialize(packetData));
                    break;
                }
            case 744:
                {
                    GC_MELEE_SUIT_Handler.ReceivePacket(GC_MELEE_SUIT.Deserialize(packetData));
                    break;
                }
            case 747:
                {
                    GC_SYNC_LONGTIME_REBATE_DATA_Handler.ReceivePacket(GC_SYNC_LONGTIME_REBATE_DATA.Deserialize(packetData));
                    break;
                }
            case 749:
                {
                    GC_GET_LONGTIME_REBATE_AWARD_Handler.ReceivePacket(GC_GET_LONGTIME_REBATE_AWARD.Deserialize(packetData));
                    break;
                }
            case 751:
                {
                    GC_MELEE_TEAM_DATA_Handler.ReceivePacket(GC_MELEE_TEAM_DATA.Deserialize(packetData));
                    break;
                }
            case 753:
                {
                    GC_ACCOUNTFRIEND_INFO_REQ_Handler.ReceivePacket(GC_ACCOUNTFRIEND_INFO_REQ.Deserialize(packetData));
                    break;
                }
            case 755:
                {
                    GC_GET_PLATFORM_FRIEND_POINT_RET_Handler.ReceivePacket(GC_GET_PLATFORM_FRIEND_POINT_RET.Deserialize(packetData));
                    break;
                }
            case 757:
                {
                    GC_GIVE_PLATFORM_FRIEND_POINT_RET_Handler.ReceivePacket(GC_GIVE_PLATFORM_FRIEND_POINT_RET.Deserialize(packetData));
                    break;
                }
            case 760:
                {
                    GC_MELEE_SUIT_SELECT_HERO_Handler.ReceivePacket(GC_MELEE_SUIT_SELECT_HERO.Deserialize(packetData));
                    break;
                }
            case 761:
                {
                    GC_RET_UPDATE_LUCKYGIFT_Handler.ReceivePacket(GC_RET_UPDATE_LUCKYGIFT.Deserialize(packetData));
                    break;
                }
            case 763:
                {
                    GC_MELEE_BATTLEFINISH_Handler.ReceivePacket(GC_MELEE_BATTLEFINISH.Deserialize(packetData));
                    break;
                }
            case 764:
                {
                    GC_FAIR_SYNC_Handler.ReceivePacket(GC_FAIR_SYNC.Deserialize(packetData));
                    break;
                }
            case 766:
                {
                    GC_GUILDBOSSTRAIL_BATTLEFINISH_Handler.ReceivePacket(GC_GUILDBOSSTRAIL_BATTLEFINISH.Deserialize(packetData));
                    break;
                }
            case 768:
                {
                    GC_SYNC_CARDPIECE_DONATE_REQUEST_Handler.ReceivePacket(GC_SYNC_CARDPIECE_DONATE_REQUEST.Deserialize(packetData));
                    break;
                }
            case 769:
                {
                    GC_SPOTDIFF_OPPOSCORE_Handler.ReceivePacket(GC_SPOTDIFF_OPPOSCORE.Deserialize(packetData));
                    break;
                }
            case 771:
                {
                    GC_GUILD_RANK_Handler.ReceivePacket(GC_GUILD_RANK.Deserialize(packetData));
                    break;
                }
            case 773:
                {
                    GC_SYNC_CHATLINE_Handler.ReceivePacket(GC_SYNC_CHATLINE.Deserialize(packetData));
                    break;
                }
            case 775:
                {
                    GC_AUGUR_DRAW_CARD_Handler.ReceivePacket(GC_AUGUR_DRAW_CARD.Deserialize(packetData));
                    break;
                }
            case 777:
                {
                    GC_SOLO_RESPONSE_CANCEL_Handler.ReceivePacket(GC_SOLO_RESPONSE_CANCEL.Deserialize(packetData));
                    break;
                }
            case 779:
                {
                    GC_SOLO_RESPONSE_ASK_Handler.ReceivePacket(GC_SOLO_RESPONSE_ASK.Deserialize(packetData));
                    break;
                }
            case 781:
                {
                    GC_YARD_NOTE_NEW_Handler.ReceivePacket(GC_YARD_NOTE_NEW.Deserialize(packetData));
                    break;
                }
            case 783:
                {
                    GC_BUY_SCREENSHOOT_PSITEM_RET_Handler.ReceivePacket(GC_BUY_SCREENSHOOT_PSITEM_RET.Deserialize(packetData));
                    break;
                }
            case 784:
                {
                    GC_SYNC_SCREENSHOOT_PSITEM_Handler.ReceivePacket(GC_SYNC_SCREENSHOOT_PSITEM.Deserialize(packetData));
                    break;
                }
            case 785:
                {
                    GC_SPOTDIFF_MATCH_SUCCESS_Handler.ReceivePacket(GC_SPOTDIFF_MATCH_SUCCESS.Deserialize(packetData));
                    break;
                }
            // MONTHWINE_ cases are 786, 787 and 789, plus 797 further on. ID 788 has no case.
            case 786:
                {
                    GC_MONTHWINE_ALLINFO_Handler.ReceivePacket(GC_MONTHWINE_ALLINFO.Deserialize(packetData));
                    break;
                }
            case 787:
                {
                    GC_MONTHWINE_CHANGEINFO_Handler.ReceivePacket(GC_MONTHWINE_CHANGEINFO.Deserialize(packetData));
                    break;
                }
            case 789:
                {
                    GC_MONTHWINE_GETREWARD_Handler.ReceivePacket(GC_MONTHWINE_GETREWARD.Deserialize(packetData));
                    break;
                }
            case 793:
                {
                    GC_SYNC_TRAINING_QUEST_Handler.ReceivePacket(GC_SYNC_TRAINING_QUEST.Deserialize(packetData));
                    break;
                }
            case 794:
                {
                    GC_UPDATE_TRAINING_QUEST_Handler.ReceivePacket(GC_UPDATE_TRAINING_QUEST.Deserialize(packetData));
                    break;
                }
            case 796:
                {
                    GC_PANDORA_BUY_QUARTZ_GIFT_Handler.ReceivePacket(GC_PANDORA_BUY_QUARTZ_GIFT.Deserialize(packetData));
                    break;
                }
            case 797:
                {
                    GC_MONTHWINE_NEWSTEP_Handler.ReceivePacket(GC_MONTHWINE_NEWSTEP.Deserialize(packetData));
                    break;
                }
            // IDs 799, 800 and 801 are consecutive cases. After them nothing is dispatched until
            // 806, so IDs 802 to 805 are dropped.
            case 799:
                {
                    GC_ZK_PREVENT_ADDICTION_REMIND_Handler.ReceivePacket(GC_ZK_PREVENT_ADDICTION_REMIND.Deserialize(packetData));
                    break;
                }
            case 800:
                {
                    GC_ZK_PREVENT_ADDICTION_BAN_Handler.ReceivePacket(GC_ZK_PREVENT_ADDICTION_BAN.Deserialize(packetData));
                    break;
                }
            case 801:
                {
                    GC_ZK_PREVENT_ADDICTION_FORCE_VERTIFY_Handler.ReceivePacket(GC_ZK_PREVENT_ADDICTION_FORCE_VERTIFY.Deserialize(packetData));
                    break;
                }
            case 806:
                {
                    GC_CARD_STORY_EVALUATE_SYNC_Handler.ReceivePacket(GC_CARD_STORY_EVALUATE_SYNC.Deserialize(packetData));
                    break;
                }
            case 807:
                {
                    GC_WARNING_MESSAGE_Handler.ReceivePacket(GC_WARNING_MESSAGE.Deserialize(packetData));
                    break;
                }
            case 808:
                {
                    GC_SYNC_TITLES_Handler.ReceivePacket(GC_SYNC_TITLES.Deserialize(packetData));
                    break;
                }
            case 811:
                {
                    GC_UPDATE_TITLE_Handler.ReceivePacket(GC_UPDATE_TITLE.Deserialize(packetData));
                    break;
                }
            case 813:
                {
                    GC_SYNC_CRADLIMITLIST_Handler.ReceivePacket(GC_SYNC_CRADLIMITLIST.Deserialize(packetData));
                    break;
                }
            // TALISMAN_ cases step by two from 815 to 825, and every even ID between them is
            // unlisted.
            case 815:
                {
                    GC_TALISMAN_UNLOCK_Handler.ReceivePacket(GC_TALISMAN_UNLOCK.Deserialize(packetData));
                    break;
                }
            case 817:
                {
                    GC_TALISMAN_LEVELUP_Handler.ReceivePacket(GC_TALISMAN_LEVELUP.Deserialize(packetData));
                    break;
                }
            case 819:
                {
                    GC_TALISMAN_EQUIP_Handler.ReceivePacket(GC_TALISMAN_EQUIP.Deserialize(packetData));
                    break;
                }
            case 821:
                {
                    GC_TALISMAN_UNEQUIP_Handler.ReceivePacket(GC_TALISMAN_UNEQUIP.Deserialize(packetData));
                    break;
                }
            case 823:
                {
                    GC_TALISMAN_SKIN_ADD_Handler.ReceivePacket(GC_TALISMAN_SKIN_ADD.Deserialize(packetData));
                    break;
                }
            case 825:
                {
                    GC_TALISMAN_SKIN_CHANGE_Handler.ReceivePacket(GC_TALISMAN_SKIN_CHANGE.Deserialize(packetData));
                    break;
                }
            case 827:
                {
                    GC_SYNC_REALTIME_VOICE_INFO_Handler.ReceivePacket(GC_SYNC_REALTIME_VOICE_INFO.Deserialize(packetData));
                    break;
                }
            case 828:
                {
                    GC_LOTTERY_SYNC_Handler.ReceivePacket(GC_LOTTERY_SYNC.Deserialize(packetData));
                    break;
                }
            case 830:
                {
                    GC_LOTTERY_DRAW_Handler.ReceivePacket(GC_LOTTERY_DRAW.Deserialize(packetData));
                    break;
                }
            case 832:
                {
                    GC_DRAWCARD_PAPPER_Handler.ReceivePacket(GC_DRAWCARD_PAPPER.Deserialize(packetData));
                    break;
                }
            case 834:
                {
                    GC_OFFLINEMISSION_Handler.ReceivePacket(GC_OFFLINEMISSION.Deserialize(packetData));
                    break;
                }
            case 835:
                {
                    GC_BATTLE_FINISH_Handler.ReceivePacket(GC_BATTLE_FINISH.Deserialize(packetData));
                    break;
                }
            case 837:
                {
                    GC_SOUNDDOWNLOAD_FINISH_Handler.ReceivePacket(GC_SOUNDDOWNLOAD_FINISH.Deserialize(packetData));
                    break;
                }
            case 838:
                {
                    GC_MONSTER_FISH_BOSS_Handler.ReceivePacket(GC_MONSTER_FISH_BOSS.Deserialize(packetData));
                    break;
                }
            case 840:
                {
                    GC_REPLACEMENT_SYNC_Handler.ReceivePacket(GC_REPLACEMENT_SYNC.Deserialize(packetData));
                    break;
                }
            case 841:
                {
                    GC_REPLACEMENT_AWARD_FINISH_Handler.ReceivePacket(GC_REPLACEMENT_AWARD_FINISH.Deserialize(packetData));
                    break;
                }
            case 844:
                {
                    GC_SYNC_SUBSCRIPTION_Handler.ReceivePacket(GC_SYNC_SUBSCRIPTION.Deserialize(packetData));
                    break;
                }
            case 845:
                {
                    GC_SYNC_BLESS_BAG_Handler.ReceivePacket(GC_SYNC_BLESS_BAG.Deserialize(packetData));
                    break;
                }
            // LUCKEMPEROR_ cases are 847, 848, 850, 852, 854, 856 and 858. Apart from 847 and 848,
            // they step by two.
            case 847:
                {
                    GC_LUCKEMPEROR_DATA_SYNC_Handler.ReceivePacket(GC_LUCKEMPEROR_DATA_SYNC.Deserialize(packetData));
                    break;
                }
            case 848:
                {
                    GC_LUCKEMPEROR_DATA_UPDATE_Handler.ReceivePacket(GC_LUCKEMPEROR_DATA_UPDATE.Deserialize(packetData));
                    break;
                }
            case 850:
                {
                    GC_LUCKEMPEROR_CARD_Handler.ReceivePacket(GC_LUCKEMPEROR_CARD.Deserialize(packetData));
                    break;
                }
            case 852:
                {
                    GC_LUCKEMPEROR_SETPASSWORD_Handler.ReceivePacket(GC_LUCKEMPEROR_SETPASSWORD.Deserialize(packetData));
                    break;
                }
            case 854:
                {
                    GC_LUCKEMPEROR_ANSWER_Handler.ReceivePacket(GC_LUCKEMPEROR_ANSWER.Deserialize(packetData));
                    break;
                }
            case 856:
                {
                    GC_LUCKEMPEROR_AWARD_Handler.ReceivePacket(GC_LUCKEMPEROR_AWARD.Deserialize(packetData));
                    break;
                }
            case 858:
                {
                    GC_LUCKEMPEROR_RANK_Handler.ReceivePacket(GC_LUCKEMPEROR_RANK.Deserialize(packetData));
                    break;
                }
            case 861:
                {
                    GC_BLESS_BAG_SHARE_URL_Handler.ReceivePacket(GC_BLESS_BAG_SHARE_URL.Deserialize(packetData));
                    break;
                }
            case 864:
                {
                    GC_SYNC_COLLECTION_LEGEND_Handler.ReceivePacket(GC_SYNC_COLLECTION_LEGEND.Deserialize(packetData));
                    break;
                }
            case 866:
                {
                    GC_SYNC_COMMON_COPY_SCENE_Handler.ReceivePacket(GC_SYNC_COMMON_COPY_SCENE.Deserialize(packetData));
                    break;
                }
            case 867:
                {
                    GC_UPDATE_COMMON_COPY_SCENE_Handler.ReceivePacket(GC_UPDATE_COMMON_COPY_SCENE.Deserialize(packetData));
                    break;
                }
            case 869:
                {
                    GC_CARD_COSPLY_UNLOCK_Handler.ReceivePacket(GC_CARD_COSPLY_UNLOCK.Deserialize(packetData));
                    break;
                }
            case 871:
                {
                    GC_CARD_COSPLY_UNLOCK_SKIN_Handler.ReceivePacket(GC_CARD_COSPLY_UNLOCK_SKIN.Deserialize(packetData));
                    break;
                }
            case 872:
                {
                    GC_SYNC_CARD_COSPLY_Handler.ReceivePacket(GC_SYNC_CARD_COSPLY.Deserialize(packetData));
                    break;
                }
            // DEFENDER_ cases begin at 874 and continue at 890 to 917, 927 and 934. Cases at 911
            // and 916 with other names are interleaved among them.
            case 874:
                {
                    GC_DEFENDER_OPEN_Handler.ReceivePacket(GC_DEFENDER_OPEN.Deserialize(packetData));
                    break;
                }
            case 877:
                {
                    GC_CARD_COSPLY_CHOOSE_Handler.ReceivePacket(GC_CARD_COSPLY_CHOOSE.Deserialize(packetData));
                    break;
                }
            // BOMB_ related cases are 879, 881, 883, 884, 885, 887, 888 and 925. ID 886 has no
            // case.
            case 879:
                {
                    GC_BOMB_MATCH_SYNC_Handler.ReceivePacket(GC_BOMB_MATCH_SYNC.Deserialize(packetData));
                    break;
                }
            case 881:
                {
                    GC_BOMB_MATCH_Handler.ReceivePacket(GC_BOMB_MATCH.Deserialize(packetData));
                    break;
                }
            case 883:
                {
                    GC_BOMB_BATTLE_START_Handler.ReceivePacket(GC_BOMB_BATTLE_START.Deserialize(packetData));
                    break;
                }
            case 884:
                {
                    GC_BOMB_WAVE_START_Handler.ReceivePacket(GC_BOMB_WAVE_START.Deserialize(packetData));
                    break;
                }
            case 885:
                {
                    GC_BOMB_UPDATE_PLAYER_Handler.ReceivePacket(GC_BOMB_UPDATE_PLAYER.Deserialize(packetData));
                    break;
                }
            case 887:
                {
                    GC_UPDATE_BOMB_STATE_Handler.ReceivePacket(GC_UPDATE_BOMB_STATE.Deserialize(packetData));
                    break;
                }
            case 888:
                {
                    GC_BOMB_BATTLE_FINISHED_Handler.ReceivePacket(GC_BOMB_BATTLE_FINISHED.Deserialize(packetData));
                    break;
                }
            case 890:
                {
                    GC_DEFENDER_ROOM_UPDATE_Handler.ReceivePacket(GC_DEFENDER_ROOM_UPDATE.Deserialize(packetData));
                    break;
                }
            case 892:
                {
                    GC_DEFENDER_MEMBER_UPDATE_Handler.ReceivePacket(GC_DEFENDER_MEMBER_UPDATE.Deserialize(packetData));
                    break;
                }
            case 893:
                {
                    GC_DEFENDER_MONSTER_UPDATE_Handler.ReceivePacket(GC_DEFENDER_MONSTER_UPDATE.Deserialize(packetData));
                    break;
                }
            case 895:
                {
                    GC_GROWTH_GUARD_KICK_Handler.ReceivePacket(GC_GROWTH_GUARD_KICK.Deserialize(packetData));
                    break;
                }
            case 897:
                {
                    GC_CREDIT_Handler.ReceivePacket(GC_CREDIT.Deserialize(packetData));
                    break;
                }
            case 899:
                {
                    GC_DEFENDER_MONSTER_ATTACK_Handler.ReceivePacket(GC_DEFENDER_MONSTER_ATTACK.Deserialize(packetData));
                    break;
                }
            case 900:
                {
                    GC_DEFENDER_STONE_UPDATE_Handler.ReceivePacket(GC_DEFENDER_STONE_UPDATE.Deserialize(packetData));
                    break;
                }
            case 902:
                {
                    GC_DEFENDER_COLLECT_UPDATE_Handler.ReceivePacket(GC_DEFENDER_COLLECT_UPDATE.Deserialize(packetData));
                    break;
                }
            case 904:
                {
                    GC_DEFENDER_BUFF_UPDATE_Handler.ReceivePacket(GC_DEFENDER_BUFF_UPDATE.Deserialize(packetData));
                    break;
                }
            case 906:
                {
                    GC_DEFENDER_BOSS_UPDATE_Handler.ReceivePacket(GC_DEFENDER_BOSS_UPDATE.Deserialize(packetData));
                    break;
                }
            case 907:
                {
                    GC_DEFENDER_INST_UPDATE_Handler.ReceivePacket(GC_DEFENDER_INST_UPDATE.Deserialize(packetData));
                    break;
                }
            case 909:
                {
                    GC_DEFENDER_SYNC_Handler.ReceivePacket(GC_DEFENDER_SYNC.Deserialize(packetData));
                    break;
                }
            case 910:
                {
                    GC_DEFENDER_OVER_Handler.ReceivePacket(GC_DEFENDER_OVER.Deserialize(packetData));
                    break;
                }
            case 911:
                {
                    GC_ITEM_USE_END_Handler.ReceivePacket(GC_ITEM_USE_END.Deserialize(packetData));
                    break;
                }
            case 913:
                {
                    GC_DEFENDER_NOTICE_Handler.ReceivePacket(GC_DEFENDER_NOTICE.Deserialize(packetData));
                    break;
                }
            case 914:
                {
                    GC_DEFENDER_BOSS_ATTACK_Handler.ReceivePacket(GC_DEFENDER_BOSS_ATTACK.Deserialize(packetData));
                    break;
                }
            case 916:
                {
                    GC_DRAWCARDUP_AWARD_Handler.ReceivePacket(GC_DRAWCARDUP_AWARD.Deserialize(packetData));
                    break;
                }
            case 917:
                {
                    GC_DEFENDER_SCORE_NOTICE_Handler.ReceivePacket(GC_DEFENDER_SCORE_NOTICE.Deserialize(packetData));
                    break;
                }
            case 919:
                {
                    GC_SYNC_COLLECTION_SHARE_Handler.ReceivePacket(GC_SYNC_COLLECTION_SHARE.Deserialize(packetData));
                    break;
                }
            case 921:
                {
                    GC_SUBSCRIBE_Handler.ReceivePacket(GC_SUBSCRIBE.Deserialize(packetData));
                    break;
                }
            case 925:
                {
                    GC_BOMB_USER_DATA_Handler.ReceivePacket(GC_BOMB_USER_DATA.Deserialize(packetData));
                    break;
                }
            case 926:
                {
                    GC_SYNC_RANDOMSOUND_UNLOCK_Handler.ReceivePacket(GC_SYNC_RANDOMSOUND_UNLOCK.Deserialize(packetData));
                    break;
                }
            case 927:
                {
                    GC_DEFENDER_BOSSBATTLE_FINISH_Handler.ReceivePacket(GC_DEFENDER_BOSSBATTLE_FINISH.Deserialize(packetData));
                    break;
                }
            case 928:
                {
                    GC_SHARE_FRISTSHARE_Handler.ReceivePacket(GC_SHARE_FRISTSHARE.Deserialize(packetData));
                    break;
                }
            case 931:
                {
                    GC_CONSUME_WX_DELEGATECODE_Handler.ReceivePacket(GC_CONSUME_WX_DELEGATECODE.Deserialize(packetData));
                    break;
                }
            case 933:
                {
                    GC_FREEFLOW_RET_Handler.ReceivePacket(GC_FREEFLOW_RET.Deserialize(packetData));
                    break;
                }
            case 934:
                {
                    GC_DEFENDER_SCORE_AWARD_Handler.ReceivePacket(GC_DEFENDER_SCORE_AWARD.Deserialize(packetData));
                    break;
                }
            case 936:
                {
                    GC_SYNC_FRIENDSHELP_Handler.ReceivePacket(GC_SYNC_FRIENDSHELP.Deserialize(packetData));
                    break;
                }
            case 938:
                {
                    GC_CLOUDSUMMON_AWARD_Handler.ReceivePacket(GC_CLOUDSUMMON_AWARD.Deserialize(packetData));
                    break;
                }
            case 940:
                {
                    GC_GUILD_BATTLE_CARDLIST_Handler.ReceivePacket(GC_GUILD_BATTLE_CARDLIST.Deserialize(packetData));
                    break;
                }
            case 942:
                {
                    GC_GUILD_BATTLE_PLAYERLIST_Handler.ReceivePacket(GC_GUILD_BATTLE_PLAYERLIST.Deserialize(packetData));
                    break;
                }
            // RICHMAN_ cases are 945 and 947 to 956 with gaps at 946, 951, 953 and 955. For
            // example, messageID 951 matches nothing.
            case 945:
                {
                    GC_RICHMAN_SYNC_Handler.ReceivePacket(GC_RICHMAN_SYNC.Deserialize(packetData));
                    break;
                }
            case 947:
                {
                    GC_RICHMAN_DICE_Handler.ReceivePacket(GC_RICHMAN_DICE.Deserialize(packetData));
                    break;
                }
            case 948:
                {
                    GC_RICHMAN_NEWMAP_Handler.ReceivePacket(GC_RICHMAN_NEWMAP.Deserialize(packetData));
                    break;
                }
            case 949:
                {
                    GC_RICHMAN_CELLEFFECT_Handler.ReceivePacket(GC_RICHMAN_CELLEFFECT.Deserialize(packetData));
                    break;
                }
            case 950:
                {
                    GC_RICHMAN_PRISON_Handler.ReceivePacket(GC_RICHMAN_PRISON.Deserialize(packetData));
                    break;
                }
            case 952:
                {
                    GC_RICHMAN_USEMAGIC_Handler.ReceivePacket(GC_RICHMAN_USEMAGIC.Deserialize(packetData));
                    break;
                }
            case 954:
                {
                    GC_RICHMAN_SCOREAWARD_Handler.ReceivePacket(GC_RICHMAN_SCOREAWARD.Deserialize(packetData));
                    break;
                }
            case 956:
                {
                    GC_RICHMAN_PRESENT_Handler.ReceivePacket(GC_RICHMAN_PRESENT.Deserialize(packetData));
                    break;
                }
            case 957:
                {
                    GC_SYNC_WELFARESHARE_Handler.ReceivePacket(GC_SYNC_WELFARESHARE.Deserialize(packetData));
                    break;
                }
            // ROGUELIKE_ cases run from 959 to 983 and continue at 1004, 1006 and 1022. IDs 977 to
            // 982 are unlisted.
            case 959:
                {
                    GC_ROGUELIKE_SYNC_Handler.ReceivePacket(GC_ROGUELIKE_SYNC.Deserialize(packetData));
                    break;
                }
            case 961:
                {
                    GC_ROGUELIKE_START_Handler.ReceivePacket(GC_ROGUELIKE_START.Deserialize(packetData));
                    break;
                }
            case 963:
                {
                    GC_ROGUELIKE_EQUIP_Handler.ReceivePacket(GC_ROGUELIKE_EQUIP.Deserialize(packetData));
                    break;
                }
            case 965:
                {
                    GC_ROGUELIKE_UNEQUIP_Handler.ReceivePacket(GC_ROGUELIKE_UNEQUIP.Deserialize(packetData));
                    break;
                }
            case 966:
                {
                    GC_SYNC_SUGARCRUISE_Handler.ReceivePacket(GC_SYNC_SUGARCRUISE.Deserialize(packetData));
                    break;
                }
            case 970:
                {
                    GC_ROGUELIKE_MOVE_Handler.ReceivePacket(GC_ROGUELIKE_MOVE.Deserialize(packetData));
                    break;
                }
            case 972:
                {
                    GC_ROGUELIKE_BOX_CHOOSE_Handler.ReceivePacket(GC_ROGUELIKE_BOX_CHOOSE.Deserialize(packetData));
                    break;
                }
            case 974:
                {
                    GC_ROGUELIKE_SHOP_BUY_Handler.ReceivePacket(GC_ROGUELIKE_SHOP_BUY.Deserialize(packetData));
                    break;
                }
            case 976:
                {
                    GC_ROGUELIKE_SHOP_LEAVE_Handler.ReceivePacket(GC_ROGUELIKE_SHOP_LEAVE.Deserialize(packetData));
                    break;
                }
            case 983:
                {
                    GC_ROGUELIKE_AWARD_Handler.ReceivePacket(GC_ROGUELIKE_AWARD.Deserialize(packetData));
                    break;
                }
            case 984:
                {
                    GC_SYNC_CELEBRATION_Handler.ReceivePacket(GC_SYNC_CELEBRATION.Deserialize(packetData));
                    break;
                }
            case 988:
                {
                    GC_SYNC_MONTHPOEM_Handler.ReceivePacket(GC_SYNC_MONTHPOEM.Deserialize(packetData));
                    break;
                }
            case 989:
                {
                    GC_MONTHPOEM_MISSION_Handler.ReceivePacket(GC_MONTHPOEM_MISSION.Deserialize(packetData));
                    break;
                }
            case 992:
                {
                    GC_RECAll_LOGIN_Handler.ReceivePacket(GC_RECAll_LOGIN.Deserialize(packetData));
                    break;
                }
            // GVG-named cases are scattered at 995, 997, 1011, 1023, 1033, 1825, 1826 and 1828. A
            // change to this group spans both the lower range and the 1800s block.
            case 995:
                {
                    GC_RET_GVG_JOIN_Handler.ReceivePacket(GC_RET_GVG_JOIN.Deserialize(packetData));
                    break;
                }
            case 997:
                {
                    GC_RET_GVG_RANK_Handler.ReceivePacket(GC_RET_GVG_RANK.Deserialize(packetData));
                    break;
                }
            case 998:
                {
                    GC_SYNC_RECALL_QUEST_Handler.ReceivePacket(GC_SYNC_RECALL_QUEST.Deserialize(packetData));
                    break;
                }
            case 1001:
                {
                    GC_REGRESSION_AWARD_STATE_Handler.ReceivePacket(GC_REGRESSION_AWARD_STATE.Deserialize(packetData));
                    break;
                }
            case 1002:
                {
                    GC_SUGARCRUISE_MAKE_RESULT_Handler.ReceivePacket(GC_SUGARCRUISE_MAKE_RESULT.Deserialize(packetData));
                    break;
                }
            case 1004:
                {
                    GC_ROGUELIKE_STAR_Handler.ReceivePacket(GC_ROGUELIKE_STAR.Deserialize(packetData));
                    break;
                }
            case 1006:
                {
                    GC_ROGUELIKE_AWAKENING_Handler.ReceivePacket(GC_ROGUELIKE_AWAKENING.Deserialize(packetData));
                    break;
                }
            case 1007:
                {
                    GC_RECALL_USER_DATA_Handler.ReceivePacket(GC_RECALL_USER_DATA.Deserialize(packetData));
                    break;
                }
            case 1010:
                {
                    GC_REGRESSION_LOGIN_AWARD_Handler.ReceivePacket(GC_REGRESSION_LOGIN_AWARD.Deserialize(packetData));
                    break;
                }
            case 1011:
                {
                    GC_RET_GVG_DAILY_RES_Handler.ReceivePacket(GC_RET_GVG_DAILY_RES.Deserialize(packetData));
                    break;
                }
            case 1014:
                {
                    GC_MONTHPOEM_PAY_Handler.ReceivePacket(GC_MONTHPOEM_PAY.Deserialize(packetData));
                    break;
                }
            case 1015:
                {
                    GC_REGRESSION_DAYILYSIGN_DATA_Handler.ReceivePacket(GC_REGRESSION_DAYILYSIGN_DATA.Deserialize(packetData));
                    break;
                }
            case 1017:
                {
                    GC_UIC_CHECK_RESULT_Handler.ReceivePacket(GC_UIC_CHECK_RESULT.Deserialize(packetData));
                    break;
                }
            case 1021:
                {
                    GC_SYNC_EXCHANGE_GIFT_Handler.ReceivePacket(GC_SYNC_EXCHANGE_GIFT.Deserialize(packetData));
                    break;
                }
            case 1022:
                {
                    GC_CARD_UPDATE_ROGUELIKE_Handler.ReceivePacket(GC_CARD_UPDATE_ROGUELIKE.Deserialize(packetData));
                    break;
                }
            case 1023:
                {
                    GC_GVG_BATTLE_FINISH_Handler.ReceivePacket(GC_GVG_BATTLE_FINISH.Deserialize(packetData));
                    break;
                }
            case 1030:
                {
                    GC_UPDATE_QUARTZ_SCHEME_Handler.ReceivePacket(GC_UPDATE_QUARTZ_SCHEME.Deserialize(packetData));
                    break;
                }
            case 1031:
                {
                    GC_CARDBURN_AWARD_FINISH_Handler.ReceivePacket(GC_CARDBURN_AWARD_FINISH.Deserialize(packetData));
                    break;
                }
            case 1033:
                {
                    GC_RET_GVG_ACTIVE_CARDLIST_Handler.ReceivePacket(GC_RET_GVG_ACTIVE_CARDLIST.Deserialize(packetData));
                    break;
                }
            case 1038:
                {
                    GC_GUILD_CORE_INFO_Handler.ReceivePacket(GC_GUILD_CORE_INFO.Deserialize(packetData));
                    break;
                }
            case 1040:
                {
                    GC_FAIR_RANK_Handler.ReceivePacket(GC_FAIR_RANK.Deserialize(packetData));
                    break;
                }
            case 1041:
                {
                    GC_SYNC_COMMON_QUEST_Handler.ReceivePacket(GC_SYNC_COMMON_QUEST.Deserialize(packetData));
                    break;
                }
            case 1047:
                {
                    GC_FESTIVAL_EXCHANGE_Handler.ReceivePacket(GC_FESTIVAL_EXCHANGE.Deserialize(packetData));
                    break;
                }
            case 1050:
                {
                    GC_FESTIVAL_QUEST_AWARD_Handler.ReceivePacket(GC_FESTIVAL_QUEST_AWARD.Deserialize(packetData));
                    break;
                }
            case 1051:
                {
                    GC_FESTIVAL_SYNC_Handler.ReceivePacket(GC_FESTIVAL_SYNC.Deserialize(packetData));
                    break;
                }
            case 1055:
                {
                    GC_GUILD_CORE_RED_POINT_Handler.ReceivePacket(GC_GUILD_CORE_RED_POINT.Deserialize(packetData));
                    break;
                }
            // WORLDBOSS_ cases appear at 1056, 1058, 1066, 1089, 1094, 1098, 1099, 1101, 1105,
            // 1109 and 1110, mixed in with unrelated IDs.
            case 1056:
                {
                    GC_WORLDBOSS_SYNC_Handler.ReceivePacket(GC_WORLDBOSS_SYNC.Deserialize(packetData));
                    break;
                }
            case 1058:
                {
                    GC_WORLDBOSS_ENERGY_Handler.ReceivePacket(GC_WORLDBOSS_ENERGY.Deserialize(packetData));
                    break;
                }
            case 1060:
                {
                    GC_GUILD_CORE_RANK_Handler.ReceivePacket(GC_GUILD_CORE_RANK.Deserialize(packetData));
                    break;
                }
            case 1062:
                {
                    GC_FAVORITECAN_Handler.ReceivePacket(GC_FAVORITECAN.Deserialize(packetData));
                    break;
                }
            case 1064:
                {
                    GC_SUPPERZZLE_Handler.ReceivePacket(GC_SUPPERZZLE.Deserialize(packetData));
                    break;
                }
            case 1066:
                {
                    GC_WORLDBOSS_CREATE_Handler.ReceivePacket(GC_WORLDBOSS_CREATE.Deserialize(packetData));
                    break;
                }
            case 1067:
                {
                    GC_SYNC_CRAFT_CARD_Handler.ReceivePacket(GC_SYNC_CRAFT_CARD.Deserialize(packetData));
                    break;
                }
            case 1068:
                {
                    GC_CARD_THEME_OPEN_Handler.ReceivePacket(GC_CARD_THEME_OPEN.Deserialize(packetData));
                    break;
                }
            case 1069:
                {
                    GC_SYNC_YARD_FEEDRABBIT_USERINFO_Handler.ReceivePacket(GC_SYNC_YARD_FEEDRABBIT_USERINFO.Deserialize(packetData));
                    break;
                }
            case 1070:
                {
                    GC_SYNC_YARD_FEEDRABBIT_Handler.ReceivePacket(GC_SYNC_YARD_FEEDRABBIT.Deserialize(packetData));
                    break;
                }
            case 1071:
                {
                    GC_BATTLE_BAN_PICK_Handler.ReceivePacket(GC_BATTLE_BAN_PICK.Deserialize(packetData));
                    break;
                }
            case 1072:
                {
                    GC_SYNC_BATTLE_BAN_PICK_Handler.ReceivePacket(GC_SYNC_BATTLE_BAN_PICK.Deserialize(packetData));
                    break;
                }
            case 1075:
                {
                    GC_GUILD_TREASURE_INFO_Handler.ReceivePacket(GC_GUILD_TREASURE_INFO.Deserialize(packetData));
                    break;
                }
            case 1076:
                {
                    GC_UPDATE_CARD_THEME_DAY_Handler.ReceivePacket(GC_UPDATE_CARD_THEME_DAY.Deserialize(packetData));
                    break;
                }
            case 1077:
                {
                    GC_GUILD_TREASURE_BOX_Handler.ReceivePacket(GC_GUILD_TREASURE_BOX.Deserialize(packetData));
                    break;
                }
            case 1081:
                {
                    GC_YARD_UPDATE_BUYFOOD_Handler.ReceivePacket(GC_YARD_UPDATE_BUYFOOD.Deserialize(packetData));
                    break;
                }
            case 1082:
                {
                    GC_GUILD_TREASURE_EVENT_Handler.ReceivePacket(GC_GUILD_TREASURE_EVENT.Deserialize(packetData));
                    break;
                }
            case 1084:
                {
                    GC_GUILD_TREASURE_SCOOP_NUMBER_Handler.ReceivePacket(GC_GUILD_TREASURE_SCOOP_NUMBER.Deserialize(packetData));
                    break;
                }
            case 1085:
                {
                    GC_MONTHSWORD_SYNC_Handler.ReceivePacket(GC_MONTHSWORD_SYNC.Deserialize(packetData));
                    break;
                }
            case 1086:
                {
                    GC_RABBIT_BATTLE_RET_Handler.ReceivePacket(GC_RABBIT_BATTLE_RET.Deserialize(packetData));
                    break;
                }
            case 1089:
                {
                    GC_WORLDBOSS_BATTLE_FINISH_Handler.ReceivePacket(GC_WORLDBOSS_BATTLE_FINISH.Deserialize(packetData));
                    break;
                }
            case 1090:
                {
                    GC_YARD_NOTIFY_OWNER_Handler.ReceivePacket(GC_YARD_NOTIFY_OWNER.Deserialize(packetData));
                    break;
                }
            case 1091:
                {
                    GC_SYNC_MENTOR_TASK_Handler.ReceivePacket(GC_SYNC_MENTOR_TASK.Deserialize(packetData));
                    break;
                }
            case 1094:
                {
                    GC_WORLDBOSS_SHARE_Handler.ReceivePacket(GC_WORLDBOSS_SHARE.Deserialize(packetData));
                    break;
                }
            case 1096:
                {
                    GC_SYNC_BE_NEWBEE_TIEMS_Handler.ReceivePacket(GC_SYNC_BE_NEWBEE_TIEMS.Deserialize(packetData));
                    break;
                }
            case 1098:
                {
                    GC_WORLDBOSS_FAMILY_AWARD_Handler.ReceivePacket(GC_WORLDBOSS_FAMILY_AWARD.Deserialize(packetData));
                    break;
                }
            case 1099:
                {
                    GC_WORLDBOSS_SCORE_Handler.ReceivePacket(GC_WORLDBOSS_SCORE.Deserialize(packetData));
                    break;
                }
            case 1101:
                {
                    GC_WORLDBOSS_RET_Handler.ReceivePacket(GC_WORLDBOSS_RET.Deserialize(packetData));
                    break;
                }
            case 1103:
                {
                    GC_MASTER_RANK_Handler.ReceivePacket(GC_MASTER_RANK.Deserialize(packetData));
                    break;
                }
            case 1105:
                {
                    GC_WORLDBOSS_FAMILY_Handler.ReceivePacket(GC_WORLDBOSS_FAMILY.Deserialize(packetData));
                    break;
                }
            case 1106:
                {
                    GC_SYNC_CARD_THEME_DAY_CONTRIBUTE_Handler.ReceivePacket(GC_SYNC_CARD_THEME_DAY_CONTRIBUTE.Deserialize(packetData));
                    break;
                }
            case 1109:
                {
                    GC_WORLDBOSS_FIGHTER_Handler.ReceivePacket(GC_WORLDBOSS_FIGHTER.Deserialize(packetData));
                    break;
                }
            case 1110:
                {
                    GC_WORLDBOSS_HISTORY_Handler.ReceivePacket(GC_WORLDBOSS_HISTORY.Deserialize(packetData));
                    break;
                }
            case 1113:
                {
                    GC_REQUEST_PURCHASE_INFO_Handler.ReceivePacket(GC_REQUEST_PURCHASE_INFO.Deserialize(packetData));
                    break;
                }
            // ID 1114 is the highest case below the 1800s block.
            case 1114:
                {
                    GC_FIRSTPAY_AWARD_Handler.ReceivePacket(GC_FIRSTPAY_AWARD.Deserialize(packetData));
                    break;
                }
            // No case covers 1115 through 1800, so any ID in that span, for example 1500, is
            // dropped with the stream left unread. Dispatch resumes at 1801.
            case 1801:
                {
                    GC_TEST_BATTLE_FINISH_Handler.ReceivePacket(GC_TEST_BATTLE_FINISH.Deserialize(packetData));
                    break;
                }
            case 1802:
                {
                    GC_ENTER_BATTLE_Handler.ReceivePacket(GC_ENTER_BATTLE.Deserialize(packetData));
                    break;
                }
            case 1809:
                {
                    GC_HERO_ACT_EVENT_Handler.ReceivePacket(GC_HERO_ACT_EVENT.Deserialize(packetData));
                    break;
                }
            case 1810:
                {
                    GC_BATTLE_EVENTS_Handler.ReceivePacket(GC_BATTLE_EVENTS.Deserialize(packetData));
                    break;
                }
            case 1811:
                {
                    GC_CHANGE_CARD_RET_Handler.ReceivePacket(GC_CHANGE_CARD_RET.Deserialize(packetData));
                    break;
                }
            // IDs 1813, 1818, 1819, 1822, 1823 and 1827 have no case within this upper block and
            // are ignored like any other unlisted number.
            case 1812:
                {
                    GC_COMMON_BATTLE_FINISH_Handler.ReceivePacket(GC_COMMON_BATTLE_FINISH.Deserialize(packetData));
                    break;
                }
            case 1814:
                {
                    GC_BATTLE_RESYNC_Handler.ReceivePacket(GC_BATTLE_RESYNC.Deserialize(packetData));
                    break;
                }
            case 1815:
                {
                    GC_BATTLE_GM_Handler.ReceivePacket(GC_BATTLE_GM.Deserialize(packetData));
                    break;
                }
            case 1816:
                {
                    GC_BATTLE_VERIFY_RET_Handler.ReceivePacket(GC_BATTLE_VERIFY_RET.Deserialize(packetData));
                    break;
                }
            case 1817:
                {
                    GC_ASYNC_PVP_SYNC_Handler.ReceivePacket(GC_ASYNC_PVP_SYNC.Deserialize(packetData));
                    break;
                }
            case 1820:
                {
                    GC_BATTLE_ROON_BATTLE_TIMES_Handler.ReceivePacket(GC_BATTLE_ROON_BATTLE_TIMES.Deserialize(packetData));
                    break;
                }
            case 1821:
                {
                    GC_BATTLE_PULL_SYNC_Handler.ReceivePacket(GC_BATTLE_PULL_SYNC.Deserialize(packetData));
                    break;
                }
            case 1824:
                {
                    GC_BATTLE_STRATEGY_AITARGET_Handler.ReceivePacket(GC_BATTLE_STRATEGY_AITARGET.Deserialize(packetData));
                    break;
                }
            case 1825:
                {
                    GC_RET_GVG_STATIC_INFO_Handler.ReceivePacket(GC_RET_GVG_STATIC_INFO.Deserialize(packetData));
                    break;
                }
            case 1826:
                {
                    GC_RET_GVG_AWARD_Handler.ReceivePacket(GC_RET_GVG_AWARD.Deserialize(packetData));
                    break;
                }
            case 1828:
                {
                    GC_RET_GVG_ACTIVE_INFO_Handler.ReceivePacket(GC_RET_GVG_ACTIVE_INFO.Deserialize(packetData));
                    break;
                }
            // Cases 4 and 5 come after 1828, but matching is by value, so they fire for IDs 4 and
            // 5 exactly as if listed between 3 and 7. They are the only two types here whose names
            // start with XX_ rather than GC_.
            case 4:
                {
                    XX_REQUEST_HEARTBEAT_Handler.ReceivePacket(XX_REQUEST_HEARTBEAT.Deserialize(packetData));
                    break;
                }
            case 5:
                {
                    // This is the last case. Any messageID that reaches the end of the switch
                    // without a match leaves the method with no side effect.
                    XX_RESPONSE_HEARTBEAT_Handler.ReceivePacket(XX_RESPONSE_HEARTBEAT.Deserialize(packetData));
                    break;
                }
        }
    }
}
