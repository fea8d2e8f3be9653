/*
 * Holds a single integer DataId and converts it to and from the protocol buffers wire format
 * through ProtocolParser. Every deserialize overload creates or receives an instance and ends in
 * one of three reading loops. The first reads until end of stream, the second until a varint
 * length prefix is used up, and the third until a caller-given byte count is used up. Serializing
 * writes tag byte 8 followed by DataId as a varint, and the length-delimited form puts the byte
 * count of that output in front.
 */
using System;
using System.IO;
using ProtobufPacket;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
	[global::System.Serializable]
	public class CG_RECHARGE_CARD_AWARD
	{
		/// <summary>
		/// Only the DataId setter sets this to true; Serialize here does not consult it, so DataId
		/// is written even when it was never assigned.
		/// </summary>
		private bool m_isHave_DataId = false;
		private int m_DataId = default(int);
		public CG_RECHARGE_CARD_AWARD()
		{
		}

		public static CG_RECHARGE_CARD_AWARD Deserialize(Stream stream)
		{
			CG_RECHARGE_CARD_AWARD instance = new CG_RECHARGE_CARD_AWARD();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_RECHARGE_CARD_AWARD DeserializeLengthDelimited(Stream stream)
		{
			CG_RECHARGE_CARD_AWARD instance = new CG_RECHARGE_CARD_AWARD();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_RECHARGE_CARD_AWARD DeserializeLength(Stream stream, int length)
		{
			CG_RECHARGE_CARD_AWARD instance = new CG_RECHARGE_CARD_AWARD();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CG_RECHARGE_CARD_AWARD Deserialize(byte[] buffer)
		{
			CG_RECHARGE_CARD_AWARD instance = new CG_RECHARGE_CARD_AWARD();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Merges into the given instance: a field found in the buffer overwrites the instance's
		/// value, and anything absent keeps what the instance already had.
		/// </summary>
		public static CG_RECHARGE_CARD_AWARD Deserialize(byte[] buffer, CG_RECHARGE_CARD_AWARD instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reads key bytes until ReadByte returns -1, so it consumes the rest of the stream and end
		/// of stream is the normal exit. Tag 8 is field 1 with varint wire type (1 &lt;&lt; 3 | 0).
		/// Any other byte is decoded as a full key and its value is skipped by wire type, and field
		/// number 0 throws.
		/// </summary>
		public static CG_RECHARGE_CARD_AWARD Deserialize(Stream stream, CG_RECHARGE_CARD_AWARD instance)
		{
			while(true)
			{
				int num = stream.ReadByte();
				switch(num)
				{
					case -1:
						return instance;
					case 8:
						{
							// The cast keeps the low 32 bits, so a negative DataId written as a
							// ten-byte sign-extended varint, such as -1, reads back as the same
							// value.
							instance.DataId = (int)ProtocolParser.ReadUInt64(stream);
							continue;
						}
				}
				Key key = ProtocolParser.ReadKey((byte)num, stream);
				uint field = key.Field;
				if (field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static CG_RECHARGE_CARD_AWARD DeserializeLengthDelimited(Stream stream, CG_RECHARGE_CARD_AWARD instance)
		{
			// The length prefix is itself a varint, and adding the position after it gives an
			// absolute end: a prefix of 2 read at position 0 leaves Position at 1 and limit at 3.
			// The stream's Position must be readable.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(true)
			{
				if (stream.Position >= limit)
				{
					// Ending anywhere but exactly at the limit means the last value ran across the
					// message boundary.
					if (stream.Position != limit)
						throw new System.InvalidOperationException("Read past max limit");
					;
					break;
				}
				else
				{
					int num = stream.ReadByte();
					switch(num)
					{
						case -1:
							// Unlike the plain Deserialize, running out of bytes before the limit
							// is an error here.
							throw new EndOfStreamException();
						case 8:
							{
								instance.DataId = (int)ProtocolParser.ReadUInt64(stream);
								continue;
							}
					}
					Key key = ProtocolParser.ReadKey((byte)num, stream);
					uint field = key.Field;
					if (field == 0)
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
				}
			}
			return instance;
		}

		public static CG_RECHARGE_CARD_AWARD DeserializeLength(Stream stream, int length, CG_RECHARGE_CARD_AWARD instance)
		{
			// This is the same loop as the length-delimited form, except that the caller supplies
			// the byte count instead of it being read from a prefix.
			long limit = stream.Position + length;
			while(true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position != limit)
						throw new System.InvalidOperationException("Read past max limit");
					;
					break;
				}
				else
				{
					int num = stream.ReadByte();
					switch(num)
					{
						case -1:
							throw new EndOfStreamException();
						case 8:
							{
								instance.DataId = (int)ProtocolParser.ReadUInt64(stream);
								continue;
							}
					}
					Key key = ProtocolParser.ReadKey((byte)num, stream);
					uint field = key.Field;
					if (field == 0)
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
				}
			}
			return instance;
		}

		/// <summary>
		/// DataId 5 encodes as the two bytes 08 05, and a fresh instance encodes as 08 00.
		/// </summary>
		public static void Serialize(Stream stream, CG_RECHARGE_CARD_AWARD instance)
		{
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.DataId);
		}

		public static byte[] SerializeToBytes(CG_RECHARGE_CARD_AWARD instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, CG_RECHARGE_CARD_AWARD instance)
		{
			// The message is serialized into a buffer first so its length is known before it is
			// written, so DataId 5 produces 02 08 05.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

		// DataId
		public bool has_DataId
		{
			get
			{
				return m_isHave_DataId;
			}
		}

		public int DataId
		{
			get
			{
				return m_DataId;
			}
			set
			{
				m_DataId = value;
				m_isHave_DataId = true;
			}
		}
	}
}
