/*
 * Holds a protocol-buffers message with one required nested check-data message (field 1) and two
 * repeated fields: a list of strings (field 2) and a list of ints (field 3). It converts the
 * message to and from bytes with the SilentOrbit ProtocolParser helpers. Every Deserialize
 * overload creates or receives an instance and hands it to one of three reading loops, which
 * differ only in where they stop: end of stream, a varint length prefix read from the stream, or a
 * length the caller passes. Serialize writes fields in field order, and SerializeToBytes and
 * SerializeLengthDelimited build on it; the length-delimited writer produces what
 * DeserializeLengthDelimited reads.
 */
using System;

namespace ProtobufPacket
{
    [Serializable]
    public class DG_RET_RANDOMNAMES
    {
        /// <summary>
        /// Each m_isHave_ flag turns true only when its property setter runs. Adding items to a
        /// list through the getter leaves the flag false, and nothing here ever clears a flag once
        /// it is set.
        /// </summary>
        private bool m_isHave_checkdata;
        private _GDGPacketCheckData m_checkdata;
        private bool m_isHave_names;
        /// <summary>
        /// Starts as an empty list so callers can Add without a null check. The readers replace it
        /// only if a caller assigned null.
        /// </summary>
        private System.Collections.Generic.List<string> m_names = new System.Collections.Generic.List<string>();
        private bool m_isHave_sexs;
        private System.Collections.Generic.List<int> m_sexs = new System.Collections.Generic.List<int>();

        public DG_RET_RANDOMNAMES() {}

