/// <summary>
/// Wraps client-to-server protobuf messages so the rest of the client can treat each one as a
/// ProtoPacket. Each class creates one message object when it is constructed and hands it out
/// through its data property. A caller fills in that message's fields, and GetPacketArray later
/// serializes it with the message type's static SerializeToBytes. GetMessageID returns a fixed
/// number that tags which message the bytes hold. Across the file these numbers run from 898 to
/// 1008, rise strictly in file order and never repeat.
/// </summary>
public class CG_DEFENDER_MONSTER_BATTLE_PAK : ProtoPacket {
    /// <summary>
    /// The field initializer runs before the constructor body, so the message exists before any
    /// caller can reach data. No member here reassigns it, so one message is kept for the wrapper's
    /// whole life.
    /// </summary>
    private ProtobufPacket.CG_DEFENDER_MONSTER_BATTLE m_packet = new ProtobufPacket.CG_DEFENDER_MONSTER_BATTLE();

    /// <summary>
    /// Empty on purpose: all setup happens in the field initializer above, and every other wrapper
    /// in this file follows the same pattern.
    /// </summary>
    public CG_DEFENDER_MONSTER_BATTLE_PAK() {
    }

    /// <summary>
    /// Returns the very field that GetPacketArray serializes, so fields set through this property
    /// are the ones that end up in the encoded bytes.
    /// </summary>
    public ProtobufPacket.CG_DEFENDER_MONSTER_BATTLE data {
        get {
            return this.m_packet;
        }
    }

    /// <summary>
    /// 898 is the lowest ID in this file. The literal fits in a short (at most 32767), so it
    /// converts implicitly without a cast, and so does every ID up to 1008 below.
    /// </summary>
    public override short GetMessageID() {
        return 898;
    }

    /// <summary>
    /// Serializes at call time, not at construction. The bytes show the message's state at the
    /// moment of the call, and calling this before filling data encodes the message's default
    /// values.
    /// </summary>
    public override byte[] GetPacketArray() {
        return ProtobufPacket.CG_DEFENDER_MONSTER_BATTLE.SerializeToBytes(this.m_packet);
    }
}

public class CG_SERVER_SHARE_PAK : ProtoPacket {
    /// <summary>
    /// Same ownership rule as every wrapper here: one message per wrapper instance, created eagerly
    /// and never replaced.
    /// </summary>
    private ProtobufPacket.CG_SERVER_SHARE m_packet = new ProtobufPacket.CG_SERVER_SHARE();

    public CG_SERVER_SHARE_PAK() {
    }

    public ProtobufPacket.CG_SERVER_SHARE data {
        get {
            return this.m_packet;
        }
    }

    public override short GetMessageID() {
        // 901 follows 898. The numbers in between are used by no class in this file, so IDs are
        // not consecutive and must not be derived from a class's position.
        return 901;
    }

    public override byte[] GetPacketArray() {
        // The static serializer of the message's own type is called, so the wrapper class and its
        // message type must name the same generated type. Pairing a wrapper with another type's
        // serializer would not compile here.
        return ProtobufPacket.CG_SERVER_SHARE.SerializeToBytes(this.m_packet);
    }
}

public class CG_DEFENDER_COLLECT_PAK : ProtoPacket {
    /// <summary>
    /// An instance can be reused after a send: later changes made through data are picked up by the
    /// next GetPacketArray call, because the same message object is serialized again.
    /// </summary>
    private ProtobufPacket.CG_DEFENDER_COLLECT m_packet = new ProtobufPacket.CG_DEFENDER_COLLECT();

    public CG_DEFENDER_COLLECT_PAK() {
    }

    public ProtobufPacket.CG_DEFENDER_COLLECT data {
        get {
            return this.m_packet;
        }
    }

    public override short GetMessageID() {
        // 903: two above the previous wrapper's 901.
        return 903;
    }

    public override byte[] GetPacketArray() {
        // Returns the serializer's array directly with no extra header; this method adds nothing
        // besides the call.
        return ProtobufPacket.CG_DEFENDER_COLLECT.SerializeToBytes(this.m_packet);
    }
}

public class CG_DEFENDER_BOSS_BATTLE_PAK : ProtoPacket {
    private ProtobufPacket.CG_DEFENDER_BOSS_BATTLE m_packet = new ProtobufPacket.CG_DEFENDER_BOSS_BATTLE();

    public CG_DEFENDER_BOSS_BATTLE_PAK() {
    }

    /// <summary>
    /// Callers read the message through this getter only; there is no setter, so the message cannot
    /// be swapped for another one.
    /// </summary>
    public ProtobufPacket.CG_DEFENDER_BOSS_BATTLE data {
        get {
            return this.m_packet;
        }
    }

    public override short GetMessageID() {
        // 905. Because the IDs ascend strictly, a new wrapper inserted here needs a number between
        // 903 and 908 to keep the ordering, and it must not collide with any ID already returned.
        return 905;
    }

