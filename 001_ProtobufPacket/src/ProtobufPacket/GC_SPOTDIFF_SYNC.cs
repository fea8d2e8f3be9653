/*
 * Wraps one nested _SpotDiffData message as protobuf field 1 with length-delimited wire type.
 * Serialize writes the nested message into a temporary MemoryStream first, so its byte count can
 * be written as a varint ahead of its bytes. The parsers hand the stream to
 * _SpotDiffData.DeserializeLengthDelimited right after the key.
 */
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
namespace ProtobufPacket {

	[global::System.Serializable]
	public class GC_SPOTDIFF_SYNC {
		private bool m_isHave_SpotDiffData;
		private _SpotDiffData m_SpotDiffData;
		public bool has_SpotDiffData {
			get { return m_isHave_SpotDiffData; }
		}
		public _SpotDiffData SpotDiffData {
			get { return m_SpotDiffData; }
			set {
				m_SpotDiffData = value;
				m_isHave_SpotDiffData = true;
			}
		}

		public static GC_SPOTDIFF_SYNC Deserialize(System.IO.Stream stream)
		{
			var instance = new GC_SPOTDIFF_SYNC();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_SPOTDIFF_SYNC DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new GC_SPOTDIFF_SYNC();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_SPOTDIFF_SYNC Deserialize(System.IO.Stream stream, GC_SPOTDIFF_SYNC instance)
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
					// A null SpotDiffData gets a newly parsed object; an existing one is passed
					// back in to be filled, rather than replaced by a new object.
					if (instance.SpotDiffData == null)
						instance.SpotDiffData = _SpotDiffData.DeserializeLengthDelimited(stream);
					else
						_SpotDiffData.DeserializeLengthDelimited(stream, instance.SpotDiffData);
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

		public static GC_SPOTDIFF_SYNC DeserializeLengthDelimited(System.IO.Stream stream, GC_SPOTDIFF_SYNC instance)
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
					if (key.WireType != Wire.LengthDelimited)
						break;
					if (instance.SpotDiffData == null)
						instance.SpotDiffData = _SpotDiffData.DeserializeLengthDelimited(stream);
					else
						_SpotDiffData.DeserializeLengthDelimited(stream, instance.SpotDiffData);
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

		public static void Serialize(System.IO.Stream stream, GC_SPOTDIFF_SYNC instance)
		{
			// Output depends on the value being non-null rather than on has_SpotDiffData:
			// assigning null raises the flag but writes nothing.
			if (instance.SpotDiffData != null)
			{
				// 10 is (1 << 3) | 2, field 1 with length-delimited wire type.
				stream.WriteByte(10);
				using (var ms = new System.IO.MemoryStream())
				{
					_SpotDiffData.Serialize(ms, instance.SpotDiffData);
					// The nested bytes must be counted before they are written, which is why they
					// go through ms first; a 5-byte nested message gives 0A 05 followed by those 5
					// bytes.
					ProtocolParser.WriteUInt32(stream, (uint)ms.Length);
					// GetBuffer returns the underlying array, which can be longer than the data,
					// so the write is bounded by ms.Length.
					stream.Write(ms.GetBuffer(), 0, (int)ms.Length);
				}
			}
		}

		public static byte[] SerializeToBytes(GC_SPOTDIFF_SYNC instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
	}
}
