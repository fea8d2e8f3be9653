/*
 * Wraps one optional string, field 1, as a protobuf message, reading it as a length-delimited
 * UTF-8 field and writing it back the same way. The setter raises has_message, but Serialize
 * decides by null rather than by that flag.
 */
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
namespace ProtobufPacket {

	[global::System.Serializable]
	public class GC_WARNING_MESSAGE {
		private bool m_isHave_message;
		private string m_message;
		public bool has_message {
			get { return m_isHave_message; }
		}
		public string message {
			get { return m_message; }
			set {
				m_message = value;
				m_isHave_message = true;
			}
		}

		public static GC_WARNING_MESSAGE Deserialize(System.IO.Stream stream)
		{
			var instance = new GC_WARNING_MESSAGE();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_WARNING_MESSAGE DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new GC_WARNING_MESSAGE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		/// <summary>
		/// If field 1 appears more than once, each occurrence replaces the previous string, so the
		/// last one is kept.
		/// </summary>
		public static GC_WARNING_MESSAGE Deserialize(System.IO.Stream stream, GC_WARNING_MESSAGE instance)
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
					// A field-1 key that carries a varint or any other wire type is skipped
					// instead of being read as text.
					if (key.WireType != Wire.LengthDelimited)
						break;
					instance.message = ProtocolParser.ReadString(stream);
					continue;
				default:
					break;
				}
				// Field 0 cannot occur in valid protobuf, so it is reported as a broken stream
				// instead of being skipped.
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static GC_WARNING_MESSAGE DeserializeLengthDelimited(System.IO.Stream stream, GC_WARNING_MESSAGE instance)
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
					instance.message = ProtocolParser.ReadString(stream);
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

		public static void Serialize(System.IO.Stream stream, GC_WARNING_MESSAGE instance)
		{
			// Assigning null sets has_message yet writes nothing. An empty string is not null, so
			// it is written as key 10 (field 1, wire type 2) followed by a zero length.
			if (instance.message != null)
			{
				stream.WriteByte(10);
				ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.message));
			}
		}

		public static byte[] SerializeToBytes(GC_WARNING_MESSAGE instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
	}
}
