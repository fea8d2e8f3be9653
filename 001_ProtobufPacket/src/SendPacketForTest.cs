/*
 * Parses a space-separated test command and uses its first word to pick one client-to-server
 * packet. It fills that packet's data fields from the remaining words and sends it, while "clear"
 * wipes PlayerPrefs instead. Arguments are read with int.Parse or ulong.Parse, so a missing word
 * throws IndexOutOfRangeException and a non-numeric one throws FormatException. Unknown commands,
 * and "getguid", do nothing.
 */
using UnityEngine;

public class SendPacketForTest {

	public static void SendPack(string Cmd)
	{
		// Splitting on single spaces turns doubled spaces into empty entries, which shift the
		// argument positions and make Parse fail; an empty command still yields one empty word, so
		// Cmds[0] always exists.
		string[] Cmds = Cmd.Split(' ');
		if(Cmds[0] == "getguid")
		{
		}
		else if(Cmds[0] == "visit")
		{
			ulong nSpaceOwerGuid = ulong.Parse(Cmds[1]);
			CG_SOCIALSPACE_VISIT_PAK pak = new CG_SOCIALSPACE_VISIT_PAK();
			pak.data.SpaceOwnerGuid = nSpaceOwerGuid;
			pak.SendPacket();
		}
		else if(Cmds[0] == "giftset")
		{
			int nGiftNum = int.Parse(Cmds[1]);
			CG_SOCIALSPACE_GIFTSET_PAK pak = new CG_SOCIALSPACE_GIFTSET_PAK();
			pak.data.GiftNum = nGiftNum;
            pak.SendPacket();
		}
		else if(Cmds[0] == "sendflower")
		{
			ulong nSpaceOwnerGuid = ulong.Parse(Cmds[1]);
			int nItemID = int.Parse(Cmds[2]);
			int nItemNum = int.Parse(Cmds[3]);
			CG_SOCIALSPACE_FLOWERSEND_PAK pak =	new CG_SOCIALSPACE_FLOWERSEND_PAK();
			pak.data.SpaceOwnerGuid = nSpaceOwnerGuid;
			pak.data.ItemID = nItemID;
			pak.data.ItemNum = nItemNum;
            pak.SendPacket();
		}
		else if(Cmds[0] == "setcard")
		{
			CG_SOCIALSPACE_CARDSET_PAK pak =	new CG_SOCIALSPACE_CARDSET_PAK();
			int nCount = int.Parse(Cmds[1]);
			// Format is "setcard N g1 … gN": the count comes first, then N guids from index 2. For
			// example, "setcard 2 10 11" adds 10 and 11. Words beyond N are ignored, and fewer
			// than N throws.
			for(int i = 0; i< nCount; ++i)
			{
				ulong nGuid = ulong.Parse(Cmds[2+i]);
				pak.data.CardGuid.Add(nGuid);
			}
            pak.SendPacket();
		}
		else if(Cmds[0] == "viewcard")
		{
			CG_SOCIALSPACE_CARDVIEW_PAK pak = new CG_SOCIALSPACE_CARDVIEW_PAK();
			ulong nActor = ulong.Parse(Cmds[1]);
			pak.data.SpaceOwnerGuid = nActor;
			pak.SendPacket();
		}
		else if(Cmds[0] == "comment")
		{
			CG_SOCIALSPACE_COMMENT_PAK pak = new CG_SOCIALSPACE_COMMENT_PAK();
			ulong nActor = ulong.Parse(Cmds[1]);
			pak.data.SpaceOwnerGuid = nActor;
			pak.SendPacket();
		}
		else if(Cmds[0] == "getfcr")
		{
			CG_GET_FIRST_CHARGE_REWARD_PAK pak = new CG_GET_FIRST_CHARGE_REWARD_PAK();
			int phase = int.Parse(Cmds[1]);
			// The integer is cast to the enum without checking that it names a defined member.
			pak.data.FirstChargePhase = (ProtobufPacket.FIRST_CHARGE_PHASE)phase;
			pak.SendPacket();
		}
		else if(Cmds[0] == "syncfcr")
		{
			CG_FIRST_CHARGE_REWARD_REQ_SYNC_PAK pak = new CG_FIRST_CHARGE_REWARD_REQ_SYNC_PAK();
			pak.SendPacket();
		}
		else if(Cmds[0] == "buyfund")
		{
			CG_BUY_CHARGE_FUND_PAK pak = new CG_BUY_CHARGE_FUND_PAK();
            pak.SendPacket();
		}
		else if(Cmds[0] == "getfund")
		{
			CG_GET_CHARGE_FUND_PAK pak = new CG_GET_CHARGE_FUND_PAK();
			int nLevel = int.Parse(Cmds[1]);
			pak.data.Level = nLevel;
			pak.SendPacket();
		}
		else if(Cmds[0] == "syncfund")
		{
            CG_CHARGE_FUND_REQ_SYNC_PAK pak = new CG_CHARGE_FUND_REQ_SYNC_PAK();
            pak.SendPacket();
		}
        else if(Cmds[0] == "begp")
        {
			CG_PIECE_BEG_FOR_DONATION_PAK pak = new CG_PIECE_BEG_FOR_DONATION_PAK();
			int pieceID = int.Parse(Cmds[1]);
			int num = int.Parse(Cmds[2]);
			pak.data.pieceID = pieceID;
			pak.data.num = num;
            pak.SendPacket();
        }
        else if(Cmds[0] == "donatep")
        {
			CG_PIECE_MAKE_DONATION_PAK pak = new CG_PIECE_MAKE_DONATION_PAK();
			int pieceID = int.Parse(Cmds[1]);
			ulong targetGuid = ulong.Parse(Cmds[2]);
			pak.data.pieceID = pieceID;
			pak.data.targetGuid = targetGuid;
            pak.SendPacket();
        }
        else if(Cmds[0] == "syncp")
        {
            CG_PIECE_SYNC_REQ_PAK pak = new CG_PIECE_SYNC_REQ_PAK();
            pak.SendPacket();
        }
        else if(Cmds[0] == "getp")
        {
            CG_GET_DONATION_PAK pak = new CG_GET_DONATION_PAK();
            pak.SendPacket();
        }
		else if(Cmds[0] == "clear")
		{
			// Deletes every PlayerPrefs key, not only keys related to these packets.
			PlayerPrefs.DeleteAll();	
		}
	}
}
