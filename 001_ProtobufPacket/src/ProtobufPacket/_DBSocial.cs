/*
 * Converts a social record (relation lists, requests, chat, mail, ID lists and several nested
 * sub-records) to and from protocol-buffer bytes, using the SilentOrbit ProtocolBuffers runtime.
 * The static Deserialize overloads lead into three readers that handle fields the same way and
 * differ only in where they stop: at end of stream, after a varint length prefix, or after a
 * length the caller gives. Each reader first replaces any null list. It then loops over field
 * keys, appending to repeated fields and merging repeated occurrences of a singular message into
 * one object. Serialize writes the fields in ascending field-number order, buffering each nested
 * message so its length can go first. The has_ flags change only in property setters, and
 * Serialize never reads them.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::SilentOrbit.ProtocolBuffers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;

namespace ProtobufPacket
{

	/// <summary>
	/// Holds the record in memory. Every member pairs a backing field with an m_isHave_ flag that
	/// only its property setter raises. List fields start as empty lists, and message fields start
	/// as null.
	/// </summary>
	[global::System.Serializable]
  public class _DBSocial
	{
    
    /// <summary>
    /// 好友列表
    /// </summary>
	private bool m_isHave_friendList;
	
    /// <summary>
    /// 黑名单列表
    /// </summary>
	private bool m_isHave_blackList;
	
    /// <summary>
    /// 添加好友请求列表
    /// </summary>
	private bool m_isHave_addFriendInfolist;
	
    /// <summary>
    /// 聊天纪录
    /// </summary>
	private bool m_isHave_chatHistory;
	
	/// <summary>
	/// Stays null until it is assigned or read from a stream. When a stream holds this field more
	/// than once, the later copies are merged into this same object rather than replacing it.
	/// </summary>
	private GC_CHAT_PERSONAL_HISTORY m_chatHistory;
	
    /// <summary>
    /// 个人群聊纪录
    /// </summary>
	private bool m_isHave_groupChats;
	
	/// <summary>
	/// Stays null until it is set or read. The readers merge each later occurrence of the field
	/// into this object.
	/// </summary>
	private _DBPlayerGroupChats m_groupChats;
	
    /// <summary>
    /// 禁言
    /// </summary>
	private bool m_isHave_banChat;
	
	/// <summary>
	/// Stays null until it is set or read. Serialize leaves the field out while it is null.
	/// </summary>
	private _DBBanChat m_banChat;
	
    /// <summary>
    /// 推荐列表纪录
    /// </summary>
	private bool m_isHave_recommendGuidHistory;
	
    /// <summary>
    /// 公会留言纪录
    /// </summary>
	private bool m_isHave_guildMessage;
	
	/// <summary>
	/// Stays null until it is set or read. The readers merge repeated occurrences into it.
	/// </summary>
	private _DBGuildMessages m_guildMessage;
	
    /// <summary>
    /// 点赞过的 GUID
    /// </summary>
	private bool m_isHave_evaluateLikeGuids;
	
    /// <summary>
    /// 收到的邮件
    /// </summary>
	private bool m_isHave_mails;
	
    /// <summary>
    /// 收到操作执行的邮件
    /// </summary>
	private bool m_isHave_mailRecvGuid;
	
    /// <summary>
    /// 个人空间留言
    /// </summary>
	private bool m_isHave_socialSpace;
	
	/// <summary>
	/// Stays null until it is set or read. Serialize writes it as field 12 whenever it is non-null.
	/// </summary>
	private _DBSocialSpace m_socialSpace;
	
    /// <summary>
    /// 可以领取的好友友情点
    /// </summary>
	private bool m_isHave_dailyGetFriendPointGuids;
	
    /// <summary>
    /// 当日赠送的好友友情点
    /// </summary>
	private bool m_isHave_dailyGiveFriendPointGuids;
	
    /// <summary>
    /// 当日能收到的好友友情点
    /// </summary>
	private bool m_isHave_dailyCanGetFriendPointGuids;
	
    /// <summary>
    /// 相加好友请求Guid
    /// </summary>
	private bool m_isHave_addFriendReqGuids;
	
    /// <summary>
    /// 召回号
    /// </summary>
	private bool m_isHave_recallOpenIds;
	
    /// <summary>
    /// 跨服好友
    /// </summary>
	private bool m_isHave_addRelationshiplist;
	
    /// <summary>
    /// 好友列表
    /// </summary>
		private List<_DBRelation> m_friendList = new List<_DBRelation>();
    
    /// <summary>
    /// 黑名单列表
    /// </summary>
		private List<_DBRelation> m_blackList = new List<_DBRelation>();
    
    /// <summary>
    /// 添加好友请求列表
    /// </summary>
		private List<_DBAddFriendInfo> m_addFriendInfolist = new List<_DBAddFriendInfo>();
    
    /// <summary>
    /// 推荐列表纪录
    /// </summary>
		private List<ulong> m_recommendGuidHistory = new List<ulong>();
    
    /// <summary>
    /// 点赞过的 GUID
    /// </summary>
		private List<ulong> m_evaluateLikeGuids = new List<ulong>();
    
    /// <summary>
    /// 收到的邮件
    /// </summary>
		private List<_Mail> m_mails = new List<_Mail>();
    
    /// <summary>
    /// 收到操作执行的邮件
    /// </summary>
		private List<ulong> m_mailRecvGuid = new List<ulong>();
    
    /// <summary>
    /// 可以领取的好友友情点
    /// </summary>
		private List<ulong> m_dailyGetFriendPointGuids = new List<ulong>();
    
    /// <summary>
    /// 当日赠送的好友友情点
    /// </summary>
		private List<ulong> m_dailyGiveFriendPointGuids = new List<ulong>();
    
    /// <summary>
    /// 当日能收到的好友友情点
    /// </summary>
		private List<ulong> m_dailyCanGetFriendPointGuids = new List<ulong>();
    
    /// <summary>
    /// 相加好友请求Guid
    /// </summary>
		private List<ulong> m_addFriendReqGuids = new List<ulong>();
    
    /// <summary>
    /// 召回号
    /// </summary>
		private List<string> m_recallOpenIds = new List<string>();
    
    /// <summary>
    /// 跨服好友
    /// </summary>
		private List<_DBRelation> m_addRelationshiplist = new List<_DBRelation>();
		
		/// <summary>
		/// Leaves every list empty, every message null and every has_ flag false, because the field
		/// initializers run without going through the setters.
		/// </summary>
		public _DBSocial()
		{
		}
		
				/// <summary>
				/// Reads until the stream has no more bytes, so the stream must hold exactly this
				/// one message. Any trailing bytes would be parsed as more fields of this record.
				/// </summary>
				public static _DBSocial Deserialize(Stream stream)
		{
			_DBSocial instance = new _DBSocial();
			Deserialize(stream, instance);
			return instance;
		}
			
		/// <summary>
		/// Expects a varint byte count in front of the message, as SerializeLengthDelimited writes
		/// it. Bytes after that count are left unread.
		/// </summary>
		public static _DBSocial DeserializeLengthDelimited(Stream stream)
		{
			_DBSocial instance = new _DBSocial();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
	
		/// <summary>
		/// Reads exactly length bytes from the current position, with no length prefix. Use it when
		/// the size is already known, for example from an enclosing message's header.
		/// </summary>
		public static _DBSocial DeserializeLength(Stream stream, int length)
		{
			_DBSocial instance = new _DBSocial();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		/// <summary>
		/// Treats the whole array as one message body with no length prefix.
		/// </summary>
		public static _DBSocial Deserialize(byte[] buffer)
		{
			_DBSocial instance = new _DBSocial();
			// The using block disposes the temporary stream once parsing ends. The parsed instance
			// does not refer to it.
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Merges into the given instance instead of a new one. Repeated values are appended after
		/// whatever its lists already hold, and singular messages merge into existing objects, so
		/// clear the lists first if you want a replace.
		/// </summary>
		public static _DBSocial Deserialize(byte[] buffer, _DBSocial instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Unbounded core reader used by both Deserialize(Stream) and the byte-array overloads. It
		/// stops only at end of stream or on an exception.
		/// </summary>
		public static _DBSocial Deserialize(Stream stream, _DBSocial instance)
		{
			// Rebuilds lists that a caller set to null. Assigning through the property also raises
			// the matching has_ flag, which a fresh instance never does because its lists are not
			// null.
			if(instance.friendList == null)
				instance.friendList = new List<_DBRelation>();
			if(instance.blackList == null)
				instance.blackList = new List<_DBRelation>();
			if(instance.addFriendInfolist == null)
				instance.addFriendInfolist = new List<_DBAddFriendInfo>();
			if(instance.recommendGuidHistory == null)
				instance.recommendGuidHistory = new List<ulong>();
			if(instance.evaluateLikeGuids == null)
				instance.evaluateLikeGuids = new List<ulong>();
			if(instance.mails == null)
				instance.mails = new List<_Mail>();
			if(instance.mailRecvGuid == null)
				instance.mailRecvGuid = new List<ulong>();
			if(instance.dailyGetFriendPointGuids == null)
				instance.dailyGetFriendPointGuids = new List<ulong>();
			if(instance.dailyGiveFriendPointGuids == null)
				instance.dailyGiveFriendPointGuids = new List<ulong>();
			if(instance.dailyCanGetFriendPointGuids == null)
				instance.dailyCanGetFriendPointGuids = new List<ulong>();
			if(instance.addFriendReqGuids == null)
				instance.addFriendReqGuids = new List<ulong>();
			if(instance.recallOpenIds == null)
				instance.recallOpenIds = new List<string>();
			if(instance.addRelationshiplist == null)
				instance.addRelationshiplist = new List<_DBRelation>();
			
			while (true)
			{
				// Reads one byte as the key. For field numbers 1 to 15, a protobuf key (field << 3
				// | wire type) fits in one byte, so those fields are matched directly here.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					// Running out of bytes between fields is the normal end of a message. Running
					// out in the middle of a value is left to the value readers.
					break;
				}
				
				switch (keyByte) 
				{
					
					// 10 is field 1 with wire type 2 (1 << 3 | 2, length-delimited). Each
					// occurrence carries one list element, and that element reads its own length
					// prefix.
					case 10:
						instance.friendList.Add(_DBRelation.DeserializeLengthDelimited(stream));
						continue;
					// 18 is field 2, length-delimited (2 << 3 | 2).
					case 18:
						instance.blackList.Add(_DBRelation.DeserializeLengthDelimited(stream));
						continue;
					// 26 is field 3, length-delimited (3 << 3 | 2).
					case 26:
						instance.addFriendInfolist.Add(_DBAddFriendInfo.DeserializeLengthDelimited(stream));
						continue;
					// 34 is field 4, length-delimited. The first occurrence creates the object
					// through the setter, which raises has_chatHistory. Later occurrences merge
					// into that object, following the protobuf rule for a singular message seen
					// twice.
					case 34:
						if(instance.chatHistory == null)
							instance.chatHistory = GC_CHAT_PERSONAL_HISTORY.DeserializeLengthDelimited(stream);
						else
							GC_CHAT_PERSONAL_HISTORY.DeserializeLengthDelimited(stream, instance.chatHistory);
						    continue;
					// 42 is field 5, length-delimited. It is created or merged in the same way as
					// field 4.
					case 42:
						if(instance.groupChats == null)
							instance.groupChats = _DBPlayerGroupChats.DeserializeLengthDelimited(stream);
						else
							_DBPlayerGroupChats.DeserializeLengthDelimited(stream, instance.groupChats);
						    continue;
					// 50 is field 6, length-delimited, and it is handled like field 4.
					case 50:
						if(instance.banChat == null)
							instance.banChat = _DBBanChat.DeserializeLengthDelimited(stream);
						else
							_DBBanChat.DeserializeLengthDelimited(stream, instance.banChat);
						    continue;
					// 56 is field 7 with wire type 0 (7 << 3 | 0, varint). Each key carries one
					// value. For example, the bytes 56, 0xAC, 0x02 append 300.
					case 56:
						instance.recommendGuidHistory.Add(pb::ProtocolParser.ReadUInt64(stream));
						continue;
					// 66 is field 8, length-delimited, and merges like the other singular
					// messages.
					case 66:
						if(instance.guildMessage == null)
							instance.guildMessage = _DBGuildMessages.DeserializeLengthDelimited(stream);
						else
							_DBGuildMessages.DeserializeLengthDelimited(stream, instance.guildMessage);
						    continue;
					// 72 is field 9 varint (9 << 3 | 0). Each key is followed by one unsigned
					// 64-bit varint.
					case 72:
						instance.evaluateLikeGuids.Add(pb::ProtocolParser.ReadUInt64(stream));
						continue;
					// 82 is field 10, length-delimited. Each occurrence adds one mail element.
					case 82:
						instance.mails.Add(_Mail.DeserializeLengthDelimited(stream));
						continue;
					// 88 is field 11 varint (11 << 3 | 0).
					case 88:
						instance.mailRecvGuid.Add(pb::ProtocolParser.ReadUInt64(stream));
						continue;
					// 98 is field 12, length-delimited, and merges like the other singular
					// messages.
					case 98:
						if(instance.socialSpace == null)
							instance.socialSpace = _DBSocialSpace.DeserializeLengthDelimited(stream);
						else
							_DBSocialSpace.DeserializeLengthDelimited(stream, instance.socialSpace);
						    continue;
					// 112 is field 14 varint (14 << 3 | 0).
					case 112:
						instance.dailyGetFriendPointGuids.Add(pb::ProtocolParser.ReadUInt64(stream));
						continue;
					// 120 is field 15 varint (15 << 3 | 0), the last field whose key fits in one
					// byte.
					case 120:
						instance.dailyGiveFriendPointGuids.Add(pb::ProtocolParser.ReadUInt64(stream));
						continue;
					// Reached by the first byte of a multi-byte key (fields 16 and above) and by
					// known fields sent with another wire type. For example, 58 is field 7 as
					// length-delimited, the packed form, which ends up in the inner default and is
					// skipped.
					default:
						
						// ReadKey takes the byte already consumed and reads the rest of the varint
						// key. For example, the bytes 0x80 0x01 give key 128, which is field 16
						// with wire type varint.
						pb::Key key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
						// The cases below are field numbers, not key bytes. Case 18 here is field
						// 18, while case 18 in the outer switch was the key byte for field 2.
						switch (key.Field)
						{
							default:
								// A field number of 0 is never valid in protobuf, so a zero field
								// means the reader has lost its place in the stream.
								if(key.Field == 0)
									throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
															// Skips past the value according to its wire type so
															// the loop resumes at the next key. Fields this
															// class does not list are dropped and will not be
															// written back by Serialize.
															pb::ProtocolParser.SkipKey(stream, key);
														break;
							
							// Field 16 holds one unsigned 64-bit varint per key, taken only when
							// the wire type is varint.
							case 16:
								if(key.WireType != pb::Wire.Varint)
									break;
								instance.dailyCanGetFriendPointGuids.Add(pb::ProtocolParser.ReadUInt64(stream));
								continue;
							
							// Field 17 holds one unsigned 64-bit varint per key.
							case 17:
								if(key.WireType != pb::Wire.Varint)
									break;
								instance.addFriendReqGuids.Add(pb::ProtocolParser.ReadUInt64(stream));
								continue;
							
							// Field 18 holds a length-prefixed string. ReadString reads the length
							// and decodes the bytes that follow.
							case 18:
								if (key.WireType != pb::Wire.LengthDelimited)
									break;
								instance.recallOpenIds.Add(pb::ProtocolParser.ReadString(stream));
								continue;
							
							// Field 19 holds one length-delimited relation element per key, the
							// same element type as fields 1 and 2.
							case 19:
								if (key.WireType != pb::Wire.LengthDelimited)
									break;
								instance.addRelationshiplist.Add(_DBRelation.DeserializeLengthDelimited(stream));
								continue;
						}
						// Leaves the outer switch so the while loop reads the next key.
						break;
					
				}
				
			
			}
			
			return instance;
		}
	
		/// <summary>
		/// Bounded reader with the same field handling as the unbounded one. It first reads a
		/// varint byte count, then stops exactly at the end of those bytes, which lets records be
		/// nested or placed back to back in one stream.
		/// </summary>
		public static _DBSocial DeserializeLengthDelimited(Stream stream, _DBSocial instance)
		{
			if(instance.friendList == null)
				instance.friendList = new List<_DBRelation>();
			if(instance.blackList == null)
				instance.blackList = new List<_DBRelation>();
			if(instance.addFriendInfolist == null)
				instance.addFriendInfolist = new List<_DBAddFriendInfo>();
			if(instance.recommendGuidHistory == null)
				instance.recommendGuidHistory = new List<ulong>();
			if(instance.evaluateLikeGuids == null)
				instance.evaluateLikeGuids = new List<ulong>();
			if(instance.mails == null)
				instance.mails = new List<_Mail>();
			if(instance.mailRecvGuid == null)
				instance.mailRecvGuid = new List<ulong>();
			if(instance.dailyGetFriendPointGuids == null)
				instance.dailyGetFriendPointGuids = new List<ulong>();
			if(instance.dailyGiveFriendPointGuids == null)
				instance.dailyGiveFriendPointGuids = new List<ulong>();
			if(instance.dailyCanGetFriendPointGuids == null)
				instance.dailyCanGetFriendPointGuids = new List<ulong>();
			if(instance.addFriendReqGuids == null)
				instance.addFriendReqGuids = new List<ulong>();
			if(instance.recallOpenIds == null)
				instance.recallOpenIds = new List<string>();
			if(instance.addRelationshiplist == null)
				instance.addRelationshiplist = new List<_DBRelation>();
			// The prefix is a varint byte count. Adding the current position turns it into an
			// absolute end offset, so the stream must support Position.
			long limit = pb::ProtocolParser.ReadUInt32(stream);
			// For example, the prefix byte 0x05 read at position 10 leaves Position at 11, so the
			// limit is 16.
			limit += stream.Position;
			
			while (true)
			{
				// Checked before every key. Landing exactly on the limit ends the message; being
				// past it means a value ran over the declared size, which is treated as corrupt.
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
					{ break; }
					else
					{ throw new global::System.InvalidOperationException("Read past max limit"); }
				}
				
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					// Unlike the unbounded reader, end of stream before the limit is an error
					// here, because the prefix promised more bytes.
					throw new System.IO.EndOfStreamException();
				}
				
				// Key dispatch is the same as in the unbounded reader: single-byte keys for fields
				// 1 to 15, and ReadKey for everything else.
				switch (keyByte) 
				{
					
					case 10:
						instance.friendList.Add(_DBRelation.DeserializeLengthDelimited(stream));
						continue;
					case 18:
						instance.blackList.Add(_DBRelation.DeserializeLengthDelimited(stream));
						continue;
					case 26:
						instance.addFriendInfolist.Add(_DBAddFriendInfo.DeserializeLengthDelimited(stream));
						continue;
					// A chat history field that appears more than once inside this bounded region
					// is still merged into one object.
					case 34:
						if(instance.chatHistory == null)
							instance.chatHistory = GC_CHAT_PERSONAL_HISTORY.DeserializeLengthDelimited(stream);
						else
							GC_CHAT_PERSONAL_HISTORY.DeserializeLengthDelimited(stream, instance.chatHistory);
						    continue;
					case 42:
						if(instance.groupChats == null)
							instance.groupChats = _DBPlayerGroupChats.DeserializeLengthDelimited(stream);
						else
							_DBPlayerGroupChats.DeserializeLengthDelimited(stream, instance.groupChats);
						    continue;
					case 50:
						if(instance.banChat == null)
							instance.banChat = _DBBanChat.DeserializeLengthDelimited(stream);
						else
							_DBBanChat.DeserializeLengthDelimited(stream, instance.banChat);
						    continue;
					case 56:
						instance.recommendGuidHistory.Add(pb::ProtocolParser.ReadUInt64(stream));
						continue;
					case 66:
						if(instance.guildMessage == null)
							instance.guildMessage = _DBGuildMessages.DeserializeLengthDelimited(stream);
						else
							_DBGuildMessages.DeserializeLengthDelimited(stream, instance.guildMessage);
						    continue;
					case 72:
						instance.evaluateLikeGuids.Add(pb::ProtocolParser.ReadUInt64(stream));
						continue;
					case 82:
						instance.mails.Add(_Mail.DeserializeLengthDelimited(stream));
						continue;
					case 88:
						instance.mailRecvGuid.Add(pb::ProtocolParser.ReadUInt64(stream));
						continue;
					case 98:
						if(instance.socialSpace == null)
							instance.socialSpace = _DBSocialSpace.DeserializeLengthDelimited(stream);
						else
							_DBSocialSpace.DeserializeLengthDelimited(stream, instance.socialSpace);
						    continue;
					case 112:
						instance.dailyGetFriendPointGuids.Add(pb::ProtocolParser.ReadUInt64(stream));
						continue;
					case 120:
						instance.dailyGiveFriendPointGuids.Add(pb::ProtocolParser.ReadUInt64(stream));
						continue;
					default:
						
						// Completes a multi-byte key, as in the unbounded reader. The skip below
						// counts toward the limit check, since it advances Position.
						pb::Key key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							default:
								// Field 0 is rejected here as well.
								if(key.Field == 0)
									throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
															pb::ProtocolParser.SkipKey(stream, key);
														break;
							
							case 16:
								if(key.WireType != pb::Wire.Varint)
									break;
								instance.dailyCanGetFriendPointGuids.Add(pb::ProtocolParser.ReadUInt64(stream));
								continue;
							
							case 17:
								if(key.WireType != pb::Wire.Varint)
									break;
								instance.addFriendReqGuids.Add(pb::ProtocolParser.ReadUInt64(stream));
								continue;
							
							case 18:
								if (key.WireType != pb::Wire.LengthDelimited)
									break;
								instance.recallOpenIds.Add(pb::ProtocolParser.ReadString(stream));
								continue;
							
							case 19:
								if (key.WireType != pb::Wire.LengthDelimited)
									break;
								instance.addRelationshiplist.Add(_DBRelation.DeserializeLengthDelimited(stream));
								continue;
						}
						break;
					
				}
				
			
			}
			return instance;
		}
		
		/// <summary>
		/// Same as the bounded reader except that the byte count comes from the caller rather than
		/// from the stream.
		/// </summary>
		public static _DBSocial DeserializeLength(Stream stream, int length, _DBSocial instance)
		{
			if(instance.friendList == null)
				instance.friendList = new List<_DBRelation>();
			if(instance.blackList == null)
				instance.blackList = new List<_DBRelation>();
			if(instance.addFriendInfolist == null)
				instance.addFriendInfolist = new List<_DBAddFriendInfo>();
			if(instance.recommendGuidHistory == null)
				instance.recommendGuidHistory = new List<ulong>();
			if(instance.evaluateLikeGuids == null)
				instance.evaluateLikeGuids = new List<ulong>();
			if(instance.mails == null)
				instance.mails = new List<_Mail>();
			if(instance.mailRecvGuid == null)
				instance.mailRecvGuid = new List<ulong>();
			if(instance.dailyGetFriendPointGuids == null)
				instance.dailyGetFriendPointGuids = new List<ulong>();
			if(instance.dailyGiveFriendPointGuids == null)
				instance.dailyGiveFriendPointGuids = new List<ulong>();
			if(instance.dailyCanGetFriendPointGuids == null)
				instance.dailyCanGetFriendPointGuids = new List<ulong>();
			if(instance.addFriendReqGuids == null)
				instance.addFriendReqGuids = new List<ulong>();
			if(instance.recallOpenIds == null)
				instance.recallOpenIds = new List<string>();
			if(instance.addRelationshiplist == null)
				instance.addRelationshiplist = new List<_DBRelation>();
			// With length 0 the loop exits at once, so the instance only gets its null lists
			// replaced.
			long limit = stream.Position + length;
			
			while (true)
			{
				// The same exact-end rule applies: stopping on the limit is success, and running
				// past it throws.
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
					{ break; }
					else
					{ throw new global::System.InvalidOperationException("Read past max limit"); }
				}
				
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					// End of stream before the caller's length is used up throws, as in the
					// prefixed reader.
					throw new System.IO.EndOfStreamException();
				}
				
				switch (keyByte) 
				{
					
					case 10:
						instance.friendList.Add(_DBRelation.DeserializeLengthDelimited(stream));
						continue;
					case 18:
						instance.blackList.Add(_DBRelation.DeserializeLengthDelimited(stream));
						continue;
					case 26:
						instance.addFriendInfolist.Add(_DBAddFriendInfo.DeserializeLengthDelimited(stream));
						continue;
					case 34:
						if(instance.chatHistory == null)
							instance.chatHistory = GC_CHAT_PERSONAL_HISTORY.DeserializeLengthDelimited(stream);
						else
							GC_CHAT_PERSONAL_HISTORY.DeserializeLengthDelimited(stream, instance.chatHistory);
						    continue;
					case 42:
						if(instance.groupChats == null)
							instance.groupChats = _DBPlayerGroupChats.DeserializeLengthDelimited(stream);
						else
							_DBPlayerGroupChats.DeserializeLengthDelimited(stream, instance.groupChats);
						    continue;
					case 50:
						if(instance.banChat == null)
							instance.banChat = _DBBanChat.DeserializeLengthDelimited(stream);
						else
							_DBBanChat.DeserializeLengthDelimited(stream, instance.banChat);
						    continue;
					case 56:
						instance.recommendGuidHistory.Add(pb::ProtocolParser.ReadUInt64(stream));
						continue;
					case 66:
						if(instance.guildMessage == null)
							instance.guildMessage = _DBGuildMessages.DeserializeLengthDelimited(stream);
						else
							_DBGuildMessages.DeserializeLengthDelimited(stream, instance.guildMessage);
						    continue;
					case 72:
						instance.evaluateLikeGuids.Add(pb::ProtocolParser.ReadUInt64(stream));
						continue;
					case 82:
						instance.mails.Add(_Mail.DeserializeLengthDelimited(stream));
						continue;
					case 88:
						instance.mailRecvGuid.Add(pb::ProtocolParser.ReadUInt64(stream));
						continue;
					case 98:
						if(instance.socialSpace == null)
							instance.socialSpace = _DBSocialSpace.DeserializeLengthDelimited(stream);
						else
							_DBSocialSpace.DeserializeLengthDelimited(stream, instance.socialSpace);
						    continue;
					case 112:
						instance.dailyGetFriendPointGuids.Add(pb::ProtocolParser.ReadUInt64(stream));
						continue;
					case 120:
						instance.dailyGiveFriendPointGuids.Add(pb::ProtocolParser.ReadUInt64(stream));
						continue;
					default:
						
						// Fields 16 to 19 and any unlisted fields are read through the full key
						// here, as in the other readers.
						pb::Key key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							default:
								if(key.Field == 0)
									throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
															pb::ProtocolParser.SkipKey(stream, key);
														break;
							
							case 16:
								if(key.WireType != pb::Wire.Varint)
									break;
								instance.dailyCanGetFriendPointGuids.Add(pb::ProtocolParser.ReadUInt64(stream));
								continue;
							
							case 17:
								if(key.WireType != pb::Wire.Varint)
									break;
								instance.addFriendReqGuids.Add(pb::ProtocolParser.ReadUInt64(stream));
								continue;
							
							case 18:
								if (key.WireType != pb::Wire.LengthDelimited)
									break;
								instance.recallOpenIds.Add(pb::ProtocolParser.ReadString(stream));
								continue;
							
							case 19:
								if (key.WireType != pb::Wire.LengthDelimited)
									break;
								instance.addRelationshiplist.Add(_DBRelation.DeserializeLengthDelimited(stream));
								continue;
						}
						break;
					
				}
				
			
			}
			return instance;
		}
		
	
		/// <summary>
		/// Writes fields in ascending field-number order and skips any null list or message without
		/// checking the has_ flags. An empty list writes nothing, so empty and null lists both read
		/// back as empty lists.
		/// </summary>
		public static void Serialize(Stream stream, _DBSocial instance)
		{
			if(instance.friendList != null)
			{
				foreach(_DBRelation element in instance.friendList)
				{
					// Each element gets its own key byte, then a varint length, then the body.
					stream.WriteByte(10);
					// The nested body goes to a temporary stream first, because its length has to
					// be written before it and is not known until the body is serialized.
					using (var ms = new MemoryStream())
					{
												_DBRelation.Serialize(ms, element);
						// ms.Length counts the bytes actually written. This matters because
						// GetBuffer returns the internal array, whose capacity can be larger.
						uint msLen = (uint)ms.Length;
						pb::ProtocolParser.WriteUInt32(stream, msLen);
						// Copies only msLen bytes from the internal buffer, so unused capacity
						// never reaches the output.
						stream.Write(ms.GetBuffer(), 0, (int)msLen);
											}
				}
			}
			if(instance.blackList != null)
			{
				foreach(_DBRelation element in instance.blackList)
				{
					stream.WriteByte(18);
					using (var ms = new MemoryStream())
					{
												_DBRelation.Serialize(ms, element);
						uint msLen = (uint)ms.Length;
						pb::ProtocolParser.WriteUInt32(stream, msLen);
						stream.Write(ms.GetBuffer(), 0, (int)msLen);
											}
				}
			}
			if(instance.addFriendInfolist != null)
			{
				foreach(_DBAddFriendInfo element in instance.addFriendInfolist)
				{
					// Each request element is written the same way as the relation elements, under
					// key 26.
					stream.WriteByte(26);
					using (var ms = new MemoryStream())
					{
												_DBAddFriendInfo.Serialize(ms, element);
						uint msLen = (uint)ms.Length;
						pb::ProtocolParser.WriteUInt32(stream, msLen);
						stream.Write(ms.GetBuffer(), 0, (int)msLen);
											}
				}
			}
			// A non-null message is written even when its body is empty. An empty chat history,
			// for example, produces the two bytes 34 and 0, and the readers turn those into an
			// empty object.
			if(instance.chatHistory != null)
			{
				stream.WriteByte(34);
				using (var ms = new MemoryStream())
				{
													GC_CHAT_PERSONAL_HISTORY.Serialize(ms, instance.chatHistory);
					uint msLen = (uint)ms.Length;
					pb::ProtocolParser.WriteUInt32(stream, msLen);
					stream.Write(ms.GetBuffer(), 0, (int)msLen);
									}
			}
			if(instance.groupChats != null)
			{
				stream.WriteByte(42);
				using (var ms = new MemoryStream())
				{
													_DBPlayerGroupChats.Serialize(ms, instance.groupChats);
					uint msLen = (uint)ms.Length;
					pb::ProtocolParser.WriteUInt32(stream, msLen);
					stream.Write(ms.GetBuffer(), 0, (int)msLen);
									}
			}
			if(instance.banChat != null)
			{
				stream.WriteByte(50);
				using (var ms = new MemoryStream())
				{
													_DBBanChat.Serialize(ms, instance.banChat);
					uint msLen = (uint)ms.Length;
					pb::ProtocolParser.WriteUInt32(stream, msLen);
					stream.Write(ms.GetBuffer(), 0, (int)msLen);
									}
			}
			// Repeated varint fields are written unpacked, with a key byte before every value.
			// Three IDs therefore produce three 56 bytes, each followed by its varint.
			if(instance.recommendGuidHistory != null)
			{
				foreach(ulong element in instance.recommendGuidHistory)
				{
					stream.WriteByte(56);
						pb::ProtocolParser.WriteUInt64(stream, element);
									}
			}
			if(instance.guildMessage != null)
			{
				stream.WriteByte(66);
				using (var ms = new MemoryStream())
				{
													_DBGuildMessages.Serialize(ms, instance.guildMessage);
					uint msLen = (uint)ms.Length;
					pb::ProtocolParser.WriteUInt32(stream, msLen);
					stream.Write(ms.GetBuffer(), 0, (int)msLen);
									}
			}
			if(instance.evaluateLikeGuids != null)
			{
				foreach(ulong element in instance.evaluateLikeGuids)
				{
					stream.WriteByte(72);
						pb::ProtocolParser.WriteUInt64(stream, element);
									}
			}
			// Each mail is written under key 82 with its own length prefix.
			if(instance.mails != null)
			{
				foreach(_Mail element in instance.mails)
				{
					stream.WriteByte(82);
					using (var ms = new MemoryStream())
					{
												_Mail.Serialize(ms, element);
						uint msLen = (uint)ms.Length;
						pb::ProtocolParser.WriteUInt32(stream, msLen);
						stream.Write(ms.GetBuffer(), 0, (int)msLen);
											}
				}
			}
			if(instance.mailRecvGuid != null)
			{
				foreach(ulong element in instance.mailRecvGuid)
				{
					stream.WriteByte(88);
						pb::ProtocolParser.WriteUInt64(stream, element);
									}
			}
			if(instance.socialSpace != null)
			{
				stream.WriteByte(98);
				using (var ms = new MemoryStream())
				{
													_DBSocialSpace.Serialize(ms, instance.socialSpace);
					uint msLen = (uint)ms.Length;
					pb::ProtocolParser.WriteUInt32(stream, msLen);
					stream.Write(ms.GetBuffer(), 0, (int)msLen);
									}
			}
			if(instance.dailyGetFriendPointGuids != null)
			{
				foreach(ulong element in instance.dailyGetFriendPointGuids)
				{
					stream.WriteByte(112);
						pb::ProtocolParser.WriteUInt64(stream, element);
									}
			}
			if(instance.dailyGiveFriendPointGuids != null)
			{
				foreach(ulong element in instance.dailyGiveFriendPointGuids)
				{
					stream.WriteByte(120);
						pb::ProtocolParser.WriteUInt64(stream, element);
									}
			}
			// Fields 16 to 19 need two-byte keys, so they are written as fixed byte pairs instead
			// of a single WriteByte.
			if(instance.dailyCanGetFriendPointGuids != null)
			{
				foreach(ulong element in instance.dailyCanGetFriendPointGuids)
				{
					// Key 128 (16 << 3 | 0) as a varint is 0x80 0x01.
					stream.Write(new byte[2]{128, 1}, 0, 2);
						pb::ProtocolParser.WriteUInt64(stream, element);
									}
			}
			if(instance.addFriendReqGuids != null)
			{
				foreach(ulong element in instance.addFriendReqGuids)
				{
					// Key 136 (17 << 3 | 0) as a varint is 0x88 0x01.
					stream.Write(new byte[2]{136, 1}, 0, 2);
						pb::ProtocolParser.WriteUInt64(stream, element);
									}
			}
			if(instance.recallOpenIds != null)
			{
				foreach(string element in instance.recallOpenIds)
				{
					// Key 146 (18 << 3 | 2) as a varint is 0x92 0x01.
					stream.Write(new byte[2]{146, 1}, 0, 2);
						// Strings are written as UTF-8 bytes, and WriteBytes adds the length
						// prefix. A null element makes Encoding.UTF8.GetBytes throw
						// ArgumentNullException.
						pb::ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(element));
				}
			}
			if(instance.addRelationshiplist != null)
			{
				foreach(_DBRelation element in instance.addRelationshiplist)
				{
					// Key 154 (19 << 3 | 2) as a varint is 0x9A 0x01, followed by a
					// length-prefixed relation element.
					stream.Write(new byte[2]{154, 1}, 0, 2);
					using (var ms = new MemoryStream())
					{
												_DBRelation.Serialize(ms, element);
						uint msLen = (uint)ms.Length;
						pb::ProtocolParser.WriteUInt32(stream, msLen);
						stream.Write(ms.GetBuffer(), 0, (int)msLen);
											}
				}
			}
		}
			
		/// <summary>
		/// Returns the message body with no length prefix, which the byte-array Deserialize
		/// overloads read back.
		/// </summary>
		public static byte[] SerializeToBytes(_DBSocial instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				// ToArray copies exactly the written bytes, unlike the GetBuffer calls above,
				// which need an explicit length.
				return ms.ToArray();
			}
		}
	
		/// <summary>
		/// Serializes the whole record first so its size is known, then writes that size as a
		/// varint and the bytes after it. This matches what DeserializeLengthDelimited expects.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, _DBSocial instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			// The length is cast to uint for the varint writer. A record of 300 bytes, for
			// example, gets the prefix bytes 0xAC 0x02.
			pb::ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

		
		/// <summary>好友列表</summary>
		public bool has_friendList
        {
			// True only after the setter has run, either from caller code or from a reader that
			// found the list null. Adding items through the getter does not raise it.
			get{ return this.m_isHave_friendList;}
		}
		/// <summary>好友列表</summary>
		public List<_DBRelation> friendList
		{
			// Returns the live list, so changes made through it show up in the next Serialize.
			get{ return m_friendList; }
			// The setter accepts null. Serialize then leaves the field out, and the next read into
			// this instance replaces it with an empty list.
			set {
				m_friendList = value;
				this.m_isHave_friendList = true;
			}
		}
		
		/// <summary>黑名单列表</summary>
		public bool has_blackList
        {
			get{ return this.m_isHave_blackList;}
		}
		/// <summary>黑名单列表</summary>
		public List<_DBRelation> blackList
		{
			get{ return m_blackList; }
			set {
				m_blackList = value;
				this.m_isHave_blackList = true;
			}
		}
		
		/// <summary>添加好友请求列表</summary>
		public bool has_addFriendInfolist
        {
			get{ return this.m_isHave_addFriendInfolist;}
		}
		/// <summary>添加好友请求列表</summary>
		public List<_DBAddFriendInfo> addFriendInfolist
		{
			get{ return m_addFriendInfolist; }
			set {
				m_addFriendInfolist = value;
				this.m_isHave_addFriendInfolist = true;
			}
		}
		
		/// <summary>聊天纪录</summary>
		public bool has_chatHistory
        {
			get{ return this.m_isHave_chatHistory;}
		}
		/// <summary>聊天纪录</summary>
		public GC_CHAT_PERSONAL_HISTORY chatHistory
		{
			// Null until the field is set or read. The readers assign it through this setter only
			// when it is still null.
			get{ return m_chatHistory; }
			// The flag is raised even when the value is null, so has_chatHistory can be true while
			// Serialize writes nothing for this field.
			set {
				m_chatHistory = value;
				this.m_isHave_chatHistory = true;
			}
		}
		
		/// <summary>个人群聊纪录</summary>
		public bool has_groupChats
        {
			get{ return this.m_isHave_groupChats;}
		}
		/// <summary>个人群聊纪录</summary>
		public _DBPlayerGroupChats groupChats
		{
			get{ return m_groupChats; }
			set {
				m_groupChats = value;
				this.m_isHave_groupChats = true;
			}
		}
		
		/// <summary>禁言</summary>
		public bool has_banChat
        {
			get{ return this.m_isHave_banChat;}
		}
		/// <summary>禁言</summary>
		public _DBBanChat banChat
		{
			get{ return m_banChat; }
			set {
				m_banChat = value;
				this.m_isHave_banChat = true;
			}
		}
		
		/// <summary>推荐列表纪录</summary>
		public bool has_recommendGuidHistory
        {
			get{ return this.m_isHave_recommendGuidHistory;}
		}
		/// <summary>推荐列表纪录</summary>
		public List<ulong> recommendGuidHistory
		{
			// Values keep their stream order, and duplicates are kept as separate entries.
			get{ return m_recommendGuidHistory; }
			set {
				m_recommendGuidHistory = value;
				this.m_isHave_recommendGuidHistory = true;
			}
		}
		
		/// <summary>公会留言纪录</summary>
		public bool has_guildMessage
        {
			get{ return this.m_isHave_guildMessage;}
		}
		/// <summary>公会留言纪录</summary>
		public _DBGuildMessages guildMessage
		{
			get{ return m_guildMessage; }
			set {
				m_guildMessage = value;
				this.m_isHave_guildMessage = true;
			}
		}
		
		/// <summary>点赞过的 GUID</summary>
		public bool has_evaluateLikeGuids
        {
			get{ return this.m_isHave_evaluateLikeGuids;}
		}
		/// <summary>点赞过的 GUID</summary>
		public List<ulong> evaluateLikeGuids
		{
			get{ return m_evaluateLikeGuids; }
			set {
				m_evaluateLikeGuids = value;
				this.m_isHave_evaluateLikeGuids = true;
			}
		}
		
		/// <summary>收到的邮件</summary>
		public bool has_mails
        {
			get{ return this.m_isHave_mails;}
		}
		/// <summary>收到的邮件</summary>
		public List<_Mail> mails
		{
			// Elements are added in the order their field 10 entries appear in the stream.
			get{ return m_mails; }
			set {
				m_mails = value;
				this.m_isHave_mails = true;
			}
		}
		
		/// <summary>收到操作执行的邮件</summary>
		public bool has_mailRecvGuid
        {
			get{ return this.m_isHave_mailRecvGuid;}
		}
		/// <summary>收到操作执行的邮件</summary>
		public List<ulong> mailRecvGuid
		{
			get{ return m_mailRecvGuid; }
			set {
				m_mailRecvGuid = value;
				this.m_isHave_mailRecvGuid = true;
			}
		}
		
		/// <summary>个人空间留言</summary>
		public bool has_socialSpace
        {
			get{ return this.m_isHave_socialSpace;}
		}
		/// <summary>个人空间留言</summary>
		public _DBSocialSpace socialSpace
		{
			get{ return m_socialSpace; }
			set {
				m_socialSpace = value;
				this.m_isHave_socialSpace = true;
			}
		}
		
		/// <summary>可以领取的好友友情点</summary>
		public bool has_dailyGetFriendPointGuids
        {
			get{ return this.m_isHave_dailyGetFriendPointGuids;}
		}
		/// <summary>可以领取的好友友情点</summary>
		public List<ulong> dailyGetFriendPointGuids
		{
			get{ return m_dailyGetFriendPointGuids; }
			set {
				m_dailyGetFriendPointGuids = value;
				this.m_isHave_dailyGetFriendPointGuids = true;
			}
		}
		
		/// <summary>当日赠送的好友友情点</summary>
		public bool has_dailyGiveFriendPointGuids
        {
			get{ return this.m_isHave_dailyGiveFriendPointGuids;}
		}
		/// <summary>当日赠送的好友友情点</summary>
		public List<ulong> dailyGiveFriendPointGuids
		{
			get{ return m_dailyGiveFriendPointGuids; }
			set {
				m_dailyGiveFriendPointGuids = value;
				this.m_isHave_dailyGiveFriendPointGuids = true;
			}
		}
		
		/// <summary>当日能收到的好友友情点</summary>
		public bool has_dailyCanGetFriendPointGuids
        {
			get{ return this.m_isHave_dailyCanGetFriendPointGuids;}
		}
		/// <summary>当日能收到的好友友情点</summary>
		public List<ulong> dailyCanGetFriendPointGuids
		{
			get{ return m_dailyCanGetFriendPointGuids; }
			set {
				m_dailyCanGetFriendPointGuids = value;
				this.m_isHave_dailyCanGetFriendPointGuids = true;
			}
		}
		
		/// <summary>相加好友请求Guid</summary>
		public bool has_addFriendReqGuids
        {
			get{ return this.m_isHave_addFriendReqGuids;}
		}
		/// <summary>相加好友请求Guid</summary>
		public List<ulong> addFriendReqGuids
		{
			get{ return m_addFriendReqGuids; }
			set {
				m_addFriendReqGuids = value;
				this.m_isHave_addFriendReqGuids = true;
			}
		}
		
		/// <summary>召回号</summary>
		public bool has_recallOpenIds
        {
			get{ return this.m_isHave_recallOpenIds;}
		}
		/// <summary>召回号</summary>
		public List<string> recallOpenIds
		{
			// Each string comes from one field 18 entry. An empty string is still written, as a
			// key and a zero length.
			get{ return m_recallOpenIds; }
			set {
				m_recallOpenIds = value;
				this.m_isHave_recallOpenIds = true;
			}
		}
		
		/// <summary>跨服好友</summary>
		public bool has_addRelationshiplist
        {
			get{ return this.m_isHave_addRelationshiplist;}
		}
		/// <summary>跨服好友</summary>
		public List<_DBRelation> addRelationshiplist
		{
			// Filled from field 19 entries. It uses the same element type as friendList but is
			// written under its own two-byte key.
			get{ return m_addRelationshiplist; }
			set {
				m_addRelationshiplist = value;
				this.m_isHave_addRelationshiplist = true;
			}
		}
		
  }
	
	
}

#endregion
