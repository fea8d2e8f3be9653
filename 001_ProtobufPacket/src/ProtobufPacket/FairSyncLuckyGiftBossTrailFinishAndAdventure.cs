/*
 * Five message classes read and write the Protocol Buffers wire format through the SilentOrbit
 * ProtocolParser helpers, all following one pattern. Convenience overloads either create a new
 * instance or wrap a byte array in a MemoryStream, then pass control to one of three stream
 * readers. The readers differ only in where they stop: at the end of the stream, at a varint
 * length prefix, or at a length the caller gives. Each reader loops over key bytes, assigns known
 * fields through property setters so their has_ flags turn on, and skips unknown fields. Serialize
 * writes only fields that are marked present, and the byte-array and length-prefixed writers are
 * both built on it.
 */
#pragma warning disable 1591

#region Designer generated code

namespace ProtobufPacket {

	/// <summary>
	/// Carries one optional nested _FairData message as field 1, with has_FairData telling an
	/// assigned field apart from one never set.
	/// </summary>
	[global::System.Serializable]
	public class GC_FAIR_SYNC {
		public GC_FAIR_SYNC() {}

		/// <summary>
		/// Becomes true on any assignment through FairData, including an assignment of null, and
		/// nothing resets it.
		/// </summary>
		private bool m_isHave_FairData;
		private _FairData m_FairData;
		public global::ProtobufPacket._FairData FairData
		{
			get{ return m_FairData; }
			set{
				m_FairData = value;
				m_isHave_FairData = true;
			}
		}
		/// <summary>
		/// Serialize tests the FairData reference, not this flag, so after FairData = null this
		/// reports true but nothing is written.
		/// </summary>
		public bool has_FairData
		{
			get { return m_isHave_FairData; }
		}
  
		/// <summary>
		/// Reads until the stream ends, so the whole rest of the stream is taken as one message.
		/// </summary>
		public static GC_FAIR_SYNC Deserialize(global::System.IO.Stream stream)
		{
			GC_FAIR_SYNC instance = new GC_FAIR_SYNC();
			GC_FAIR_SYNC.Deserialize(stream, instance);
			return instance;
		}
		/// <summary>
		/// Expects a varint length prefix before the body, which lets one message sit among others
		/// in a longer stream.
		/// </summary>
		public static GC_FAIR_SYNC DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			GC_FAIR_SYNC instance = new GC_FAIR_SYNC();
			GC_FAIR_SYNC.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		/// <summary>
		/// For callers who already know the body's byte count and whose stream has no length prefix
		/// at this point.
		/// </summary>
		public static GC_FAIR_SYNC DeserializeLength(global::System.IO.Stream stream, int length)
		{
			GC_FAIR_SYNC instance = new GC_FAIR_SYNC();
			GC_FAIR_SYNC.DeserializeLength(stream, length, instance);
			return instance;
		}

		/// <summary>
		/// The whole buffer is treated as one message, and the MemoryStream is disposed once
		/// reading finishes.
		/// </summary>
		public static GC_FAIR_SYNC Deserialize(byte[] buffer)
		{
			GC_FAIR_SYNC instance = new GC_FAIR_SYNC();
			using (var ms = new global::System.IO.MemoryStream(buffer))
			{
				GC_FAIR_SYNC.Deserialize(ms, instance);
			}
			return instance;
		}
		/// <summary>
		/// Fills an existing instance instead of a new one. Fields absent from the buffer keep
		/// their current values, and a FairData that is present is merged into the nested object
		/// already held.
		/// </summary>
		public static GC_FAIR_SYNC Deserialize(byte[] buffer, GC_FAIR_SYNC instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
			{
				GC_FAIR_SYNC.Deserialize(ms, instance);
			}
			return instance;
		}
		/// <summary>
		/// The loop stops only when ReadByte returns -1. Bytes of any following message would
		/// therefore be read as fields of this one, so use the length-delimited form when several
		/// messages share a stream.
		/// </summary>
		public static GC_FAIR_SYNC Deserialize(global::System.IO.Stream stream, GC_FAIR_SYNC instance)
		{
			while (true)
			{
				// Each field starts with a key varint, field number << 3 | wire type. Every key
				// handled here fits in one byte, so the raw byte is matched directly against the
				// cases.
				int tag = stream.ReadByte();
				if (tag == -1)
				{
					break;
				}
				switch(tag)
				{
default:
				{
					// Any byte not listed below lands here. ReadKey decodes the full key starting
					// from the byte already consumed, and SkipKey discards that field's payload
					// according to its wire type, so unknown fields are passed over instead of
					// failing the read.
					var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)tag, stream);
					// Field number 0 is not valid in protobuf, so a zero here means the stream is
					// misaligned or corrupt.
					if (key.Field == 0)
					{
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					}
					SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					continue;
				}
					// Tag 10 is field 1 with wire type 2 (1 << 3 | 2 = 10), a length-prefixed
					// nested message.
					case 10: {
// An existing nested object is filled in place, so repeated occurrences merge into it. A new
// object is assigned through the setter, which also sets has_FairData.
if(instance.FairData == null)
	instance.FairData = global::ProtobufPacket._FairData.DeserializeLengthDelimited(stream);
else
	global::ProtobufPacket._FairData.DeserializeLengthDelimited(stream, instance.FairData);
					continue; }

				}
			}






