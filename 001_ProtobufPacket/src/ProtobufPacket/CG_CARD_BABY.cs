/*
 * Holds a card GUID and a baby flag, and converts them to and from protocol buffer bytes with the
 * SilentOrbit ProtocolParser helpers. Each Deserialize overload leads into one of two loops: one
 * reads to the end of the stream and the other stops at a length limit. Both loops dispatch on a
 * one-byte tag: 8 for field 1, a 64-bit varint, and 16 for field 2, a bool varint. Setting a
 * property also sets its has_ flag, so reading a field marks it present.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;


namespace ProtobufPacket
{
    [global::System.Serializable]
    public class CG_CARD_BABY
    {
		
		public CG_CARD_BABY() {}

        /// <summary>
        /// Presence flag for CardGuid; only the CardGuid setter sets it, and nothing in this class
        /// clears it.
        /// </summary>
        private bool m_isHave_CardGuid = false;
        private ulong m_CardGuid;
	
        private bool m_isHave_IsBaby = false;
        private bool m_IsBaby;

        /// <summary>
        /// Reads until the stream reports its end, so everything left in the stream is taken as one
        /// message; use DeserializeLengthDelimited when messages follow one another.
        /// </summary>
        public static CG_CARD_BABY Deserialize(Stream stream)
        {
            CG_CARD_BABY instance = new CG_CARD_BABY();
            Deserialize(stream, instance);
            return instance;
        }

		#region Streaming Serialization Functions

		public static CG_CARD_BABY DeserializeLengthDelimited (Stream stream)
		{
			CG_CARD_BABY instance = new CG_CARD_BABY();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
			
		public static CG_CARD_BABY DeserializeLength(Stream stream, int length)
		{
			CG_CARD_BABY instance = new CG_CARD_BABY();
			DeserializeLength(stream, length, instance);
			return instance;
		}				
		
		/// <summary>
		/// Wraps the whole array in a MemoryStream, so the array must hold exactly one message with
		/// no length prefix.
		/// </summary>
		public static CG_CARD_BABY Deserialize(byte[] buffer)
		{
			CG_CARD_BABY instance = new CG_CARD_BABY();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Merges into an existing instance: fields absent from the buffer keep their current
		/// values and has_ flags.
		/// </summary>
		public static CG_CARD_BABY Deserialize(byte[] buffer, CG_CARD_BABY instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

        /// <summary>
        /// A read result of -1 means end of stream and ends the message normally; apart from an
        /// exception, the loop has no other exit.
        /// </summary>
        public static CG_CARD_BABY Deserialize(Stream stream, CG_CARD_BABY instance)
        {
            while (true)
            {
                int t = stream.ReadByte();
                if (t == -1)
                    break;

                // Tags 8 and 16 are fields 1 and 2 with wire type 0 (varint), computed as field
                // number shifted left three bits; for example, 2 << 3 | 0 = 16.
                switch (t)
                {
                    case 8:
                        {
                            instance.CardGuid = ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 16:
                        {
                            instance.IsBaby = ProtocolParser.ReadBool(stream);
                            continue;
                        }

                    default:
                        {
						    // Any other byte starts a key that ReadKey decodes; the field's value
						    // is then skipped by its wire type, so unrecognised fields do not stop
						    // parsing.
						    Key key = ProtocolParser.ReadKey((byte)t, stream);

						    switch (key.Field) { 
							    // Field number 0 is not valid in protocol buffers, so reaching it
							    // means the reader is out of step with the data.
							    case 0:
								    throw new Exception("Invalid field id: 0, something went wrong in the stream");
							    default:
								    ProtocolParser.SkipKey(stream, key);
								    break;
						    }
                            continue;
                        }
                }
            }
            return instance;
        }

        public static CG_CARD_BABY DeserializeLengthDelimited(Stream stream, CG_CARD_BABY instance)
        {
            // The prefix is a varint byte count, and it becomes DeserializeLength's budget for the
            // message body.
            long length = ProtocolParser.ReadUInt32(stream);
            return DeserializeLength(stream, (int)length, instance);
        }
        
		public static CG_CARD_BABY DeserializeLength(Stream stream, int length, CG_CARD_BABY instance)
		{
			// Needs a stream with a readable Position. For example, starting at Position 10 with
			// length 4 gives limit 14, and parsing ends cleanly only when Position is exactly 14.
			long limit = stream.Position + length;
			while (true)
			{
                // The check runs only before each tag, so a value that crosses the limit is caught
                // at the next check as a read past the limit.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new InvalidOperationException("Read past max limit");
                }

				// Unlike the unbounded loop, reaching end of stream inside the announced length is
				// an error, because the message is incomplete.
				int t = stream.ReadByte();
				if (t == -1)
					throw new EndOfStreamException();
					
				switch (t)
				{
					case 8:
						{
                            instance.CardGuid = ProtocolParser.ReadUInt64(stream);
							break;
						}
					case 16:
						{
                            instance.IsBaby = ProtocolParser.ReadBool(stream);
							break;
						}
					default:
						{
							Key key = ProtocolParser.ReadKey((byte)t, stream);
							switch (key.Field) {
								case 0:
									throw new Exception("Invalid field id: 0, something went wrong in the stream");
								default:
									ProtocolParser.SkipKey(stream, key);
									break;
							}
							break;
						}
				}
			}
			
			
			return instance;
		}	
		#endregion

        public bool has_CardGuid { get { return m_isHave_CardGuid; } }
        
        /// <summary>
        /// The setter marks the field present even when assigning 0.
        /// </summary>
        public ulong CardGuid { get { return m_CardGuid; } set { m_CardGuid = value; m_isHave_CardGuid = true; } }
        
        public bool has_IsBaby { get { return m_isHave_IsBaby; } }
        
        public bool IsBaby { get { return m_IsBaby; } set { m_IsBaby = value; m_isHave_IsBaby = true; } }

		/// <summary>
		/// Writes both fields whatever the has_ flags say, so unset values go out as 0 and false.
		/// For example, CardGuid 5 and IsBaby true give bytes 08 05 10 01.
		/// </summary>
		public static void Serialize(Stream stream, CG_CARD_BABY instance)
		{
			stream.WriteByte((byte)8);
            ProtocolParser.WriteUInt64(stream, instance.CardGuid);
			stream.WriteByte((byte)16);
            ProtocolParser.WriteBool(stream, instance.IsBaby);
        }

        public static byte[] SerializeToBytes(CG_CARD_BABY instance)
        {
            using (var ms = new MemoryStream())
            {
                 Serialize(ms, instance);
                 return ms.ToArray();
            }
        }

        /// <summary>
        /// Serializes to a temporary array first because the varint length must come before the
        /// body; for the four-byte example above, the prefix is the single byte 04.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, CG_CARD_BABY instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            uint length = (uint)buffer.Length;
            ProtocolParser.WriteUInt32(stream, length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }
	
}
