/*
 * Encodes and decodes a message with one optional signed 64-bit field, field 1, as a protocol
 * buffer varint. The setter records presence, and decoding assigns the value through that setter.
 * Serialize writes key 8 and the value only when presence has been recorded.
 */
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
namespace ProtobufPacket {

	[global::System.Serializable]
	public class GC_TREASUREHUNT_OPENGUIDE {
		/// <summary>
		/// Starts false. Only assigning countDownTime sets it, and nothing clears it afterwards.
		/// </summary>
		private bool m_isHave_countDownTime;
		private long m_countDownTime;
		public bool has_countDownTime {
			get { return m_isHave_countDownTime; }
		}
		public long countDownTime {
			get { return m_countDownTime; }
			set {
				m_countDownTime = value;
				m_isHave_countDownTime = true;
			}
		}

		public static GC_TREASUREHUNT_OPENGUIDE Deserialize(System.IO.Stream stream)
		{
			var instance = new GC_TREASUREHUNT_OPENGUIDE();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_TREASUREHUNT_OPENGUIDE DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new GC_TREASUREHUNT_OPENGUIDE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_TREASUREHUNT_OPENGUIDE Deserialize(System.IO.Stream stream, GC_TREASUREHUNT_OPENGUIDE instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
				case 1:
					if (key.WireType != Wire.Varint)
						break;
					// The unsigned 64-bit varint is reinterpreted as long, so every bit pattern
					// round-trips unchanged, including negative values written by Serialize.
					instance.countDownTime = (long)ProtocolParser.ReadUInt64(stream);
					continue;
				default:
					break;
				}
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static GC_TREASUREHUNT_OPENGUIDE DeserializeLengthDelimited(System.IO.Stream stream, GC_TREASUREHUNT_OPENGUIDE instance)
		{
			// The limit is absolute: the prefix length plus the position just after the prefix. A
			// prefix of 2 read at offset 0 leaves Position at 1 and gives a limit of 3, enough for
			// bytes 08 05.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
				case 1:
					if (key.WireType != Wire.Varint)
						break;
					instance.countDownTime = (long)ProtocolParser.ReadUInt64(stream);
					continue;
				default:
					break;
				}
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}

		public static void Serialize(System.IO.Stream stream, GC_TREASUREHUNT_OPENGUIDE instance)
		{
			if (instance.has_countDownTime)
			{
				stream.WriteByte(8);
				// A negative long becomes a large ulong and is written as ten varint bytes. Once
				// set, zero is written as bytes 08 00.
				ProtocolParser.WriteUInt64(stream, (ulong)instance.countDownTime);
			}
		}

		/// <summary>
		/// ToArray returns a copy of exactly the written bytes, so the result length equals the
		/// encoded size.
		/// </summary>
		public static byte[] SerializeToBytes(GC_TREASUREHUNT_OPENGUIDE instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
	}
}
