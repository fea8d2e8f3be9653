/*
 * Encodes and decodes a three-field message in the protocol buffers wire format via
 * ProtocolParser: an unsigned 64-bit owner identifier and two signed 32-bit item values. All three
 * fields are varints, with keys 8, 16 and 24. The signed values travel as 64-bit varints, so
 * writers cast them to ulong and readers truncate them back with an int cast. Serialize writes all
 * three fields every time, whatever the has_ flags say. The stream readers differ only in how they
 * find the end of the message, and the byte-array and instance-less overloads wrap them.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[Serializable]
	public class CG_SOCIALSPACE_FLOWERSEND
	{
		public CG_SOCIALSPACE_FLOWERSEND()
		{
		}
		
		
		/// <summary>
		/// Each has_ flag turns true only through its property setter, which the readers call once
		/// for each matching field.
		/// </summary>
		private bool m_isHave_SpaceOwnerGuid = false;
		private UInt64 m_SpaceOwnerGuid;
		private bool m_isHave_ItemID = false;
		private Int32 m_ItemID;
		private bool m_isHave_ItemNum = false;
		private Int32 m_ItemNum;
		
		/// <summary>
		/// Deserialize the instance from the stream
		/// </summary>
		public static CG_SOCIALSPACE_FLOWERSEND Deserialize(System.IO.Stream stream)
		{
			CG_SOCIALSPACE_FLOWERSEND instance = new CG_SOCIALSPACE_FLOWERSEND();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CG_SOCIALSPACE_FLOWERSEND DeserializeLengthDelimited(System.IO.Stream stream)
		{
			CG_SOCIALSPACE_FLOWERSEND instance = new CG_SOCIALSPACE_FLOWERSEND();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_SOCIALSPACE_FLOWERSEND DeserializeLength(System.IO.Stream stream, int length)
		{
			CG_SOCIALSPACE_FLOWERSEND instance = new CG_SOCIALSPACE_FLOWERSEND();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_SOCIALSPACE_FLOWERSEND Deserialize(byte[] buffer)
		{
				CG_SOCIALSPACE_FLOWERSEND instance = new CG_SOCIALSPACE_FLOWERSEND();
				using (var ms = new System.IO.MemoryStream(buffer))
					Deserialize(ms, instance);
				return instance;
		}
		
		public static CG_SOCIALSPACE_FLOWERSEND Deserialize(byte[] buffer, CG_SOCIALSPACE_FLOWERSEND instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Reads to the end of the stream; a later occurrence of a field overwrites an earlier one.
		/// </summary>
		public static CG_SOCIALSPACE_FLOWERSEND Deserialize(System.IO.Stream stream, CG_SOCIALSPACE_FLOWERSEND instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					case 8:
						instance.SpaceOwnerGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					// Key 16 is field 2 and key 24 is field 3, both with varint wire type.
					case 16:
						// The cast keeps the low 32 bits, so a value sent as the ten-byte varint
						// for 0xFFFFFFFFFFFFFFFF comes back as -1.
						instance.ItemID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.ItemNum = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					// An unrecognised key is fully decoded from this first byte and its value
					// skipped. A field number of 0 is rejected, because no valid field uses it.
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			return instance;
		}
		
		public static CG_SOCIALSPACE_FLOWERSEND DeserializeLengthDelimited(System.IO.Stream stream, CG_SOCIALSPACE_FLOWERSEND instance)
		{
			// The limit is the varint prefix value plus the position after the prefix. For
			// example, prefix 7 read from offset 0 ends at offset 8.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					throw new InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// Inside a declared length, running out of data is an error rather than a normal
				// end.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.SpaceOwnerGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.ItemID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.ItemNum = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			return instance;
		}

		public static CG_SOCIALSPACE_FLOWERSEND DeserializeLength(System.IO.Stream stream, int length, CG_SOCIALSPACE_FLOWERSEND instance)
		{
            // Needs a stream that reports Position; no length prefix is consumed.
            long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					throw new InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.SpaceOwnerGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.ItemID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.ItemNum = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			return instance;
		}

		public static void Serialize(System.IO.Stream stream, CG_SOCIALSPACE_FLOWERSEND instance)
		{
			
			stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, instance.SpaceOwnerGuid);
			
			stream.WriteByte(16);
				// The int is sign-extended to 64 bits by the cast, so -1 takes ten bytes on the
				// wire while 5 takes one.
				ProtocolParser.WriteUInt64(stream, (ulong)instance.ItemID);
			
			stream.WriteByte(24);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.ItemNum);
		}
		
		public static byte[] SerializeToBytes(CG_SOCIALSPACE_FLOWERSEND instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(System.IO.Stream stream, CG_SOCIALSPACE_FLOWERSEND instance)
		{
			// The body is built first so its byte count can be written as the varint prefix. A
			// default instance has the body 08 00 10 00 18 00, giving prefix 06.
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	
		public bool has_SpaceOwnerGuid
		{
			get
			{
				return m_isHave_SpaceOwnerGuid;
			}
		}
		public UInt64 SpaceOwnerGuid
		{
			get
			{
				return m_SpaceOwnerGuid;
			}
			set
			{
				m_SpaceOwnerGuid = value;
				m_isHave_SpaceOwnerGuid = true;
			}
		}
		
		public bool has_ItemID
		{
			get
			{
				return m_isHave_ItemID;
			}
		}
		public Int32 ItemID
		{
			get
			{
				return m_ItemID;
			}
			set
			{
				m_ItemID = value;
				m_isHave_ItemID = true;
			}
		}
		
		public bool has_ItemNum
		{
			get
			{
				return m_isHave_ItemNum;
			}
		}
		public Int32 ItemNum
		{
			get
			{
				return m_ItemNum;
			}
			set
			{
				m_ItemNum = value;
				m_isHave_ItemNum = true;
			}
		}
	}
}
