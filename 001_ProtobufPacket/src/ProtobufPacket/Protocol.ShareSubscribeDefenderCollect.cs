/*
 * Defines five message types that are read from and written to the Protocol Buffers wire format
 * through SilentOrbit.ProtocolBuffers.ProtocolParser, each carrying the same set of static
 * helpers. On the read side, the byte-array and stream convenience overloads all funnel into one
 * of three loops that read a key byte, match the single-byte tags of known fields, and hand every
 * other key to ReadKey and SkipKey. The three loops differ only in where they stop: at end of
 * stream, at a varint length prefix read first, or at a length supplied by the caller. On the
 * write side, Serialize emits fields that are marked present or non-null, SerializeToBytes buffers
 * that output in a MemoryStream, and SerializeLengthDelimited writes the buffered size as a varint
 * before the bytes. Scalar properties pair each value with a private flag that only the setter
 * raises, and that flag drives whether the value is written.
 */
namespace ProtobufPacket {
#region Messages
	/// <summary>
	/// Message with no fields. Serialize writes nothing, so SerializeToBytes returns an empty array
	/// and SerializeLengthDelimited emits a single zero byte as the length prefix. Reading accepts
	/// any well-formed fields and discards them.
	/// </summary>
	[global::System.Serializable]
	public class CG_BLESS_BAG_SHARE_REQUIRE_URL_LUCKEMPEROR {
		public CG_BLESS_BAG_SHARE_REQUIRE_URL_LUCKEMPEROR() {}
		
		/// <summary>
		/// Read an object from the stream
		/// </summary>
		public static CG_BLESS_BAG_SHARE_REQUIRE_URL_LUCKEMPEROR Deserialize(global::System.IO.Stream stream)
		{
			// Each parameterless-instance overload creates a fresh instance and delegates to the
			// overload of the same name that fills a given instance, so the parsing logic exists
			// once per read mode.
			CG_BLESS_BAG_SHARE_REQUIRE_URL_LUCKEMPEROR instance = new CG_BLESS_BAG_SHARE_REQUIRE_URL_LUCKEMPEROR();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CG_BLESS_BAG_SHARE_REQUIRE_URL_LUCKEMPEROR DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			CG_BLESS_BAG_SHARE_REQUIRE_URL_LUCKEMPEROR instance = new CG_BLESS_BAG_SHARE_REQUIRE_URL_LUCKEMPEROR();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_BLESS_BAG_SHARE_REQUIRE_URL_LUCKEMPEROR DeserializeLength(global::System.IO.Stream stream, int length)
		{
			CG_BLESS_BAG_SHARE_REQUIRE_URL_LUCKEMPEROR instance = new CG_BLESS_BAG_SHARE_REQUIRE_URL_LUCKEMPEROR();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_BLESS_BAG_SHARE_REQUIRE_URL_LUCKEMPEROR Deserialize(byte[] buffer)
		{
			CG_BLESS_BAG_SHARE_REQUIRE_URL_LUCKEMPEROR instance = new CG_BLESS_BAG_SHARE_REQUIRE_URL_LUCKEMPEROR();
			// The MemoryStream wraps the whole buffer, and the stream overload stops only at end
			// of stream, so the buffer must hold exactly one message body with no length prefix.
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Fills a caller-supplied instance instead of a new one; because this message has no
		/// fields, the instance comes back unchanged.
		/// </summary>
		public static CG_BLESS_BAG_SHARE_REQUIRE_URL_LUCKEMPEROR Deserialize(byte[] buffer, CG_BLESS_BAG_SHARE_REQUIRE_URL_LUCKEMPEROR instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_BLESS_BAG_SHARE_REQUIRE_URL_LUCKEMPEROR Deserialize(global::System.IO.Stream stream, CG_BLESS_BAG_SHARE_REQUIRE_URL_LUCKEMPEROR instance)
		{
			while (true)
			{
				// ReadByte returning -1 before a key is the normal end of the message here, so
				// this mode consumes the stream to its end and cannot be used when further
				// messages follow on the same stream.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				// ReadKey combines this first byte with any further varint bytes of the key and
				// splits the result into field number and wire type.
				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					// Field number 0 is not legal in the protobuf format, so seeing it means the
					// reader is misaligned or the data is corrupt, and parsing stops with an
					// exception.
					case 0: throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					default:
						// SkipKey consumes the value according to its wire type, which lets fields
						// unknown to this class pass without breaking the read position for the
						// next key.
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						break;
				}
			}
			
			return instance;
		}
		public static CG_BLESS_BAG_SHARE_REQUIRE_URL_LUCKEMPEROR DeserializeLengthDelimited(global::System.IO.Stream stream, CG_BLESS_BAG_SHARE_REQUIRE_URL_LUCKEMPEROR instance)
		{
			// The varint length prefix is widened to long so that adding a value up to
			// uint.MaxValue to Position cannot overflow. Example: prefix 5 read so that Position
			// becomes 11 gives limit 16. Using Position requires a stream that reports its
			// position.
			long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			long limit = stream.Position + length;
			while (true)
			{
				// Landing exactly on the limit is the normal end; being past it means the last
				// field's value extended beyond the declared length, which is reported instead of
				// accepted.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// Inside a declared length, running out of data is an error, unlike the unbounded
				// overload, where -1 ends the read normally.
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					case 0: throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					default:
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						break;
				}
			}
			
			return instance;
		}
		public static CG_BLESS_BAG_SHARE_REQUIRE_URL_LUCKEMPEROR DeserializeLength(global::System.IO.Stream stream, int length, CG_BLESS_BAG_SHARE_REQUIRE_URL_LUCKEMPEROR instance)
		{
			// No prefix is read; the caller supplies the byte count. A length of 0 ends at once
			// with the instance untouched, while a negative length puts the limit behind Position
			// and triggers the past-limit exception on the first check, for example Position 10
			// with length -1 gives limit 9.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					case 0: throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					default:
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						break;
				}
			}
			
			return instance;
		}
		
