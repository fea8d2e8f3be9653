/*
 * Defines a message with no fields: every read path skips whatever fields arrive, and every write
 * path emits an empty body. The Deserialize overloads lead into one of two loops, one that reads
 * to the end of the stream and one that stops at a length limit. The byte-array overloads first
 * wrap the buffer in a MemoryStream. SerializeLengthDelimited calls SerializeToBytes, which calls
 * Serialize, so the framed form is only a length prefix of 0.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

using System;
namespace ProtobufPacket {
  [global::System.Serializable]
	public class CG_BOMB_ENTER_FINISHED {
		public CG_BOMB_ENTER_FINISHED() {}
		
		#region Deserialize
		public static CG_BOMB_ENTER_FINISHED Deserialize(global::System.IO.Stream stream) {
			CG_BOMB_ENTER_FINISHED instance = new CG_BOMB_ENTER_FINISHED();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CG_BOMB_ENTER_FINISHED DeserializeLengthDelimited(global::System.IO.Stream stream) {
			CG_BOMB_ENTER_FINISHED instance = new CG_BOMB_ENTER_FINISHED();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_BOMB_ENTER_FINISHED DeserializeLength(global::System.IO.Stream stream, int length) {
			CG_BOMB_ENTER_FINISHED instance = new CG_BOMB_ENTER_FINISHED();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_BOMB_ENTER_FINISHED Deserialize(byte[] buffer) {
			CG_BOMB_ENTER_FINISHED instance = new CG_BOMB_ENTER_FINISHED();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_BOMB_ENTER_FINISHED Deserialize(byte[] buffer, CG_BOMB_ENTER_FINISHED instance) {
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Reads keys until ReadByte returns -1, so it consumes the whole stream. Every key falls
		/// to the default branch, where field number 0 is rejected and any other field's value is
		/// skipped by its wire type, leaving instance unchanged.
		/// </summary>
		public static CG_BOMB_ENTER_FINISHED Deserialize(global::System.IO.Stream stream, CG_BOMB_ENTER_FINISHED instance) {
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					default:
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			return instance;
		}
		
		/// <summary>
		/// Reads a varint length prefix and passes the next that many bytes to DeserializeLength as
		/// the message body.
		/// </summary>
		public static CG_BOMB_ENTER_FINISHED DeserializeLengthDelimited(global::System.IO.Stream stream, CG_BOMB_ENTER_FINISHED instance) {
			long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}
		
		public static CG_BOMB_ENTER_FINISHED DeserializeLength(global::System.IO.Stream stream, int length, CG_BOMB_ENTER_FINISHED instance) {
			// The limit is an absolute stream position, so the stream must support Position; for
			// example, Position 10 and length 4 stop reading at 14.
			long limit = stream.Position + length;
			while (true)
			{
				// Landing exactly on the limit ends the message, while being past it means a
				// skipped field ran beyond the declared length, which throws.
				if (stream.Position >= limit)
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				
				int keyByte = stream.ReadByte();
				// Inside a declared length, running out of bytes is an error rather than a normal
				// end of message.
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					default:
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			return instance;
		}
		#endregion
		
		
		#region Serialize
		/// <summary>
		/// Writes no bytes at all, so SerializeToBytes returns an empty array.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, CG_BOMB_ENTER_FINISHED instance) {
		}
		
		public static byte[] SerializeToBytes(CG_BOMB_ENTER_FINISHED instance) {
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Writes the body length as a varint and then the body, which for this message is the
		/// single byte 0.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_BOMB_ENTER_FINISHED instance) {
			byte[] buffer = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		#endregion
		
		
		#region Properties
		#endregion
	}
	
}
#endregion
