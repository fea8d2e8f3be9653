/*
 * Carries two optional integers, season and level, as protobuf fields 1 and 2, and converts them
 * to and from the wire format. Each value has a presence flag that only its setter turns on.
 * Serialize writes a field only when its flag is set, and the Deserialize family sets fields
 * through those same setters, so a decoded message reports exactly the fields found in the input.
 * The static Deserialize overloads differ only in where the input ends: at the end of the stream,
 * at a varint length prefix, or at a length the caller gives.
 */
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace ProtobufPacket {
	[global::System.Serializable]
	public class CG_REQ_GUILDBOSSTRAILAWARD {
		
		
		/// <summary>
		/// Presence flag for m_season that stays false until the season setter runs. A season
		/// explicitly set to 0 is still written as bytes 8, 0, while an unset one is not written at
		/// all.
		/// </summary>
		private bool m_isHave_season;
		private int m_season;
		private bool m_isHave_level;
		private int m_level;
		public CG_REQ_GUILDBOSSTRAILAWARD() {
		}
		public static CG_REQ_GUILDBOSSTRAILAWARD Deserialize(System.IO.Stream stream) {
			CG_REQ_GUILDBOSSTRAILAWARD instance = new CG_REQ_GUILDBOSSTRAILAWARD();
			CG_REQ_GUILDBOSSTRAILAWARD.Deserialize(stream, instance);
			return instance;
		}
		public static CG_REQ_GUILDBOSSTRAILAWARD DeserializeLengthDelimited(System.IO.Stream stream) {
			CG_REQ_GUILDBOSSTRAILAWARD instance = new CG_REQ_GUILDBOSSTRAILAWARD();
			CG_REQ_GUILDBOSSTRAILAWARD.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static CG_REQ_GUILDBOSSTRAILAWARD DeserializeLength(System.IO.Stream stream, int length) {
			CG_REQ_GUILDBOSSTRAILAWARD instance = new CG_REQ_GUILDBOSSTRAILAWARD();
			CG_REQ_GUILDBOSSTRAILAWARD.DeserializeLength(stream, length, instance);
			return instance;
		}
		public static CG_REQ_GUILDBOSSTRAILAWARD Deserialize(byte[] buffer) {
			CG_REQ_GUILDBOSSTRAILAWARD instance = new CG_REQ_GUILDBOSSTRAILAWARD();
			using (var ms = new System.IO.MemoryStream(buffer))
				CG_REQ_GUILDBOSSTRAILAWARD.Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Decoding into an existing instance overwrites only the fields found in the buffer.
		/// Fields that are absent keep their earlier values and flags.
		/// </summary>
		public static CG_REQ_GUILDBOSSTRAILAWARD Deserialize(byte[] buffer, CG_REQ_GUILDBOSSTRAILAWARD instance) {
			using (var ms = new System.IO.MemoryStream(buffer))
				CG_REQ_GUILDBOSSTRAILAWARD.Deserialize(ms, instance);
			return instance;
		}
		public static CG_REQ_GUILDBOSSTRAILAWARD Deserialize(System.IO.Stream stream, CG_REQ_GUILDBOSSTRAILAWARD instance) {
			while (true)
			{
				// Single-byte tags cover fields 1 and 2 as varints: 8 = (1<<3)|0 and 16 =
				// (2<<3)|0. Reaching the end of the stream (-1) is the normal end of a message
				// read this way.
				int n = stream.ReadByte();
				switch (n)
				{
					case -1:
						return instance;
					case 8:
						// The varint is read as 64 bits and cast to int, which keeps the low 32
						// bits. A negative value written as a 10-byte varint therefore comes back
						// unchanged.
						instance.season = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.level = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				// Any other byte starts a key for an unknown field or wire type. The key is
				// decoded and skipped, and only field number 0 is rejected.
				var key = ProtocolParser.ReadKey((byte)n, stream);
				switch (key.Field)
				{
					case 0: throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				}
				ProtocolParser.SkipKey(stream, key);
			}
		}
		public static CG_REQ_GUILDBOSSTRAILAWARD DeserializeLengthDelimited(System.IO.Stream stream, CG_REQ_GUILDBOSSTRAILAWARD instance) {
			// The limit is counted from the position after the length prefix. For example, a
			// prefix of 4 read at position 0 leaves Position at 1 and the limit at 5. Because
			// Position is read here, the stream must support it.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// A field whose bytes run over the limit is caught only here, on the next pass,
				// and reported as a read past the limit.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						return instance;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				int n = stream.ReadByte();
				switch (n)
				{
					case -1:
						// Inside a bounded read the stream must not end before the limit, so -1 is
						// an error rather than the normal end.
						throw new System.IO.EndOfStreamException();
					case 8:
						instance.season = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.level = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				var key = ProtocolParser.ReadKey((byte)n, stream);
				switch (key.Field)
				{
					case 0: throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				}
				ProtocolParser.SkipKey(stream, key);
			}
		}
		public static CG_REQ_GUILDBOSSTRAILAWARD DeserializeLength(System.IO.Stream stream, int length, CG_REQ_GUILDBOSSTRAILAWARD instance) {
			// The caller supplies the byte count directly, so no prefix is read.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						return instance;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				int n = stream.ReadByte();
				switch (n)
				{
					case -1:
						throw new System.IO.EndOfStreamException();
					case 8:
						instance.season = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.level = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				var key = ProtocolParser.ReadKey((byte)n, stream);
				switch (key.Field)
				{
					case 0: throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				}
				ProtocolParser.SkipKey(stream, key);
			}
		}
		public static void Serialize(System.IO.Stream stream, CG_REQ_GUILDBOSSTRAILAWARD instance) {
			// Fields are written in field-number order, and only those whose setters were called.
			if (instance.has_season)
			{
				stream.WriteByte(8);
				// Casting a negative int to ulong sign-extends it, so -1 becomes a 10-byte varint.
				ProtocolParser.WriteUInt64(stream, (ulong)instance.season);
			}
			if (instance.has_level)
			{
				stream.WriteByte(16);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.level);
			}
		}
	
		public static byte[] SerializeToBytes(CG_REQ_GUILDBOSSTRAILAWARD instance) {
			using (var ms = new System.IO.MemoryStream())
			{
				CG_REQ_GUILDBOSSTRAILAWARD.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		public static void SerializeLengthDelimited(System.IO.Stream stream, CG_REQ_GUILDBOSSTRAILAWARD instance) {
			// Serializing to a byte array first gives the body length needed for the varint prefix
			// that DeserializeLengthDelimited reads back.
			byte[] data = CG_REQ_GUILDBOSSTRAILAWARD.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		public bool has_season {
			get {
				return m_isHave_season;
			}
		}
		public int season
		{
			get {
				return m_season;
			}
			set {
				m_season = value;
				m_isHave_season = true;
			}
		}
		public bool has_level {
			get {
				return m_isHave_level;
			}
		}
		public int level
		{
			get {
				return m_level;
			}
			set {
				m_level = value;
				m_isHave_level = true;
			}
		}
	}
	
}
