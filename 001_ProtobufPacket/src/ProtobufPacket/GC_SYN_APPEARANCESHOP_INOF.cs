/*
 * Decodes and encodes a protobuf message holding one embedded _DBAppearanceShop as field 1,
 * length-prefixed. The Deserialize overloads send each key byte to ReadField, which delegates the
 * nested block to _DBAppearanceShop.DeserializeLengthDelimited. Reading continues until end of
 * stream, or until a byte limit enforced in DeserializeUntil. Serialize writes the field whenever
 * shop is non-null and has no other output.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using spb = global::SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
#region Messages
	[global::System.Serializable]
	public class GC_SYN_APPEARANCESHOP_INOF
	{
		public GC_SYN_APPEARANCESHOP_INOF() {}
		
		/// <summary>
		/// Flipped by the shop setter, also for null, and never cleared. Serialize looks at shop
		/// itself instead.
		/// </summary>
		private bool m_isHave_shop = false;
		private _DBAppearanceShop m_shop = null;
		public _DBAppearanceShop shop
		{
			get { return m_shop; }
			set
			{ 
				m_shop = value;
				m_isHave_shop = true;
			}
		}
		public bool has_shop { get { return m_isHave_shop; } }

		public static GC_SYN_APPEARANCESHOP_INOF Deserialize(global::System.IO.Stream stream)
		{
			return Deserialize(stream, new GC_SYN_APPEARANCESHOP_INOF());
		}

		public static GC_SYN_APPEARANCESHOP_INOF DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			return DeserializeLengthDelimited(stream, new GC_SYN_APPEARANCESHOP_INOF());
		}

		public static GC_SYN_APPEARANCESHOP_INOF DeserializeLength(global::System.IO.Stream stream, int length)
		{
			return DeserializeLength(stream, length, new GC_SYN_APPEARANCESHOP_INOF());
		}

		public static GC_SYN_APPEARANCESHOP_INOF Deserialize(byte[] buffer)
		{
			return Deserialize(buffer, new GC_SYN_APPEARANCESHOP_INOF());
		}

		/// <summary>
		/// The MemoryStream only wraps buffer for reading and is disposed before instance is
		/// returned.
		/// </summary>
		public static GC_SYN_APPEARANCESHOP_INOF Deserialize(byte[] buffer, GC_SYN_APPEARANCESHOP_INOF instance)
		{
			using (global::System.IO.MemoryStream memory = new global::System.IO.MemoryStream(buffer))
			{
				Deserialize((global::System.IO.Stream)memory, instance);
			}
			return instance;
		}

		public static GC_SYN_APPEARANCESHOP_INOF Deserialize(global::System.IO.Stream stream, GC_SYN_APPEARANCESHOP_INOF instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				ReadField(stream, keyByte, instance);
			}
			return instance;
		}

		public static GC_SYN_APPEARANCESHOP_INOF DeserializeLengthDelimited(global::System.IO.Stream stream, GC_SYN_APPEARANCESHOP_INOF instance)
		{
			// The prefix is read as a varint, then offset by the current Position. A prefix of 0
			// makes the limit equal Position, so an empty message is accepted.
			long limit = spb.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			return DeserializeUntil(stream, limit, instance);
		}

		public static GC_SYN_APPEARANCESHOP_INOF DeserializeLength(global::System.IO.Stream stream, int length, GC_SYN_APPEARANCESHOP_INOF instance)
		{
			return DeserializeUntil(stream, stream.Position + length, instance);
		}

		private static GC_SYN_APPEARANCESHOP_INOF DeserializeUntil(global::System.IO.Stream stream, long limit, GC_SYN_APPEARANCESHOP_INOF instance)
		{
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				ReadField(stream, keyByte, instance);
			}
			// Reaching Position above the limit means a nested length overran this message's
			// bounds, so parsing stops with an error.
			if (stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
			return instance;
		}

		private static void ReadField(global::System.IO.Stream stream, int keyByte, GC_SYN_APPEARANCESHOP_INOF instance)
		{
			// Key 10 means field 1, wire type 2 (length-delimited), since (1 << 3) | 2 = 10.
			if (keyByte == 10)
			{
				// A second field-1 block is read into the existing shop instead of a fresh object.
				if (instance.shop == null)
					instance.shop = _DBAppearanceShop.DeserializeLengthDelimited(stream);
				else
					_DBAppearanceShop.DeserializeLengthDelimited(stream, instance.shop);
				return;
			}
			// Unrecognised keys, including multi-byte ones, are decoded and skipped. Field 0 is
			// rejected because protobuf reserves it.
			spb.Key key = spb.ProtocolParser.ReadKey((byte)keyByte, stream);
			if (key.Field == 0)
				throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
			spb.ProtocolParser.SkipKey(stream, key);
		}

		public static void Serialize(global::System.IO.Stream stream, GC_SYN_APPEARANCESHOP_INOF instance)
		{
			if (instance.shop != null)
			{
				stream.WriteByte(10);
				// The shop is serialized to a temporary stream so its length can be written first.
				// Only the first length bytes of GetBuffer are valid.
				using (global::System.IO.MemoryStream memory = new global::System.IO.MemoryStream())
				{
					_DBAppearanceShop.Serialize(memory, instance.shop);
					uint length = (uint)memory.Length;
					spb.ProtocolParser.WriteUInt32(stream, length);
					stream.Write(memory.GetBuffer(), 0, (int)length);
				}
			}
		}

		public static byte[] SerializeToBytes(GC_SYN_APPEARANCESHOP_INOF instance)
		{
			using (global::System.IO.MemoryStream memory = new global::System.IO.MemoryStream())
			{
				Serialize(memory, instance);
				return memory.ToArray();
			}
		}

		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_SYN_APPEARANCESHOP_INOF instance)
		{
			// Because the whole message is buffered first, the length prefix exactly matches the
			// bytes that follow.
			byte[] data = SerializeToBytes(instance);
			spb.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
#endregion
}
#endregion Designer generated code
