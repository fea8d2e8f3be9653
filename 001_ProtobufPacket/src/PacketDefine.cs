/*
 * Wraps outgoing protobuf messages in packet objects that pair each message with a fixed numeric
 * ID. Each subclass holds one message instance, created with the object and exposed through data,
 * so callers fill its fields in place. GetMessageID returns a constant, and GetPacketArray
 * serializes the message's current field values through that message type's static
 * SerializeToBytes. SendPacket hands the whole wrapper to NetworkLogic.SendPacket, so the order of
 * use is: create the wrapper, set fields on data, then send. The IDs returned in this file are all
 * distinct and rise in declaration order, from 2 up to 162.
 */
using UnityEngine;
using Network;

/// <summary>
/// Base for every packet class in this file: a subclass supplies its constant ID and its serialized
/// body, and inherits SendPacket unchanged, so sending works the same way for all of them.
/// </summary>
public abstract class ProtoPacket
{
    /// <summary>
    /// Declared as short, so every ID has to fit in -32768 to 32767; the largest one returned in
    /// this file, 162, fits easily.
    /// </summary>
    public abstract short GetMessageID();

    /// <summary>
    /// Each override here serializes its message on every call and keeps no cached bytes, so two
    /// calls with field changes in between give different results.
    /// </summary>
    public abstract byte[] GetPacketArray();

    /// <summary>
    /// Passes the wrapper object itself, not a byte array, to NetworkLogic.SendPacket, so the
    /// fields on data should be filled in before this call.
    /// </summary>
    public void SendPacket()
    {
        NetworkLogic.SendPacket(this);
    }
}

/// <summary>
/// Pairs the CG_LOGIN message with ID 2, the lowest ID in this file; every class below repeats this
/// three-member pattern with only the message type and the ID changed.
/// </summary>
public class CG_LOGIN_PAK : ProtoPacket
{
    /// <summary>
    /// Built when the wrapper is constructed and assigned nowhere else, so data never yields null
    /// and one wrapper always works on the same message object.
    /// </summary>
    private ProtobufPacket.CG_LOGIN m_packet = new ProtobufPacket.CG_LOGIN();
    /// <summary>
    /// Getter only: callers set fields on the returned message in place but cannot replace the
    /// instance with another one.
    /// </summary>
    public ProtobufPacket.CG_LOGIN data { get { return m_packet; } }

    /// <summary>
    /// The ID here and the type used in GetPacketArray are matched by hand; changing one without
    /// the other would send CG_LOGIN bytes under a different message's ID.
    /// </summary>
    public override short GetMessageID()
    {
        return 2;
    }

    public override byte[] GetPacketArray()
    {
        // Reads m_packet at the moment of the call, so anything set through data before this point
        // is in the bytes, and later changes need another call to appear.
        return ProtobufPacket.CG_LOGIN.SerializeToBytes(m_packet);
    }
}

/// <summary>
/// ID 6 for CG_GMCMDSTR; the IDs in this file are not consecutive, opening with 2, 6, 12 and 14.
/// </summary>
public class CG_GMCMDSTR_PAK : ProtoPacket
{
    private ProtobufPacket.CG_GMCMDSTR m_packet = new ProtobufPacket.CG_GMCMDSTR();
    public ProtobufPacket.CG_GMCMDSTR data { get { return m_packet; } }

    public override short GetMessageID()
    {
        return 6;
    }

    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_GMCMDSTR.SerializeToBytes(m_packet);
    }
}

/// <summary>
/// ID 12; as with every wrapper here, the message comes from its parameterless constructor, so any
/// field not set through data keeps whatever that constructor leaves in it.
/// </summary>
public class CG_ASK_SETCOMMONFLAG_PAK : ProtoPacket
{
    private ProtobufPacket.CG_ASK_SETCOMMONFLAG m_packet = new ProtobufPacket.CG_ASK_SETCOMMONFLAG();
    public ProtobufPacket.CG_ASK_SETCOMMONFLAG data { get { return m_packet; } }

    public override short GetMessageID()
    {
        return 12;
    }

    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_ASK_SETCOMMONFLAG.SerializeToBytes(m_packet);
    }
}

