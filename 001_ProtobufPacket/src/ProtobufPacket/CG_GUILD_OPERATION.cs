/*
 * Encodes and decodes a guild operation request: an operation code of enum type GuildOperation
 * plus optional parameters, namely two unsigned 64-bit values, a string and a signed 32-bit
 * integer. The decoders walk tag bytes until one of three end points: the end of the stream, a
 * length read from a prefix, or a length the caller gives. They store each recognised field
 * through its setter, so the has_ flags mark what arrived. Serialize always writes the operation
 * code but writes each parameter only when it is present, so a reader's has_ flags reproduce which
 * optional parameters the sender set.
 */
using System;
using System.IO;

namespace ProtobufPacket
{
    [global::System.Serializable]
    public class CG_GUILD_OPERATION
    {
            
        /// <summary>
        /// OpType's presence flag is tracked like the others, but Serialize ignores it, so the code
        /// is always sent and is the enum's zero value when never assigned.
        /// </summary>
        private bool m_isHave_OpType = false;
        private GuildOperation m_OpType = default(GuildOperation);
        private bool m_isHave_ParamUint64_1 = false;
        private ulong m_ParamUint64_1 = default(ulong);
        private bool m_isHave_ParamUint64_2 = false;
        private ulong m_ParamUint64_2 = default(ulong);
        private bool m_isHave_ParamStr = false;
        /// <summary>
        /// Defaults to null, which Serialize treats as absent.
        /// </summary>
        private string m_ParamStr = default(string);
        private bool m_isHave_ParamInt32 = false;
        private int m_ParamInt32 = default(int);

        public CG_GUILD_OPERATION()
        {
        }
            
        static public CG_GUILD_OPERATION Deserialize(Stream stream)
        {
            CG_GUILD_OPERATION instance = new CG_GUILD_OPERATION();
            CG_GUILD_OPERATION.Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Expects a varint byte count before the message, as written by SerializeLengthDelimited.
        /// </summary>
        static public CG_GUILD_OPERATION DeserializeLengthDelimited(Stream stream)
        {
            CG_GUILD_OPERATION instance = new CG_GUILD_OPERATION();
            CG_GUILD_OPERATION.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        static public CG_GUILD_OPERATION DeserializeLength(Stream stream, int length)
        {
            CG_GUILD_OPERATION instance = new CG_GUILD_OPERATION();
            CG_GUILD_OPERATION.DeserializeLength(stream, length, instance);
            return instance;
        }

        static public CG_GUILD_OPERATION Deserialize(byte[] buffer)
        {
            CG_GUILD_OPERATION instance = new CG_GUILD_OPERATION();
            using (var ms = new MemoryStream(buffer))
                CG_GUILD_OPERATION.Deserialize(ms, instance);
            return instance;
        }
            
        /// <summary>
        /// Reusing an instance merges: parameters absent from the buffer keep their earlier values
        /// and has_ flags, so pass a fresh instance to start from empty state.
        /// </summary>
        static public CG_GUILD_OPERATION Deserialize(byte[] buffer, CG_GUILD_OPERATION instance)
        {
            using (var ms = new MemoryStream(buffer))
                CG_GUILD_OPERATION.Deserialize(ms, instance);
            return instance;
        }
            
        static public CG_GUILD_OPERATION Deserialize(Stream stream, CG_GUILD_OPERATION instance)
        {
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                {
                    break;
                }
                // 0x8, 0x10, 0x18 and 0x28 are the varint fields 1, 2, 3 and 5; 0x22 is field 4
                // with wire type 2, a length-prefixed UTF-8 string.
                switch (num)
                {
                    case (0x8):
                        // The decoded number is cast to the enum without a range check, so a code
                        // the enum does not define is stored as a bare numeric value.
                        instance.OpType = (GuildOperation)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case (0x10):
                        instance.ParamUint64_1 = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case (0x18):
                        instance.ParamUint64_2 = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case (0x22):
                        instance.ParamStr = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case (0x28):
                        // Negative int32 values travel as ten-byte sign-extended varints, and
                        // casting the 64-bit result to int keeps only the low 32 bits, so
                        // 0xFFFFFFFFFFFFFFFF comes back as -1.
                        instance.ParamInt32 = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                // Any other first byte begins a general key that may continue over more bytes;
                // such fields are skipped, so extra fields from a sender do not stop decoding.
                var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
                
            return instance;
        }
            
        static public CG_GUILD_OPERATION DeserializeLengthDelimited(Stream stream, CG_GUILD_OPERATION instance)
        {
            // The limit is the prefix value plus the position after the prefix, an absolute offset
            // the loop must land on exactly.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Landing past the limit means the last value ran over the declared length;
                // landing exactly on it ends the message.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                int num = stream.ReadByte();
                if (num == -1)
                {
                    throw new global::System.IO.EndOfStreamException();
                }
                switch (num)
                {
                    case (0x8):
                        instance.OpType = (GuildOperation)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case (0x10):
                        instance.ParamUint64_1 = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case (0x18):
                        instance.ParamUint64_2 = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case (0x22):
                        instance.ParamStr = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case (0x28):
                        instance.ParamInt32 = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
                
            return instance;
        }
            
        static public CG_GUILD_OPERATION DeserializeLength(Stream stream, int length, CG_GUILD_OPERATION instance)
        {
            // Bounds decoding by the caller's byte count instead of a prefix; reaching end of
            // stream before that count is an error.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                int num = stream.ReadByte();
                if (num == -1)
                {
                    throw new global::System.IO.EndOfStreamException();
                }
                switch (num)
                {
                    case (0x8):
                        instance.OpType = (GuildOperation)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case (0x10):
                        instance.ParamUint64_1 = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case (0x18):
                        instance.ParamUint64_2 = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case (0x22):
                        instance.ParamStr = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case (0x28):
                        instance.ParamInt32 = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
                
            return instance;
        }
            
        static public void Serialize(Stream stream, CG_GUILD_OPERATION instance)
        {
            // Field 1 has no presence check, so every encoded request names an operation.
            stream.WriteByte((0x8));
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.OpType);
            // Each numeric parameter is written only when its has_ flag is set, so a 0 assigned
            // through the setter is still sent while a never-assigned one is left out.
            if(instance.has_ParamUint64_1)
            {
                stream.WriteByte((0x10));
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.ParamUint64_1);
            }
            if(instance.has_ParamUint64_2)
            {
                stream.WriteByte((0x18));
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.ParamUint64_2);
            }
            // The string is gated on null rather than on has_ParamStr: assigning null sets the
            // flag yet sends nothing, and an empty string is sent as a zero-length field.
            if(instance.ParamStr != null)
            {
                stream.WriteByte((0x22));
                // Written as a varint byte count followed by the UTF-8 bytes, which is the form
                // ReadString consumes.
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.ParamStr));
            }
            if(instance.has_ParamInt32)
            {
                stream.WriteByte((0x28));
                // The int is widened to ulong with sign extension, so -1 is written as ten bytes
                // while 5 is the single byte 0x05.
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.ParamInt32);
            }
        }
        