    public override byte[] GetPacketArray() {
        return ProtobufPacket.CG_DEFENDER_BOSS_BATTLE.SerializeToBytes(this.m_packet);
    }
}

public class CG_DEFENDER_SCORE_AWARD_PAK : ProtoPacket {
    private ProtobufPacket.CG_DEFENDER_SCORE_AWARD m_packet = new ProtobufPacket.CG_DEFENDER_SCORE_AWARD();

    public CG_DEFENDER_SCORE_AWARD_PAK() {
    }

    /// <summary>
    /// Exposes the message for filling; leaving a field unset means the serializer sees that
    /// field's default.
    /// </summary>
    public ProtobufPacket.CG_DEFENDER_SCORE_AWARD data {
        get {
            return this.m_packet;
        }
    }

    public override short GetMessageID() {
        // 908, a step of three from 905.
        return 908;
    }

    public override byte[] GetPacketArray() {
        // Each call runs a full serialization; a caller that sends the same unchanged message
        // twice pays for two encodings.
        return ProtobufPacket.CG_DEFENDER_SCORE_AWARD.SerializeToBytes(this.m_packet);
    }
}

public class CG_DEFENDER_CHANGE_INST_PAK : ProtoPacket {
    private ProtobufPacket.CG_DEFENDER_CHANGE_INST m_packet = new ProtobufPacket.CG_DEFENDER_CHANGE_INST();

    public CG_DEFENDER_CHANGE_INST_PAK() {
    }

    public ProtobufPacket.CG_DEFENDER_CHANGE_INST data {
        get {
            return this.m_packet;
        }
    }

    /// <summary>
    /// 912. This wrapper and every other one in the file return a constant, so the ID does not
    /// depend on the message contents.
    /// </summary>
    public override short GetMessageID() {
        return 912;
    }

    public override byte[] GetPacketArray() {
        // Same pattern: the current state of m_packet, serialized by its own type.
        return ProtobufPacket.CG_DEFENDER_CHANGE_INST.SerializeToBytes(this.m_packet);
    }
}

public class CG_DRAWCARDUP_AWARD_PAK : ProtoPacket {
    private ProtobufPacket.CG_DRAWCARDUP_AWARD m_packet = new ProtobufPacket.CG_DRAWCARDUP_AWARD();

    public CG_DRAWCARDUP_AWARD_PAK() {
    }

    public ProtobufPacket.CG_DRAWCARDUP_AWARD data {
        get {
            return this.m_packet;
        }
    }

    public override short GetMessageID() {
        // 915.
        return 915;
    }

    public override byte[] GetPacketArray() {
        // Encodes the message held since construction. Nothing here clears it afterwards, so
        // values stay set between calls.
        return ProtobufPacket.CG_DRAWCARDUP_AWARD.SerializeToBytes(this.m_packet);
    }
}

public class CG_BLESS_BAG_SHARE_REQUIRE_URL_LUCKEMPEROR_PAK : ProtoPacket {
    /// <summary>
    /// The message type's name is kept exactly as the wrapper's name without the trailing part,
    /// matching every other pair in this file.
    /// </summary>
    private ProtobufPacket.CG_BLESS_BAG_SHARE_REQUIRE_URL_LUCKEMPEROR m_packet = new ProtobufPacket.CG_BLESS_BAG_SHARE_REQUIRE_URL_LUCKEMPEROR();

    public CG_BLESS_BAG_SHARE_REQUIRE_URL_LUCKEMPEROR_PAK() {
    }

    public ProtobufPacket.CG_BLESS_BAG_SHARE_REQUIRE_URL_LUCKEMPEROR data {
        get {
            return this.m_packet;
        }
    }

    public override short GetMessageID() {
        // 918.
        return 918;
    }

    public override byte[] GetPacketArray() {
        return ProtobufPacket.CG_BLESS_BAG_SHARE_REQUIRE_URL_LUCKEMPEROR.SerializeToBytes(this.m_packet);
    }
}

public class CG_SUBSCRIBE_PAK : ProtoPacket {
    private ProtobufPacket.CG_SUBSCRIBE m_packet = new ProtobufPacket.CG_SUBSCRIBE();

    public CG_SUBSCRIBE_PAK() {
    }

    /// <summary>
    /// Returns the held message for the caller to fill before sending.
    /// </summary>
    public ProtobufPacket.CG_SUBSCRIBE data {
        get {
            return this.m_packet;
        }
    }

    public override short GetMessageID() {
        // 920.
        return 920;
    }

    public override byte[] GetPacketArray() {
        return ProtobufPacket.CG_SUBSCRIBE.SerializeToBytes(this.m_packet);
    }
}

