/*
 * Reads and writes a three-integer message as protocol buffer bytes, with field 1 for hangpieceid,
 * field 2 for heroid and field 3 for operationType, each encoded as a varint. Every decode entry
 * point creates or takes an instance and loops over key bytes, stopping at end of stream, at a
 * length read from a prefix, or at a length the caller gives. Each field keeps a private presence
 * flag that only its setter turns on. Serialize reads those flags to choose which fields to emit.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [global::System.Serializable]
    public class CG_HANGPIECE_STEP
    {
		/// <summary>
		/// The presence flags start false, are set by the setters and are never cleared, so
		/// decoding into a reused instance keeps earlier flags and values for fields the new bytes
		/// lack.
		/// </summary>
		private bool m_isHave_hangpieceid;
		private int m_hangpieceid;
		private bool m_isHave_heroid;
		private int m_heroid;
		private bool m_isHave_operationType;
		private int m_operationType;
		public CG_HANGPIECE_STEP() { }

		/// <summary>
		/// Reads to end of stream, so the stream must hold exactly one message; for a message
		/// embedded in other data, use the length-bounded variants.
		/// </summary>
		public static CG_HANGPIECE_STEP Deserialize(Stream stream) {
			CG_HANGPIECE_STEP instance = new CG_HANGPIECE_STEP();
			CG_HANGPIECE_STEP.Deserialize(stream, instance);
			return instance;
        }
		public static CG_HANGPIECE_STEP DeserializeLengthDelimited(Stream stream) {
			CG_HANGPIECE_STEP instance = new CG_HANGPIECE_STEP();
			CG_HANGPIECE_STEP.DeserializeLengthDelimited(stream, instance);
			return instance;
        }
		public static CG_HANGPIECE_STEP DeserializeLength(Stream stream, int length) {
			CG_HANGPIECE_STEP instance = new CG_HANGPIECE_STEP();
			CG_HANGPIECE_STEP.DeserializeLength(stream, length, instance);
			return instance;
        }

		public static CG_HANGPIECE_STEP Deserialize(byte[] buffer) {
			CG_HANGPIECE_STEP instance = new CG_HANGPIECE_STEP();
			using (var ms = new MemoryStream(buffer))
				CG_HANGPIECE_STEP.Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Merges into the given instance rather than resetting it, so fields absent from the
		/// buffer keep their prior values.
		/// </summary>
		public static CG_HANGPIECE_STEP Deserialize(byte[] buffer, CG_HANGPIECE_STEP instance)
		{
			using (var ms = new MemoryStream(buffer))
				CG_HANGPIECE_STEP.Deserialize(ms, instance);
			return instance;
		}

		public static CG_HANGPIECE_STEP Deserialize(Stream stream, CG_HANGPIECE_STEP instance) 
		{
			while (true)
			{
				// A one-byte key is (field << 3) | wire type, so 8, 16 and 24 are fields 1, 2 and
				// 3 as varints (wire type 0).
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;

				switch (keyByte)
				{
														case 8:
						// The 64-bit varint is truncated to int, which reverses Serialize's cast:
						// -1 is written as ulong 0xFFFFFFFFFFFFFFFF and truncates back to -1.
						instance.hangpieceid = (int)ProtocolParser.ReadUInt64(stream);
						continue;
										case 16:
						instance.heroid = (int)ProtocolParser.ReadUInt64(stream);
						continue;
										case 24:
						instance.operationType = (int)ProtocolParser.ReadUInt64(stream);
						continue;
								}

				// Any other first byte is finished as a possibly multi-byte key; a field number of
				// 0 is rejected; other unknown fields are skipped by wire type.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static CG_HANGPIECE_STEP DeserializeLengthDelimited(Stream stream, CG_HANGPIECE_STEP instance)
		{
			// The varint prefix gives the body size, which is made absolute against the current
			// Position. For bytes 02 08 05: the length is 2, Position is then 1, the limit is 3,
			// and the loop reads hangpieceid = 5.
			long length = ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();

				switch (keyByte)
				{ 
														case 8:
						instance.hangpieceid = (int)ProtocolParser.ReadUInt64(stream);
						continue;
										case 16:
						instance.heroid = (int)ProtocolParser.ReadUInt64(stream);
						continue;
										case 24:
						instance.operationType = (int)ProtocolParser.ReadUInt64(stream);
						continue;
								}

				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);
			}

			// A value whose bytes cross the limit leaves Position beyond it, and that case throws
			// here.
			if (stream.Position != length)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}

		public static CG_HANGPIECE_STEP DeserializeLength(Stream stream, int length, CG_HANGPIECE_STEP instance)
		{
			// The caller supplies the body length, so no prefix is read; reading Position requires
			// a stream that supports it.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();

				switch (keyByte)
				{ 
														case 8:
						instance.hangpieceid = (int)ProtocolParser.ReadUInt64(stream);
						continue;
										case 16:
						instance.heroid = (int)ProtocolParser.ReadUInt64(stream);
						continue;
										case 24:
						instance.operationType = (int)ProtocolParser.ReadUInt64(stream);
						continue;
								}

				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);
			}

			if (stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}
		
		public static void Serialize(Stream stream, CG_HANGPIECE_STEP instance)
		{
			// Only fields with their flag set are written; an instance with just heroid = 3 yields
			// 10 03.
			if (instance.has_hangpieceid)
			{
				stream.WriteByte(0x8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.hangpieceid);
			}
			if (instance.has_heroid)
			{
				stream.WriteByte(0x10);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.heroid);
			}
			if (instance.has_operationType)
			{
				stream.WriteByte(0x18);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.operationType);
			}
		}

		public static byte[] SerializeToBytes(CG_HANGPIECE_STEP instance)
		{
			using (var ms = new MemoryStream())
			{
				CG_HANGPIECE_STEP.Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, CG_HANGPIECE_STEP instance)
		{
			// The body is built in memory first because its length must precede it.
			byte[] buffer = CG_HANGPIECE_STEP.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	
		
        public bool has_hangpieceid
        {
            get{ return m_isHave_hangpieceid; }
        }  
        public int hangpieceid
        {
            get { return m_hangpieceid; }
            // Any assignment, including 0, marks the field present.
            set { 
				m_hangpieceid = value;
				 m_isHave_hangpieceid = true; }
        }

		
        public bool has_heroid
        {
            get{ return m_isHave_heroid; }
        }  
        public int heroid
        {
            get { return m_heroid; }
            set { 
				m_heroid = value;
				 m_isHave_heroid = true; }
        }

		
        public bool has_operationType
        {
            get{ return m_isHave_operationType; }
        }  
        public int operationType
        {
            get { return m_operationType; }
            set { 
				m_operationType = value;
				 m_isHave_operationType = true; }
        }

		}
}
