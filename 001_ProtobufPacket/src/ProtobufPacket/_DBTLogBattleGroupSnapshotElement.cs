/*
 * Reads and writes one protocol buffers message of eleven fields using the SilentOrbit
 * ProtocolParser helpers: ten single-value fields and the repeated integer field CardID. Every
 * deserialize entry point runs one of three loops. Each loop reads a key byte, switches on it, and
 * stores the value through a property setter, which also raises the matching presence flag.
 * Serialize walks the fields in field-number order. For each field that is flagged, or for strings
 * that are non-null, it writes a key byte and then a varint or UTF-8 bytes. Unknown fields are
 * skipped on read, so a later write does not reproduce them.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class _DBTLogBattleGroupSnapshotElement
	{
		/// <summary>
		/// Each value field is paired with an m_isHave_ flag that only its property setter sets and
		/// nothing shown clears, so once set a field stays marked present.
		/// </summary>
		private bool m_isHave_GameSvrID;
		private int m_GameSvrID;
		private bool m_isHave_dtEventTime;
		private long m_dtEventTime;
		private bool m_isHave_vGameAppid;
		private string m_vGameAppid;
		private bool m_isHave_PlatID;
		private int m_PlatID;
		private bool m_isHave_iZoneAreaID;
		private int m_iZoneAreaID;
		private bool m_isHave_vopenid;
		private string m_vopenid;
		private bool m_isHave_vRoleLv;
		private int m_vRoleLv;
		private bool m_isHave_vRoleID;
		private long m_vRoleID;
		private bool m_isHave_vTotalRecharge64;
		private long m_vTotalRecharge64;
		private bool m_isHave_TeamType;
		private int m_TeamType;
		private bool m_isHave_CardID;
		/// <summary>
		/// CardID starts as an empty list so the deserialize loops can Add to it at once.
		/// m_isHave_CardID stays false until the whole list is replaced through the setter.
		/// </summary>
		private List<int> m_CardID = new List<int>();

		public _DBTLogBattleGroupSnapshotElement()
		{
			
		}
		
		/// <summary>
		/// Reads fields until the stream reports its end, so the message must be the last thing in
		/// the stream. When more data follows, use the length-limited variants.
		/// </summary>
		public static _DBTLogBattleGroupSnapshotElement Deserialize(Stream stream)
		{
			_DBTLogBattleGroupSnapshotElement instance = new _DBTLogBattleGroupSnapshotElement();
			Deserialize(stream, instance);
			return instance;
		}

		/// <summary>
		/// Expects a varint length prefix ahead of the message body, in the form
		/// SerializeLengthDelimited writes it.
		/// </summary>
		public static _DBTLogBattleGroupSnapshotElement DeserializeLengthDelimited(Stream stream)
		{
			_DBTLogBattleGroupSnapshotElement instance = new _DBTLogBattleGroupSnapshotElement();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		/// <summary>
		/// The caller supplies the body length here, so no prefix is read from the stream.
		/// </summary>
		public static _DBTLogBattleGroupSnapshotElement DeserializeLength(Stream stream, int length)
		{
			_DBTLogBattleGroupSnapshotElement instance = new _DBTLogBattleGroupSnapshotElement();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static _DBTLogBattleGroupSnapshotElement Deserialize(byte[] buffer)
		{
			_DBTLogBattleGroupSnapshotElement instance = new _DBTLogBattleGroupSnapshotElement();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Fills an existing instance. Scalar fields found in the buffer overwrite earlier values,
		/// while CardID values are appended to whatever the list already holds.
		/// </summary>
		public static _DBTLogBattleGroupSnapshotElement Deserialize(byte[] buffer, _DBTLogBattleGroupSnapshotElement instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static _DBTLogBattleGroupSnapshotElement Deserialize(Stream stream, _DBTLogBattleGroupSnapshotElement instance)
		{
			// The CardID setter accepts null, and the 88 case needs a list to add to, so an empty
			// one is restored first.
			if(instance.CardID == null)
				instance.CardID = new List<int>();
			while (true)
			{
				// Each case value is a whole protobuf key, (field number << 3) | wire type, which
				// fits in one byte for field numbers up to 15. For example, 26 is field 3 with
				// wire type 2 (length-delimited string) and 88 is field 11 with wire type 0
				// (varint).
				int field = stream.ReadByte();
				switch (field)
				{
					// In this unbounded loop, end of stream is the normal way the message ends.
					case -1:
						return instance;
					case 8:
					    // Integers travel as 64-bit varints and are cast down on read. An int of
					    // -1 is written as 2^64-1, and the (int) cast keeps the low 32 bits,
					    // giving -1 again.
					    instance.GameSvrID = (int) ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
					    instance.dtEventTime = (long) ProtocolParser.ReadUInt64(stream);
						continue;
					case 26:
					    instance.vGameAppid = ProtocolParser.ReadString(stream);
						continue;
					case 32:
					    instance.PlatID = (int) ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
					    instance.iZoneAreaID = (int) ProtocolParser.ReadUInt64(stream);
						continue;
					case 50:
					    instance.vopenid = ProtocolParser.ReadString(stream);
						continue;
					case 56:
					    instance.vRoleLv = (int) ProtocolParser.ReadUInt64(stream);
						continue;
					case 64:
					    instance.vRoleID = (long) ProtocolParser.ReadUInt64(stream);
						continue;
					case 72:
					    instance.vTotalRecharge64 = (long) ProtocolParser.ReadUInt64(stream);
						continue;
					case 80:
					    instance.TeamType = (int) ProtocolParser.ReadUInt64(stream);
						continue;
					case 88:
					    // CardID is written unpacked: each element carries its own key 88, so
					    // every occurrence appends exactly one value.
					    instance.CardID.Add((int) ProtocolParser.ReadUInt64(stream));
						continue;
					default:
					
						// Any other byte starts a key the switch does not list, possibly a
						// multi-byte key for a field above 15. ReadKey finishes decoding from this
						// first byte, and SkipKey then consumes the value by its wire type.
						Key key = ProtocolParser.ReadKey((byte)field, stream);
						uint id = key.Field;
						// Field number 0 is never valid in protobuf, so a zero here means the
						// bytes are not a key, for example when reading began mid-message.
						if(id == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
		}

		public static _DBTLogBattleGroupSnapshotElement DeserializeLengthDelimited(Stream stream, _DBTLogBattleGroupSnapshotElement instance)
		{
			if(instance.CardID == null)
				instance.CardID = new List<int>();
			// Stream.Position is read here and on every pass, so the stream must support seeking.
			// Example: a prefix of 12 read when the position becomes 40 gives a limit of 52.
			long length = ProtocolParser.ReadUInt32(stream);
			long limit = stream.Position + length;
			while(true)
			{
				// Landing exactly on the limit ends the message. Passing it means the last field
				// ran across the boundary, which is reported instead of being accepted.
				if (stream.Position >= limit){
					if (stream.Position == limit)
						return instance;
		
					throw new InvalidOperationException("Read past max limit");
				}
				int field = stream.ReadByte();
				switch (field)
				{
					// Inside a bounded message the stream must not run out before the limit is
					// reached.
					case -1:
						throw new EndOfStreamException();
					case 8:
					    instance.GameSvrID = (int) ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
					    instance.dtEventTime = (long) ProtocolParser.ReadUInt64(stream);
						continue;
					case 26:
					    instance.vGameAppid = ProtocolParser.ReadString(stream);
						continue;
					case 32:
					    instance.PlatID = (int) ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
					    instance.iZoneAreaID = (int) ProtocolParser.ReadUInt64(stream);
						continue;
					case 50:
					    instance.vopenid = ProtocolParser.ReadString(stream);
						continue;
					case 56:
					    instance.vRoleLv = (int) ProtocolParser.ReadUInt64(stream);
						continue;
					case 64:
					    instance.vRoleID = (long) ProtocolParser.ReadUInt64(stream);
						continue;
					case 72:
					    instance.vTotalRecharge64 = (long) ProtocolParser.ReadUInt64(stream);
						continue;
					case 80:
					    instance.TeamType = (int) ProtocolParser.ReadUInt64(stream);
						continue;
					case 88:
					    instance.CardID.Add((int) ProtocolParser.ReadUInt64(stream));
						continue;
					default:
					
						Key key = ProtocolParser.ReadKey((byte)field, stream);
						uint id = key.Field;
						if(id == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
		}

		public static _DBTLogBattleGroupSnapshotElement DeserializeLength(Stream stream, int length, _DBTLogBattleGroupSnapshotElement instance)
		{
			if(instance.CardID == null)
				instance.CardID = new List<int>();
			// This is the same bounded loop as DeserializeLengthDelimited, with the limit taken
			// from the argument instead of a prefix.
			long limit = stream.Position + length;
			while(true)
			{
				if (stream.Position >= limit){
					if (stream.Position == limit)
						return instance;
		
					throw new InvalidOperationException("Read past max limit");
				}
				int field = stream.ReadByte();
				switch (field)
				{
					case -1:
						throw new EndOfStreamException();
					case 8:
					    instance.GameSvrID = (int) ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
					    instance.dtEventTime = (long) ProtocolParser.ReadUInt64(stream);
						continue;
					case 26:
					    instance.vGameAppid = ProtocolParser.ReadString(stream);
						continue;
					case 32:
					    instance.PlatID = (int) ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
					    instance.iZoneAreaID = (int) ProtocolParser.ReadUInt64(stream);
						continue;
					case 50:
					    instance.vopenid = ProtocolParser.ReadString(stream);
						continue;
					case 56:
					    instance.vRoleLv = (int) ProtocolParser.ReadUInt64(stream);
						continue;
					case 64:
					    instance.vRoleID = (long) ProtocolParser.ReadUInt64(stream);
						continue;
					case 72:
					    instance.vTotalRecharge64 = (long) ProtocolParser.ReadUInt64(stream);
						continue;
					case 80:
					    instance.TeamType = (int) ProtocolParser.ReadUInt64(stream);
						continue;
					case 88:
					    instance.CardID.Add((int) ProtocolParser.ReadUInt64(stream));
						continue;
					default:
					
						Key key = ProtocolParser.ReadKey((byte)field, stream);
						uint id = key.Field;
						if(id == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
		}
		
		/// <summary>
		/// Integers flagged by their has_ property are written even when zero, so GameSvrID = 0
		/// still produces the two bytes 08 00.
		/// </summary>
		public static void Serialize(Stream stream, _DBTLogBattleGroupSnapshotElement instance)
		{
			if(instance.has_GameSvrID)
			{
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.GameSvrID);
			}

			if(instance.has_dtEventTime)
			{
				stream.WriteByte(16);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.dtEventTime);
			}

			// Strings are written whenever they are non-null, regardless of has_vGameAppid.
			// Assigning null sets the flag, yet nothing is written.
			if(instance.vGameAppid != null)
			{
				stream.WriteByte(26);
				ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.vGameAppid));
			}

			if(instance.has_PlatID)
			{
				stream.WriteByte(32);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.PlatID);
			}

			if(instance.has_iZoneAreaID)
			{
				stream.WriteByte(40);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.iZoneAreaID);
			}

			if(instance.vopenid != null)
			{
				stream.WriteByte(50);
				ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.vopenid));
			}

			if(instance.has_vRoleLv)
			{
				stream.WriteByte(56);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.vRoleLv);
			}

			if(instance.has_vRoleID)
			{
				stream.WriteByte(64);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.vRoleID);
			}

			if(instance.has_vTotalRecharge64)
			{
				stream.WriteByte(72);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.vTotalRecharge64);
			}

			if(instance.has_TeamType)
			{
				stream.WriteByte(80);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.TeamType);
			}
			// Each element gets its own key byte 88, matching the unpacked read in the deserialize
			// loops. An empty or null list writes nothing, and has_CardID is not consulted.
			if(instance.CardID != null)
			{
				foreach(var element in instance.CardID)
				{
					stream.WriteByte(88);
					ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
		}
		/// <summary>
		/// ToArray copies only the bytes written, so the array length equals the encoded message
		/// length.
		/// </summary>
		public static byte[] SerializeToBytes(_DBTLogBattleGroupSnapshotElement instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, _DBTLogBattleGroupSnapshotElement instance)
		{
			// The body is serialized to an array first because its length has to be written before
			// it. DeserializeLengthDelimited reads this same prefix back.
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	
		/// <summary>
		/// True after any setter call, including during deserialization, which stores every scalar
		/// it reads through the setters.
		/// </summary>
		public bool has_GameSvrID
		{
			get{ return m_isHave_GameSvrID; }
		}

		public int GameSvrID
		{
			get{ return m_GameSvrID; }
			set
			{
				m_GameSvrID = value;
				m_isHave_GameSvrID = true;
			}
		}
		public bool has_dtEventTime
		{
			get{ return m_isHave_dtEventTime; }
		}

		public long dtEventTime
		{
			get{ return m_dtEventTime; }
			set
			{
				m_dtEventTime = value;
				m_isHave_dtEventTime = true;
			}
		}
		public bool has_vGameAppid
		{
			get{ return m_isHave_vGameAppid; }
		}

		public string vGameAppid
		{
			get{ return m_vGameAppid; }
			set
			{
				m_vGameAppid = value;
				m_isHave_vGameAppid = true;
			}
		}
		public bool has_PlatID
		{
			get{ return m_isHave_PlatID; }
		}

		public int PlatID
		{
			get{ return m_PlatID; }
			set
			{
				m_PlatID = value;
				m_isHave_PlatID = true;
			}
		}
		public bool has_iZoneAreaID
		{
			get{ return m_isHave_iZoneAreaID; }
		}

		public int iZoneAreaID
		{
			get{ return m_iZoneAreaID; }
			set
			{
				m_iZoneAreaID = value;
				m_isHave_iZoneAreaID = true;
			}
		}
		public bool has_vopenid
		{
			get{ return m_isHave_vopenid; }
		}

		public string vopenid
		{
			get{ return m_vopenid; }
			set
			{
				m_vopenid = value;
				m_isHave_vopenid = true;
			}
		}
		public bool has_vRoleLv
		{
			get{ return m_isHave_vRoleLv; }
		}

		public int vRoleLv
		{
			get{ return m_vRoleLv; }
			set
			{
				m_vRoleLv = value;
				m_isHave_vRoleLv = true;
			}
		}
		public bool has_vRoleID
		{
			get{ return m_isHave_vRoleID; }
		}

		public long vRoleID
		{
			get{ return m_vRoleID; }
			set
			{
				m_vRoleID = value;
				m_isHave_vRoleID = true;
			}
		}
		public bool has_vTotalRecharge64
		{
			get{ return m_isHave_vTotalRecharge64; }
		}

		public long vTotalRecharge64
		{
			get{ return m_vTotalRecharge64; }
			set
			{
				m_vTotalRecharge64 = value;
				m_isHave_vTotalRecharge64 = true;
			}
		}
		public bool has_TeamType
		{
			get{ return m_isHave_TeamType; }
		}

		public int TeamType
		{
			get{ return m_TeamType; }
			set
			{
				m_TeamType = value;
				m_isHave_TeamType = true;
			}
		}
		public bool has_CardID
		{
			get{ return m_isHave_CardID; }
		}

		public List<int> CardID
		{
			get{ return m_CardID; }
			set
			{
				m_CardID = value;
				m_isHave_CardID = true;
			}
		}
	}
}
