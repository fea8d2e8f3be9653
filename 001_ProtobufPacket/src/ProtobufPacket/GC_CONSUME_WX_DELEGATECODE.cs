/*
 * Holds a message with two optional string fields and converts it to and from the protobuf wire
 * format through SilentOrbit's ProtocolParser. Setting either property also raises its presence
 * flag. Each deserializer reads key bytes in a loop, stores tags 10 and 18 into the properties and
 * skips any other field; they differ in where they stop: at end of stream, at a length read from
 * the stream, or at a caller-supplied length. Serialize writes each non-null string after its tag,
 * and SerializeLengthDelimited puts the body's byte count in front.
 */
using System;
using System.IO;
using System.Text;
using SilentOrbit.ProtocolBuffers;


namespace ProtobufPacket
{
	[global::System.Serializable]
	public class GC_CONSUME_WX_DELEGATECODE {
		public GC_CONSUME_WX_DELEGATECODE() {
		}
		/// <summary>
		/// Becomes true once the setter runs, even when null is assigned; Serialize tests the value
		/// for null instead of this flag.
		/// </summary>
		private bool m_isHave_delegateCode = false;
		private string m_delegateCode;
		public bool has_delegateCode {
			get {
				return m_isHave_delegateCode;
			}
		}
		public string delegateCode {
			get { return m_delegateCode; }
			set {
				m_delegateCode = value;
				m_isHave_delegateCode = true;
			}
		}
		/// <summary>
		/// Tracks the state setter in the same way as the delegateCode flag above.
		/// </summary>
		private bool m_isHave_state = false;
		private string m_state;
		public bool has_state {
			get {
				return m_isHave_state;
			}
		}
		public string state {
			get { return m_state; }
			set {
				m_state = value;
				m_isHave_state = true;
			}
		}
		#region Factory
		
		/// <summary>
		/// Deserialize ProtobufPacket.GC_CONSUME_WX_DELEGATECODE from a stream already at length of packet. 
		/// </summary>
		public static GC_CONSUME_WX_DELEGATECODE Deserialize(Stream stream) {
			GC_CONSUME_WX_DELEGATECODE instance = new GC_CONSUME_WX_DELEGATECODE();
			Deserialize(stream, instance);
			return instance;
		}

		/// <summary>
		/// Deserialize ProtobufPacket.GC_CONSUME_WX_DELEGATECODE from a stream assuming field header is already read. 
		/// </summary>
		public static GC_CONSUME_WX_DELEGATECODE DeserializeLengthDelimited(Stream stream) {
			GC_CONSUME_WX_DELEGATECODE instance = new GC_CONSUME_WX_DELEGATECODE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		/// <summary>
		/// Deserialize ProtobufPacket.GC_CONSUME_WX_DELEGATECODE from a stream assuming field header and length is already read. 
		/// </summary>
		public static GC_CONSUME_WX_DELEGATECODE DeserializeLength(Stream stream, int length) {
			GC_CONSUME_WX_DELEGATECODE instance = new GC_CONSUME_WX_DELEGATECODE();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		/// <summary>
		/// Reads an object from a packet. Stream must have a fixed length.
		/// </summary>
		public static GC_CONSUME_WX_DELEGATECODE Deserialize(byte[] buffer) {
			GC_CONSUME_WX_DELEGATECODE instance = new GC_CONSUME_WX_DELEGATECODE();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Merges packet into existing instance.
		/// </summary>
		public static GC_CONSUME_WX_DELEGATECODE Deserialize(byte[] buffer, GC_CONSUME_WX_DELEGATECODE instance) {
			// Fields missing from the buffer keep whatever values the passed instance already had.
			using (var ms = new MemoryStream(buffer))
			return Deserialize(ms, instance);
		}

		/// <summary>
		/// Merges packet into existing instance.
		/// </summary>
		public static GC_CONSUME_WX_DELEGATECODE Deserialize(Stream stream, GC_CONSUME_WX_DELEGATECODE instance) {
			// Stops only when ReadByte returns -1, so everything up to the end of the stream is
			// read as this one message.
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				// The key byte is matched directly: 10 is field 1 and 18 is field 2, each with
				// wire type 2 (length-delimited). If a field appears twice, the later value
				// overwrites the earlier one.
				switch (keyByte) {
					case 10:
					instance.delegateCode = ProtocolParser.ReadString(stream);
					continue;
					case 18:
					instance.state = ProtocolParser.ReadString(stream);
					continue;
				}
				
				// Any other key is decoded in full, which may read further varint bytes, and then
				// its payload is skipped; field number 0 never occurs in valid data.
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		/// <summary>
		/// Read ProtobufPacket.GC_CONSUME_WX_DELEGATECODE from a stream assuming field header is already read; the length is read first.
		/// </summary>
		public static GC_CONSUME_WX_DELEGATECODE DeserializeLengthDelimited(Stream stream, GC_CONSUME_WX_DELEGATECODE instance) {
			// Turns the varint length into an absolute end position, for example length 7 read
			// when Position is 3 gives an end of 10. The stream must support Position.
			long length = ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (true)
			{
				// Landing exactly on the end is the normal exit; being past it means a field ran
				// over the message boundary.
				if (stream.Position >= length)
				{
					if (stream.Position == length)
					break;
					else
					throw new System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// Unlike Deserialize(Stream, instance), reaching end of stream before the limit is
				// an error here.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte) {
					case 10:
					instance.delegateCode = ProtocolParser.ReadString(stream);
					continue;
					case 18:
					instance.state = ProtocolParser.ReadString(stream);
					continue;
				}
				
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		/// <summary>
		/// Read ProtobufPacket.GC_CONSUME_WX_DELEGATECODE from a stream assuming field header and length is already read.
		/// </summary>
		public static GC_CONSUME_WX_DELEGATECODE DeserializeLength(Stream stream, int length, GC_CONSUME_WX_DELEGATECODE instance) {
			// Works like DeserializeLengthDelimited, except the caller supplies the length and
			// none is read from the stream.
			long limit = stream.Position+length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
					break;
					else
					throw new System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte){
					case 10:
					instance.delegateCode = ProtocolParser.ReadString(stream);
					continue;
					case 18:
					instance.state = ProtocolParser.ReadString(stream);
					continue;
				}
				
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		

		#endregion
		

		#region Serializer
		
		public static void Serialize(Stream stream, GC_CONSUME_WX_DELEGATECODE instance) {
			
			// Null fields are omitted. Each string is written as its tag followed by
			// length-prefixed UTF-8 bytes, so the output matches what the deserializers expect.
			if (instance.delegateCode != null)
			{
				stream.WriteByte(10);
				ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.delegateCode));
			}
			if (instance.state != null)
			{
				stream.WriteByte(18);
				ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.state));
			}
		}
		
		public static byte[] SerializeToBytes(GC_CONSUME_WX_DELEGATECODE instance) {
			using(var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// The body goes into a buffer first because its length has to be written before it, for
		/// example a 5-byte body is written as 0x05 followed by those 5 bytes.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GC_CONSUME_WX_DELEGATECODE instance) {
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint) data.Length);
			stream.Write(data, 0, data.Length);
		}
		#endregion
		}

	} 
