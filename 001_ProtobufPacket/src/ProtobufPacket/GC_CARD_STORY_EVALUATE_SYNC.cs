/*
 * Carries a SYNC_TYPE operation code as varint field 1 and a _DBCardStoryEvaluates sub-message as
 * length-delimited field 2. The readers cast the varint straight to the enum and either create the
 * sub-object or read into the existing one. Serialize writes field 1 when has_opType is set and
 * field 2 when data is non-null, each preceded by its key byte. Deserialize stops at end of
 * stream, while DeserializeLengthDelimited stops at the size given by its varint prefix.
 */
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
namespace ProtobufPacket {

	[global::System.Serializable]
	public class GC_CARD_STORY_EVALUATE_SYNC {
		/// <summary>
		/// SYNC is 0, which is also the default value of m_opType. An instance never given opType
		/// therefore reads as SYNC while has_opType stays false, so check has_opType to tell the
		/// two apart.
		/// </summary>
		public enum SYNC_TYPE
		{
			SYNC = 0,
			ADD = 1,
			DEL = 2,
			UPDATE = 3,
		}

		private bool m_isHave_opType;
		private SYNC_TYPE m_opType;
		public bool has_opType {
			get { return m_isHave_opType; }
		}
		public SYNC_TYPE opType {
			get { return m_opType; }
			set {
				m_opType = value;
				m_isHave_opType = true;
			}
		}

		private bool m_isHave_data;
		private _DBCardStoryEvaluates m_data;
		public bool has_data {
			get { return m_isHave_data; }
		}
		public _DBCardStoryEvaluates data {
			get { return m_data; }
			set {
				m_data = value;
				m_isHave_data = true;
			}
		}

		public static GC_CARD_STORY_EVALUATE_SYNC Deserialize(System.IO.Stream stream)
		{
			var instance = new GC_CARD_STORY_EVALUATE_SYNC();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_CARD_STORY_EVALUATE_SYNC DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new GC_CARD_STORY_EVALUATE_SYNC();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_CARD_STORY_EVALUATE_SYNC Deserialize(System.IO.Stream stream, GC_CARD_STORY_EVALUATE_SYNC instance)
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
					// The cast does not validate the number. An unlisted value such as 7 is stored
					// as (SYNC_TYPE)7, and a value above int range wraps in the conversion.
					instance.opType = (SYNC_TYPE)ProtocolParser.ReadUInt64(stream);
					continue;
				case 2:
					if (key.WireType != Wire.LengthDelimited)
						break;
					// The first field 2 allocates data. Any later one is decoded into that same
					// object through the two-argument overload.
					if (instance.data == null)
						instance.data = _DBCardStoryEvaluates.DeserializeLengthDelimited(stream);
					else
						_DBCardStoryEvaluates.DeserializeLengthDelimited(stream, instance.data);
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

		public static GC_CARD_STORY_EVALUATE_SYNC DeserializeLengthDelimited(System.IO.Stream stream, GC_CARD_STORY_EVALUATE_SYNC instance)
		{
			// A prefix of 0 makes limit equal the current Position, so the loop body never runs
			// and the instance comes back unchanged.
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
					instance.opType = (SYNC_TYPE)ProtocolParser.ReadUInt64(stream);
					continue;
				case 2:
					if (key.WireType != Wire.LengthDelimited)
						break;
					if (instance.data == null)
						instance.data = _DBCardStoryEvaluates.DeserializeLengthDelimited(stream);
					else
						_DBCardStoryEvaluates.DeserializeLengthDelimited(stream, instance.data);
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

		public static void Serialize(System.IO.Stream stream, GC_CARD_STORY_EVALUATE_SYNC instance)
		{
			// Because the flag is checked, an explicitly set SYNC is written as key 8 followed by
			// 0x00, whereas an unset opType writes nothing.
			if (instance.has_opType)
			{
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.opType);
			}
			if (instance.data != null)
			{
				// 18 is field 2 with wire type 2 (2 << 3 | 2). The staging stream below lets the
				// body's length precede it.
				stream.WriteByte(18);
				using (var ms = new System.IO.MemoryStream())
				{
					_DBCardStoryEvaluates.Serialize(ms, instance.data);
					ProtocolParser.WriteUInt32(stream, (uint)ms.Length);
					stream.Write(ms.GetBuffer(), 0, (int)ms.Length);
				}
			}
		}

		public static byte[] SerializeToBytes(GC_CARD_STORY_EVALUATE_SYNC instance)
		{
			// The MemoryStream grows as needed, and ToArray returns exactly the bytes Serialize
			// produced.
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
	}
}
