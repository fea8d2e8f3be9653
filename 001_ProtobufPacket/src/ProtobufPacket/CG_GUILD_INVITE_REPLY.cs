/*
 * Reads and writes a four-field message, made of two 64-bit ids, an agree flag and a message id,
 * in the protocol buffers wire format. Each Deserialize variant creates or fills an instance by
 * looping over tag bytes until it reaches either the end of the stream or a byte limit. It stores
 * each field through its property setter, so the matching has_ flag records which fields arrived.
 * Serialize writes tag and varint pairs, SerializeToBytes buffers that into an array, and
 * SerializeLengthDelimited puts the array's varint length in front so DeserializeLengthDelimited
 * can tell where the message ends.
 */
using System;
using System.IO;

namespace ProtobufPacket
{
    [global::System.Serializable]
    public class CG_GUILD_INVITE_REPLY
    {
            
        /// <summary>
        /// Each value field is paired with a presence flag that starts false; only the property
        /// setter turns it on, and nothing in this class clears it again.
        /// </summary>
        private bool m_isHave_InviterPlayerId = false;
        private ulong m_InviterPlayerId = default(ulong);
        private bool m_isHave_GuildId = false;
        private ulong m_GuildId = default(ulong);
        private bool m_isHave_Agree = false;
        private bool m_Agree = default(bool);
        private bool m_isHave_MsgGuid = false;
        private ulong m_MsgGuid = default(ulong);

        public CG_GUILD_INVITE_REPLY()
        {
        }
            
        /// <summary>
        /// Reads from the current position to the end of the stream, so nothing else may follow the
        /// message; use the length-delimited or length-bounded forms when more data comes after it.
        /// </summary>
        static public CG_GUILD_INVITE_REPLY Deserialize(Stream stream)
        {
            CG_GUILD_INVITE_REPLY instance = new CG_GUILD_INVITE_REPLY();
            CG_GUILD_INVITE_REPLY.Deserialize(stream, instance);
            return instance;
        }