public class CG_DEFENDER_COLLECT_CANCEL_PAK : ProtoPacket {
    private ProtobufPacket.CG_DEFENDER_COLLECT_CANCEL m_packet = new ProtobufPacket.CG_DEFENDER_COLLECT_CANCEL();

    public CG_DEFENDER_COLLECT_CANCEL_PAK() {
    }

    public ProtobufPacket.CG_DEFENDER_COLLECT_CANCEL data {
        get {
            return this.m_packet;
        }
    }

    public override short GetMessageID() {
        // 922. From here, 922, 923 and 924 are consecutive: the only run of three adjacent IDs in
        // the file before 967 to 969.
        return 922;
    }

    public override byte[] GetPacketArray() {
        // Serializes the held message; the result depends only on what was written through data.
        return ProtobufPacket.CG_DEFENDER_COLLECT_CANCEL.SerializeToBytes(this.m_packet);
    }
}

public class CG_AR_ENTER_PAK : ProtoPacket {
    private ProtobufPacket.CG_AR_ENTER m_packet = new ProtobufPacket.CG_AR_ENTER();

    public CG_AR_ENTER_PAK() {
    }

    public ProtobufPacket.CG_AR_ENTER data {
        get {
            return this.m_packet;
        }
    }

    public override short GetMessageID() {
        // 923, exactly one above the previous wrapper.
        return 923;
    }

    public override byte[] GetPacketArray() {
        return ProtobufPacket.CG_AR_ENTER.SerializeToBytes(this.m_packet);
    }
}

public class CG_AR_LEAVE_PAK : ProtoPacket {
    private ProtobufPacket.CG_AR_LEAVE m_packet = new ProtobufPacket.CG_AR_LEAVE();

    public CG_AR_LEAVE_PAK() {
    }

    public ProtobufPacket.CG_AR_LEAVE data {
        get {
            return this.m_packet;
        }
    }

    public override short GetMessageID() {
        // 924 closes that run; the next wrapper jumps to 929.
        return 924;
    }

    public override byte[] GetPacketArray() {
        return ProtobufPacket.CG_AR_LEAVE.SerializeToBytes(this.m_packet);
    }
}

public class CG_SHARE_FRISTSHARE_PAK : ProtoPacket {
    /// <summary>
    /// The message type name is used exactly as written, and the wrapper name must match it
    /// character for character.
    /// </summary>
    private ProtobufPacket.CG_SHARE_FRISTSHARE m_packet = new ProtobufPacket.CG_SHARE_FRISTSHARE();

    public CG_SHARE_FRISTSHARE_PAK() {
    }

    public ProtobufPacket.CG_SHARE_FRISTSHARE data {
        get {
            return this.m_packet;
        }
    }

    public override short GetMessageID() {
        // 929.
        return 929;
    }

    public override byte[] GetPacketArray() {
        // Uses the static serializer of the type this wrapper holds, as every GetPacketArray here
        // does.
        return ProtobufPacket.CG_SHARE_FRISTSHARE.SerializeToBytes(this.m_packet);
    }
}

public class CG_GET_WX_DELEGATECODE_PAK : ProtoPacket {
    private ProtobufPacket.CG_GET_WX_DELEGATECODE m_packet = new ProtobufPacket.CG_GET_WX_DELEGATECODE();

    public CG_GET_WX_DELEGATECODE_PAK() {
    }

    public ProtobufPacket.CG_GET_WX_DELEGATECODE data {
        get {
            return this.m_packet;
        }
    }

    public override short GetMessageID() {
        // 930.
        return 930;
    }

    public override byte[] GetPacketArray() {
        return ProtobufPacket.CG_GET_WX_DELEGATECODE.SerializeToBytes(this.m_packet);
    }
}

public class CG_QUERY_FREEFLOW_PAK : ProtoPacket {
    private ProtobufPacket.CG_QUERY_FREEFLOW m_packet = new ProtobufPacket.CG_QUERY_FREEFLOW();

    public CG_QUERY_FREEFLOW_PAK() {
    }

    public ProtobufPacket.CG_QUERY_FREEFLOW data {
        get {
            return this.m_packet;
        }
    }

    public override short GetMessageID() {
        // 932.
        return 932;
    }

    public override byte[] GetPacketArray() {
        // Encodes the message at call time; later edits through data do not alter bytes already
        // returned by an earlier call.
        return ProtobufPacket.CG_QUERY_FREEFLOW.SerializeToBytes(this.m_packet);
    }
}

public class CG_VOICE_TLOG_PAK : ProtoPacket {
    private ProtobufPacket.CG_VOICE_TLOG m_packet = new ProtobufPacket.CG_VOICE_TLOG();

    public CG_VOICE_TLOG_PAK() {
    }

    public ProtobufPacket.CG_VOICE_TLOG data {
        get {
            return this.m_packet;
        }
    }

    public override short GetMessageID() {
        // 935.
        return 935;
    }

