using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;


namespace ProtobufPacket
{
	/// <summary>
	/// Message with no fields; it is sent for its type alone, and its body on the wire is empty.
	/// </summary>
	[global::System.Serializable]
	public class CG_GET_WX_DELEGATECODE {
		public CG_GET_WX_DELEGATECODE() {
		}
		#region Factory
		
		/// <summary>
		/// Deserialize ProtobufPacket.CG_GET_WX_DELEGATECODE from a stream already at length of packet. 
		/// </summary>
		public static CG_GET_WX_DELEGATECODE Deserialize(Stream stream) {
			CG_GET_WX_DELEGATECODE instance = new CG_GET_WX_DELEGATECODE();
			Deserialize(stream, instance);
			return instance;
		}

		/// <summary>
		/// Deserialize ProtobufPacket.CG_GET_WX_DELEGATECODE from a stream assuming field header is already read. 
		/// </summary>
		public static CG_GET_WX_DELEGATECODE DeserializeLengthDelimited(Stream stream) {
			CG_GET_WX_DELEGATECODE instance = new CG_GET_WX_DELEGATECODE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		/// <summary>
		/// Deserialize ProtobufPacket.CG_GET_WX_DELEGATECODE from a stream assuming field header and length is already read. 
		/// </summary>
		public static CG_GET_WX_DELEGATECODE DeserializeLength(Stream stream, int length) {
			CG_GET_WX_DELEGATECODE instance = new CG_GET_WX_DELEGATECODE();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		/// <summary>
		/// Reads an object from a packet. Stream must have a fixed length.
		/// </summary>
		public static CG_GET_WX_DELEGATECODE Deserialize(byte[] buffer) {
			CG_GET_WX_DELEGATECODE instance = new CG_GET_WX_DELEGATECODE();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Merges packet into existing instance.
		/// </summary>
		public static CG_GET_WX_DELEGATECODE Deserialize(byte[] buffer, CG_GET_WX_DELEGATECODE instance) {
			using (var ms = new MemoryStream(buffer))
			return Deserialize(ms, instance);
		}

		/// <summary>
		/// Merges packet into existing instance.
		/// </summary>
		public static CG_GET_WX_DELEGATECODE Deserialize(Stream stream, CG_GET_WX_DELEGATECODE instance) {
			// Every field is unknown here, so each is read as a key and skipped; an empty stream
			// yields an empty instance.
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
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
		/// Read ProtobufPacket.CG_GET_WX_DELEGATECODE from a stream assuming field header is already read; the length is read first.
		/// </summary>
		public static CG_GET_WX_DELEGATECODE DeserializeLengthDelimited(Stream stream, CG_GET_WX_DELEGATECODE instance) {
			// The length prefix becomes an absolute end position, e.g. prefix 0 read at position 3
			// ends at 3 and the loop stops at once.
			long length = ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (true)
			{
				// Stopping exactly on the end is success; passing it means a skipped field ran
				// across the boundary.
				if (stream.Position >= length)
				{
					if (stream.Position == length)
					break;
					else
					throw new System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		/// <summary>
		/// Read ProtobufPacket.CG_GET_WX_DELEGATECODE from a stream assuming field header and length is already read.
		/// </summary>
		public static CG_GET_WX_DELEGATECODE DeserializeLength(Stream stream, int length, CG_GET_WX_DELEGATECODE instance) {
			// Bounded the same way, but the caller has already consumed the length.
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
				
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		

		#endregion
		

		#region Serializer
		
		/// <summary>
		/// Writes nothing, so SerializeToBytes returns an empty array and SerializeLengthDelimited
		/// writes only a zero length.
		/// </summary>
		public static void Serialize(Stream stream, CG_GET_WX_DELEGATECODE instance) {
			
		}
		
		public static byte[] SerializeToBytes(CG_GET_WX_DELEGATECODE instance) {
			using(var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, CG_GET_WX_DELEGATECODE instance) {
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint) data.Length);
			stream.Write(data, 0, data.Length);
		}
		#endregion
		}

	} 
