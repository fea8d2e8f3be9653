/*
 * Reads and writes a Protocol Buffers message of four varint fields, numbered 1 to 4: a boolean
 * Suc and three ints, DecoId, SkinId and PointId. The two read loops dispatch on the first key
 * byte, assign through the property setters (which raise the matching presence flags) and skip
 * anything unknown. Serialize ignores those flags and always writes all four fields in field
 * order, so an instance with nothing assigned still encodes to eight bytes, 08 00 10 00 18 00 20
 * 00. The LengthDelimited methods add and read a varint length prefix around that same body.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace ProtobufPacket
{
    #region Messages

    [Serializable]
    public class GC_YARD_CHANGE_DECO
    {
        
		/// <summary>
		/// These presence flags are raised by the setters and exposed through the has_ properties;
		/// Serialize never consults them.
		/// </summary>
		private bool m_isHave_Suc = false;        
		private bool m_Suc;
        
		private bool m_isHave_DecoId = false;        
		private int m_DecoId;
        
		private bool m_isHave_SkinId = false;        
		private int m_SkinId;
        
		private bool m_isHave_PointId = false;        
		private int m_PointId;
        
		#region static methods

		public static GC_YARD_CHANGE_DECO Deserialize(System.IO.Stream stream)
        {
			GC_YARD_CHANGE_DECO instance = new GC_YARD_CHANGE_DECO();
            Deserialize(stream, instance);
			return instance;
		}

		public static GC_YARD_CHANGE_DECO DeserializeLengthDelimited(System.IO.Stream stream)
		{
			GC_YARD_CHANGE_DECO instance = new GC_YARD_CHANGE_DECO();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_YARD_CHANGE_DECO DeserializeLength(System.IO.Stream stream, int length)
		{
			GC_YARD_CHANGE_DECO instance = new GC_YARD_CHANGE_DECO();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GC_YARD_CHANGE_DECO Deserialize(byte[] buffer)
		{
			GC_YARD_CHANGE_DECO instance = new GC_YARD_CHANGE_DECO();
			using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_YARD_CHANGE_DECO Deserialize(byte[] buffer, GC_YARD_CHANGE_DECO instance)
		{
			using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Merges into the given instance. Fields missing from the stream keep their previous
		/// values and has_ flags, and a repeated key lets the last value win.
		/// </summary>
		public static GC_YARD_CHANGE_DECO Deserialize(System.IO.Stream stream, GC_YARD_CHANGE_DECO instance)
		{
		    SilentOrbit.ProtocolBuffers.Key key;
		    while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;	//No more data in stream
				switch (keyByte)
				{	

			        // Each key byte is field*8 with wire type 0: Suc 8, DecoId 16, SkinId 24,
			        // PointId 32. Field numbers above 15 would need a second key byte and could
			        // not be matched this way.
			        case 1 * 8 + 0: 
				    	// Suc is sent as a varint and decoded here as a bool.
				    	instance.Suc = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
				        break;
			        case 2 * 8 + 0: 
				    	instance.DecoId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				        break;
			        case 3 * 8 + 0: 
				    	instance.SkinId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				        break;
			        case 4 * 8 + 0: 
				    	// The varint is narrowed to int, keeping its low 32 bits, so a negative id
				    	// written by Serialize comes back unchanged.
				    	instance.PointId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				        break;

					default:
					{
                        // ReadKey completes the key from the byte already read plus any
                        // continuation bytes, so unknown multi-byte keys are handled too.
                        key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte,stream);

						uint field = key.Field;
                        if (field == 0u)
                        {
							throw new System.Exception("Invalid field id: 0, something went wrong in the stream"); 
						}
                        
						else
						{
							// Skipping by wire type lets data with extra fields still decode the
							// four known ones.
							SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream,key);
						}
						break;
					}
				}
			}
			
			return instance;
		}

		public static GC_YARD_CHANGE_DECO DeserializeLengthDelimited(System.IO.Stream stream, GC_YARD_CHANGE_DECO instance)
		{
			long len = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)len, instance);
		}

		public static GC_YARD_CHANGE_DECO DeserializeLength(System.IO.Stream stream, int length, GC_YARD_CHANGE_DECO instance)
		{
			// Requires a stream with a usable Position. For example, Position 3 with length 9
			// stops at 12.
			long limit = stream.Position + length;

			SilentOrbit.ProtocolBuffers.Key key;
 			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				// The length promised more bytes than the stream holds, so this is treated as an
				// error, not as the end of the message.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
			        case 1 * 8 + 0: 
				    	instance.Suc = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
				        break;
			        case 2 * 8 + 0: 
				    	instance.DecoId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				        break;
			        case 3 * 8 + 0: 
				    	instance.SkinId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				        break;
			        case 4 * 8 + 0: 
				    	instance.PointId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
			
			// A varint that runs across the limit leaves Position beyond it and fails here.
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}
		
		public static void Serialize(System.IO.Stream stream, GC_YARD_CHANGE_DECO instance)
		{
            // Every field is written whatever its presence flag says, so the receiver can't tell
            // an unassigned DecoId from one set to 0.
            stream.WriteByte((byte)(1 * 8 + 0));
	        // Suc true goes out as 08 01 and false as 08 00.
	        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.Suc);
				
            stream.WriteByte((byte)(2 * 8 + 0));
			// A negative DecoId is sign-extended to 64 bits, so -1 takes ten varint bytes plus its
			// key.
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.DecoId);
				
            stream.WriteByte((byte)(3 * 8 + 0));
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.SkinId);
				
            stream.WriteByte((byte)(4 * 8 + 0));
			// Suc true, DecoId 12, SkinId 3 and PointId 300 encode as 08 01 10 0C 18 03 20 AC 02.
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.PointId);

		}
		
		public static byte [] SerializeToBytes(GC_YARD_CHANGE_DECO instance)
		{
			using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(System.IO.Stream stream, GC_YARD_CHANGE_DECO instance)
		{
			// The body is built first so its byte count can precede it on the stream.
			byte[] buffer = GC_YARD_CHANGE_DECO.SerializeToBytes(instance);
			uint len = (uint)buffer.Length;
			// The prefix is a varint, so a 9-byte body gets the single prefix byte 0x09.
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, len);
			stream.Write(buffer, 0, buffer.Length);
		}
		#endregion

//methods

		public bool has_Suc {
			get{
                return m_isHave_Suc;
			}
		}  
        
		public bool Suc
        {
			get
			{
				return m_Suc;
			}
			set
			{
				m_Suc = value;
                // Assigning the value, including during deserialization, is the only way has_Suc
                // becomes true.
                m_isHave_Suc = true;
			}
		}

		public bool has_DecoId {
			get{
                return m_isHave_DecoId;
			}
		}  
        
		public int DecoId
        {
			get
			{
				return m_DecoId;
			}
			set
			{
				m_DecoId = value;
                m_isHave_DecoId = true;
			}
		}

		public bool has_SkinId {
			get{
                return m_isHave_SkinId;
			}
		}  
        
		public int SkinId
        {
			get
			{
				return m_SkinId;
			}
			set
			{
				m_SkinId = value;
                m_isHave_SkinId = true;
			}
		}

		public bool has_PointId {
			get{
                return m_isHave_PointId;
			}
		}  
        
		public int PointId
        {
			get
			{
				return m_PointId;
			}
			set
			{
				m_PointId = value;
                m_isHave_PointId = true;
			}
		}
    }

    #endregion

} 