    public override byte[] GetPacketArray() {
        return ProtobufPacket.CG_VOICE_TLOG.SerializeToBytes(this.m_packet);
    }
}

public class CG_CLOUDSUMMON_AWARD_PAK : ProtoPacket {
    private ProtobufPacket.CG_CLOUDSUMMON_AWARD m_packet = new ProtobufPacket.CG_CLOUDSUMMON_AWARD();

    public CG_CLOUDSUMMON_AWARD_PAK() {
    }

    public ProtobufPacket.CG_CLOUDSUMMON_AWARD data {
        get {
            return this.m_packet;
        }
    }

    public override short GetMessageID() {
        // 937.
        return 937;
    }

    public override byte[] GetPacketArray() {
        return ProtobufPacket.CG_CLOUDSUMMON_AWARD.SerializeToBytes(this.m_packet);
    }
}

public class CG_GUILD_BATTLE_CARDLIST_PAK : ProtoPacket {
    private ProtobufPacket.CG_GUILD_BATTLE_CARDLIST m_packet = new ProtobufPacket.CG_GUILD_BATTLE_CARDLIST();

    public CG_GUILD_BATTLE_CARDLIST_PAK() {
    }

    public ProtobufPacket.CG_GUILD_BATTLE_CARDLIST data {
        get {
            return this.m_packet;
        }
    }

    public override short GetMessageID() {
        // 939.
        return 939;
    }

    public override byte[] GetPacketArray() {
        return ProtobufPacket.CG_GUILD_BATTLE_CARDLIST.SerializeToBytes(this.m_packet);
    }
}

public class CG_GUILD_BATTLE_PLAYERLIST_PAK : ProtoPacket {
    private ProtobufPacket.CG_GUILD_BATTLE_PLAYERLIST m_packet = new ProtobufPacket.CG_GUILD_BATTLE_PLAYERLIST();

    public CG_GUILD_BATTLE_PLAYERLIST_PAK() {
    }

    public ProtobufPacket.CG_GUILD_BATTLE_PLAYERLIST data {
        get {
            return this.m_packet;
        }
    }

    public override short GetMessageID() {
        // 941.
        return 941;
    }

    public override byte[] GetPacketArray() {
        return ProtobufPacket.CG_GUILD_BATTLE_PLAYERLIST.SerializeToBytes(this.m_packet);
    }
}

public class CG_GUILD_BATTLE_JOIN_PAK : ProtoPacket {
    private ProtobufPacket.CG_GUILD_BATTLE_JOIN m_packet = new ProtobufPacket.CG_GUILD_BATTLE_JOIN();

    public CG_GUILD_BATTLE_JOIN_PAK() {
    }

    public ProtobufPacket.CG_GUILD_BATTLE_JOIN data {
        get {
            return this.m_packet;
        }
    }

    public override short GetMessageID() {
        // 943; the next wrapper returns 944, one higher.
        return 943;
    }

    public override byte[] GetPacketArray() {
        return ProtobufPacket.CG_GUILD_BATTLE_JOIN.SerializeToBytes(this.m_packet);
    }
}

public class CG_GUILD_BATTLE_ENTER_PAK : ProtoPacket {
    private ProtobufPacket.CG_GUILD_BATTLE_ENTER m_packet = new ProtobufPacket.CG_GUILD_BATTLE_ENTER();

    public CG_GUILD_BATTLE_ENTER_PAK() {
    }

    public ProtobufPacket.CG_GUILD_BATTLE_ENTER data {
        get {
            return this.m_packet;
        }
    }

    public override short GetMessageID() {
        // 944.
        return 944;
    }

    public override byte[] GetPacketArray() {
        return ProtobufPacket.CG_GUILD_BATTLE_ENTER.SerializeToBytes(this.m_packet);
    }
}

public class CG_RICHMAN_DICE_PAK : ProtoPacket {
    private ProtobufPacket.CG_RICHMAN_DICE m_packet = new ProtobufPacket.CG_RICHMAN_DICE();

    public CG_RICHMAN_DICE_PAK() {
    }

    public ProtobufPacket.CG_RICHMAN_DICE data {
        get {
            return this.m_packet;
        }
    }

    public override short GetMessageID() {
        // 946.
        return 946;
    }

    public override byte[] GetPacketArray() {
        return ProtobufPacket.CG_RICHMAN_DICE.SerializeToBytes(this.m_packet);
    }
}

public class CG_RICHMAN_USEMAGIC_PAK : ProtoPacket {
    private ProtobufPacket.CG_RICHMAN_USEMAGIC m_packet = new ProtobufPacket.CG_RICHMAN_USEMAGIC();

    public CG_RICHMAN_USEMAGIC_PAK() {
    }

    public ProtobufPacket.CG_RICHMAN_USEMAGIC data {
        get {
            return this.m_packet;
        }
    }

    public override short GetMessageID() {
        // 951, a gap of five from 946: the widest step so far apart from the later 977 to 982.
        return 951;
    }

