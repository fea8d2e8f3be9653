using ProtobufPacket;

// Request wrappers; a request's number is its reply's number less one where a reply pairs with it.

public class CG_ACHIEVEMENT_AWARD_PAK: ProtoPacket
{
    ProtobufPacket.CG_ACHIEVEMENT_AWARD m_packet = new ProtobufPacket.CG_ACHIEVEMENT_AWARD();
	public ProtobufPacket.CG_ACHIEVEMENT_AWARD data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 96;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_ACHIEVEMENT_AWARD.SerializeToBytes( m_packet );
	}
}

public class CG_ACTIVITY_DAILY_SIGN_AWARD_PAK: ProtoPacket
{
    ProtobufPacket.CG_ACTIVITY_DAILY_SIGN_AWARD m_packet = new ProtobufPacket.CG_ACTIVITY_DAILY_SIGN_AWARD();
	public ProtobufPacket.CG_ACTIVITY_DAILY_SIGN_AWARD data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 97;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_ACTIVITY_DAILY_SIGN_AWARD.SerializeToBytes( m_packet );
	}
}

public class CG_ACTIVITY_DAILY_SIGN_PHASE_PAK: ProtoPacket
{
    ProtobufPacket.CG_ACTIVITY_DAILY_SIGN_PHASE m_packet = new ProtobufPacket.CG_ACTIVITY_DAILY_SIGN_PHASE();
	public ProtobufPacket.CG_ACTIVITY_DAILY_SIGN_PHASE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 98;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_ACTIVITY_DAILY_SIGN_PHASE.SerializeToBytes( m_packet );
	}
}

public class CG_ADD_QUARTZ_SCHEME_PAK: ProtoPacket
{
    ProtobufPacket.CG_ADD_QUARTZ_SCHEME m_packet = new ProtobufPacket.CG_ADD_QUARTZ_SCHEME();
	public ProtobufPacket.CG_ADD_QUARTZ_SCHEME data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 99;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_ADD_QUARTZ_SCHEME.SerializeToBytes( m_packet );
	}
}

public class CG_ADVENTURE_SINGLE_BATTLE_PAK: ProtoPacket
{
    ProtobufPacket.CG_ADVENTURE_SINGLE_BATTLE m_packet = new ProtobufPacket.CG_ADVENTURE_SINGLE_BATTLE();
	public ProtobufPacket.CG_ADVENTURE_SINGLE_BATTLE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 100;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_ADVENTURE_SINGLE_BATTLE.SerializeToBytes( m_packet );
	}
}

public class CG_ASKFORPIC_SIGN_PAK: ProtoPacket
{
    ProtobufPacket.CG_ASKFORPIC_SIGN m_packet = new ProtobufPacket.CG_ASKFORPIC_SIGN();
	public ProtobufPacket.CG_ASKFORPIC_SIGN data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 101;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_ASKFORPIC_SIGN.SerializeToBytes( m_packet );
	}
}

public class CG_ASK_ADVENTURE_JOINCOUNT_PAK: ProtoPacket
{
    ProtobufPacket.CG_ASK_ADVENTURE_JOINCOUNT m_packet = new ProtobufPacket.CG_ASK_ADVENTURE_JOINCOUNT();
	public ProtobufPacket.CG_ASK_ADVENTURE_JOINCOUNT data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 102;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_ASK_ADVENTURE_JOINCOUNT.SerializeToBytes( m_packet );
	}
}

public class CG_ASK_BATTLE_TIE_PAK: ProtoPacket
{
    ProtobufPacket.CG_ASK_BATTLE_TIE m_packet = new ProtobufPacket.CG_ASK_BATTLE_TIE();
	public ProtobufPacket.CG_ASK_BATTLE_TIE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 103;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_ASK_BATTLE_TIE.SerializeToBytes( m_packet );
	}
}

public class CG_ASK_FORDEL_SIGN_PAK: ProtoPacket
{
    ProtobufPacket.CG_ASK_FORDEL_SIGN m_packet = new ProtobufPacket.CG_ASK_FORDEL_SIGN();
	public ProtobufPacket.CG_ASK_FORDEL_SIGN data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 104;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_ASK_FORDEL_SIGN.SerializeToBytes( m_packet );
	}
}

public class CG_ASK_LIMITEDTIME_REBATE_DATA_PAK: ProtoPacket
{
    ProtobufPacket.CG_ASK_LIMITEDTIME_REBATE_DATA m_packet = new ProtobufPacket.CG_ASK_LIMITEDTIME_REBATE_DATA();
	public ProtobufPacket.CG_ASK_LIMITEDTIME_REBATE_DATA data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 105;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_ASK_LIMITEDTIME_REBATE_DATA.SerializeToBytes( m_packet );
	}
}

public class CG_ASK_LONGTIME_REBATE_DATA_PAK: ProtoPacket
{
    ProtobufPacket.CG_ASK_LONGTIME_REBATE_DATA m_packet = new ProtobufPacket.CG_ASK_LONGTIME_REBATE_DATA();
	public ProtobufPacket.CG_ASK_LONGTIME_REBATE_DATA data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 106;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_ASK_LONGTIME_REBATE_DATA.SerializeToBytes( m_packet );
	}
}

public class CG_ASK_REMAINTIME_PAK: ProtoPacket
{
    ProtobufPacket.CG_ASK_REMAINTIME m_packet = new ProtobufPacket.CG_ASK_REMAINTIME();
	public ProtobufPacket.CG_ASK_REMAINTIME data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 107;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_ASK_REMAINTIME.SerializeToBytes( m_packet );
	}
}

public class CG_ASK_SYNC_GUILDBOSSTRAIL_PAK: ProtoPacket
{
    ProtobufPacket.CG_ASK_SYNC_GUILDBOSSTRAIL m_packet = new ProtobufPacket.CG_ASK_SYNC_GUILDBOSSTRAIL();
	public ProtobufPacket.CG_ASK_SYNC_GUILDBOSSTRAIL data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 108;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_ASK_SYNC_GUILDBOSSTRAIL.SerializeToBytes( m_packet );
	}
}

public class CG_ASYNC_PVP_BUY_BUFF_PAK: ProtoPacket
{
    ProtobufPacket.CG_ASYNC_PVP_BUY_BUFF m_packet = new ProtobufPacket.CG_ASYNC_PVP_BUY_BUFF();
	public ProtobufPacket.CG_ASYNC_PVP_BUY_BUFF data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 109;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_ASYNC_PVP_BUY_BUFF.SerializeToBytes( m_packet );
	}
}

public class CG_ASYNC_PVP_DATA_REFRESH_PAK: ProtoPacket
{
    ProtobufPacket.CG_ASYNC_PVP_DATA_REFRESH m_packet = new ProtobufPacket.CG_ASYNC_PVP_DATA_REFRESH();
	public ProtobufPacket.CG_ASYNC_PVP_DATA_REFRESH data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 110;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_ASYNC_PVP_DATA_REFRESH.SerializeToBytes( m_packet );
	}
}

public class CG_ASYNC_PVP_ENTER_BATTLE_PAK: ProtoPacket
{
    ProtobufPacket.CG_ASYNC_PVP_ENTER_BATTLE m_packet = new ProtobufPacket.CG_ASYNC_PVP_ENTER_BATTLE();
	public ProtobufPacket.CG_ASYNC_PVP_ENTER_BATTLE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 111;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_ASYNC_PVP_ENTER_BATTLE.SerializeToBytes( m_packet );
	}
}

public class CG_ASYNC_PVP_GET_AWARD_BOX_PAK: ProtoPacket
{
    ProtobufPacket.CG_ASYNC_PVP_GET_AWARD_BOX m_packet = new ProtobufPacket.CG_ASYNC_PVP_GET_AWARD_BOX();
	public ProtobufPacket.CG_ASYNC_PVP_GET_AWARD_BOX data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 112;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_ASYNC_PVP_GET_AWARD_BOX.SerializeToBytes( m_packet );
	}
}

public class CG_ASYNC_PVP_ROBOT_ENTER_BATTLE_PAK: ProtoPacket
{
    ProtobufPacket.CG_ASYNC_PVP_ROBOT_ENTER_BATTLE m_packet = new ProtobufPacket.CG_ASYNC_PVP_ROBOT_ENTER_BATTLE();
	public ProtobufPacket.CG_ASYNC_PVP_ROBOT_ENTER_BATTLE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 113;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_ASYNC_PVP_ROBOT_ENTER_BATTLE.SerializeToBytes( m_packet );
	}
}

public class CG_AUGUR_REPLACE_REPLY_PAK: ProtoPacket
{
    ProtobufPacket.CG_AUGUR_REPLACE_REPLY m_packet = new ProtobufPacket.CG_AUGUR_REPLACE_REPLY();
	public ProtobufPacket.CG_AUGUR_REPLACE_REPLY data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 114;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_AUGUR_REPLACE_REPLY.SerializeToBytes( m_packet );
	}
}

public class CG_AUGUR_REQ_PAK: ProtoPacket
{
    ProtobufPacket.CG_AUGUR_REQ m_packet = new ProtobufPacket.CG_AUGUR_REQ();
	public ProtobufPacket.CG_AUGUR_REQ data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 115;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_AUGUR_REQ.SerializeToBytes( m_packet );
	}
}

public class CG_AWAKENING_COPY_SCENE_COST_OPEN_PAK: ProtoPacket
{
    ProtobufPacket.CG_AWAKENING_COPY_SCENE_COST_OPEN m_packet = new ProtobufPacket.CG_AWAKENING_COPY_SCENE_COST_OPEN();
	public ProtobufPacket.CG_AWAKENING_COPY_SCENE_COST_OPEN data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 116;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_AWAKENING_COPY_SCENE_COST_OPEN.SerializeToBytes( m_packet );
	}
}

public class CG_BATTLE_BAN_PICK_PAK: ProtoPacket
{
    ProtobufPacket.CG_BATTLE_BAN_PICK m_packet = new ProtobufPacket.CG_BATTLE_BAN_PICK();
	public ProtobufPacket.CG_BATTLE_BAN_PICK data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 117;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_BATTLE_BAN_PICK.SerializeToBytes( m_packet );
	}
}

public class CG_BLESS_BAG_SHARE_COMPLETE_PAK: ProtoPacket
{
    ProtobufPacket.CG_BLESS_BAG_SHARE_COMPLETE m_packet = new ProtobufPacket.CG_BLESS_BAG_SHARE_COMPLETE();
	public ProtobufPacket.CG_BLESS_BAG_SHARE_COMPLETE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 118;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_BLESS_BAG_SHARE_COMPLETE.SerializeToBytes( m_packet );
	}
}

public class CG_BLESS_BAG_SHARE_REQUIRE_URL_PAK: ProtoPacket
{
    ProtobufPacket.CG_BLESS_BAG_SHARE_REQUIRE_URL m_packet = new ProtobufPacket.CG_BLESS_BAG_SHARE_REQUIRE_URL();
	public ProtobufPacket.CG_BLESS_BAG_SHARE_REQUIRE_URL data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 119;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_BLESS_BAG_SHARE_REQUIRE_URL.SerializeToBytes( m_packet );
	}
}

public class CG_BLESS_BAG_TAKE_AWARD_PAK: ProtoPacket
{
    ProtobufPacket.CG_BLESS_BAG_TAKE_AWARD m_packet = new ProtobufPacket.CG_BLESS_BAG_TAKE_AWARD();
	public ProtobufPacket.CG_BLESS_BAG_TAKE_AWARD data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 120;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_BLESS_BAG_TAKE_AWARD.SerializeToBytes( m_packet );
	}
}

public class CG_BOMB_CANCEL_MATCH_PAK: ProtoPacket
{
    ProtobufPacket.CG_BOMB_CANCEL_MATCH m_packet = new ProtobufPacket.CG_BOMB_CANCEL_MATCH();
	public ProtobufPacket.CG_BOMB_CANCEL_MATCH data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 121;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_BOMB_CANCEL_MATCH.SerializeToBytes( m_packet );
	}
}

public class CG_BOMB_ENTER_FINISHED_PAK: ProtoPacket
{
    ProtobufPacket.CG_BOMB_ENTER_FINISHED m_packet = new ProtobufPacket.CG_BOMB_ENTER_FINISHED();
	public ProtobufPacket.CG_BOMB_ENTER_FINISHED data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 122;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_BOMB_ENTER_FINISHED.SerializeToBytes( m_packet );
	}
}

public class CG_BUY_CHARGE_FUND_PAK: ProtoPacket
{
    ProtobufPacket.CG_BUY_CHARGE_FUND m_packet = new ProtobufPacket.CG_BUY_CHARGE_FUND();
	public ProtobufPacket.CG_BUY_CHARGE_FUND data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 123;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_BUY_CHARGE_FUND.SerializeToBytes( m_packet );
	}
}

public class CG_BUY_JISIGIFT_REQ_PAK: ProtoPacket
{
    ProtobufPacket.CG_BUY_JISIGIFT_REQ m_packet = new ProtobufPacket.CG_BUY_JISIGIFT_REQ();
	public ProtobufPacket.CG_BUY_JISIGIFT_REQ data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 124;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_BUY_JISIGIFT_REQ.SerializeToBytes( m_packet );
	}
}

public class CG_CANCEL_GUILD_LOAN_CARD_PAK: ProtoPacket
{
    ProtobufPacket.CG_CANCEL_GUILD_LOAN_CARD m_packet = new ProtobufPacket.CG_CANCEL_GUILD_LOAN_CARD();
	public ProtobufPacket.CG_CANCEL_GUILD_LOAN_CARD data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 125;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_CANCEL_GUILD_LOAN_CARD.SerializeToBytes( m_packet );
	}
}

public class CG_CARDLOVE_CHOOSE_PAK: ProtoPacket
{
    ProtobufPacket.CG_CARDLOVE_CHOOSE m_packet = new ProtobufPacket.CG_CARDLOVE_CHOOSE();
	public ProtobufPacket.CG_CARDLOVE_CHOOSE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 126;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_CARDLOVE_CHOOSE.SerializeToBytes( m_packet );
	}
}

public class CG_CARD_AWAKENING_CHANGESKILL_PAK: ProtoPacket
{
    ProtobufPacket.CG_CARD_AWAKENING_CHANGESKILL m_packet = new ProtobufPacket.CG_CARD_AWAKENING_CHANGESKILL();
	public ProtobufPacket.CG_CARD_AWAKENING_CHANGESKILL data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 127;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_CARD_AWAKENING_CHANGESKILL.SerializeToBytes( m_packet );
	}
}

public class CG_CARD_BABY_PAK: ProtoPacket
{
    ProtobufPacket.CG_CARD_BABY m_packet = new ProtobufPacket.CG_CARD_BABY();
	public ProtobufPacket.CG_CARD_BABY data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 128;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_CARD_BABY.SerializeToBytes( m_packet );
	}
}

public class CG_CARD_INTIMACY_BUYGIFT_PAK: ProtoPacket
{
    ProtobufPacket.CG_CARD_INTIMACY_BUYGIFT m_packet = new ProtobufPacket.CG_CARD_INTIMACY_BUYGIFT();
	public ProtobufPacket.CG_CARD_INTIMACY_BUYGIFT data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 129;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_CARD_INTIMACY_BUYGIFT.SerializeToBytes( m_packet );
	}
}

public class CG_CARD_SKIN_BUY_PAK: ProtoPacket
{
    ProtobufPacket.CG_CARD_SKIN_BUY m_packet = new ProtobufPacket.CG_CARD_SKIN_BUY();
	public ProtobufPacket.CG_CARD_SKIN_BUY data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 130;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_CARD_SKIN_BUY.SerializeToBytes( m_packet );
	}
}

