/*
 * Reads and writes a protobuf message holding two repeated lists of _BATTLE_ROOM_MEMBER (fields 1
 * and 2) and one optional nested _BattlePick (field 3), all length-delimited. Every parsing path
 * first makes sure both lists exist, then loops over tag bytes. Each occurrence of field 1 or 2
 * appends one member, field 3 is merged into pick, and any other field is skipped through the
 * SilentOrbit key helpers. The three parsing loops differ only in their stopping rule: end of
 * stream, a varint length prefix, or a length the caller gives. Serialize writes all blues, then
 * all reds, then pick, each element behind its own length prefix.
 */
namespace ProtobufPacket
{
    [System.Serializable]
    public class GC_SYNC_BATTLE_ROOM_INFO
    {
        /// <summary>
        /// Starts false and becomes true only through the blues setter. Neither the field
        /// initializer nor the List.Add calls in parsing touch it, so parsing into a fresh instance
        /// leaves has_blues false even when members were read. m_isHave_reds behaves the same way.
        /// </summary>
        private bool m_isHave_blues;
        /// <summary>
        /// Initialized to an empty list, so a new instance never starts with null blues, though the
        /// setter can still assign null.
        /// </summary>
        private System.Collections.Generic.List<_BATTLE_ROOM_MEMBER> m_blues = new System.Collections.Generic.List<_BATTLE_ROOM_MEMBER>();
        private bool m_isHave_reds;
        private System.Collections.Generic.List<_BATTLE_ROOM_MEMBER> m_reds = new System.Collections.Generic.List<_BATTLE_ROOM_MEMBER>();
        private bool m_isHave_pick;
        /// <summary>
        /// Stays null until field 3 is parsed or pick is assigned. Parsing assigns it through the
        /// setter, so has_pick becomes true.
        /// </summary>
        private _BattlePick m_pick;

