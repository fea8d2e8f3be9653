/*
 * Reads and writes a one-field Protocol Buffers message whose only value, EnterMode, travels as
 * field 1 with the varint wire type. The Deserialize overloads read keys until the stream ends.
 * DeserializeLength instead stops at a byte limit, and the LengthDelimited pair puts a varint
 * length prefix in front of the same body. Serialize writes the field only when its presence flag
 * is set, and only the EnterMode setter raises that flag, so a freshly built instance encodes to
 * zero bytes.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace ProtobufPacket
{
    #region Messages

    [Serializable]
    public class CG_FAIR_ENTER
    {
        
		/// <summary>
		/// Presence flag for EnterMode. It starts false, and only the setter makes it true; nothing
		/// here clears it, so an instance that is reused for reading keeps it set.
		/// </summary>
		private bool m_isHave_EnterMode = false;        
		private int m_EnterMode;
        
		#region static methods

		public static CG_FAIR_ENTER Deserialize(System.IO.Stream stream)
        {
			CG_FAIR_ENTER instance = new CG_FAIR_ENTER();
            Deserialize(stream, instance);
			return instance;
		}

		public static CG_FAIR_ENTER DeserializeLengthDelimited(System.IO.Stream stream)
		{
			CG_FAIR_ENTER instance = new CG_FAIR_ENTER();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_FAIR_ENTER DeserializeLength(System.IO.Stream stream, int length)
		{
			CG_FAIR_ENTER instance = new CG_FAIR_ENTER();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CG_FAIR_ENTER Deserialize(byte[] buffer)
		{
			CG_FAIR_ENTER instance = new CG_FAIR_ENTER();
			using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_FAIR_ENTER Deserialize(byte[] buffer, CG_FAIR_ENTER instance)
		{
			using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Merges into the given instance. Fields absent from the stream keep their old values, and
		/// a field that appears twice is simply overwritten, so the last occurrence wins.
		/// </summary>
		public static CG_FAIR_ENTER Deserialize(System.IO.Stream stream, CG_FAIR_ENTER instance)
		{
		    SilentOrbit.ProtocolBuffers.Key key;
		    while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;	//No more data in stream
				switch (keyByte)
				{	

			        // 1*8+0 = 8 is the one-byte key for field 1 with wire type 0. Any other byte,
			        // including field 1 with a different wire type, falls through to the default
			        // branch.
			        case 1 * 8 + 0: 
				    	// The 64-bit varint is cast to int, which keeps its low 32 bits. For
				    	// example, -1 written by Serialize as the varint of 0xFFFFFFFFFFFFFFFF
				    	// reads back as -1.
				    	instance.EnterMode = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				        break;

					default:
					{
                        // The byte already read may only be the start of a multi-byte key, so
                        // ReadKey finishes decoding it before the field number and wire type are
                        // checked.
                        key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte,stream);

						uint field = key.Field;
                        if (field == 0u)
                        {
							throw new System.Exception("Invalid field id: 0, something went wrong in the stream"); 
						}
                        
						else
						{
							// Unknown fields are skipped according to their wire type, which keeps
							// the reader aligned on the next key.
							SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream,key);
						}
						break;
					}
				}
			}
			
			return instance;
		}

		public static CG_FAIR_ENTER DeserializeLengthDelimited(System.IO.Stream stream, CG_FAIR_ENTER instance)
		{
			long len = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)len, instance);
		}

		public static CG_FAIR_ENTER DeserializeLength(System.IO.Stream stream, int length, CG_FAIR_ENTER instance)
		{
			// This needs a stream that reports Position, and the limit is absolute: Position 10
			// with length 4 gives a limit of 14.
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
				    	instance.EnterMode = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
			
			// A value that crosses the limit leaves Position beyond it. For example, with a limit
			// of 14, a key at byte 12 followed by a two-byte varint ends at 15, and that throws
			// here.
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}
		
		public static void Serialize(System.IO.Stream stream, CG_FAIR_ENTER instance)
		{
			// EnterMode = 300 writes 0x08 0xAC 0x02. EnterMode = 0 still writes 0x08 0x00, because
			// presence decides whether the field is written, not the value.
			if (instance.has_EnterMode)
			{
				
                stream.WriteByte((byte)(1 * 8 + 0));
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.EnterMode);
			}

		}
		
		public static byte [] SerializeToBytes(CG_FAIR_ENTER instance)
		{
			using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(System.IO.Stream stream, CG_FAIR_ENTER instance)
		{
			// The body is built in its own buffer first because its byte count has to be written
			// before it.
			byte[] buffer = CG_FAIR_ENTER.SerializeToBytes(instance);
			uint len = (uint)buffer.Length;
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, len);
			stream.Write(buffer, 0, buffer.Length);
		}
		#endregion

//methods

		public bool has_EnterMode {
			get{
                return m_isHave_EnterMode;
			}
		}  
        
		public int EnterMode
        {
			get
			{
				return m_EnterMode;
			}
			set
			{
				m_EnterMode = value;
                // Raising presence here is what makes Serialize emit the field, even when the
                // value is 0.
                m_isHave_EnterMode = true;
			}
		}
    }

    #endregion

} 