public class CG_CARD_SKIN_CHANGE_PAK: ProtoPacket
{
    ProtobufPacket.CG_CARD_SKIN_CHANGE m_packet = new ProtobufPacket.CG_CARD_SKIN_CHANGE();
	public ProtobufPacket.CG_CARD_SKIN_CHANGE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 131;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_CARD_SKIN_CHANGE.SerializeToBytes( m_packet );
	}
}

public class CG_CARD_STORY_EVALUATE_ADD_PAK: ProtoPacket
{
    ProtobufPacket.CG_CARD_STORY_EVALUATE_ADD m_packet = new ProtobufPacket.CG_CARD_STORY_EVALUATE_ADD();
	public ProtobufPacket.CG_CARD_STORY_EVALUATE_ADD data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 132;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_CARD_STORY_EVALUATE_ADD.SerializeToBytes( m_packet );
	}
}

public class CG_CARD_STORY_EVALUATE_LIKE_PAK: ProtoPacket
{
    ProtobufPacket.CG_CARD_STORY_EVALUATE_LIKE m_packet = new ProtobufPacket.CG_CARD_STORY_EVALUATE_LIKE();
	public ProtobufPacket.CG_CARD_STORY_EVALUATE_LIKE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 133;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_CARD_STORY_EVALUATE_LIKE.SerializeToBytes( m_packet );
	}
}

public class CG_CARD_STORY_EVALUATE_REQ_PAK: ProtoPacket
{
    ProtobufPacket.CG_CARD_STORY_EVALUATE_REQ m_packet = new ProtobufPacket.CG_CARD_STORY_EVALUATE_REQ();
	public ProtobufPacket.CG_CARD_STORY_EVALUATE_REQ data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 134;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_CARD_STORY_EVALUATE_REQ.SerializeToBytes( m_packet );
	}
}

public class CG_CARD_STORY_UNLOCK_PAK: ProtoPacket
{
    ProtobufPacket.CG_CARD_STORY_UNLOCK m_packet = new ProtobufPacket.CG_CARD_STORY_UNLOCK();
	public ProtobufPacket.CG_CARD_STORY_UNLOCK data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 135;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_CARD_STORY_UNLOCK.SerializeToBytes( m_packet );
	}
}

public class CG_CARD_THEME_DAY_CONTRIBUTE_PAK: ProtoPacket
{
    ProtobufPacket.CG_CARD_THEME_DAY_CONTRIBUTE m_packet = new ProtobufPacket.CG_CARD_THEME_DAY_CONTRIBUTE();
	public ProtobufPacket.CG_CARD_THEME_DAY_CONTRIBUTE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 164;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_CARD_THEME_DAY_CONTRIBUTE.SerializeToBytes( m_packet );
	}
}

public class CG_HERO_SWITCH_PAK: ProtoPacket
{
    ProtobufPacket.CG_HERO_SWITCH m_packet = new ProtobufPacket.CG_HERO_SWITCH();
	public ProtobufPacket.CG_HERO_SWITCH data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 169;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_HERO_SWITCH.SerializeToBytes( m_packet );
	}
}

public class CG_CHANGE_BATTLE_SPEED_PAK: ProtoPacket
{
    ProtobufPacket.CG_CHANGE_BATTLE_SPEED m_packet = new ProtobufPacket.CG_CHANGE_BATTLE_SPEED();
	public ProtobufPacket.CG_CHANGE_BATTLE_SPEED data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 173;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_CHANGE_BATTLE_SPEED.SerializeToBytes( m_packet );
	}
}

public class CG_HERO_SKIN_SWITCH_PAK: ProtoPacket
{
    ProtobufPacket.CG_HERO_SKIN_SWITCH m_packet = new ProtobufPacket.CG_HERO_SKIN_SWITCH();
	public ProtobufPacket.CG_HERO_SKIN_SWITCH data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 175;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_HERO_SKIN_SWITCH.SerializeToBytes( m_packet );
	}
}

public class CG_CHANGE_CHATLINE_PAK: ProtoPacket
{
    ProtobufPacket.CG_CHANGE_CHATLINE m_packet = new ProtobufPacket.CG_CHANGE_CHATLINE();
	public ProtobufPacket.CG_CHANGE_CHATLINE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 177;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_CHANGE_CHATLINE.SerializeToBytes( m_packet );
	}
}

public class CG_CHANGE_SEX_PAK: ProtoPacket
{
    ProtobufPacket.CG_CHANGE_SEX m_packet = new ProtobufPacket.CG_CHANGE_SEX();
	public ProtobufPacket.CG_CHANGE_SEX data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 178;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_CHANGE_SEX.SerializeToBytes( m_packet );
	}
}

public class CG_CHARGE_FUND_REQ_SYNC_PAK: ProtoPacket
{
    ProtobufPacket.CG_CHARGE_FUND_REQ_SYNC m_packet = new ProtobufPacket.CG_CHARGE_FUND_REQ_SYNC();
	public ProtobufPacket.CG_CHARGE_FUND_REQ_SYNC data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 179;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_CHARGE_FUND_REQ_SYNC.SerializeToBytes( m_packet );
	}
}

public class CG_CIRCLE_QUEST_AWARD_PAK: ProtoPacket
{
    ProtobufPacket.CG_CIRCLE_QUEST_AWARD m_packet = new ProtobufPacket.CG_CIRCLE_QUEST_AWARD();
	public ProtobufPacket.CG_CIRCLE_QUEST_AWARD data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 181;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_CIRCLE_QUEST_AWARD.SerializeToBytes( m_packet );
	}
}

public class CG_CIRCLE_QUEST_POINT_AWARD_PAK: ProtoPacket
{
    ProtobufPacket.CG_CIRCLE_QUEST_POINT_AWARD m_packet = new ProtobufPacket.CG_CIRCLE_QUEST_POINT_AWARD();
	public ProtobufPacket.CG_CIRCLE_QUEST_POINT_AWARD data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 183;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_CIRCLE_QUEST_POINT_AWARD.SerializeToBytes( m_packet );
	}
}

public class CG_CIRCLE_QUEST_SELECT_PAK: ProtoPacket
{
    ProtobufPacket.CG_CIRCLE_QUEST_SELECT m_packet = new ProtobufPacket.CG_CIRCLE_QUEST_SELECT();
	public ProtobufPacket.CG_CIRCLE_QUEST_SELECT data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 184;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_CIRCLE_QUEST_SELECT.SerializeToBytes( m_packet );
	}
}

public class CG_TEAM_LIST_PAK: ProtoPacket
{
    ProtobufPacket.CG_TEAM_LIST m_packet = new ProtobufPacket.CG_TEAM_LIST();
	public ProtobufPacket.CG_TEAM_LIST data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 185;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_TEAM_LIST.SerializeToBytes( m_packet );
	}
}

public class CG_CRAFT_CARD_PAK: ProtoPacket
{
    ProtobufPacket.CG_CRAFT_CARD m_packet = new ProtobufPacket.CG_CRAFT_CARD();
	public ProtobufPacket.CG_CRAFT_CARD data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 190;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_CRAFT_CARD.SerializeToBytes( m_packet );
	}
}

public class CG_ACHIEVEMENT_PHASE_PAK: ProtoPacket
{
    ProtobufPacket.CG_ACHIEVEMENT_PHASE m_packet = new ProtobufPacket.CG_ACHIEVEMENT_PHASE();
	public ProtobufPacket.CG_ACHIEVEMENT_PHASE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 191;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_ACHIEVEMENT_PHASE.SerializeToBytes( m_packet );
	}
}

public class CG_DAILY_SIGN_CONTINUEPHASE_PAK: ProtoPacket
{
    ProtobufPacket.CG_DAILY_SIGN_CONTINUEPHASE m_packet = new ProtobufPacket.CG_DAILY_SIGN_CONTINUEPHASE();
	public ProtobufPacket.CG_DAILY_SIGN_CONTINUEPHASE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 193;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_DAILY_SIGN_CONTINUEPHASE.SerializeToBytes( m_packet );
	}
}

public class CG_DEFENDER_CHANGE_TIME_PAK: ProtoPacket
{
    ProtobufPacket.CG_DEFENDER_CHANGE_TIME m_packet = new ProtobufPacket.CG_DEFENDER_CHANGE_TIME();
	public ProtobufPacket.CG_DEFENDER_CHANGE_TIME data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 194;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_DEFENDER_CHANGE_TIME.SerializeToBytes( m_packet );
	}
}

public class CG_REQ_NEW_STORY_LEVEL_PAK: ProtoPacket
{
    ProtobufPacket.CG_REQ_NEW_STORY_LEVEL m_packet = new ProtobufPacket.CG_REQ_NEW_STORY_LEVEL();
	public ProtobufPacket.CG_REQ_NEW_STORY_LEVEL data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 196;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_REQ_NEW_STORY_LEVEL.SerializeToBytes( m_packet );
	}
}

public class CG_REQ_LEAVE_STORY_LEVEL_PAK: ProtoPacket
{
    ProtobufPacket.CG_REQ_LEAVE_STORY_LEVEL m_packet = new ProtobufPacket.CG_REQ_LEAVE_STORY_LEVEL();
	public ProtobufPacket.CG_REQ_LEAVE_STORY_LEVEL data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 199;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_REQ_LEAVE_STORY_LEVEL.SerializeToBytes( m_packet );
	}
}

public class CG_DEFENDER_ENTER_PAK: ProtoPacket
{
    ProtobufPacket.CG_DEFENDER_ENTER m_packet = new ProtobufPacket.CG_DEFENDER_ENTER();
	public ProtobufPacket.CG_DEFENDER_ENTER data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 201;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_DEFENDER_ENTER.SerializeToBytes( m_packet );
	}
}

public class CG_DEFENDER_LEAVE_PAK: ProtoPacket
{
    ProtobufPacket.CG_DEFENDER_LEAVE m_packet = new ProtobufPacket.CG_DEFENDER_LEAVE();
	public ProtobufPacket.CG_DEFENDER_LEAVE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 204;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_DEFENDER_LEAVE.SerializeToBytes( m_packet );
	}
}

public class CG_DISPOSE_BOMB_PAK: ProtoPacket
{
    ProtobufPacket.CG_DISPOSE_BOMB m_packet = new ProtobufPacket.CG_DISPOSE_BOMB();
	public ProtobufPacket.CG_DISPOSE_BOMB data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 205;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_DISPOSE_BOMB.SerializeToBytes( m_packet );
	}
}

public class CG_DRAWCARD_INVITE_PAK: ProtoPacket
{
    ProtobufPacket.CG_DRAWCARD_INVITE m_packet = new ProtobufPacket.CG_DRAWCARD_INVITE();
	public ProtobufPacket.CG_DRAWCARD_INVITE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 208;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_DRAWCARD_INVITE.SerializeToBytes( m_packet );
	}
}

public class CG_DRAWCARD_PAPER_PAK: ProtoPacket
{
    ProtobufPacket.CG_DRAWCARD_PAPER m_packet = new ProtobufPacket.CG_DRAWCARD_PAPER();
	public ProtobufPacket.CG_DRAWCARD_PAPER data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 209;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_DRAWCARD_PAPER.SerializeToBytes( m_packet );
	}
}

public class CG_DRAWCARD_READY_PAK: ProtoPacket
{
    ProtobufPacket.CG_DRAWCARD_READY m_packet = new ProtobufPacket.CG_DRAWCARD_READY();
	public ProtobufPacket.CG_DRAWCARD_READY data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 211;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_DRAWCARD_READY.SerializeToBytes( m_packet );
	}
}

public class CG_DRAWCARD_ROOM_CHANGEPOS_PAK: ProtoPacket
{
    ProtobufPacket.CG_DRAWCARD_ROOM_CHANGEPOS m_packet = new ProtobufPacket.CG_DRAWCARD_ROOM_CHANGEPOS();
	public ProtobufPacket.CG_DRAWCARD_ROOM_CHANGEPOS data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 214;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_DRAWCARD_ROOM_CHANGEPOS.SerializeToBytes( m_packet );
	}
}

public class CG_DRAWCARD_ROOM_CREATE_PAK: ProtoPacket
{
    ProtobufPacket.CG_DRAWCARD_ROOM_CREATE m_packet = new ProtobufPacket.CG_DRAWCARD_ROOM_CREATE();
	public ProtobufPacket.CG_DRAWCARD_ROOM_CREATE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 216;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_DRAWCARD_ROOM_CREATE.SerializeToBytes( m_packet );
	}
}

public class CG_DRAWCARD_ROOM_JOIN_PAK: ProtoPacket
{
    ProtobufPacket.CG_DRAWCARD_ROOM_JOIN m_packet = new ProtobufPacket.CG_DRAWCARD_ROOM_JOIN();
	public ProtobufPacket.CG_DRAWCARD_ROOM_JOIN data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 220;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_DRAWCARD_ROOM_JOIN.SerializeToBytes( m_packet );
	}
}

public class CG_DRAWCARD_ROOM_KICK_PAK: ProtoPacket
{
    ProtobufPacket.CG_DRAWCARD_ROOM_KICK m_packet = new ProtobufPacket.CG_DRAWCARD_ROOM_KICK();
	public ProtobufPacket.CG_DRAWCARD_ROOM_KICK data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 221;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_DRAWCARD_ROOM_KICK.SerializeToBytes( m_packet );
	}
}

public class CG_DRAWCARD_ROOM_LEAVE_PAK: ProtoPacket
{
    ProtobufPacket.CG_DRAWCARD_ROOM_LEAVE m_packet = new ProtobufPacket.CG_DRAWCARD_ROOM_LEAVE();
	public ProtobufPacket.CG_DRAWCARD_ROOM_LEAVE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 223;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_DRAWCARD_ROOM_LEAVE.SerializeToBytes( m_packet );
	}
}

public class CG_DRAWCARD_ROOM_SWITCH_CAPTAIN_PAK: ProtoPacket
{
    ProtobufPacket.CG_DRAWCARD_ROOM_SWITCH_CAPTAIN m_packet = new ProtobufPacket.CG_DRAWCARD_ROOM_SWITCH_CAPTAIN();
	public ProtobufPacket.CG_DRAWCARD_ROOM_SWITCH_CAPTAIN data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 224;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_DRAWCARD_ROOM_SWITCH_CAPTAIN.SerializeToBytes( m_packet );
	}
}

public class CG_DRAWCARD_START_PAK: ProtoPacket
{
    ProtobufPacket.CG_DRAWCARD_START m_packet = new ProtobufPacket.CG_DRAWCARD_START();
	public ProtobufPacket.CG_DRAWCARD_START data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 226;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_DRAWCARD_START.SerializeToBytes( m_packet );
	}
}

public class CG_DYE_CHANGE_COLOR_PAK: ProtoPacket
{
    ProtobufPacket.CG_DYE_CHANGE_COLOR m_packet = new ProtobufPacket.CG_DYE_CHANGE_COLOR();
	public ProtobufPacket.CG_DYE_CHANGE_COLOR data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 227;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_DYE_CHANGE_COLOR.SerializeToBytes( m_packet );
	}
}

public class CG_EDIT_QUARTZ_SCHEME_PAK: ProtoPacket
{
    ProtobufPacket.CG_EDIT_QUARTZ_SCHEME m_packet = new ProtobufPacket.CG_EDIT_QUARTZ_SCHEME();
	public ProtobufPacket.CG_EDIT_QUARTZ_SCHEME data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 230;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_EDIT_QUARTZ_SCHEME.SerializeToBytes( m_packet );
	}
}

