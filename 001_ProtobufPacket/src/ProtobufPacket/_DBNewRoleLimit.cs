/*
 * Holds a protocol-buffers message made of two repeated int fields, id (field 1) and count (field
 * 2), plus one optional int, countRegister (field 3). It reads and writes the message with the
 * SilentOrbit ProtocolParser helpers. All three fields are varints, so their tags are 8, 16 and 24
 * (field number shifted left three bits, wire type 0). The Deserialize overloads differ only in
 * where reading stops: end of stream, a varint length prefix, or a length the caller gives. They
 * all append to the lists of the instance they fill, and Serialize writes every id, then every
 * count, then countRegister if its flag is set.
 */
using System;

namespace ProtobufPacket
{
    [Serializable]
    public class _DBNewRoleLimit
    {
        /// <summary>
        /// has_id and has_count turn true only when the list property is assigned; adding elements
        /// through the getter does not change them.
        /// </summary>
        private bool m_isHave_id;
        private System.Collections.Generic.List<int> m_id = new System.Collections.Generic.List<int>();
        private bool m_isHave_count;
        private System.Collections.Generic.List<int> m_count = new System.Collections.Generic.List<int>();
        /// <summary>
        /// has_countRegister decides whether Serialize writes field 3. A countRegister of 0 set
        /// through the property is still written, while one never set is left out.
        /// </summary>
        private bool m_isHave_countRegister;
        private int m_countRegister;

        public _DBNewRoleLimit() {}

        /// <summary>
        /// Reads until end of stream into a fresh instance, so the stream must hold just this
        /// message.
        /// </summary>
        public static _DBNewRoleLimit Deserialize(System.IO.Stream stream)
        {
            _DBNewRoleLimit instance = new _DBNewRoleLimit();
            Deserialize(stream, instance);
            return instance;
        }

