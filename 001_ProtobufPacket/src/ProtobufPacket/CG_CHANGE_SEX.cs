/*
 * Reads and writes a one-field message in the protobuf wire format, using SilentOrbit's
 * ProtocolParser for varints and keys. The public static entry points either create a fresh
 * instance or merge into one passed in. They all feed one of three read loops: read to end of
 * stream, read a varint length prefix then that many bytes, or read a caller-given byte count.
 * Serialization writes the body first, and the length-delimited form then prefixes the body's byte
 * count.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;


namespace ProtobufPacket {
	[global::System.Serializable]
	public class CG_CHANGE_SEX {
		public CG_CHANGE_SEX() {
		}

		/// <summary>
		/// Presence flag; it is set only by the sex setter and is never cleared, so a value
		/// assigned during deserialization also counts as present.
		/// </summary>
		private bool m_isHave_sex;
		private int m_sex;

		public bool has_sex {
			get { return m_isHave_sex; }
		}

		public int sex {
			get { return m_sex; }
			set {
				m_sex = value;
				m_isHave_sex = true;
			}
		}

		public static CG_CHANGE_SEX Deserialize(Stream stream) {
			CG_CHANGE_SEX instance = new CG_CHANGE_SEX();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_CHANGE_SEX DeserializeLengthDelimited(Stream stream) {
			CG_CHANGE_SEX instance = new CG_CHANGE_SEX();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_CHANGE_SEX DeserializeLength(Stream stream, int length) {
			CG_CHANGE_SEX instance = new CG_CHANGE_SEX();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CG_CHANGE_SEX Deserialize(byte[] buffer) {
			CG_CHANGE_SEX instance = new CG_CHANGE_SEX();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_CHANGE_SEX Deserialize(byte[] buffer, CG_CHANGE_SEX instance) {
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Merges fields into instance until ReadByte returns -1, so the whole rest of the stream
		/// is taken as one message; reaching end of stream here is normal termination, not an
		/// error.
		/// </summary>
		public static CG_CHANGE_SEX Deserialize(Stream stream, CG_CHANGE_SEX instance) {
			while (true) {
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				// Key bytes that fit in one byte are matched directly; any other key, including
				// multi-byte ones, is decoded in full by ReadKey and its value skipped, so unknown
				// fields are ignored.
				switch(keyByte){
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					// 8 is field 1 with wire type 0 (varint), that is (1 << 3) | 0.
					case 8:
						// The 64-bit varint is truncated to int; this reverses the sign extension
						// in Serialize, so -1 written as ten 0xFF-style bytes comes back as -1.
						instance.sex = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
			}
			
			return instance;
		}

		public static CG_CHANGE_SEX DeserializeLengthDelimited(Stream stream, CG_CHANGE_SEX instance) {
			// The prefix is the body length; adding the current Position turns it into an absolute
			// end offset, which requires a stream that reports Position.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit) {
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				
				switch(keyByte){
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					case 8:
						   instance.sex = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
			}
			
			// A field whose value ran across the limit leaves Position beyond it, which is
			// reported here rather than silently accepted.
			if (stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}

		public static CG_CHANGE_SEX DeserializeLength(Stream stream, int length, CG_CHANGE_SEX instance) {
			long limit = stream.Position + length;
			while (stream.Position < limit) {
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				
				switch(keyByte){
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					case 8:
						   instance.sex = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
			}
			
			if (stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}
		
		public static void Serialize(Stream stream, CG_CHANGE_SEX instance) {
			// Nothing is written when sex was never set, so an empty instance serializes to zero
			// bytes.
			if (instance.has_sex) {
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.sex);
			}
		}

		public static byte[] SerializeToBytes(CG_CHANGE_SEX instance){
			using (var ms = new MemoryStream()) {
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// The body is built in memory first so its length is known before the prefix; sex = 2
		/// gives body 08 02 and stream bytes 02 08 02.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CG_CHANGE_SEX instance){
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

	}

}