public class CG_DRAWCARD_ROOMLIST_SYNC_PAK: ProtoPacket
{
    ProtobufPacket.CG_DRAWCARD_ROOMLIST_SYNC m_packet = new ProtobufPacket.CG_DRAWCARD_ROOMLIST_SYNC();
	public ProtobufPacket.CG_DRAWCARD_ROOMLIST_SYNC data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 232;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_DRAWCARD_ROOMLIST_SYNC.SerializeToBytes( m_packet );
	}
}

public class CG_EMOJ_SHOP_REQ_PAK: ProtoPacket
{
    ProtobufPacket.CG_EMOJ_SHOP_REQ m_packet = new ProtobufPacket.CG_EMOJ_SHOP_REQ();
	public ProtobufPacket.CG_EMOJ_SHOP_REQ data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 234;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_EMOJ_SHOP_REQ.SerializeToBytes( m_packet );
	}
}

public class CG_ENTER_TREASURESSHOP_PAK: ProtoPacket
{
    ProtobufPacket.CG_ENTER_TREASURESSHOP m_packet = new ProtobufPacket.CG_ENTER_TREASURESSHOP();
	public ProtobufPacket.CG_ENTER_TREASURESSHOP data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 235;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_ENTER_TREASURESSHOP.SerializeToBytes( m_packet );
	}
}

public class CG_FAIR_ENTER_PAK: ProtoPacket
{
    ProtobufPacket.CG_FAIR_ENTER m_packet = new ProtobufPacket.CG_FAIR_ENTER();
	public ProtobufPacket.CG_FAIR_ENTER data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 236;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_FAIR_ENTER.SerializeToBytes( m_packet );
	}
}

public class CG_FAIR_LEAVE_PAK: ProtoPacket
{
    ProtobufPacket.CG_FAIR_LEAVE m_packet = new ProtobufPacket.CG_FAIR_LEAVE();
	public ProtobufPacket.CG_FAIR_LEAVE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 237;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_FAIR_LEAVE.SerializeToBytes( m_packet );
	}
}

public class CG_FAIR_PREFERCARD_CHOOSE_PAK: ProtoPacket
{
    ProtobufPacket.CG_FAIR_PREFERCARD_CHOOSE m_packet = new ProtobufPacket.CG_FAIR_PREFERCARD_CHOOSE();
	public ProtobufPacket.CG_FAIR_PREFERCARD_CHOOSE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 239;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_FAIR_PREFERCARD_CHOOSE.SerializeToBytes( m_packet );
	}
}

public class CG_REQ_TELEPORT_PAK: ProtoPacket
{
    ProtobufPacket.CG_REQ_TELEPORT m_packet = new ProtobufPacket.CG_REQ_TELEPORT();
	public ProtobufPacket.CG_REQ_TELEPORT data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 240;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_REQ_TELEPORT.SerializeToBytes( m_packet );
	}
}

public class CG_FIRST_CHARGE_REWARD_REQ_SYNC_PAK: ProtoPacket
{
    ProtobufPacket.CG_FIRST_CHARGE_REWARD_REQ_SYNC m_packet = new ProtobufPacket.CG_FIRST_CHARGE_REWARD_REQ_SYNC();
	public ProtobufPacket.CG_FIRST_CHARGE_REWARD_REQ_SYNC data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 242;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_FIRST_CHARGE_REWARD_REQ_SYNC.SerializeToBytes( m_packet );
	}
}

public class CG_CREATE_GUILD_PAK: ProtoPacket
{
    ProtobufPacket.CG_CREATE_GUILD m_packet = new ProtobufPacket.CG_CREATE_GUILD();
	public ProtobufPacket.CG_CREATE_GUILD data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 243;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_CREATE_GUILD.SerializeToBytes( m_packet );
	}
}

public class CG_FULING_BURN_PAK: ProtoPacket
{
    ProtobufPacket.CG_FULING_BURN m_packet = new ProtobufPacket.CG_FULING_BURN();
	public ProtobufPacket.CG_FULING_BURN data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 245;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_FULING_BURN.SerializeToBytes( m_packet );
	}
}

public class CG_GATHER_VIGOUR_PAK: ProtoPacket
{
    ProtobufPacket.CG_GATHER_VIGOUR m_packet = new ProtobufPacket.CG_GATHER_VIGOUR();
	public ProtobufPacket.CG_GATHER_VIGOUR data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 247;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_GATHER_VIGOUR.SerializeToBytes( m_packet );
	}
}

public class CG_GET_CRAFT_QUEST_AWARD_PAK: ProtoPacket
{
    ProtobufPacket.CG_GET_CRAFT_QUEST_AWARD m_packet = new ProtobufPacket.CG_GET_CRAFT_QUEST_AWARD();
	public ProtobufPacket.CG_GET_CRAFT_QUEST_AWARD data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 249;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_GET_CRAFT_QUEST_AWARD.SerializeToBytes( m_packet );
	}
}

public class CG_GET_DONATION_PAK: ProtoPacket
{
    ProtobufPacket.CG_GET_DONATION m_packet = new ProtobufPacket.CG_GET_DONATION();
	public ProtobufPacket.CG_GET_DONATION data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 251;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_GET_DONATION.SerializeToBytes( m_packet );
	}
}

public class CG_GET_STORY_FIRST_AWARD_PAK: ProtoPacket
{
    ProtobufPacket.CG_GET_STORY_FIRST_AWARD m_packet = new ProtobufPacket.CG_GET_STORY_FIRST_AWARD();
	public ProtobufPacket.CG_GET_STORY_FIRST_AWARD data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 253;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_GET_STORY_FIRST_AWARD.SerializeToBytes( m_packet );
	}
}

public class CG_GIVE_DRAW_CARD_ITEM_PAK: ProtoPacket
{
    ProtobufPacket.CG_GIVE_DRAW_CARD_ITEM m_packet = new ProtobufPacket.CG_GIVE_DRAW_CARD_ITEM();
	public ProtobufPacket.CG_GIVE_DRAW_CARD_ITEM data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 254;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_GIVE_DRAW_CARD_ITEM.SerializeToBytes( m_packet );
	}
}

public class CG_GRAYUPDATE_REWARD_PAK: ProtoPacket
{
    ProtobufPacket.CG_GRAYUPDATE_REWARD m_packet = new ProtobufPacket.CG_GRAYUPDATE_REWARD();
	public ProtobufPacket.CG_GRAYUPDATE_REWARD data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 255;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_GRAYUPDATE_REWARD.SerializeToBytes( m_packet );
	}
}

public class CG_GUILDBOSSTRAIL_BATTLE_PAK: ProtoPacket
{
    ProtobufPacket.CG_GUILDBOSSTRAIL_BATTLE m_packet = new ProtobufPacket.CG_GUILDBOSSTRAIL_BATTLE();
	public ProtobufPacket.CG_GUILDBOSSTRAIL_BATTLE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 259;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_GUILDBOSSTRAIL_BATTLE.SerializeToBytes( m_packet );
	}
}

public class CG_GUILD_APPLICATION_REPLY_PAK: ProtoPacket
{
    ProtobufPacket.CG_GUILD_APPLICATION_REPLY m_packet = new ProtobufPacket.CG_GUILD_APPLICATION_REPLY();
	public ProtobufPacket.CG_GUILD_APPLICATION_REPLY data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 262;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_GUILD_APPLICATION_REPLY.SerializeToBytes( m_packet );
	}
}

public class CG_GUILD_APPLY_CANCLE_PAK: ProtoPacket
{
    ProtobufPacket.CG_GUILD_APPLY_CANCLE m_packet = new ProtobufPacket.CG_GUILD_APPLY_CANCLE();
	public ProtobufPacket.CG_GUILD_APPLY_CANCLE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 263;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_GUILD_APPLY_CANCLE.SerializeToBytes( m_packet );
	}
}

public class CG_GUILD_APPLY_PAK: ProtoPacket
{
    ProtobufPacket.CG_GUILD_APPLY m_packet = new ProtobufPacket.CG_GUILD_APPLY();
	public ProtobufPacket.CG_GUILD_APPLY data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 264;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_GUILD_APPLY.SerializeToBytes( m_packet );
	}
}

public class CG_GUILD_CORE_GET_GOLD_PAK: ProtoPacket
{
    ProtobufPacket.CG_GUILD_CORE_GET_GOLD m_packet = new ProtobufPacket.CG_GUILD_CORE_GET_GOLD();
	public ProtobufPacket.CG_GUILD_CORE_GET_GOLD data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 265;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_GUILD_CORE_GET_GOLD.SerializeToBytes( m_packet );
	}
}

public class CG_GUILD_OPERATION_PAK: ProtoPacket
{
    ProtobufPacket.CG_GUILD_OPERATION m_packet = new ProtobufPacket.CG_GUILD_OPERATION();
	public ProtobufPacket.CG_GUILD_OPERATION data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 267;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_GUILD_OPERATION.SerializeToBytes( m_packet );
	}
}

public class CG_GUILD_SET_QUICK_JOIN_PAK: ProtoPacket
{
    ProtobufPacket.CG_GUILD_SET_QUICK_JOIN m_packet = new ProtobufPacket.CG_GUILD_SET_QUICK_JOIN();
	public ProtobufPacket.CG_GUILD_SET_QUICK_JOIN data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 269;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_GUILD_SET_QUICK_JOIN.SerializeToBytes( m_packet );
	}
}

public class CG_GUILD_TREASURE_BOX_PAK: ProtoPacket
{
    ProtobufPacket.CG_GUILD_TREASURE_BOX m_packet = new ProtobufPacket.CG_GUILD_TREASURE_BOX();
	public ProtobufPacket.CG_GUILD_TREASURE_BOX data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 271;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_GUILD_TREASURE_BOX.SerializeToBytes( m_packet );
	}
}

public class CG_GUILD_TREASURE_BURY_PAK: ProtoPacket
{
    ProtobufPacket.CG_GUILD_TREASURE_BURY m_packet = new ProtobufPacket.CG_GUILD_TREASURE_BURY();
	public ProtobufPacket.CG_GUILD_TREASURE_BURY data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 272;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_GUILD_TREASURE_BURY.SerializeToBytes( m_packet );
	}
}

public class CG_SYNC_PERSONHEAD_PAK: ProtoPacket
{
    ProtobufPacket.CG_SYNC_PERSONHEAD m_packet = new ProtobufPacket.CG_SYNC_PERSONHEAD();
	public ProtobufPacket.CG_SYNC_PERSONHEAD data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 273;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_SYNC_PERSONHEAD.SerializeToBytes( m_packet );
	}
}

public class CG_GUILD_TREASURE_SHADOW_PAK: ProtoPacket
{
    ProtobufPacket.CG_GUILD_TREASURE_SHADOW m_packet = new ProtobufPacket.CG_GUILD_TREASURE_SHADOW();
	public ProtobufPacket.CG_GUILD_TREASURE_SHADOW data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 275;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_GUILD_TREASURE_SHADOW.SerializeToBytes( m_packet );
	}
}

public class CG_GUILD_UPDATE_LOC_PAK: ProtoPacket
{
    ProtobufPacket.CG_GUILD_UPDATE_LOC m_packet = new ProtobufPacket.CG_GUILD_UPDATE_LOC();
	public ProtobufPacket.CG_GUILD_UPDATE_LOC data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 277;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_GUILD_UPDATE_LOC.SerializeToBytes( m_packet );
	}
}

public class CG_GUILD_BRIEF_PAK: ProtoPacket
{
    ProtobufPacket.CG_GUILD_BRIEF m_packet = new ProtobufPacket.CG_GUILD_BRIEF();
	public ProtobufPacket.CG_GUILD_BRIEF data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 278;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_GUILD_BRIEF.SerializeToBytes( m_packet );
	}
}

public class CG_GROUP_CHAT_CHANGE_ICON_PAK: ProtoPacket
{
    ProtobufPacket.CG_GROUP_CHAT_CHANGE_ICON m_packet = new ProtobufPacket.CG_GROUP_CHAT_CHANGE_ICON();
	public ProtobufPacket.CG_GROUP_CHAT_CHANGE_ICON data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 281;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_GROUP_CHAT_CHANGE_ICON.SerializeToBytes( m_packet );
	}
}

public class CG_TRIGGER_NPC_MISC_PAK: ProtoPacket
{
    ProtobufPacket.CG_TRIGGER_NPC_MISC m_packet = new ProtobufPacket.CG_TRIGGER_NPC_MISC();
	public ProtobufPacket.CG_TRIGGER_NPC_MISC data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 284;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_TRIGGER_NPC_MISC.SerializeToBytes( m_packet );
	}
}

public class CG_HANGPIECE_BUY_PAK: ProtoPacket
{
    ProtobufPacket.CG_HANGPIECE_BUY m_packet = new ProtobufPacket.CG_HANGPIECE_BUY();
	public ProtobufPacket.CG_HANGPIECE_BUY data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 287;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_HANGPIECE_BUY.SerializeToBytes( m_packet );
	}
}

public class CG_HANGPIECE_STEP_PAK: ProtoPacket
{
    ProtobufPacket.CG_HANGPIECE_STEP m_packet = new ProtobufPacket.CG_HANGPIECE_STEP();
	public ProtobufPacket.CG_HANGPIECE_STEP data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 289;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_HANGPIECE_STEP.SerializeToBytes( m_packet );
	}
}

public class CG_HERO_ACTIVATE_PAK: ProtoPacket
{
    ProtobufPacket.CG_HERO_ACTIVATE m_packet = new ProtobufPacket.CG_HERO_ACTIVATE();
	public ProtobufPacket.CG_HERO_ACTIVATE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 293;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_HERO_ACTIVATE.SerializeToBytes( m_packet );
	}
}

public class CG_HERO_FIRST_SHOW_PAK: ProtoPacket
{
    ProtobufPacket.CG_HERO_FIRST_SHOW m_packet = new ProtobufPacket.CG_HERO_FIRST_SHOW();
	public ProtobufPacket.CG_HERO_FIRST_SHOW data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 296;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_HERO_FIRST_SHOW.SerializeToBytes( m_packet );
	}
}

public class CG_DAILY_STAMINA_GET_PAK: ProtoPacket
{
    ProtobufPacket.CG_DAILY_STAMINA_GET m_packet = new ProtobufPacket.CG_DAILY_STAMINA_GET();
	public ProtobufPacket.CG_DAILY_STAMINA_GET data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 297;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_DAILY_STAMINA_GET.SerializeToBytes( m_packet );
	}
}

public class CG_HERO_SKIN_BUY_PAK: ProtoPacket
{
    ProtobufPacket.CG_HERO_SKIN_BUY m_packet = new ProtobufPacket.CG_HERO_SKIN_BUY();
	public ProtobufPacket.CG_HERO_SKIN_BUY data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 300;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_HERO_SKIN_BUY.SerializeToBytes( m_packet );
	}
}

public class CG_HERO_TRAIT_SKILL_AWARD_PAK: ProtoPacket
{
    ProtobufPacket.CG_HERO_TRAIT_SKILL_AWARD m_packet = new ProtobufPacket.CG_HERO_TRAIT_SKILL_AWARD();
	public ProtobufPacket.CG_HERO_TRAIT_SKILL_AWARD data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 305;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_HERO_TRAIT_SKILL_AWARD.SerializeToBytes( m_packet );
	}
}

public class CG_MELEE_MATCH_PAK: ProtoPacket
{
    ProtobufPacket.CG_MELEE_MATCH m_packet = new ProtobufPacket.CG_MELEE_MATCH();
	public ProtobufPacket.CG_MELEE_MATCH data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 306;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_MELEE_MATCH.SerializeToBytes( m_packet );
	}
}

