/*
 * Carries a repeated list of _DyeColorItem messages under field 1 and converts it to and from
 * protocol buffer wire bytes. On the wire, each element is tag byte 10, a varint byte count and
 * that element's own encoding. The readers hand each such record to
 * _DyeColorItem.DeserializeLengthDelimited and append the result. Serialize builds each element in
 * a scratch stream to learn its length first. Unlike the scalar fields elsewhere, the list is
 * written whenever it is non-null, whatever has_items reports.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [Serializable()]
	public class GC_UPDATE_DYE_COLOR_ITEM
    {
		#region Properties
		
		/// <summary>
		/// Stays false on a fresh instance even though m_items already holds an empty list; only
		/// assigning items raises it, and Serialize does not consult it.
		/// </summary>
		private bool m_isHave_items =false;
		private List<_DyeColorItem> m_items = new List<_DyeColorItem>();
		public bool has_items
		{
			get{ return m_isHave_items;}
		}
		public List<_DyeColorItem> items
		{
			get{ return m_items;}
			set{m_items= value;m_isHave_items = true;}
		}
		#endregion
		public GC_UPDATE_DYE_COLOR_ITEM() { }
		public static GC_UPDATE_DYE_COLOR_ITEM Deserialize(Stream stream)
		{
			GC_UPDATE_DYE_COLOR_ITEM instance = new GC_UPDATE_DYE_COLOR_ITEM();
			GC_UPDATE_DYE_COLOR_ITEM.Deserialize(stream, instance);
			return instance;
		}
		public static GC_UPDATE_DYE_COLOR_ITEM DeserializeLengthDelimited(Stream stream)
		{
		    GC_UPDATE_DYE_COLOR_ITEM instance = new GC_UPDATE_DYE_COLOR_ITEM();
			GC_UPDATE_DYE_COLOR_ITEM.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static GC_UPDATE_DYE_COLOR_ITEM DeserializeLength(Stream stream, int length)
		{
			GC_UPDATE_DYE_COLOR_ITEM instance = new GC_UPDATE_DYE_COLOR_ITEM();
            GC_UPDATE_DYE_COLOR_ITEM.DeserializeLength(stream, length, instance);
			return instance;
		}
		public static GC_UPDATE_DYE_COLOR_ITEM Deserialize(byte[] buffer)
		{
			GC_UPDATE_DYE_COLOR_ITEM instance = new GC_UPDATE_DYE_COLOR_ITEM();
			using (var ms = new MemoryStream(buffer))
				GC_UPDATE_DYE_COLOR_ITEM.Deserialize(ms, instance);
			return instance;
		}
		public static GC_UPDATE_DYE_COLOR_ITEM Deserialize(byte[] buffer, GC_UPDATE_DYE_COLOR_ITEM instance)
		{
			using (var ms = new MemoryStream(buffer))
				GC_UPDATE_DYE_COLOR_ITEM.Deserialize(ms, instance);
		    return instance;
		}
		public static GC_UPDATE_DYE_COLOR_ITEM Deserialize(Stream stream, GC_UPDATE_DYE_COLOR_ITEM instance)
		{
            // A caller may have set items to null, so each reader recreates the list before
            // appending. On a reused instance, elements already in the list are kept and the
            // decoded ones are added after them.
            if(instance.items == null)
                instance.items = new List<_DyeColorItem>();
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
					// Tag 10 is field 1 with length-delimited wire type, (1 << 3) | 2; the element
					// reader consumes its own length prefix and stops at its end, leaving the
					// stream on the next outer tag.
					case 10:
                        instance.items.Add(_DyeColorItem.DeserializeLengthDelimited(stream));
						continue;
				}
			}
			
			return instance;
		}
		
		public static GC_UPDATE_DYE_COLOR_ITEM DeserializeLengthDelimited(Stream stream, GC_UPDATE_DYE_COLOR_ITEM instance)
		{
            if(instance.items == null)
                instance.items = new List<_DyeColorItem>();
			long length = ProtocolParser.ReadUInt32(stream);
			
			// Nested element reads advance Position, so this outer check also catches an element
			// whose declared length runs past the outer limit.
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
					case 10:
                        instance.items.Add(_DyeColorItem.DeserializeLengthDelimited(stream));
						continue;
				}
			}
			
			return instance;
		}
		
		public static GC_UPDATE_DYE_COLOR_ITEM DeserializeLength(Stream stream, int length, GC_UPDATE_DYE_COLOR_ITEM instance)
		{
            if(instance.items == null)
                instance.items = new List<_DyeColorItem>();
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
					case 10:
                        instance.items.Add(_DyeColorItem.DeserializeLengthDelimited(stream));
						continue;
				}
			}
			
			return instance;
		}
		
		public static void Serialize(Stream stream, GC_UPDATE_DYE_COLOR_ITEM instance)
		{
            if(instance.items != null)
            {
                // A null or empty list writes nothing, and reading those zero bytes yields an
                // empty list.
                foreach(var instanceitems in instance.items)
                {
                    stream.WriteByte(10);
                    using (var ms1 = new MemoryStream())
                    {
                        _DyeColorItem.Serialize(ms1, instanceitems);
                        // The element's length is known only after it is serialized; an item with
                        // only id = 1 encodes as 08 01, so sizeitems is 2 and the record written
                        // is hex 0A 02 08 01.
                        uint sizeitems = (uint)ms1.Length;
                        ProtocolParser.WriteUInt32(stream, sizeitems);
                        // GetBuffer returns the stream's internal array, which can be longer than
                        // the data written, so only sizeitems bytes are copied.
                        stream.Write (ms1.GetBuffer(), 0, (int)sizeitems);
                    }
                }
            }
		}
		
		public static byte[] SerializeToBytes(GC_UPDATE_DYE_COLOR_ITEM instance)
		{
			using (var ms = new MemoryStream())
			{
				GC_UPDATE_DYE_COLOR_ITEM.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, GC_UPDATE_DYE_COLOR_ITEM instance)
		{
			byte[] buffer = GC_UPDATE_DYE_COLOR_ITEM.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
    }
}
