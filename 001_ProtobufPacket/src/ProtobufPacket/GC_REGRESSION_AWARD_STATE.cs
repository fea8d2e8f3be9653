/*
 * Pairs an optional int AwardType (field 1, varint) with an optional nested
 * _DBRegressionAwardState message (field 2, length-delimited) in protobuf wire format. The int is
 * written only when its presence flag is set, whereas the nested message is written whenever it is
 * non-null. Both readers dispatch on field number and wire type. They pass field 2 to
 * _DBRegressionAwardState's length-delimited reader, merging into the existing object when one is
 * already attached.
 */
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
namespace ProtobufPacket {

	[global::System.Serializable]
	public class GC_REGRESSION_AWARD_STATE {
		/// <summary>
		/// Presence flag for AwardType, set only by its setter and never cleared, which is what
		/// Serialize checks before writing field 1.
		/// </summary>
		private bool m_isHave_AwardType;
		private int m_AwardType;
		public bool has_AwardType {
			get { return m_isHave_AwardType; }
		}
		public int AwardType {
			get { return m_AwardType; }
			set {
				m_AwardType = value;
				m_isHave_AwardType = true;
			}
		}

		private bool m_isHave_AwardState;
		private _DBRegressionAwardState m_AwardState;
		public bool has_AwardState {
			get { return m_isHave_AwardState; }
		}
		public _DBRegressionAwardState AwardState {
			get { return m_AwardState; }
			set {
				m_AwardState = value;
				m_isHave_AwardState = true;
			}
		}

		public static GC_REGRESSION_AWARD_STATE Deserialize(System.IO.Stream stream)
		{
			var instance = new GC_REGRESSION_AWARD_STATE();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_REGRESSION_AWARD_STATE DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new GC_REGRESSION_AWARD_STATE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_REGRESSION_AWARD_STATE Deserialize(System.IO.Stream stream, GC_REGRESSION_AWARD_STATE instance)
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
					// A varint above int.MaxValue keeps only its low 32 bits, e.g. 4294967297
					// reads as 1.
					instance.AwardType = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 2:
					// Field 2 must arrive length-delimited. A varint under number 2 is skipped
					// rather than treated as a message.
					if (key.WireType != Wire.LengthDelimited)
						break;
					// Creates the nested object on first sight and otherwise merges into it, so a
					// repeated field 2 updates fields rather than discarding earlier ones.
					if (instance.AwardState == null)
						instance.AwardState = _DBRegressionAwardState.DeserializeLengthDelimited(stream);
					else
						_DBRegressionAwardState.DeserializeLengthDelimited(stream, instance.AwardState);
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

		public static GC_REGRESSION_AWARD_STATE DeserializeLengthDelimited(System.IO.Stream stream, GC_REGRESSION_AWARD_STATE instance)
		{
			// End offset of this message, computed from the varint prefix and the current stream
			// position.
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
					instance.AwardType = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 2:
					if (key.WireType != Wire.LengthDelimited)
						break;
					if (instance.AwardState == null)
						instance.AwardState = _DBRegressionAwardState.DeserializeLengthDelimited(stream);
					else
						_DBRegressionAwardState.DeserializeLengthDelimited(stream, instance.AwardState);
					continue;
				default:
					break;
				}
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			// Thrown when the nested message or a skipped field consumed bytes past the boundary
			// set by the prefix.
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}

		public static void Serialize(System.IO.Stream stream, GC_REGRESSION_AWARD_STATE instance)
		{
			if (instance.has_AwardType)
			{
				// Key byte 8 is field 1 with the varint wire type.
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.AwardType);
			}
			if (instance.AwardState != null)
			{
				// Key byte 18 is field 2 shifted left three bits (16) plus wire type 2
				// (length-delimited).
				stream.WriteByte(18);
				using (var ms = new System.IO.MemoryStream())
				{
					_DBRegressionAwardState.Serialize(ms, instance.AwardState);
					ProtocolParser.WriteUInt32(stream, (uint)ms.Length);
					// Copies only the nested message's ms.Length bytes, since GetBuffer may expose
					// spare capacity beyond them.
					stream.Write(ms.GetBuffer(), 0, (int)ms.Length);
				}
			}
		}

		public static byte[] SerializeToBytes(GC_REGRESSION_AWARD_STATE instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
	}
}