public class CG_ONCE_MORE_BATTLE_PAK: ProtoPacket
{
    ProtobufPacket.CG_ONCE_MORE_BATTLE m_packet = new ProtobufPacket.CG_ONCE_MORE_BATTLE();
	public ProtobufPacket.CG_ONCE_MORE_BATTLE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 309;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_ONCE_MORE_BATTLE.SerializeToBytes( m_packet );
	}
}

public class CG_HERO_TRAIT_SKILL_EXCHANGE_PAK: ProtoPacket
{
    ProtobufPacket.CG_HERO_TRAIT_SKILL_EXCHANGE m_packet = new ProtobufPacket.CG_HERO_TRAIT_SKILL_EXCHANGE();
	public ProtobufPacket.CG_HERO_TRAIT_SKILL_EXCHANGE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 315;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_HERO_TRAIT_SKILL_EXCHANGE.SerializeToBytes( m_packet );
	}
}

public class CG_HIRE_THEME_DAY_CARD_PAK: ProtoPacket
{
    ProtobufPacket.CG_HIRE_THEME_DAY_CARD m_packet = new ProtobufPacket.CG_HIRE_THEME_DAY_CARD();
	public ProtobufPacket.CG_HIRE_THEME_DAY_CARD data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 316;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_HIRE_THEME_DAY_CARD.SerializeToBytes( m_packet );
	}
}

public class CG_INCUBATIONDRAWCARD_START_PAK: ProtoPacket
{
    ProtobufPacket.CG_INCUBATIONDRAWCARD_START m_packet = new ProtobufPacket.CG_INCUBATIONDRAWCARD_START();
	public ProtobufPacket.CG_INCUBATIONDRAWCARD_START data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 321;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_INCUBATIONDRAWCARD_START.SerializeToBytes( m_packet );
	}
}

public class CG_INCUBATION_AWARD_PAK: ProtoPacket
{
    ProtobufPacket.CG_INCUBATION_AWARD m_packet = new ProtobufPacket.CG_INCUBATION_AWARD();
	public ProtobufPacket.CG_INCUBATION_AWARD data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 324;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_INCUBATION_AWARD.SerializeToBytes( m_packet );
	}
}

public class CG_INCUBATION_QUEST_PAK: ProtoPacket
{
    ProtobufPacket.CG_INCUBATION_QUEST m_packet = new ProtobufPacket.CG_INCUBATION_QUEST();
	public ProtobufPacket.CG_INCUBATION_QUEST data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 325;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_INCUBATION_QUEST.SerializeToBytes( m_packet );
	}
}

public class CG_INTIMACY_ADD_PAK: ProtoPacket
{
    ProtobufPacket.CG_INTIMACY_ADD m_packet = new ProtobufPacket.CG_INTIMACY_ADD();
	public ProtobufPacket.CG_INTIMACY_ADD data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 328;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_INTIMACY_ADD.SerializeToBytes( m_packet );
	}
}

public class CG_INTIMACY_TITLE_PAK: ProtoPacket
{
    ProtobufPacket.CG_INTIMACY_TITLE m_packet = new ProtobufPacket.CG_INTIMACY_TITLE();
	public ProtobufPacket.CG_INTIMACY_TITLE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 329;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_INTIMACY_TITLE.SerializeToBytes( m_packet );
	}
}

public class CG_ITEM_SELL_PAK: ProtoPacket
{
    ProtobufPacket.CG_ITEM_SELL m_packet = new ProtobufPacket.CG_ITEM_SELL();
	public ProtobufPacket.CG_ITEM_SELL data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 330;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_ITEM_SELL.SerializeToBytes( m_packet );
	}
}

public class CG_LBS_GUILD_LIST_PAK: ProtoPacket
{
    ProtobufPacket.CG_LBS_GUILD_LIST m_packet = new ProtobufPacket.CG_LBS_GUILD_LIST();
	public ProtobufPacket.CG_LBS_GUILD_LIST data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 331;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_LBS_GUILD_LIST.SerializeToBytes( m_packet );
	}
}

public class CG_MELEE_CANCEL_MATCH_PAK: ProtoPacket
{
    ProtobufPacket.CG_MELEE_CANCEL_MATCH m_packet = new ProtobufPacket.CG_MELEE_CANCEL_MATCH();
	public ProtobufPacket.CG_MELEE_CANCEL_MATCH data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 332;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_MELEE_CANCEL_MATCH.SerializeToBytes( m_packet );
	}
}

public class CG_MELEE_GET_RANK_PRIZE_PAK: ProtoPacket
{
    ProtobufPacket.CG_MELEE_GET_RANK_PRIZE m_packet = new ProtobufPacket.CG_MELEE_GET_RANK_PRIZE();
	public ProtobufPacket.CG_MELEE_GET_RANK_PRIZE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 333;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_MELEE_GET_RANK_PRIZE.SerializeToBytes( m_packet );
	}
}

public class CG_MENTOR_TASK_ACHIEVEMENT_AWARD_PAK: ProtoPacket
{
    ProtobufPacket.CG_MENTOR_TASK_ACHIEVEMENT_AWARD m_packet = new ProtobufPacket.CG_MENTOR_TASK_ACHIEVEMENT_AWARD();
	public ProtobufPacket.CG_MENTOR_TASK_ACHIEVEMENT_AWARD data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 336;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_MENTOR_TASK_ACHIEVEMENT_AWARD.SerializeToBytes( m_packet );
	}
}

public class CG_MENTOR_TASK_AWARD_PAK: ProtoPacket
{
    ProtobufPacket.CG_MENTOR_TASK_AWARD m_packet = new ProtobufPacket.CG_MENTOR_TASK_AWARD();
	public ProtobufPacket.CG_MENTOR_TASK_AWARD data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 338;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_MENTOR_TASK_AWARD.SerializeToBytes( m_packet );
	}
}

public class CG_NEXT_BATTLE_PAK: ProtoPacket
{
    ProtobufPacket.CG_NEXT_BATTLE m_packet = new ProtobufPacket.CG_NEXT_BATTLE();
	public ProtobufPacket.CG_NEXT_BATTLE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 340;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_NEXT_BATTLE.SerializeToBytes( m_packet );
	}
}

public class CG_ORNAMENTEFFECT_EQUIP_PAK: ProtoPacket
{
    ProtobufPacket.CG_ORNAMENTEFFECT_EQUIP m_packet = new ProtobufPacket.CG_ORNAMENTEFFECT_EQUIP();
	public ProtobufPacket.CG_ORNAMENTEFFECT_EQUIP data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 342;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_ORNAMENTEFFECT_EQUIP.SerializeToBytes( m_packet );
	}
}

public class CG_ORNAMENTEFFECT_UNEQUIP_PAK: ProtoPacket
{
    ProtobufPacket.CG_ORNAMENTEFFECT_UNEQUIP m_packet = new ProtobufPacket.CG_ORNAMENTEFFECT_UNEQUIP();
	public ProtobufPacket.CG_ORNAMENTEFFECT_UNEQUIP data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 343;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_ORNAMENTEFFECT_UNEQUIP.SerializeToBytes( m_packet );
	}
}

public class CG_PANDORA_GET_USERINFO_PAK: ProtoPacket
{
    ProtobufPacket.CG_PANDORA_GET_USERINFO m_packet = new ProtobufPacket.CG_PANDORA_GET_USERINFO();
	public ProtobufPacket.CG_PANDORA_GET_USERINFO data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 345;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_PANDORA_GET_USERINFO.SerializeToBytes( m_packet );
	}
}

public class CG_PANDORA_QUARTZ_GIFT_PAK: ProtoPacket
{
    ProtobufPacket.CG_PANDORA_QUARTZ_GIFT m_packet = new ProtobufPacket.CG_PANDORA_QUARTZ_GIFT();
	public ProtobufPacket.CG_PANDORA_QUARTZ_GIFT data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 346;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_PANDORA_QUARTZ_GIFT.SerializeToBytes( m_packet );
	}
}

public class CG_PIECE_BEG_FOR_DONATION_PAK: ProtoPacket
{
    ProtobufPacket.CG_PIECE_BEG_FOR_DONATION m_packet = new ProtobufPacket.CG_PIECE_BEG_FOR_DONATION();
	public ProtobufPacket.CG_PIECE_BEG_FOR_DONATION data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 348;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_PIECE_BEG_FOR_DONATION.SerializeToBytes( m_packet );
	}
}

public class CG_PIECE_MAKE_DONATION_PAK: ProtoPacket
{
    ProtobufPacket.CG_PIECE_MAKE_DONATION m_packet = new ProtobufPacket.CG_PIECE_MAKE_DONATION();
	public ProtobufPacket.CG_PIECE_MAKE_DONATION data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 350;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_PIECE_MAKE_DONATION.SerializeToBytes( m_packet );
	}
}

public class CG_QUARTZ_LOCK_PAK: ProtoPacket
{
    ProtobufPacket.CG_QUARTZ_LOCK m_packet = new ProtobufPacket.CG_QUARTZ_LOCK();
	public ProtobufPacket.CG_QUARTZ_LOCK data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 351;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_QUARTZ_LOCK.SerializeToBytes( m_packet );
	}
}

public class CG_QUARTZ_THROW_PAK: ProtoPacket
{
    ProtobufPacket.CG_QUARTZ_THROW m_packet = new ProtobufPacket.CG_QUARTZ_THROW();
	public ProtobufPacket.CG_QUARTZ_THROW data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 352;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_QUARTZ_THROW.SerializeToBytes( m_packet );
	}
}

public class CG_QUARTZ_UNLOCK_PAK: ProtoPacket
{
    ProtobufPacket.CG_QUARTZ_UNLOCK m_packet = new ProtobufPacket.CG_QUARTZ_UNLOCK();
	public ProtobufPacket.CG_QUARTZ_UNLOCK data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 353;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_QUARTZ_UNLOCK.SerializeToBytes( m_packet );
	}
}

public class CG_QUARTZ_UNTHROW_PAK: ProtoPacket
{
    ProtobufPacket.CG_QUARTZ_UNTHROW m_packet = new ProtobufPacket.CG_QUARTZ_UNTHROW();
	public ProtobufPacket.CG_QUARTZ_UNTHROW data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 354;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_QUARTZ_UNTHROW.SerializeToBytes( m_packet );
	}
}

public class CG_QUICK_GET_GIVE_FRIEND_POINT_PAK: ProtoPacket
{
    ProtobufPacket.CG_QUICK_GET_GIVE_FRIEND_POINT m_packet = new ProtobufPacket.CG_QUICK_GET_GIVE_FRIEND_POINT();
	public ProtobufPacket.CG_QUICK_GET_GIVE_FRIEND_POINT data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 355;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_QUICK_GET_GIVE_FRIEND_POINT.SerializeToBytes( m_packet );
	}
}

public class CG_QUICK_GET_GIVE_PLATFORM_FRIEND_POINT_PAK: ProtoPacket
{
    ProtobufPacket.CG_QUICK_GET_GIVE_PLATFORM_FRIEND_POINT m_packet = new ProtobufPacket.CG_QUICK_GET_GIVE_PLATFORM_FRIEND_POINT();
	public ProtobufPacket.CG_QUICK_GET_GIVE_PLATFORM_FRIEND_POINT data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 356;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_QUICK_GET_GIVE_PLATFORM_FRIEND_POINT.SerializeToBytes( m_packet );
	}
}

public class CG_RECALL_FRINED_PAK: ProtoPacket
{
    ProtobufPacket.CG_RECALL_FRINED m_packet = new ProtobufPacket.CG_RECALL_FRINED();
	public ProtobufPacket.CG_RECALL_FRINED data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 357;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_RECALL_FRINED.SerializeToBytes( m_packet );
	}
}

public class CG_ARENA_MATCH_ENTER_PAK: ProtoPacket
{
    ProtobufPacket.CG_ARENA_MATCH_ENTER m_packet = new ProtobufPacket.CG_ARENA_MATCH_ENTER();
	public ProtobufPacket.CG_ARENA_MATCH_ENTER data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 359;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_ARENA_MATCH_ENTER.SerializeToBytes( m_packet );
	}
}

public class CG_ARENA_MATCH_CANCEL_PAK: ProtoPacket
{
    ProtobufPacket.CG_ARENA_MATCH_CANCEL m_packet = new ProtobufPacket.CG_ARENA_MATCH_CANCEL();
	public ProtobufPacket.CG_ARENA_MATCH_CANCEL data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 361;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_ARENA_MATCH_CANCEL.SerializeToBytes( m_packet );
	}
}

public class CG_ARENA_RANK_PAK: ProtoPacket
{
    ProtobufPacket.CG_ARENA_RANK m_packet = new ProtobufPacket.CG_ARENA_RANK();
	public ProtobufPacket.CG_ARENA_RANK data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 365;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_ARENA_RANK.SerializeToBytes( m_packet );
	}
}

public class CG_RECHARGE_CARD_AWARD_PAK: ProtoPacket
{
    ProtobufPacket.CG_RECHARGE_CARD_AWARD m_packet = new ProtobufPacket.CG_RECHARGE_CARD_AWARD();
	public ProtobufPacket.CG_RECHARGE_CARD_AWARD data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 367;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_RECHARGE_CARD_AWARD.SerializeToBytes( m_packet );
	}
}

public class CG_REQ_CHANGENAME_PAK: ProtoPacket
{
    ProtobufPacket.CG_REQ_CHANGENAME m_packet = new ProtobufPacket.CG_REQ_CHANGENAME();
	public ProtobufPacket.CG_REQ_CHANGENAME data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 369;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_REQ_CHANGENAME.SerializeToBytes( m_packet );
	}
}

public class CG_REFRESH_GUILD_MEMBERS_PAK: ProtoPacket
{
    ProtobufPacket.CG_REFRESH_GUILD_MEMBERS m_packet = new ProtobufPacket.CG_REFRESH_GUILD_MEMBERS();
	public ProtobufPacket.CG_REFRESH_GUILD_MEMBERS data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 371;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_REFRESH_GUILD_MEMBERS.SerializeToBytes( m_packet );
	}
}

public class CG_RELAXANIM_INVITE_CANCEL_PAK: ProtoPacket
{
    ProtobufPacket.CG_RELAXANIM_INVITE_CANCEL m_packet = new ProtobufPacket.CG_RELAXANIM_INVITE_CANCEL();
	public ProtobufPacket.CG_RELAXANIM_INVITE_CANCEL data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 376;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_RELAXANIM_INVITE_CANCEL.SerializeToBytes( m_packet );
	}
}

public class CG_RELAXANIM_INVITE_OK_PAK: ProtoPacket
{
    ProtobufPacket.CG_RELAXANIM_INVITE_OK m_packet = new ProtobufPacket.CG_RELAXANIM_INVITE_OK();
	public ProtobufPacket.CG_RELAXANIM_INVITE_OK data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 377;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_RELAXANIM_INVITE_OK.SerializeToBytes( m_packet );
	}
}

public class CG_CARD_CALL_PAK: ProtoPacket
{
    ProtobufPacket.CG_CARD_CALL m_packet = new ProtobufPacket.CG_CARD_CALL();
	public ProtobufPacket.CG_CARD_CALL data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 383;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_CARD_CALL.SerializeToBytes( m_packet );
	}
}

public class CG_CARD_UNCALL_PAK: ProtoPacket
{
    ProtobufPacket.CG_CARD_UNCALL m_packet = new ProtobufPacket.CG_CARD_UNCALL();
	public ProtobufPacket.CG_CARD_UNCALL data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 385;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_CARD_UNCALL.SerializeToBytes( m_packet );
	}
}

public class CG_CARD_PREDESTINED_LOVE_PAK: ProtoPacket
{
    ProtobufPacket.CG_CARD_PREDESTINED_LOVE m_packet = new ProtobufPacket.CG_CARD_PREDESTINED_LOVE();
	public ProtobufPacket.CG_CARD_PREDESTINED_LOVE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 389;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_CARD_PREDESTINED_LOVE.SerializeToBytes( m_packet );
	}
}