    public override byte[] GetPacketArray() {
        return ProtobufPacket.CG_RICHMAN_USEMAGIC.SerializeToBytes(this.m_packet);
    }
}

public class CG_RICHMAN_SCOREAWARD_PAK : ProtoPacket {
    private ProtobufPacket.CG_RICHMAN_SCOREAWARD m_packet = new ProtobufPacket.CG_RICHMAN_SCOREAWARD();

    public CG_RICHMAN_SCOREAWARD_PAK() {
    }

    public ProtobufPacket.CG_RICHMAN_SCOREAWARD data {
        get {
            return this.m_packet;
        }
    }

    public override short GetMessageID() {
        // 953.
        return 953;
    }

    public override byte[] GetPacketArray() {
        return ProtobufPacket.CG_RICHMAN_SCOREAWARD.SerializeToBytes(this.m_packet);
    }
}

public class CG_RICHMAN_PRESENT_PAK : ProtoPacket {
    private ProtobufPacket.CG_RICHMAN_PRESENT m_packet = new ProtobufPacket.CG_RICHMAN_PRESENT();

    public CG_RICHMAN_PRESENT_PAK() {
    }

    public ProtobufPacket.CG_RICHMAN_PRESENT data {
        get {
            return this.m_packet;
        }
    }

    public override short GetMessageID() {
        // 955.
        return 955;
    }

    public override byte[] GetPacketArray() {
        return ProtobufPacket.CG_RICHMAN_PRESENT.SerializeToBytes(this.m_packet);
    }
}

public class CG_NOTIFY_WELFARESHARE_PAK : ProtoPacket {
    private ProtobufPacket.CG_NOTIFY_WELFARESHARE m_packet = new ProtobufPacket.CG_NOTIFY_WELFARESHARE();

    public CG_NOTIFY_WELFARESHARE_PAK() {
    }

    public ProtobufPacket.CG_NOTIFY_WELFARESHARE data {
        get {
            return this.m_packet;
        }
    }

    public override short GetMessageID() {
        // 958.
        return 958;
    }

    public override byte[] GetPacketArray() {
        return ProtobufPacket.CG_NOTIFY_WELFARESHARE.SerializeToBytes(this.m_packet);
    }
}

public class CG_ROGUELIKE_START_PAK : ProtoPacket {
    private ProtobufPacket.CG_ROGUELIKE_START m_packet = new ProtobufPacket.CG_ROGUELIKE_START();

    public CG_ROGUELIKE_START_PAK() {
    }

    public ProtobufPacket.CG_ROGUELIKE_START data {
        get {
            return this.m_packet;
        }
    }

    public override short GetMessageID() {
        // 960.
        return 960;
    }

    public override byte[] GetPacketArray() {
        return ProtobufPacket.CG_ROGUELIKE_START.SerializeToBytes(this.m_packet);
    }
}

public class CG_ROGUELIKE_EQUIP_PAK : ProtoPacket {
    private ProtobufPacket.CG_ROGUELIKE_EQUIP m_packet = new ProtobufPacket.CG_ROGUELIKE_EQUIP();

    public CG_ROGUELIKE_EQUIP_PAK() {
    }

    public ProtobufPacket.CG_ROGUELIKE_EQUIP data {
        get {
            return this.m_packet;
        }
    }

    public override short GetMessageID() {
        // 962.
        return 962;
    }

    public override byte[] GetPacketArray() {
        return ProtobufPacket.CG_ROGUELIKE_EQUIP.SerializeToBytes(this.m_packet);
    }
}

public class CG_ROGUELIKE_UNEQUIP_PAK : ProtoPacket {
    private ProtobufPacket.CG_ROGUELIKE_UNEQUIP m_packet = new ProtobufPacket.CG_ROGUELIKE_UNEQUIP();

    public CG_ROGUELIKE_UNEQUIP_PAK() {
    }

    public ProtobufPacket.CG_ROGUELIKE_UNEQUIP data {
        get {
            return this.m_packet;
        }
    }

    public override short GetMessageID() {
        // 964.
        return 964;
    }

    public override byte[] GetPacketArray() {
        return ProtobufPacket.CG_ROGUELIKE_UNEQUIP.SerializeToBytes(this.m_packet);
    }
}

public class CG_ADD_SUGARCRUISE_PAK : ProtoPacket {
    private ProtobufPacket.CG_ADD_SUGARCRUISE m_packet = new ProtobufPacket.CG_ADD_SUGARCRUISE();

    public CG_ADD_SUGARCRUISE_PAK() {
    }

    public ProtobufPacket.CG_ADD_SUGARCRUISE data {
        get {
            return this.m_packet;
        }
    }

    public override short GetMessageID() {
        // 967, which starts the run 967, 968, 969 across three wrappers.
        return 967;
    }