		/// <summary>
		/// Nothing to write because the message has no fields.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, CG_BLESS_BAG_SHARE_REQUIRE_URL_LUCKEMPEROR instance)
		{
		}
		
		
		public static byte[] SerializeToBytes(CG_BLESS_BAG_SHARE_REQUIRE_URL_LUCKEMPEROR instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				// ToArray copies only the bytes written, not the stream's internal buffer
				// capacity.
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_BLESS_BAG_SHARE_REQUIRE_URL_LUCKEMPEROR instance)
		{
			byte[] data = SerializeToBytes(instance);
			// The payload size goes out as a varint before the payload, matching what
			// DeserializeLengthDelimited reads back. Example: a 3-byte payload gets the single
			// prefix byte 3.
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	} // end class CG_BLESS_BAG_SHARE_REQUIRE_URL_LUCKEMPEROR
	/// <summary>
	/// Message with a single boolean in field 1, encoded as a varint, together with a flag
	/// recording whether it was ever assigned.
	/// </summary>
	[global::System.Serializable]
	public class GC_SYNC_COLLECTION_SHARE {
		public GC_SYNC_COLLECTION_SHARE() {}
		
		/// <summary>
		/// Starts false and is raised only by the bShare setter; no code here lowers it again, so
		/// once assigned the field stays present.
		/// </summary>
		private bool m_isHave_bShare = false;
		public bool has_bShare {
			get { return m_isHave_bShare; }
		}
		private bool m_bShare;
		public bool bShare {
			get { return m_bShare; }
			// The setter marks presence even when assigning false, so Serialize then writes an
			// explicit false rather than omitting the field.
			set {
				m_bShare = value;
				m_isHave_bShare = true;
			}
		}
		