/// <summary>
/// ID 14, two above CG_ASK_SETCOMMONFLAG_PAK and two below CG_REQ_RANDOMNAMES_PAK.
/// </summary>
public class CG_QUIT_GAME_PAK : ProtoPacket
{
    private ProtobufPacket.CG_QUIT_GAME m_packet = new ProtobufPacket.CG_QUIT_GAME();
    public ProtobufPacket.CG_QUIT_GAME data { get { return m_packet; } }

    public override short GetMessageID()
    {
        return 14;
    }

    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_QUIT_GAME.SerializeToBytes(m_packet);
    }
}

/// <summary>
/// ID 16; each wrapper object owns a separate message, so two instances of this class never share
/// field values.
/// </summary>
public class CG_REQ_RANDOMNAMES_PAK : ProtoPacket
{
    private ProtobufPacket.CG_REQ_RANDOMNAMES m_packet = new ProtobufPacket.CG_REQ_RANDOMNAMES();
    public ProtobufPacket.CG_REQ_RANDOMNAMES data { get { return m_packet; } }

    public override short GetMessageID()
    {
        return 16;
    }

    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_REQ_RANDOMNAMES.SerializeToBytes(m_packet);
    }
}

/// <summary>
/// ID 20; the sequence skips from 16 to 20 here, and no class in this file returns 17, 18 or 19.
/// </summary>
public class CG_CREATE_USER_PAK : ProtoPacket
{
    private ProtobufPacket.CG_CREATE_USER m_packet = new ProtobufPacket.CG_CREATE_USER();
    public ProtobufPacket.CG_CREATE_USER data { get { return m_packet; } }

    public override short GetMessageID()
    {
        return 20;
    }

    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_CREATE_USER.SerializeToBytes(m_packet);
    }
}

/// <summary>
/// ID 22; together with the next two classes it forms the run 22, 24, 25.
/// </summary>
public class CG_ENTER_STORY_PAK : ProtoPacket
{
    private ProtobufPacket.CG_ENTER_STORY m_packet = new ProtobufPacket.CG_ENTER_STORY();
    public ProtobufPacket.CG_ENTER_STORY data { get { return m_packet; } }

    public override short GetMessageID()
    {
        return 22;
    }

    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_ENTER_STORY.SerializeToBytes(m_packet);
    }
}

/// <summary>
/// ID 24, directly below CG_LEAVE_STORY_PAK's 25; swapping these two constants would send each body
/// under the other's ID.
/// </summary>
public class CG_FINISH_STORY_PAK : ProtoPacket
{
    private ProtobufPacket.CG_FINISH_STORY m_packet = new ProtobufPacket.CG_FINISH_STORY();
    public ProtobufPacket.CG_FINISH_STORY data { get { return m_packet; } }

    public override short GetMessageID()
    {
        return 24;
    }

    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_FINISH_STORY.SerializeToBytes(m_packet);
    }
}

/// <summary>
/// ID 25, the first pair of adjacent IDs in this file, with 24 just before it.
/// </summary>
public class CG_LEAVE_STORY_PAK : ProtoPacket
{
    private ProtobufPacket.CG_LEAVE_STORY m_packet = new ProtobufPacket.CG_LEAVE_STORY();
    public ProtobufPacket.CG_LEAVE_STORY data { get { return m_packet; } }

    public override short GetMessageID()
    {
        return 25;
    }

    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_LEAVE_STORY.SerializeToBytes(m_packet);
    }
}

/// <summary>
/// ID 29; GetPacketArray serializes whatever the message holds when it is called, so a wrapper used
/// again carries fields left over from earlier use unless they are reset.
/// </summary>
public class CG_DIALOG_PAK : ProtoPacket
{
    private ProtobufPacket.CG_DIALOG m_packet = new ProtobufPacket.CG_DIALOG();
    public ProtobufPacket.CG_DIALOG data { get { return m_packet; } }

    public override short GetMessageID()
    {
        return 29;
    }

    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_DIALOG.SerializeToBytes(m_packet);
    }
}

/// <summary>
/// ID 31, one below CG_ADD_FRIEND_PAK's 32.
/// </summary>
public class CG_ITEM_USE_PAK : ProtoPacket
{
    private ProtobufPacket.CG_ITEM_USE m_packet = new ProtobufPacket.CG_ITEM_USE();
    public ProtobufPacket.CG_ITEM_USE data { get { return m_packet; } }

