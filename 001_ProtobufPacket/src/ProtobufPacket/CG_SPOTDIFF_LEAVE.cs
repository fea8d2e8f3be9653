/*
 * Handles a protobuf message with no fields. Its three reading loops consume and discard keys
 * until their stop point, and Serialize writes nothing. The parameterless-instance overloads
 * create a new object and pass it to the versions that take an instance. The byte-array overloads
 * wrap the buffer in a MemoryStream and use the end-of-stream reader.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;
namespace ProtobufPacket {
	[global::System.Serializable]
	public class CG_SPOTDIFF_LEAVE {
		public static CG_SPOTDIFF_LEAVE Deserialize (global::System.IO.Stream stream){
			global::ProtobufPacket.CG_SPOTDIFF_LEAVE instance = new global::ProtobufPacket.CG_SPOTDIFF_LEAVE();
			CG_SPOTDIFF_LEAVE.Deserialize(stream, instance);
			return instance;
		}
		
		public static CG_SPOTDIFF_LEAVE DeserializeLengthDelimited(global::System.IO.Stream stream){
			global::ProtobufPacket.CG_SPOTDIFF_LEAVE instance = new global::ProtobufPacket.CG_SPOTDIFF_LEAVE();
			CG_SPOTDIFF_LEAVE.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_SPOTDIFF_LEAVE DeserializeLength(global::System.IO.Stream stream, int length){
			global::ProtobufPacket.CG_SPOTDIFF_LEAVE instance = new global::ProtobufPacket.CG_SPOTDIFF_LEAVE();
			CG_SPOTDIFF_LEAVE.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		/// <summary>
		/// The MemoryStream covers the whole array, so the end of the buffer is the end of the
		/// message.
		/// </summary>
		public static CG_SPOTDIFF_LEAVE Deserialize(byte[] buffer){
			global::ProtobufPacket.CG_SPOTDIFF_LEAVE instance = new global::ProtobufPacket.CG_SPOTDIFF_LEAVE();
			using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
				CG_SPOTDIFF_LEAVE.Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Decodes into an instance the caller already holds and returns that same object; this
		/// type has no state, so nothing in it changes.
		/// </summary>
		public static CG_SPOTDIFF_LEAVE Deserialize(byte[] buffer, CG_SPOTDIFF_LEAVE instance) {
			using (System.IO.MemoryStream stream = new System.IO.MemoryStream(buffer))
				return Deserialize(stream, instance);
		}

		public static CG_SPOTDIFF_LEAVE Deserialize(global::System.IO.Stream stream, CG_SPOTDIFF_LEAVE instance){
			while (true){
				// Without a limit the loop stops only at end of stream. Any bytes present are
				// treated as keys, each with its value skipped.
				int i = stream.ReadByte();


				if (i == -1)
					break;
				switch (i){
					default:
					// Every key is unknown here. SkipKey moves past the value using the wire type
					// inside the key, so bytes of any kind can be skipped.
					Key key = ProtocolParser.ReadKey((byte)i, stream);
					if (key.Field == 0)
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					continue;
				}
			}

			return instance;
		}
		
		public static CG_SPOTDIFF_LEAVE DeserializeLengthDelimited(global::System.IO.Stream stream, CG_SPOTDIFF_LEAVE instance){
			// The length is read as a varint and then turned into an absolute end offset. This
			// requires a stream that reports Position.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true){
				if(stream.Position>= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}

				int i = stream.ReadByte();

				if (i == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (i){
					default:
					Key key = ProtocolParser.ReadKey((byte)i, stream);
					if (key.Field == 0)
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					continue;
				}
			}

			return instance;
		}
		
		public static CG_SPOTDIFF_LEAVE DeserializeLength(global::System.IO.Stream stream, int length, CG_SPOTDIFF_LEAVE instance){
			// The caller gives the length directly. For example, Position 10 with length 0 stops
			// before reading anything and returns the empty instance.
			long limit = stream.Position + length;
			while (true){
				if(stream.Position>= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}

				int i = stream.ReadByte();

				if (i == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (i){
					default:
					Key key = ProtocolParser.ReadKey((byte)i, stream);
					if (key.Field == 0)
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					continue;
				}
			}

			return instance;
		}
		
		/// <summary>
		/// Writing nothing keeps the encoding empty. The length-delimited form is therefore just a
		/// length of zero.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, CG_SPOTDIFF_LEAVE instance){
		}
		
		public static byte[] SerializeToBytes(CG_SPOTDIFF_LEAVE instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				CG_SPOTDIFF_LEAVE.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_SPOTDIFF_LEAVE instance)
		{
			byte[] buffer = SerializeToBytes (instance);
			ProtocolParser.WriteUInt32 (stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
}
