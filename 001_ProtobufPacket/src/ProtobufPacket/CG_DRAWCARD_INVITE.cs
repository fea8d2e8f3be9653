/*
 * Reads and writes one protobuf-encoded message holding two repeated 64-bit id lists (fields 1 and
 * 4) and two optional flags (fields 2 and 3), using the SilentOrbit ProtocolParser for varints and
 * keys. The static Deserialize overloads all funnel into one key-switch loop and differ only in
 * where reading stops: at end of stream, at a varint length prefix read from the stream, or at a
 * caller-given length. Serialize writes the fields in field-number order; SerializeToBytes and
 * SerializeLengthDelimited build on it. Decoding into an existing instance appends to its lists
 * and overwrites its flags.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class CG_DRAWCARD_INVITE
	{
		/// <summary>
		/// Presence flags are set only by the property setters, never cleared; Serialize checks
		/// has_SendWorld and has_SendGuild, so assigning false still puts that field on the wire.
		/// </summary>
		private bool m_isHave_PlayerGuid;
		private bool m_isHave_SendWorld;
		private bool m_SendWorld;
		private bool m_isHave_SendGuild;
		private bool m_SendGuild;
		private bool m_isHave_GroupGuid;

		public CG_DRAWCARD_INVITE() {}

		/// <summary>
		/// Reads until ReadByte reports end of stream, so every remaining byte is treated as part
		/// of this one message.
		/// </summary>
		public static CG_DRAWCARD_INVITE Deserialize(global::System.IO.Stream stream)
		{
			CG_DRAWCARD_INVITE instance = new CG_DRAWCARD_INVITE();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_DRAWCARD_INVITE DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			CG_DRAWCARD_INVITE instance = new CG_DRAWCARD_INVITE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_DRAWCARD_INVITE DeserializeLength(global::System.IO.Stream stream, int length)
		{
			CG_DRAWCARD_INVITE instance = new CG_DRAWCARD_INVITE();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CG_DRAWCARD_INVITE Deserialize(byte[] buffer)
		{
			CG_DRAWCARD_INVITE instance = new CG_DRAWCARD_INVITE();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// The given instance is filled in place, so any ids it already holds stay and the decoded
		/// ones are appended after them.
		/// </summary>
		public static CG_DRAWCARD_INVITE Deserialize(byte[] buffer, CG_DRAWCARD_INVITE instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// The null checks only matter if a caller assigned null to a list, since both lists start
		/// out empty.
		/// </summary>
		public static CG_DRAWCARD_INVITE Deserialize(global::System.IO.Stream stream, CG_DRAWCARD_INVITE instance)
		{
			if(instance.PlayerGuid == null)
				instance.PlayerGuid = new List<ulong>();
			if(instance.GroupGuid == null)
				instance.GroupGuid = new List<ulong>();
			while (true)
			{
				// Reaching end of stream between fields is the normal way this overload finishes.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					// Key 8 is field 1 with varint wire type ((1 << 3) | 0); for example, bytes 08
					// 05 08 AC 02 append 5 and then 300 to PlayerGuid.
					case 8:
						instance.PlayerGuid.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					case 16:
						instance.SendWorld = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					case 24:
						instance.SendGuild = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					case 32:
						instance.GroupGuid.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					default:
						// Any other byte goes to ReadKey, which can read multi-byte keys. Field 0
						// is not a legal protobuf field number, so it is rejected. Valid unknown
						// fields are skipped by wire type, so fields added later are ignored
						// rather than breaking older readers.
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			
			
			return instance;
		}

		public static CG_DRAWCARD_INVITE DeserializeLengthDelimited(global::System.IO.Stream stream, CG_DRAWCARD_INVITE instance)
		{
			if(instance.PlayerGuid == null)
				instance.PlayerGuid = new List<ulong>();
			if(instance.GroupGuid == null)
				instance.GroupGuid = new List<ulong>();
			// The varint prefix gives the body size in bytes, and the stream must support Position
			// because the end is computed from it.
			long length = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			long limit = stream.Position + length;
			while (true)
			{
				// Landing exactly on the limit ends the message; going past it means the last
				// field ran over the declared length, which is reported as an error instead of
				// being silently accepted.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// Unlike the unbounded overload, running out of stream before the limit is an
				// error, because the prefix promised more bytes.
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.PlayerGuid.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					case 16:
						instance.SendWorld = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					case 24:
						instance.SendGuild = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					case 32:
						instance.GroupGuid.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					default:
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			
			
			return instance;
		}

		/// <summary>
		/// Same loop as the length-delimited form, but the caller supplies the body length rather
		/// than reading it from the stream.
		/// </summary>
		public static CG_DRAWCARD_INVITE DeserializeLength(global::System.IO.Stream stream, int length, CG_DRAWCARD_INVITE instance)
		{
			if(instance.PlayerGuid == null)
				instance.PlayerGuid = new List<ulong>();
			if(instance.GroupGuid == null)
				instance.GroupGuid = new List<ulong>();
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.PlayerGuid.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					case 16:
						instance.SendWorld = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					case 24:
						instance.SendGuild = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					case 32:
						instance.GroupGuid.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					default:
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			
			
			return instance;
		}

		public static void Serialize(global::System.IO.Stream stream, CG_DRAWCARD_INVITE instance)
		{
			if (instance.PlayerGuid != null)
			{
				// Each id gets its own key byte (unpacked repeated encoding), so a list of n ids
				// costs n key bytes plus their varints.
				foreach (var i in instance.PlayerGuid)
				{
					stream.WriteByte(8);
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, i);
				}
			}
			// An unset flag is left out entirely; a reader then leaves its own value in place,
			// which is false for a new instance.
			if (instance.has_SendWorld)
			{
				stream.WriteByte(16);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.SendWorld);
			}
			if (instance.has_SendGuild)
			{
				stream.WriteByte(24);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.SendGuild);
			}
			if (instance.GroupGuid != null)
			{
				foreach (var i in instance.GroupGuid)
				{
					stream.WriteByte(32);
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, i);
				}
			}
		}

		public static byte[] SerializeToBytes(CG_DRAWCARD_INVITE instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// The body is encoded into a buffer first because its length must be written before it.
		/// For example, with only SendWorld = true the body is 10 01 and the output is 02 10 01.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_DRAWCARD_INVITE instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	
		public bool has_PlayerGuid
		{
			get{ return m_isHave_PlayerGuid;}
		}
		/// <summary>
		/// Starts empty rather than null, so Serialize and the decoders can work on a fresh
		/// instance without setup; assigning the property marks has_PlayerGuid even for an empty
		/// list.
		/// </summary>
		private List<ulong> m_PlayerGuid = new List<ulong>();
		public List<ulong> PlayerGuid
		{
			get { return m_PlayerGuid; }
			set {m_PlayerGuid = value; m_isHave_PlayerGuid = true;}
		}

		public bool has_SendWorld
		{
			get{ return m_isHave_SendWorld;}
		}
		public bool SendWorld
		{
			get { return m_SendWorld; }
			set {m_SendWorld = value; m_isHave_SendWorld = true;}
		}

		public bool has_SendGuild
		{
			get{ return m_isHave_SendGuild;}
		}
		public bool SendGuild
		{
			get { return m_SendGuild; }
			set {m_SendGuild = value; m_isHave_SendGuild = true;}
		}

		public bool has_GroupGuid
		{
			get{ return m_isHave_GroupGuid;}
		}
		private List<ulong> m_GroupGuid = new List<ulong>();
		public List<ulong> GroupGuid
		{
			get { return m_GroupGuid; }
			set {m_GroupGuid = value; m_isHave_GroupGuid = true;}
		}
	}
	
}
