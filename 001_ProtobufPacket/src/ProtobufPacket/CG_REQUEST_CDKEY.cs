/*
 * Converts a message with one optional string, field 1, between an object and protocol buffer wire
 * bytes. Assigning code also sets a presence flag. Both Deserialize overloads read keys one at a
 * time: field 1 is filled when it arrives length-delimited, other fields are skipped, and field
 * number 0 is rejected. The plain overload stops at end of stream, and the length-delimited one
 * stops at a byte limit taken from a prefix. Serialize writes field 1 as a key byte followed by
 * its UTF-8 bytes, and SerializeToBytes gathers that output into an array.
 */
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
namespace ProtobufPacket {

	[global::System.Serializable]
	public class CG_REQUEST_CDKEY {
		private bool m_isHave_code;
		private string m_code;
		/// <summary>
		/// Turns true the first time the setter runs, even when the value is null, and nothing here
		/// sets it back to false.
		/// </summary>
		public bool has_code {
			get { return m_isHave_code; }
		}
		public string code {
			get { return m_code; }
			set {
				m_code = value;
				m_isHave_code = true;
			}
		}

		public static CG_REQUEST_CDKEY Deserialize(System.IO.Stream stream)
		{
			var instance = new CG_REQUEST_CDKEY();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_REQUEST_CDKEY DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new CG_REQUEST_CDKEY();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		/// <summary>
		/// Fills the instance it is given without clearing it first, so values already set stay
		/// unless the stream carries field 1, and a later occurrence of field 1 overwrites an
		/// earlier one.
		/// </summary>
		public static CG_REQUEST_CDKEY Deserialize(System.IO.Stream stream, CG_REQUEST_CDKEY instance)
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
					// A field 1 key with any other wire type breaks out of the switch and is then
					// skipped like unknown data.
					if (key.WireType != Wire.LengthDelimited)
						break;
					instance.code = ProtocolParser.ReadString(stream);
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

		public static CG_REQUEST_CDKEY DeserializeLengthDelimited(System.IO.Stream stream, CG_REQUEST_CDKEY instance)
		{
			// The end is the prefixed byte count plus the current Position, so the stream must
			// report Position; for example, a prefix of 5 read at Position 3 gives a limit of 8.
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
					instance.code = ProtocolParser.ReadString(stream);
					continue;
				default:
					break;
				}
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			// A field that runs across the limit leaves Position past it, and that case throws
			// here.
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}

		public static void Serialize(System.IO.Stream stream, CG_REQUEST_CDKEY instance)
		{
			// Presence is tested by null here, not by has_code, so a code set to null is left out
			// of the output.
			if (instance.code != null)
			{
				// 10 is (field 1 << 3) | wire type 2, the length-delimited type.
				stream.WriteByte(10);
				ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.code));
			}
		}

		public static byte[] SerializeToBytes(CG_REQUEST_CDKEY instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
	}
}