        static public CG_GUILD_INVITE_REPLY DeserializeLengthDelimited(Stream stream)
        {
            CG_GUILD_INVITE_REPLY instance = new CG_GUILD_INVITE_REPLY();
            CG_GUILD_INVITE_REPLY.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        static public CG_GUILD_INVITE_REPLY DeserializeLength(Stream stream, int length)
        {
            CG_GUILD_INVITE_REPLY instance = new CG_GUILD_INVITE_REPLY();
            CG_GUILD_INVITE_REPLY.DeserializeLength(stream, length, instance);
            return instance;
        }

        static public CG_GUILD_INVITE_REPLY Deserialize(byte[] buffer)
        {
            CG_GUILD_INVITE_REPLY instance = new CG_GUILD_INVITE_REPLY();
            using (var ms = new MemoryStream(buffer))
                CG_GUILD_INVITE_REPLY.Deserialize(ms, instance);
            return instance;
        }
            
        /// <summary>
        /// Fills an existing instance: fields present in the buffer overwrite their values and set
        /// their has_ flags, while absent fields keep whatever the instance already held.
        /// </summary>
        static public CG_GUILD_INVITE_REPLY Deserialize(byte[] buffer, CG_GUILD_INVITE_REPLY instance)
        {
            using (var ms = new MemoryStream(buffer))
                CG_GUILD_INVITE_REPLY.Deserialize(ms, instance);
            return instance;
        }
            
        static public CG_GUILD_INVITE_REPLY Deserialize(Stream stream, CG_GUILD_INVITE_REPLY instance)
        {
            // End of stream (ReadByte returning -1) is the normal exit here; a fresh instance
            // decoded from an empty stream has every has_ flag false.
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                {
                    break;
                }
                // Each case is a complete one-byte tag, the field number shifted left by three and
                // ORed with wire type 0 (varint): 0x8 is field 1, 0x10 field 2, 0x18 field 3 and
                // 0x20 field 4. A known field number that arrives with another wire type does not
                // match and falls through to be skipped.
                switch (num)
                {
                    case (0x8):
                        instance.InviterPlayerId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case (0x10):
                        instance.GuildId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case (0x18):
                        instance.Agree = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case (0x20):
                        instance.MsgGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                // An unmatched byte is the start of a general key, which may span several bytes
                // for large field numbers; ReadKey decodes it from this byte plus any that follow.
                var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                uint field = key.Field;
                // Field number 0 is never valid in the wire format, so reaching it means the
                // reader is misaligned, for example after a truncated value.
                if (field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                
                // Unknown fields are skipped according to their wire type rather than rejected, so
                // extra fields from a sender do not stop decoding.
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
                
            return instance;
        }
            
        static public CG_GUILD_INVITE_REPLY DeserializeLengthDelimited(Stream stream, CG_GUILD_INVITE_REPLY instance)
        {
            // The varint length is added to the position just after the prefix, which makes the
            // limit absolute: a prefix of 12 that ends at position 3 gives a limit of 15. Reading
            // Position needs a stream that supports it.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Stopping exactly at the limit is success; going past it means a value ran over
                // the declared boundary, and that is reported instead of quietly eating the next
                // message's bytes.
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
                    // Unlike the unbounded read, reaching end of stream before the limit means the
                    // message was cut short.
                    throw new global::System.IO.EndOfStreamException();
                }
                switch (num)
                {
                    case (0x8):
                        instance.InviterPlayerId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case (0x10):
                        instance.GuildId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case (0x18):
                        instance.Agree = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case (0x20):
                        instance.MsgGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
            
        static public CG_GUILD_INVITE_REPLY DeserializeLength(Stream stream, int length, CG_GUILD_INVITE_REPLY instance)
        {
            // A length of 0 makes the limit equal the current position, so the loop exits at once
            // without reading.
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
                        instance.InviterPlayerId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case (0x10):
                        instance.GuildId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case (0x18):
                        instance.Agree = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case (0x20):
                        instance.MsgGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
            
        /// <summary>
        /// All four fields are written unconditionally, ignoring the has_ flags, so unset fields go
        /// out as 0 or false and a reader sees them as present; for example, InviterPlayerId 300
        /// encodes as 0x08 0xAC 0x02.
        /// </summary>
        static public void Serialize(Stream stream, CG_GUILD_INVITE_REPLY instance)
        {
            stream.WriteByte((0x8));
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.InviterPlayerId);
            stream.WriteByte((0x10));
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.GuildId);
            stream.WriteByte((0x18));
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.Agree);
            stream.WriteByte((0x20));
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.MsgGuid);
        }
        
        static public byte[] SerializeToBytes(CG_GUILD_INVITE_REPLY instance)
        {
            using (var ms = new MemoryStream())
            {
                CG_GUILD_INVITE_REPLY.Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
            
        /// <summary>
        /// The whole message is encoded first so its byte count is known before the varint length
        /// is written, which is the layout DeserializeLengthDelimited expects.
        /// </summary>
        static public void SerializeLengthDelimited(Stream stream, CG_GUILD_INVITE_REPLY instance)
        {
            var data = CG_GUILD_INVITE_REPLY.SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
            
        public bool has_InviterPlayerId
        {
            get{ return this.m_isHave_InviterPlayerId; }
        }
        public ulong InviterPlayerId
        {
            get{ return this.m_InviterPlayerId; }
            set
            {
                this.m_InviterPlayerId = value;
                this.m_isHave_InviterPlayerId = true;
            }
        }
        public bool has_GuildId
        {
            get{ return this.m_isHave_GuildId; }
        }
        public ulong GuildId
        {
            get{ return this.m_GuildId; }
            set
            {
                this.m_GuildId = value;
                this.m_isHave_GuildId = true;
            }
        }
        public bool has_Agree
        {
            get{ return this.m_isHave_Agree; }
        }
        public bool Agree
        {
            get{ return this.m_Agree; }
            set
            {
                this.m_Agree = value;
                this.m_isHave_Agree = true;
            }
        }
        public bool has_MsgGuid
        {
            get{ return this.m_isHave_MsgGuid; }
        }
        public ulong MsgGuid
        {
            get{ return this.m_MsgGuid; }
            set
            {
                this.m_MsgGuid = value;
                this.m_isHave_MsgGuid = true;
            }
        }
            
    }

}
