/*
 * Reads and writes a Protocol Buffers message with a repeated varint list, PreferCardRange (field
 * 1), and a single varint, FairMode (field 2). Each list element travels as its own key and value,
 * so decoding appends one entry per field-1 key in stream order, while FairMode keeps the last
 * value seen. Every read entry point first replaces a null list with an empty one, because the
 * setter can store null and the loops call Add. Serialize writes every list element whenever the
 * list is non-null, and writes FairMode only when its presence flag is set.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace ProtobufPacket
{
    #region Messages

    [Serializable]
    public class GC_FAIR_PREFERCARD
    {
        
		/// <summary>
		/// List presence flag. Only the setter raises it, so elements appended through Add while
		/// reading leave it as it was, and Serialize doesn't check it.
		/// </summary>
		private bool m_isHave_PreferCardRange = false;        
		/// <summary>
		/// Starts empty rather than null, so a new instance can be appended to at once and
		/// serializes with no list entries.
		/// </summary>
		private List<int> m_PreferCardRange = new List<int>();
        
		/// <summary>
		/// FairMode presence flag, raised by its setter and checked by Serialize.
		/// </summary>
		private bool m_isHave_FairMode = false;        
		private int m_FairMode;
        
		#region static methods

		public static GC_FAIR_PREFERCARD Deserialize(System.IO.Stream stream)
        {
			GC_FAIR_PREFERCARD instance = new GC_FAIR_PREFERCARD();
            Deserialize(stream, instance);
			return instance;
		}

		public static GC_FAIR_PREFERCARD DeserializeLengthDelimited(System.IO.Stream stream)
		{
			GC_FAIR_PREFERCARD instance = new GC_FAIR_PREFERCARD();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_FAIR_PREFERCARD DeserializeLength(System.IO.Stream stream, int length)
		{
			GC_FAIR_PREFERCARD instance = new GC_FAIR_PREFERCARD();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GC_FAIR_PREFERCARD Deserialize(byte[] buffer)
		{
			GC_FAIR_PREFERCARD instance = new GC_FAIR_PREFERCARD();
			using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reading into an existing instance appends to its current list, so decoding the same
		/// buffer twice doubles every entry.
		/// </summary>
		public static GC_FAIR_PREFERCARD Deserialize(byte[] buffer, GC_FAIR_PREFERCARD instance)
		{
			using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_FAIR_PREFERCARD Deserialize(System.IO.Stream stream, GC_FAIR_PREFERCARD instance)
		{
		    SilentOrbit.ProtocolBuffers.Key key;
		    // The setter accepts null, so this guard keeps the Add calls below from failing on a
		    // null list.
		    if (instance.PreferCardRange == null)
				instance.PreferCardRange = new List<int>();
		    
		    while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;	//No more data in stream
				switch (keyByte)
				{	

			        case 1 * 8 + 0: 
				    	// One element per key: the bytes 08 05 08 07 yield [5, 7]. A packed list,
				    	// whose key byte would be 1*8+2 = 10, falls through to default and is
				    	// skipped, leaving the list unchanged.
				    	instance.PreferCardRange.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
				        break;
			        case 2 * 8 + 0: 
				    	// Key byte 2*8+0 = 16 (0x10). A repeated FairMode key overwrites the
				    	// earlier value.
				    	instance.FairMode = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				        break;

					default:
					{
                        key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte,stream);

						uint field = key.Field;
                        if (field == 0u)
                        {
							throw new System.Exception("Invalid field id: 0, something went wrong in the stream"); 
						}
                        
						else
						{
							SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream,key);
						}
						break;
					}
				}
			}
			
			return instance;
		}

		public static GC_FAIR_PREFERCARD DeserializeLengthDelimited(System.IO.Stream stream, GC_FAIR_PREFERCARD instance)
		{
			// DeserializeLength repeats this guard, so callers entering through either method get
			// a non-null list.
			if (instance.PreferCardRange == null)
				instance.PreferCardRange = new List<int>();
			long len = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)len, instance);
		}

		public static GC_FAIR_PREFERCARD DeserializeLength(System.IO.Stream stream, int length, GC_FAIR_PREFERCARD instance)
		{
			if (instance.PreferCardRange == null)
				instance.PreferCardRange = new List<int>();
			// The limit is absolute, so a body of 6 bytes starting at Position 2 must end exactly
			// at 8.
			long limit = stream.Position + length;

			SilentOrbit.ProtocolBuffers.Key key;
 			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
			        case 1 * 8 + 0: 
				    	instance.PreferCardRange.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
				        break;
			        case 2 * 8 + 0: 
				    	instance.FairMode = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				        break;

					default:
					{
                        key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte,stream);

						uint field = key.Field;
                        if (field == 0u)
                        {
							throw new System.Exception("Invalid field id: 0, something went wrong in the stream"); 
						}
						else
						{
							SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream,key);
						}
						break;
					}
				}
			}
			
			// Reaching the limit mid-value leaves Position past it, which is reported here rather
			// than silently accepted.
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}
		
		public static void Serialize(System.IO.Stream stream, GC_FAIR_PREFERCARD instance)
		{
			// A null list writes nothing instead of throwing. An empty list also writes nothing,
			// so a reader can't tell the two apart and always ends up with an empty list.
			if (instance.PreferCardRange != null)
			{
				foreach (int element in instance.PreferCardRange)
				{
				    // Elements are written in list order, each with its own key byte, which
				    // matches the one-entry-per-key reading above.
				    stream.WriteByte((byte)(1 * 8 + 0));
					SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
				// List [5, 7] with FairMode 2 gives 08 05 08 07 10 02. If FairMode was never
				// assigned, the last two bytes are left out.
				if (instance.has_FairMode)
			{
				
                stream.WriteByte((byte)(2 * 8 + 0));
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.FairMode);
			}

		}
		
		public static byte [] SerializeToBytes(GC_FAIR_PREFERCARD instance)
		{
			using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(System.IO.Stream stream, GC_FAIR_PREFERCARD instance)
		{
			// The body is serialized into a separate buffer so its length is known before the
			// prefix is written.
			byte[] buffer = GC_FAIR_PREFERCARD.SerializeToBytes(instance);
			uint len = (uint)buffer.Length;
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, len);
			stream.Write(buffer, 0, buffer.Length);
		}
		#endregion

//methods

		public bool has_PreferCardRange {
			get{
                return m_isHave_PreferCardRange;
			}
		}  
        
		public List<int> PreferCardRange
        {
			get
			{
				return m_PreferCardRange;
			}
			set
			{
				// Replacing the list drops any earlier entries and marks the field present, even
				// when value is null.
				m_PreferCardRange = value;
                m_isHave_PreferCardRange = true;
			}
		}

		public bool has_FairMode {
			get{
                return m_isHave_FairMode;
			}
		}  
        
		public int FairMode
        {
			get
			{
				return m_FairMode;
			}
			set
			{
				m_FairMode = value;
                m_isHave_FairMode = true;
			}
		}
    }

    #endregion

} 