			return instance;
		}
		public static GC_FAIR_SYNC DeserializeLengthDelimited(global::System.IO.Stream stream, GC_FAIR_SYNC instance)
		{
			// The limit is an absolute position: a prefix of 5 read so that Position becomes 1
			// gives a limit of 6. The stream must support Position.
			long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// Landing exactly on the limit is the normal end. Going past it means the last
				// field's payload crossed the declared boundary, and that is raised as an error.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else throw new global::System.InvalidOperationException("Read past max limit");
				}
				// Unlike the unbounded reader, running out of bytes before the limit is an error,
				// because the prefix promised more data.
				int tag = stream.ReadByte();
				if (tag == -1)
				{
					throw new global::System.IO.EndOfStreamException();
				}
				switch(tag)
				{
default:
				{
					var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)tag, stream);
					if (key.Field == 0)
					{
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					}
					SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					continue;
				}
					case 10: {
if(instance.FairData == null)
	instance.FairData = global::ProtobufPacket._FairData.DeserializeLengthDelimited(stream);
else
	global::ProtobufPacket._FairData.DeserializeLengthDelimited(stream, instance.FairData);
					continue; }

				}
			}






			return instance;
		}
		public static GC_FAIR_SYNC DeserializeLength(global::System.IO.Stream stream, int length, GC_FAIR_SYNC instance)
		{
			// Uses the same bounds logic as the length-prefixed reader, but the count comes from
			// the caller. A length of 0, like a prefix of 0, returns the instance unchanged
			// straight away.
			var limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else throw new global::System.InvalidOperationException("Read past max limit");
				}
				int tag = stream.ReadByte();
				if (tag == -1)
				{
					throw new global::System.IO.EndOfStreamException();
				}
				switch(tag)
				{
default:
				{
					var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)tag, stream);
					if (key.Field == 0)
					{
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					}
					SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					continue;
				}
					case 10: {
if(instance.FairData == null)
	instance.FairData = global::ProtobufPacket._FairData.DeserializeLengthDelimited(stream);
else
	global::ProtobufPacket._FairData.DeserializeLengthDelimited(stream, instance.FairData);
					continue; }

				}
			}






			return instance;
		}
		/// <summary>
		/// Writes nothing when FairData is null, so an instance without it produces zero bytes.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, GC_FAIR_SYNC instance)
		{
			if(instance.FairData != null)
			{
				// 0x0a is the key for field 1 with wire type 2, the same value as case 10 in the
				// readers.
				stream.WriteByte(0x0a);
				// The nested message is written to a scratch buffer first, because its byte count
				// has to come before its body on the wire.
				using (var ms = new global::System.IO.MemoryStream())
				{
					global::ProtobufPacket._FairData.Serialize(ms, instance.FairData);
					uint msLength = (uint)ms.Length;
					SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msLength);
					// GetBuffer returns the internal array, which can be longer than the data
					// written, so only msLength bytes are copied.
					stream.Write(ms.GetBuffer(), 0, (int)msLength);
				}
			}
		}
		/// <summary>
		/// ToArray returns exactly the bytes written, which is an empty array when no field is set.
		/// </summary>
		public static byte[] SerializeToBytes(GC_FAIR_SYNC instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				GC_FAIR_SYNC.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		/// <summary>
		/// Writes the body length as a varint and then the body, which is the layout
		/// DeserializeLengthDelimited reads. For example, a 3-byte body goes out as 0x03 followed
		/// by those 3 bytes.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_FAIR_SYNC instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

	}

	/// <summary>
	/// Has no fields. Serialize writes nothing, and the readers consume and skip whatever fields
	/// arrive, so the message carries meaning only through its type.
	/// </summary>
	[global::System.Serializable]
	public class CG_REQLUCKYGIFT_DATA {
		public CG_REQLUCKYGIFT_DATA() {}

  
		public static CG_REQLUCKYGIFT_DATA Deserialize(global::System.IO.Stream stream)
		{
			CG_REQLUCKYGIFT_DATA instance = new CG_REQLUCKYGIFT_DATA();
			CG_REQLUCKYGIFT_DATA.Deserialize(stream, instance);
			return instance;
		}
		public static CG_REQLUCKYGIFT_DATA DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			CG_REQLUCKYGIFT_DATA instance = new CG_REQLUCKYGIFT_DATA();
			CG_REQLUCKYGIFT_DATA.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static CG_REQLUCKYGIFT_DATA DeserializeLength(global::System.IO.Stream stream, int length)
		{
			CG_REQLUCKYGIFT_DATA instance = new CG_REQLUCKYGIFT_DATA();
			CG_REQLUCKYGIFT_DATA.DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CG_REQLUCKYGIFT_DATA Deserialize(byte[] buffer)
		{
			CG_REQLUCKYGIFT_DATA instance = new CG_REQLUCKYGIFT_DATA();
			using (var ms = new global::System.IO.MemoryStream(buffer))
			{
				CG_REQLUCKYGIFT_DATA.Deserialize(ms, instance);
			}
			return instance;
		}
		public static CG_REQLUCKYGIFT_DATA Deserialize(byte[] buffer, CG_REQLUCKYGIFT_DATA instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
			{
				CG_REQLUCKYGIFT_DATA.Deserialize(ms, instance);
			}
			return instance;
		}
		/// <summary>
		/// Every byte read here takes the skip path because no field is known. A stream already at
		/// its end returns the instance at once.
		/// </summary>
		public static CG_REQLUCKYGIFT_DATA Deserialize(global::System.IO.Stream stream, CG_REQLUCKYGIFT_DATA instance)
		{
			while (true)
			{
				int tag = stream.ReadByte();
				if (tag == -1)
				{
					break;
				}
				switch(tag)
				{
default:
				{
					var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)tag, stream);
					if (key.Field == 0)
					{
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					}
					SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					continue;
				}
				}
			}
			return instance;
		}
		/// <summary>
		/// Consumes the length prefix and then skips fields until exactly that many bytes have been
		/// read.
		/// </summary>
		public static CG_REQLUCKYGIFT_DATA DeserializeLengthDelimited(global::System.IO.Stream stream, CG_REQLUCKYGIFT_DATA instance)
		{
			long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else throw new global::System.InvalidOperationException("Read past max limit");
				}
				int tag = stream.ReadByte();
				if (tag == -1)
				{
					throw new global::System.IO.EndOfStreamException();
				}
				switch(tag)
				{
default:
				{
					var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)tag, stream);
					if (key.Field == 0)
					{
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					}
					SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					continue;
				}
				}
			}
			return instance;
		}
		public static CG_REQLUCKYGIFT_DATA DeserializeLength(global::System.IO.Stream stream, int length, CG_REQLUCKYGIFT_DATA instance)
		{
			var limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else throw new global::System.InvalidOperationException("Read past max limit");
				}
				int tag = stream.ReadByte();
				if (tag == -1)
				{
					throw new global::System.IO.EndOfStreamException();
				}
				switch(tag)
				{
default:
				{
					var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)tag, stream);
					if (key.Field == 0)
					{
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					}
					SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					continue;
				}
				}
			}
			return instance;
		}
		/// <summary>
		/// The body is empty, so SerializeToBytes returns an empty array for this class.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, CG_REQLUCKYGIFT_DATA instance)
		{
		}
		public static byte[] SerializeToBytes(CG_REQLUCKYGIFT_DATA instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				CG_REQLUCKYGIFT_DATA.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		/// <summary>
		/// For this class the output is always the single byte 0x00, the varint for length zero.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_REQLUCKYGIFT_DATA instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

	}

	/// <summary>
	/// Holds one int, hitValue, as field 1 encoded as a varint.
	/// </summary>
	[global::System.Serializable]
	public class GC_GUILDBOSSTRAIL_BATTLEFINISH {
		public GC_GUILDBOSSTRAIL_BATTLEFINISH() {}

		/// <summary>
		/// Also set to true by every Deserialize method through its -1 default, not only by
		/// explicit assignment.
		/// </summary>
		private bool m_isHave_hitValue;
		private int m_hitValue = default(int);
		public int hitValue
		{
			get { return m_hitValue; }
			set { m_hitValue = value;
				m_isHave_hitValue = true; }
		}
		public bool has_hitValue
		{
			get { return m_isHave_hitValue; }
		}
  
		public static GC_GUILDBOSSTRAIL_BATTLEFINISH Deserialize(global::System.IO.Stream stream)
		{
			GC_GUILDBOSSTRAIL_BATTLEFINISH instance = new GC_GUILDBOSSTRAIL_BATTLEFINISH();
			GC_GUILDBOSSTRAIL_BATTLEFINISH.Deserialize(stream, instance);
			return instance;
		}
		public static GC_GUILDBOSSTRAIL_BATTLEFINISH DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			GC_GUILDBOSSTRAIL_BATTLEFINISH instance = new GC_GUILDBOSSTRAIL_BATTLEFINISH();
			GC_GUILDBOSSTRAIL_BATTLEFINISH.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static GC_GUILDBOSSTRAIL_BATTLEFINISH DeserializeLength(global::System.IO.Stream stream, int length)
		{
			GC_GUILDBOSSTRAIL_BATTLEFINISH instance = new GC_GUILDBOSSTRAIL_BATTLEFINISH();
			GC_GUILDBOSSTRAIL_BATTLEFINISH.DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GC_GUILDBOSSTRAIL_BATTLEFINISH Deserialize(byte[] buffer)
		{
			GC_GUILDBOSSTRAIL_BATTLEFINISH instance = new GC_GUILDBOSSTRAIL_BATTLEFINISH();
			using (var ms = new global::System.IO.MemoryStream(buffer))
			{
				GC_GUILDBOSSTRAIL_BATTLEFINISH.Deserialize(ms, instance);
			}
			return instance;
		}
		public static GC_GUILDBOSSTRAIL_BATTLEFINISH Deserialize(byte[] buffer, GC_GUILDBOSSTRAIL_BATTLEFINISH instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
			{
				GC_GUILDBOSSTRAIL_BATTLEFINISH.Deserialize(ms, instance);
			}
			return instance;
		}
		public static GC_GUILDBOSSTRAIL_BATTLEFINISH Deserialize(global::System.IO.Stream stream, GC_GUILDBOSSTRAIL_BATTLEFINISH instance)
		{
			// Runs before the loop and goes through the setter, so has_hitValue is set as well.
			// After any read, has_hitValue is true, and hitValue is -1 if field 1 was absent,
			// replacing whatever a reused instance held.
			instance.hitValue = -1;
			while (true)
			{
				int tag = stream.ReadByte();
				if (tag == -1)
				{
					break;
				}
				switch(tag)
				{
default:
				{
					var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)tag, stream);
					if (key.Field == 0)
					{
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					}
					SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					continue;
				}
					// Tag 8 is field 1 with wire type 0 (1 << 3 | 0 = 8), a varint.
					case 8: {
						// The 64-bit varint is cast down to int, keeping its low 32 bits. An
						// encoded 0xFFFFFFFFFFFFFFFF becomes -1, and larger values wrap.
						instance.hitValue = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue; }

				}
			}






			return instance;
		}
		public static GC_GUILDBOSSTRAIL_BATTLEFINISH DeserializeLengthDelimited(global::System.IO.Stream stream, GC_GUILDBOSSTRAIL_BATTLEFINISH instance)
		{
			// Uses the same -1 default as the unbounded reader, set even before the length prefix
			// is read.
			instance.hitValue = -1;
			long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else throw new global::System.InvalidOperationException("Read past max limit");
				}
				int tag = stream.ReadByte();
				if (tag == -1)
				{
					throw new global::System.IO.EndOfStreamException();
				}
				switch(tag)
				{
default:
				{
					var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)tag, stream);
					if (key.Field == 0)
					{
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					}
					SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					continue;
				}
					case 8: {
						instance.hitValue = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue; }

				}
			}






			return instance;
		}
		public static GC_GUILDBOSSTRAIL_BATTLEFINISH DeserializeLength(global::System.IO.Stream stream, int length, GC_GUILDBOSSTRAIL_BATTLEFINISH instance)
		{
			// Because of this default, a length of 0 still leaves hitValue at -1 with has_hitValue
			// true.
			instance.hitValue = -1;
			var limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else throw new global::System.InvalidOperationException("Read past max limit");
				}
				int tag = stream.ReadByte();
				if (tag == -1)
				{
					throw new global::System.IO.EndOfStreamException();
				}
				switch(tag)
				{
default:
				{
					var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)tag, stream);
					if (key.Field == 0)
					{
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					}
					SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					continue;
				}
					case 8: {
						instance.hitValue = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue; }

				}
			}






			return instance;
		}
		public static void Serialize(global::System.IO.Stream stream, GC_GUILDBOSSTRAIL_BATTLEFINISH instance)
		{
			// Written only when the flag is set. A new instance never assigned produces no bytes,
			// but one returned by any Deserialize method always writes field 1, even if it was -1
			// by default.
			if(instance.has_hitValue)
			{
				stream.WriteByte(0x08);
				// In an unchecked context, casting a negative int to ulong sign-extends, so -1
				// becomes 0xFFFFFFFFFFFFFFFF and takes ten varint bytes. The readers' cast to int
				// turns it back into -1.
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.hitValue);
			}
		}
		public static byte[] SerializeToBytes(GC_GUILDBOSSTRAIL_BATTLEFINISH instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				GC_GUILDBOSSTRAIL_BATTLEFINISH.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_GUILDBOSSTRAIL_BATTLEFINISH instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

	}

	/// <summary>
	/// Pairs luckyGiftTabId as field 1 with num as field 2. Both are int varints with their own
	/// has_ flags.
	/// </summary>
	[global::System.Serializable]
	public class _LuckyGiftNum {
		public _LuckyGiftNum() {}

		/// <summary>
		/// Set only by the luckyGiftTabId setter. No reader here assigns a default, so it stays
		/// false when the field is absent.
		/// </summary>
		private bool m_isHave_luckyGiftTabId;
		private int m_luckyGiftTabId = default(int);
		public int luckyGiftTabId
		{
			get { return m_luckyGiftTabId; }
			set { m_luckyGiftTabId = value;
				m_isHave_luckyGiftTabId = true; }
		}
		public bool has_luckyGiftTabId
		{
			get { return m_isHave_luckyGiftTabId; }
		}
  
		/// <summary>
		/// Tracks num the same way, independently of the first field.
		/// </summary>
		private bool m_isHave_num;
		private int m_num = default(int);
		public int num
		{
			get { return m_num; }
			set { m_num = value;
				m_isHave_num = true; }
		}
		public bool has_num
		{
			get { return m_isHave_num; }
		}
  
		public static _LuckyGiftNum Deserialize(global::System.IO.Stream stream)
		{
			_LuckyGiftNum instance = new _LuckyGiftNum();
			_LuckyGiftNum.Deserialize(stream, instance);
			return instance;
		}
		public static _LuckyGiftNum DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			_LuckyGiftNum instance = new _LuckyGiftNum();
			_LuckyGiftNum.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static _LuckyGiftNum DeserializeLength(global::System.IO.Stream stream, int length)
		{
			_LuckyGiftNum instance = new _LuckyGiftNum();
			_LuckyGiftNum.DeserializeLength(stream, length, instance);
			return instance;
		}

		public static _LuckyGiftNum Deserialize(byte[] buffer)
		{
			_LuckyGiftNum instance = new _LuckyGiftNum();
			using (var ms = new global::System.IO.MemoryStream(buffer))
			{
				_LuckyGiftNum.Deserialize(ms, instance);
			}
			return instance;
		}
		public static _LuckyGiftNum Deserialize(byte[] buffer, _LuckyGiftNum instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
			{
				_LuckyGiftNum.Deserialize(ms, instance);
			}
			return instance;
		}
		/// <summary>
		/// Unlike GC_GUILDBOSSTRAIL_BATTLEFINISH, no defaults are assigned. Absent fields keep the
		/// instance's current values and flags, and a new instance leaves both at 0 with flags
		/// false.
		/// </summary>
		public static _LuckyGiftNum Deserialize(global::System.IO.Stream stream, _LuckyGiftNum instance)
		{
			while (true)
			{
				int tag = stream.ReadByte();
				if (tag == -1)
				{
					break;
				}
				switch(tag)
				{
default:
				{
					var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)tag, stream);
					if (key.Field == 0)
					{
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					}
					SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					continue;
				}
					// Tag 8 is field 1 as a varint, and the value is truncated to int the same way
					// as hitValue.
					case 8: {
						instance.luckyGiftTabId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue; }
					// Tag 16 is field 2 as a varint (2 << 3 | 0 = 16).
					case 16: {
						// If a field occurs more than once in the data, each occurrence overwrites
						// the last, so the final one wins.
						instance.num = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue; }

				}
			}






			return instance;
		}
		public static _LuckyGiftNum DeserializeLengthDelimited(global::System.IO.Stream stream, _LuckyGiftNum instance)
		{
			long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else throw new global::System.InvalidOperationException("Read past max limit");
				}
				int tag = stream.ReadByte();
				if (tag == -1)
				{
					throw new global::System.IO.EndOfStreamException();
				}
				switch(tag)
				{
default:
				{
					var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)tag, stream);
					if (key.Field == 0)
					{
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					}
					SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					continue;
				}
					case 8: {
						instance.luckyGiftTabId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue; }
					case 16: {
						instance.num = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue; }

				}
			}






			return instance;
		}
		public static _LuckyGiftNum DeserializeLength(global::System.IO.Stream stream, int length, _LuckyGiftNum instance)
		{
			var limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else throw new global::System.InvalidOperationException("Read past max limit");
				}
				int tag = stream.ReadByte();
				if (tag == -1)
				{
					throw new global::System.IO.EndOfStreamException();
				}
				switch(tag)
				{
default:
				{
					var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)tag, stream);
					if (key.Field == 0)
					{
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					}
					SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					continue;
				}
					case 8: {
						instance.luckyGiftTabId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue; }
					case 16: {
						instance.num = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue; }

				}
			}






			return instance;
		}
		/// <summary>
		/// Fields go out in field order and only when flagged. An explicitly set 0 is still written
		/// as 08 00, while an unset field is omitted. For example, luckyGiftTabId = 3 and num = 5
		/// give 08 03 10 05.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, _LuckyGiftNum instance)
		{
			if(instance.has_luckyGiftTabId)
			{
				stream.WriteByte(0x08);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.luckyGiftTabId);
			}
			if(instance.has_num)
			{
				// 0x10 is the key for field 2 as a varint, the same value as case 16 in the
				// readers.
				stream.WriteByte(0x10);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.num);
			}
		}
		public static byte[] SerializeToBytes(_LuckyGiftNum instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				_LuckyGiftNum.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		/// <summary>
		/// With the values above, the 4-byte body is written as 04 08 03 10 05.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, _LuckyGiftNum instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

	}

	/// <summary>
	/// Has no fields, behaving exactly like CG_REQLUCKYGIFT_DATA: every incoming field is skipped
	/// and nothing is written.
	/// </summary>
	[global::System.Serializable]
	public class CG_ADVENTURE_SINGLE_BATTLE {
		public CG_ADVENTURE_SINGLE_BATTLE() {}

  
		public static CG_ADVENTURE_SINGLE_BATTLE Deserialize(global::System.IO.Stream stream)
		{
			CG_ADVENTURE_SINGLE_BATTLE instance = new CG_ADVENTURE_SINGLE_BATTLE();
			CG_ADVENTURE_SINGLE_BATTLE.Deserialize(stream, instance);
			return instance;
		}
		public static CG_ADVENTURE_SINGLE_BATTLE DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			CG_ADVENTURE_SINGLE_BATTLE instance = new CG_ADVENTURE_SINGLE_BATTLE();
			CG_ADVENTURE_SINGLE_BATTLE.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static CG_ADVENTURE_SINGLE_BATTLE DeserializeLength(global::System.IO.Stream stream, int length)
		{
			CG_ADVENTURE_SINGLE_BATTLE instance = new CG_ADVENTURE_SINGLE_BATTLE();
			CG_ADVENTURE_SINGLE_BATTLE.DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CG_ADVENTURE_SINGLE_BATTLE Deserialize(byte[] buffer)
		{
			CG_ADVENTURE_SINGLE_BATTLE instance = new CG_ADVENTURE_SINGLE_BATTLE();
			using (var ms = new global::System.IO.MemoryStream(buffer))
			{
				CG_ADVENTURE_SINGLE_BATTLE.Deserialize(ms, instance);
			}
			return instance;
		}
		public static CG_ADVENTURE_SINGLE_BATTLE Deserialize(byte[] buffer, CG_ADVENTURE_SINGLE_BATTLE instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
			{
				CG_ADVENTURE_SINGLE_BATTLE.Deserialize(ms, instance);
			}
			return instance;
		}
		/// <summary>
		/// Every key byte takes the skip path, so reading only checks that the data is well formed.
		/// </summary>
		public static CG_ADVENTURE_SINGLE_BATTLE Deserialize(global::System.IO.Stream stream, CG_ADVENTURE_SINGLE_BATTLE instance)
		{
			while (true)
			{
				int tag = stream.ReadByte();
				if (tag == -1)
				{
					break;
				}
				switch(tag)
				{
default:
				{
					var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)tag, stream);
					if (key.Field == 0)
					{
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					}
					SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					continue;
				}
				}
			}
			return instance;
		}
		public static CG_ADVENTURE_SINGLE_BATTLE DeserializeLengthDelimited(global::System.IO.Stream stream, CG_ADVENTURE_SINGLE_BATTLE instance)
		{
			long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else throw new global::System.InvalidOperationException("Read past max limit");
				}
				int tag = stream.ReadByte();
				if (tag == -1)
				{
					throw new global::System.IO.EndOfStreamException();
				}
				switch(tag)
				{
default:
				{
					var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)tag, stream);
					if (key.Field == 0)
					{
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					}
					SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					continue;
				}
				}
			}
			return instance;
		}
		public static CG_ADVENTURE_SINGLE_BATTLE DeserializeLength(global::System.IO.Stream stream, int length, CG_ADVENTURE_SINGLE_BATTLE instance)
		{
			var limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else throw new global::System.InvalidOperationException("Read past max limit");
				}
				int tag = stream.ReadByte();
				if (tag == -1)
				{
					throw new global::System.IO.EndOfStreamException();
				}
				switch(tag)
				{
default:
				{
					var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)tag, stream);
					if (key.Field == 0)
					{
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					}
					SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					continue;
				}
				}
			}
			return instance;
		}
		/// <summary>
		/// Writes nothing, so SerializeToBytes returns an empty array.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, CG_ADVENTURE_SINGLE_BATTLE instance)
		{
		}
		public static byte[] SerializeToBytes(CG_ADVENTURE_SINGLE_BATTLE instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				CG_ADVENTURE_SINGLE_BATTLE.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		/// <summary>
		/// The output is always the single byte 0x00, the length prefix for an empty body.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_ADVENTURE_SINGLE_BATTLE instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

	}

}

#pragma warning restore 1591

#endregion Designer generated code
