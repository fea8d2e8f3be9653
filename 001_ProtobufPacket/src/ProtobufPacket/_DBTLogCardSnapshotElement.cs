/*
 * Holds one flat record of numeric and string values and converts it to and from the protocol
 * buffers wire format through the SilentOrbit ProtocolParser helpers. Each value is paired with a
 * presence flag that its property setter raises. Serialize writes a field only when that flag is
 * set, or, for the two strings, when the value is non-null, and it writes them in ascending
 * field-number order from 1 to 21. The Deserialize family creates or reuses an instance and fills
 * it by reading keys from a stream until end of stream or a length limit. The length-delimited
 * pair puts a varint byte count in front of the message body, so several messages can share one
 * stream.
 */
using System;
using System.Text;
using SilentOrbit.ProtocolBuffers;
using System.IO;
 
namespace ProtobufPacket
{
	/// <summary>
	/// Fields 1 through 15 use one-byte keys and fields 16 through 21 use two-byte keys, which is
	/// why encoding and decoding treat the two groups differently.
	/// </summary>
	[global::System.Serializable]
	public class _DBTLogCardSnapshotElement
	{
		/// <summary>
		/// Each value is stored next to a flag that starts false and is set only by the matching
		/// property setter. Nothing in this class clears a flag again, so once a field is assigned
		/// it stays present for Serialize, even if it is set back to zero.
		/// </summary>
		private bool m_isHave_GameSvrID = false;
		private int m_GameSvrID;
		private bool m_isHave_dtEventTime = false;
		private long m_dtEventTime;
		/// <summary>
		/// The string fields also carry a flag, but Serialize tests the string for null instead of
		/// reading the flag.
		/// </summary>
		private bool m_isHave_vGameAppid = false;
		private string m_vGameAppid;
		private bool m_isHave_PlatID = false;
		private int m_PlatID;
		private bool m_isHave_iZoneAreaID = false;
		private int m_iZoneAreaID;
		private bool m_isHave_vopenid = false;
		private string m_vopenid;
		private bool m_isHave_vRoleLv = false;
		private int m_vRoleLv;
		private bool m_isHave_vRoleID = false;
		private long m_vRoleID;
		private bool m_isHave_vTotalRecharge64 = false;
		private long m_vTotalRecharge64;
		private bool m_isHave_CardID = false;
		private int m_CardID;
		private bool m_isHave_CardGUID = false;
		private long m_CardGUID;
		private bool m_isHave_CardType = false;
		private int m_CardType;
		private bool m_isHave_CardRare = false;
		private int m_CardRare;
		private bool m_isHave_CardStar = false;
		private int m_CardStar;
		private bool m_isHave_CardLv = false;
		private int m_CardLv;
		private bool m_isHave_InTeam = false;
		private int m_InTeam;
		private bool m_isHave_CardAwaken = false;
		private int m_CardAwaken;
		private bool m_isHave_CardIntimacy = false;
		private int m_CardIntimacy;
		private bool m_isHave_CardSkill1 = false;
		private int m_CardSkill1;
		private bool m_isHave_CardSkill2 = false;
		private int m_CardSkill2;
		private bool m_isHave_CardSkill3 = false;
		private int m_CardSkill3;
		/// <summary>
		/// Leaves every flag false and every value at its type default: zero for numbers and null
		/// for strings.
		/// </summary>
		public _DBTLogCardSnapshotElement() {}
		