public class CG_REMOVE_QUARTZ_SCHEME_PAK: ProtoPacket
{
    ProtobufPacket.CG_REMOVE_QUARTZ_SCHEME m_packet = new ProtobufPacket.CG_REMOVE_QUARTZ_SCHEME();
	public ProtobufPacket.CG_REMOVE_QUARTZ_SCHEME data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 391;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_REMOVE_QUARTZ_SCHEME.SerializeToBytes( m_packet );
	}
}

public class CG_REPLACEMENT_AWARD_PAK: ProtoPacket
{
    ProtobufPacket.CG_REPLACEMENT_AWARD m_packet = new ProtobufPacket.CG_REPLACEMENT_AWARD();
	public ProtobufPacket.CG_REPLACEMENT_AWARD data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 394;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_REPLACEMENT_AWARD.SerializeToBytes( m_packet );
	}
}

public class CG_REPORT_PAK: ProtoPacket
{
    ProtobufPacket.CG_REPORT m_packet = new ProtobufPacket.CG_REPORT();
	public ProtobufPacket.CG_REPORT data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 396;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_REPORT.SerializeToBytes( m_packet );
	}
}

public class CG_REQLUCKYGIFT_DATA_PAK: ProtoPacket
{
    ProtobufPacket.CG_REQLUCKYGIFT_DATA m_packet = new ProtobufPacket.CG_REQLUCKYGIFT_DATA();
	public ProtobufPacket.CG_REQLUCKYGIFT_DATA data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 398;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_REQLUCKYGIFT_DATA.SerializeToBytes( m_packet );
	}
}

public class CG_REQ_AWAKEN_COPY_SCENE_FIGHT_PAK: ProtoPacket
{
    ProtobufPacket.CG_REQ_AWAKEN_COPY_SCENE_FIGHT m_packet = new ProtobufPacket.CG_REQ_AWAKEN_COPY_SCENE_FIGHT();
	public ProtobufPacket.CG_REQ_AWAKEN_COPY_SCENE_FIGHT data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 400;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_REQ_AWAKEN_COPY_SCENE_FIGHT.SerializeToBytes( m_packet );
	}
}

public class CG_REQ_BUY_LUCKYGIFT_PAK: ProtoPacket
{
    ProtobufPacket.CG_REQ_BUY_LUCKYGIFT m_packet = new ProtobufPacket.CG_REQ_BUY_LUCKYGIFT();
	public ProtobufPacket.CG_REQ_BUY_LUCKYGIFT data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 402;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_REQ_BUY_LUCKYGIFT.SerializeToBytes( m_packet );
	}
}

public class CG_REQ_COMMON_COPY_SCENE_FIGHT_PAK: ProtoPacket
{
    ProtobufPacket.CG_REQ_COMMON_COPY_SCENE_FIGHT m_packet = new ProtobufPacket.CG_REQ_COMMON_COPY_SCENE_FIGHT();
	public ProtobufPacket.CG_REQ_COMMON_COPY_SCENE_FIGHT data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 404;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_REQ_COMMON_COPY_SCENE_FIGHT.SerializeToBytes( m_packet );
	}
}

public class CG_REQ_DAILY_SIGN_GET_CONTINUE_PRIZE_PAK: ProtoPacket
{
    ProtobufPacket.CG_REQ_DAILY_SIGN_GET_CONTINUE_PRIZE m_packet = new ProtobufPacket.CG_REQ_DAILY_SIGN_GET_CONTINUE_PRIZE();
	public ProtobufPacket.CG_REQ_DAILY_SIGN_GET_CONTINUE_PRIZE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 405;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_REQ_DAILY_SIGN_GET_CONTINUE_PRIZE.SerializeToBytes( m_packet );
	}
}

public class CG_REQ_DAILY_SIGN_PAK: ProtoPacket
{
    ProtobufPacket.CG_REQ_DAILY_SIGN m_packet = new ProtobufPacket.CG_REQ_DAILY_SIGN();
	public ProtobufPacket.CG_REQ_DAILY_SIGN data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 408;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_REQ_DAILY_SIGN.SerializeToBytes( m_packet );
	}
}

public class CG_REQ_DAILY_SIGN_RESET_PAK: ProtoPacket
{
    ProtobufPacket.CG_REQ_DAILY_SIGN_RESET m_packet = new ProtobufPacket.CG_REQ_DAILY_SIGN_RESET();
	public ProtobufPacket.CG_REQ_DAILY_SIGN_RESET data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 409;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_REQ_DAILY_SIGN_RESET.SerializeToBytes( m_packet );
	}
}

public class CG_REQ_GUILDBOSSTRAILAWARD_PAK: ProtoPacket
{
    ProtobufPacket.CG_REQ_GUILDBOSSTRAILAWARD m_packet = new ProtobufPacket.CG_REQ_GUILDBOSSTRAILAWARD();
	public ProtobufPacket.CG_REQ_GUILDBOSSTRAILAWARD data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 411;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_REQ_GUILDBOSSTRAILAWARD.SerializeToBytes( m_packet );
	}
}

public class CG_REQ_GUILD_LOAN_CARD_LIST_PAK: ProtoPacket
{
    ProtobufPacket.CG_REQ_GUILD_LOAN_CARD_LIST m_packet = new ProtobufPacket.CG_REQ_GUILD_LOAN_CARD_LIST();
	public ProtobufPacket.CG_REQ_GUILD_LOAN_CARD_LIST data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 412;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_REQ_GUILD_LOAN_CARD_LIST.SerializeToBytes( m_packet );
	}
}

public class CG_REQ_LIMITEDTIME_REBATE_AWARD_PAK: ProtoPacket
{
    ProtobufPacket.CG_REQ_LIMITEDTIME_REBATE_AWARD m_packet = new ProtobufPacket.CG_REQ_LIMITEDTIME_REBATE_AWARD();
	public ProtobufPacket.CG_REQ_LIMITEDTIME_REBATE_AWARD data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 414;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_REQ_LIMITEDTIME_REBATE_AWARD.SerializeToBytes( m_packet );
	}
}

public class CG_REQ_LONGTIME_REBATE_AWARD_PAK: ProtoPacket
{
    ProtobufPacket.CG_REQ_LONGTIME_REBATE_AWARD m_packet = new ProtobufPacket.CG_REQ_LONGTIME_REBATE_AWARD();
	public ProtobufPacket.CG_REQ_LONGTIME_REBATE_AWARD data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 416;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_REQ_LONGTIME_REBATE_AWARD.SerializeToBytes( m_packet );
	}
}

public class CG_REQ_MARK_BOSS_FIRST_SHOW_PAK: ProtoPacket
{
    ProtobufPacket.CG_REQ_MARK_BOSS_FIRST_SHOW m_packet = new ProtobufPacket.CG_REQ_MARK_BOSS_FIRST_SHOW();
	public ProtobufPacket.CG_REQ_MARK_BOSS_FIRST_SHOW data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 418;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_REQ_MARK_BOSS_FIRST_SHOW.SerializeToBytes( m_packet );
	}
}

public class CG_REQ_MARK_STORY_LEVEL_TV_PLAYED_PAK: ProtoPacket
{
    ProtobufPacket.CG_REQ_MARK_STORY_LEVEL_TV_PLAYED m_packet = new ProtobufPacket.CG_REQ_MARK_STORY_LEVEL_TV_PLAYED();
	public ProtobufPacket.CG_REQ_MARK_STORY_LEVEL_TV_PLAYED data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 420;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_REQ_MARK_STORY_LEVEL_TV_PLAYED.SerializeToBytes( m_packet );
	}
}

public class CG_REQ_MONSTERFISH_COPY_SCENE_FIGHT_PAK: ProtoPacket
{
    ProtobufPacket.CG_REQ_MONSTERFISH_COPY_SCENE_FIGHT m_packet = new ProtobufPacket.CG_REQ_MONSTERFISH_COPY_SCENE_FIGHT();
	public ProtobufPacket.CG_REQ_MONSTERFISH_COPY_SCENE_FIGHT data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 422;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_REQ_MONSTERFISH_COPY_SCENE_FIGHT.SerializeToBytes( m_packet );
	}
}

public class CG_REQ_OPEN_AWAKEN_MIS_PAK: ProtoPacket
{
    ProtobufPacket.CG_REQ_OPEN_AWAKEN_MIS m_packet = new ProtobufPacket.CG_REQ_OPEN_AWAKEN_MIS();
	public ProtobufPacket.CG_REQ_OPEN_AWAKEN_MIS data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 425;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_REQ_OPEN_AWAKEN_MIS.SerializeToBytes( m_packet );
	}
}

public class CG_REQ_STORY_LEVEL_AGAIN_PAK: ProtoPacket
{
    ProtobufPacket.CG_REQ_STORY_LEVEL_AGAIN m_packet = new ProtobufPacket.CG_REQ_STORY_LEVEL_AGAIN();
	public ProtobufPacket.CG_REQ_STORY_LEVEL_AGAIN data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 427;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_REQ_STORY_LEVEL_AGAIN.SerializeToBytes( m_packet );
	}
}

public class CG_REQ_STORY_LEVEL_CHANGE_ENV_PAK: ProtoPacket
{
    ProtobufPacket.CG_REQ_STORY_LEVEL_CHANGE_ENV m_packet = new ProtobufPacket.CG_REQ_STORY_LEVEL_CHANGE_ENV();
	public ProtobufPacket.CG_REQ_STORY_LEVEL_CHANGE_ENV data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 429;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_REQ_STORY_LEVEL_CHANGE_ENV.SerializeToBytes( m_packet );
	}
}

public class CG_REQ_STORY_LEVEL_FIGHT_PAK: ProtoPacket
{
    ProtobufPacket.CG_REQ_STORY_LEVEL_FIGHT m_packet = new ProtobufPacket.CG_REQ_STORY_LEVEL_FIGHT();
	public ProtobufPacket.CG_REQ_STORY_LEVEL_FIGHT data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 432;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_REQ_STORY_LEVEL_FIGHT.SerializeToBytes( m_packet );
	}
}

public class CG_REQ_TOWER_COPY_SCENE_FIGHT_PAK: ProtoPacket
{
    ProtobufPacket.CG_REQ_TOWER_COPY_SCENE_FIGHT m_packet = new ProtobufPacket.CG_REQ_TOWER_COPY_SCENE_FIGHT();
	public ProtobufPacket.CG_REQ_TOWER_COPY_SCENE_FIGHT data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 434;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_REQ_TOWER_COPY_SCENE_FIGHT.SerializeToBytes( m_packet );
	}
}

public class CG_REQ_TUTORIAL_QUEST_AWARD_PAK: ProtoPacket
{
    ProtobufPacket.CG_REQ_TUTORIAL_QUEST_AWARD m_packet = new ProtobufPacket.CG_REQ_TUTORIAL_QUEST_AWARD();
	public ProtobufPacket.CG_REQ_TUTORIAL_QUEST_AWARD data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 435;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_REQ_TUTORIAL_QUEST_AWARD.SerializeToBytes( m_packet );
	}
}

public class CG_REQ_UNLOCK_COLOR_ITEM_PAK: ProtoPacket
{
    ProtobufPacket.CG_REQ_UNLOCK_COLOR_ITEM m_packet = new ProtobufPacket.CG_REQ_UNLOCK_COLOR_ITEM();
	public ProtobufPacket.CG_REQ_UNLOCK_COLOR_ITEM data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 437;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_REQ_UNLOCK_COLOR_ITEM.SerializeToBytes( m_packet );
	}
}

public class CG_RT_MOVE_DEFAULTPOS_PAK: ProtoPacket
{
    ProtobufPacket.CG_RT_MOVE_DEFAULTPOS m_packet = new ProtobufPacket.CG_RT_MOVE_DEFAULTPOS();
	public ProtobufPacket.CG_RT_MOVE_DEFAULTPOS data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 438;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_RT_MOVE_DEFAULTPOS.SerializeToBytes( m_packet );
	}
}

public class CG_RT_REQ_CHANGE_ENVIRONMENT_PAK: ProtoPacket
{
    ProtobufPacket.CG_RT_REQ_CHANGE_ENVIRONMENT m_packet = new ProtobufPacket.CG_RT_REQ_CHANGE_ENVIRONMENT();
	public ProtobufPacket.CG_RT_REQ_CHANGE_ENVIRONMENT data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 439;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_RT_REQ_CHANGE_ENVIRONMENT.SerializeToBytes( m_packet );
	}
}

public class CG_RT_SWITH_MODE_PAK: ProtoPacket
{
    ProtobufPacket.CG_RT_SWITH_MODE m_packet = new ProtobufPacket.CG_RT_SWITH_MODE();
	public ProtobufPacket.CG_RT_SWITH_MODE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 440;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_RT_SWITH_MODE.SerializeToBytes( m_packet );
	}
}

public class CG_SAVE_GUILDGROUPID_PAK: ProtoPacket
{
    ProtobufPacket.CG_SAVE_GUILDGROUPID m_packet = new ProtobufPacket.CG_SAVE_GUILDGROUPID();
	public ProtobufPacket.CG_SAVE_GUILDGROUPID data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 442;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_SAVE_GUILDGROUPID.SerializeToBytes( m_packet );
	}
}

public class CG_MODIFY_GUILD_LOAN_CARD_PAK: ProtoPacket
{
    ProtobufPacket.CG_MODIFY_GUILD_LOAN_CARD m_packet = new ProtobufPacket.CG_MODIFY_GUILD_LOAN_CARD();
	public ProtobufPacket.CG_MODIFY_GUILD_LOAN_CARD data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 445;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_MODIFY_GUILD_LOAN_CARD.SerializeToBytes( m_packet );
	}
}

public class CG_SCREENSHOOT_TAKE_PAK: ProtoPacket
{
    ProtobufPacket.CG_SCREENSHOOT_TAKE m_packet = new ProtobufPacket.CG_SCREENSHOOT_TAKE();
	public ProtobufPacket.CG_SCREENSHOOT_TAKE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 447;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_SCREENSHOOT_TAKE.SerializeToBytes( m_packet );
	}
}

public class CG_ARENA_RANKPOS_PAK: ProtoPacket
{
    ProtobufPacket.CG_ARENA_RANKPOS m_packet = new ProtobufPacket.CG_ARENA_RANKPOS();
	public ProtobufPacket.CG_ARENA_RANKPOS data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 449;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_ARENA_RANKPOS.SerializeToBytes( m_packet );
	}
}

public class CG_SOCIALSPACE_CARDSET_PAK: ProtoPacket
{
    ProtobufPacket.CG_SOCIALSPACE_CARDSET m_packet = new ProtobufPacket.CG_SOCIALSPACE_CARDSET();
	public ProtobufPacket.CG_SOCIALSPACE_CARDSET data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 454;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_SOCIALSPACE_CARDSET.SerializeToBytes( m_packet );
	}
}

public class CG_SOCIALSPACE_COMMENT_PAK: ProtoPacket
{
    ProtobufPacket.CG_SOCIALSPACE_COMMENT m_packet = new ProtobufPacket.CG_SOCIALSPACE_COMMENT();
	public ProtobufPacket.CG_SOCIALSPACE_COMMENT data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 455;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_SOCIALSPACE_COMMENT.SerializeToBytes( m_packet );
	}
}

public class CG_SOLO_RESPONSE_PAK: ProtoPacket
{
    ProtobufPacket.CG_SOLO_RESPONSE m_packet = new ProtobufPacket.CG_SOLO_RESPONSE();
	public ProtobufPacket.CG_SOLO_RESPONSE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 458;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_SOLO_RESPONSE.SerializeToBytes( m_packet );
	}
}

