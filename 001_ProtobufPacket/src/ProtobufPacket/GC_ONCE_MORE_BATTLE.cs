/*
 * Reads and writes a protobuf message whose only known field is field 1, a length-delimited nested
 * _TEAMINFO, using the SilentOrbit ProtocolParser helpers. The convenience overloads either create
 * a fresh instance or wrap a byte array in a MemoryStream. They then hand off to one of three
 * parsing loops that differ only in where they stop: at end of stream, after a varint length
 * prefix's worth of bytes, or after a length the caller gives. Serialize writes the nested message
 * behind its own length prefix, and SerializeLengthDelimited prefixes the whole message so
 * DeserializeLengthDelimited can read it back.
 */
namespace ProtobufPacket
{
    [System.Serializable]
    public class GC_ONCE_MORE_BATTLE
    {
        /// <summary>
        /// Set only by the info setter, so it becomes true once info is assigned, including when a
        /// parsing loop reads field 1. Nothing resets it to false, not even assigning null.
        /// </summary>
        private bool m_isHave_info;
        private _TEAMINFO m_info;

        public static GC_ONCE_MORE_BATTLE Deserialize(System.IO.Stream stream)
        {
            var instance = new GC_ONCE_MORE_BATTLE();
            GC_ONCE_MORE_BATTLE.Deserialize(stream, instance);
            return instance;
        }
        public static GC_ONCE_MORE_BATTLE DeserializeLengthDelimited(System.IO.Stream stream)
        {
            var instance = new GC_ONCE_MORE_BATTLE();
            GC_ONCE_MORE_BATTLE.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static GC_ONCE_MORE_BATTLE DeserializeLength(System.IO.Stream stream, int length)
        {
            var instance = new GC_ONCE_MORE_BATTLE();
            GC_ONCE_MORE_BATTLE.DeserializeLength(stream, length, instance);
            return instance;
        }
        public static GC_ONCE_MORE_BATTLE Deserialize(byte[] buffer)
        {
            var instance = new GC_ONCE_MORE_BATTLE();
            using (var ms = new System.IO.MemoryStream(buffer))
                GC_ONCE_MORE_BATTLE.Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Parses into an instance the caller supplies, so an info that already exists is merged
        /// into rather than replaced.
        /// </summary>
        public static GC_ONCE_MORE_BATTLE Deserialize(byte[] buffer, GC_ONCE_MORE_BATTLE instance) 
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                GC_ONCE_MORE_BATTLE.Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Consumes the whole stream: the loop ends only when ReadByte returns -1, so the stream
        /// must hold exactly this one message. Use the length-bounded overloads when more data
        /// follows.
        /// </summary>
        public static GC_ONCE_MORE_BATTLE Deserialize(System.IO.Stream stream, GC_ONCE_MORE_BATTLE instance)
        {
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                {
                    break;
                }
                // Tag byte 10 is (1 << 3) | 2, field 1 with wire type 2, the nested info. Every
                // other byte is treated as the start of some other key.
                if (num != 10)
                {
                    // ReadKey is handed the byte already consumed, so it decodes the key starting
                    // from that byte. SkipKey then discards the field's value according to its
                    // wire type, which means unknown fields are skipped rather than rejected.
                    SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                    uint key2 = key.Field;
                    if (key2 != 0U)
                    {
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    }
                    else
                    {
                        throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                    }
                }
                else
                {
                    // If info already exists, the nested bytes are parsed into it and its fields
                    // are merged. Otherwise a new _TEAMINFO is created and assigned through the
                    // setter, which sets has_info.
                    if (instance.info == null)
                        instance.info = _TEAMINFO.DeserializeLengthDelimited(stream);
                    else
                        _TEAMINFO.DeserializeLengthDelimited(stream, instance.info);
                }
            }
            return instance;
        }
        public static GC_ONCE_MORE_BATTLE DeserializeLengthDelimited(System.IO.Stream stream, GC_ONCE_MORE_BATTLE instance)
        {
            // The varint prefix gives the body length, and adding the current Position turns it
            // into an absolute end offset, so the stream must support Position. Example: a prefix
            // of 5 that ends at Position 3 gives an end of 8.
            long num = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            num += stream.Position;
            while (stream.Position < num)
            {
                int num2 = stream.ReadByte();
                // Inside a bounded body, running out of bytes is an error rather than a normal
                // end.
                if (num2 == -1)
                {
                    throw new System.IO.EndOfStreamException();
                }
                if (num2 != 10)
                {
                    SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num2, stream);
                    uint key2 = key.Field;
                    if (key2 != 0U)
                    {
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    }
                    else
                    {
                        throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                    }
                }
                else
                {
                    if (instance.info == null)
                        instance.info = _TEAMINFO.DeserializeLengthDelimited(stream);
                    else
                        _TEAMINFO.DeserializeLengthDelimited(stream, instance.info);
                }
            }
            // Position can pass the limit only when a nested read or a skip crosses the end, for
            // example when a nested length prefix claims more bytes than the outer body has left.
            if (stream.Position != num)
            {
                throw new System.InvalidOperationException("Read past max limit");
            }
            return instance;
        }
        public static GC_ONCE_MORE_BATTLE DeserializeLength(System.IO.Stream stream, int length, GC_ONCE_MORE_BATTLE instance)
        {
            // Works like the length-prefixed loop, but the caller supplies the byte count instead
            // of reading it from the stream.
            long num = stream.Position + (long)length;
            while (stream.Position < num)
            {
                int num2 = stream.ReadByte();
                if (num2 == -1)
                {
                    throw new System.IO.EndOfStreamException();
                }
                if (num2 != 10)
                {
                    SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num2, stream);
                    uint key2 = key.Field;
                    if (key2 != 0U)
                    {
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    }
                    else
                    {
                        throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                    }
                }
                else
                {
                    if (instance.info == null)
                        instance.info = _TEAMINFO.DeserializeLengthDelimited(stream);
                    else
                        _TEAMINFO.DeserializeLengthDelimited(stream, instance.info);
                }
            }
            if (stream.Position != num)
            {
                throw new System.InvalidOperationException("Read past max limit");
            }
            return instance;
        }
        public static void Serialize(System.IO.Stream stream, GC_ONCE_MORE_BATTLE instance)
        {
            // Presence is judged by info being non-null, not by has_info. When info is null the
            // message serializes to zero bytes.
            if (instance.info != null)
            {
                stream.WriteByte(10);
                // The nested message is written to a scratch stream first because its length must
                // go on the wire before its bytes.
                using (var ms_0 = new System.IO.MemoryStream())
                {
                    _TEAMINFO.Serialize(ms_0, instance.info);
                    uint num_1 = (uint)ms_0.Length;
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, num_1);
                    // GetBuffer returns the scratch stream's backing array, which can be longer
                    // than the data, so only the first num_1 bytes are copied.
                    stream.Write(ms_0.GetBuffer(), 0, (int)num_1);
                }
            }
        }
        public static byte[] SerializeToBytes(GC_ONCE_MORE_BATTLE instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                GC_ONCE_MORE_BATTLE.Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        /// <summary>
        /// Length-prefixed counterpart of DeserializeLengthDelimited. Serializing to a byte array
        /// first makes the total length known before anything is written.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, GC_ONCE_MORE_BATTLE instance)
        {
            byte[] bytes = GC_ONCE_MORE_BATTLE.SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)bytes.Length);
            stream.Write(bytes, 0, bytes.Length);
        }

        public bool has_info
        {
            get { return this.m_isHave_info; }
        }

        public _TEAMINFO info
        {
            get {return this.m_info; }
            set{ this.m_info = value; this.m_isHave_info = true;}
        }
    }

}