    public override byte[] GetPacketArray() {
        return ProtobufPacket.CG_ADD_SUGARCRUISE.SerializeToBytes(this.m_packet);
    }
}

public class CG_MAKE_SUGARCRUISEMAN_PAK : ProtoPacket {
    private ProtobufPacket.CG_MAKE_SUGARCRUISEMAN m_packet = new ProtobufPacket.CG_MAKE_SUGARCRUISEMAN();

    public CG_MAKE_SUGARCRUISEMAN_PAK() {
    }

    public ProtobufPacket.CG_MAKE_SUGARCRUISEMAN data {
        get {
            return this.m_packet;
        }
    }

    public override short GetMessageID() {
        // 968.
        return 968;
    }

    public override byte[] GetPacketArray() {
        return ProtobufPacket.CG_MAKE_SUGARCRUISEMAN.SerializeToBytes(this.m_packet);
    }
}

public class CG_ROGUELIKE_MOVE_PAK : ProtoPacket {
    private ProtobufPacket.CG_ROGUELIKE_MOVE m_packet = new ProtobufPacket.CG_ROGUELIKE_MOVE();

    public CG_ROGUELIKE_MOVE_PAK() {
    }

    public ProtobufPacket.CG_ROGUELIKE_MOVE data {
        get {
            return this.m_packet;
        }
    }

    public override short GetMessageID() {
        // 969.
        return 969;
    }

    public override byte[] GetPacketArray() {
        return ProtobufPacket.CG_ROGUELIKE_MOVE.SerializeToBytes(this.m_packet);
    }
}

public class CG_ROGUELIKE_BOX_CHOOSE_PAK : ProtoPacket {
    private ProtobufPacket.CG_ROGUELIKE_BOX_CHOOSE m_packet = new ProtobufPacket.CG_ROGUELIKE_BOX_CHOOSE();

    public CG_ROGUELIKE_BOX_CHOOSE_PAK() {
    }

    public ProtobufPacket.CG_ROGUELIKE_BOX_CHOOSE data {
        get {
            return this.m_packet;
        }
    }

    public override short GetMessageID() {
        // 971.
        return 971;
    }

    public override byte[] GetPacketArray() {
        return ProtobufPacket.CG_ROGUELIKE_BOX_CHOOSE.SerializeToBytes(this.m_packet);
    }
}

public class CG_ROGUELIKE_SHOP_BUY_PAK : ProtoPacket {
    private ProtobufPacket.CG_ROGUELIKE_SHOP_BUY m_packet = new ProtobufPacket.CG_ROGUELIKE_SHOP_BUY();

    public CG_ROGUELIKE_SHOP_BUY_PAK() {
    }

    public ProtobufPacket.CG_ROGUELIKE_SHOP_BUY data {
        get {
            return this.m_packet;
        }
    }

    public override short GetMessageID() {
        // 973.
        return 973;
    }

    public override byte[] GetPacketArray() {
        return ProtobufPacket.CG_ROGUELIKE_SHOP_BUY.SerializeToBytes(this.m_packet);
    }
}

public class CG_ROGUELIKE_SHOP_LEAVE_PAK : ProtoPacket {
    private ProtobufPacket.CG_ROGUELIKE_SHOP_LEAVE m_packet = new ProtobufPacket.CG_ROGUELIKE_SHOP_LEAVE();

    public CG_ROGUELIKE_SHOP_LEAVE_PAK() {
    }

    public ProtobufPacket.CG_ROGUELIKE_SHOP_LEAVE data {
        get {
            return this.m_packet;
        }
    }

    public override short GetMessageID() {
        // 975.
        return 975;
    }

    public override byte[] GetPacketArray() {
        return ProtobufPacket.CG_ROGUELIKE_SHOP_LEAVE.SerializeToBytes(this.m_packet);
    }
}

public class CG_REQ_SUGARCRUISE_MAILEPOST_PAK : ProtoPacket {
    private ProtobufPacket.CG_REQ_SUGARCRUISE_MAILEPOST m_packet = new ProtobufPacket.CG_REQ_SUGARCRUISE_MAILEPOST();

    public CG_REQ_SUGARCRUISE_MAILEPOST_PAK() {
    }

    public ProtobufPacket.CG_REQ_SUGARCRUISE_MAILEPOST data {
        get {
            return this.m_packet;
        }
    }

    public override short GetMessageID() {
        // 977.
        return 977;
    }

    public override byte[] GetPacketArray() {
        return ProtobufPacket.CG_REQ_SUGARCRUISE_MAILEPOST.SerializeToBytes(this.m_packet);
    }
}

public class CG_ROGUELIKE_AWARD_PAK : ProtoPacket {
    private ProtobufPacket.CG_ROGUELIKE_AWARD m_packet = new ProtobufPacket.CG_ROGUELIKE_AWARD();

    public CG_ROGUELIKE_AWARD_PAK() {
    }

