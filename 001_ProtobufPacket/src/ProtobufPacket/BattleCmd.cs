/*
 * Reads and writes three protocol buffers message types by hand, using the SilentOrbit
 * ProtocolParser helpers for varints and keys. BattleCmdMsg holds a repeated list of BattleCmd.
 * BattleCmd holds two varint integers plus up to five nested messages, one of which is
 * PlayerUseSkillCmd. Each type offers the same entry points: reads that stop at end of input,
 * reads that stop at a byte limit, and writes to a stream, a byte array or a length-prefixed
 * stream. Decoding dispatches on the raw key byte, which for these low field numbers is (field
 * number << 3) | wire type, and skips any key it does not recognise.
 */
using System.IO;
using System.Collections.Generic;

namespace ProtobufPacket
{
	/// <summary>
	/// Encodes fields 1 and 2 as varint ints (type, userObjId) and fields 3 to 7 as
	/// length-delimited nested messages.
	/// </summary>
	[global::System.Serializable]
	public class BattleCmd
	{
		public BattleCmd() {}
		
		
		/// <summary>
		/// Reads fields until the stream reports end of input, so the whole remaining stream is
		/// taken as one message; use DeserializeLengthDelimited when several messages share a
		/// stream.
		/// </summary>
		public static BattleCmd Deserialize(Stream stream)
		{
			BattleCmd instance = new BattleCmd();
			Deserialize(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// Expects a varint byte count before the message body, as written by
		/// SerializeLengthDelimited.
		/// </summary>
		public static BattleCmd DeserializeLengthDelimited(Stream stream)
		{
			BattleCmd instance = new BattleCmd();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// Reads exactly length bytes from the current position, so the stream must support
		/// Position.
		/// </summary>
		public static BattleCmd DeserializeLength(Stream stream, int length)
		{
			BattleCmd instance = new BattleCmd();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		/// <summary>
		/// The buffer must hold one message and nothing else, because reading stops only at its
		/// end.
		/// </summary>
		public static BattleCmd Deserialize(byte[] buffer)
		{
			BattleCmd instance = new BattleCmd();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Merges the buffer into an existing instance: fields present in the buffer overwrite or
		/// merge, and the others keep their values.
		/// </summary>
		public static BattleCmd Deserialize(byte[] buffer, BattleCmd instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Fills instance in place, so values already set stay unless the stream carries that field
		/// again.
		/// </summary>
		public static BattleCmd Deserialize(Stream stream, BattleCmd instance)
		{			
			while (true)
			{
				// A -1 here means a clean end between fields, which ends the message without
				// error.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
                {
					break;
                }
                
				// Each case label is a complete single-byte key: 8 is field 1 varint ((1 << 3) |
				// 0), 26 is field 3 length-delimited ((3 << 3) | 2), and so on up to 58 for field
				// 7. A byte that matches no case falls through to the generic skip below.
				switch (keyByte)
				{
					
					
																																								
																																															case 8:
						// The varint is read as 64 bits and cast to int, which keeps the low 32
						// bits; a negative value written by Serialize, such as -1 sent as
						// 0xFFFFFFFFFFFFFFFF, comes back as -1.
						instance.type = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.userObjId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 26:
						// A nested message that is already present is merged into rather than
						// replaced, so a field repeated in the stream accumulates, as protocol
						// buffers merging expects.
						if(instance.useSkillCmd == null)
						{
							instance.useSkillCmd = PlayerUseSkillCmd.DeserializeLengthDelimited(stream);
						}
						else
						{
							PlayerUseSkillCmd.DeserializeLengthDelimited(stream, instance.useSkillCmd);
						}
						continue;
					case 34:
						if(instance.skipCmd == null)
						{
							instance.skipCmd = SkipCmd.DeserializeLengthDelimited(stream);
						}
						else
						{
							SkipCmd.DeserializeLengthDelimited(stream, instance.skipCmd);
						}
						continue;
					case 42:
						if(instance.heroActCmd == null)
						{
							instance.heroActCmd = HeroActCmd.DeserializeLengthDelimited(stream);
						}
						else
						{
							HeroActCmd.DeserializeLengthDelimited(stream, instance.heroActCmd);
						}
						continue;
					case 50:
						if(instance.setAITarget == null)
						{
							instance.setAITarget = SetAITarget.DeserializeLengthDelimited(stream);
						}
						else
						{
							SetAITarget.DeserializeLengthDelimited(stream, instance.setAITarget);
						}
						continue;
					case 58:
						if(instance.setAuto == null)
						{
							instance.setAuto = SetAutoCmd.DeserializeLengthDelimited(stream);
						}
						else
						{
							SetAutoCmd.DeserializeLengthDelimited(stream, instance.setAuto);
						}
						continue;
				}
				
				
				// ReadKey re-parses the first byte together with any following key bytes, so
				// multi-byte keys for higher field numbers are handled here.
				SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				// Field number 0 is not valid in the wire format and usually means the reader is
				// no longer aligned on a key.
				if(key.Field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				
				// Skipping by wire type lets data carrying fields unknown to this class still
				// decode.
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}
		
		public static BattleCmd DeserializeLengthDelimited(Stream stream, BattleCmd instance)
		{
			// The prefix is read as a 32-bit varint and cast to int. A prefix above int.MaxValue
			// becomes negative, which puts limit behind Position and makes DeserializeLength throw
			// immediately.
			long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}
		
		public static BattleCmd DeserializeLength(Stream stream, int length, BattleCmd instance)
		{
			// limit is an absolute stream position; for example, at Position 10 with length 5,
			// fields are read until Position reaches 15.
			long limit = stream.Position + length;
			while (true)
			{
                if (stream.Position >= limit)
                {
                    // Landing exactly on limit ends the message. Passing it means a field ran
                    // across the declared length, and that is reported as an error.
                    if (stream.Position == limit)
					    break;
					else
	                    throw new System.InvalidOperationException("Read past max limit");
                }
                
				int keyByte = stream.ReadByte();
				// Unlike the unbounded reader, end of input here is an error, because the prefix
				// promised more bytes.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
                
				switch (keyByte)
				{
					
					
																																								
																																															case 8:
						instance.type = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.userObjId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 26:
						if(instance.useSkillCmd == null)
						{
							instance.useSkillCmd = PlayerUseSkillCmd.DeserializeLengthDelimited(stream);
						}
						else
						{
							PlayerUseSkillCmd.DeserializeLengthDelimited(stream, instance.useSkillCmd);
						}
						continue;
					case 34:
						if(instance.skipCmd == null)
						{
							instance.skipCmd = SkipCmd.DeserializeLengthDelimited(stream);
						}
						else
						{
							SkipCmd.DeserializeLengthDelimited(stream, instance.skipCmd);
						}
						continue;
					case 42:
						if(instance.heroActCmd == null)
						{
							instance.heroActCmd = HeroActCmd.DeserializeLengthDelimited(stream);
						}
						else
						{
							HeroActCmd.DeserializeLengthDelimited(stream, instance.heroActCmd);
						}
						continue;
					case 50:
						if(instance.setAITarget == null)
						{
							instance.setAITarget = SetAITarget.DeserializeLengthDelimited(stream);
						}
						else
						{
							SetAITarget.DeserializeLengthDelimited(stream, instance.setAITarget);
						}
						continue;
					case 58:
						if(instance.setAuto == null)
						{
							instance.setAuto = SetAutoCmd.DeserializeLengthDelimited(stream);
						}
						else
						{
							SetAutoCmd.DeserializeLengthDelimited(stream, instance.setAuto);
						}
						continue;
				}
				
				
				SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if(key.Field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}
		
		/// <summary>
		/// Fields 1 and 2 are written every time, even when has_type or has_userObjId is false, so
		/// a default instance encodes as the bytes 8 0 16 0. Nested messages are written only when
		/// they are non-null.
		/// </summary>
		public static void Serialize(Stream stream, BattleCmd instance)
		{
			
						stream.WriteByte(8);
			// The int is widened to ulong with sign extension, so a negative value takes the full
			// ten-byte varint.
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.type);
																																								
																																							stream.WriteByte(16);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.userObjId);
			if(instance.useSkillCmd != null)
			{
				stream.WriteByte(26);
				// Each nested message is encoded into a scratch buffer first, because its byte
				// count must be written before its body.
				using (var ms = new MemoryStream())
				{
					PlayerUseSkillCmd.Serialize(ms, instance.useSkillCmd);
					uint length = (uint)ms.Length;
					SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
					// GetBuffer returns the whole backing array, which can be longer than the
					// data, so only length bytes are copied.
					stream.Write(ms.GetBuffer(), 0, (int)length);
				}
			}
			if(instance.skipCmd != null)
			{
				stream.WriteByte(34);
				using (var ms = new MemoryStream())
				{
					SkipCmd.Serialize(ms, instance.skipCmd);
					uint length = (uint)ms.Length;
					SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
					stream.Write(ms.GetBuffer(), 0, (int)length);
				}
			}
			if(instance.heroActCmd != null)
			{
				stream.WriteByte(42);
				using (var ms = new MemoryStream())
				{
					HeroActCmd.Serialize(ms, instance.heroActCmd);
					uint length = (uint)ms.Length;
					SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
					stream.Write(ms.GetBuffer(), 0, (int)length);
				}
			}
			if(instance.setAITarget != null)
			{
				stream.WriteByte(50);
				using (var ms = new MemoryStream())
				{
					SetAITarget.Serialize(ms, instance.setAITarget);
					uint length = (uint)ms.Length;
					SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
					stream.Write(ms.GetBuffer(), 0, (int)length);
				}
			}
			if(instance.setAuto != null)
			{
				stream.WriteByte(58);
				using (var ms = new MemoryStream())
				{
					SetAutoCmd.Serialize(ms, instance.setAuto);
					uint length = (uint)ms.Length;
					SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
					stream.Write(ms.GetBuffer(), 0, (int)length);
				}
			}
		}
		
		/// <summary>
		/// Returns a trimmed copy of the encoded bytes with no length prefix.
		/// </summary>
		public static byte[] SerializeToBytes(BattleCmd instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Encodes the whole message before writing, so the varint prefix can state the exact
		/// length that DeserializeLengthDelimited reads back.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, BattleCmd instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			uint length = (uint)buffer.Length;
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		/// <summary>
		/// has_type is raised by any assignment to type, including assignments made while decoding,
		/// and nothing clears it; Serialize of this class does not consult it.
		/// </summary>
		public bool has_type
		{
			get{return m_isHave_type;}
		}
		private bool m_isHave_type = false;
		private int m_type;
		public int type
		{
			get{return m_type;}
			set{m_type = value;m_isHave_type = true;}
		}
		
		
																																								
																																							
		public bool has_userObjId
		{
			get{return m_isHave_userObjId;}
		}
		private bool m_isHave_userObjId = false;
		private int m_userObjId;
		public int userObjId
		{
			get{return m_userObjId;}
			set{m_userObjId = value;m_isHave_userObjId = true;}
		}
		
		public bool has_useSkillCmd
		{
			get{return m_isHave_useSkillCmd;}
		}
		private bool m_isHave_useSkillCmd = false;
		private PlayerUseSkillCmd m_useSkillCmd;
		/// <summary>
		/// Assigning null still raises has_useSkillCmd, while Serialize and the decoders test the
		/// reference for null rather than the flag.
		/// </summary>
		public PlayerUseSkillCmd useSkillCmd
		{
			get{return m_useSkillCmd;}
			set{m_useSkillCmd = value;m_isHave_useSkillCmd = true;}
		}
		
		public bool has_skipCmd
		{
			get{return m_isHave_skipCmd;}
		}
		private bool m_isHave_skipCmd = false;
		private SkipCmd m_skipCmd;
		public SkipCmd skipCmd
		{
			get{return m_skipCmd;}
			set{m_skipCmd = value;m_isHave_skipCmd = true;}
		}
		
		public bool has_heroActCmd
		{
			get{return m_isHave_heroActCmd;}
		}
		private bool m_isHave_heroActCmd = false;
		private HeroActCmd m_heroActCmd;
		public HeroActCmd heroActCmd
		{
			get{return m_heroActCmd;}
			set{m_heroActCmd = value;m_isHave_heroActCmd = true;}
		}
		
		public bool has_setAITarget
		{
			get{return m_isHave_setAITarget;}
		}
		private bool m_isHave_setAITarget = false;
		private SetAITarget m_setAITarget;
		public SetAITarget setAITarget
		{
			get{return m_setAITarget;}
			set{m_setAITarget = value;m_isHave_setAITarget = true;}
		}
		
		public bool has_setAuto
		{
			get{return m_isHave_setAuto;}
		}
		private bool m_isHave_setAuto = false;
		private SetAutoCmd m_setAuto;
		public SetAutoCmd setAuto
		{
			get{return m_setAuto;}
			set{m_setAuto = value;m_isHave_setAuto = true;}
		}
	}

	/// <summary>
	/// Wraps a repeated field 1 of BattleCmd messages; each element is written with key 10 ((1
	/// &lt;&lt; 3) | 2) and its own length prefix.
	/// </summary>
	[global::System.Serializable]
	public class BattleCmdMsg
	{
		public BattleCmdMsg() {}
		
		
		public static BattleCmdMsg Deserialize(Stream stream)
		{
			BattleCmdMsg instance = new BattleCmdMsg();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static BattleCmdMsg DeserializeLengthDelimited(Stream stream)
		{
			BattleCmdMsg instance = new BattleCmdMsg();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static BattleCmdMsg DeserializeLength(Stream stream, int length)
		{
			BattleCmdMsg instance = new BattleCmdMsg();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static BattleCmdMsg Deserialize(byte[] buffer)
		{
			BattleCmdMsg instance = new BattleCmdMsg();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static BattleCmdMsg Deserialize(byte[] buffer, BattleCmdMsg instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// cmds is recreated here only if a caller assigned null. Decoding appends to the existing
		/// list, so reusing an instance keeps its earlier commands.
		/// </summary>
		public static BattleCmdMsg Deserialize(Stream stream, BattleCmdMsg instance)
		{			if(instance.cmds == null)
				instance.cmds = new List<ProtobufPacket.BattleCmd>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
                {
					break;
                }
                
				switch (keyByte)
				{
					
					
															case 10:
						// Each occurrence of field 1 adds one element in stream order; an empty
						// message leaves the list empty rather than null.
						instance.cmds.Add(ProtobufPacket.BattleCmd.DeserializeLengthDelimited(stream));
						continue;
				}
				
				
				SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if(key.Field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}
		
		public static BattleCmdMsg DeserializeLengthDelimited(Stream stream, BattleCmdMsg instance)
		{			if(instance.cmds == null)
				instance.cmds = new List<ProtobufPacket.BattleCmd>();
			long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}
		
		public static BattleCmdMsg DeserializeLength(Stream stream, int length, BattleCmdMsg instance)
		{			if(instance.cmds == null)
				instance.cmds = new List<ProtobufPacket.BattleCmd>();
			// Each element's inner read must end on its own prefix boundary, and all of them must
			// fit inside this outer limit.
			long limit = stream.Position + length;
			while (true)
			{
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
					    break;
					else
	                    throw new System.InvalidOperationException("Read past max limit");
                }
                
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
                
				switch (keyByte)
				{
					
					
															case 10:
						instance.cmds.Add(ProtobufPacket.BattleCmd.DeserializeLengthDelimited(stream));
						continue;
				}
				
				
				SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if(key.Field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}
		
		public static void Serialize(Stream stream, BattleCmdMsg instance)
		{
			// A null list writes nothing, and an empty list also writes zero bytes. A null element
			// would make BattleCmd.Serialize throw when it reads instance.type.
			if(instance.cmds != null)
			{
				
				foreach(BattleCmd element in instance.cmds)
				{
					stream.WriteByte(10);
					using (var ms = new MemoryStream())
					{
						ProtobufPacket.BattleCmd.Serialize(ms, element);
						uint length = (uint)ms.Length;
						SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
						stream.Write(ms.GetBuffer(), 0, (int)length);
					}
				}
			}
		}
		
		public static byte[] SerializeToBytes(BattleCmdMsg instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Pairs with DeserializeLengthDelimited so that several messages can follow one another on
		/// one stream.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, BattleCmdMsg instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			uint length = (uint)buffer.Length;
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		/// <summary>
		/// has_cmds is false on a new instance and stays false after decoding, because elements are
		/// added through the getter; only assigning cmds raises it.
		/// </summary>
		public bool has_cmds
		{
			get{return m_isHave_cmds;}
		}
		private bool m_isHave_cmds = false;
		/// <summary>
		/// Starts as an empty list, so callers can Add without a null check.
		/// </summary>
		private List<BattleCmd> m_cmds = new List<BattleCmd>();
		public List<BattleCmd> cmds
		{
			get{return m_cmds;}
			set{m_cmds = value;m_isHave_cmds = true;}
		}
	}

	/// <summary>
	/// Carries three optional varint ints as fields 1 to 3; unlike BattleCmd, its Serialize writes
	/// each field only when its has_ flag is set.
	/// </summary>
	[global::System.Serializable]
	public class PlayerUseSkillCmd
	{
		public PlayerUseSkillCmd() {}
		
		
		public static PlayerUseSkillCmd Deserialize(Stream stream)
		{
			PlayerUseSkillCmd instance = new PlayerUseSkillCmd();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static PlayerUseSkillCmd DeserializeLengthDelimited(Stream stream)
		{
			PlayerUseSkillCmd instance = new PlayerUseSkillCmd();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static PlayerUseSkillCmd DeserializeLength(Stream stream, int length)
		{
			PlayerUseSkillCmd instance = new PlayerUseSkillCmd();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static PlayerUseSkillCmd Deserialize(byte[] buffer)
		{
			PlayerUseSkillCmd instance = new PlayerUseSkillCmd();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static PlayerUseSkillCmd Deserialize(byte[] buffer, PlayerUseSkillCmd instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static PlayerUseSkillCmd Deserialize(Stream stream, PlayerUseSkillCmd instance)
		{			
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
                {
					break;
                }
                
				// Keys 8, 16 and 24 are fields 1, 2 and 3, all with wire type 0 (varint).
				switch (keyByte)
				{
					
					
																				case 8:
						instance.roleID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.skillSelected = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.targetSelected = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				
				SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if(key.Field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}
		
		public static PlayerUseSkillCmd DeserializeLengthDelimited(Stream stream, PlayerUseSkillCmd instance)
		{
			long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}
		
		public static PlayerUseSkillCmd DeserializeLength(Stream stream, int length, PlayerUseSkillCmd instance)
		{
			// Inside BattleCmd this limit comes from the field 3 prefix, so reading stops at the
			// nested message's end and the outer loop resumes.
			long limit = stream.Position + length;
			while (true)
			{
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
					    break;
					else
	                    throw new System.InvalidOperationException("Read past max limit");
                }
                
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
                
				switch (keyByte)
				{
					
					
																				case 8:
						instance.roleID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.skillSelected = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.targetSelected = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				
				SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if(key.Field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}
		
		/// <summary>
		/// An instance whose setters were never called encodes to zero bytes, and decoding zero
		/// bytes gives back an instance with every has_ flag false, so field presence survives a
		/// round trip.
		/// </summary>
		public static void Serialize(Stream stream, PlayerUseSkillCmd instance)
		{
						// Setting roleID to 0 still writes it, as key 8 followed by a zero byte,
						// because the flag decides and not the value.
						if(instance.has_roleID)
			{
				stream.WriteByte(8);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.roleID);
			}
						if(instance.has_skillSelected)
			{
				stream.WriteByte(16);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.skillSelected);
			}
						if(instance.has_targetSelected)
			{
				stream.WriteByte(24);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.targetSelected);
			}
		}
		
		public static byte[] SerializeToBytes(PlayerUseSkillCmd instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, PlayerUseSkillCmd instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			uint length = (uint)buffer.Length;
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		/// <summary>
		/// Raised by the roleID setter, including assignments made while decoding, and nothing
		/// clears it.
		/// </summary>
		public bool has_roleID
		{
			get{return m_isHave_roleID;}
		}
		private bool m_isHave_roleID = false;
		private int m_roleID;
		public int roleID
		{
			get{return m_roleID;}
			set{m_roleID = value;m_isHave_roleID = true;}
		}
		
		public bool has_skillSelected
		{
			get{return m_isHave_skillSelected;}
		}
		private bool m_isHave_skillSelected = false;
		private int m_skillSelected;
		public int skillSelected
		{
			get{return m_skillSelected;}
			set{m_skillSelected = value;m_isHave_skillSelected = true;}
		}
		
		public bool has_targetSelected
		{
			get{return m_isHave_targetSelected;}
		}
		private bool m_isHave_targetSelected = false;
		private int m_targetSelected;
		public int targetSelected
		{
			get{return m_targetSelected;}
			set{m_targetSelected = value;m_isHave_targetSelected = true;}
		}
	}
}