    public override short GetMessageID()
    {
        return 31;
    }

    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_ITEM_USE.SerializeToBytes(m_packet);
    }
}

/// <summary>
/// ID 32; CG_DEL_FRIEND_PAK below uses 34, two higher.
/// </summary>
public class CG_ADD_FRIEND_PAK : ProtoPacket
{
    private ProtobufPacket.CG_ADD_FRIEND m_packet = new ProtobufPacket.CG_ADD_FRIEND();
    public ProtobufPacket.CG_ADD_FRIEND data { get { return m_packet; } }

    public override short GetMessageID()
    {
        return 32;
    }

    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_ADD_FRIEND.SerializeToBytes(m_packet);
    }
}

/// <summary>
/// ID 34; the body comes from the CG_DEL_FRIEND type only, so it must not be confused with the
/// CG_ADD_FRIEND wrapper just above.
/// </summary>
public class CG_DEL_FRIEND_PAK : ProtoPacket
{
    private ProtobufPacket.CG_DEL_FRIEND m_packet = new ProtobufPacket.CG_DEL_FRIEND();
    public ProtobufPacket.CG_DEL_FRIEND data { get { return m_packet; } }

    public override short GetMessageID()
    {
        return 34;
    }

    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_DEL_FRIEND.SerializeToBytes(m_packet);
    }
}

/// <summary>
/// ID 36, followed by a jump to 42 in the next class.
/// </summary>
public class CG_FIND_PLAYER_PAK : ProtoPacket
{
    private ProtobufPacket.CG_FIND_PLAYER m_packet = new ProtobufPacket.CG_FIND_PLAYER();
    public ProtobufPacket.CG_FIND_PLAYER data { get { return m_packet; } }

    public override short GetMessageID()
    {
        return 36;
    }

    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_FIND_PLAYER.SerializeToBytes(m_packet);
    }
}

/// <summary>
/// ID 42; CG_CHAT_PAK further down is a separate message type with its own ID, 64, even though both
/// names contain CHAT.
/// </summary>
public class CG_CHAT_PERSONAL_PAK : ProtoPacket
{
    private ProtobufPacket.CG_CHAT_PERSONAL m_packet = new ProtobufPacket.CG_CHAT_PERSONAL();
    public ProtobufPacket.CG_CHAT_PERSONAL data { get { return m_packet; } }

    public override short GetMessageID()
    {
        return 42;
    }

    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_CHAT_PERSONAL.SerializeToBytes(m_packet);
    }
}

/// <summary>
/// ID 46; the group classes from here take the even IDs 46, 48, 50, 52 and 54 in turn.
/// </summary>
public class CG_GROUP_CREATE_PAK : ProtoPacket
{
    private ProtobufPacket.CG_GROUP_CREATE m_packet = new ProtobufPacket.CG_GROUP_CREATE();
    public ProtobufPacket.CG_GROUP_CREATE data { get { return m_packet; } }

    public override short GetMessageID()
    {
        return 46;
    }

    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_GROUP_CREATE.SerializeToBytes(m_packet);
    }
}

/// <summary>
/// ID 48, second in the even run of group classes.
/// </summary>
public class CG_GROUP_JOIN_PAK : ProtoPacket
{
    private ProtobufPacket.CG_GROUP_JOIN m_packet = new ProtobufPacket.CG_GROUP_JOIN();
    public ProtobufPacket.CG_GROUP_JOIN data { get { return m_packet; } }

    public override short GetMessageID()
    {
        return 48;
    }

    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_GROUP_JOIN.SerializeToBytes(m_packet);
    }
}

/// <summary>
/// ID 50, the middle of the five group IDs.
/// </summary>
public class CG_GROUP_LEAVE_PAK : ProtoPacket
{
    private ProtobufPacket.CG_GROUP_LEAVE m_packet = new ProtobufPacket.CG_GROUP_LEAVE();
    public ProtobufPacket.CG_GROUP_LEAVE data { get { return m_packet; } }

    public override short GetMessageID()
    {
        return 50;
    }

    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_GROUP_LEAVE.SerializeToBytes(m_packet);
    }
}