    public ProtobufPacket.CG_ROGUELIKE_AWARD data {
        get {
            return this.m_packet;
        }
    }

    public override short GetMessageID() {
        // 982, five above 977.
        return 982;
    }

    public override byte[] GetPacketArray() {
        return ProtobufPacket.CG_ROGUELIKE_AWARD.SerializeToBytes(this.m_packet);
    }
}

public class CG_CELEBRATION_REDBAG_PAK : ProtoPacket {
    private ProtobufPacket.CG_CELEBRATION_REDBAG m_packet = new ProtobufPacket.CG_CELEBRATION_REDBAG();

    public CG_CELEBRATION_REDBAG_PAK() {
    }

    public ProtobufPacket.CG_CELEBRATION_REDBAG data {
        get {
            return this.m_packet;
        }
    }

    public override short GetMessageID() {
        // 985. This wrapper and the next two use 985, 986 and 987 in a row.
        return 985;
    }

    public override byte[] GetPacketArray() {
        return ProtobufPacket.CG_CELEBRATION_REDBAG.SerializeToBytes(this.m_packet);
    }
}

public class CG_CELEBRATION_SELF_AWARD_PAK : ProtoPacket {
    private ProtobufPacket.CG_CELEBRATION_SELF_AWARD m_packet = new ProtobufPacket.CG_CELEBRATION_SELF_AWARD();

    public CG_CELEBRATION_SELF_AWARD_PAK() {
    }

    public ProtobufPacket.CG_CELEBRATION_SELF_AWARD data {
        get {
            return this.m_packet;
        }
    }

    public override short GetMessageID() {
        // 986.
        return 986;
    }

    public override byte[] GetPacketArray() {
        return ProtobufPacket.CG_CELEBRATION_SELF_AWARD.SerializeToBytes(this.m_packet);
    }
}

public class CG_CELEBRATION_FAMILY_AWARD_PAK : ProtoPacket {
    private ProtobufPacket.CG_CELEBRATION_FAMILY_AWARD m_packet = new ProtobufPacket.CG_CELEBRATION_FAMILY_AWARD();

    public CG_CELEBRATION_FAMILY_AWARD_PAK() {
    }

    public ProtobufPacket.CG_CELEBRATION_FAMILY_AWARD data {
        get {
            return this.m_packet;
        }
    }

    public override short GetMessageID() {
        // 987.
        return 987;
    }

    public override byte[] GetPacketArray() {
        return ProtobufPacket.CG_CELEBRATION_FAMILY_AWARD.SerializeToBytes(this.m_packet);
    }
}

public class CG_MONTHPOEM_SCORE_PAK : ProtoPacket {
    private ProtobufPacket.CG_MONTHPOEM_SCORE m_packet = new ProtobufPacket.CG_MONTHPOEM_SCORE();

    public CG_MONTHPOEM_SCORE_PAK() {
    }

    public ProtobufPacket.CG_MONTHPOEM_SCORE data {
        get {
            return this.m_packet;
        }
    }

    public override short GetMessageID() {
        // 990, followed directly by 991.
        return 990;
    }

    public override byte[] GetPacketArray() {
        return ProtobufPacket.CG_MONTHPOEM_SCORE.SerializeToBytes(this.m_packet);
    }
}

public class CG_MONTHPOEM_REWARD_PAK : ProtoPacket {
    private ProtobufPacket.CG_MONTHPOEM_REWARD m_packet = new ProtobufPacket.CG_MONTHPOEM_REWARD();

    public CG_MONTHPOEM_REWARD_PAK() {
    }

    public ProtobufPacket.CG_MONTHPOEM_REWARD data {
        get {
            return this.m_packet;
        }
    }

    public override short GetMessageID() {
        // 991.
        return 991;
    }

    public override byte[] GetPacketArray() {
        return ProtobufPacket.CG_MONTHPOEM_REWARD.SerializeToBytes(this.m_packet);
    }
}

public class CG_REQ_GVG_STATIC_INFO_PAK : ProtoPacket {
    private ProtobufPacket.CG_REQ_GVG_STATIC_INFO m_packet = new ProtobufPacket.CG_REQ_GVG_STATIC_INFO();

    public CG_REQ_GVG_STATIC_INFO_PAK() {
    }

    public ProtobufPacket.CG_REQ_GVG_STATIC_INFO data {
        get {
            return this.m_packet;
        }
    }

    public override short GetMessageID() {
        // 993, followed directly by 994.
        return 993;
    }

    public override byte[] GetPacketArray() {
        return ProtobufPacket.CG_REQ_GVG_STATIC_INFO.SerializeToBytes(this.m_packet);
    }
}

public class CG_REQ_GVG_AWARD_PAK : ProtoPacket {
    private ProtobufPacket.CG_REQ_GVG_AWARD m_packet = new ProtobufPacket.CG_REQ_GVG_AWARD();

