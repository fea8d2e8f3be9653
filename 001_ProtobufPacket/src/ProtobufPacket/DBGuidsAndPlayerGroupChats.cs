/*
 * Reads and writes two protobuf messages by hand: _DBGuids holds one repeated unsigned 64-bit
 * field, and _DBPlayerGroupChats adds a second repeated signed 64-bit field. Each class offers
 * three decoders that differ only in where they stop: at end of stream, at a varint length prefix
 * read first, or after a byte count the caller gives. The byte[] and parameterless overloads only
 * create or wrap the instance and stream and hand off to these decoders. Serialize writes each
 * list element as its own tag byte plus a varint, and SerializeLengthDelimited prefixes that
 * output with its length so the length-delimited decoder can read it back. Decoders append to the
 * instance's lists, so passing an instance that already holds data merges into it rather than
 * replacing it.
 */
using System;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace ProtobufPacket
{
    /// <summary>
    /// Message whose only field is field 1, a repeated varint read and written as ulong.
    /// </summary>
    [global::System.Serializable]
    public class _DBGuids
    {
        /// <summary>
        /// Set only by the guids setter. Adding to the existing list, or decoding into it, leaves
        /// this flag unchanged, so a freshly built instance still reports false after values are
        /// decoded.
        /// </summary>
        private bool m_isHave_guids;
        /// <summary>
        /// Starts as an empty list, which is why the decoders' null checks do not fire on a new
        /// instance.
        /// </summary>
        private List<ulong> m_guids = new List<ulong>();
        
		public bool has_guids
		{
			get { return m_isHave_guids; }
		}

        public _DBGuids()
        {
        }

        /// <summary>
        /// Reads until the stream reports end of data, so the stream must hold exactly one message
        /// with no bytes of another after it.
        /// </summary>
        public static _DBGuids Deserialize(global::System.IO.Stream stream)
        {
            _DBGuids instance = new _DBGuids();

            Deserialize(stream, instance);

            return instance;
        }

        /// <summary>
        /// Expects a varint byte count before the message body, in the form
        /// SerializeLengthDelimited writes.
        /// </summary>
        public static _DBGuids DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            _DBGuids instance = new _DBGuids();

            DeserializeLengthDelimited(stream, instance);

            return instance;
        }

        /// <summary>
        /// The caller supplies the body length, for when the prefix has already been consumed or
        /// the size is known some other way.
        /// </summary>
        public static _DBGuids DeserializeLength(global::System.IO.Stream stream, int length)
        {
            _DBGuids instance = new _DBGuids();

            DeserializeLength(stream, length, instance);

            return instance;
        }

        public static _DBGuids Deserialize(byte[] buffer)
        {
            _DBGuids instance = new _DBGuids();

            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);

            return instance;
        }

        /// <summary>
        /// Decodes into the given instance, keeping any existing guids and appending the new ones
        /// after them.
        /// </summary>
        public static _DBGuids Deserialize(byte[] buffer, _DBGuids instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);

            return instance;
        }

        public static _DBGuids Deserialize(global::System.IO.Stream stream, _DBGuids instance)
        {
            // Replacing a null list goes through the setter, so has_guids turns true here only in
            // that case.
            if (instance.guids == null)
                instance.guids = new List<ulong>();

            while (true)
            {
                // ReadByte returns -1 only at end of stream, which at a tag boundary is the normal
                // end of the message.
                int val = stream.ReadByte();

                if (val == -1)
                    break;
                // 0x8 is field 1 with wire type 0 (varint). Each occurrence adds one element, so
                // the bytes 08 01 08 02 yield [1, 2].
                if (val == 0x8)
                {
                    instance.guids.Add(ProtocolParser.ReadUInt64(stream));
                    continue;
                }
                // Any other byte starts a key for a field this message does not use. ReadKey
                // finishes decoding that key so SkipKey can step over its value, which lets
                // writers add fields without breaking this reader.
                var key = ProtocolParser.ReadKey((byte)val, stream);
                // Field number 0 is never valid in protobuf, so reaching it means the reader has
                // lost step with the data.
                if (key.Field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                ProtocolParser.SkipKey(stream, key);
            }

            return instance;
        }

        public static _DBGuids DeserializeLengthDelimited(global::System.IO.Stream stream, _DBGuids instance)
        {
            if (instance.guids == null)
                instance.guids = new List<ulong>();

            // The length prefix is a varint. Adding the current Position turns it into an absolute
            // end offset: a prefix of 5 read with Position then at 3 gives a limit of 8. This
            // needs a stream that supports Position.
            long limit = ProtocolParser.ReadUInt32(stream);

            limit = (long)stream.Position + limit;

            while (true)
            {

                // Stopping exactly at limit is success. Going past it means a field's value ran
                // beyond the declared length, and this is reported rather than reading on into
                // whatever follows.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }

                int val = stream.ReadByte();

                // Unlike the unbounded decoder, end of stream before limit means the data was cut
                // short.
                if (val == -1)
                    throw new global::System.IO.EndOfStreamException();
                if (val == 0x8)
                {
                    instance.guids.Add(ProtocolParser.ReadUInt64(stream));
                    continue;
                }
                var key = ProtocolParser.ReadKey((byte)val, stream);
                if (key.Field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                ProtocolParser.SkipKey(stream, key);
            }

            return instance;
        }

        public static _DBGuids DeserializeLength(global::System.IO.Stream stream, int length, _DBGuids instance)
        {
            if (instance.guids == null)
                instance.guids = new List<ulong>();

            // Uses the same end-offset check as the length-prefixed decoder. A length of 0 returns
            // at once with nothing read.
            long limit = (long)stream.Position + length;

            while (true)
            {

                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }

                int val = stream.ReadByte();

                if (val == -1)
                    throw new global::System.IO.EndOfStreamException();
                if (val == 0x8)
                {
                    instance.guids.Add(ProtocolParser.ReadUInt64(stream));
                    continue;
                }
                var key = ProtocolParser.ReadKey((byte)val, stream);
                if (key.Field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                ProtocolParser.SkipKey(stream, key);
            }

            return instance;
        }
        

        public static void Serialize(global::System.IO.Stream stream, _DBGuids instance)
        {
            // A null list writes nothing. has_guids is not consulted, so an empty or null list
            // produces zero bytes.
            if (instance.guids != null)
            {
                foreach (ulong val in instance.guids)
                {
                    // Writes the tag byte first, then the value as a varint, mirroring the 0x8
                    // branch of the decoders.
                    stream.WriteByte((byte)0x8);
                    ProtocolParser.WriteUInt64(stream, val);
                }
            }
        }

        public static byte[] SerializeToBytes(_DBGuids instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(global::System.IO.Stream stream, _DBGuids instance)
        {
            // The body is built in full first because the length prefix must be known before any
            // of the body is written.
            byte[] buffer = SerializeToBytes(instance);

            // The length is written as a varint, the form DeserializeLengthDelimited reads back.
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            
            stream.Write(buffer, 0, buffer.Length);
        }

        public List<ulong> guids
        {
            get { return m_guids; }
            // Assigning any value, even null, marks the field present, but Serialize still skips a
            // null list.
            set { m_guids = value; m_isHave_guids = true; }
        }
    }

    /// <summary>
    /// Message with two repeated varint fields: field 1 as ulong guids and field 2 as long
    /// chatTime. The two lists fill independently, and this code keeps no link between their
    /// entries.
    /// </summary>
    [global::System.Serializable]
    public class _DBPlayerGroupChats
    {
        private bool m_isHave_guids;
        private bool m_isHave_chatTime;
        /// <summary>
        /// Both lists start empty and non-null, so the has_ flags stay false unless a setter runs.
        /// </summary>
        private List<ulong> m_guids = new List<ulong>();
        private List<long> m_chatTime = new List<long>();

        public bool has_guids
        {
            get { return m_isHave_guids; }
        }

        public bool has_chatTime
        {
            get { return m_isHave_chatTime; }
        }

        public _DBPlayerGroupChats()
        {
        }

        public static _DBPlayerGroupChats Deserialize(global::System.IO.Stream stream)
        {
            _DBPlayerGroupChats instance = new _DBPlayerGroupChats();

            Deserialize(stream, instance);

            return instance;
        }

        public static _DBPlayerGroupChats DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            _DBPlayerGroupChats instance = new _DBPlayerGroupChats();

            DeserializeLengthDelimited(stream, instance);

            return instance;
        }

        public static _DBPlayerGroupChats DeserializeLength(global::System.IO.Stream stream, int length)
        {
            _DBPlayerGroupChats instance = new _DBPlayerGroupChats();

            DeserializeLength(stream, length, instance);

            return instance;
        }

        public static _DBPlayerGroupChats Deserialize(byte[] buffer)
        {
            _DBPlayerGroupChats instance = new _DBPlayerGroupChats();

            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);

            return instance;
        }

        public static _DBPlayerGroupChats Deserialize(byte[] buffer, _DBPlayerGroupChats instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);

            return instance;
        }

        /// <summary>
        /// Fields may arrive in any order, including interleaved. Each tag is dispatched on its own
        /// byte, and every branch's continue goes back to read the next tag.
        /// </summary>
        public static _DBPlayerGroupChats Deserialize(global::System.IO.Stream stream, _DBPlayerGroupChats instance)
        {
            if (instance.guids == null)
                instance.guids = new List<ulong>();
            if (instance.chatTime == null)
                instance.chatTime = new List<long>();

            while (true)
            {
                int val = stream.ReadByte();

                if (val == -1)
                    break;

                switch (val)
                {
                    default:
                    {
                        var key = ProtocolParser.ReadKey((byte) val, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                        ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                    case 0x8:
                        // guids keeps the full unsigned range, so the value is stored without a
                        // cast.
                        instance.guids.Add(ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 0x10:
                        // chatTime is carried as an unsigned varint and cast back, so negative
                        // values round-trip: -1 is written as 0xFFFFFFFFFFFFFFFF, a ten-byte
                        // varint, and the cast returns -1.
                        instance.chatTime.Add((long) ProtocolParser.ReadUInt64(stream));
                        continue;
                }
            }

            return instance;
        }

        public static _DBPlayerGroupChats DeserializeLengthDelimited(global::System.IO.Stream stream, _DBPlayerGroupChats instance)
        {
            if (instance.guids == null)
                instance.guids = new List<ulong>();
            if (instance.chatTime == null)
                instance.chatTime = new List<long>();

            // The prefix plus the current Position gives the absolute offset where this message
            // ends.
            long limit = ProtocolParser.ReadUInt32(stream);

            limit = (long)stream.Position + limit;

            while (true)
            {

                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }

                int val = stream.ReadByte();

                if (val == -1)
                    throw new global::System.IO.EndOfStreamException();

                switch (val)
                {
                    default:
                    {
                        var key = ProtocolParser.ReadKey((byte) val, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                        ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                    case 0x8:
                        instance.guids.Add(ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 0x10:
                        instance.chatTime.Add((long) ProtocolParser.ReadUInt64(stream));
                        continue;
                }
            }

            return instance;
        }

        public static _DBPlayerGroupChats DeserializeLength(global::System.IO.Stream stream, int length, _DBPlayerGroupChats instance)
        {
            if (instance.guids == null)
                instance.guids = new List<ulong>();
            if (instance.chatTime == null)
                instance.chatTime = new List<long>();

            // The caller gives the body length, and from there the loop runs exactly as in the
            // length-prefixed decoder above.
            long limit = (long)stream.Position + length;

            while (true)
            {

                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }

                int val = stream.ReadByte();

                if (val == -1)
                    throw new global::System.IO.EndOfStreamException();

                switch (val)
                {
                    default:
                    {
                        var key = ProtocolParser.ReadKey((byte) val, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                        ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                    case 0x8:
                        instance.guids.Add(ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 0x10:
                        instance.chatTime.Add((long) ProtocolParser.ReadUInt64(stream));
                        continue;
                }
            }

            return instance;
        }


        /// <summary>
        /// Writes all guids before any chatTime. The decoders accept either order, so only
        /// byte-for-byte comparisons of output depend on this ordering.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, _DBPlayerGroupChats instance)
        {
            if (instance.guids != null)
            {
                foreach (ulong val in instance.guids)
                {
                    stream.WriteByte((byte)0x8);
                    ProtocolParser.WriteUInt64(stream, val);
                }
            }
            if (instance.chatTime != null)
            {
                foreach (long val in instance.chatTime)
                {
                    stream.WriteByte((byte)0x10);
                    // A negative time is reinterpreted as a large unsigned value, matching the
                    // cast on the read side.
                    ProtocolParser.WriteUInt64(stream, (ulong)val);
                }
            }
        }

        public static byte[] SerializeToBytes(_DBPlayerGroupChats instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(global::System.IO.Stream stream, _DBPlayerGroupChats instance)
        {
            // Builds the full body first so its length can be written ahead of it.
            byte[] buffer = SerializeToBytes(instance);

            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);

            stream.Write(buffer, 0, buffer.Length);
        }

        public List<ulong> guids
        {
            get { return m_guids; }
            set { m_guids = value; m_isHave_guids = true; }
        }

        public List<long> chatTime
        {
            get { return m_chatTime; }
            // The setter marks presence; Add calls on the list do not.
            set { m_chatTime = value; m_isHave_chatTime = true; }
        }
    }
}
