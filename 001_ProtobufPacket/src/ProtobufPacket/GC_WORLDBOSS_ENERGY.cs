/*
 * Encodes and decodes a message carrying two ints in protocol buffer wire format through the
 * ProtocolParser helpers, both sent as varints: field 1 and field 2. The Deserialize overloads
 * differ only in how the end of the message is found: at the end of the stream, after a varint
 * length prefix, or after a byte count the caller gives. The overloads without an instance
 * argument build a new object and delegate. A field is serialized only if its has_ flag is set,
 * and only the property setters set those flags. Unassigned fields are therefore omitted and
 * decode with has_ false.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

#pragma warning disable 1591, 0612, 3021
namespace ProtobufPacket
{
	[global::System.Serializable]
	public class GC_WORLDBOSS_ENERGY
	{
		
		/// <summary>
		/// Turned true by the Energy setter, whether the caller or a Deserialize overload assigns
		/// it; Serialize checks it before writing field 1.
		/// </summary>
		bool m_isHave_Energy;
		private int m_Energy;
		bool m_isHave_EnergyRecoverTime;
		private int m_EnergyRecoverTime;
		public GC_WORLDBOSS_ENERGY()
		{
		}

        public static GC_WORLDBOSS_ENERGY Deserialize(Stream stream)
        {
            GC_WORLDBOSS_ENERGY instance = new GC_WORLDBOSS_ENERGY();
            Deserialize(stream, instance);
            return instance;
        }

        public static GC_WORLDBOSS_ENERGY DeserializeLengthDelimited(Stream stream)
        {
            GC_WORLDBOSS_ENERGY instance = new GC_WORLDBOSS_ENERGY();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static GC_WORLDBOSS_ENERGY DeserializeLength(Stream stream, int length)
        {
            GC_WORLDBOSS_ENERGY instance = new GC_WORLDBOSS_ENERGY();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static GC_WORLDBOSS_ENERGY Deserialize(byte[] buffer)
        {
            GC_WORLDBOSS_ENERGY instance = new GC_WORLDBOSS_ENERGY();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
		
		/// <summary>
		/// Decodes into an existing instance, so any field missing from the buffer keeps its
		/// previous value and flag.
		/// </summary>
		public static GC_WORLDBOSS_ENERGY Deserialize(byte[] buffer, GC_WORLDBOSS_ENERGY instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

        /// <summary>
        /// Loops until ReadByte returns -1, treating everything left in the stream as one message;
        /// an empty stream returns an instance with nothing set.
        /// </summary>
        public static GC_WORLDBOSS_ENERGY Deserialize(Stream stream, GC_WORLDBOSS_ENERGY instance)
        {
            while (true)
            {
                int i = stream.ReadByte();
                switch (i)
                {
                    case -1:
                        return instance;
                        // Tag 8 is field 1 with varint wire type ((1 << 3) | 0). The (int) cast
                        // keeps the low 32 bits of the 64-bit value, which recovers negative
                        // numbers that Serialize sign-extended: -5 goes out as ulong
                        // 0xFFFFFFFFFFFFFFFB and comes back as -5.
                        case 8:
                            instance.Energy = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        // Tag 16 is field 2 with varint wire type ((2 << 3) | 0). For example, 300
                        // arrives as the two bytes 0xAC 0x02.
                        case 16:
                            instance.EnergyRecoverTime = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                    // Other tags, including field 1 or 2 sent with a different wire type, are
                    // parsed as keys and skipped rather than stored.
                    default:
                        Key key = ProtocolParser.ReadKey((byte)i, stream);
                        switch (key.Field)
                        {
                            // Protocol buffers never use field number 0, so seeing it means the
                            // input is damaged or misaligned.
                            case 0:
                                throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        }
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
        }

        public static GC_WORLDBOSS_ENERGY DeserializeLengthDelimited(Stream stream, GC_WORLDBOSS_ENERGY instance)
        {
            // The length prefix is turned into an absolute end position: a prefix of 4 with
            // Position then at 7 ends the loop at 11. The stream has to support Position.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    // Reaching exactly the limit finishes the message; overshooting means a
                    // field's bytes crossed the declared length.
                    if (stream.Position == limit)
                        break;
                    else
                        throw new InvalidOperationException("Read past max limit");
                }
                int i = stream.ReadByte();
                switch (i)
                {
                    // Running out of stream inside the declared length is an error here, unlike in
                    // the unbounded Deserialize.
                    case -1:
                        throw new System.IO.EndOfStreamException();
                        case 8:
                            instance.Energy = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        case 16:
                            instance.EnergyRecoverTime = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)i, stream);
                        switch (key.Field)
                        {
                            case 0:
                                throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        }
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }

        public static GC_WORLDBOSS_ENERGY DeserializeLength(Stream stream, int length, GC_WORLDBOSS_ENERGY instance)
        {
            // Same bounded loop as DeserializeLengthDelimited, except the byte count is the
            // caller's argument instead of a prefix read from the stream.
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
                int i = stream.ReadByte();
                switch (i)
                {
                    case -1:
                        throw new System.IO.EndOfStreamException();
                        case 8:
                            instance.Energy = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        case 16:
                            instance.EnergyRecoverTime = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)i, stream);
                        switch (key.Field)
                        {
                            case 0:
                                throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        }
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }

		
		/// <summary>
		/// Writes field 1 before field 2. A negative int cast to ulong becomes a 64-bit value, so
		/// it takes ten varint bytes on the wire.
		/// </summary>
		public static void Serialize(Stream stream, GC_WORLDBOSS_ENERGY instance)
		{

			if(instance.has_Energy)
			{
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.Energy);
			}
			if(instance.has_EnergyRecoverTime)
			{
				stream.WriteByte(16);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.EnergyRecoverTime);
			}
		}
		
		public static byte[] SerializeToBytes(GC_WORLDBOSS_ENERGY instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

        /// <summary>
        /// Serializes to a byte array first so the length is known and can be written as a varint
        /// before the body.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, GC_WORLDBOSS_ENERGY instance)
        {
            byte[] buffer = GC_WORLDBOSS_ENERGY.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        public bool has_Energy
        {
            get{ return m_isHave_Energy;}
        }
        
        public int Energy
        {
            get { return m_Energy; }
            
            set
            {
                // Any assignment, including 0, marks the field present so that Serialize will
                // write it.
                m_Energy = value;
                m_isHave_Energy = true;
            }
        }
        public bool has_EnergyRecoverTime
        {
            get{ return m_isHave_EnergyRecoverTime;}
        }
        
        public int EnergyRecoverTime
        {
            get { return m_EnergyRecoverTime; }
            
            set
            {
                m_EnergyRecoverTime = value;
                m_isHave_EnergyRecoverTime = true;
            }
        }
    }

}
#pragma warning restore 1591, 0612, 3021
