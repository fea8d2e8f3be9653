/*
 * Holds a message with two integer fields, a question id (field 1) and an option (field 2), and
 * converts it to and from the protocol buffer wire format through SilentOrbit's ProtocolParser.
 * Each property setter also raises a matching has_ flag, and decoding assigns through those
 * setters, so has_ reports which fields were read or assigned. The Deserialize overloads either
 * create a fresh instance or fill a given one, and they differ only in where reading stops: at end
 * of stream, at a leading varint length, or at a caller-given byte count. Serialize writes the
 * question id every time but the option only when has_Option is set, and SerializeLengthDelimited
 * puts the byte count in front for DeserializeLengthDelimited to read.
 */
using System;
namespace ProtobufPacket
{
    [global::System.Serializable]
    public class CG_WILDTREASURE_STARTQUESTION_OPTION
    {
        public CG_WILDTREASURE_STARTQUESTION_OPTION()
        {
        }
        
        /// <summary>
        /// Raised by the QuestionId setter and never cleared; has_QuestionId reads it, but
        /// Serialize does not consult it.
        /// </summary>
        private bool m_isHave_QuestionId = false;

        private int m_QuestionId;
        public bool has_QuestionId
        {
            get {return m_isHave_QuestionId;}
        }

        public int QuestionId
        {
            get
            {
                return m_QuestionId;
            }
            set
            {
                m_QuestionId = value;
                this.m_isHave_QuestionId = true;
            }
        }

        private bool m_isHave_Option = false;

        private int m_Option;
        public bool has_Option
        {
            get {return m_isHave_Option;}
        }

        public int Option
        {
            get
            {
                return m_Option;
            }
            set
            {
                m_Option = value;
                this.m_isHave_Option = true;
            }
        }

        /// <summary>
        /// Reads until the stream reports its end, so the stream must hold this message and nothing
        /// after it.
        /// </summary>
        public static CG_WILDTREASURE_STARTQUESTION_OPTION Deserialize(System.IO.Stream stream)
        {
            var instance = new CG_WILDTREASURE_STARTQUESTION_OPTION();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Expects a varint byte count before the message body, in the form
        /// SerializeLengthDelimited writes.
        /// </summary>
        public static CG_WILDTREASURE_STARTQUESTION_OPTION DeserializeLengthDelimited(System.IO.Stream stream)
        {
            var instance = new CG_WILDTREASURE_STARTQUESTION_OPTION();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// The caller supplies the body size, so no length prefix is read from the stream.
        /// </summary>
        public static CG_WILDTREASURE_STARTQUESTION_OPTION DeserializeLength(System.IO.Stream stream, int length)
        {
            var instance = new CG_WILDTREASURE_STARTQUESTION_OPTION();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CG_WILDTREASURE_STARTQUESTION_OPTION Deserialize(byte[] buffer)
        {
            var instance = new CG_WILDTREASURE_STARTQUESTION_OPTION();
            using(var ms = new System.IO.MemoryStream(buffer))
              Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fills the given instance instead of a new one, so fields absent from the buffer keep the
        /// values they had.
        /// </summary>
        public static CG_WILDTREASURE_STARTQUESTION_OPTION Deserialize(byte[] buffer, CG_WILDTREASURE_STARTQUESTION_OPTION instance)
        {
            using(var ms = new System.IO.MemoryStream(buffer))
              Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Merges fields into instance until ReadByte returns -1. A later occurrence of a field
        /// overwrites an earlier one, and fields not present are left untouched.
        /// </summary>
        public static CG_WILDTREASURE_STARTQUESTION_OPTION Deserialize(System.IO.Stream stream, CG_WILDTREASURE_STARTQUESTION_OPTION instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if(keyByte == -1)
                    break;
                // A key byte is the field number shifted left by three, OR'd with the wire type: 8
                // is field 1 as a varint and 16 is field 2 as a varint. Single-byte keys are
                // matched directly without decoding.
                switch (keyByte)
                {
                    case 8:
                        // The varint is read as 64 bits and cast to int, which keeps the low 32
                        // bits in an unchecked context. A -1 written by Serialize as the ten-byte
                        // form of 0xFFFFFFFFFFFFFFFF therefore reads back as -1.
                        instance.QuestionId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.Option = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                      {
                        // Any other key is decoded starting from the byte already read, and its
                        // value is skipped by wire type, so unknown fields do not stop parsing.
                        // This includes a known field number that arrives with a different wire
                        // type.
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        // Field number 0 cannot occur in well-formed data, so it is treated as a
                        // corrupt stream instead of being skipped.
                        if (field == 0)
                          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                      }
                }
            }
            
            return instance;
        }

        public static CG_WILDTREASURE_STARTQUESTION_OPTION DeserializeLengthDelimited(System.IO.Stream stream, CG_WILDTREASURE_STARTQUESTION_OPTION instance)
        {
            // The prefix is a varint byte count, and limit is the absolute position where this
            // message ends, so the stream's Position must be readable. Example: a prefix of 4 read
            // at position 0 leaves Position at 1, giving limit = 1 + 4 = 5.
            long length = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            long limit = stream.Position + length;
            while (true)
            {
              // Landing exactly on limit ends the message. Passing it means the last value ran
              // past the declared length, which raises an error.
              if (stream.Position >= limit)
              {
                if (stream.Position == limit)
                  break;
                else
                  throw new System.InvalidOperationException("Read past max limit");
              }
                int keyByte = stream.ReadByte();
                // Unlike the unbounded overload, reaching end of stream before limit is an error,
                // because the prefix promised more bytes.
                if(keyByte == -1)
                  throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.QuestionId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.Option = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                      {
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                      }
                }
            }
            
            return instance;
        }

        public static CG_WILDTREASURE_STARTQUESTION_OPTION DeserializeLength(System.IO.Stream stream, int length, CG_WILDTREASURE_STARTQUESTION_OPTION instance)
        {
            // Same bounded loop as the length-prefixed overload, with the length taken from the
            // caller instead of the stream.
            long limit = stream.Position + length;
            while (true)
            {
              if (stream.Position >= limit)
              {
                if (stream.Position == limit)
                  break;
                else
                  throw new System.InvalidOperationException("Read past max limit");
              }
                int keyByte = stream.ReadByte();
                if(keyByte == -1)
                  throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.QuestionId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.Option = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                      {
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                      }
                }
            }
            
            return instance;
        }

        /// <summary>
        /// Writes a key and then a varint for each field. With QuestionId 5 and Option 2 the output
        /// is 08 05 10 02. QuestionId is written even when never assigned (as 08 00), while Option
        /// is omitted unless has_Option is true.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, CG_WILDTREASURE_STARTQUESTION_OPTION instance)
        {
            stream.WriteByte(8);
            // Negative ints are sign-extended by the ulong cast, so they take ten varint bytes.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.QuestionId);
            if(instance.has_Option)
            {
                stream.WriteByte(16);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Option);
            }
        }

        /// <summary>
        /// ToArray copies only the bytes written, not the MemoryStream's spare capacity.
        /// </summary>
        public static byte[] SerializeToBytes(CG_WILDTREASURE_STARTQUESTION_OPTION instance)
        {
            using(var ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The body is built first because its length must precede it; the example above becomes 04
        /// 08 05 10 02.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, CG_WILDTREASURE_STARTQUESTION_OPTION instance)
        {
            byte[] data = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

    }
    
}
