/*
 * Holds two optional numeric fields, id and timeOutTM, and converts them to and from protocol
 * buffer wire bytes. GC_UPDATE_DYE_COLOR_ITEM reads each of its list elements through
 * DeserializeLengthDelimited. It writes each element with Serialize into a scratch stream.
 * Presence flags raised by the setters decide which fields Serialize writes.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [Serializable()]
	public class _DyeColorItem
    {
		#region Properties
		
		private bool m_isHave_id =false;
		private int m_id = default(int);
		public bool has_id
		{
			get{ return m_isHave_id;}
		}
		public int id
		{
			get{ return m_id;}
			set{m_id= value;m_isHave_id = true;}
		}
		private bool m_isHave_timeOutTM =false;
		/// <summary>
		/// Stored as a signed 64-bit value; Serialize and the readers cast through ulong, so every
		/// long, negatives included, round-trips bit for bit.
		/// </summary>
		private long m_timeOutTM = default(long);
		public bool has_timeOutTM
		{
			get{ return m_isHave_timeOutTM;}
		}
		public long timeOutTM
		{
			get{ return m_timeOutTM;}
			set{m_timeOutTM= value;m_isHave_timeOutTM = true;}
		}
		#endregion
		public _DyeColorItem() { }
		public static _DyeColorItem Deserialize(Stream stream)
		{
			_DyeColorItem instance = new _DyeColorItem();
			_DyeColorItem.Deserialize(stream, instance);
			return instance;
		}
		public static _DyeColorItem DeserializeLengthDelimited(Stream stream)
		{
		    _DyeColorItem instance = new _DyeColorItem();
			_DyeColorItem.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static _DyeColorItem DeserializeLength(Stream stream, int length)
		{
			_DyeColorItem instance = new _DyeColorItem();
            _DyeColorItem.DeserializeLength(stream, length, instance);
			return instance;
		}
		public static _DyeColorItem Deserialize(byte[] buffer)
		{
			_DyeColorItem instance = new _DyeColorItem();
			using (var ms = new MemoryStream(buffer))
				_DyeColorItem.Deserialize(ms, instance);
			return instance;
		}
		public static _DyeColorItem Deserialize(byte[] buffer, _DyeColorItem instance)
		{
			using (var ms = new MemoryStream(buffer))
				_DyeColorItem.Deserialize(ms, instance);
		    return instance;
		}
		/// <summary>
		/// Consumes the whole stream; GC_UPDATE_DYE_COLOR_ITEM uses only the length-delimited
		/// reader, which stops at the element's own boundary.
		/// </summary>
		public static _DyeColorItem Deserialize(Stream stream, _DyeColorItem instance)
		{
			while (true)
			{
				int boxType = stream.ReadByte();
				if (boxType == -1)
					break;
				switch (boxType)
				{
					default:
						Key key = ProtocolParser.ReadKey((byte)boxType, stream);
						if(key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					case 8:
					instance.id = (int)ProtocolParser.ReadUInt64(stream);
					continue;
					case 16:
					// Tag 16 is field 2 with varint wire type; -1 arrives as nine 0xFF bytes and a
					// final 0x01 and is restored by the (long) cast.
					instance.timeOutTM = (long)ProtocolParser.ReadUInt64(stream);
					continue;
				}
			}
			
			return instance;
		}
		
		public static _DyeColorItem DeserializeLengthDelimited(Stream stream, _DyeColorItem instance)
		{
			// The prefix is the element length that GC_UPDATE_DYE_COLOR_ITEM.Serialize writes
			// after tag 10, and the limit stops the read there so the next outer tag is left in
			// place.
			long length = ProtocolParser.ReadUInt32(stream);
			
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				}
				int boxType = stream.ReadByte();
				if (boxType == -1) 
					throw new EndOfStreamException();
				switch (boxType)
				{
					default:
						Key key = ProtocolParser.ReadKey((byte)boxType, stream);
						if(key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					case 8:
					instance.id = (int)ProtocolParser.ReadUInt64(stream);
					continue;
					case 16:
					instance.timeOutTM = (long)ProtocolParser.ReadUInt64(stream);
					continue;
				}
			}
			
			return instance;
		}
		
		public static _DyeColorItem DeserializeLength(Stream stream, int length, _DyeColorItem instance)
		{
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				}
				int boxType = stream.ReadByte();
				if (boxType == -1) 
					throw new EndOfStreamException();
				switch (boxType)
				{
					default:
						Key key = ProtocolParser.ReadKey((byte)boxType, stream);
						if(key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					case 8:
					instance.id = (int)ProtocolParser.ReadUInt64(stream);
					continue;
					case 16:
					instance.timeOutTM = (long)ProtocolParser.ReadUInt64(stream);
					continue;
				}
			}
			
			return instance;
		}
		
		public static void Serialize(Stream stream, _DyeColorItem instance)
		{
			// Fields are written in field-number order; with neither flag set nothing is written,
			// and the nested reader turns that zero-length element into an item with both flags
			// false.
			if(instance.has_id)
			{
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.id);
			}
			if(instance.has_timeOutTM)
			{
				stream.WriteByte(16);
				// timeOutTM = 1 gives hex 10 01, so an item with id = 2 and timeOutTM = 1
				// serializes to 08 02 10 01.
				ProtocolParser.WriteUInt64(stream, (ulong)instance.timeOutTM);
			}
		}
		
		public static byte[] SerializeToBytes(_DyeColorItem instance)
		{
			using (var ms = new MemoryStream())
			{
				_DyeColorItem.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, _DyeColorItem instance)
		{
			// Writes the length-prefixed form that DeserializeLengthDelimited reads back; for the
			// four-byte item above, the output is hex 04 08 02 10 01.
			byte[] buffer = _DyeColorItem.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
    }
}
