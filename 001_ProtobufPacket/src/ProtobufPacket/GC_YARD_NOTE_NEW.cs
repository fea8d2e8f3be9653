/*
 * Encodes and decodes a protocol-buffers message whose one known field, unuse, is a bool stored as
 * field 1 under the key byte 8 with varint wire type. The setter marks the field present, and
 * Serialize writes it only when marked. The Deserialize families assign through the setter and
 * skip every other field; they stop at end of stream, at a varint length prefix, or at a
 * caller-given length. The factory overloads create a new instance and delegate to the overloads
 * that fill a given one.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [global::System.Serializable]
    public class GC_YARD_NOTE_NEW
    {
        /// <summary>
        /// Presence flag separate from the value, so false that was set explicitly can be told from
        /// a field never set; only the setter raises it, and nothing clears it.
        /// </summary>
        private bool m_isHave_unuse = false;
        private bool m_unuse = default(bool);
        public bool has_unuse
        {
            get
            {
                return this.m_isHave_unuse;
            }
        }
        public bool unuse
        {
            get
            {
                return this.m_unuse;
            }
            // Assigning false still marks the field present, so Serialize will write it; decoding
            // uses this same setter.
            set
            {
                this.m_unuse = value;
                this.m_isHave_unuse = true;
            }
        }


        public GC_YARD_NOTE_NEW() {}

        public static GC_YARD_NOTE_NEW Deserialize(Stream stream)
        {
            GC_YARD_NOTE_NEW instance = new GC_YARD_NOTE_NEW();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static GC_YARD_NOTE_NEW DeserializeLengthDelimited(Stream stream)
        {
            GC_YARD_NOTE_NEW instance = new GC_YARD_NOTE_NEW();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static GC_YARD_NOTE_NEW DeserializeLength(Stream stream, int length)
        {
            GC_YARD_NOTE_NEW instance = new GC_YARD_NOTE_NEW();
            DeserializeLength(stream, length, instance);
            return instance;
        }
            
        public static GC_YARD_NOTE_NEW Deserialize(byte[] buffer)
        {
            GC_YARD_NOTE_NEW instance = new GC_YARD_NOTE_NEW();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fills the given instance, so a reused object keeps its previous unuse value and presence
        /// when the buffer lacks field 1.
        /// </summary>
        public static GC_YARD_NOTE_NEW Deserialize(byte[] buffer, GC_YARD_NOTE_NEW instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
                        
        /// <summary>
        /// Reads until end of stream with no length bound; if field 1 appears more than once, the
        /// last occurrence wins.
        /// </summary>
        public static GC_YARD_NOTE_NEW Deserialize(Stream stream, GC_YARD_NOTE_NEW instance)
        {
            while(true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                switch (keyByte)
                {
                    // Key byte 8 is (1 << 3) | 0: field 1, varint wire type, small enough to be
                    // matched as one raw byte.
                    case 8:
                {
                        instance.unuse = ProtocolParser.ReadBool(stream);
                        break;
                    }
                    default:
                        // Other keys are decoded starting from the byte already read and their
                        // values skipped by wire type; a field number of 0 is rejected as a
                        // corrupt stream.
                        var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        
                        ProtocolParser.SkipKey(stream, key);
                        break;
                }

            }
            return instance;
        }
        
        public static GC_YARD_NOTE_NEW DeserializeLengthDelimited(Stream stream, GC_YARD_NOTE_NEW instance)
        {
            // The limit is the prefix value plus the position after reading it; with a prefix of 2
            // read at position 0, reading ends at position 3. The stream must support Position.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while(true)
            {
                // Finishing exactly on the limit completes the message; going past it means the
                // last value overran the stated length.
                if(stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                
                int keyByte = stream.ReadByte();
                // End of stream before the limit is an error here, whereas the unbounded form
                // treats it as the end of the message.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                
                switch (keyByte)
                {
                    case 8:
                {
                        instance.unuse = ProtocolParser.ReadBool(stream);
                        break;
                    }
                    default:
                        var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        
                        ProtocolParser.SkipKey(stream, key);
                        break;
                }

            }
            return instance;
        }

        public static GC_YARD_NOTE_NEW DeserializeLength(Stream stream, int length, GC_YARD_NOTE_NEW instance)
        {
            // The caller supplies the byte count, so no prefix is read; a length of 0 returns the
            // instance unchanged.
            long limit = stream.Position + length;
            while(true)
            {
                if(stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                
                switch (keyByte)
                {
                    case 8:
                {
                        instance.unuse = ProtocolParser.ReadBool(stream);
                        break;
                    }
                    default:
                        var key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        
                        ProtocolParser.SkipKey(stream, key);
                        break;
                }

            }
            return instance;
        }

        public static void Serialize(Stream stream, GC_YARD_NOTE_NEW instance)
        {
            // A field never set writes nothing, giving an empty body. A set field writes key 8 and
            // then the bool; under the standard protobuf encoding, true is the varint 1, giving 08
            // 01.
            if(instance.has_unuse == true)
            {
                stream.WriteByte(8);
                ProtocolParser.WriteBool(stream, instance.unuse);
            }
        }
            
        public static byte[] SerializeToBytes(GC_YARD_NOTE_NEW instance)
        { 
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(Stream stream, GC_YARD_NOTE_NEW instance)
        {
            // The body is built completely first so its length can be written ahead of it; a set
            // field becomes 02 08 01 under the standard encoding, and an unset one becomes the
            // single byte 00.
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

    }

}