public class CG_SOLO_CANCEL_PAK: ProtoPacket
{
    ProtobufPacket.CG_SOLO_CANCEL m_packet = new ProtobufPacket.CG_SOLO_CANCEL();
	public ProtobufPacket.CG_SOLO_CANCEL data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 459;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_SOLO_CANCEL.SerializeToBytes( m_packet );
	}
}

public class CG_SPOTDIFF_LEAVE_PAK: ProtoPacket
{
    ProtobufPacket.CG_SPOTDIFF_LEAVE m_packet = new ProtobufPacket.CG_SPOTDIFF_LEAVE();
	public ProtobufPacket.CG_SPOTDIFF_LEAVE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 461;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_SPOTDIFF_LEAVE.SerializeToBytes( m_packet );
	}
}

public class CG_STAMINAEXPSTORE_OPT_PAK: ProtoPacket
{
    ProtobufPacket.CG_STAMINAEXPSTORE_OPT m_packet = new ProtobufPacket.CG_STAMINAEXPSTORE_OPT();
	public ProtobufPacket.CG_STAMINAEXPSTORE_OPT data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 465;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_STAMINAEXPSTORE_OPT.SerializeToBytes( m_packet );
	}
}

public class CG_START_CRAFT_CARD_QUEST_PAK: ProtoPacket
{
    ProtobufPacket.CG_START_CRAFT_CARD_QUEST m_packet = new ProtobufPacket.CG_START_CRAFT_CARD_QUEST();
	public ProtobufPacket.CG_START_CRAFT_CARD_QUEST data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 467;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_START_CRAFT_CARD_QUEST.SerializeToBytes( m_packet );
	}
}

public class CG_CARDINTIMACY_LEVELUP_PAK: ProtoPacket
{
    ProtobufPacket.CG_CARDINTIMACY_LEVELUP m_packet = new ProtobufPacket.CG_CARDINTIMACY_LEVELUP();
	public ProtobufPacket.CG_CARDINTIMACY_LEVELUP data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 468;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_CARDINTIMACY_LEVELUP.SerializeToBytes( m_packet );
	}
}

public class CG_STORY_LEVEL_DEL_MONSTER_PAK: ProtoPacket
{
    ProtobufPacket.CG_STORY_LEVEL_DEL_MONSTER m_packet = new ProtobufPacket.CG_STORY_LEVEL_DEL_MONSTER();
	public ProtobufPacket.CG_STORY_LEVEL_DEL_MONSTER data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 470;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_STORY_LEVEL_DEL_MONSTER.SerializeToBytes( m_packet );
	}
}

public class CG_STORY_SKIP_TO_PAK: ProtoPacket
{
    ProtobufPacket.CG_STORY_SKIP_TO m_packet = new ProtobufPacket.CG_STORY_SKIP_TO();
	public ProtobufPacket.CG_STORY_SKIP_TO data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 472;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_STORY_SKIP_TO.SerializeToBytes( m_packet );
	}
}

public class CG_ROLEMASK_STOP_PAK: ProtoPacket
{
    ProtobufPacket.CG_ROLEMASK_STOP m_packet = new ProtobufPacket.CG_ROLEMASK_STOP();
	public ProtobufPacket.CG_ROLEMASK_STOP data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 475;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_ROLEMASK_STOP.SerializeToBytes( m_packet );
	}
}

public class CG_SYNC_CELEBRATION_PAK: ProtoPacket
{
    ProtobufPacket.CG_SYNC_CELEBRATION m_packet = new ProtobufPacket.CG_SYNC_CELEBRATION();
	public ProtobufPacket.CG_SYNC_CELEBRATION data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 477;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_SYNC_CELEBRATION.SerializeToBytes( m_packet );
	}
}

public class CG_SYNC_LOC_PAK: ProtoPacket
{
    ProtobufPacket.CG_SYNC_LOC m_packet = new ProtobufPacket.CG_SYNC_LOC();
	public ProtobufPacket.CG_SYNC_LOC data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 479;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_SYNC_LOC.SerializeToBytes( m_packet );
	}
}

public class CG_TALISMAN_SKIN_BUY_PAK: ProtoPacket
{
    ProtobufPacket.CG_TALISMAN_SKIN_BUY m_packet = new ProtobufPacket.CG_TALISMAN_SKIN_BUY();
	public ProtobufPacket.CG_TALISMAN_SKIN_BUY data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 481;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_TALISMAN_SKIN_BUY.SerializeToBytes( m_packet );
	}
}

public class CG_TEAM_CHANGELEADER_PAK: ProtoPacket
{
    ProtobufPacket.CG_TEAM_CHANGELEADER m_packet = new ProtobufPacket.CG_TEAM_CHANGELEADER();
	public ProtobufPacket.CG_TEAM_CHANGELEADER data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 484;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_TEAM_CHANGELEADER.SerializeToBytes( m_packet );
	}
}

public class CG_TEAM_ENTER_AUTOTEAM_PAK: ProtoPacket
{
    ProtobufPacket.CG_TEAM_ENTER_AUTOTEAM m_packet = new ProtobufPacket.CG_TEAM_ENTER_AUTOTEAM();
	public ProtobufPacket.CG_TEAM_ENTER_AUTOTEAM data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 485;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_TEAM_ENTER_AUTOTEAM.SerializeToBytes( m_packet );
	}
}

public class CG_TEAM_INVITE_PAK: ProtoPacket
{
    ProtobufPacket.CG_TEAM_INVITE m_packet = new ProtobufPacket.CG_TEAM_INVITE();
	public ProtobufPacket.CG_TEAM_INVITE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 489;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_TEAM_INVITE.SerializeToBytes( m_packet );
	}
}

public class CG_TEAM_JOIN_PAK: ProtoPacket
{
    ProtobufPacket.CG_TEAM_JOIN m_packet = new ProtobufPacket.CG_TEAM_JOIN();
	public ProtobufPacket.CG_TEAM_JOIN data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 491;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_TEAM_JOIN.SerializeToBytes( m_packet );
	}
}

public class CG_TEAM_LEAVE_AUTOTEAM_PAK: ProtoPacket
{
    ProtobufPacket.CG_TEAM_LEAVE_AUTOTEAM m_packet = new ProtobufPacket.CG_TEAM_LEAVE_AUTOTEAM();
	public ProtobufPacket.CG_TEAM_LEAVE_AUTOTEAM data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 492;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_TEAM_LEAVE_AUTOTEAM.SerializeToBytes( m_packet );
	}
}

public class CG_RECHARGE_PAK: ProtoPacket
{
    ProtobufPacket.CG_RECHARGE m_packet = new ProtobufPacket.CG_RECHARGE();
	public ProtobufPacket.CG_RECHARGE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 493;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_RECHARGE.SerializeToBytes( m_packet );
	}
}

public class CG_TEAM_LEAVE_PAK: ProtoPacket
{
    ProtobufPacket.CG_TEAM_LEAVE m_packet = new ProtobufPacket.CG_TEAM_LEAVE();
	public ProtobufPacket.CG_TEAM_LEAVE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 496;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_TEAM_LEAVE.SerializeToBytes( m_packet );
	}
}

public class CG_TEAM_OPT_PAK: ProtoPacket
{
    ProtobufPacket.CG_TEAM_OPT m_packet = new ProtobufPacket.CG_TEAM_OPT();
	public ProtobufPacket.CG_TEAM_OPT data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 498;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_TEAM_OPT.SerializeToBytes( m_packet );
	}
}

public class CG_SOCIALSPACE_VISIT_PAK: ProtoPacket
{
    ProtobufPacket.CG_SOCIALSPACE_VISIT m_packet = new ProtobufPacket.CG_SOCIALSPACE_VISIT();
	public ProtobufPacket.CG_SOCIALSPACE_VISIT data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 499;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_SOCIALSPACE_VISIT.SerializeToBytes( m_packet );
	}
}

public class CG_SOCIALSPACE_GIFTSET_PAK: ProtoPacket
{
    ProtobufPacket.CG_SOCIALSPACE_GIFTSET m_packet = new ProtobufPacket.CG_SOCIALSPACE_GIFTSET();
	public ProtobufPacket.CG_SOCIALSPACE_GIFTSET data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 501;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_SOCIALSPACE_GIFTSET.SerializeToBytes( m_packet );
	}
}

public class CG_SOCIALSPACE_FLOWERSEND_PAK: ProtoPacket
{
    ProtobufPacket.CG_SOCIALSPACE_FLOWERSEND m_packet = new ProtobufPacket.CG_SOCIALSPACE_FLOWERSEND();
	public ProtobufPacket.CG_SOCIALSPACE_FLOWERSEND data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 503;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_SOCIALSPACE_FLOWERSEND.SerializeToBytes( m_packet );
	}
}

public class CG_TRAINING_QUEST_GET_AWARD_PAK: ProtoPacket
{
    ProtobufPacket.CG_TRAINING_QUEST_GET_AWARD m_packet = new ProtobufPacket.CG_TRAINING_QUEST_GET_AWARD();
	public ProtobufPacket.CG_TRAINING_QUEST_GET_AWARD data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 505;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_TRAINING_QUEST_GET_AWARD.SerializeToBytes( m_packet );
	}
}

public class CG_SOCIALSPACE_CARDVIEW_PAK: ProtoPacket
{
    ProtobufPacket.CG_SOCIALSPACE_CARDVIEW m_packet = new ProtobufPacket.CG_SOCIALSPACE_CARDVIEW();
	public ProtobufPacket.CG_SOCIALSPACE_CARDVIEW data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 506;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_SOCIALSPACE_CARDVIEW.SerializeToBytes( m_packet );
	}
}

public class CG_TREASUREHUNT_CANCEL_PAK: ProtoPacket
{
    ProtobufPacket.CG_TREASUREHUNT_CANCEL m_packet = new ProtobufPacket.CG_TREASUREHUNT_CANCEL();
	public ProtobufPacket.CG_TREASUREHUNT_CANCEL data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 508;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_TREASUREHUNT_CANCEL.SerializeToBytes( m_packet );
	}
}

public class CG_TREASUREHUNT_CONFIRM_PAK: ProtoPacket
{
    ProtobufPacket.CG_TREASUREHUNT_CONFIRM m_packet = new ProtobufPacket.CG_TREASUREHUNT_CONFIRM();
	public ProtobufPacket.CG_TREASUREHUNT_CONFIRM data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 513;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_TREASUREHUNT_CONFIRM.SerializeToBytes( m_packet );
	}
}

public class CG_INCUBATION_PHASE_PAK: ProtoPacket
{
    ProtobufPacket.CG_INCUBATION_PHASE m_packet = new ProtobufPacket.CG_INCUBATION_PHASE();
	public ProtobufPacket.CG_INCUBATION_PHASE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 514;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_INCUBATION_PHASE.SerializeToBytes( m_packet );
	}
}

public class CG_TREASUREHUNT_OPENTREASURE_PAK: ProtoPacket
{
    ProtobufPacket.CG_TREASUREHUNT_OPENTREASURE m_packet = new ProtobufPacket.CG_TREASUREHUNT_OPENTREASURE();
	public ProtobufPacket.CG_TREASUREHUNT_OPENTREASURE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 517;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_TREASUREHUNT_OPENTREASURE.SerializeToBytes( m_packet );
	}
}

public class CG_TREASUREHUNT_REMAINTIME_PAK: ProtoPacket
{
    ProtobufPacket.CG_TREASUREHUNT_REMAINTIME m_packet = new ProtobufPacket.CG_TREASUREHUNT_REMAINTIME();
	public ProtobufPacket.CG_TREASUREHUNT_REMAINTIME data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 519;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_TREASUREHUNT_REMAINTIME.SerializeToBytes( m_packet );
	}
}

public class CG_UIC_CHECK_PAK: ProtoPacket
{
    ProtobufPacket.CG_UIC_CHECK m_packet = new ProtobufPacket.CG_UIC_CHECK();
	public ProtobufPacket.CG_UIC_CHECK data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 520;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_UIC_CHECK.SerializeToBytes( m_packet );
	}
}

public class CG_GET_FIRST_CHARGE_REWARD_PAK: ProtoPacket
{
    ProtobufPacket.CG_GET_FIRST_CHARGE_REWARD m_packet = new ProtobufPacket.CG_GET_FIRST_CHARGE_REWARD();
	public ProtobufPacket.CG_GET_FIRST_CHARGE_REWARD data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 524;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_GET_FIRST_CHARGE_REWARD.SerializeToBytes( m_packet );
	}
}

public class CG_UNUSE_QUARTZ_SCHEME_PAK: ProtoPacket
{
    ProtobufPacket.CG_UNUSE_QUARTZ_SCHEME m_packet = new ProtobufPacket.CG_UNUSE_QUARTZ_SCHEME();
	public ProtobufPacket.CG_UNUSE_QUARTZ_SCHEME data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 526;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_UNUSE_QUARTZ_SCHEME.SerializeToBytes( m_packet );
	}
}

public class CG_UPDATE_COMMON_ACHIEVEMENT_PAK: ProtoPacket
{
    ProtobufPacket.CG_UPDATE_COMMON_ACHIEVEMENT m_packet = new ProtobufPacket.CG_UPDATE_COMMON_ACHIEVEMENT();
	public ProtobufPacket.CG_UPDATE_COMMON_ACHIEVEMENT data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 528;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_UPDATE_COMMON_ACHIEVEMENT.SerializeToBytes( m_packet );
	}
}

public class CG_GET_CHARGE_FUND_PAK: ProtoPacket
{
    ProtobufPacket.CG_GET_CHARGE_FUND m_packet = new ProtobufPacket.CG_GET_CHARGE_FUND();
	public ProtobufPacket.CG_GET_CHARGE_FUND data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 529;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_GET_CHARGE_FUND.SerializeToBytes( m_packet );
	}
}

public class CG_UPDATE_QUEST_PAK: ProtoPacket
{
    ProtobufPacket.CG_UPDATE_QUEST m_packet = new ProtobufPacket.CG_UPDATE_QUEST();
	public ProtobufPacket.CG_UPDATE_QUEST data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 531;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_UPDATE_QUEST.SerializeToBytes( m_packet );
	}
}

public class CG_USE_QUARTZ_SCHEME_PAK: ProtoPacket
{
    ProtobufPacket.CG_USE_QUARTZ_SCHEME m_packet = new ProtobufPacket.CG_USE_QUARTZ_SCHEME();
	public ProtobufPacket.CG_USE_QUARTZ_SCHEME data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 533;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_USE_QUARTZ_SCHEME.SerializeToBytes( m_packet );
	}
}

public class CG_VIEW_HEADFRAME_PAK: ProtoPacket
{
    ProtobufPacket.CG_VIEW_HEADFRAME m_packet = new ProtobufPacket.CG_VIEW_HEADFRAME();
	public ProtobufPacket.CG_VIEW_HEADFRAME data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 535;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_VIEW_HEADFRAME.SerializeToBytes( m_packet );
	}
}

public class CG_WILDTREASURE_STARTQUESTION_ASSIST_OPTION_PAK: ProtoPacket
{
    ProtobufPacket.CG_WILDTREASURE_STARTQUESTION_ASSIST_OPTION m_packet = new ProtobufPacket.CG_WILDTREASURE_STARTQUESTION_ASSIST_OPTION();
	public ProtobufPacket.CG_WILDTREASURE_STARTQUESTION_ASSIST_OPTION data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 536;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_WILDTREASURE_STARTQUESTION_ASSIST_OPTION.SerializeToBytes( m_packet );
	}
}

