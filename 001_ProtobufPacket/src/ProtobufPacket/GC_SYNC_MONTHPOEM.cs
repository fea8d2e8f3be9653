/*
 * Reads and writes a protocol-buffers message with one field, number 1, which holds a nested
 * _DBMonthPoemData as a length-prefixed block. Each Deserialize overload ends up in one of three
 * loops, and they differ only in where the message ends: at the end of the stream, after a varint
 * length prefix, or after a byte count the caller gives. Each loop reads a key byte, passes field
 * 1 to _DBMonthPoemData and skips any other field. Serialize first writes the nested message to a
 * scratch buffer so that its length can be written before it.
 */
using SilentOrbit.ProtocolBuffers;
using System;
using System.IO;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class GC_SYNC_MONTHPOEM
	{
		
		/// <summary>
		/// Set to true on any assignment to data, including an assignment of null, and nothing here
		/// sets it back to false.
		/// </summary>
		private bool  m_isHave_data;
		private _DBMonthPoemData m_data = null;
		public GC_SYNC_MONTHPOEM() 
		{
		}
		
		public static GC_SYNC_MONTHPOEM Deserialize(Stream stream)
		{
			GC_SYNC_MONTHPOEM instance = new GC_SYNC_MONTHPOEM();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static GC_SYNC_MONTHPOEM DeserializeLengthDelimited(Stream stream)
		{
			GC_SYNC_MONTHPOEM instance = new GC_SYNC_MONTHPOEM();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_SYNC_MONTHPOEM DeserializeLength(Stream stream, int length)
		{
			GC_SYNC_MONTHPOEM instance = new GC_SYNC_MONTHPOEM();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_SYNC_MONTHPOEM Deserialize(byte[] buffer)
		{
			GC_SYNC_MONTHPOEM instance = new GC_SYNC_MONTHPOEM();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Merges into an existing instance rather than starting from a fresh one, so fields absent
		/// from buffer keep their earlier values.
		/// </summary>
		public static GC_SYNC_MONTHPOEM Deserialize(byte[] buffer, GC_SYNC_MONTHPOEM instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Treats everything left in the stream as one message, because the loop stops only when
		/// ReadByte returns -1.
		/// </summary>
		public static GC_SYNC_MONTHPOEM Deserialize(Stream stream, GC_SYNC_MONTHPOEM instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
				// Key 10 is field 1 with wire type 2 (1 << 3 | 2), a length-prefixed nested
				// message. If data already exists, a repeated field 1 is merged into it instead of
				// replacing it.
				case 10:
					if (instance.data == null)
						instance.data = _DBMonthPoemData.DeserializeLengthDelimited(stream);
					else
						_DBMonthPoemData.DeserializeLengthDelimited(stream, instance.data);
					continue;
				default:
					Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
					uint fieldId = key.Field;
					// A field number of 0 cannot occur in valid input, so it is treated as corrupt
					// data rather than skipped.
					if (fieldId == 0)
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					continue;
				}
			}
			return instance;
		}
		
		public static GC_SYNC_MONTHPOEM DeserializeLengthDelimited(Stream stream, GC_SYNC_MONTHPOEM instance)
		{
			// The varint prefix counts the bytes after itself, so adding Position gives an
			// absolute end offset. For example, a prefix of 5 that ends at Position 12 gives limit
			// 17. The stream must support Position.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if (stream.Position >= limit)
					if (stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
				case 10:
					if (instance.data == null)
						instance.data = _DBMonthPoemData.DeserializeLengthDelimited(stream);
					else
						_DBMonthPoemData.DeserializeLengthDelimited(stream, instance.data);
					continue;
				default:
					Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
					uint fieldId = key.Field;
					if (fieldId == 0)
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					continue;
				}
			}
			return instance;
		}
		
		public static GC_SYNC_MONTHPOEM DeserializeLength(Stream stream, int length, GC_SYNC_MONTHPOEM instance)
		{
			// A length of 0 leaves the instance unchanged. A negative length puts limit behind
			// Position, so the check below throws at once.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
					if (stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
				case 10:
					if (instance.data == null)
						instance.data = _DBMonthPoemData.DeserializeLengthDelimited(stream);
					else
						_DBMonthPoemData.DeserializeLengthDelimited(stream, instance.data);
					continue;
				default:
					Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
					uint fieldId = key.Field;
					if (fieldId == 0)
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					continue;
				}
			}
			return instance;
		}
		
		public static void Serialize(Stream stream, GC_SYNC_MONTHPOEM instance)
		{
			// Tests data for null rather than has_data, so when data has been set to null nothing
			// is written.
			if (instance.data != null)
			{
				stream.WriteByte(10);
				using (var ms = new MemoryStream())
				{
					_DBMonthPoemData.Serialize(ms, instance.data);
					// GetBuffer can return an array longer than the written data, so the copy is
					// bounded by Length.
					uint length = (uint)ms.Length;
					ProtocolParser.WriteUInt32(stream, length);
					stream.Write(ms.GetBuffer(), 0, (int)length);
				}
			}
		}
		
		public static byte[] SerializeToBytes(GC_SYNC_MONTHPOEM instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, GC_SYNC_MONTHPOEM instance)
		{
			// Unlike Serialize, this writes the message's byte count before the message, which is
			// the form DeserializeLengthDelimited reads.
			byte[] buffer = GC_SYNC_MONTHPOEM.SerializeToBytes(instance);
			uint length = (uint)buffer.Length;
			ProtocolParser.WriteUInt32(stream, length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		public bool  has_data
		{
			get{ return m_isHave_data; }
		}
		
		public _DBMonthPoemData  data
		{
			get{ return m_data; }
			set 
			{ 
				m_data = value;
				m_isHave_data = true;
			}
		}
	}
	
}
