/*
 * Holds a sync kind plus three optional integers (newline, playerCount, maxline) as protobuf
 * varint fields 1 through 4, with the same static Deserialize and Serialize entry points as the
 * other packet classes. Unlike the int fields, syncType is treated as always present. Each
 * Deserialize overload first sets it to LOGIN, and Serialize writes it without checking its flag.
 * Decoding therefore yields LOGIN when field 1 is absent, and a default instance always encodes to
 * at least the two bytes 8, 0.
 */
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace ProtobufPacket {
	[global::System.Serializable]
	public class GC_SYNC_CHATLINE {
		/// <summary>
		/// Values travel as their numbers. The decode cast accepts any number, so an unlisted value
		/// arrives as an undefined SYNC_TYPE instead of causing a failure.
		/// </summary>
		public enum SYNC_TYPE
		{
			LOGIN = 0,
			CHANGELINE = 1,
			PlayerCount = 2,
		}
	
	
		/// <summary>
		/// Set by the syncType setter. After any Deserialize call it is true because of the LOGIN
		/// reset, whatever the input held.
		/// </summary>
		private bool m_isHave_syncType;
		private SYNC_TYPE m_syncType;
		private bool m_isHave_newline;
		private int m_newline;
		private bool m_isHave_playerCount;
		private int m_playerCount;
		private bool m_isHave_maxline;
		private int m_maxline;
		public GC_SYNC_CHATLINE() {
		}
		public static GC_SYNC_CHATLINE Deserialize(System.IO.Stream stream) {
			GC_SYNC_CHATLINE instance = new GC_SYNC_CHATLINE();
			GC_SYNC_CHATLINE.Deserialize(stream, instance);
			return instance;
		}
		public static GC_SYNC_CHATLINE DeserializeLengthDelimited(System.IO.Stream stream) {
			GC_SYNC_CHATLINE instance = new GC_SYNC_CHATLINE();
			GC_SYNC_CHATLINE.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static GC_SYNC_CHATLINE DeserializeLength(System.IO.Stream stream, int length) {
			GC_SYNC_CHATLINE instance = new GC_SYNC_CHATLINE();
			GC_SYNC_CHATLINE.DeserializeLength(stream, length, instance);
			return instance;
		}
		public static GC_SYNC_CHATLINE Deserialize(byte[] buffer) {
			GC_SYNC_CHATLINE instance = new GC_SYNC_CHATLINE();
			using (var ms = new System.IO.MemoryStream(buffer))
				GC_SYNC_CHATLINE.Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// When an instance is reused, syncType is reset to LOGIN. The fields newline, playerCount
		/// and maxline keep their old values and flags unless the input carries them.
		/// </summary>
		public static GC_SYNC_CHATLINE Deserialize(byte[] buffer, GC_SYNC_CHATLINE instance) {
			using (var ms = new System.IO.MemoryStream(buffer))
				GC_SYNC_CHATLINE.Deserialize(ms, instance);
			return instance;
		}
		public static GC_SYNC_CHATLINE Deserialize(System.IO.Stream stream, GC_SYNC_CHATLINE instance) {
			// The reset runs before reading, so a later field 1 overwrites it. Because it goes
			// through the setter, it marks syncType as present.
			instance.syncType = GC_SYNC_CHATLINE.SYNC_TYPE.LOGIN;
			while (true)
			{
				int n = stream.ReadByte();
				switch (n)
				{
					case -1:
						return instance;
					case 8:
						// The conversion from the 64-bit varint to the enum is unchecked, so no
						// range check happens here.
						instance.syncType = (GC_SYNC_CHATLINE.SYNC_TYPE)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.newline = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					// Tags 24 and 32 are fields 3 and 4 with wire type 0.
					case 24:
						instance.playerCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.maxline = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				// Multi-byte keys, such as those for field numbers above 15, also land here and
				// are skipped.
				var key = ProtocolParser.ReadKey((byte)n, stream);
				switch (key.Field)
				{
					case 0: throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				}
				ProtocolParser.SkipKey(stream, key);
			}
		}
		public static GC_SYNC_CHATLINE DeserializeLengthDelimited(System.IO.Stream stream, GC_SYNC_CHATLINE instance) {
			instance.syncType = GC_SYNC_CHATLINE.SYNC_TYPE.LOGIN;
			// The LOGIN reset happens before the prefix is read. It therefore still applies when
			// the prefix is 0 and the loop returns at once.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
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
						instance.syncType = (GC_SYNC_CHATLINE.SYNC_TYPE)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.newline = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.playerCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.maxline = (int)ProtocolParser.ReadUInt64(stream);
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
		public static GC_SYNC_CHATLINE DeserializeLength(System.IO.Stream stream, int length, GC_SYNC_CHATLINE instance) {
			instance.syncType = GC_SYNC_CHATLINE.SYNC_TYPE.LOGIN;
			// The length is not validated. With a length of 0, the first check returns the
			// instance holding only the LOGIN reset.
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
						instance.syncType = (GC_SYNC_CHATLINE.SYNC_TYPE)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.newline = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.playerCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.maxline = (int)ProtocolParser.ReadUInt64(stream);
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
		public static void Serialize(System.IO.Stream stream, GC_SYNC_CHATLINE instance) {
			// Written unconditionally, so an instance whose setters were never called still
			// encodes syncType as 0 (LOGIN).
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.syncType);
			// The optional ints follow in field-number order, each written only if its setter ran.
			if (instance.has_newline)
			{
				stream.WriteByte(16);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.newline);
			}
			if (instance.has_playerCount)
			{
				stream.WriteByte(24);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.playerCount);
			}
			if (instance.has_maxline)
			{
				stream.WriteByte(32);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.maxline);
			}
		}
	
		public static byte[] SerializeToBytes(GC_SYNC_CHATLINE instance) {
			using (var ms = new System.IO.MemoryStream())
			{
				GC_SYNC_CHATLINE.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		public static void SerializeLengthDelimited(System.IO.Stream stream, GC_SYNC_CHATLINE instance) {
			// The whole body is built in memory before the prefix is written, because the prefix
			// is the body length in bytes.
			byte[] data = GC_SYNC_CHATLINE.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		public bool has_syncType {
			get {
				return m_isHave_syncType;
			}
		}
		public GC_SYNC_CHATLINE.SYNC_TYPE syncType
		{
			get {
				return m_syncType;
			}
			set {
				m_syncType = value;
				m_isHave_syncType = true;
			}
		}
		public bool has_newline {
			get {
				return m_isHave_newline;
			}
		}
		public int newline
		{
			get {
				return m_newline;
			}
			set {
				m_newline = value;
				m_isHave_newline = true;
			}
		}
		public bool has_playerCount {
			get {
				return m_isHave_playerCount;
			}
		}
		public int playerCount
		{
			get {
				return m_playerCount;
			}
			set {
				m_playerCount = value;
				m_isHave_playerCount = true;
			}
		}
		public bool has_maxline {
			get {
				return m_isHave_maxline;
			}
		}
		public int maxline
		{
			get {
				return m_maxline;
			}
			set {
				m_maxline = value;
				m_isHave_maxline = true;
			}
		}
	}
	
}
