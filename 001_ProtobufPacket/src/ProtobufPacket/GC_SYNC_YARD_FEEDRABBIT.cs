/*
 * Wraps one optional embedded _YardFeedRabbit message as field 1 and moves it to and from protocol
 * buffer wire format. On the first field 1, decoding creates the embedded object through
 * _YardFeedRabbit's length-delimited reader. On later occurrences it decodes into the existing
 * object. Encoding writes the field only when the reference is non-null.
 */
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
namespace ProtobufPacket {

	[global::System.Serializable]
	public class GC_SYNC_YARD_FEEDRABBIT {
		/// <summary>
		/// The setter sets this flag even when null is assigned. Serialize checks the reference,
		/// not this flag, so a null value with the flag set writes nothing.
		/// </summary>
		private bool m_isHave_yardFeedRabbit;
		private _YardFeedRabbit m_yardFeedRabbit;
		public bool has_yardFeedRabbit {
			get { return m_isHave_yardFeedRabbit; }
		}
		public _YardFeedRabbit yardFeedRabbit {
			get { return m_yardFeedRabbit; }
			set {
				m_yardFeedRabbit = value;
				m_isHave_yardFeedRabbit = true;
			}
		}

		public static GC_SYNC_YARD_FEEDRABBIT Deserialize(System.IO.Stream stream)
		{
			var instance = new GC_SYNC_YARD_FEEDRABBIT();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_SYNC_YARD_FEEDRABBIT DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new GC_SYNC_YARD_FEEDRABBIT();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_SYNC_YARD_FEEDRABBIT Deserialize(System.IO.Stream stream, GC_SYNC_YARD_FEEDRABBIT instance)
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
					// On a second field-1 occurrence, or when decoding into an instance that
					// already holds a value, the existing object is passed to the two-argument
					// overload rather than replaced.
					if (instance.yardFeedRabbit == null)
						instance.yardFeedRabbit = _YardFeedRabbit.DeserializeLengthDelimited(stream);
					else
						_YardFeedRabbit.DeserializeLengthDelimited(stream, instance.yardFeedRabbit);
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

		public static GC_SYNC_YARD_FEEDRABBIT DeserializeLengthDelimited(System.IO.Stream stream, GC_SYNC_YARD_FEEDRABBIT instance)
		{
			// ReadUInt32 reads the varint length prefix, which is added to the position after it
			// to get the absolute end.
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
					if (instance.yardFeedRabbit == null)
						instance.yardFeedRabbit = _YardFeedRabbit.DeserializeLengthDelimited(stream);
					else
						_YardFeedRabbit.DeserializeLengthDelimited(stream, instance.yardFeedRabbit);
					continue;
				default:
					break;
				}
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			// Position can only differ from limit here if it went past it, meaning the embedded
			// read consumed bytes that belong to what follows.
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}

		public static void Serialize(System.IO.Stream stream, GC_SYNC_YARD_FEEDRABBIT instance)
		{
			if (instance.yardFeedRabbit != null)
			{
				// Key byte 10 is field 1 with wire type 2 (length-delimited).
				stream.WriteByte(10);
				using (var ms = new System.IO.MemoryStream())
				{
					_YardFeedRabbit.Serialize(ms, instance.yardFeedRabbit);
					// The prefix is the embedded message's encoded size, measured by serializing
					// it into the scratch stream first. Only ms.Length bytes of GetBuffer are
					// valid.
					ProtocolParser.WriteUInt32(stream, (uint)ms.Length);
					stream.Write(ms.GetBuffer(), 0, (int)ms.Length);
				}
			}
		}

		public static byte[] SerializeToBytes(GC_SYNC_YARD_FEEDRABBIT instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
	}
}
