/*
 * Reads and writes a message with a single int Index, field 1, as a protocol buffer varint. The
 * decode paths differ only in their stopping rule: end of stream, a varint length prefix read
 * first, or a length the caller passes. Unknown keys are skipped. A field number of 0 raises an
 * exception.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [global::System.Serializable]
    public class CG_YARD_STEAL
    {
		/// <summary>
		/// Set only by the Index setter, including during decoding, and never cleared.
		/// </summary>
		private bool m_isHave_Index;
		private int m_Index;
		public CG_YARD_STEAL() { }

		public static CG_YARD_STEAL Deserialize(Stream stream) {
			CG_YARD_STEAL instance = new CG_YARD_STEAL();
			CG_YARD_STEAL.Deserialize(stream, instance);
			return instance;
        }
		public static CG_YARD_STEAL DeserializeLengthDelimited(Stream stream) {
			CG_YARD_STEAL instance = new CG_YARD_STEAL();
			CG_YARD_STEAL.DeserializeLengthDelimited(stream, instance);
			return instance;
        }
		public static CG_YARD_STEAL DeserializeLength(Stream stream, int length) {
			CG_YARD_STEAL instance = new CG_YARD_STEAL();
			CG_YARD_STEAL.DeserializeLength(stream, length, instance);
			return instance;
        }

		/// <summary>
		/// The MemoryStream wraps the caller's array and is disposed after the read.
		/// </summary>
		public static CG_YARD_STEAL Deserialize(byte[] buffer) {
			CG_YARD_STEAL instance = new CG_YARD_STEAL();
			using (var ms = new MemoryStream(buffer))
				CG_YARD_STEAL.Deserialize(ms, instance);
			return instance;
		}

		public static CG_YARD_STEAL Deserialize(byte[] buffer, CG_YARD_STEAL instance)
		{
			using (var ms = new MemoryStream(buffer))
				CG_YARD_STEAL.Deserialize(ms, instance);
			return instance;
		}

		public static CG_YARD_STEAL Deserialize(Stream stream, CG_YARD_STEAL instance) 
		{
			while (true)
			{
				// End of stream is the normal finish here, while the bounded variants treat it as
				// an error.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;

				switch (keyByte)
				{
														case 8:
						// Truncating the ulong to int restores negative values: ten varint bytes
						// that encode ulong 0xFFFFFFFFFFFFFFFF become -1.
						instance.Index = (int)ProtocolParser.ReadUInt64(stream);
						continue;
								}

				// A first byte other than 8 is completed into a full key so that its value can be
				// skipped.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static CG_YARD_STEAL DeserializeLengthDelimited(Stream stream, CG_YARD_STEAL instance)
		{
			// The limit is the prefix value plus the Position right after the prefix.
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
						instance.Index = (int)ProtocolParser.ReadUInt64(stream);
						continue;
								}

				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);
			}

			// Reading stops at the first key at or past the limit, so equality fails only when a
			// value overran it.
			if (stream.Position != length)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}

		public static CG_YARD_STEAL DeserializeLength(Stream stream, int length, CG_YARD_STEAL instance)
		{
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();

				switch (keyByte)
				{ 
														case 8:
						instance.Index = (int)ProtocolParser.ReadUInt64(stream);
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
		
		public static void Serialize(Stream stream, CG_YARD_STEAL instance)
		{
			// Index is written regardless of has_Index. An unset instance therefore encodes as 08
			// 00, and Index = -1 encodes as 08 followed by ten bytes.
			stream.WriteByte(0x8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.Index);
		}

		public static byte[] SerializeToBytes(CG_YARD_STEAL instance)
		{
			using (var ms = new MemoryStream())
			{
				CG_YARD_STEAL.Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, CG_YARD_STEAL instance)
		{
			// The length prefix is the byte count of the body alone.
			byte[] buffer = CG_YARD_STEAL.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	
		
        public bool has_Index
        {
            get{ return m_isHave_Index; }
        }  
        public int Index
        {
            get { return m_Index; }
            set { 
				// Assigning any value, including 0, sets the presence flag.
				m_Index = value;
				 m_isHave_Index = true; }
        }

		}
}
