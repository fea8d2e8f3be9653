/*
 * Reads and writes a message whose only content is a repeated unsigned 64-bit field 1 that holds a
 * list of Guid values. The decode entry points share one loop that appends each field-1 varint to
 * the list and skips every other field. They differ only in where reading stops: at end of stream,
 * at a varint length prefix, or at a caller-given length. Serialize writes each element with its
 * own key byte, and the length-delimited writer prefixes the byte count.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [global::System.Serializable]
    public class CG_YARD_CHECK_PROD_STATE
    {
		private bool m_isHave_Guid;
		/// <summary>
		/// The list starts empty and non-null while its presence flag stays false.
		/// </summary>
		private List<ulong> m_Guid = new List<ulong>();
		public CG_YARD_CHECK_PROD_STATE() { }

		public static CG_YARD_CHECK_PROD_STATE Deserialize(Stream stream) {
			CG_YARD_CHECK_PROD_STATE instance = new CG_YARD_CHECK_PROD_STATE();
			CG_YARD_CHECK_PROD_STATE.Deserialize(stream, instance);
			return instance;
        }
		public static CG_YARD_CHECK_PROD_STATE DeserializeLengthDelimited(Stream stream) {
			CG_YARD_CHECK_PROD_STATE instance = new CG_YARD_CHECK_PROD_STATE();
			CG_YARD_CHECK_PROD_STATE.DeserializeLengthDelimited(stream, instance);
			return instance;
        }
		public static CG_YARD_CHECK_PROD_STATE DeserializeLength(Stream stream, int length) {
			CG_YARD_CHECK_PROD_STATE instance = new CG_YARD_CHECK_PROD_STATE();
			CG_YARD_CHECK_PROD_STATE.DeserializeLength(stream, length, instance);
			return instance;
        }

		public static CG_YARD_CHECK_PROD_STATE Deserialize(byte[] buffer) {
			CG_YARD_CHECK_PROD_STATE instance = new CG_YARD_CHECK_PROD_STATE();
			using (var ms = new MemoryStream(buffer))
				CG_YARD_CHECK_PROD_STATE.Deserialize(ms, instance);
			return instance;
		}

		public static CG_YARD_CHECK_PROD_STATE Deserialize(byte[] buffer, CG_YARD_CHECK_PROD_STATE instance)
		{
			using (var ms = new MemoryStream(buffer))
				CG_YARD_CHECK_PROD_STATE.Deserialize(ms, instance);
			return instance;
		}

		public static CG_YARD_CHECK_PROD_STATE Deserialize(Stream stream, CG_YARD_CHECK_PROD_STATE instance) 
		{
			// The setter accepts null, so a list is created before any Add.
			if(instance.Guid == null)
				instance.Guid = new List<ulong>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;

				switch (keyByte)
				{
														case 8:
						// Adding through the getter leaves has_Guid unchanged, and decoding into a
						// reused instance appends to the values already in the list.
						instance.Guid.Add(ProtocolParser.ReadUInt64(stream));
						continue;
								}

				// Field 1 in any other wire form, such as a packed block starting with key byte
				// 10, does not match case 8 and is skipped here.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static CG_YARD_CHECK_PROD_STATE DeserializeLengthDelimited(Stream stream, CG_YARD_CHECK_PROD_STATE instance)
		{
			if(instance.Guid == null)
				instance.Guid = new List<ulong>();
			// With prefix 04, the body is the next four bytes; the loop stops once Position
			// reaches the prefix end plus 4.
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
						instance.Guid.Add(ProtocolParser.ReadUInt64(stream));
						continue;
								}

				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);
			}

			if (stream.Position != length)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}

		public static CG_YARD_CHECK_PROD_STATE DeserializeLength(Stream stream, int length, CG_YARD_CHECK_PROD_STATE instance)
		{
			if(instance.Guid == null)
				instance.Guid = new List<ulong>();
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();

				switch (keyByte)
				{ 
														case 8:
						instance.Guid.Add(ProtocolParser.ReadUInt64(stream));
						continue;
								}

				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);
			}

			// Throws when the last varint ran past the caller's length.
			if (stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}
		
		public static void Serialize(Stream stream, CG_YARD_CHECK_PROD_STATE instance)
		{
			// Null is allowed through the setter and is written as no bytes at all.
			if(instance.Guid != null)
			{
				foreach(var element in instance.Guid)
				{
					// Each element carries its own key. For example, [5, 300] encodes as 08 05 08
					// AC 02, because 300 splits into 7-bit groups 0x2C (with the continuation bit,
					// 0xAC) and 0x02.
					stream.WriteByte(0x8);
					ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}

		}

		public static byte[] SerializeToBytes(CG_YARD_CHECK_PROD_STATE instance)
		{
			using (var ms = new MemoryStream())
			{
				CG_YARD_CHECK_PROD_STATE.Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, CG_YARD_CHECK_PROD_STATE instance)
		{
			// The body is serialized first so its exact length can be written as the prefix.
			byte[] buffer = CG_YARD_CHECK_PROD_STATE.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	
		
        public bool has_Guid
        {
            get{ return m_isHave_Guid; }
        }  
        public List<ulong> Guid
        {
            get { return m_Guid; }
            set { 
				// Assigning the list, even an empty one or null, marks the field present.
				m_Guid = value;
				 m_isHave_Guid = true; }
        }

		}
}