/// <summary>
/// ID 52; the message type name is used exactly as declared in ProtobufPacket.
/// </summary>
public class CG_GROUP_CHAT_CHAT_PAK : ProtoPacket
{
    private ProtobufPacket.CG_GROUP_CHAT_CHAT m_packet = new ProtobufPacket.CG_GROUP_CHAT_CHAT();
    public ProtobufPacket.CG_GROUP_CHAT_CHAT data { get { return m_packet; } }

    public override short GetMessageID()
    {
        return 52;
    }

    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_GROUP_CHAT_CHAT.SerializeToBytes(m_packet);
    }
}

/// <summary>
/// ID 54, the last of the even run that began at 46.
/// </summary>
public class CG_GROUP_CHAT_CHANGE_NAME_PAK : ProtoPacket
{
    private ProtobufPacket.CG_GROUP_CHAT_CHANGE_NAME m_packet = new ProtobufPacket.CG_GROUP_CHAT_CHANGE_NAME();
    public ProtobufPacket.CG_GROUP_CHAT_CHANGE_NAME data { get { return m_packet; } }

    public override short GetMessageID()
    {
        return 54;
    }

    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_GROUP_CHAT_CHANGE_NAME.SerializeToBytes(m_packet);
    }
}

/// <summary>
/// ID 56, while CG_DELBLACKLIST_PAK below uses 59, three higher rather than two.
/// </summary>
public class CG_ADDBLACKLIST_PAK : ProtoPacket
{
    private ProtobufPacket.CG_ADDBLACKLIST m_packet = new ProtobufPacket.CG_ADDBLACKLIST();
    public ProtobufPacket.CG_ADDBLACKLIST data { get { return m_packet; } }

    public override short GetMessageID()
    {
        return 56;
    }

    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_ADDBLACKLIST.SerializeToBytes(m_packet);
    }
}

/// <summary>
/// ID 59; like the rest, it keeps the ascending order of IDs in this file.
/// </summary>
public class CG_DELBLACKLIST_PAK : ProtoPacket
{
    private ProtobufPacket.CG_DELBLACKLIST m_packet = new ProtobufPacket.CG_DELBLACKLIST();
    public ProtobufPacket.CG_DELBLACKLIST data { get { return m_packet; } }

    public override short GetMessageID()
    {
        return 59;
    }

    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_DELBLACKLIST.SerializeToBytes(m_packet);
    }
}

/// <summary>
/// ID 62, between the blacklist classes at 56 and 59 and CG_CHAT_PAK at 64.
/// </summary>
public class CG_STAMINA_BUY_PAK : ProtoPacket
{
    private ProtobufPacket.CG_STAMINA_BUY m_packet = new ProtobufPacket.CG_STAMINA_BUY();
    public ProtobufPacket.CG_STAMINA_BUY data { get { return m_packet; } }

    public override short GetMessageID()
    {
        return 62;
    }

    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_STAMINA_BUY.SerializeToBytes(m_packet);
    }
}

/// <summary>
/// ID 64; see CG_CHAT_PAK's sibling CG_CHAT_PERSONAL_PAK at 42, which serializes a different type.
/// </summary>
public class CG_CHAT_PAK : ProtoPacket
{
    private ProtobufPacket.CG_CHAT m_packet = new ProtobufPacket.CG_CHAT();
    public ProtobufPacket.CG_CHAT data { get { return m_packet; } }

    public override short GetMessageID()
    {
        return 64;
    }

    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_CHAT.SerializeToBytes(m_packet);
    }
}

/// <summary>
/// ID 66, adjacent to CG_GETINST_PAK's 67.
/// </summary>
public class CG_REQ_CHANGEINST_PAK : ProtoPacket
{
    private ProtobufPacket.CG_REQ_CHANGEINST m_packet = new ProtobufPacket.CG_REQ_CHANGEINST();
    public ProtobufPacket.CG_REQ_CHANGEINST data { get { return m_packet; } }

    public override short GetMessageID()
    {
        return 66;
    }

    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_REQ_CHANGEINST.SerializeToBytes(m_packet);
    }
}

