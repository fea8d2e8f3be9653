/*
 * Encodes and decodes a Protocol Buffers message carrying a single varint, PreferCardId, as field
 * 1. Reading works from a whole stream, a byte array, an explicit byte count or a varint length
 * prefix. All of these funnel into one of two key-dispatch loops that differ only in how they
 * stop: at end of stream or at a byte limit. Writing goes through Serialize, which emits the field
 * only after PreferCardId has been assigned; SerializeToBytes and SerializeLengthDelimited wrap
 * it.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace ProtobufPacket
{
    #region Messages

    [Serializable]
    public class CG_FAIR_PREFERCARD_CHOOSE
    {
        
		/// <summary>
		/// Tracks whether PreferCardId was ever assigned. Serialize checks it because the stored
		/// value alone can't tell "absent" from an explicit 0.
		/// </summary>
		private bool m_isHave_PreferCardId = false;        
		private int m_PreferCardId;
        
		#region static methods

		/// <summary>
		/// Reads until ReadByte reports the end of the stream, so the stream must hold this message
		/// and nothing after it.
		/// </summary>
		public static CG_FAIR_PREFERCARD_CHOOSE Deserialize(System.IO.Stream stream)
        {
			CG_FAIR_PREFERCARD_CHOOSE instance = new CG_FAIR_PREFERCARD_CHOOSE();
            Deserialize(stream, instance);
			return instance;
		}

		public static CG_FAIR_PREFERCARD_CHOOSE DeserializeLengthDelimited(System.IO.Stream stream)
		{
			CG_FAIR_PREFERCARD_CHOOSE instance = new CG_FAIR_PREFERCARD_CHOOSE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_FAIR_PREFERCARD_CHOOSE DeserializeLength(System.IO.Stream stream, int length)
		{
			CG_FAIR_PREFERCARD_CHOOSE instance = new CG_FAIR_PREFERCARD_CHOOSE();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CG_FAIR_PREFERCARD_CHOOSE Deserialize(byte[] buffer)
		{
			CG_FAIR_PREFERCARD_CHOOSE instance = new CG_FAIR_PREFERCARD_CHOOSE();
			using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reuses the caller's instance. A PreferCardId already set survives when the buffer lacks
		/// field 1, and an empty array leaves the instance untouched.
		/// </summary>
		public static CG_FAIR_PREFERCARD_CHOOSE Deserialize(byte[] buffer, CG_FAIR_PREFERCARD_CHOOSE instance)
		{
			using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_FAIR_PREFERCARD_CHOOSE Deserialize(System.IO.Stream stream, CG_FAIR_PREFERCARD_CHOOSE instance)
		{
		    SilentOrbit.ProtocolBuffers.Key key;
		    while (true)
			{
				// Here -1 (end of stream) is the normal way out of the loop. In DeserializeLength
				// the same result is an error, because the limit promised more bytes.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;	//No more data in stream
				switch (keyByte)
				{	

			        // Key bytes are compared directly against field*8+wiretype. This works only
			        // because field 1 with wire type 0 encodes as the single byte 8.
			        case 1 * 8 + 0: 
				    	instance.PreferCardId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				        break;

					default:
					{
                        key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte,stream);

						uint field = key.Field;
                        // Field number 0 never appears in valid Protocol Buffers data, so a zero
                        // here means the reader has lost its place in the stream.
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

		public static CG_FAIR_PREFERCARD_CHOOSE DeserializeLengthDelimited(System.IO.Stream stream, CG_FAIR_PREFERCARD_CHOOSE instance)
		{
			// The prefix is read as a 32-bit varint and then cast to int before it is used as the
			// byte limit.
			long len = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)len, instance);
		}

		public static CG_FAIR_PREFERCARD_CHOOSE DeserializeLength(System.IO.Stream stream, int length, CG_FAIR_PREFERCARD_CHOOSE instance)
		{
			// A length of 0 gives limit == Position, so the loop never runs and the instance comes
			// back unchanged.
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
				    	instance.PreferCardId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
			
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}
		
		public static void Serialize(System.IO.Stream stream, CG_FAIR_PREFERCARD_CHOOSE instance)
		{
			// PreferCardId = 5 produces the two bytes 0x08 0x05.
			if (instance.has_PreferCardId)
			{
				
                stream.WriteByte((byte)(1 * 8 + 0));
				// Casting int to ulong sign-extends, so -1 is sent as the ten-byte varint of
				// 0xFFFFFFFFFFFFFFFF. The reader's cast to int turns it back into -1.
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.PreferCardId);
			}

		}
		
		public static byte [] SerializeToBytes(CG_FAIR_PREFERCARD_CHOOSE instance)
		{
			using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				// ToArray copies only the bytes written, which is the message body without any
				// length prefix.
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(System.IO.Stream stream, CG_FAIR_PREFERCARD_CHOOSE instance)
		{
			byte[] buffer = CG_FAIR_PREFERCARD_CHOOSE.SerializeToBytes(instance);
			uint len = (uint)buffer.Length;
			// A two-byte body 0x08 0x05 goes out as 0x02 0x08 0x05, which
			// DeserializeLengthDelimited reads back.
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, len);
			stream.Write(buffer, 0, buffer.Length);
		}
		#endregion

//methods

		public bool has_PreferCardId {
			get{
                return m_isHave_PreferCardId;
			}
		}  
        
		public int PreferCardId
        {
			get
			{
				return m_PreferCardId;
			}
			set
			{
				m_PreferCardId = value;
                // Any assignment, including one made while reading, marks the field present for
                // Serialize.
                m_isHave_PreferCardId = true;
			}
		}
    }

    #endregion

} 
