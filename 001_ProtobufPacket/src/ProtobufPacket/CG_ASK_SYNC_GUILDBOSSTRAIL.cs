/*
 * Reads and writes a protobuf message that carries no fields. Every reader only walks the key
 * stream and throws away what it finds, and the writer emits nothing. The public readers differ
 * only in how they find the end of the message: the end of the stream, a varint length prefix read
 * first, or a length the caller passes. The one-argument overloads allocate a new instance and
 * forward to the two-argument versions, which hold the loops.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;
namespace ProtobufPacket {
	[global::System.Serializable]
	public class CG_ASK_SYNC_GUILDBOSSTRAIL {
		public static CG_ASK_SYNC_GUILDBOSSTRAIL Deserialize (global::System.IO.Stream stream){
			global::ProtobufPacket.CG_ASK_SYNC_GUILDBOSSTRAIL instance = new global::ProtobufPacket.CG_ASK_SYNC_GUILDBOSSTRAIL();
			CG_ASK_SYNC_GUILDBOSSTRAIL.Deserialize(stream, instance);
			return instance;
		}
		
		public static CG_ASK_SYNC_GUILDBOSSTRAIL DeserializeLengthDelimited(global::System.IO.Stream stream){
			global::ProtobufPacket.CG_ASK_SYNC_GUILDBOSSTRAIL instance = new global::ProtobufPacket.CG_ASK_SYNC_GUILDBOSSTRAIL();
			CG_ASK_SYNC_GUILDBOSSTRAIL.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_ASK_SYNC_GUILDBOSSTRAIL DeserializeLength(global::System.IO.Stream stream, int length){
			global::ProtobufPacket.CG_ASK_SYNC_GUILDBOSSTRAIL instance = new global::ProtobufPacket.CG_ASK_SYNC_GUILDBOSSTRAIL();
			CG_ASK_SYNC_GUILDBOSSTRAIL.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_ASK_SYNC_GUILDBOSSTRAIL Deserialize(byte[] buffer){
			global::ProtobufPacket.CG_ASK_SYNC_GUILDBOSSTRAIL instance = new global::ProtobufPacket.CG_ASK_SYNC_GUILDBOSSTRAIL();
			using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
				CG_ASK_SYNC_GUILDBOSSTRAIL.Deserialize(ms, instance);
			return instance;
		}

		public static CG_ASK_SYNC_GUILDBOSSTRAIL Deserialize(byte[] buffer, CG_ASK_SYNC_GUILDBOSSTRAIL instance) {
			using (System.IO.MemoryStream stream = new System.IO.MemoryStream(buffer))
				return Deserialize(stream, instance);
		}

		public static CG_ASK_SYNC_GUILDBOSSTRAIL Deserialize(global::System.IO.Stream stream, CG_ASK_SYNC_GUILDBOSSTRAIL instance){
			while (true){
				// End of input is the only stop condition here. ReadByte returning -1 ends the
				// loop normally, so an empty stream yields a valid empty message.
				int i = stream.ReadByte();


				if (i == -1)
					break;
				switch (i){
					default:
					// This type knows no field, so every key is skipped. ReadKey finishes decoding
					// the key from its first byte, and SkipKey consumes the value according to its
					// wire type, which leaves the stream on the next key.
					Key key = ProtocolParser.ReadKey((byte)i, stream);
					// Protobuf has no field number 0, so seeing it means the stream is misaligned
					// or corrupt rather than holding an unknown field.
					if (key.Field == 0)
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					continue;
				}
			}

			return instance;
		}
		
		public static CG_ASK_SYNC_GUILDBOSSTRAIL DeserializeLengthDelimited(global::System.IO.Stream stream, CG_ASK_SYNC_GUILDBOSSTRAIL instance){
			// The unsigned prefix is widened to long before Position is added, so limit is an
			// absolute offset. For example, a prefix byte 3 read at offset 0 leaves Position at 1
			// and sets limit to 4. The stream must support Position.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true){
				// Landing exactly on limit ends the message. Being past it means a skipped value
				// ran over the declared length, and the reader throws instead of eating into
				// whatever follows.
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
		
		public static CG_ASK_SYNC_GUILDBOSSTRAIL DeserializeLength(global::System.IO.Stream stream, int length, CG_ASK_SYNC_GUILDBOSSTRAIL instance){
			// No prefix is read here; with Position 5 and length 3 reading stops at 8. A length of
			// 0 returns at once, and a negative length puts limit behind Position and throws.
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
		/// With no fields nothing is written, so SerializeToBytes returns an empty array and
		/// SerializeLengthDelimited writes only a zero length.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, CG_ASK_SYNC_GUILDBOSSTRAIL instance){
		}
		
		public static byte[] SerializeToBytes(CG_ASK_SYNC_GUILDBOSSTRAIL instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				CG_ASK_SYNC_GUILDBOSSTRAIL.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_ASK_SYNC_GUILDBOSSTRAIL instance)
		{
			byte[] buffer = SerializeToBytes (instance);
			ProtocolParser.WriteUInt32 (stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
}