/// <summary>
/// ID 67; the next class jumps to 72.
/// </summary>
public class CG_GETINST_PAK : ProtoPacket
{
    private ProtobufPacket.CG_GETINST m_packet = new ProtobufPacket.CG_GETINST();
    public ProtobufPacket.CG_GETINST data { get { return m_packet; } }

    public override short GetMessageID()
    {
        return 67;
    }

    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_GETINST.SerializeToBytes(m_packet);
    }
}

/// <summary>
/// ID 72, with no class in this file returning 68 to 71.
/// </summary>
public class CG_MAIL_OPERATION_PAK : ProtoPacket
{
    private ProtobufPacket.CG_MAIL_OPERATION m_packet = new ProtobufPacket.CG_MAIL_OPERATION();
    public ProtobufPacket.CG_MAIL_OPERATION data { get { return m_packet; } }

    public override short GetMessageID()
    {
        return 72;
    }

    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_MAIL_OPERATION.SerializeToBytes(m_packet);
    }
}

/// <summary>
/// ID 74; the three classes whose names start with CG_CARD_EVALUATE use 74, 76 and 78.
/// </summary>
public class CG_CARD_EVALUATE_PAK : ProtoPacket
{
    private ProtobufPacket.CG_CARD_EVALUATE m_packet = new ProtobufPacket.CG_CARD_EVALUATE();
    public ProtobufPacket.CG_CARD_EVALUATE data { get { return m_packet; } }

    public override short GetMessageID()
    {
        return 74;
    }

    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_CARD_EVALUATE.SerializeToBytes(m_packet);
    }
}

/// <summary>
/// ID 76, the second of the three CARD_EVALUATE IDs.
/// </summary>
public class CG_CARD_EVALUATE_ZAN_PAK : ProtoPacket
{
    private ProtobufPacket.CG_CARD_EVALUATE_ZAN m_packet = new ProtobufPacket.CG_CARD_EVALUATE_ZAN();
    public ProtobufPacket.CG_CARD_EVALUATE_ZAN data { get { return m_packet; } }

    public override short GetMessageID()
    {
        return 76;
    }

    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_CARD_EVALUATE_ZAN.SerializeToBytes(m_packet);
    }
}

/// <summary>
/// ID 78, next to CG_GET_RELATIONS_PAK's 79.
/// </summary>
public class CG_CARD_EVALUATE_ADD_PAK : ProtoPacket
{
    private ProtobufPacket.CG_CARD_EVALUATE_ADD m_packet = new ProtobufPacket.CG_CARD_EVALUATE_ADD();
    public ProtobufPacket.CG_CARD_EVALUATE_ADD data { get { return m_packet; } }

    public override short GetMessageID()
    {
        return 78;
    }

    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_CARD_EVALUATE_ADD.SerializeToBytes(m_packet);
    }
}

/// <summary>
/// ID 79, followed by 81 for CG_REQ_COLLECTION_PAK.
/// </summary>
public class CG_GET_RELATIONS_PAK : ProtoPacket
{
    private ProtobufPacket.CG_GET_RELATIONS m_packet = new ProtobufPacket.CG_GET_RELATIONS();
    public ProtobufPacket.CG_GET_RELATIONS data { get { return m_packet; } }

    public override short GetMessageID()
    {
        return 79;
    }

    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_GET_RELATIONS.SerializeToBytes(m_packet);
    }
}

/// <summary>
/// ID 81; the sequence then skips to 85.
/// </summary>
public class CG_REQ_COLLECTION_PAK : ProtoPacket
{
    private ProtobufPacket.CG_REQ_COLLECTION m_packet = new ProtobufPacket.CG_REQ_COLLECTION();
    public ProtobufPacket.CG_REQ_COLLECTION data { get { return m_packet; } }

    public override short GetMessageID()
    {
        return 81;
    }

    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_REQ_COLLECTION.SerializeToBytes(m_packet);
    }
}

/// <summary>
/// ID 85, adjacent to CG_SHOP_BUY_PAK's 86.
/// </summary>
public class CG_REFRESH_SHOP_PAK : ProtoPacket
{
    private ProtobufPacket.CG_REFRESH_SHOP m_packet = new ProtobufPacket.CG_REFRESH_SHOP();
    public ProtobufPacket.CG_REFRESH_SHOP data { get { return m_packet; } }