public class CG_CSRANK_REQ_PAK: ProtoPacket
{
    ProtobufPacket.CG_CSRANK_REQ m_packet = new ProtobufPacket.CG_CSRANK_REQ();
	public ProtobufPacket.CG_CSRANK_REQ data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 537;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_CSRANK_REQ.SerializeToBytes( m_packet );
	}
}

public class CG_LEVEL_AWARD_PAK: ProtoPacket
{
    ProtobufPacket.CG_LEVEL_AWARD m_packet = new ProtobufPacket.CG_LEVEL_AWARD();
	public ProtobufPacket.CG_LEVEL_AWARD data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 539;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_LEVEL_AWARD.SerializeToBytes( m_packet );
	}
}

public class CG_WORLDBOSS_BATTLE_PAK: ProtoPacket
{
    ProtobufPacket.CG_WORLDBOSS_BATTLE m_packet = new ProtobufPacket.CG_WORLDBOSS_BATTLE();
	public ProtobufPacket.CG_WORLDBOSS_BATTLE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 542;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_WORLDBOSS_BATTLE.SerializeToBytes( m_packet );
	}
}

public class CG_WORLDBOSS_BUYENERGY_PAK: ProtoPacket
{
    ProtobufPacket.CG_WORLDBOSS_BUYENERGY m_packet = new ProtobufPacket.CG_WORLDBOSS_BUYENERGY();
	public ProtobufPacket.CG_WORLDBOSS_BUYENERGY data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 546;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_WORLDBOSS_BUYENERGY.SerializeToBytes( m_packet );
	}
}

public class CG_GUILD_CONTRIBUTE_AWARD_TODAY_PAK: ProtoPacket
{
    ProtobufPacket.CG_GUILD_CONTRIBUTE_AWARD_TODAY m_packet = new ProtobufPacket.CG_GUILD_CONTRIBUTE_AWARD_TODAY();
	public ProtobufPacket.CG_GUILD_CONTRIBUTE_AWARD_TODAY data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 547;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_GUILD_CONTRIBUTE_AWARD_TODAY.SerializeToBytes( m_packet );
	}
}

public class CG_GUILD_CONTRIBUTE_AWARD_YESTERDAY_PAK: ProtoPacket
{
    ProtobufPacket.CG_GUILD_CONTRIBUTE_AWARD_YESTERDAY m_packet = new ProtobufPacket.CG_GUILD_CONTRIBUTE_AWARD_YESTERDAY();
	public ProtobufPacket.CG_GUILD_CONTRIBUTE_AWARD_YESTERDAY data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 549;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_GUILD_CONTRIBUTE_AWARD_YESTERDAY.SerializeToBytes( m_packet );
	}
}

public class CG_STORY_COPY_ASSISTANT_PAK: ProtoPacket
{
    ProtobufPacket.CG_STORY_COPY_ASSISTANT m_packet = new ProtobufPacket.CG_STORY_COPY_ASSISTANT();
	public ProtobufPacket.CG_STORY_COPY_ASSISTANT data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 551;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_STORY_COPY_ASSISTANT.SerializeToBytes( m_packet );
	}
}

public class CG_SHOP_EXCHANGE_ITEM_PAK: ProtoPacket
{
    ProtobufPacket.CG_SHOP_EXCHANGE_ITEM m_packet = new ProtobufPacket.CG_SHOP_EXCHANGE_ITEM();
	public ProtobufPacket.CG_SHOP_EXCHANGE_ITEM data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 553;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_SHOP_EXCHANGE_ITEM.SerializeToBytes( m_packet );
	}
}

public class CG_YARD_FEEDRABBIT_PAK: ProtoPacket
{
    ProtobufPacket.CG_YARD_FEEDRABBIT m_packet = new ProtobufPacket.CG_YARD_FEEDRABBIT();
	public ProtobufPacket.CG_YARD_FEEDRABBIT data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 560;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_YARD_FEEDRABBIT.SerializeToBytes( m_packet );
	}
}

public class CG_YARD_YARD_BUYFOOD_PAK: ProtoPacket
{
    ProtobufPacket.CG_YARD_YARD_BUYFOOD m_packet = new ProtobufPacket.CG_YARD_YARD_BUYFOOD();
	public ProtobufPacket.CG_YARD_YARD_BUYFOOD data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 561;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_YARD_YARD_BUYFOOD.SerializeToBytes( m_packet );
	}
}

public class CG_ACCOUNTROLE_INFO_REQ_PAK: ProtoPacket
{
    ProtobufPacket.CG_ACCOUNTROLE_INFO_REQ m_packet = new ProtobufPacket.CG_ACCOUNTROLE_INFO_REQ();
	public ProtobufPacket.CG_ACCOUNTROLE_INFO_REQ data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 562;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_ACCOUNTROLE_INFO_REQ.SerializeToBytes( m_packet );
	}
}

public class CG_PIECE_SYNC_REQ_PAK: ProtoPacket
{
    ProtobufPacket.CG_PIECE_SYNC_REQ m_packet = new ProtobufPacket.CG_PIECE_SYNC_REQ();
	public ProtobufPacket.CG_PIECE_SYNC_REQ data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 569;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_PIECE_SYNC_REQ.SerializeToBytes( m_packet );
	}
}

public class CG_REPUTATION_AWARD_PAK: ProtoPacket
{
    ProtobufPacket.CG_REPUTATION_AWARD m_packet = new ProtobufPacket.CG_REPUTATION_AWARD();
	public ProtobufPacket.CG_REPUTATION_AWARD data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 579;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_REPUTATION_AWARD.SerializeToBytes( m_packet );
	}
}

public class CG_STORY_STAR_AWARD_PAK: ProtoPacket
{
    ProtobufPacket.CG_STORY_STAR_AWARD m_packet = new ProtobufPacket.CG_STORY_STAR_AWARD();
	public ProtobufPacket.CG_STORY_STAR_AWARD data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 584;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_STORY_STAR_AWARD.SerializeToBytes( m_packet );
	}
}

public class CG_ACTIVATE_GUILD_SHOP_ITEM_PAK: ProtoPacket
{
    ProtobufPacket.CG_ACTIVATE_GUILD_SHOP_ITEM m_packet = new ProtobufPacket.CG_ACTIVATE_GUILD_SHOP_ITEM();
	public ProtobufPacket.CG_ACTIVATE_GUILD_SHOP_ITEM data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 586;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_ACTIVATE_GUILD_SHOP_ITEM.SerializeToBytes( m_packet );
	}
}

public class CG_BUY_GUILD_SHOP_ITEM_PAK: ProtoPacket
{
    ProtobufPacket.CG_BUY_GUILD_SHOP_ITEM m_packet = new ProtobufPacket.CG_BUY_GUILD_SHOP_ITEM();
	public ProtobufPacket.CG_BUY_GUILD_SHOP_ITEM data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 588;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_BUY_GUILD_SHOP_ITEM.SerializeToBytes( m_packet );
	}
}

public class CG_REQ_HEADFRAME_EQUIP_PAK: ProtoPacket
{
    ProtobufPacket.CG_REQ_HEADFRAME_EQUIP m_packet = new ProtobufPacket.CG_REQ_HEADFRAME_EQUIP();
	public ProtobufPacket.CG_REQ_HEADFRAME_EQUIP data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 594;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_REQ_HEADFRAME_EQUIP.SerializeToBytes( m_packet );
	}
}

public class CG_AUGUR_DELETE_PAK: ProtoPacket
{
    ProtobufPacket.CG_AUGUR_DELETE m_packet = new ProtobufPacket.CG_AUGUR_DELETE();
	public ProtobufPacket.CG_AUGUR_DELETE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 598;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_AUGUR_DELETE.SerializeToBytes( m_packet );
	}
}

public class CG_ORNAMENTEFFECT_NEW_NUM_NOTICE_PAK: ProtoPacket
{
    ProtobufPacket.CG_ORNAMENTEFFECT_NEW_NUM_NOTICE m_packet = new ProtobufPacket.CG_ORNAMENTEFFECT_NEW_NUM_NOTICE();
	public ProtobufPacket.CG_ORNAMENTEFFECT_NEW_NUM_NOTICE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 609;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_ORNAMENTEFFECT_NEW_NUM_NOTICE.SerializeToBytes( m_packet );
	}
}

public class CG_ACTIVITY_RECHARGE_PAK: ProtoPacket
{
    ProtobufPacket.CG_ACTIVITY_RECHARGE m_packet = new ProtobufPacket.CG_ACTIVITY_RECHARGE();
	public ProtobufPacket.CG_ACTIVITY_RECHARGE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 611;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_ACTIVITY_RECHARGE.SerializeToBytes( m_packet );
	}
}

public class CG_HERO_TRAIT_SKILL_LEVELUP_PAK: ProtoPacket
{
    ProtobufPacket.CG_HERO_TRAIT_SKILL_LEVELUP m_packet = new ProtobufPacket.CG_HERO_TRAIT_SKILL_LEVELUP();
	public ProtobufPacket.CG_HERO_TRAIT_SKILL_LEVELUP data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 613;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_HERO_TRAIT_SKILL_LEVELUP.SerializeToBytes( m_packet );
	}
}

public class CG_DRAWCARD_SYNC_PATH_PAK: ProtoPacket
{
    ProtobufPacket.CG_DRAWCARD_SYNC_PATH m_packet = new ProtobufPacket.CG_DRAWCARD_SYNC_PATH();
	public ProtobufPacket.CG_DRAWCARD_SYNC_PATH data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 648;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_DRAWCARD_SYNC_PATH.SerializeToBytes( m_packet );
	}
}

public class CG_GUILD_INVITE_REPLY_PAK: ProtoPacket
{
    ProtobufPacket.CG_GUILD_INVITE_REPLY m_packet = new ProtobufPacket.CG_GUILD_INVITE_REPLY();
	public ProtobufPacket.CG_GUILD_INVITE_REPLY data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 657;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_GUILD_INVITE_REPLY.SerializeToBytes( m_packet );
	}
}

public class CG_REQ_STORY_LEVEL_QUARTZ_SET_PAK: ProtoPacket
{
    ProtobufPacket.CG_REQ_STORY_LEVEL_QUARTZ_SET m_packet = new ProtobufPacket.CG_REQ_STORY_LEVEL_QUARTZ_SET();
	public ProtobufPacket.CG_REQ_STORY_LEVEL_QUARTZ_SET data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 668;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_REQ_STORY_LEVEL_QUARTZ_SET.SerializeToBytes( m_packet );
	}
}

public class CG_JISIGIFT_REQ_PAK: ProtoPacket
{
    ProtobufPacket.CG_JISIGIFT_REQ m_packet = new ProtobufPacket.CG_JISIGIFT_REQ();
	public ProtobufPacket.CG_JISIGIFT_REQ data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 670;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_JISIGIFT_REQ.SerializeToBytes( m_packet );
	}
}

public class CG_SPOTDIFF_MATCH_ENTER_PAK: ProtoPacket
{
    ProtobufPacket.CG_SPOTDIFF_MATCH_ENTER m_packet = new ProtobufPacket.CG_SPOTDIFF_MATCH_ENTER();
	public ProtobufPacket.CG_SPOTDIFF_MATCH_ENTER data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 696;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_SPOTDIFF_MATCH_ENTER.SerializeToBytes( m_packet );
	}
}

public class CG_SPOTDIFF_MATCH_CANCEL_PAK: ProtoPacket
{
    ProtobufPacket.CG_SPOTDIFF_MATCH_CANCEL m_packet = new ProtobufPacket.CG_SPOTDIFF_MATCH_CANCEL();
	public ProtobufPacket.CG_SPOTDIFF_MATCH_CANCEL data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 698;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_SPOTDIFF_MATCH_CANCEL.SerializeToBytes( m_packet );
	}
}

public class CG_SPOTDIFF_CHOOSE_PAK: ProtoPacket
{
    ProtobufPacket.CG_SPOTDIFF_CHOOSE m_packet = new ProtobufPacket.CG_SPOTDIFF_CHOOSE();
	public ProtobufPacket.CG_SPOTDIFF_CHOOSE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 702;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_SPOTDIFF_CHOOSE.SerializeToBytes( m_packet );
	}
}

public class CG_SPOTDIFF_RANK_PAK: ProtoPacket
{
    ProtobufPacket.CG_SPOTDIFF_RANK m_packet = new ProtobufPacket.CG_SPOTDIFF_RANK();
	public ProtobufPacket.CG_SPOTDIFF_RANK data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 706;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_SPOTDIFF_RANK.SerializeToBytes( m_packet );
	}
}

public class CG_GUILD_CONTRIBUTE_PAK: ProtoPacket
{
    ProtobufPacket.CG_GUILD_CONTRIBUTE m_packet = new ProtobufPacket.CG_GUILD_CONTRIBUTE();
	public ProtobufPacket.CG_GUILD_CONTRIBUTE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 711;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_GUILD_CONTRIBUTE.SerializeToBytes( m_packet );
	}
}

public class CG_FAIR_FINISH_PAK: ProtoPacket
{
    ProtobufPacket.CG_FAIR_FINISH m_packet = new ProtobufPacket.CG_FAIR_FINISH();
	public ProtobufPacket.CG_FAIR_FINISH data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 732;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_FAIR_FINISH.SerializeToBytes( m_packet );
	}
}

public class CG_INTIAMCY_RANK_PAK: ProtoPacket
{
    ProtobufPacket.CG_INTIAMCY_RANK m_packet = new ProtobufPacket.CG_INTIAMCY_RANK();
	public ProtobufPacket.CG_INTIAMCY_RANK data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 741;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_INTIAMCY_RANK.SerializeToBytes( m_packet );
	}
}

public class CG_MELEE_SUIT_PAK: ProtoPacket
{
    ProtobufPacket.CG_MELEE_SUIT m_packet = new ProtobufPacket.CG_MELEE_SUIT();
	public ProtobufPacket.CG_MELEE_SUIT data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 743;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_MELEE_SUIT.SerializeToBytes( m_packet );
	}
}

public class CG_MELEE_TEAM_DATA_PAK: ProtoPacket
{
    ProtobufPacket.CG_MELEE_TEAM_DATA m_packet = new ProtobufPacket.CG_MELEE_TEAM_DATA();
	public ProtobufPacket.CG_MELEE_TEAM_DATA data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 750;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_MELEE_TEAM_DATA.SerializeToBytes( m_packet );
	}
}

public class CG_GET_PLATFORM_FRIEND_POINT_PAK: ProtoPacket
{
    ProtobufPacket.CG_GET_PLATFORM_FRIEND_POINT m_packet = new ProtobufPacket.CG_GET_PLATFORM_FRIEND_POINT();
	public ProtobufPacket.CG_GET_PLATFORM_FRIEND_POINT data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 754;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_GET_PLATFORM_FRIEND_POINT.SerializeToBytes( m_packet );
	}
}

public class CG_GIVE_PLATFORM_FRIEND_POINT_PAK: ProtoPacket
{
    ProtobufPacket.CG_GIVE_PLATFORM_FRIEND_POINT m_packet = new ProtobufPacket.CG_GIVE_PLATFORM_FRIEND_POINT();
	public ProtobufPacket.CG_GIVE_PLATFORM_FRIEND_POINT data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 756;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_GIVE_PLATFORM_FRIEND_POINT.SerializeToBytes( m_packet );
	}
}

public class CG_MELEE_SUIT_SELECT_HERO_PAK: ProtoPacket
{
    ProtobufPacket.CG_MELEE_SUIT_SELECT_HERO m_packet = new ProtobufPacket.CG_MELEE_SUIT_SELECT_HERO();
	public ProtobufPacket.CG_MELEE_SUIT_SELECT_HERO data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 759;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_MELEE_SUIT_SELECT_HERO.SerializeToBytes( m_packet );
	}
}

