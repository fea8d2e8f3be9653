/*
 * Holds one optional integer, copySceneId, and converts it to and from protocol buffer wire bytes
 * using the SilentOrbit ProtocolParser helpers. The byte-array and one-argument overloads create
 * or wrap an instance and pass it to the three stream readers. Those readers differ only in where
 * they stop: the end of the stream, a varint length prefix, or a length given by the caller. The
 * writers mirror this, and SerializeLengthDelimited puts the byte count from SerializeToBytes in
 * front of the body.
 */
namespace ProtobufPacket{
	//                CG_REQ_COMMON_COPY_SCENE_FIGHT
	[global::System.Serializable]
	public class CG_REQ_COMMON_COPY_SCENE_FIGHT {

		private int 	m_copySceneId;
        /// <summary>
        /// Only the copySceneId setter sets this flag, so it records whether a value was ever
        /// assigned or read from the stream. Serialize uses it to decide whether to write field 1,
        /// so an explicitly assigned 0 is still sent.
        /// </summary>
        private bool m_isHave_copySceneId = false;
		public bool has_copySceneId {
			get{ return m_isHave_copySceneId;}
		}
		public int copySceneId{
			get{ return m_copySceneId; }
			set{ 
				m_copySceneId = value;
				m_isHave_copySceneId = true;
			}
		}
		public CG_REQ_COMMON_COPY_SCENE_FIGHT () {
		}
		
		public static CG_REQ_COMMON_COPY_SCENE_FIGHT Deserialize(System.IO.Stream stream){
			CG_REQ_COMMON_COPY_SCENE_FIGHT instance = new CG_REQ_COMMON_COPY_SCENE_FIGHT();
			CG_REQ_COMMON_COPY_SCENE_FIGHT.Deserialize (stream, instance);
			return instance;
			}
		
		public static CG_REQ_COMMON_COPY_SCENE_FIGHT DeserializeLengthDelimited(System.IO.Stream stream){
			CG_REQ_COMMON_COPY_SCENE_FIGHT instance = new CG_REQ_COMMON_COPY_SCENE_FIGHT();
			CG_REQ_COMMON_COPY_SCENE_FIGHT.DeserializeLengthDelimited (stream, instance);
			return instance;
			}
		
		public static CG_REQ_COMMON_COPY_SCENE_FIGHT DeserializeLength(System.IO.Stream stream, int length){
			CG_REQ_COMMON_COPY_SCENE_FIGHT instance = new CG_REQ_COMMON_COPY_SCENE_FIGHT();
			CG_REQ_COMMON_COPY_SCENE_FIGHT.DeserializeLength (stream, length, instance);
			return instance;
			}
		
		public static CG_REQ_COMMON_COPY_SCENE_FIGHT Deserialize(byte[] buffer){
			CG_REQ_COMMON_COPY_SCENE_FIGHT instance = new CG_REQ_COMMON_COPY_SCENE_FIGHT();
			using (var ms = new System.IO.MemoryStream(buffer))
				CG_REQ_COMMON_COPY_SCENE_FIGHT.Deserialize (ms, instance);
			return instance;
			}
				
		/// <summary>
		/// Fills the given instance instead of a new one, so fields absent from the buffer keep
		/// whatever values and has_ flags the instance already had.
		/// </summary>
		public static CG_REQ_COMMON_COPY_SCENE_FIGHT Deserialize(byte[] buffer, CG_REQ_COMMON_COPY_SCENE_FIGHT instance){
			using (System.IO.MemoryStream ms0 = new System.IO.MemoryStream(buffer))
				CG_REQ_COMMON_COPY_SCENE_FIGHT.Deserialize(ms0, instance);
			return instance;
			}
				
		/// <summary>
		/// Reads key/value pairs until ReadByte returns -1, so it consumes the stream to its end
		/// and cannot be used when other data follows the message in the same stream.
		/// </summary>
		public static CG_REQ_COMMON_COPY_SCENE_FIGHT Deserialize(System.IO.Stream stream, CG_REQ_COMMON_COPY_SCENE_FIGHT instance) {
			while(true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte){
					default:
						// Any first byte other than a known key comes here. ReadKey finishes
						// decoding a possibly multi-byte key, and SkipKey discards its value by
						// wire type, so unknown fields, and field 1 sent with another wire type,
						// are ignored.
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					// Key byte 8 is field 1 with wire type 0: the field number shifted left by 3,
					// plus the wire type.
					case 8:
					// The (int) cast keeps the low 32 bits. A negative id that Serialize wrote
					// sign-extended, such as -1 written as 0xFFFFFFFFFFFFFFFF, therefore reads
					// back as -1.
					instance.copySceneId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
				}
			}
			return instance;
		}
			
		public static CG_REQ_COMMON_COPY_SCENE_FIGHT DeserializeLengthDelimited(System.IO.Stream stream, CG_REQ_COMMON_COPY_SCENE_FIGHT instance) {
			// The limit is the varint prefix plus the position just after reading it; for example,
			// a prefix of 2 ending at position 5 gives a limit of 7. The stream must support
			// Position.
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
				while(true)
				{
					// Stopping exactly at the limit is the normal end. Landing past it means a
					// field's value ran over the declared length, and that throws.
					if (stream.Position >= limit)
						if (stream.Position == limit)
						break;
						else
						throw new System.InvalidOperationException("Read past max limit");
					
					int keyByte = stream.ReadByte();
					// Inside a length-bounded message, running out of bytes before the limit is an
					// error, not a normal end.
					if (keyByte == -1)
						throw new System.IO.EndOfStreamException();
					
					switch (keyByte){
						default:
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					case 8:
					instance.copySceneId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					}
				}
			return instance;
		}

		public static CG_REQ_COMMON_COPY_SCENE_FIGHT DeserializeLength(System.IO.Stream stream, int length, CG_REQ_COMMON_COPY_SCENE_FIGHT instance) {
			// Same loop as DeserializeLengthDelimited, but the caller supplies the byte count, so
			// no prefix is read.
			long limit = stream.Position + length;
				while(true)
				{
					if (stream.Position >= limit)
						if (stream.Position == limit)
						break;
						else
						throw new System.InvalidOperationException("Read past max limit");
						
					int keyByte = stream.ReadByte();
					if (keyByte == -1)
						throw new System.IO.EndOfStreamException();
					
					switch (keyByte){
						default:
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					case 8:
					instance.copySceneId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					            continue;
					}
				}
			return instance;
		}
		
		/// <summary>
		/// Writes nothing when has_copySceneId is false, which produces an empty message.
		/// </summary>
		public static void  Serialize(System.IO.Stream stream, CG_REQ_COMMON_COPY_SCENE_FIGHT instance) {
			if(instance.has_copySceneId){
				 stream.WriteByte(8);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.copySceneId);
			}
		}
		
		/// <summary>
		/// ToArray copies only the bytes written, not the stream's larger internal buffer.
		/// </summary>
		public static byte[] SerializeToBytes(CG_REQ_COMMON_COPY_SCENE_FIGHT instance){
			using (var ms = new System.IO.MemoryStream())
			{
				CG_REQ_COMMON_COPY_SCENE_FIGHT.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(System.IO.Stream stream, CG_REQ_COMMON_COPY_SCENE_FIGHT instance)
		{
			byte[] buffer = CG_REQ_COMMON_COPY_SCENE_FIGHT.SerializeToBytes(instance);
			// The count is written as a varint before the body so that DeserializeLengthDelimited
			// can compute its limit.
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

	}

}
