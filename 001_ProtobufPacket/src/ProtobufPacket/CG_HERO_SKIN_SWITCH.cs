/*
 * Encodes and decodes a message holding one integer, SkinId, as protocol-buffer field 1 in varint
 * form. The Deserialize overloads all end in one of three read loops: to end of stream, to a
 * varint length prefix, or to a byte count the caller gives. The other overloads only create the
 * instance or wrap a byte array in a MemoryStream first. Serialize writes the field, and
 * SerializeLengthDelimited adds the length prefix that DeserializeLengthDelimited expects.
 */
using System;

namespace ProtobufPacket
{
	[System.Serializable]
	public class CG_HERO_SKIN_SWITCH
	{
		public CG_HERO_SKIN_SWITCH()
		{
		}
		/// <summary>
		/// The SkinId setter sets this flag, decoding included, and nothing here clears it;
		/// Serialize never checks it.
		/// </summary>
		private bool m_isHave_SkinId = false;
		private int m_SkinId;
		public bool has_SkinId
		{
			get{ return m_isHave_SkinId;}
		}
		public int SkinId
		{
			get{ return m_SkinId;}
			set{m_SkinId = value;m_isHave_SkinId = true;}
		}


		public static CG_HERO_SKIN_SWITCH Deserialize(global::System.IO.Stream stream)
		{
			CG_HERO_SKIN_SWITCH instance = new CG_HERO_SKIN_SWITCH();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CG_HERO_SKIN_SWITCH DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			CG_HERO_SKIN_SWITCH instance = new CG_HERO_SKIN_SWITCH();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_HERO_SKIN_SWITCH DeserializeLength(global::System.IO.Stream stream, int length)
		{
			CG_HERO_SKIN_SWITCH instance = new CG_HERO_SKIN_SWITCH();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_HERO_SKIN_SWITCH Deserialize(byte[] buffer)
		{
			CG_HERO_SKIN_SWITCH instance = new CG_HERO_SKIN_SWITCH();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_HERO_SKIN_SWITCH Deserialize(byte[] buffer, CG_HERO_SKIN_SWITCH instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reads until ReadByte returns -1, so it consumes the whole rest of the stream. A repeated
		/// key overwrites the field, so the last value wins.
		/// </summary>
		public static CG_HERO_SKIN_SWITCH Deserialize(global::System.IO.Stream stream, CG_HERO_SKIN_SWITCH instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					// Key byte 8 is field 1 with wire type 0 (1 << 3 | 0). The 64-bit varint is
					// cut to 32 bits, which restores a negative value that Serialize wrote as a
					// sign-extended ten-byte varint.
					case 8:
					instance.SkinId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
					default:
					// Any other key, which may span several bytes, is decoded in full and its
					// value skipped by wire type, so unknown fields are dropped. Field number 0 is
					// rejected.
					var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
					if (key.Field == 0)
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					continue;
				}
			}
		
			return instance;
		}

		public static CG_HERO_SKIN_SWITCH DeserializeLengthDelimited(global::System.IO.Stream stream, CG_HERO_SKIN_SWITCH instance)
		{
			// The prefix counts only the bytes after itself, so Position is added once the prefix
			// is read. For example, prefix 2 ending at position 1 gives limit 3, covering bytes 08
			// 05.
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// Stopping exactly on limit ends the message; going past it means a field crossed
				// the boundary. A stream that ends before limit raises EndOfStreamException.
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
					instance.SkinId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
		
		public static CG_HERO_SKIN_SWITCH DeserializeLength(global::System.IO.Stream stream, int length, CG_HERO_SKIN_SWITCH instance)
		{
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
					instance.SkinId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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

		public static void Serialize(global::System.IO.Stream stream, CG_HERO_SKIN_SWITCH instance)
		{
			// The field is written even when has_SkinId is false, so an unset SkinId is sent as 0.
			// SkinId 5 becomes 08 05.
			stream.WriteByte(8);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.SkinId);
		}
		
		public static byte[] SerializeToBytes(CG_HERO_SKIN_SWITCH instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_HERO_SKIN_SWITCH instance)
		{
			// The body is buffered first because its byte length must be written before it; SkinId
			// 5 yields 02 08 05.
			byte[] buffer = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
}