        static public byte[] SerializeToBytes(CG_GUILD_OPERATION instance)
        {
            using (var ms = new MemoryStream())
            {
                CG_GUILD_OPERATION.Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
            
        /// <summary>
        /// Encodes into a temporary array first so its byte count can be written ahead of it.
        /// </summary>
        static public void SerializeLengthDelimited(Stream stream, CG_GUILD_OPERATION instance)
        {
            var data = CG_GUILD_OPERATION.SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
            
        public bool has_OpType
        {
            get{ return this.m_isHave_OpType; }
        }
        public GuildOperation OpType
        {
            get{ return this.m_OpType; }
            set
            {
                this.m_OpType = value;
                this.m_isHave_OpType = true;
            }
        }
        public bool has_ParamUint64_1
        {
            get{ return this.m_isHave_ParamUint64_1; }
        }
        public ulong ParamUint64_1
        {
            get{ return this.m_ParamUint64_1; }
            set
            {
                this.m_ParamUint64_1 = value;
                this.m_isHave_ParamUint64_1 = true;
            }
        }
        public bool has_ParamUint64_2
        {
            get{ return this.m_isHave_ParamUint64_2; }
        }
        public ulong ParamUint64_2
        {
            get{ return this.m_ParamUint64_2; }
            set
            {
                this.m_ParamUint64_2 = value;
                this.m_isHave_ParamUint64_2 = true;
            }
        }
        /// <summary>
        /// Becomes true on any assignment, including an assignment of null.
        /// </summary>
        public bool has_ParamStr
        {
            get{ return this.m_isHave_ParamStr; }
        }
        public string ParamStr
        {
            get{ return this.m_ParamStr; }
            set
            {
                this.m_ParamStr = value;
                this.m_isHave_ParamStr = true;
            }
        }
        public bool has_ParamInt32
        {
            get{ return this.m_isHave_ParamInt32; }
        }
        public int ParamInt32
        {
            get{ return this.m_ParamInt32; }
            set
            {
                this.m_ParamInt32 = value;
                this.m_isHave_ParamInt32 = true;
            }
        }
            
    }

}