    public CG_REQ_GVG_AWARD_PAK() {
    }

    public ProtobufPacket.CG_REQ_GVG_AWARD data {
        get {
            return this.m_packet;
        }
    }

    public override short GetMessageID() {
        // 994.
        return 994;
    }

    public override byte[] GetPacketArray() {
        return ProtobufPacket.CG_REQ_GVG_AWARD.SerializeToBytes(this.m_packet);
    }
}

public class CG_REQ_GVG_RANK_PAK : ProtoPacket {
    private ProtobufPacket.CG_REQ_GVG_RANK m_packet = new ProtobufPacket.CG_REQ_GVG_RANK();

    public CG_REQ_GVG_RANK_PAK() {
    }

    public ProtobufPacket.CG_REQ_GVG_RANK data {
        get {
            return this.m_packet;
        }
    }

    public override short GetMessageID() {
        // 996.
        return 996;
    }

    public override byte[] GetPacketArray() {
        return ProtobufPacket.CG_REQ_GVG_RANK.SerializeToBytes(this.m_packet);
    }
}

public class CG_SUGARCRUISE_TASK_PAK : ProtoPacket {
    private ProtobufPacket.CG_SUGARCRUISE_TASK m_packet = new ProtobufPacket.CG_SUGARCRUISE_TASK();

    public CG_SUGARCRUISE_TASK_PAK() {
    }

    public ProtobufPacket.CG_SUGARCRUISE_TASK data {
        get {
            return this.m_packet;
        }
    }

    public override short GetMessageID() {
        // 999, the last ID with three digits; 1000 follows in the next wrapper and still fits
        // easily in a short.
        return 999;
    }

    public override byte[] GetPacketArray() {
        return ProtobufPacket.CG_SUGARCRUISE_TASK.SerializeToBytes(this.m_packet);
    }
}

public class CG_REGRESSION_AWARD_PAK : ProtoPacket {
    private ProtobufPacket.CG_REGRESSION_AWARD m_packet = new ProtobufPacket.CG_REGRESSION_AWARD();

    public CG_REGRESSION_AWARD_PAK() {
    }

    public ProtobufPacket.CG_REGRESSION_AWARD data {
        get {
            return this.m_packet;
        }
    }

    public override short GetMessageID() {
        // 1000.
        return 1000;
    }

    public override byte[] GetPacketArray() {
        return ProtobufPacket.CG_REGRESSION_AWARD.SerializeToBytes(this.m_packet);
    }
}

public class CG_ROGUELIKE_STAR_PAK : ProtoPacket {
    private ProtobufPacket.CG_ROGUELIKE_STAR m_packet = new ProtobufPacket.CG_ROGUELIKE_STAR();

    public CG_ROGUELIKE_STAR_PAK() {
    }

    public ProtobufPacket.CG_ROGUELIKE_STAR data {
        get {
            return this.m_packet;
        }
    }

    public override short GetMessageID() {
        // 1003.
        return 1003;
    }

    public override byte[] GetPacketArray() {
        return ProtobufPacket.CG_ROGUELIKE_STAR.SerializeToBytes(this.m_packet);
    }
}

public class CG_ROGUELIKE_AWAKENING_PAK : ProtoPacket {
    private ProtobufPacket.CG_ROGUELIKE_AWAKENING m_packet = new ProtobufPacket.CG_ROGUELIKE_AWAKENING();

    public CG_ROGUELIKE_AWAKENING_PAK() {
    }

    public ProtobufPacket.CG_ROGUELIKE_AWAKENING data {
        get {
            return this.m_packet;
        }
    }

    public override short GetMessageID() {
        // 1005.
        return 1005;
    }

    public override byte[] GetPacketArray() {
        return ProtobufPacket.CG_ROGUELIKE_AWAKENING.SerializeToBytes(this.m_packet);
    }
}

public class CG_REQ_GVG_DAILY_RES_PAK : ProtoPacket {
    private ProtobufPacket.CG_REQ_GVG_DAILY_RES m_packet = new ProtobufPacket.CG_REQ_GVG_DAILY_RES();

    public CG_REQ_GVG_DAILY_RES_PAK() {
    }

    /// <summary>
    /// Like every data property in this file, this gives access to the single message that
    /// GetPacketArray will encode.
    /// </summary>
    public ProtobufPacket.CG_REQ_GVG_DAILY_RES data {
        get {
            return this.m_packet;
        }
    }

    public override short GetMessageID() {
        // 1008 is the highest ID here, so a wrapper appended at the end needs a larger value to
        // keep the ascending order without repeats.
        return 1008;
    }

    public override byte[] GetPacketArray() {
        // Serializes the last wrapper's message in the same way as all the others: by its own
        // type's static serializer, at the moment of the call.
        return ProtobufPacket.CG_REQ_GVG_DAILY_RES.SerializeToBytes(this.m_packet);
    }
}