		/// <summary>
		/// Reads fields until the stream reports end of data, so the whole remainder of the stream
		/// is taken as one message. Use DeserializeLengthDelimited when other data follows.
		/// </summary>
		public static _DBTLogCardSnapshotElement Deserialize(global::System.IO.Stream stream)
		{
			_DBTLogCardSnapshotElement instance = new _DBTLogCardSnapshotElement();
			Deserialize(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// Expects a varint byte count in front of the message, as written by
		/// SerializeLengthDelimited, and stops after exactly that many bytes.
		/// </summary>
		public static _DBTLogCardSnapshotElement DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			_DBTLogCardSnapshotElement instance = new _DBTLogCardSnapshotElement();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// Reads exactly length bytes. The caller supplies the count, for example from its own
		/// framing.
		/// </summary>
		public static _DBTLogCardSnapshotElement DeserializeLength(global::System.IO.Stream stream, int length)
		{
			_DBTLogCardSnapshotElement instance = new _DBTLogCardSnapshotElement();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		/// <summary>
		/// Wraps the array in a MemoryStream, so the end of the array acts as the end of the
		/// message.
		/// </summary>
		public static _DBTLogCardSnapshotElement Deserialize(byte[] buffer)
		{
			_DBTLogCardSnapshotElement instance = new _DBTLogCardSnapshotElement();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Merges the buffer into an existing instance. Fields absent from the buffer keep their
		/// old values and presence flags, while fields present in it overwrite them.
		/// </summary>
		public static _DBTLogCardSnapshotElement Deserialize(byte[] buffer, _DBTLogCardSnapshotElement instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Core decoding loop. Each byte read is first tried as a complete one-byte key, which
		/// works for fields 1 to 15 with their expected wire type; any other byte is handed to
		/// ReadKey, which reads the rest of a longer key. When a field appears more than once the
		/// last value wins, because each occurrence just calls the setter again.
		/// </summary>
		public static _DBTLogCardSnapshotElement Deserialize(global::System.IO.Stream stream, _DBTLogCardSnapshotElement instance)
		{
			while (true)
			{
				int num = stream.ReadByte();
				// ReadByte returns -1 only at end of stream, which is the normal way out of this
				// loop. Running out of data in the middle of a value is left to the ProtocolParser
				// reads.
				if (num == -1)
				{
					break;
				}
				
				// A key byte is the field number shifted left by three, with the wire type in the
				// low three bits. Example: field 3 with length-delimited type 2 gives 3*8+2 = 26,
				// and field 15 as a varint gives 15*8 = 120.
				switch (num)
				{
					case 8:
					{
						// Varints are read as 64 bits and narrowed. A negative int written as a
						// ten-byte sign-extended varint comes back unchanged, because the cast
						// keeps only the low 32 bits; for example, -1 round-trips as -1.
						instance.GameSvrID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 16:
					{
						instance.dtEventTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 26:
					{
						// ReadString reads a varint length and then that many bytes as text.
						instance.vGameAppid = ProtocolParser.ReadString(stream);
						continue;
					}
					case 32:
					{
						instance.PlatID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 40:
					{
						instance.iZoneAreaID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 50:
					{
						instance.vopenid = ProtocolParser.ReadString(stream);
						continue;
					}
					case 56:
					{
						instance.vRoleLv = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 64:
					{
						instance.vRoleID = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 72:
					{
						instance.vTotalRecharge64 = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 80:
					{
						instance.CardID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 88:
					{
						instance.CardGUID = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 96:
					{
						instance.CardType = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 104:
					{
						instance.CardRare = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 112:
					{
						instance.CardStar = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 120:
					{
						instance.CardLv = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
				}
				
				
				// Reached for keys that did not match a one-byte case: fields 16 to 21, which need
				// two key bytes, or any field sent with an unexpected wire type. Example: field 16
				// as a varint has key 128, encoded as bytes 0x80 0x01; the first byte, 128,
				// arrives here and ReadKey consumes the second.
				global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
				switch (key.Field)
				{
					// Field number 0 is not valid in protocol buffers, so a zero key means the
					// stream is misaligned or corrupt.
					case 0:
					{
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					}
					case 16:
					if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.InTeam = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
					case 17:
					if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.CardAwaken = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
					case 18:
					if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.CardIntimacy = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
					case 19:
					if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.CardSkill1 = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
					case 20:
					if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.CardSkill2 = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
					case 21:
					if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.CardSkill3 = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
					default:
						// Unknown fields, and fields 1 to 15 sent with an unexpected wire type,
						// are skipped according to their wire type, so decoding can continue with
						// the next key.
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						break;
				}
			}

			
			return instance;
		}
		
		public static _DBTLogCardSnapshotElement DeserializeLengthDelimited(global::System.IO.Stream stream, _DBTLogCardSnapshotElement instance)
		{
			// The length prefix is read as an unsigned 32-bit varint and then narrowed to int.
			long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

		/// <summary>
		/// Bounded version of the core loop, with the same key handling. The stream must support
		/// Position, since the end is computed as the current position plus length. A length of 0
		/// returns the instance unchanged at once.
		/// </summary>
		public static _DBTLogCardSnapshotElement DeserializeLength(global::System.IO.Stream stream, int length, _DBTLogCardSnapshotElement instance)
		{
			long limit = stream.Position + length;
			while (true)
			{
				// Landing exactly on the limit ends the message. Being past it means the last
				// value ran over the declared length, and that is reported as an error rather than
				// accepted.
				if(stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				int num = stream.ReadByte();
				// Here end of stream is an error, because the declared length promised more bytes.
				if (num == -1)
				{
					throw new global::System.IO.EndOfStreamException();
				}
				
				switch (num)
				{
					case 8:
					{
						instance.GameSvrID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 16:
					{
						instance.dtEventTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 26:
					{
						instance.vGameAppid = ProtocolParser.ReadString(stream);
						continue;
					}
					case 32:
					{
						instance.PlatID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 40:
					{
						instance.iZoneAreaID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 50:
					{
						instance.vopenid = ProtocolParser.ReadString(stream);
						continue;
					}
					case 56:
					{
						instance.vRoleLv = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 64:
					{
						instance.vRoleID = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 72:
					{
						instance.vTotalRecharge64 = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 80:
					{
						instance.CardID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 88:
					{
						instance.CardGUID = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 96:
					{
						instance.CardType = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 104:
					{
						instance.CardRare = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 112:
					{
						instance.CardStar = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 120:
					{
						instance.CardLv = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
				}
				
				
				// Same fallback as in the unbounded loop. The key, or a skipped value, may also
				// cross the limit; the check at the top of the next pass catches that.
				global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
				switch (key.Field)
				{
					case 0:
					{
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					}
					case 16:
					if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.InTeam = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
					case 17:
					if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.CardAwaken = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
					case 18:
					if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.CardIntimacy = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
					case 19:
					if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.CardSkill1 = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
					case 20:
					if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.CardSkill2 = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
					case 21:
					if(key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
					{
						instance.CardSkill3 = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
					default:
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						break;
				}
			}

			
			return instance;
		}

		/// <summary>
		/// Writes present fields in ascending field order with no length prefix, so the output can
		/// only be read back as a whole stream or buffer. Integers are cast to ulong first, so
		/// negative values are sign-extended and take ten varint bytes.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, _DBTLogCardSnapshotElement instance)
		{
			if(instance.has_GameSvrID)
			{
				// Key byte 8 is field 1 with the varint wire type (1*8+0).
				stream.WriteByte(8);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.GameSvrID));
			}
			if(instance.has_dtEventTime)
			{
				stream.WriteByte(16);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.dtEventTime));
			}
			// An empty string is still written, as its key followed by a zero length and no bytes.
			if(instance.vGameAppid != null)
			{
				stream.WriteByte(26);
				// The text is written as UTF-8 bytes behind a varint byte count, matching
				// ReadString on the decoding side.
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.vGameAppid));
			}
			if(instance.has_PlatID)
			{
				stream.WriteByte(32);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.PlatID));
			}
			if(instance.has_iZoneAreaID)
			{
				stream.WriteByte(40);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.iZoneAreaID));
			}
			if(instance.vopenid != null)
			{
				stream.WriteByte(50);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.vopenid));
			}
			if(instance.has_vRoleLv)
			{
				stream.WriteByte(56);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.vRoleLv));
			}
			if(instance.has_vRoleID)
			{
				stream.WriteByte(64);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.vRoleID));
			}
			if(instance.has_vTotalRecharge64)
			{
				stream.WriteByte(72);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.vTotalRecharge64));
			}
			if(instance.has_CardID)
			{
				stream.WriteByte(80);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.CardID));
			}
			if(instance.has_CardGUID)
			{
				stream.WriteByte(88);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.CardGUID));
			}
			if(instance.has_CardType)
			{
				stream.WriteByte(96);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.CardType));
			}
			if(instance.has_CardRare)
			{
				stream.WriteByte(104);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.CardRare));
			}
			if(instance.has_CardStar)
			{
				stream.WriteByte(112);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.CardStar));
			}
			if(instance.has_CardLv)
			{
				stream.WriteByte(120);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.CardLv));
			}
			if (instance.has_InTeam)
			{
				// From field 16 on, the key no longer fits in seven bits, so it is written as a
				// two-byte varint: 16*8 = 128 becomes 0x80 0x01, and field 17 gives 136, written
				// as 136,1.
				stream.Write(new byte[]{128,1}, 0, 2);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.InTeam));
			}
			if (instance.has_CardAwaken)
			{
				stream.Write(new byte[]{136,1}, 0, 2);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.CardAwaken));
			}
			if (instance.has_CardIntimacy)
			{
				stream.Write(new byte[]{144,1}, 0, 2);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.CardIntimacy));
			}
			if (instance.has_CardSkill1)
			{
				stream.Write(new byte[]{152,1}, 0, 2);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.CardSkill1));
			}
			if (instance.has_CardSkill2)
			{
				stream.Write(new byte[]{160,1}, 0, 2);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.CardSkill2));
			}
			if (instance.has_CardSkill3)
			{
				// Field 21 gives key 168, which as a varint is 168 followed by 1.
				stream.Write(new byte[]{168,1}, 0, 2);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.CardSkill3));
			}
		}
		
		/// <summary>
		/// Buffers the message in memory and returns a copy of exactly the bytes written.
		/// </summary>
		public static byte[] SerializeToBytes(_DBTLogCardSnapshotElement instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// The body is serialized to a buffer first, because its byte count must be written as a
		/// varint before the body itself. This is the framing DeserializeLengthDelimited expects.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, _DBTLogCardSnapshotElement instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint)buffer.Length));
			stream.Write(buffer, 0, buffer.Length);
		}
		/// <summary>
		/// Reports whether the value was set, either by code or by decoding. It is the only way to
		/// tell an absent field from one holding zero.
		/// </summary>
		public bool has_GameSvrID
		{
			get{ return m_isHave_GameSvrID;}
		}
		public int GameSvrID
		{
			get{ return  m_GameSvrID;}
			// Setting any value, including zero, marks the field present, and Serialize will then
			// write it.
			set
			{
				m_GameSvrID = value;
				m_isHave_GameSvrID = true;
			}
		}
		public bool has_dtEventTime
		{
			get{ return m_isHave_dtEventTime;}
		}
		public long dtEventTime
		{
			get{ return  m_dtEventTime;}
			set
			{
				m_dtEventTime = value;
				m_isHave_dtEventTime = true;
			}
		}
		public bool has_vGameAppid
		{
			get{ return m_isHave_vGameAppid;}
		}
		public string vGameAppid
		{
			get{ return  m_vGameAppid;}
			set
			{
				m_vGameAppid = value;
				m_isHave_vGameAppid = true;
			}
		}
		public bool has_PlatID
		{
			get{ return m_isHave_PlatID;}
		}
		public int PlatID
		{
			get{ return  m_PlatID;}
			set
			{
				m_PlatID = value;
				m_isHave_PlatID = true;
			}
		}
		public bool has_iZoneAreaID
		{
			get{ return m_isHave_iZoneAreaID;}
		}
		public int iZoneAreaID
		{
			get{ return  m_iZoneAreaID;}
			set
			{
				m_iZoneAreaID = value;
				m_isHave_iZoneAreaID = true;
			}
		}
		public bool has_vopenid
		{
			get{ return m_isHave_vopenid;}
		}
		public string vopenid
		{
			get{ return  m_vopenid;}
			// Assigning null still raises the flag, but nothing is serialized for this field while
			// it is null.
			set
			{
				m_vopenid = value;
				m_isHave_vopenid = true;
			}
		}
		public bool has_vRoleLv
		{
			get{ return m_isHave_vRoleLv;}
		}
		public int vRoleLv
		{
			get{ return  m_vRoleLv;}
			set
			{
				m_vRoleLv = value;
				m_isHave_vRoleLv = true;
			}
		}
		public bool has_vRoleID
		{
			get{ return m_isHave_vRoleID;}
		}
		public long vRoleID
		{
			get{ return  m_vRoleID;}
			set
			{
				m_vRoleID = value;
				m_isHave_vRoleID = true;
			}
		}
		public bool has_vTotalRecharge64
		{
			get{ return m_isHave_vTotalRecharge64;}
		}
		public long vTotalRecharge64
		{
			get{ return  m_vTotalRecharge64;}
			set
			{
				m_vTotalRecharge64 = value;
				m_isHave_vTotalRecharge64 = true;
			}
		}
		public bool has_CardID
		{
			get{ return m_isHave_CardID;}
		}
		public int CardID
		{
			get{ return  m_CardID;}
			set
			{
				m_CardID = value;
				m_isHave_CardID = true;
			}
		}
		public bool has_CardGUID
		{
			get{ return m_isHave_CardGUID;}
		}
		public long CardGUID
		{
			get{ return  m_CardGUID;}
			set
			{
				m_CardGUID = value;
				m_isHave_CardGUID = true;
			}
		}
		public bool has_CardType
		{
			get{ return m_isHave_CardType;}
		}
		public int CardType
		{
			get{ return  m_CardType;}
			set
			{
				m_CardType = value;
				m_isHave_CardType = true;
			}
		}
		public bool has_CardRare
		{
			get{ return m_isHave_CardRare;}
		}
		public int CardRare
		{
			get{ return  m_CardRare;}
			set
			{
				m_CardRare = value;
				m_isHave_CardRare = true;
			}
		}
		public bool has_CardStar
		{
			get{ return m_isHave_CardStar;}
		}
		public int CardStar
		{
			get{ return  m_CardStar;}
			set
			{
				m_CardStar = value;
				m_isHave_CardStar = true;
			}
		}
		public bool has_CardLv
		{
			get{ return m_isHave_CardLv;}
		}
		/// <summary>
		/// Last field with a one-byte key (15*8 = 120); the properties after it are fields 16 to
		/// 21.
		/// </summary>
		public int CardLv
		{
			get{ return  m_CardLv;}
			set
			{
				m_CardLv = value;
				m_isHave_CardLv = true;
			}
		}
		/// <summary>
		/// After decoding, this is true only if a two-byte key for field 16 with the varint wire
		/// type was found.
		/// </summary>
		public bool has_InTeam
		{
			get{ return m_isHave_InTeam;}
		}
		public int InTeam
		{
			get{ return  m_InTeam;}
			set
			{
				m_InTeam = value;
				m_isHave_InTeam = true;
			}
		}
		public bool has_CardAwaken
		{
			get{ return m_isHave_CardAwaken;}
		}
		public int CardAwaken
		{
			get{ return  m_CardAwaken;}
			set
			{
				m_CardAwaken = value;
				m_isHave_CardAwaken = true;
			}
		}
		public bool has_CardIntimacy
		{
			get{ return m_isHave_CardIntimacy;}
		}
		public int CardIntimacy
		{
			get{ return  m_CardIntimacy;}
			set
			{
				m_CardIntimacy = value;
				m_isHave_CardIntimacy = true;
			}
		}
		public bool has_CardSkill1
		{
			get{ return m_isHave_CardSkill1;}
		}
		public int CardSkill1
		{
			get{ return  m_CardSkill1;}
			set
			{
				m_CardSkill1 = value;
				m_isHave_CardSkill1 = true;
			}
		}
		public bool has_CardSkill2
		{
			get{ return m_isHave_CardSkill2;}
		}
		public int CardSkill2
		{
			get{ return  m_CardSkill2;}
			set
			{
				m_CardSkill2 = value;
				m_isHave_CardSkill2 = true;
			}
		}
		public bool has_CardSkill3
		{
			get{ return m_isHave_CardSkill3;}
		}
		/// <summary>
		/// Field 21 is the highest number this message reads or writes; keys above it are skipped
		/// when decoding.
		/// </summary>
		public int CardSkill3
		{
			get{ return  m_CardSkill3;}
			set
			{
				m_CardSkill3 = value;
				m_isHave_CardSkill3 = true;
			}
		}
		
		
		
	}
}
