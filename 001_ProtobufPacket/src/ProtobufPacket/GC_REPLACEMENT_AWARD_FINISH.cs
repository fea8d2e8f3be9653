/*
 * Holds one optional int, finish, and reads or writes it as protocol buffers field 1 via
 * SilentOrbit's ProtocolParser. Decoding starts from a stream or a byte array, optionally into an
 * existing instance. It runs one of three loops, bounded by end of stream, by a varint length
 * prefix, or by a caller-given length. Writing goes through Serialize, which the byte-array and
 * length-prefixed methods wrap.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [System.Serializable]
	public class GC_REPLACEMENT_AWARD_FINISH
	{
		
		/// <summary>
		/// Tracks whether finish was assigned; Serialize checks this flag, not the value.
		/// </summary>
		private bool m_isHave_finish = false;
		
		private int m_finish;
		
		public GC_REPLACEMENT_AWARD_FINISH ()
		{
		}
		
		public static GC_REPLACEMENT_AWARD_FINISH Deserialize (Stream stream)
		{
			GC_REPLACEMENT_AWARD_FINISH instance = new GC_REPLACEMENT_AWARD_FINISH ();
			Deserialize (stream, instance);
			return instance;
		}
		
		public static GC_REPLACEMENT_AWARD_FINISH DeserializeLengthDelimited (Stream stream)
		{
			GC_REPLACEMENT_AWARD_FINISH instance = new GC_REPLACEMENT_AWARD_FINISH ();
			GC_REPLACEMENT_AWARD_FINISH.DeserializeLengthDelimited (stream, instance);
			return instance;
		}
		
		public static GC_REPLACEMENT_AWARD_FINISH DeserializeLength (Stream stream, int length)
		{
			GC_REPLACEMENT_AWARD_FINISH instance = new GC_REPLACEMENT_AWARD_FINISH ();
			GC_REPLACEMENT_AWARD_FINISH.DeserializeLength (stream, length, instance);
			return instance;
		}

        /// <summary>
        /// The MemoryStream spans the whole array, so parsing runs until the array's last byte.
        /// </summary>
        public static GC_REPLACEMENT_AWARD_FINISH Deserialize(byte[] buffer)
		{
			GC_REPLACEMENT_AWARD_FINISH instance = new GC_REPLACEMENT_AWARD_FINISH ();
			using (var ms = new MemoryStream (buffer)) {
				GC_REPLACEMENT_AWARD_FINISH.Deserialize (ms, instance);
			}
			return instance;
		}
		

        public static GC_REPLACEMENT_AWARD_FINISH Deserialize(byte[] buffer, GC_REPLACEMENT_AWARD_FINISH instance)
		{
				using (var ms = new MemoryStream (buffer)) {
					GC_REPLACEMENT_AWARD_FINISH.Deserialize (ms, instance);
				}
				return instance;
		}
		
		public static GC_REPLACEMENT_AWARD_FINISH Deserialize (Stream stream, GC_REPLACEMENT_AWARD_FINISH instance)
		{
			while (true) {
				int key = stream.ReadByte ();
				switch (key) {
				// End of stream is the normal exit here, and fields not seen in the stream are
				// left untouched.
				case -1:
					break;
				case 8:
					// ReadUInt64 reads a varint, and the cast keeps only the low 32 bits, so a
					// value beyond int range is truncated rather than rejected.
					instance.finish = (int)ProtocolParser.ReadUInt64 (stream);
					continue;
				default:
					Key keyStruct = ProtocolParser.ReadKey ((byte)key, stream);
					if (keyStruct.Field == 0)
						throw new System.Exception ("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey (stream, keyStruct);
					continue;
				}

				break;
			}

			return instance;
		}
		
		public static GC_REPLACEMENT_AWARD_FINISH DeserializeLengthDelimited (Stream stream, GC_REPLACEMENT_AWARD_FINISH instance)
		{
			long limit = ProtocolParser.ReadUInt32 (stream);
			// The prefix is a varint, so a length of 200 takes two bytes and the body starts two
			// bytes later.
			limit += stream.Position;
			while (true) {
				if (stream.Position >= limit) {
					if (stream.Position == limit) {
						break;
					} else {
						// Reached when the last value ran across limit, which means the prefix did
						// not match the encoded fields.
						throw new System.InvalidOperationException ("Read past max limit");
					}
				}
				
				int key = stream.ReadByte ();
				if (key == -1) {
					throw new System.IO.EndOfStreamException ();
				}
				switch (key) {
				case 8:
					instance.finish = (int)ProtocolParser.ReadUInt64 (stream);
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
		
		public static GC_REPLACEMENT_AWARD_FINISH DeserializeLength (Stream stream, int length, GC_REPLACEMENT_AWARD_FINISH instance)
		{
			// The caller supplies the size, so no prefix is read first.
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
					instance.finish = (int)ProtocolParser.ReadUInt64 (stream);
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
		
		
		public static void Serialize (Stream stream, GC_REPLACEMENT_AWARD_FINISH instance)
		{
			// finish = 1 gives 08 01. A negative finish is cast to ulong with sign extension,
			// which gives a ten-byte varint.
			if (instance.has_finish == true) {
				stream.WriteByte ((byte)8);
				ProtocolParser.WriteUInt64 (stream, (ulong)instance.finish);
			}
		}
		
		public static byte[] SerializeToBytes (GC_REPLACEMENT_AWARD_FINISH instance)
		{
			using (var ms = new MemoryStream ()) {
				GC_REPLACEMENT_AWARD_FINISH.Serialize (ms, instance);
				// ToArray copies only the bytes written, so the result length equals the encoded
				// size.
				return ms.ToArray ();
			}
		}
		
		public static void SerializeLengthDelimited (Stream stream, GC_REPLACEMENT_AWARD_FINISH instance)
		{
			byte[] buffer = GC_REPLACEMENT_AWARD_FINISH.SerializeToBytes (instance);
			// The length is written as a varint, so a 2-byte body gets the prefix 02.
			ProtocolParser.WriteUInt32 (stream, (uint)buffer.Length);
			stream.Write (buffer, 0, buffer.Length);
		}
		
	
		public bool has_finish {
			get {
				return m_isHave_finish;
			}
		}
		
		public int finish {
			get {
				return this.m_finish;
			}
			set {
				this.m_finish = value;
				m_isHave_finish = true;
			}
		}
	}
}
