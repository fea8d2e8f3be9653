/*
 * Carries a nested _CardPick message plus two int values, pickSide and pickStep, as fields 1 to 3.
 * Readers feed a repeated field 1 into the existing _CardPick object instead of replacing it, and
 * keep the last occurrence of each int field. Serialize emits the nested message with a size
 * prefix and the ints as varints, in field order. Each setter marks its field present. The int
 * fields are written only when marked, while the nested one is written whenever its reference is
 * not null.
 */
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
namespace ProtobufPacket {

	[global::System.Serializable]
	public class GC_BATTLE_BAN_PICK {
		private bool m_isHave_pickCard;
		/// <summary>
		/// Stays null until it is set. Serialize tests this reference rather than has_pickCard, so
		/// assigning null sets the flag but writes nothing.
		/// </summary>
		private _CardPick m_pickCard;
		public bool has_pickCard {
			get { return m_isHave_pickCard; }
		}
		public _CardPick pickCard {
			get { return m_pickCard; }
			set {
				m_pickCard = value;
				m_isHave_pickCard = true;
			}
		}

		private bool m_isHave_pickSide;
		private int m_pickSide;
		public bool has_pickSide {
			get { return m_isHave_pickSide; }
		}
		public int pickSide {
			get { return m_pickSide; }
			set {
				m_pickSide = value;
				m_isHave_pickSide = true;
			}
		}

		private bool m_isHave_pickStep;
		private int m_pickStep;
		public bool has_pickStep {
			get { return m_isHave_pickStep; }
		}
		public int pickStep {
			get { return m_pickStep; }
			set {
				m_pickStep = value;
				m_isHave_pickStep = true;
			}
		}

		public static GC_BATTLE_BAN_PICK Deserialize(System.IO.Stream stream)
		{
			var instance = new GC_BATTLE_BAN_PICK();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_BATTLE_BAN_PICK DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new GC_BATTLE_BAN_PICK();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_BATTLE_BAN_PICK Deserialize(System.IO.Stream stream, GC_BATTLE_BAN_PICK instance)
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
					if (key.WireType != Wire.LengthDelimited)
						break;
					// The first occurrence creates the object. A later field-1 occurrence is read
					// by the two-argument overload into that same object instead of a new one.
					if (instance.pickCard == null)
						instance.pickCard = _CardPick.DeserializeLengthDelimited(stream);
					else
						_CardPick.DeserializeLengthDelimited(stream, instance.pickCard);
					continue;
				case 2:
					if (key.WireType != Wire.Varint)
						break;
					// The varint is read as 64 bits and cast down to int. A negative pickSide was
					// written in its sign-extended 64-bit form, so -1 goes out as
					// 0xFFFFFFFFFFFFFFFF, and the cast keeps the low 32 bits, bringing it back to
					// -1.
					instance.pickSide = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 3:
					if (key.WireType != Wire.Varint)
						break;
					instance.pickStep = (int)ProtocolParser.ReadUInt64(stream);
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

		public static GC_BATTLE_BAN_PICK DeserializeLengthDelimited(System.IO.Stream stream, GC_BATTLE_BAN_PICK instance)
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
					// A wrong wire type for field 1 leaves pickCard untouched and skips the value.
					if (key.WireType != Wire.LengthDelimited)
						break;
					if (instance.pickCard == null)
						instance.pickCard = _CardPick.DeserializeLengthDelimited(stream);
					else
						_CardPick.DeserializeLengthDelimited(stream, instance.pickCard);
					continue;
				case 2:
					if (key.WireType != Wire.Varint)
						break;
					instance.pickSide = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 3:
					if (key.WireType != Wire.Varint)
						break;
					instance.pickStep = (int)ProtocolParser.ReadUInt64(stream);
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

		public static void Serialize(System.IO.Stream stream, GC_BATTLE_BAN_PICK instance)
		{
			if (instance.pickCard != null)
			{
				// 10 marks field 1 as length-delimited. The body is built in a scratch
				// MemoryStream so that its length can be written ahead of it.
				stream.WriteByte(10);
				using (var ms = new System.IO.MemoryStream())
				{
					_CardPick.Serialize(ms, instance.pickCard);
					ProtocolParser.WriteUInt32(stream, (uint)ms.Length);
					stream.Write(ms.GetBuffer(), 0, (int)ms.Length);
				}
			}
			if (instance.has_pickSide)
			{
				stream.WriteByte(16);
				// Casting int to ulong sign-extends. Negative values therefore take the full ten
				// varint bytes, while 0 to 127 fit in one byte.
				ProtocolParser.WriteUInt64(stream, (ulong)instance.pickSide);
			}
			if (instance.has_pickStep)
			{
				// 24 is field 3 with wire type 0 (3 << 3 | 0).
				stream.WriteByte(24);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.pickStep);
			}
		}

		public static byte[] SerializeToBytes(GC_BATTLE_BAN_PICK instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
	}
}
