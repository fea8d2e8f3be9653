using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;


namespace ProtobufPacket
{
	/// <summary>
	/// Message with one optional bool at field 1 (varint), key byte 8. A field is written only once
	/// its setter has run, so an explicit false is sent and an unset one is not.
	/// </summary>
	[global::System.Serializable]
	public class CG_SHARE_FRISTSHARE {
		public CG_SHARE_FRISTSHARE() {
		}
		/// <summary>
		/// Presence flag for FristShare; only the setter raises it, so a value read from the wire
		/// also marks it present.
		/// </summary>
		private bool m_isHave_FristShare = false;
		private bool m_FristShare;
		public bool has_FristShare {
			get {
				return m_isHave_FristShare;
			}
		}
		public bool FristShare {
			get { return m_FristShare; }
			set {
				m_FristShare = value;
				m_isHave_FristShare = true;
			}
		}
		#region Factory
		
		/// <summary>
		/// Deserialize ProtobufPacket.CG_SHARE_FRISTSHARE from a stream already at length of packet. 
		/// </summary>
		public static CG_SHARE_FRISTSHARE Deserialize(Stream stream) {
			CG_SHARE_FRISTSHARE instance = new CG_SHARE_FRISTSHARE();
			Deserialize(stream, instance);
			return instance;
		}

		/// <summary>
		/// Deserialize ProtobufPacket.CG_SHARE_FRISTSHARE from a stream assuming field header is already read. 
		/// </summary>
		public static CG_SHARE_FRISTSHARE DeserializeLengthDelimited(Stream stream) {
			CG_SHARE_FRISTSHARE instance = new CG_SHARE_FRISTSHARE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		/// <summary>
		/// Deserialize ProtobufPacket.CG_SHARE_FRISTSHARE from a stream assuming field header and length is already read. 
		/// </summary>
		public static CG_SHARE_FRISTSHARE DeserializeLength(Stream stream, int length) {
			CG_SHARE_FRISTSHARE instance = new CG_SHARE_FRISTSHARE();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		/// <summary>
		/// Reads an object from a packet. Stream must have a fixed length.
		/// </summary>
		public static CG_SHARE_FRISTSHARE Deserialize(byte[] buffer) {
			CG_SHARE_FRISTSHARE instance = new CG_SHARE_FRISTSHARE();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Merges packet into existing instance.
		/// </summary>
		public static CG_SHARE_FRISTSHARE Deserialize(byte[] buffer, CG_SHARE_FRISTSHARE instance) {
			using (var ms = new MemoryStream(buffer))
			return Deserialize(ms, instance);
		}

		/// <summary>
		/// Merges packet into existing instance.
		/// </summary>
		public static CG_SHARE_FRISTSHARE Deserialize(Stream stream, CG_SHARE_FRISTSHARE instance) {
			// Reads until end of stream, so the stream must hold exactly one message; trailing
			// bytes would be merged in as further fields.
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				// Key byte 8 is (field 1 << 3) | wire type 0, the one-byte key for this field. Any
				// other byte falls through to the general key reader below.
				switch (keyByte) {
					case 8:
					instance.FristShare = ProtocolParser.ReadBool(stream);
					continue;
				}
				
				// Unknown fields are parsed as full varint keys and skipped, so newer senders can
				// add fields without breaking this reader.
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				// Field 0 is never valid in protobuf; reaching it means the stream is misaligned
				// or corrupt.
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		/// <summary>
		/// Read ProtobufPacket.CG_SHARE_FRISTSHARE from a stream assuming field header is already read; the length is read first.
		/// </summary>
		public static CG_SHARE_FRISTSHARE DeserializeLengthDelimited(Stream stream, CG_SHARE_FRISTSHARE instance) {
			// The length prefix is turned into an absolute end position, e.g. prefix 2 read at
			// position 5 makes the end 7.
			long length = ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (true)
			{
				// Stopping exactly on the end is success; passing it means a field ran across the
				// boundary, which is reported rather than silently accepted.
				if (stream.Position >= length)
				{
					if (stream.Position == length)
					break;
					else
					throw new System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// Inside a bounded message, running out of bytes before the end is an error,
				// unlike the unbounded reader where it ends the message.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte) {
					case 8:
					instance.FristShare = ProtocolParser.ReadBool(stream);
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
		/// Read ProtobufPacket.CG_SHARE_FRISTSHARE from a stream assuming field header and length is already read.
		/// </summary>
		public static CG_SHARE_FRISTSHARE DeserializeLength(Stream stream, int length, CG_SHARE_FRISTSHARE instance) {
			// Same bounded loop as DeserializeLengthDelimited, but the caller has already consumed
			// the length.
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
					case 8:
					instance.FristShare = ProtocolParser.ReadBool(stream);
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
		
		public static void Serialize(Stream stream, CG_SHARE_FRISTSHARE instance) {
			
			// Skipped while unset, so an untouched instance serializes to zero bytes.
			if (instance.has_FristShare)
			{
				stream.WriteByte(8);
				ProtocolParser.WriteBool(stream, instance.FristShare);
			}
		}
		
		public static byte[] SerializeToBytes(CG_SHARE_FRISTSHARE instance) {
			using(var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, CG_SHARE_FRISTSHARE instance) {
			// Serialized into a buffer first because the length prefix must be written before the
			// body.
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint) data.Length);
			stream.Write(data, 0, data.Length);
		}
		#endregion
		}

	} 
