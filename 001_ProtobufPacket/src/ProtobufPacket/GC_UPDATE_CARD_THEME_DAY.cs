/*
 * Carries an update type, a hire count, a battle count and a nested _CARD message as protocol
 * buffer fields 1 to 4, and converts them to and from bytes with ProtocolParser. The three int
 * fields travel as varints under tags 8, 16 and 24. The card is a length-delimited body under tag
 * 34 that _CARD parses and writes itself. Deserialize either reads to the end of the stream or
 * stops at a length limit, assigning through setters that raise the has_ flags. Serialize writes
 * an int field only when its flag is set, and writes the card only when it is not null.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;


namespace ProtobufPacket
{
    [global::System.Serializable]
    public class GC_UPDATE_CARD_THEME_DAY
    {
		
		public GC_UPDATE_CARD_THEME_DAY() {}

        /// <summary>
        /// A plain int; the UpdateType enum below is not applied when this field is read or
        /// written.
        /// </summary>
        private bool m_isHave_updateType = false;
        private int m_updateType;
	
        private bool m_isHave_hireCount = false;
        private int m_hireCount;
	
        private bool m_isHave_battleCount = false;
        private int m_battleCount;
	
        /// <summary>
        /// The hireCard setter raises this flag even when null is assigned; Serialize ignores the
        /// flag and tests the reference instead.
        /// </summary>
        private bool m_isHave_hireCard = false;
        private global::ProtobufPacket._CARD m_hireCard;

        public static GC_UPDATE_CARD_THEME_DAY Deserialize(Stream stream)
        {
            GC_UPDATE_CARD_THEME_DAY instance = new GC_UPDATE_CARD_THEME_DAY();
            Deserialize(stream, instance);
            return instance;
        }

		#region Streaming Serialization Functions

		public static GC_UPDATE_CARD_THEME_DAY DeserializeLengthDelimited (Stream stream)
		{
			GC_UPDATE_CARD_THEME_DAY instance = new GC_UPDATE_CARD_THEME_DAY();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
			
		public static GC_UPDATE_CARD_THEME_DAY DeserializeLength(Stream stream, int length)
		{
			GC_UPDATE_CARD_THEME_DAY instance = new GC_UPDATE_CARD_THEME_DAY();
			DeserializeLength(stream, length, instance);
			return instance;
		}				
		
		/// <summary>
		/// Parses the array as one unprefixed message into a new instance.
		/// </summary>
		public static GC_UPDATE_CARD_THEME_DAY Deserialize(byte[] buffer)
		{
			GC_UPDATE_CARD_THEME_DAY instance = new GC_UPDATE_CARD_THEME_DAY();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_UPDATE_CARD_THEME_DAY Deserialize(byte[] buffer, GC_UPDATE_CARD_THEME_DAY instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

        /// <summary>
        /// Runs until ReadByte reports end of stream, so bytes that follow this message would be
        /// parsed as fields of this one.
        /// </summary>
        public static GC_UPDATE_CARD_THEME_DAY Deserialize(Stream stream, GC_UPDATE_CARD_THEME_DAY instance)
        {
            while (true)
            {
                int t = stream.ReadByte();
                if (t == -1)
                    break;

                switch (t)
                {
                    case 8:
                        {
                            // Each count is read as a 64-bit varint and narrowed to int, keeping
                            // the low 32 bits; a count written as -1 comes back as -1.
                            instance.updateType = (int)ProtocolParser.ReadUInt64(stream);

                            continue;
                        }
                    case 16:
                        {
                            instance.hireCount = (int)ProtocolParser.ReadUInt64(stream);

                            continue;
                        }
                    case 24:
                        {
                            instance.battleCount = (int)ProtocolParser.ReadUInt64(stream);

                            continue;
                        }
                    // Tag 34 is field 4 with wire type 2 (4 << 3 | 2). An existing hireCard is
                    // updated in place, so fields from an earlier occurrence that the new one
                    // lacks are kept.
                    case 34:
						if (instance.hireCard == null)
							instance.hireCard = global::ProtobufPacket._CARD.DeserializeLengthDelimited(stream);
						else
							global::ProtobufPacket._CARD.DeserializeLengthDelimited(stream, instance.hireCard);
						continue;

                    default:
                        {
						    // Keys not matched above, including those longer than one byte, are
						    // decoded and their values skipped according to wire type.
						    Key key = ProtocolParser.ReadKey((byte)t, stream);

						    switch (key.Field) { 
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

        public static GC_UPDATE_CARD_THEME_DAY DeserializeLengthDelimited(Stream stream, GC_UPDATE_CARD_THEME_DAY instance)
        {
            // A varint byte count comes before the body, and the body is parsed with
            // DeserializeLength so that reading stops at its end.
            long length = ProtocolParser.ReadUInt32(stream);
            return DeserializeLength(stream, (int)length, instance);
        }
        
		public static GC_UPDATE_CARD_THEME_DAY DeserializeLength(Stream stream, int length, GC_UPDATE_CARD_THEME_DAY instance)
		{
			// For example, Position 20 and length 12 give limit 32; the loop ends normally only if
			// the last field finishes exactly at byte 32.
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

				int t = stream.ReadByte();
				// Running out of bytes before the limit means the prefix promised more bytes than
				// were sent.
				if (t == -1)
					throw new EndOfStreamException();
					
				switch (t)
				{
					case 8:
						{
                            instance.updateType = (int)ProtocolParser.ReadUInt64(stream);
							break;
						}
					case 16:
						{
                            instance.hireCount = (int)ProtocolParser.ReadUInt64(stream);
							break;
						}
					case 24:
						{
                            instance.battleCount = (int)ProtocolParser.ReadUInt64(stream);
							break;
						}
					case 34:
                        // The embedded card carries its own length prefix, which
                        // _CARD.DeserializeLengthDelimited reads; the card's body must end inside
                        // this message's limit.
                        if (instance.hireCard == null)
                            instance.hireCard = global::ProtobufPacket._CARD.DeserializeLengthDelimited(stream);
                        else
                            global::ProtobufPacket._CARD.DeserializeLengthDelimited(stream, instance.hireCard);
						break;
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

        public bool has_updateType { get { return m_isHave_updateType; } }
        
        public int updateType { get { return m_updateType; } set { m_updateType = value; m_isHave_updateType = true; } }
        
        public bool has_hireCount { get { return m_isHave_hireCount; } }
        
        public int hireCount { get { return m_hireCount; } set { m_hireCount = value; m_isHave_hireCount = true; } }
        
        public bool has_battleCount { get { return m_isHave_battleCount; } }
        
        public int battleCount { get { return m_battleCount; } set { m_battleCount = value; m_isHave_battleCount = true; } }
        
        public bool has_hireCard { get { return m_isHave_hireCard; } }
        
        public global::ProtobufPacket._CARD hireCard { get { return m_hireCard; } set { m_hireCard = value; m_isHave_hireCard = true; } }

		public static void Serialize(Stream stream, GC_UPDATE_CARD_THEME_DAY instance)
		{
            // Fields are written in field-number order. For example, updateType 2 and hireCount 3
            // alone give 08 02 10 03.
            if (instance.has_updateType)
            {
			    stream.WriteByte((byte)8);
                // A negative value is widened to 64 bits with the sign bits set, so it takes ten
                // varint bytes.
                ProtocolParser.WriteUInt64(stream, (ulong)instance.updateType);
            }
            if (instance.has_hireCount)
            {
			    stream.WriteByte((byte)16);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.hireCount);
            }
            if (instance.has_battleCount)
            {
			    stream.WriteByte((byte)24);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.battleCount);
            }
            if (instance.hireCard != null)
            {
			    stream.WriteByte((byte)34);
			    // The card is serialized to a scratch stream first because its length prefix must
			    // be written before its bytes.
			    using (var ms = new MemoryStream())
			    {
				    global::ProtobufPacket._CARD.Serialize(ms, instance.hireCard);
                    uint length = (uint)ms.Length;
                    ProtocolParser.WriteUInt32(stream, length);
				    ms.WriteTo(stream);
			    }
            }

        }

        public static byte[] SerializeToBytes(GC_UPDATE_CARD_THEME_DAY instance)
        {
            using (var ms = new MemoryStream())
            {
                 Serialize(ms, instance);
                 return ms.ToArray();
            }
        }

        /// <summary>
        /// Adds an outer varint length so the whole message can be read back with
        /// DeserializeLengthDelimited.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, GC_UPDATE_CARD_THEME_DAY instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            uint length = (uint)buffer.Length;
            ProtocolParser.WriteUInt32(stream, length);
            stream.Write(buffer, 0, buffer.Length);
        }

		#region Enums
		
		/// <summary>
		/// Nothing in this class converts updateType to or from these values, so any int is
		/// accepted and sent.
		/// </summary>
		public enum UpdateType
		{
			ALL = 1,
			HIRE_COUNT = 2,
			BATTLE_COUNT = 3,
			HIRE_CARD = 4,
			NEW_HIRE_CARD = 5
		}
			
		#endregion
    }
	
}