        public static _DBNewRoleLimit DeserializeLengthDelimited(System.IO.Stream stream)
        {
            _DBNewRoleLimit instance = new _DBNewRoleLimit();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static _DBNewRoleLimit DeserializeLength(System.IO.Stream stream, int length)
        {
            _DBNewRoleLimit instance = new _DBNewRoleLimit();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static _DBNewRoleLimit Deserialize(byte[] buffer)
        {
            _DBNewRoleLimit instance = new _DBNewRoleLimit();
            using(System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Merging into an existing instance appends ids and counts to its lists, while a field-3
        /// value overwrites countRegister.
        /// </summary>
        public static _DBNewRoleLimit Deserialize(byte[] buffer, _DBNewRoleLimit instance)
        {
            using(System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static _DBNewRoleLimit Deserialize(System.IO.Stream stream, _DBNewRoleLimit instance)
        {
            // Only null lists are replaced, which also sets the has_ flag through the setter. A
            // non-null list keeps its earlier contents.
            if(instance.id == null)
                instance.id = new System.Collections.Generic.List<int>();
            if(instance.count == null)
                instance.count = new System.Collections.Generic.List<int>();
            while (true)
            {
                // A return of -1 is end of stream and the normal way out of this loop.
                int i = stream.ReadByte();
                switch (i)
                {
                    case -1:
                        return instance;
                    case 8:
                        // id and count are filled separately from their own tags, each in wire
                        // order, so their lengths can differ. Each value is narrowed from 64 bits
                        // to int, keeping the low 32 bits.
                        instance.id.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 16:
                        instance.count.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 24:
                        // If field 3 appears more than once, the last value wins, as protobuf does
                        // for scalar fields.
                        instance.countRegister = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        // Other bytes begin a key that ReadKey decodes, reading more bytes for
                        // multi-byte field numbers.
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
                        switch (key.Field)
                        {
                            // Field 0 is never valid in protobuf, so a key decoding to it means
                            // the reader has lost its place in the data.
                            case 0:
                                throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        }
                        // Unknown fields are skipped by wire type and not kept, so they are lost
                        // on re-serialization.
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
        }

        public static _DBNewRoleLimit DeserializeLengthDelimited(System.IO.Stream stream, _DBNewRoleLimit instance)
        {
            if(instance.id == null)
                instance.id = new System.Collections.Generic.List<int>();
            if(instance.count == null)
                instance.count = new System.Collections.Generic.List<int>();
            // The prefix counts bytes after itself, so adding Position gives the absolute end. For
            // example, a prefix of 6 read ending at Position 3 gives a limit of 9.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Tested before every tag: stopping exactly on limit ends the message, and going
                // past it means a field crossed the boundary. The stream must support Position.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        return instance;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                int i = stream.ReadByte();
                // End of stream before the limit means the message was truncated.
                if (i == -1)
                    throw new System.IO.EndOfStreamException();
                switch (i)
                {
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
                        switch (key.Field)
                        {
                            case 0:
                                throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        }
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                    case 8:
                        instance.id.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 16:
                        instance.count.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 24:
                        instance.countRegister = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }
            }
        }

        /// <summary>
        /// The caller supplies the byte count instead of a prefix. A length of 0 returns
        /// immediately, with only null lists replaced.
        /// </summary>
        public static _DBNewRoleLimit DeserializeLength(System.IO.Stream stream, int length, _DBNewRoleLimit instance)
        {
            if(instance.id == null)
                instance.id = new System.Collections.Generic.List<int>();
            if(instance.count == null)
                instance.count = new System.Collections.Generic.List<int>();
            // For example, Position 10 and length 4 give a limit of 14.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        return instance;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                int i = stream.ReadByte();
                if (i == -1)
                    throw new System.IO.EndOfStreamException();
                switch (i)
                {
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
                        switch (key.Field)
                        {
                            case 0:
                                throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        }
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                    case 8:
                        instance.id.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 16:
                        instance.count.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 24:
                        instance.countRegister = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }
            }
        }

        /// <summary>
        /// There are no required fields, so an instance with empty lists and no countRegister
        /// serializes to zero bytes.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, _DBNewRoleLimit instance)
        {
            if(instance.id != null)
            {
                // Every element becomes its own tagged varint; null and empty lists write nothing.
                foreach(int val in instance.id)
                {
                    stream.WriteByte(8);
                    // A negative int cast to ulong sign-extends, so -2 becomes 0xFFFFFFFFFFFFFFFE
                    // and takes 10 bytes. The int cast on read restores -2.
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)val);
                }
            }
            if(instance.count != null)
            {
                foreach(int val in instance.count)
                {
                    stream.WriteByte(16);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)val);
                }
            }
            if(instance.has_countRegister)
            {
                stream.WriteByte(24);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.countRegister);
            }
        }

        public static byte[] SerializeToBytes(_DBNewRoleLimit instance)
        {
            // ToArray returns only the written bytes.
            using(System.IO.MemoryStream ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Builds the whole body first because its length must be written as a varint before it;
        /// DeserializeLengthDelimited reads this form.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, _DBNewRoleLimit instance)
        {
            byte[] data = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

        public bool has_id
        {
            get { return m_isHave_id; }
        }
        public System.Collections.Generic.List<int> id
        {
            get { return m_id; }
            set { m_id = value; m_isHave_id = true; }
         }

        public bool has_count
        {
            get { return m_isHave_count; }
        }
        public System.Collections.Generic.List<int> count
        {
            get { return m_count; }
            set { m_count = value; m_isHave_count = true; }
         }

        public bool has_countRegister
        {
            get { return m_isHave_countRegister; }
        }
        /// <summary>
        /// Reading field 3 from the wire goes through this setter, so a round trip keeps the
        /// presence flag.
        /// </summary>
        public int countRegister
        {
            get { return m_countRegister; }
            set { m_countRegister = value; m_isHave_countRegister = true; }
         }
    }
}
