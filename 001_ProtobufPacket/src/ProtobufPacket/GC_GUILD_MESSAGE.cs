/*
 * Carries an operation code together with a list of guild message entries in protocol buffers
 * format. Each entry is encoded and decoded by _GuildMessage as a nested length-prefixed field.
 * The decoders first make sure the list exists, then append one _GuildMessage for each field 2
 * occurrence, while field 1 overwrites the operation code. Serialize writes the operation code
 * first and then every entry, buffering each one in a temporary stream to learn its length before
 * writing it out.
 */
using System;
using System.IO;

namespace ProtobufPacket
{
    [global::System.Serializable]
    public class GC_GUILD_MESSAGE
    {
            
        private bool m_isHave_Operation = false;
        private GuildOperation m_Operation = default(GuildOperation);
        private bool m_isHave_Messages = false;
        /// <summary>
        /// The list starts non-null with its has_ flag false; calling Add on it never sets the
        /// flag, so has_Messages only reports whether a whole list was assigned through the setter.
        /// </summary>
        private global::System.Collections.Generic.List<_GuildMessage> m_Messages = new global::System.Collections.Generic.List<_GuildMessage>();

        public GC_GUILD_MESSAGE()
        {
        }
            
        static public GC_GUILD_MESSAGE Deserialize(Stream stream)
        {
            GC_GUILD_MESSAGE instance = new GC_GUILD_MESSAGE();
            GC_GUILD_MESSAGE.Deserialize(stream, instance);
            return instance;
        }

        static public GC_GUILD_MESSAGE DeserializeLengthDelimited(Stream stream)
        {
            GC_GUILD_MESSAGE instance = new GC_GUILD_MESSAGE();
            GC_GUILD_MESSAGE.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        static public GC_GUILD_MESSAGE DeserializeLength(Stream stream, int length)
        {
            GC_GUILD_MESSAGE instance = new GC_GUILD_MESSAGE();
            GC_GUILD_MESSAGE.DeserializeLength(stream, length, instance);
            return instance;
        }

        static public GC_GUILD_MESSAGE Deserialize(byte[] buffer)
        {
            GC_GUILD_MESSAGE instance = new GC_GUILD_MESSAGE();
            using (var ms = new MemoryStream(buffer))
                GC_GUILD_MESSAGE.Deserialize(ms, instance);
            return instance;
        }
            
        static public GC_GUILD_MESSAGE Deserialize(byte[] buffer, GC_GUILD_MESSAGE instance)
        {
            using (var ms = new MemoryStream(buffer))
                GC_GUILD_MESSAGE.Deserialize(ms, instance);
            return instance;
        }
            
        /// <summary>
        /// Entries are appended, not replaced, so decoding into an instance that already holds
        /// messages keeps the old ones ahead of the new.
        /// </summary>
        static public GC_GUILD_MESSAGE Deserialize(Stream stream, GC_GUILD_MESSAGE instance)
        {
            // Assigning a new list here goes through the setter and so sets has_Messages; a list
            // that is already present leaves the flag as it was.
            if(instance.Messages == null)
                instance.Messages = new global::System.Collections.Generic.List<_GuildMessage>();
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                {
                    break;
                }
                switch (num)
                {
                    case (0x8):
                        // The enum cast has no range check, and a later field 1 occurrence
                        // overwrites an earlier one.
                        instance.Operation = (GuildOperation)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    // 0x12 is field 2 with wire type 2; each occurrence is one entry whose own
                    // length prefix bounds the nested decode, so repeated tags build the list in
                    // stream order.
                    case (0x12):
                        instance.Messages.Add(ProtobufPacket._GuildMessage.DeserializeLengthDelimited(stream));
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
            
        static public GC_GUILD_MESSAGE DeserializeLengthDelimited(Stream stream, GC_GUILD_MESSAGE instance)
        {
            if(instance.Messages == null)
                instance.Messages = new global::System.Collections.Generic.List<_GuildMessage>();
            // This outer limit covers all nested entries; each nested read must finish inside it,
            // or the position check below throws.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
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
                        instance.Operation = (GuildOperation)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case (0x12):
                        instance.Messages.Add(ProtobufPacket._GuildMessage.DeserializeLengthDelimited(stream));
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
            
        static public GC_GUILD_MESSAGE DeserializeLength(Stream stream, int length, GC_GUILD_MESSAGE instance)
        {
            if(instance.Messages == null)
                instance.Messages = new global::System.Collections.Generic.List<_GuildMessage>();
            // The caller's length plays the part of the prefix, so nested entries must fit within
            // it.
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
                        instance.Operation = (GuildOperation)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case (0x12):
                        instance.Messages.Add(ProtobufPacket._GuildMessage.DeserializeLengthDelimited(stream));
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
            
        static public void Serialize(Stream stream, GC_GUILD_MESSAGE instance)
        {
            // The operation code is always written, as zero when it was never assigned.
            stream.WriteByte((0x8));
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Operation);
            // A null list and an empty list both produce no field 2 entries, and a decoder given
            // that output ends with an empty list.
            if (instance.Messages != null)
            {
                    foreach (var element in instance.Messages)
                    {
                        stream.WriteByte((0x12));
                        // Each entry gets its own stream because its length must be written before
                        // it and is only known after encoding.
                        using (var msElement = new MemoryStream())
                        {
                            ProtobufPacket._GuildMessage.Serialize(msElement, element);
                            uint length = (uint)msElement.Length;
                            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
                            // GetBuffer exposes the internal array, which can be longer than the
                            // data, so only the first length bytes are copied; if an entry encoded
                            // to 7 bytes, 7 are written whatever the buffer's capacity.
                            stream.Write(msElement.GetBuffer(), 0, (int)length);
                        }
                    }
            }
        }
        
        static public byte[] SerializeToBytes(GC_GUILD_MESSAGE instance)
        {
            using (var ms = new MemoryStream())
            {
                GC_GUILD_MESSAGE.Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
            
        /// <summary>
        /// Writes a varint total length followed by the message, the layout
        /// DeserializeLengthDelimited reads.
        /// </summary>
        static public void SerializeLengthDelimited(Stream stream, GC_GUILD_MESSAGE instance)
        {
            var data = GC_GUILD_MESSAGE.SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
            
        public bool has_Operation
        {
            get{ return this.m_isHave_Operation; }
        }
        public GuildOperation Operation
        {
            get{ return this.m_Operation; }
            set
            {
                this.m_Operation = value;
                this.m_isHave_Operation = true;
            }
        }
        /// <summary>
        /// Decoding entries into an existing list does not set this flag, so check Messages.Count
        /// to learn whether any entries arrived.
        /// </summary>
        public bool has_Messages
        {
            get{ return this.m_isHave_Messages; }
        }
        public global::System.Collections.Generic.List<_GuildMessage> Messages
        {
            get{ return this.m_Messages; }
            set
            {
                this.m_Messages = value;
                this.m_isHave_Messages = true;
            }
        }
            
    }

}