public class CG_REQ_GUILD_RANK_PAK: ProtoPacket
{
    ProtobufPacket.CG_REQ_GUILD_RANK m_packet = new ProtobufPacket.CG_REQ_GUILD_RANK();
	public ProtobufPacket.CG_REQ_GUILD_RANK data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 770;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_REQ_GUILD_RANK.SerializeToBytes( m_packet );
	}
}

public class CG_SOLO_RESPONSE_ASK_PAK: ProtoPacket
{
    ProtobufPacket.CG_SOLO_RESPONSE_ASK m_packet = new ProtobufPacket.CG_SOLO_RESPONSE_ASK();
	public ProtobufPacket.CG_SOLO_RESPONSE_ASK data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 778;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_SOLO_RESPONSE_ASK.SerializeToBytes( m_packet );
	}
}

public class CG_BUY_SCREENSHOOT_PSITEM_PAK: ProtoPacket
{
    ProtobufPacket.CG_BUY_SCREENSHOOT_PSITEM m_packet = new ProtobufPacket.CG_BUY_SCREENSHOOT_PSITEM();
	public ProtobufPacket.CG_BUY_SCREENSHOOT_PSITEM data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 782;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_BUY_SCREENSHOOT_PSITEM.SerializeToBytes( m_packet );
	}
}

public class CG_MONTHWINE_GETREWARD_PAK: ProtoPacket
{
    ProtobufPacket.CG_MONTHWINE_GETREWARD m_packet = new ProtobufPacket.CG_MONTHWINE_GETREWARD();
	public ProtobufPacket.CG_MONTHWINE_GETREWARD data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 788;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_MONTHWINE_GETREWARD.SerializeToBytes( m_packet );
	}
}

public class CG_TALISMAN_UNLOCK_PAK: ProtoPacket
{
    ProtobufPacket.CG_TALISMAN_UNLOCK m_packet = new ProtobufPacket.CG_TALISMAN_UNLOCK();
	public ProtobufPacket.CG_TALISMAN_UNLOCK data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 814;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_TALISMAN_UNLOCK.SerializeToBytes( m_packet );
	}
}

public class CG_TALISMAN_LEVELUP_PAK: ProtoPacket
{
    ProtobufPacket.CG_TALISMAN_LEVELUP m_packet = new ProtobufPacket.CG_TALISMAN_LEVELUP();
	public ProtobufPacket.CG_TALISMAN_LEVELUP data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 816;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_TALISMAN_LEVELUP.SerializeToBytes( m_packet );
	}
}

public class CG_TALISMAN_EQUIP_PAK: ProtoPacket
{
    ProtobufPacket.CG_TALISMAN_EQUIP m_packet = new ProtobufPacket.CG_TALISMAN_EQUIP();
	public ProtobufPacket.CG_TALISMAN_EQUIP data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 818;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_TALISMAN_EQUIP.SerializeToBytes( m_packet );
	}
}

public class CG_TALISMAN_UNEQUIP_PAK: ProtoPacket
{
    ProtobufPacket.CG_TALISMAN_UNEQUIP m_packet = new ProtobufPacket.CG_TALISMAN_UNEQUIP();
	public ProtobufPacket.CG_TALISMAN_UNEQUIP data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 820;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_TALISMAN_UNEQUIP.SerializeToBytes( m_packet );
	}
}

public class CG_TALISMAN_SKIN_CHANGE_PAK: ProtoPacket
{
    ProtobufPacket.CG_TALISMAN_SKIN_CHANGE m_packet = new ProtobufPacket.CG_TALISMAN_SKIN_CHANGE();
	public ProtobufPacket.CG_TALISMAN_SKIN_CHANGE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 824;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_TALISMAN_SKIN_CHANGE.SerializeToBytes( m_packet );
	}
}

public class CG_SYNC_REALTIME_VOICE_INFO_PAK: ProtoPacket
{
    ProtobufPacket.CG_SYNC_REALTIME_VOICE_INFO m_packet = new ProtobufPacket.CG_SYNC_REALTIME_VOICE_INFO();
	public ProtobufPacket.CG_SYNC_REALTIME_VOICE_INFO data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 826;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_SYNC_REALTIME_VOICE_INFO.SerializeToBytes( m_packet );
	}
}

public class CG_LOTTERY_DRAW_PAK: ProtoPacket
{
    ProtobufPacket.CG_LOTTERY_DRAW m_packet = new ProtobufPacket.CG_LOTTERY_DRAW();
	public ProtobufPacket.CG_LOTTERY_DRAW data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 829;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_LOTTERY_DRAW.SerializeToBytes( m_packet );
	}
}

public class CG_OFFLINEMISSION_PAK: ProtoPacket
{
    ProtobufPacket.CG_OFFLINEMISSION m_packet = new ProtobufPacket.CG_OFFLINEMISSION();
	public ProtobufPacket.CG_OFFLINEMISSION data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 833;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_OFFLINEMISSION.SerializeToBytes( m_packet );
	}
}

public class CG_SOUNDDOWNLOAD_FINISH_PAK: ProtoPacket
{
    ProtobufPacket.CG_SOUNDDOWNLOAD_FINISH m_packet = new ProtobufPacket.CG_SOUNDDOWNLOAD_FINISH();
	public ProtobufPacket.CG_SOUNDDOWNLOAD_FINISH data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 836;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_SOUNDDOWNLOAD_FINISH.SerializeToBytes( m_packet );
	}
}

public class CG_LUCKEMPEROR_CARD_PAK: ProtoPacket
{
    ProtobufPacket.CG_LUCKEMPEROR_CARD m_packet = new ProtobufPacket.CG_LUCKEMPEROR_CARD();
	public ProtobufPacket.CG_LUCKEMPEROR_CARD data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 849;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_LUCKEMPEROR_CARD.SerializeToBytes( m_packet );
	}
}

public class CG_LUCKEMPEROR_SETPASSWORD_PAK: ProtoPacket
{
    ProtobufPacket.CG_LUCKEMPEROR_SETPASSWORD m_packet = new ProtobufPacket.CG_LUCKEMPEROR_SETPASSWORD();
	public ProtobufPacket.CG_LUCKEMPEROR_SETPASSWORD data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 851;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_LUCKEMPEROR_SETPASSWORD.SerializeToBytes( m_packet );
	}
}

public class CG_LUCKEMPEROR_ANSWER_PAK: ProtoPacket
{
    ProtobufPacket.CG_LUCKEMPEROR_ANSWER m_packet = new ProtobufPacket.CG_LUCKEMPEROR_ANSWER();
	public ProtobufPacket.CG_LUCKEMPEROR_ANSWER data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 853;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_LUCKEMPEROR_ANSWER.SerializeToBytes( m_packet );
	}
}

public class CG_LUCKEMPEROR_AWARD_PAK: ProtoPacket
{
    ProtobufPacket.CG_LUCKEMPEROR_AWARD m_packet = new ProtobufPacket.CG_LUCKEMPEROR_AWARD();
	public ProtobufPacket.CG_LUCKEMPEROR_AWARD data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 855;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_LUCKEMPEROR_AWARD.SerializeToBytes( m_packet );
	}
}

public class CG_LUCKEMPEROR_RANK_PAK: ProtoPacket
{
    ProtobufPacket.CG_LUCKEMPEROR_RANK m_packet = new ProtobufPacket.CG_LUCKEMPEROR_RANK();
	public ProtobufPacket.CG_LUCKEMPEROR_RANK data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 857;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_LUCKEMPEROR_RANK.SerializeToBytes( m_packet );
	}
}

public class CG_CARD_COSPLY_UNLOCK_PAK: ProtoPacket
{
    ProtobufPacket.CG_CARD_COSPLY_UNLOCK m_packet = new ProtobufPacket.CG_CARD_COSPLY_UNLOCK();
	public ProtobufPacket.CG_CARD_COSPLY_UNLOCK data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 868;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_CARD_COSPLY_UNLOCK.SerializeToBytes( m_packet );
	}
}

public class CG_CARD_COSPLY_UNLOCK_SKIN_PAK: ProtoPacket
{
    ProtobufPacket.CG_CARD_COSPLY_UNLOCK_SKIN m_packet = new ProtobufPacket.CG_CARD_COSPLY_UNLOCK_SKIN();
	public ProtobufPacket.CG_CARD_COSPLY_UNLOCK_SKIN data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 870;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_CARD_COSPLY_UNLOCK_SKIN.SerializeToBytes( m_packet );
	}
}

public class CG_DEFENDER_OPEN_PAK: ProtoPacket
{
    ProtobufPacket.CG_DEFENDER_OPEN m_packet = new ProtobufPacket.CG_DEFENDER_OPEN();
	public ProtobufPacket.CG_DEFENDER_OPEN data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 873;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_DEFENDER_OPEN.SerializeToBytes( m_packet );
	}
}

public class CG_CARD_COSPLY_CHOOSE_PAK: ProtoPacket
{
    ProtobufPacket.CG_CARD_COSPLY_CHOOSE m_packet = new ProtobufPacket.CG_CARD_COSPLY_CHOOSE();
	public ProtobufPacket.CG_CARD_COSPLY_CHOOSE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 876;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_CARD_COSPLY_CHOOSE.SerializeToBytes( m_packet );
	}
}

public class CG_BOMB_MATCH_PAK: ProtoPacket
{
    ProtobufPacket.CG_BOMB_MATCH m_packet = new ProtobufPacket.CG_BOMB_MATCH();
	public ProtobufPacket.CG_BOMB_MATCH data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 880;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_BOMB_MATCH.SerializeToBytes( m_packet );
	}
}

public class CG_REGRESSION_LOGIN_AWARD_PAK: ProtoPacket
{
    ProtobufPacket.CG_REGRESSION_LOGIN_AWARD m_packet = new ProtobufPacket.CG_REGRESSION_LOGIN_AWARD();
	public ProtobufPacket.CG_REGRESSION_LOGIN_AWARD data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 1009;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_REGRESSION_LOGIN_AWARD.SerializeToBytes( m_packet );
	}
}

public class CG_MONTHPOEM_PAY_PAK: ProtoPacket
{
    ProtobufPacket.CG_MONTHPOEM_PAY m_packet = new ProtobufPacket.CG_MONTHPOEM_PAY();
	public ProtobufPacket.CG_MONTHPOEM_PAY data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 1013;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_MONTHPOEM_PAY.SerializeToBytes( m_packet );
	}
}

public class CG_FAIR_RANK_PAK: ProtoPacket
{
    ProtobufPacket.CG_FAIR_RANK m_packet = new ProtobufPacket.CG_FAIR_RANK();
	public ProtobufPacket.CG_FAIR_RANK data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 1039;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_FAIR_RANK.SerializeToBytes( m_packet );
	}
}

public class CG_FESTIVAL_EXCHANGE_PAK: ProtoPacket
{
    ProtobufPacket.CG_FESTIVAL_EXCHANGE m_packet = new ProtobufPacket.CG_FESTIVAL_EXCHANGE();
	public ProtobufPacket.CG_FESTIVAL_EXCHANGE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 1046;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_FESTIVAL_EXCHANGE.SerializeToBytes( m_packet );
	}
}

public class CG_FESTIVAL_QUEST_AWARD_PAK: ProtoPacket
{
    ProtobufPacket.CG_FESTIVAL_QUEST_AWARD m_packet = new ProtobufPacket.CG_FESTIVAL_QUEST_AWARD();
	public ProtobufPacket.CG_FESTIVAL_QUEST_AWARD data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 1049;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_FESTIVAL_QUEST_AWARD.SerializeToBytes( m_packet );
	}
}

public class CG_GUILD_CORE_RED_POINT_PAK: ProtoPacket
{
    ProtobufPacket.CG_GUILD_CORE_RED_POINT m_packet = new ProtobufPacket.CG_GUILD_CORE_RED_POINT();
	public ProtobufPacket.CG_GUILD_CORE_RED_POINT data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 1054;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_GUILD_CORE_RED_POINT.SerializeToBytes( m_packet );
	}
}

public class CG_REQ_GUILD_CORE_RANK_PAK: ProtoPacket
{
    ProtobufPacket.CG_REQ_GUILD_CORE_RANK m_packet = new ProtobufPacket.CG_REQ_GUILD_CORE_RANK();
	public ProtobufPacket.CG_REQ_GUILD_CORE_RANK data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 1059;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_REQ_GUILD_CORE_RANK.SerializeToBytes( m_packet );
	}
}

public class CG_FAVORITECAN_PAK: ProtoPacket
{
    ProtobufPacket.CG_FAVORITECAN m_packet = new ProtobufPacket.CG_FAVORITECAN();
	public ProtobufPacket.CG_FAVORITECAN data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 1061;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_FAVORITECAN.SerializeToBytes( m_packet );
	}
}

public class CG_SUPPERZZLE_PAK: ProtoPacket
{
    ProtobufPacket.CG_SUPPERZZLE m_packet = new ProtobufPacket.CG_SUPPERZZLE();
	public ProtobufPacket.CG_SUPPERZZLE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 1063;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_SUPPERZZLE.SerializeToBytes( m_packet );
	}
}

public class CG_WORLDBOSS_CREATE_PAK: ProtoPacket
{
    ProtobufPacket.CG_WORLDBOSS_CREATE m_packet = new ProtobufPacket.CG_WORLDBOSS_CREATE();
	public ProtobufPacket.CG_WORLDBOSS_CREATE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 1065;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_WORLDBOSS_CREATE.SerializeToBytes( m_packet );
	}
}

public class CG_WORLDBOSS_SHARE_PAK: ProtoPacket
{
    ProtobufPacket.CG_WORLDBOSS_SHARE m_packet = new ProtobufPacket.CG_WORLDBOSS_SHARE();
	public ProtobufPacket.CG_WORLDBOSS_SHARE data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 1093;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_WORLDBOSS_SHARE.SerializeToBytes( m_packet );
	}
}

public class CG_WORLDBOSS_FAMILY_AWARD_PAK: ProtoPacket
{
    ProtobufPacket.CG_WORLDBOSS_FAMILY_AWARD m_packet = new ProtobufPacket.CG_WORLDBOSS_FAMILY_AWARD();
	public ProtobufPacket.CG_WORLDBOSS_FAMILY_AWARD data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 1097;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_WORLDBOSS_FAMILY_AWARD.SerializeToBytes( m_packet );
	}
}

public class CG_WORLDBOSS_REQ_PAK: ProtoPacket
{
    ProtobufPacket.CG_WORLDBOSS_REQ m_packet = new ProtobufPacket.CG_WORLDBOSS_REQ();
	public ProtobufPacket.CG_WORLDBOSS_REQ data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 1100;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_WORLDBOSS_REQ.SerializeToBytes( m_packet );
	}
}

public class CG_MASTER_RANK_PAK: ProtoPacket
{
    ProtobufPacket.CG_MASTER_RANK m_packet = new ProtobufPacket.CG_MASTER_RANK();
	public ProtobufPacket.CG_MASTER_RANK data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 1102;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_MASTER_RANK.SerializeToBytes( m_packet );
	}
}

public class CG_WORLDBOSS_FAMILY_PAK: ProtoPacket
{
    ProtobufPacket.CG_WORLDBOSS_FAMILY m_packet = new ProtobufPacket.CG_WORLDBOSS_FAMILY();
	public ProtobufPacket.CG_WORLDBOSS_FAMILY data
	{
		get { return m_packet; }
	}
	public override short GetMessageID()
	{
		return 1104;
	}
	public override byte[] GetPacketArray()
	{
		return ProtobufPacket.CG_WORLDBOSS_FAMILY.SerializeToBytes( m_packet );
	}
}
