/*
 * Encodes and decodes five message types in the Protocol Buffers wire format through the
 * SilentOrbit ProtocolParser helpers. The types are one with a success flag and a nested
 * _YardSkinData, two carrying an int ProdId (one of them also with a success flag), and two with
 * no fields at all. Each class follows the same pattern: property setters record a has_ flag, and
 * the Deserialize overloads create or reuse an instance and funnel into one of three loops that
 * differ only in where reading stops. Serialize writes fixed key bytes followed by the values, and
 * SerializeLengthDelimited prefixes the bytes from SerializeToBytes with their count.
 */
namespace ProtobufPacket {
  
	[global::System.Serializable]
	public class GC_YARD_CHANGE_SKIN {
		/// <summary>
		/// Becomes true only through the Suc setter, including when a decoder assigns Suc, and
		/// nothing in the class resets it; has_Suc therefore tells whether Suc was ever assigned,
		/// not whether it is true.
		/// </summary>
		private bool m_isHave_Suc;
		public bool has_Suc {
			get { return m_isHave_Suc; }
		}
		private bool m_Suc;
		public bool Suc
		{
			get { return m_Suc; }
			set { 
				m_Suc = value;
				m_isHave_Suc = true;
			}
		}
		private bool m_isHave_SkinData;
		public bool has_SkinData {
			get { return m_isHave_SkinData; }
		}
		/// <summary>
		/// Nested message written under field 2; Serialize refuses to run while it is null, so
		/// callers must assign it before encoding.
		/// </summary>
		private  _YardSkinData m_SkinData;
		public  _YardSkinData SkinData
		{
			get { return m_SkinData; }
			set { 
				m_SkinData = value;
				m_isHave_SkinData = true;
			}
		}
	  