		/// <summary>
		/// Read an object from the stream
		/// </summary>
		public static GC_SYNC_COLLECTION_SHARE Deserialize(global::System.IO.Stream stream)
		{
			GC_SYNC_COLLECTION_SHARE instance = new GC_SYNC_COLLECTION_SHARE();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static GC_SYNC_COLLECTION_SHARE DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			GC_SYNC_COLLECTION_SHARE instance = new GC_SYNC_COLLECTION_SHARE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_SYNC_COLLECTION_SHARE DeserializeLength(global::System.IO.Stream stream, int length)
		{
			GC_SYNC_COLLECTION_SHARE instance = new GC_SYNC_COLLECTION_SHARE();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_SYNC_COLLECTION_SHARE Deserialize(byte[] buffer)
		{
			GC_SYNC_COLLECTION_SHARE instance = new GC_SYNC_COLLECTION_SHARE();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_SYNC_COLLECTION_SHARE Deserialize(byte[] buffer, GC_SYNC_COLLECTION_SHARE instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_SYNC_COLLECTION_SHARE Deserialize(global::System.IO.Stream stream, GC_SYNC_COLLECTION_SHARE instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				// Tag byte 8 is (field 1 << 3) | wire type 0 (varint). Matching the raw byte only
				// recognises the one-byte form of the key; any other encoding of the same key
				// falls to the default branch and is skipped.
				switch (keyByte)
				{
					case 8:
						// Assigning through the property rather than the backing field raises
						// has_bShare, so a value read from the wire counts as present on
						// re-serialization.
						instance.bShare = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						// continue restarts the read loop directly and bypasses the default
						// branch's key handling.
						continue;
					default:
						var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0: throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
							default:
								SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
								break;
						}
						// This break leaves only the outer switch; the while loop keeps reading
						// keys.
						break;
				}
			}
			
			return instance;
		}
		public static GC_SYNC_COLLECTION_SHARE DeserializeLengthDelimited(global::System.IO.Stream stream, GC_SYNC_COLLECTION_SHARE instance)
		{
			// Same bounded read as the other length-delimited overloads, with field 1 recognised
			// inside the loop.
			long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.bShare = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					default:
						var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0: throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
							default:
								SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
								break;
						}
						break;
				}
			}
			
