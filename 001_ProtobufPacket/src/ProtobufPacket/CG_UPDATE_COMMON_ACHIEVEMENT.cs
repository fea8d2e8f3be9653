/*
 * Carries one optional int, achievementId, and converts it to and from protocol buffers wire
 * format using the SilentOrbit ProtocolParser helpers. Every decoding entry point ends in one of
 * three loops that differ only in where they stop: at end of stream, at a varint length prefix, or
 * after a given byte count. Each loop sets the field through its property, so the presence flag
 * follows. Serialize is the single writer, and the other output methods wrap it.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [System.Serializable]
	public class CG_UPDATE_COMMON_ACHIEVEMENT
	{
		
		/// <summary>
		/// Flips to true in the achievementId setter and has no way back, so has_achievementId
		/// means the field was assigned at least once.
		/// </summary>
		private bool m_isHave_achievementId = false;
		
		private int m_achievementId;
		
		public CG_UPDATE_COMMON_ACHIEVEMENT ()
		{
		}
		
		public static CG_UPDATE_COMMON_ACHIEVEMENT Deserialize (Stream stream)
		{
			CG_UPDATE_COMMON_ACHIEVEMENT instance = new CG_UPDATE_COMMON_ACHIEVEMENT ();
			Deserialize (stream, instance);
			return instance;
		}
		
		public static CG_UPDATE_COMMON_ACHIEVEMENT DeserializeLengthDelimited (Stream stream)
		{
			CG_UPDATE_COMMON_ACHIEVEMENT instance = new CG_UPDATE_COMMON_ACHIEVEMENT ();
			CG_UPDATE_COMMON_ACHIEVEMENT.DeserializeLengthDelimited (stream, instance);
			return instance;
		}
		
		public static CG_UPDATE_COMMON_ACHIEVEMENT DeserializeLength (Stream stream, int length)
		{
			CG_UPDATE_COMMON_ACHIEVEMENT instance = new CG_UPDATE_COMMON_ACHIEVEMENT ();
			CG_UPDATE_COMMON_ACHIEVEMENT.DeserializeLength (stream, length, instance);
			return instance;
		}

        public static CG_UPDATE_COMMON_ACHIEVEMENT Deserialize(byte[] buffer)
		{
			CG_UPDATE_COMMON_ACHIEVEMENT instance = new CG_UPDATE_COMMON_ACHIEVEMENT ();
			using (var ms = new MemoryStream (buffer)) {
				CG_UPDATE_COMMON_ACHIEVEMENT.Deserialize (ms, instance);
			}
			return instance;
		}
		

        /// <summary>
        /// Reuses the caller's instance, so values already set survive when the buffer lacks field
        /// 1; an empty buffer returns the instance untouched.
        /// </summary>
        public static CG_UPDATE_COMMON_ACHIEVEMENT Deserialize(byte[] buffer, CG_UPDATE_COMMON_ACHIEVEMENT instance)
		{
				using (var ms = new MemoryStream (buffer)) {
					CG_UPDATE_COMMON_ACHIEVEMENT.Deserialize (ms, instance);
				}
				return instance;
		}
		
		/// <summary>
		/// Does not use Position, so it works on non-seekable streams. It reads until the stream
		/// ends, though, so it cannot stop between messages placed back to back.
		/// </summary>
		public static CG_UPDATE_COMMON_ACHIEVEMENT Deserialize (Stream stream, CG_UPDATE_COMMON_ACHIEVEMENT instance)
		{
			while (true) {
				int key = stream.ReadByte ();
				switch (key) {
				case -1:
					break;
				// Key byte 8 is field number 1 shifted left three bits, with wire type 0 (varint).
				case 8:
					instance.achievementId = (int)ProtocolParser.ReadUInt64 (stream);
					continue;
				default:
					Key keyStruct = ProtocolParser.ReadKey ((byte)key, stream);
					// A key with field number 0 is never valid in protobuf, so it is treated as
					// corrupt input.
					if (keyStruct.Field == 0)
						throw new System.Exception ("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey (stream, keyStruct);
					continue;
				}

				break;
			}

			return instance;
		}
		
		public static CG_UPDATE_COMMON_ACHIEVEMENT DeserializeLengthDelimited (Stream stream, CG_UPDATE_COMMON_ACHIEVEMENT instance)
		{
			// Position must be readable, because the end is computed as the prefix value plus the
			// position just after the prefix.
			long limit = ProtocolParser.ReadUInt32 (stream);
			limit += stream.Position;
			while (true) {
				if (stream.Position >= limit) {
					if (stream.Position == limit) {
						break;
					} else {
						throw new System.InvalidOperationException ("Read past max limit");
					}
				}
				
				int key = stream.ReadByte ();
				// Running out of data before limit is an error here, unlike the plain Deserialize
				// loop, where end of stream is the normal exit.
				if (key == -1) {
					throw new System.IO.EndOfStreamException ();
				}
				switch (key) {
				case 8:
					instance.achievementId = (int)ProtocolParser.ReadUInt64 (stream);
					continue;
				default:
					Key keyStruct = ProtocolParser.ReadKey ((byte)key, stream);
					if (keyStruct.Field == 0)
						throw new System.Exception ("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey (stream, keyStruct);
					continue;
				}


			}
			return instance;
		}
		
		public static CG_UPDATE_COMMON_ACHIEVEMENT DeserializeLength (Stream stream, int length, CG_UPDATE_COMMON_ACHIEVEMENT instance)
		{
			// With Position 4 and length 2, limit is 6, and the bytes 08 07 set achievementId to 7
			// and end exactly at 6. A length of 0 returns at once, and a negative length throws.
			long limit = stream.Position + length;
			while (true) {
				if (stream.Position >= limit) {
					if (stream.Position == limit) {
						break;
					} else {
						throw new System.InvalidOperationException ("Read past max limit");
					}
				}
				
				int key = stream.ReadByte ();
				if (key == -1) {
					throw new System.IO.EndOfStreamException ();
				}
				switch (key) {
				case 8:
					instance.achievementId = (int)ProtocolParser.ReadUInt64 (stream);
					continue;
				default:
					Key keyStruct = ProtocolParser.ReadKey ((byte)key, stream);
					if (keyStruct.Field == 0)
						throw new System.Exception ("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey (stream, keyStruct);
					continue;
				}


			}
			return instance;
		}
		
		
		public static void Serialize (Stream stream, CG_UPDATE_COMMON_ACHIEVEMENT instance)
		{
			// Presence decides, not the value: achievementId 0 still writes 08 00.
			if (instance.has_achievementId == true) {
				stream.WriteByte ((byte)8);
				ProtocolParser.WriteUInt64 (stream, (ulong)instance.achievementId);
			}
		}
		
		public static byte[] SerializeToBytes (CG_UPDATE_COMMON_ACHIEVEMENT instance)
		{
			using (var ms = new MemoryStream ()) {
				CG_UPDATE_COMMON_ACHIEVEMENT.Serialize (ms, instance);
				return ms.ToArray ();
			}
		}
		
		public static void SerializeLengthDelimited (Stream stream, CG_UPDATE_COMMON_ACHIEVEMENT instance)
		{
			byte[] buffer = CG_UPDATE_COMMON_ACHIEVEMENT.SerializeToBytes (instance);
			ProtocolParser.WriteUInt32 (stream, (uint)buffer.Length);
			stream.Write (buffer, 0, buffer.Length);
		}
		
	
		public bool has_achievementId {
			get {
				return m_isHave_achievementId;
			}
		}
		
		public int achievementId {
			get {
				return this.m_achievementId;
			}
			set {
				this.m_achievementId = value;
				m_isHave_achievementId = true;
			}
		}
	}
}
