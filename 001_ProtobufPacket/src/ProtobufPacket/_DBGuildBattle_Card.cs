/*
 * Holds one card entry as a protocol buffer message with two optional fields and converts it to
 * and from bytes. Field 1 is a nested RoleInfo (length-delimited) and field 2 is a 64-bit guid
 * (varint). Serialize writes tag bytes and values straight to a stream. It first serializes the
 * nested RoleInfo into a scratch MemoryStream so the length can go before it. Reading uses three
 * loops that differ only in where they stop: at end of stream, at a varint length prefix read
 * first, or at a length the caller gives. The factory overloads create a fresh instance and
 * delegate to these loops.
 */
using SilentOrbit.ProtocolBuffers;
using System;
using System.IO;
namespace ProtobufPacket
{
	#region _DBGuildBattle_Card
	[Serializable]
	public class _DBGuildBattle_Card
	{
		public _DBGuildBattle_Card()
		{
		}
		#region Member variables
		/// <summary>
		/// Each m_isHave_ flag turns true in the matching property setter and is never cleared. So
		/// has_ reports whether a value was ever assigned, including zero.
		/// </summary>
		private bool m_isHave_cardRole;
		private global::ProtobufPacket.RoleInfo m_cardRole;
		private bool m_isHave_cardGuid;
		private long m_cardGuid;
		#endregion
		#region Public properties
		public bool has_cardRole
		{
			get { return m_isHave_cardRole; }
		}
		public global::ProtobufPacket.RoleInfo cardRole
		{
			get { return m_cardRole; }
			set
			{
				m_cardRole = value;
				m_isHave_cardRole = true;
			}
		}
		public bool has_cardGuid
		{
			get { return m_isHave_cardGuid; }
		}
		public long cardGuid
		{
			get { return m_cardGuid; }
			set
			{
				m_cardGuid = value;
				m_isHave_cardGuid = true;
			}
		}
		#endregion
		#region Serialize
		public static void Serialize(Stream stream, global::ProtobufPacket._DBGuildBattle_Card instance)
		{
			// The role is written whenever it is non-null, not by its has_ flag. Tag 10 is field 1
			// with wire type 2, so a varint byte count follows, then the nested bytes.
			if (instance.cardRole != null)
			{
				stream.WriteByte((byte)10);
				// Serializing into a scratch stream first gives the exact byte count, which must
				// be written before the payload.
				using(MemoryStream ms = new MemoryStream())
				{
					RoleInfo.Serialize(ms, instance.cardRole);
					ProtocolParser.WriteUInt32(stream, (uint)ms.Length);
					ms.WriteTo(stream);
				}
			}
			// Tag 16 is field 2 as a varint. A negative guid cast to UInt64 keeps its
			// two's-complement bits and takes ten bytes: -1 becomes 0xFFFFFFFFFFFFFFFF.
			if(instance.has_cardGuid)
			{
				stream.WriteByte((byte)16);
				ProtocolParser.WriteUInt64(stream, (UInt64)instance.cardGuid);
			}
		}
		public static byte[] SerializeToBytes(global::ProtobufPacket._DBGuildBattle_Card instance)
		{
			using (var ms = new MemoryStream())
			{
				_DBGuildBattle_Card.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		/// <summary>
		/// Prefixes the whole message with its byte count, the framing that
		/// DeserializeLengthDelimited expects.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, global::ProtobufPacket._DBGuildBattle_Card instance)
		{
			byte[] protobuf = _DBGuildBattle_Card.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)protobuf.Length);
			stream.Write(protobuf, 0, protobuf.Length);
		}
		#endregion
		#region Deserialize
		public static global::ProtobufPacket._DBGuildBattle_Card Deserialize(Stream stream)
		{
			global::ProtobufPacket._DBGuildBattle_Card instance = new global::ProtobufPacket._DBGuildBattle_Card();
			Deserialize(stream, instance);
			return instance;
		}
		public static global::ProtobufPacket._DBGuildBattle_Card DeserializeLengthDelimited(Stream stream)
		{
			global::ProtobufPacket._DBGuildBattle_Card instance = new global::ProtobufPacket._DBGuildBattle_Card();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static global::ProtobufPacket._DBGuildBattle_Card DeserializeLength(Stream stream, int length)
		{
			global::ProtobufPacket._DBGuildBattle_Card instance = new global::ProtobufPacket._DBGuildBattle_Card();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		public static global::ProtobufPacket._DBGuildBattle_Card Deserialize(byte[] buffer)
		{
			global::ProtobufPacket._DBGuildBattle_Card instance = new global::ProtobufPacket._DBGuildBattle_Card();
			using (var ms = new MemoryStream(buffer))
				return Deserialize(ms, instance);
		}
		public static global::ProtobufPacket._DBGuildBattle_Card Deserialize(byte[] buffer, global::ProtobufPacket._DBGuildBattle_Card instance)
		{
			using (var ms = new MemoryStream(buffer))
				return Deserialize(ms, instance);
		}
		/// <summary>
		/// Reads keys until ReadByte returns -1, so the message must fill the rest of the stream.
		/// Fields are applied in arrival order, and a repeated guid overwrites the earlier one.
		/// </summary>
		public static global::ProtobufPacket._DBGuildBattle_Card Deserialize(Stream stream, global::ProtobufPacket._DBGuildBattle_Card instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					case 10:
						// An existing RoleInfo is handed to its reader instead of being replaced
						// by a new object.
						if(instance.cardRole == null)
							instance.cardRole = global::ProtobufPacket.RoleInfo.DeserializeLengthDelimited(stream);
						else
							global::ProtobufPacket.RoleInfo.DeserializeLengthDelimited(stream, instance.cardRole);
						continue;
					case 16:
						instance.cardGuid = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						// Any other key byte is decoded as a full key, which may span several
						// bytes, and its value is skipped by wire type. Unknown fields are read
						// past and dropped. Field number 0 cannot occur in valid data, so it
						// aborts the read.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		public static global::ProtobufPacket._DBGuildBattle_Card DeserializeLengthDelimited(Stream stream, global::ProtobufPacket._DBGuildBattle_Card instance)
		{
            // The stream must support Position. Reading stops once the limit from the prefix is
            // reached, and ending past it means a field overran the declared length.
            long length = ProtocolParser.ReadUInt32(stream);
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				// The stream ran out before the declared length was consumed.
				if(keyByte == -1)
					throw new EndOfStreamException();
				switch (keyByte)
				{
					case 10:
						if(instance.cardRole == null)
							instance.cardRole = global::ProtobufPacket.RoleInfo.DeserializeLengthDelimited(stream);
						else
							global::ProtobufPacket.RoleInfo.DeserializeLengthDelimited(stream, instance.cardRole);
						continue;
					case 16:
						instance.cardGuid = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			if(stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}
		/// <summary>
		/// Same loop as the length-delimited reader, but the caller supplies the length. For
		/// example, length 5 at position 100 reads fields until position 105.
		/// </summary>
		public static global::ProtobufPacket._DBGuildBattle_Card DeserializeLength(Stream stream, int length, global::ProtobufPacket._DBGuildBattle_Card instance)
		{
            long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					throw new EndOfStreamException();
				switch (keyByte)
				{
					case 10:
						if(instance.cardRole == null)
							instance.cardRole = global::ProtobufPacket.RoleInfo.DeserializeLengthDelimited(stream);
						else
							global::ProtobufPacket.RoleInfo.DeserializeLengthDelimited(stream, instance.cardRole);
						continue;
					case 16:
						instance.cardGuid = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			if(stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}
		#endregion
	}
	#endregion
}