    public override short GetMessageID()
    {
        return 85;
    }

    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_REFRESH_SHOP.SerializeToBytes(m_packet);
    }
}

/// <summary>
/// ID 86; the ID and the CG_SHOP_BUY type below are the only two things that set this class apart
/// from the one above.
/// </summary>
public class CG_SHOP_BUY_PAK : ProtoPacket
{
    private ProtobufPacket.CG_SHOP_BUY m_packet = new ProtobufPacket.CG_SHOP_BUY();
    public ProtobufPacket.CG_SHOP_BUY data { get { return m_packet; } }

    public override short GetMessageID()
    {
        return 86;
    }

    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_SHOP_BUY.SerializeToBytes(m_packet);
    }
}

/// <summary>
/// ID 88, two below the first of the classes whose names contain OFFLLINE.
/// </summary>
public class CG_REQ_SOULSTAR_COPY_SCENE_FIGHT_PAK : ProtoPacket
{
    private ProtobufPacket.CG_REQ_SOULSTAR_COPY_SCENE_FIGHT m_packet = new ProtobufPacket.CG_REQ_SOULSTAR_COPY_SCENE_FIGHT();
    public ProtobufPacket.CG_REQ_SOULSTAR_COPY_SCENE_FIGHT data { get { return m_packet; } }

    public override short GetMessageID()
    {
        return 88;
    }

    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_REQ_SOULSTAR_COPY_SCENE_FIGHT.SerializeToBytes(m_packet);
    }
}

/// <summary>
/// ID 90; the three classes whose names contain OFFLLINE use 90, 91 and 93.
/// </summary>
public class CG_SOULSTAR_COPY_OFFLLINE_TEAM_SAVE_PAK : ProtoPacket
{
    private ProtobufPacket.CG_SOULSTAR_COPY_OFFLLINE_TEAM_SAVE m_packet = new ProtobufPacket.CG_SOULSTAR_COPY_OFFLLINE_TEAM_SAVE();
    public ProtobufPacket.CG_SOULSTAR_COPY_OFFLLINE_TEAM_SAVE data { get { return m_packet; } }

    public override short GetMessageID()
    {
        return 90;
    }

    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_SOULSTAR_COPY_OFFLLINE_TEAM_SAVE.SerializeToBytes(m_packet);
    }
}

/// <summary>
/// ID 91, directly after the team-save class's 90.
/// </summary>
public class CG_SOULSTAR_COPY_OFFLLINE_BEGIN_PAK : ProtoPacket
{
    private ProtobufPacket.CG_SOULSTAR_COPY_OFFLLINE_BEGIN m_packet = new ProtobufPacket.CG_SOULSTAR_COPY_OFFLLINE_BEGIN();
    public ProtobufPacket.CG_SOULSTAR_COPY_OFFLLINE_BEGIN data { get { return m_packet; } }

    public override short GetMessageID()
    {
        return 91;
    }

    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_SOULSTAR_COPY_OFFLLINE_BEGIN.SerializeToBytes(m_packet);
    }
}

/// <summary>
/// ID 93, the last of the three OFFLLINE IDs.
/// </summary>
public class CG_SOULSTAR_COPY_OFFLLINE_AWARD_PAK : ProtoPacket
{
    private ProtobufPacket.CG_SOULSTAR_COPY_OFFLLINE_AWARD m_packet = new ProtobufPacket.CG_SOULSTAR_COPY_OFFLLINE_AWARD();
    public ProtobufPacket.CG_SOULSTAR_COPY_OFFLLINE_AWARD data { get { return m_packet; } }

    public override short GetMessageID()
    {
        return 93;
    }

    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_SOULSTAR_COPY_OFFLLINE_AWARD.SerializeToBytes(m_packet);
    }
}

/// <summary>
/// ID 95; the next class jumps to 138, the largest gap in this file at 43.
/// </summary>
public class CG_ENTER_PVE_WITH_TEAM_PAK : ProtoPacket
{
    private ProtobufPacket.CG_ENTER_PVE_WITH_TEAM m_packet = new ProtobufPacket.CG_ENTER_PVE_WITH_TEAM();
    public ProtobufPacket.CG_ENTER_PVE_WITH_TEAM data { get { return m_packet; } }