        /// <summary>
        /// Reads fields until the stream reports end of data, so the stream must hold exactly one
        /// message with nothing after it.
        /// </summary>
        public static DG_RET_RANDOMNAMES Deserialize(System.IO.Stream stream)
        {
            DG_RET_RANDOMNAMES instance = new DG_RET_RANDOMNAMES();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Expects a varint byte count before the message body, in the form
        /// SerializeLengthDelimited writes.
        /// </summary>
        public static DG_RET_RANDOMNAMES DeserializeLengthDelimited(System.IO.Stream stream)
        {
            DG_RET_RANDOMNAMES instance = new DG_RET_RANDOMNAMES();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// Reads exactly length bytes from the current position, so the stream must support
        /// Position.
        /// </summary>
        public static DG_RET_RANDOMNAMES DeserializeLength(System.IO.Stream stream, int length)
        {
            DG_RET_RANDOMNAMES instance = new DG_RET_RANDOMNAMES();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// Wraps the array in a MemoryStream and reads to its end, so the whole array is treated as
        /// one message.
        /// </summary>
        public static DG_RET_RANDOMNAMES Deserialize(byte[] buffer)
        {
            DG_RET_RANDOMNAMES instance = new DG_RET_RANDOMNAMES();
            using(System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Merges into an existing instance: repeated fields append to the lists it already holds,
        /// and an existing checkdata is filled in place rather than replaced.
        /// </summary>
        public static DG_RET_RANDOMNAMES Deserialize(byte[] buffer, DG_RET_RANDOMNAMES instance)
        {
            using(System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Tag bytes follow the protobuf rule tag = (field number &lt;&lt; 3) | wire type. So 10 is
        /// field 1 length-delimited, 18 is field 2 length-delimited, and 24 is field 3 varint.
        /// </summary>
        public static DG_RET_RANDOMNAMES Deserialize(System.IO.Stream stream, DG_RET_RANDOMNAMES instance)
        {
            // Assigning a new list to a null property goes through the setter, which also sets
            // has_names. A list that is already non-null keeps its contents, and new items are
            // appended after them.
            if(instance.names == null)
                instance.names = new System.Collections.Generic.List<string>();
            if(instance.sexs == null)
                instance.sexs = new System.Collections.Generic.List<int>();
            while (true)
            {
                // A return of -1 means end of stream and is the only normal way out of this loop.
                int i = stream.ReadByte();
                switch (i)
                {
                    case -1:
                        return instance;
                    // A second field-1 entry merges into the existing check data instead of
                    // replacing it, as protobuf does for embedded messages.
                    case 10:
                        if(instance.checkdata == null)
                            instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
                        else
                            _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
                        continue;
                    case 18:
                        // Each field-2 entry adds one string, so names keeps wire order and keeps
                        // duplicates.
                        instance.names.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
                        continue;
                    case 24:
                        // The varint is read as 64 bits and narrowed to int, keeping the low 32
                        // bits. For example, -1 written by Serialize as 0xFFFFFFFFFFFFFFFF comes
                        // back as -1.
                        instance.sexs.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    default:
                        // Any other byte starts a key that ReadKey decodes, reading further bytes
                        // when the field number needs a multi-byte varint.
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
                        switch (key.Field)
                        {
                            // Field 0 is not a valid protobuf field number, so a key that decodes
                            // to it means the reader is not on a field boundary.
                            case 0:
                                throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        }
                        // Unknown fields are skipped according to their wire type and dropped, so
                        // Serialize does not write them back.
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
        }

        public static DG_RET_RANDOMNAMES DeserializeLengthDelimited(System.IO.Stream stream, DG_RET_RANDOMNAMES instance)
        {
            if(instance.names == null)
                instance.names = new System.Collections.Generic.List<string>();
            if(instance.sexs == null)
                instance.sexs = new System.Collections.Generic.List<int>();
            // The prefix counts bytes from the position just after it, so adding Position turns it
            // into an absolute end offset. For example, a prefix of 12 that leaves Position at 5
            // gives a limit of 17.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Checked before each tag. Landing exactly on limit ends the message, while
                // passing it means the last field ran across the boundary.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        return instance;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                int i = stream.ReadByte();
                // Inside a bounded message, end of stream before the limit means the data was cut
                // short, unlike the unbounded reader, where -1 is the normal end.
                if (i == -1)
                    throw new System.IO.EndOfStreamException();
                switch (i)
                {
                    // The default branch is listed first, but C# matches cases by value, so tags
                    // 10, 18 and 24 still reach their own branches.
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
                        switch (key.Field)
                        {
                            case 0:
                                throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        }
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                    case 10:
                        if(instance.checkdata == null)
                            instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
                        else
                            _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
                        continue;
                    case 18:
                        instance.names.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
                        continue;
                    case 24:
                        instance.sexs.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                }
            }
        }

        /// <summary>
        /// Same loop as DeserializeLengthDelimited, except the caller supplies the byte count. A
        /// length of 0 returns at once, with only null lists filled in.
        /// </summary>
        public static DG_RET_RANDOMNAMES DeserializeLength(System.IO.Stream stream, int length, DG_RET_RANDOMNAMES instance)
        {
            if(instance.names == null)
                instance.names = new System.Collections.Generic.List<string>();
            if(instance.sexs == null)
                instance.sexs = new System.Collections.Generic.List<int>();
            // For example, Position 20 and length 8 give a limit of 28.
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
                    case 10:
                        if(instance.checkdata == null)
                            instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
                        else
                            _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
                        continue;
                    case 18:
                        instance.names.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
                        continue;
                    case 24:
                        instance.sexs.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                }
            }
        }

        /// <summary>
        /// Writes field 1, then each name, then each sex, so the output always begins with the
        /// check data.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, DG_RET_RANDOMNAMES instance)
        {
            // checkdata is required: a null value throws before any byte reaches the stream, so a
            // failed call writes nothing.
            if(instance.checkdata == null)
                throw new ArgumentNullException("checkdata", "Required by proto specification.");
            stream.WriteByte(10);
            // The nested message goes to a scratch stream first because its byte length must be
            // written as a prefix before its body.
            using (System.IO.MemoryStream ms1 = new System.IO.MemoryStream())
            {
                _GDGPacketCheckData.Serialize(ms1, instance.checkdata);
                uint pos1 = (uint)ms1.Length;
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, pos1);
                // GetBuffer returns the MemoryStream's internal array, which can be longer than
                // the data, so only the first pos1 bytes are copied.
                stream.Write(ms1.GetBuffer(), 0, (int)pos1);
            }
            if(instance.names != null)
            {
                // Each string becomes its own field-2 entry. An empty list writes nothing, and an
                // empty string writes the tag followed by a zero length.
                foreach(string val in instance.names)
                {
                    stream.WriteByte(18);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(val));
                }
            }
            if(instance.sexs != null)
            {
                foreach(int val in instance.sexs)
                {
                    stream.WriteByte(24);
                    // Casting a negative int to ulong sign-extends it, so -1 is written as a
                    // 10-byte varint.
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)val);
                }
            }
        }

        public static byte[] SerializeToBytes(DG_RET_RANDOMNAMES instance)
        {
            // ToArray copies only the bytes written, unlike GetBuffer.
            using(System.IO.MemoryStream ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Serializes to an array first because the varint length prefix must come before the body.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, DG_RET_RANDOMNAMES instance)
        {
            byte[] data = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

        public bool has_checkdata
        {
            get { return m_isHave_checkdata; }
        }
        /// <summary>
        /// Assigning null still sets has_checkdata, and Serialize then throws for the missing
        /// value.
        /// </summary>
        public _GDGPacketCheckData checkdata
        {
            get { return m_checkdata; }
            set { m_checkdata = value; m_isHave_checkdata = true; }
         }

        public bool has_names
        {
            get { return m_isHave_names; }
        }
        public System.Collections.Generic.List<string> names
        {
            get { return m_names; }
            set { m_names = value; m_isHave_names = true; }
         }

        public bool has_sexs
        {
            get { return m_isHave_sexs; }
        }
        public System.Collections.Generic.List<int> sexs
        {
            get { return m_sexs; }
            set { m_sexs = value; m_isHave_sexs = true; }
         }
    }
}