        public static GC_SYNC_BATTLE_ROOM_INFO Deserialize(System.IO.Stream stream)
        {
            var instance = new GC_SYNC_BATTLE_ROOM_INFO();
            GC_SYNC_BATTLE_ROOM_INFO.Deserialize(stream, instance);
            return instance;
        }
        public static GC_SYNC_BATTLE_ROOM_INFO DeserializeLengthDelimited(System.IO.Stream stream)
        {
            var instance = new GC_SYNC_BATTLE_ROOM_INFO();
            GC_SYNC_BATTLE_ROOM_INFO.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static GC_SYNC_BATTLE_ROOM_INFO DeserializeLength(System.IO.Stream stream, int length)
        {
            var instance = new GC_SYNC_BATTLE_ROOM_INFO();
            GC_SYNC_BATTLE_ROOM_INFO.DeserializeLength(stream, length, instance);
            return instance;
        }
        public static GC_SYNC_BATTLE_ROOM_INFO Deserialize(byte[] buffer)
        {
            var instance = new GC_SYNC_BATTLE_ROOM_INFO();
            using (var ms = new System.IO.MemoryStream(buffer))
                GC_SYNC_BATTLE_ROOM_INFO.Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Reusing an instance appends to its existing lists and merges into its existing pick,
        /// because nothing clears them first.
        /// </summary>
        public static GC_SYNC_BATTLE_ROOM_INFO Deserialize(byte[] buffer, GC_SYNC_BATTLE_ROOM_INFO instance) 
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                GC_SYNC_BATTLE_ROOM_INFO.Deserialize(ms, instance);
            return instance;
        }
        public static GC_SYNC_BATTLE_ROOM_INFO Deserialize(System.IO.Stream stream, GC_SYNC_BATTLE_ROOM_INFO instance)
        {
            // Restores an empty list if a caller set blues or reds to null, so the Add calls below
            // cannot hit a null list.
            if (instance.blues == null)
                instance.blues = new System.Collections.Generic.List<_BATTLE_ROOM_MEMBER>();
            if (instance.reds == null)
                instance.reds = new System.Collections.Generic.List<_BATTLE_ROOM_MEMBER>();
            // No length limit applies here: the loop runs until ReadByte returns -1, so the stream
            // must contain only this message.
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                {
                    break;
                }
                // Splits the known tags into two groups: 10 and 18 fall at or below 18, and 26
                // falls above it. Any other byte drops through to the generic key handling after
                // the if block.
                if (num <= 18)
                {
                    if (num == 10)
                    {
                        // Tag 10 is (1 << 3) | 2, field 1 length-delimited. Each occurrence is one
                        // member, so three blues entries on the wire add three list items in wire
                        // order.
                        instance.blues.Add(_BATTLE_ROOM_MEMBER.DeserializeLengthDelimited(stream));
                        continue;
                    }
                    if (num == 18)
                    {
                        // Tag 18 is (2 << 3) | 2, field 2, which fills the reds list in the same
                        // way.
                        instance.reds.Add(_BATTLE_ROOM_MEMBER.DeserializeLengthDelimited(stream));
                        continue;
                    }
                }
                else
                {
                    if (num == 26)
                    {
                        // Tag 26 is (3 << 3) | 2. A second occurrence of field 3 is merged into
                        // the pick read earlier instead of replacing it.
                        if (instance.pick == null)
                            instance.pick = _BattlePick.DeserializeLengthDelimited(stream);
                        else
                            _BattlePick.DeserializeLengthDelimited(stream, instance.pick);
                        continue;
                    }
                }
                // For an unknown tag, ReadKey decodes the key from the byte already consumed and
                // SkipKey discards the value by its wire type. Field number 0 is never valid, so
                // it aborts the parse.
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                uint field = key.Field;
                if (field != 0U)
                {
                    SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                }
                else
                {
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                }
            }
            return instance;
        }
        public static GC_SYNC_BATTLE_ROOM_INFO DeserializeLengthDelimited(System.IO.Stream stream, GC_SYNC_BATTLE_ROOM_INFO instance)
        {
            if (instance.blues == null)
                instance.blues = new System.Collections.Generic.List<_BATTLE_ROOM_MEMBER>();
            if (instance.reds == null)
                instance.reds = new System.Collections.Generic.List<_BATTLE_ROOM_MEMBER>();
            // The prefix length plus the current Position gives the absolute end offset. For
            // example, a prefix of 40 that leaves Position at 10 means the body ends at 50.
            long num = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            num += stream.Position;
            while (stream.Position < num)
            {
                int num2 = stream.ReadByte();
                // Reaching end of stream before the end offset means the body was cut short.
                if (num2 == -1)
                {
                    throw new System.IO.EndOfStreamException();
                }
                if (num2 <= 18)
                {
                    if (num2 == 10)
                    {
                        instance.blues.Add(_BATTLE_ROOM_MEMBER.DeserializeLengthDelimited(stream));
                        continue;
                    }
                    if (num2 == 18)
                    {
                        instance.reds.Add(_BATTLE_ROOM_MEMBER.DeserializeLengthDelimited(stream));
                        continue;
                    }
                }
                else
                {
                    if (num2 == 26)
                    {
                        if (instance.pick == null)
                            instance.pick = _BattlePick.DeserializeLengthDelimited(stream);
                        else
                            _BattlePick.DeserializeLengthDelimited(stream, instance.pick);
                        continue;
                    }
                }
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num2, stream);
                uint field = key.Field;
                if (field != 0U)
                {
                    SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                }
                else
                {
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                }
            }
            // An overshoot happens when a nested member, the pick, or a skipped field runs past
            // the end offset. For example, a nested prefix of 30 with only 20 bytes left in the
            // body ends the loop at Position 10 beyond the limit.
            if (stream.Position != num)
            {
                throw new System.InvalidOperationException("Read past max limit");
            }
            return instance;
        }
        public static GC_SYNC_BATTLE_ROOM_INFO DeserializeLength(System.IO.Stream stream, int length, GC_SYNC_BATTLE_ROOM_INFO instance)
        {
            if (instance.blues == null)
                instance.blues = new System.Collections.Generic.List<_BATTLE_ROOM_MEMBER>();
            if (instance.reds == null)
                instance.reds = new System.Collections.Generic.List<_BATTLE_ROOM_MEMBER>();
            // The caller supplies the body length instead of it being read from a prefix;
            // otherwise this matches the loop above.
            long num = stream.Position + (long)length;
            while (stream.Position < num)
            {
                int num2 = stream.ReadByte();
                if (num2 == -1)
                {
                    throw new System.IO.EndOfStreamException();
                }
                if (num2 <= 18)
                {
                    if (num2 == 10)
                    {
                        instance.blues.Add(_BATTLE_ROOM_MEMBER.DeserializeLengthDelimited(stream));
                        continue;
                    }
                    if (num2 == 18)
                    {
                        instance.reds.Add(_BATTLE_ROOM_MEMBER.DeserializeLengthDelimited(stream));
                        continue;
                    }
                }
                else
                {
                    if (num2 == 26)
                    {
                        if (instance.pick == null)
                            instance.pick = _BattlePick.DeserializeLengthDelimited(stream);
                        else
                            _BattlePick.DeserializeLengthDelimited(stream, instance.pick);
                        continue;
                    }
                }
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num2, stream);
                uint field = key.Field;
                if (field != 0U)
                {
                    SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                }
                else
                {
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                }
            }
            if (stream.Position != num)
            {
                throw new System.InvalidOperationException("Read past max limit");
            }
            return instance;
        }
        public static void Serialize(System.IO.Stream stream, GC_SYNC_BATTLE_ROOM_INFO instance)
        {
            // Elements are written in list order, each as tag 10, then a varint length, then the
            // member bytes, so the reader rebuilds the same order. An empty list writes nothing at
            // all.
            if (instance.blues != null)
            {
                foreach (_BATTLE_ROOM_MEMBER item_0 in instance.blues)
                {
                    stream.WriteByte(10);
                    // Each member goes through its own scratch stream because its byte length must
                    // come before its bytes.
                    using (var ms_1 = new System.IO.MemoryStream())
                    {
                        _BATTLE_ROOM_MEMBER.Serialize(ms_1, item_0);
                        uint num_2 = (uint)ms_1.Length;
                        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, num_2);
                        // GetBuffer can return a backing array larger than the written data, so
                        // only num_2 bytes are copied.
                        stream.Write(ms_1.GetBuffer(), 0, (int)num_2);
                    }
                }
            }
            if (instance.reds != null)
            {
                foreach (_BATTLE_ROOM_MEMBER item_3 in instance.reds)
                {
                    stream.WriteByte(18);
                    using (var ms_4 = new System.IO.MemoryStream())
                    {
                        _BATTLE_ROOM_MEMBER.Serialize(ms_4, item_3);
                        uint num_5 = (uint)ms_4.Length;
                        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, num_5);
                        stream.Write(ms_4.GetBuffer(), 0, (int)num_5);
                    }
                }
            }
            // Pick is written only when it is non-null, whatever has_pick says.
            if (instance.pick != null)
            {
                stream.WriteByte(26);
                using (var ms_6 = new System.IO.MemoryStream())
                {
                    _BattlePick.Serialize(ms_6, instance.pick);
                    uint num_7 = (uint)ms_6.Length;
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, num_7);
                    stream.Write(ms_6.GetBuffer(), 0, (int)num_7);
                }
            }
        }
        public static byte[] SerializeToBytes(GC_SYNC_BATTLE_ROOM_INFO instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                GC_SYNC_BATTLE_ROOM_INFO.Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        /// <summary>
        /// Serializes to an array first so the total length can be written as the varint prefix
        /// that DeserializeLengthDelimited expects.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, GC_SYNC_BATTLE_ROOM_INFO instance)
        {
            byte[] bytes = GC_SYNC_BATTLE_ROOM_INFO.SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)bytes.Length);
            stream.Write(bytes, 0, bytes.Length);
        }

        public bool has_blues
        {
            get { return this.m_isHave_blues; }
        }

        public System.Collections.Generic.List<_BATTLE_ROOM_MEMBER> blues
        {
            get {return this.m_blues; }
            set{ this.m_blues = value; this.m_isHave_blues = true;}
        }

        public bool has_reds
        {
            get { return this.m_isHave_reds; }
        }

        public System.Collections.Generic.List<_BATTLE_ROOM_MEMBER> reds
        {
            get {return this.m_reds; }
            set{ this.m_reds = value; this.m_isHave_reds = true;}
        }

        public bool has_pick
        {
            get { return this.m_isHave_pick; }
        }

        public _BattlePick pick
        {
            get {return this.m_pick; }
            set{ this.m_pick = value; this.m_isHave_pick = true;}
        }
    }

}
