/*
 * Carries one optional int, field 1, encoded as a protocol buffer varint. Decoding assigns it
 * through the property setter, which also marks it present. Serialize writes it only when that
 * presence flag is set. The one-argument readers build a new instance and then call the
 * two-argument ones.
 */
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
namespace ProtobufPacket {

	[global::System.Serializable]
	public class GC_TREASUREHUNT_GIVETREASURE {
		/// <summary>
		/// Presence is tracked apart from the value, so an assigned 0 can be told apart from an
		/// unset field and is still serialized.
		/// </summary>
		private bool m_isHave_giveTreasureId;
		private int m_giveTreasureId;
		public bool has_giveTreasureId {
			get { return m_isHave_giveTreasureId; }
		}
		public int giveTreasureId {
			get { return m_giveTreasureId; }
			set {
				m_giveTreasureId = value;
				m_isHave_giveTreasureId = true;
			}
		}

		public static GC_TREASUREHUNT_GIVETREASURE Deserialize(System.IO.Stream stream)
		{
			var instance = new GC_TREASUREHUNT_GIVETREASURE();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_TREASUREHUNT_GIVETREASURE DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new GC_TREASUREHUNT_GIVETREASURE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_TREASUREHUNT_GIVETREASURE Deserialize(System.IO.Stream stream, GC_TREASUREHUNT_GIVETREASURE instance)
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
					// Narrowing to int keeps the low 32 bits. For 300, stored as bytes AC 02, the
					// result is 300.
					instance.giveTreasureId = (int)ProtocolParser.ReadUInt64(stream);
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

		public static GC_TREASUREHUNT_GIVETREASURE DeserializeLengthDelimited(System.IO.Stream stream, GC_TREASUREHUNT_GIVETREASURE instance)
		{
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
					instance.giveTreasureId = (int)ProtocolParser.ReadUInt64(stream);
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

		public static void Serialize(System.IO.Stream stream, GC_TREASUREHUNT_GIVETREASURE instance)
		{
			if (instance.has_giveTreasureId)
			{
				stream.WriteByte(8);
				// Casting the int to ulong sign-extends, so a negative id such as -1 becomes a
				// ten-byte varint that reads back as -1.
				ProtocolParser.WriteUInt64(stream, (ulong)instance.giveTreasureId);
			}
		}

		public static byte[] SerializeToBytes(GC_TREASUREHUNT_GIVETREASURE instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
	}
}