			return instance;
		}
		public static GC_SYNC_COLLECTION_SHARE DeserializeLength(global::System.IO.Stream stream, int length, GC_SYNC_COLLECTION_SHARE instance)
		{
			// Caller-supplied length; same limit checks as the prefixed variant, but no prefix
			// byte is consumed.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.bShare = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					default:
						var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0: throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
							default:
								SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
								break;
						}
						break;
				}
			}
			
			return instance;
		}
		
		public static void Serialize(global::System.IO.Stream stream, GC_SYNC_COLLECTION_SHARE instance)
		{
			// Writing depends on the presence flag rather than on the value. A fresh instance
			// serializes to zero bytes, and reading those bytes back leaves has_bShare false, so
			// absence round-trips.
			if (instance.has_bShare)
			{
				// Tag byte 8 matches the case the readers test for field 1.
				stream.WriteByte(8);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.bShare);
			}
		}
		
		
		public static byte[] SerializeToBytes(GC_SYNC_COLLECTION_SHARE instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_SYNC_COLLECTION_SHARE instance)
		{
			byte[] data = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	} // end class GC_SYNC_COLLECTION_SHARE
	/// <summary>
	/// Request with an integer opType in field 1 (varint) and a string sceneId in field 2
	/// (length-delimited). The nested OPTYPE enum names values, but opType is a plain int and
	/// accepts any number.
	/// </summary>
	[global::System.Serializable]
	public class CG_SUBSCRIBE {
		public CG_SUBSCRIBE() {}
		
		//optype
		private bool m_isHave_opType = false;
		public bool has_opType {
			get { return m_isHave_opType; }
		}
			
		private int m_opType;
		public int opType {
			get { return m_opType; }
			set {
				m_opType = value;
				m_isHave_opType = true;
			}
		}
		
		private bool m_isHave_sceneId = false;
		public bool has_sceneId {
			get { return m_isHave_sceneId; }
		}
			
		/// <summary>
		/// sceneId has its own presence flag, but Serialize tests for null instead, so assigning
		/// null raises has_sceneId while nothing is written for the field.
		/// </summary>
		private string m_sceneId;
		public string sceneId {
			get { return m_sceneId; }
			set {
				m_sceneId = value;
				m_isHave_sceneId = true;
			}
		}
		
		/// <summary>
		/// Read an object from the stream
		/// </summary>
		public static CG_SUBSCRIBE Deserialize(global::System.IO.Stream stream)
		{
			CG_SUBSCRIBE instance = new CG_SUBSCRIBE();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CG_SUBSCRIBE DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			CG_SUBSCRIBE instance = new CG_SUBSCRIBE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_SUBSCRIBE DeserializeLength(global::System.IO.Stream stream, int length)
		{
			CG_SUBSCRIBE instance = new CG_SUBSCRIBE();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_SUBSCRIBE Deserialize(byte[] buffer)
		{
			CG_SUBSCRIBE instance = new CG_SUBSCRIBE();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_SUBSCRIBE Deserialize(byte[] buffer, CG_SUBSCRIBE instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_SUBSCRIBE Deserialize(global::System.IO.Stream stream, CG_SUBSCRIBE instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					case 8:
						// The varint is read as an unsigned 64-bit value and cast to int, keeping
						// the low 32 bits. Example: -1 is written as 0xFFFFFFFFFFFFFFFF (ten
						// varint bytes), read back as that ulong, and the cast yields -1 again.
						instance.opType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					// Tag byte 18 is (field 2 << 3) | wire type 2 (length-delimited).
					case 18:
						// Counterpart of the UTF-8 plus WriteBytes path in Serialize; each
						// occurrence of tag 18 overwrites the previous sceneId, so the last one in
						// the stream wins.
						instance.sceneId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					default:
						var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0: throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
							default:
								SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
								break;
						}
						break;
				}
			}
			
			return instance;
		}
		public static CG_SUBSCRIBE DeserializeLengthDelimited(global::System.IO.Stream stream, CG_SUBSCRIBE instance)
		{
			long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						// Same decoding as the unbounded reader: unsigned varint truncated to int.
						instance.opType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						instance.sceneId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					default:
						var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0: throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
							default:
								SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
								break;
						}
						break;
				}
			}
			
			return instance;
		}
		public static CG_SUBSCRIBE DeserializeLength(global::System.IO.Stream stream, int length, CG_SUBSCRIBE instance)
		{
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						// Same opType decoding, bounded by the caller-given length.
						instance.opType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						instance.sceneId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					default:
						var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0: throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
							default:
								SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
								break;
						}
						break;
				}
			}
			
			return instance;
		}
		
		public static void Serialize(global::System.IO.Stream stream, CG_SUBSCRIBE instance)
		{
			if (instance.has_opType)
			{
				stream.WriteByte(8);
				// Casting int to ulong sign-extends, so a negative opType is always encoded in the
				// maximum ten varint bytes while small non-negative values take one byte, for
				// example 2 becomes the byte 2.
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.opType);
			}
			// Only a null sceneId is omitted; an empty string is still written as tag 18 followed
			// by a zero length byte.
			if (instance.sceneId != null)
			{
				stream.WriteByte(18);
				// WriteBytes puts the byte count as a varint before the bytes. Example: "ab" goes
				// out as 18, 2, 0x61, 0x62.
				byte[] bytes = global::System.Text.Encoding.UTF8.GetBytes(instance.sceneId);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, bytes);
			}
		}
		
		
		public static byte[] SerializeToBytes(CG_SUBSCRIBE instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_SUBSCRIBE instance)
		{
			byte[] data = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		/// <summary>
		/// CONFIRM and OPTYPE_SUBSCRIBE share 0, and CANCLE and OPTYPE_CANCEL_SUBSCRIBE share 1, so
		/// these pairs are aliases; a switch over OPTYPE cannot list both names of a pair as case
		/// labels, since C# rejects duplicate case values.
		/// </summary>
		public enum OPTYPE{
            		CONFIRM = 0,
			CANCLE = 1,
			QUERY = 2,
			TRIGGER = 3,
			OPTYPE_SUBSCRIBE = CONFIRM,
			OPTYPE_CANCEL_SUBSCRIBE = CANCLE,
        	}
	} // end class CG_SUBSCRIBE
	/// <summary>
	/// Reply with an integer opType in field 1 and a repeated string field 2 held in idList, where
	/// each list entry travels as its own tagged field.
	/// </summary>
	[global::System.Serializable]
	public class GC_SUBSCRIBE {
		public GC_SUBSCRIBE() {}
		
		//optype
		private bool m_isHave_opType = false;
		public bool has_opType {
			get { return m_isHave_opType; }
		}
			
		private int m_opType;
		public int opType {
			get { return m_opType; }
			set {
				m_opType = value;
				m_isHave_opType = true;
			}
		}
		
		//idlist
		private bool m_isHave_idList = false;
		public bool has_idList {
			get { return m_isHave_idList; }
		}
			
		/// <summary>
		/// The list starts empty and non-null. has_idList becomes true only when the setter assigns
		/// a list, not when items are added, and Serialize ignores the flag and writes whatever the
		/// list contains.
		/// </summary>
		private global::System.Collections.Generic.List<string> m_idList = new global::System.Collections.Generic.List<string>();
		public global::System.Collections.Generic.List<string> idList {
			get { return m_idList; }
			set {
				m_idList = value;
				m_isHave_idList = true;
			}
		}
		
		/// <summary>
		/// Read an object from the stream
		/// </summary>
		public static GC_SUBSCRIBE Deserialize(global::System.IO.Stream stream)
		{
			GC_SUBSCRIBE instance = new GC_SUBSCRIBE();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static GC_SUBSCRIBE DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			GC_SUBSCRIBE instance = new GC_SUBSCRIBE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_SUBSCRIBE DeserializeLength(global::System.IO.Stream stream, int length)
		{
			GC_SUBSCRIBE instance = new GC_SUBSCRIBE();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_SUBSCRIBE Deserialize(byte[] buffer)
		{
			GC_SUBSCRIBE instance = new GC_SUBSCRIBE();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_SUBSCRIBE Deserialize(byte[] buffer, GC_SUBSCRIBE instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_SUBSCRIBE Deserialize(global::System.IO.Stream stream, GC_SUBSCRIBE instance)
		{
			// The setter may have stored null, so an empty list is put back before reading; doing
			// this through the setter also raises has_idList. Without it, the Add calls below
			// would throw on the first tag 18.
			if(instance.idList == null)
				instance.idList = new global::System.Collections.Generic.List<string>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					case 8:
						instance.opType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						// Each tag 18 appends one string, so entries keep wire order. When filling
						// an existing instance, old entries stay in front: a list holding "a" plus
						// a buffer carrying "b" and "c" ends as "a", "b", "c".
						instance.idList.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
						continue;
					default:
						var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0: throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
							default:
								SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
								break;
						}
						break;
				}
			}
			
			return instance;
		}
		public static GC_SUBSCRIBE DeserializeLengthDelimited(global::System.IO.Stream stream, GC_SUBSCRIBE instance)
		{
			// Same null guard as the unbounded reader, placed before the length prefix is
			// consumed.
			if(instance.idList == null)
				instance.idList = new global::System.Collections.Generic.List<string>();
			long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.opType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						// Appends in the bounded reader too; only strings inside the declared
						// length are added.
						instance.idList.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
						continue;
					default:
						var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0: throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
							default:
								SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
								break;
						}
						break;
				}
			}
			
			return instance;
		}
		public static GC_SUBSCRIBE DeserializeLength(global::System.IO.Stream stream, int length, GC_SUBSCRIBE instance)
		{
			// Same null guard for the caller-length variant.
			if(instance.idList == null)
				instance.idList = new global::System.Collections.Generic.List<string>();
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.opType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						// Same appending behaviour, limited to the caller-supplied length.
						instance.idList.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
						continue;
					default:
						var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0: throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
							default:
								SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
								break;
						}
						break;
				}
			}
			
			return instance;
		}
		
		public static void Serialize(global::System.IO.Stream stream, GC_SUBSCRIBE instance)
		{
			if (instance.has_opType)
			{
				stream.WriteByte(8);
				// Same sign-extending encoding of opType as in CG_SUBSCRIBE.
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.opType);
			}
			// Strings are written one tag at a time rather than packed, so an empty list writes
			// nothing. A null element inside the list makes Encoding.UTF8.GetBytes throw
			// ArgumentNullException partway through, after earlier fields are already on the
			// stream.
			if (instance.idList != null)
			{
				foreach (var str in instance.idList)
				{
					stream.WriteByte(18);
					byte[] bytes = global::System.Text.Encoding.UTF8.GetBytes(str);
					// Length-prefixed UTF-8 bytes; the readers' case 18 consumes exactly this
					// layout.
					SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, bytes);
				}
			}
		}
		
		
		public static byte[] SerializeToBytes(GC_SUBSCRIBE instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_SUBSCRIBE instance)
		{
			byte[] data = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	} // end class GC_SUBSCRIBE
	/// <summary>
	/// A second message with no fields, behaving like CG_BLESS_BAG_SHARE_REQUIRE_URL_LUCKEMPEROR:
	/// empty on write, and on read any fields present are skipped.
	/// </summary>
	[global::System.Serializable]
	public class CG_DEFENDER_COLLECT_CANCEL {
		public CG_DEFENDER_COLLECT_CANCEL() {}
		
		/// <summary>
		/// Read an object from the stream
		/// </summary>
		public static CG_DEFENDER_COLLECT_CANCEL Deserialize(global::System.IO.Stream stream)
		{
			CG_DEFENDER_COLLECT_CANCEL instance = new CG_DEFENDER_COLLECT_CANCEL();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CG_DEFENDER_COLLECT_CANCEL DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			CG_DEFENDER_COLLECT_CANCEL instance = new CG_DEFENDER_COLLECT_CANCEL();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_DEFENDER_COLLECT_CANCEL DeserializeLength(global::System.IO.Stream stream, int length)
		{
			CG_DEFENDER_COLLECT_CANCEL instance = new CG_DEFENDER_COLLECT_CANCEL();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_DEFENDER_COLLECT_CANCEL Deserialize(byte[] buffer)
		{
			CG_DEFENDER_COLLECT_CANCEL instance = new CG_DEFENDER_COLLECT_CANCEL();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_DEFENDER_COLLECT_CANCEL Deserialize(byte[] buffer, CG_DEFENDER_COLLECT_CANCEL instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_DEFENDER_COLLECT_CANCEL Deserialize(global::System.IO.Stream stream, CG_DEFENDER_COLLECT_CANCEL instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				// Every key goes through ReadKey because no field tags are recognised here.
				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					case 0: throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					default:
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						break;
				}
			}
			
			return instance;
		}
		public static CG_DEFENDER_COLLECT_CANCEL DeserializeLengthDelimited(global::System.IO.Stream stream, CG_DEFENDER_COLLECT_CANCEL instance)
		{
			// Prefixed read with the same limit and overflow rules as the other messages; the loop
			// only ever skips fields.
			long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					case 0: throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					default:
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						break;
				}
			}
			
			return instance;
		}
		public static CG_DEFENDER_COLLECT_CANCEL DeserializeLength(global::System.IO.Stream stream, int length, CG_DEFENDER_COLLECT_CANCEL instance)
		{
			// Caller-supplied length; a length of 0 returns at once.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					case 0: throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					default:
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						break;
				}
			}
			
			return instance;
		}
		
		/// <summary>
		/// Nothing to write, so the length-delimited form is the single byte 0.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, CG_DEFENDER_COLLECT_CANCEL instance)
		{
		}
		
		
		public static byte[] SerializeToBytes(CG_DEFENDER_COLLECT_CANCEL instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_DEFENDER_COLLECT_CANCEL instance)
		{
			// The empty payload still gets its zero-length prefix so a reader using
			// DeserializeLengthDelimited stays aligned with the stream.
			byte[] data = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	} // end class CG_DEFENDER_COLLECT_CANCEL
	#endregion
	
}