    public override short GetMessageID()
    {
        return 95;
    }

    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_ENTER_PVE_WITH_TEAM.SerializeToBytes(m_packet);
    }
}

/// <summary>
/// ID 138, opening the run 138, 139, 140.
/// </summary>
public class CG_CARD_STAR_PAK : ProtoPacket
{
    private ProtobufPacket.CG_CARD_STAR m_packet = new ProtobufPacket.CG_CARD_STAR();
    public ProtobufPacket.CG_CARD_STAR data { get { return m_packet; } }

    public override short GetMessageID()
    {
        return 138;
    }

    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_CARD_STAR.SerializeToBytes(m_packet);
    }
}

/// <summary>
/// ID 139, between CG_CARD_STAR_PAK and CG_CARD_SKILL_LEVELUP_PAK.
/// </summary>
public class CG_CARD_AWAKENING_PAK : ProtoPacket
{
    private ProtobufPacket.CG_CARD_AWAKENING m_packet = new ProtobufPacket.CG_CARD_AWAKENING();
    public ProtobufPacket.CG_CARD_AWAKENING data { get { return m_packet; } }

    public override short GetMessageID()
    {
        return 139;
    }

    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_CARD_AWAKENING.SerializeToBytes(m_packet);
    }
}

/// <summary>
/// ID 140, closing the run that started at 138.
/// </summary>
public class CG_CARD_SKILL_LEVELUP_PAK : ProtoPacket
{
    private ProtobufPacket.CG_CARD_SKILL_LEVELUP m_packet = new ProtobufPacket.CG_CARD_SKILL_LEVELUP();
    public ProtobufPacket.CG_CARD_SKILL_LEVELUP data { get { return m_packet; } }

    public override short GetMessageID()
    {
        return 140;
    }

    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_CARD_SKILL_LEVELUP.SerializeToBytes(m_packet);
    }
}

/// <summary>
/// ID 142; no class here returns 141.
/// </summary>
public class CG_CARD_MAKE_PAK : ProtoPacket
{
    private ProtobufPacket.CG_CARD_MAKE m_packet = new ProtobufPacket.CG_CARD_MAKE();
    public ProtobufPacket.CG_CARD_MAKE data { get { return m_packet; } }

    public override short GetMessageID()
    {
        return 142;
    }

    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_CARD_MAKE.SerializeToBytes(m_packet);
    }
}

/// <summary>
/// ID 145, the start of the run 145, 146, 147.
/// </summary>
public class CG_CARD_SWITCHBAG_PAK : ProtoPacket
{
    private ProtobufPacket.CG_CARD_SWITCHBAG m_packet = new ProtobufPacket.CG_CARD_SWITCHBAG();
    public ProtobufPacket.CG_CARD_SWITCHBAG data { get { return m_packet; } }

    public override short GetMessageID()
    {
        return 145;
    }

    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_CARD_SWITCHBAG.SerializeToBytes(m_packet);
    }
}

/// <summary>
/// ID 146, second in that run.
/// </summary>
public class CG_CARD_EXP_PAK : ProtoPacket
{
    private ProtobufPacket.CG_CARD_EXP m_packet = new ProtobufPacket.CG_CARD_EXP();
    public ProtobufPacket.CG_CARD_EXP data { get { return m_packet; } }

    public override short GetMessageID()
    {
        return 146;
    }

    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_CARD_EXP.SerializeToBytes(m_packet);
    }
}

/// <summary>
/// ID 147, which ends the run; the next class uses 149.
/// </summary>
public class CG_CARD_AWAKENING_FORMULA_PAK : ProtoPacket
{
    private ProtobufPacket.CG_CARD_AWAKENING_FORMULA m_packet = new ProtobufPacket.CG_CARD_AWAKENING_FORMULA();
    public ProtobufPacket.CG_CARD_AWAKENING_FORMULA data { get { return m_packet; } }

    public override short GetMessageID()
    {
        return 147;
    }

    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_CARD_AWAKENING_FORMULA.SerializeToBytes(m_packet);
    }
}