		/// <summary>
		/// Leaves Suc false, SkinData null and both has_ flags false.
		/// </summary>
		public GC_YARD_CHANGE_SKIN() {
		}
		/// <summary>
		/// Reads fields until the stream reports its end, so it suits a stream holding exactly one
		/// message; any bytes after the message would be parsed as more fields of this one.
		/// </summary>
		public static  GC_YARD_CHANGE_SKIN Deserialize(global::System.IO.Stream stream) {
			GC_YARD_CHANGE_SKIN instance = new GC_YARD_CHANGE_SKIN();
			Deserialize(stream, instance);
			return instance;
		}
		/// <summary>
		/// Expects a varint byte count before the body and stops after that many bytes, so several
		/// messages can be read back to back from one stream.
		/// </summary>
		public static GC_YARD_CHANGE_SKIN DeserializeLengthDelimited(global::System.IO.Stream stream) {
			GC_YARD_CHANGE_SKIN instance = new GC_YARD_CHANGE_SKIN();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		/// <summary>
		/// Takes the body length from the caller instead of from the stream; a length of zero makes
		/// the limit equal the current Position, so no field is read and the instance comes back
		/// empty.
		/// </summary>
		public static GC_YARD_CHANGE_SKIN DeserializeLength(global::System.IO.Stream stream, int length) {
			GC_YARD_CHANGE_SKIN instance = new GC_YARD_CHANGE_SKIN();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		/// <summary>
		/// The MemoryStream lets the open-ended loop stop at the array's end; an empty array yields
		/// an instance with no field set.
		/// </summary>
		public static GC_YARD_CHANGE_SKIN Deserialize(byte[] buffer) {
			GC_YARD_CHANGE_SKIN instance = new GC_YARD_CHANGE_SKIN();
			using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Fills the given instance without clearing it first, so fields absent from the buffer
		/// keep their earlier values and their has_ flags stay true.
		/// </summary>
		public static GC_YARD_CHANGE_SKIN Deserialize(byte[] buffer, GC_YARD_CHANGE_SKIN instance) {
			using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Each pass reads one key byte and dispatches on it; ReadByte returning -1 between fields
		/// is the normal end of the message here, whereas the bounded variants below treat it as an
		/// error.
		/// </summary>
		public static GC_YARD_CHANGE_SKIN Deserialize(global::System.IO.Stream stream, GC_YARD_CHANGE_SKIN instance) {
			while (true)
			{
				int _b = stream.ReadByte();
				if (_b == -1)
					break;
				switch (_b)
				{
					// Key byte 8 is field 1 with varint wire type (1 << 3 | 0); ReadBool consumes
					// the varint that follows.
					case 8:
						instance.Suc = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					// Key byte 18 is field 2 with length-delimited wire type (2 << 3 | 2), so the
					// nested message carries its own length prefix, which the nested
					// DeserializeLengthDelimited consumes.
					case 18:
						// When SkinData already exists, the overload taking an instance reads into
						// that object instead of replacing it, so a reused instance or a repeated
						// field 2 fills the same nested object.
						if(instance.SkinData == null)
							 instance.SkinData = _YardSkinData.DeserializeLengthDelimited(stream);
						else
							 _YardSkinData.DeserializeLengthDelimited(stream, instance.SkinData);
						continue;
					default:
					{
						// Any other byte starts an unknown field: the byte already consumed is
						// passed to ReadKey so that a key longer than one byte can be completed
						// from the stream, and SkipKey then moves past the value according to its
						// wire type.
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)_b, stream);
						uint field = key.Field;
						// Protobuf field numbers start at 1, so a key decoding to field 0 means
						// the reader has lost its place in the data and skipping could not
						// recover.
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			
			
			
			
			return instance;
		}
		public static GC_YARD_CHANGE_SKIN DeserializeLengthDelimited(global::System.IO.Stream stream, GC_YARD_CHANGE_SKIN instance) {
			// The prefix is a varint; adding the Position reached after reading it gives the
			// absolute end. Example: a prefix of 5 that leaves Position at 10 sets limit to 15.
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			// Requires a stream whose Position can be read, which holds for the MemoryStream used
			// by the byte-array overloads.
			while (stream.Position < limit)
			{
				int _b = stream.ReadByte();
				// Running out of data before the limit is an error here, because the length prefix
				// promised more bytes.
				if (_b == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (_b)
				{
					case 8:
						instance.Suc = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					case 18:
						if(instance.SkinData == null)
							 instance.SkinData = _YardSkinData.DeserializeLengthDelimited(stream);
						else
							 _YardSkinData.DeserializeLengthDelimited(stream, instance.SkinData);
						continue;
				
					default:
					{
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)_b, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			
			
			
			
			// A value that crosses the limit leaves Position past it; this check turns that into
			// an exception instead of silently consuming bytes that belong to whatever follows.
			if (stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
			return instance;
		}
		public static GC_YARD_CHANGE_SKIN DeserializeLength(global::System.IO.Stream stream, int length, GC_YARD_CHANGE_SKIN instance) {
			// Example: Position 20 and length 7 give limit 27, so exactly seven bytes must be
			// consumed.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int _b = stream.ReadByte();
				if (_b == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (_b)
				{
					case 8:
						instance.Suc = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					case 18:
						if(instance.SkinData == null)
							 instance.SkinData = _YardSkinData.DeserializeLengthDelimited(stream);
						else
							 _YardSkinData.DeserializeLengthDelimited(stream, instance.SkinData);
						continue;
				
					default:
					{
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)_b, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			
			
			
			
			if (stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
			return instance;
		}
		/// <summary>
		/// Suc is written even when has_Suc is false, so an unset flag goes on the wire as false,
		/// as the bytes 8, 0.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, GC_YARD_CHANGE_SKIN instance) {
			stream.WriteByte(8);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.Suc);
	
			// The check runs after field 1 is already written, so on this exception a caller's
			// stream holds a partial message; SerializeToBytes is unaffected because its
			// MemoryStream is discarded.
			if(instance.SkinData == null)
				throw new global::System.ArgumentNullException("SkinData", "Required by proto specification.");
			stream.WriteByte(18);
			// The nested message is encoded into a scratch stream first because its length must
			// precede it. GetBuffer can return an array larger than the data, which is why the
			// write is bounded by ms.Length. Example: a 5-byte nested encoding goes out as 18, 5,
			// then those five bytes.
			using (var ms = new global::System.IO.MemoryStream())
			{
				 _YardSkinData.Serialize(ms, instance.SkinData);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)ms.Length);
				stream.Write(ms.GetBuffer(), 0, (int)ms.Length);
			}
		}
		/// <summary>
		/// ToArray copies only the written bytes, so the result has the exact encoded length.
		/// </summary>
		public static byte[] SerializeToBytes(GC_YARD_CHANGE_SKIN instance) {
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		/// <summary>
		/// Writes the byte count as a varint and then the body, the shape that the
		/// DeserializeLengthDelimited overloads read back.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_YARD_CHANGE_SKIN instance) {
			byte[] protobuf_data = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)protobuf_data.Length);
			stream.Write(protobuf_data, 0, protobuf_data.Length);
		}
	}
	
}
namespace ProtobufPacket {
	[global::System.Serializable]
	public class CG_YARD_START_PROD {
		private bool m_isHave_ProdId;
		public bool has_ProdId {
			get { return m_isHave_ProdId; }
		}
		/// <summary>
		/// Field 1 value; has_ProdId turns true whenever this is assigned through ProdId, including
		/// by the decoders.
		/// </summary>
		private int m_ProdId;
		public int ProdId
		{
			get { return m_ProdId; }
			set { 
				m_ProdId = value;
				m_isHave_ProdId = true;
			}
		}
	  
		public CG_YARD_START_PROD() {
		}
		public static  CG_YARD_START_PROD Deserialize(global::System.IO.Stream stream) {
			CG_YARD_START_PROD instance = new CG_YARD_START_PROD();
			Deserialize(stream, instance);
			return instance;
		}
		public static CG_YARD_START_PROD DeserializeLengthDelimited(global::System.IO.Stream stream) {
			CG_YARD_START_PROD instance = new CG_YARD_START_PROD();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static CG_YARD_START_PROD DeserializeLength(global::System.IO.Stream stream, int length) {
			CG_YARD_START_PROD instance = new CG_YARD_START_PROD();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_YARD_START_PROD Deserialize(byte[] buffer) {
			CG_YARD_START_PROD instance = new CG_YARD_START_PROD();
			using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static CG_YARD_START_PROD Deserialize(byte[] buffer, CG_YARD_START_PROD instance) {
			using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Same loop as in the other classes, with field 1 as the only known key; every other field
		/// is skipped.
		/// </summary>
		public static CG_YARD_START_PROD Deserialize(global::System.IO.Stream stream, CG_YARD_START_PROD instance) {
			while (true)
			{
				int _b = stream.ReadByte();
				if (_b == -1)
					break;
				switch (_b)
				{
					case 8:
						// ReadUInt64 yields up to 64 bits and the cast keeps the low 32. A
						// negative id therefore survives a round trip: Serialize sends -1 as the
						// ten-byte varint of 0xFFFFFFFFFFFFFFFF, and truncation turns it back into
						// -1.
						instance.ProdId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					default:
					{
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)_b, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			
			
			
			
			return instance;
		}
		/// <summary>
		/// Reads a varint length and then parses fields only up to that many bytes past the prefix.
		/// </summary>
		public static CG_YARD_START_PROD DeserializeLengthDelimited(global::System.IO.Stream stream, CG_YARD_START_PROD instance) {
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int _b = stream.ReadByte();
				if (_b == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (_b)
				{
					case 8:
						instance.ProdId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
				
					default:
					{
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)_b, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			
			
			
			
			if (stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
			return instance;
		}
		/// <summary>
		/// Same bounded loop as DeserializeLengthDelimited, except that the byte count comes from
		/// the length argument.
		/// </summary>
		public static CG_YARD_START_PROD DeserializeLength(global::System.IO.Stream stream, int length, CG_YARD_START_PROD instance) {
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int _b = stream.ReadByte();
				if (_b == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (_b)
				{
					case 8:
						instance.ProdId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
				
					default:
					{
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)_b, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			
			
			
			
			if (stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
			return instance;
		}
		/// <summary>
		/// ProdId is always written, so a default instance encodes as 8, 0. The (ulong) cast
		/// sign-extends negatives. Example: ProdId 300 encodes as 8, 0xAC, 0x02, because 300 splits
		/// into the 7-bit groups 44 (0x2C plus the 0x80 continuation bit) and 2.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, CG_YARD_START_PROD instance) {
			stream.WriteByte(8);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.ProdId);
		}
		public static byte[] SerializeToBytes(CG_YARD_START_PROD instance) {
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		/// <summary>
		/// Example: ProdId 300 gives three body bytes, so the output is 3, 8, 0xAC, 0x02.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_YARD_START_PROD instance) {
			byte[] protobuf_data = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)protobuf_data.Length);
			stream.Write(protobuf_data, 0, protobuf_data.Length);
		}
	}
	
}
namespace ProtobufPacket {
	[global::System.Serializable]
	public class GC_YARD_START_PROD {
		/// <summary>
		/// Set by the ProdId setter and never cleared; reports assignment, not a nonzero value.
		/// </summary>
		private bool m_isHave_ProdId;
		public bool has_ProdId {
			get { return m_isHave_ProdId; }
		}
		private int m_ProdId;
		public int ProdId
		{
			get { return m_ProdId; }
			set { 
				m_ProdId = value;
				m_isHave_ProdId = true;
			}
		}
		
	  
		/// <summary>
		/// Set by the Suc setter, so after decoding it is true only if field 2 appeared in the
		/// input.
		/// </summary>
		private bool m_isHave_Suc;
		public bool has_Suc {
			get { return m_isHave_Suc; }
		}
		private bool m_Suc;
		public bool Suc
		{
			get { return m_Suc; }
			set { 
				m_Suc = value;
				m_isHave_Suc = true;
			}
		}
		
		public GC_YARD_START_PROD() {
		}
		public static  GC_YARD_START_PROD Deserialize(global::System.IO.Stream stream) {
			GC_YARD_START_PROD instance = new GC_YARD_START_PROD();
			Deserialize(stream, instance);
			return instance;
		}
		public static GC_YARD_START_PROD DeserializeLengthDelimited(global::System.IO.Stream stream) {
			GC_YARD_START_PROD instance = new GC_YARD_START_PROD();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static GC_YARD_START_PROD DeserializeLength(global::System.IO.Stream stream, int length) {
			GC_YARD_START_PROD instance = new GC_YARD_START_PROD();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_YARD_START_PROD Deserialize(byte[] buffer) {
			GC_YARD_START_PROD instance = new GC_YARD_START_PROD();
			using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static GC_YARD_START_PROD Deserialize(byte[] buffer, GC_YARD_START_PROD instance) {
			using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Fields may arrive in any order, and a repeated key overwrites the earlier value because
		/// each case simply assigns through the setter.
		/// </summary>
		public static GC_YARD_START_PROD Deserialize(global::System.IO.Stream stream, GC_YARD_START_PROD instance) {
			while (true)
			{
				int _b = stream.ReadByte();
				if (_b == -1)
					break;
				switch (_b)
				{
					case 8:
						instance.ProdId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					// Key 16 is field 2 with varint wire type (2 << 3 | 0), unlike key 18 in the
					// skin message, where field 2 is a nested message.
					case 16:
						instance.Suc = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
					default:
					{
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)_b, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			
			
			
			
			return instance;
		}
		/// <summary>
		/// Same cases as the open-ended loop, bounded by a varint length read from the stream
		/// first.
		/// </summary>
		public static GC_YARD_START_PROD DeserializeLengthDelimited(global::System.IO.Stream stream, GC_YARD_START_PROD instance) {
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int _b = stream.ReadByte();
				if (_b == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (_b)
				{
					case 8:
						instance.ProdId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.Suc = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
				
					default:
					{
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)_b, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			
			
			
			
			if (stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
			return instance;
		}
		/// <summary>
		/// Caller-supplied length version of the same loop; a read past the limit is reported only
		/// after the loop exits.
		/// </summary>
		public static GC_YARD_START_PROD DeserializeLength(global::System.IO.Stream stream, int length, GC_YARD_START_PROD instance) {
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int _b = stream.ReadByte();
				if (_b == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (_b)
				{
					case 8:
						instance.ProdId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.Suc = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
				
					default:
					{
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)_b, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			
			
			
			
			if (stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
			return instance;
		}
		/// <summary>
		/// Writes both fields unconditionally in field-number order. Example: ProdId 300 with Suc
		/// true encodes as 8, 0xAC, 0x02, 16, 1, five bytes in all.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, GC_YARD_START_PROD instance) {
			stream.WriteByte(8);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.ProdId);
	
			stream.WriteByte(16);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.Suc);
		}
		public static byte[] SerializeToBytes(GC_YARD_START_PROD instance) {
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		/// <summary>
		/// For that example the output is the prefix 5 followed by the five body bytes.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_YARD_START_PROD instance) {
			byte[] protobuf_data = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)protobuf_data.Length);
			stream.Write(protobuf_data, 0, protobuf_data.Length);
		}
	}
	
}
namespace ProtobufPacket {
  
	/// <summary>
	/// Carries no fields, so an encoded instance is empty and decoding only checks and skips
	/// whatever the input holds.
	/// </summary>
	[global::System.Serializable]
	public class CG_YARD_HARVEST {
	  
		public CG_YARD_HARVEST() {
		}
		public static  CG_YARD_HARVEST Deserialize(global::System.IO.Stream stream) {
			CG_YARD_HARVEST instance = new CG_YARD_HARVEST();
			Deserialize(stream, instance);
			return instance;
		}
		public static CG_YARD_HARVEST DeserializeLengthDelimited(global::System.IO.Stream stream) {
			CG_YARD_HARVEST instance = new CG_YARD_HARVEST();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static CG_YARD_HARVEST DeserializeLength(global::System.IO.Stream stream, int length) {
			CG_YARD_HARVEST instance = new CG_YARD_HARVEST();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_YARD_HARVEST Deserialize(byte[] buffer) {
			CG_YARD_HARVEST instance = new CG_YARD_HARVEST();
			using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static CG_YARD_HARVEST Deserialize(byte[] buffer, CG_YARD_HARVEST instance) {
			using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// With no known keys, every field in the input goes through the default branch and is
		/// skipped; the result is the same empty instance for any well-formed input.
		/// </summary>
		public static CG_YARD_HARVEST Deserialize(global::System.IO.Stream stream, CG_YARD_HARVEST instance) {
			while (true)
			{
				int _b = stream.ReadByte();
				if (_b == -1)
					break;
				switch (_b)
				{

					default:
					{
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)_b, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			
			
			
			
			return instance;
		}
		/// <summary>
		/// Still honours the length prefix, so the bytes of this message are consumed and the
		/// stream ends up at whatever follows.
		/// </summary>
		public static CG_YARD_HARVEST DeserializeLengthDelimited(global::System.IO.Stream stream, CG_YARD_HARVEST instance) {
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int _b = stream.ReadByte();
				if (_b == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (_b)
				{
				
					default:
					{
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)_b, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			
			
			
			
			if (stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
			return instance;
		}
		/// <summary>
		/// Consumes exactly length bytes of skipped fields, or throws if a skipped value runs past
		/// them.
		/// </summary>
		public static CG_YARD_HARVEST DeserializeLength(global::System.IO.Stream stream, int length, CG_YARD_HARVEST instance) {
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int _b = stream.ReadByte();
				if (_b == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (_b)
				{
				
					default:
					{
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)_b, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			
			
			
			
			if (stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
			return instance;
		}
		/// <summary>
		/// Writes nothing, so SerializeToBytes returns an empty array.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, CG_YARD_HARVEST instance) {
	
		}
		public static byte[] SerializeToBytes(CG_YARD_HARVEST instance) {
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		/// <summary>
		/// With an empty body this writes only the single byte 0, a zero length prefix.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_YARD_HARVEST instance) {
			byte[] protobuf_data = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)protobuf_data.Length);
			stream.Write(protobuf_data, 0, protobuf_data.Length);
		}
	}
	
}
namespace ProtobufPacket {
  
	/// <summary>
	/// Carries no fields; encoding and decoding behave exactly as for CG_YARD_HARVEST, which makes
	/// the two types interchangeable on the wire.
	/// </summary>
	[global::System.Serializable]
	public class CG_YARD_HELP {
	  
		public CG_YARD_HELP() {
		}
		public static  CG_YARD_HELP Deserialize(global::System.IO.Stream stream) {
			CG_YARD_HELP instance = new CG_YARD_HELP();
			Deserialize(stream, instance);
			return instance;
		}
		public static CG_YARD_HELP DeserializeLengthDelimited(global::System.IO.Stream stream) {
			CG_YARD_HELP instance = new CG_YARD_HELP();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static CG_YARD_HELP DeserializeLength(global::System.IO.Stream stream, int length) {
			CG_YARD_HELP instance = new CG_YARD_HELP();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_YARD_HELP Deserialize(byte[] buffer) {
			CG_YARD_HELP instance = new CG_YARD_HELP();
			using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static CG_YARD_HELP Deserialize(byte[] buffer, CG_YARD_HELP instance) {
			using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Every field present in the input is skipped; only a key for field 0 or malformed data
		/// causes an exception.
		/// </summary>
		public static CG_YARD_HELP Deserialize(global::System.IO.Stream stream, CG_YARD_HELP instance) {
			while (true)
			{
				int _b = stream.ReadByte();
				if (_b == -1)
					break;
				switch (_b)
				{

					default:
					{
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)_b, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			
			
			
			
			return instance;
		}
		/// <summary>
		/// A length prefix of 0 leaves limit equal to Position, so the loop does not run and only
		/// the prefix byte is consumed.
		/// </summary>
		public static CG_YARD_HELP DeserializeLengthDelimited(global::System.IO.Stream stream, CG_YARD_HELP instance) {
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int _b = stream.ReadByte();
				if (_b == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (_b)
				{
				
					default:
					{
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)_b, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			
			
			
			
			if (stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
			return instance;
		}
		public static CG_YARD_HELP DeserializeLength(global::System.IO.Stream stream, int length, CG_YARD_HELP instance) {
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int _b = stream.ReadByte();
				if (_b == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (_b)
				{
				
					default:
					{
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)_b, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			
			
			
			
			if (stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
			return instance;
		}
		/// <summary>
		/// Writes nothing, so the encoded form is zero bytes long.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, CG_YARD_HELP instance) {
	
		}
		public static byte[] SerializeToBytes(CG_YARD_HELP instance) {
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		/// <summary>
		/// Emits just the byte 0, which DeserializeLengthDelimited reads back as an empty message.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_YARD_HELP instance) {
			byte[] protobuf_data = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)protobuf_data.Length);
			stream.Write(protobuf_data, 0, protobuf_data.Length);
		}
	}
	
}