/// <summary>
/// ID 149, adjacent to CG_CARD_UNLOCK_PAK's 150.
/// </summary>
public class CG_CARD_LOCK_PAK : ProtoPacket
{
    private ProtobufPacket.CG_CARD_LOCK m_packet = new ProtobufPacket.CG_CARD_LOCK();
    public ProtobufPacket.CG_CARD_LOCK data { get { return m_packet; } }

    public override short GetMessageID()
    {
        return 149;
    }

    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_CARD_LOCK.SerializeToBytes(m_packet);
    }
}

/// <summary>
/// ID 150; serialized with CG_CARD_UNLOCK, not CG_CARD_LOCK, so the two wrappers must keep their
/// own types.
/// </summary>
public class CG_CARD_UNLOCK_PAK : ProtoPacket
{
    private ProtobufPacket.CG_CARD_UNLOCK m_packet = new ProtobufPacket.CG_CARD_UNLOCK();
    public ProtobufPacket.CG_CARD_UNLOCK data { get { return m_packet; } }

    public override short GetMessageID()
    {
        return 150;
    }

    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_CARD_UNLOCK.SerializeToBytes(m_packet);
    }
}

/// <summary>
/// ID 152, the last ID in this file used by a class whose name contains CARD.
/// </summary>
public class CG_SET_CARD_BATTLE_GROUP_LOCK_PAK : ProtoPacket
{
    private ProtobufPacket.CG_SET_CARD_BATTLE_GROUP_LOCK m_packet = new ProtobufPacket.CG_SET_CARD_BATTLE_GROUP_LOCK();
    public ProtobufPacket.CG_SET_CARD_BATTLE_GROUP_LOCK data { get { return m_packet; } }

    public override short GetMessageID()
    {
        return 152;
    }

    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_SET_CARD_BATTLE_GROUP_LOCK.SerializeToBytes(m_packet);
    }
}

/// <summary>
/// ID 156; the classes after it step up by two, to 158, 160 and 162.
/// </summary>
public class CG_ORBMENT_RESET_PAK : ProtoPacket
{
    private ProtobufPacket.CG_ORBMENT_RESET m_packet = new ProtobufPacket.CG_ORBMENT_RESET();
    public ProtobufPacket.CG_ORBMENT_RESET data { get { return m_packet; } }

    public override short GetMessageID()
    {
        return 156;
    }

    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_ORBMENT_RESET.SerializeToBytes(m_packet);
    }
}

/// <summary>
/// ID 158, the first of the three quartz classes at 158, 160 and 162.
/// </summary>
public class CG_QUARTZ_SELL_PAK : ProtoPacket
{
    private ProtobufPacket.CG_QUARTZ_SELL m_packet = new ProtobufPacket.CG_QUARTZ_SELL();
    public ProtobufPacket.CG_QUARTZ_SELL data { get { return m_packet; } }

    public override short GetMessageID()
    {
        return 158;
    }

    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_QUARTZ_SELL.SerializeToBytes(m_packet);
    }
}

/// <summary>
/// ID 160, the middle quartz ID.
/// </summary>
public class CG_QUARTZ_STRENGTHEN_PAK : ProtoPacket
{
    private ProtobufPacket.CG_QUARTZ_STRENGTHEN m_packet = new ProtobufPacket.CG_QUARTZ_STRENGTHEN();
    public ProtobufPacket.CG_QUARTZ_STRENGTHEN data { get { return m_packet; } }

    public override short GetMessageID()
    {
        return 160;
    }

    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_QUARTZ_STRENGTHEN.SerializeToBytes(m_packet);
    }
}

/// <summary>
/// ID 162, the highest ID here and the last class in the file; a class added after it keeps the
/// ascending order only with an ID above 162.
/// </summary>
public class CG_QUARTZ_EQUIP_PAK : ProtoPacket
{
    private ProtobufPacket.CG_QUARTZ_EQUIP m_packet = new ProtobufPacket.CG_QUARTZ_EQUIP();
    public ProtobufPacket.CG_QUARTZ_EQUIP data { get { return m_packet; } }

    public override short GetMessageID()
    {
        return 162;
    }

    public override byte[] GetPacketArray()
    {
        return ProtobufPacket.CG_QUARTZ_EQUIP.SerializeToBytes(m_packet);
    }
}
