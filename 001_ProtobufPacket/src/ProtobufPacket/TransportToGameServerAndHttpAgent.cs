/*
 * Two protobuf message classes, each with static parsers and writers built on
 * SilentOrbit.ProtocolBuffers.ProtocolParser, plus properties that track which fields have been
 * assigned. Every public parse overload funnels into one of two loops: one reads keys until the
 * stream ends, the other stops at a caller-given byte length. Both loops match single-byte keys
 * directly and skip any other field. Serialize writes the fields in field-number order and throws
 * on null required references. SerializeLengthDelimited and DeserializeLengthDelimited frame a
 * message with a varint byte count, so several messages can share one stream.
 */
using System;
using System.Text;

namespace ProtobufPacket
{
        /// <summary>
        /// Message with a nested _GDGPacketCheckData at field 1, six varint fields at 2–7, and two
        /// length-delimited fields at 8 and 9 (MessageName as text, MessageBuf as raw bytes).
        /// </summary>
        [global::System.Serializable]
        public class DG_TRANSPORT_TO_GAMESERVER
        {
            public DG_TRANSPORT_TO_GAMESERVER() {}

            /// <summary>
            /// Reads to the end of the stream, so the stream must hold exactly one message with no
            /// prefix; use DeserializeLengthDelimited when messages are packed back to back.
            /// </summary>
            public static DG_TRANSPORT_TO_GAMESERVER Deserialize(global::System.IO.Stream stream)
            {
                var instance = new DG_TRANSPORT_TO_GAMESERVER();
                Deserialize(stream, instance);
                return instance;
            }

            /// <summary>
            /// Expects a varint byte count before the message body, as written by
            /// SerializeLengthDelimited.
            /// </summary>
            public static DG_TRANSPORT_TO_GAMESERVER DeserializeLengthDelimited(global::System.IO.Stream stream)
            {
                var instance = new DG_TRANSPORT_TO_GAMESERVER();
                DeserializeLengthDelimited(stream, instance);
                return instance;
            }

            /// <summary>
            /// Parses exactly `length` bytes from the current position; the stream must support
            /// Position.
            /// </summary>
            public static DG_TRANSPORT_TO_GAMESERVER DeserializeLength(global::System.IO.Stream stream, int length)
            {
                var instance = new DG_TRANSPORT_TO_GAMESERVER();
                DeserializeLength(stream, length, instance);
                return instance;
            }

            /// <summary>
            /// Wraps the buffer in a MemoryStream, so the whole array is treated as one message.
            /// </summary>
            public static DG_TRANSPORT_TO_GAMESERVER Deserialize(byte[] buffer)
            {
                var instance = new DG_TRANSPORT_TO_GAMESERVER();
                using (var ms = new global::System.IO.MemoryStream(buffer))
                    Deserialize(ms, instance);
                return instance;
            }

            /// <summary>
            /// Merges into the given instance rather than a fresh one: fields missing from the
            /// buffer keep their previous values, and the same instance is returned.
            /// </summary>
            public static DG_TRANSPORT_TO_GAMESERVER Deserialize(byte[] buffer, DG_TRANSPORT_TO_GAMESERVER instance)
            {
                using (var ms = new global::System.IO.MemoryStream(buffer))
                    Deserialize(ms, instance);
                return instance;
            }

            public static DG_TRANSPORT_TO_GAMESERVER Deserialize(global::System.IO.Stream stream, DG_TRANSPORT_TO_GAMESERVER instance)
            {
                int b;
                // Without a length bound, the loop ends only when ReadByte returns -1.
                while ((b = stream.ReadByte()) != -1)
                {
                    switch (b)
                    {
                        // 10 is the protobuf key for field 1 with wire type 2 (1<<3 | 2), a
                        // length-prefixed nested message.
                        case 10:

                            // An existing checkdata object is filled in place, so repeated field-1
                            // entries merge into one object instead of replacing it.
                            if (instance.checkdata == null)
                                instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
                            else
                                _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
                            continue;
                        // 16 is field 2 as a varint (2<<3 | 0). The cast keeps the low 32 bits, so
                        // a negative int written as a 10-byte sign-extended varint reads back
                        // unchanged: -1 → 0xFFFFFFFFFFFFFFFF → (int) -1.
                        case 16:
                            instance.Send = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        case 24:
                            instance.RoutineID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        case 32:
                            // 32 is field 4; PlayerGuid keeps the full 64-bit value with no cast.
                            instance.PlayerGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        case 40:
                            instance.SceneClassID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        case 48:
                            instance.SceneID_ClassID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        case 56:
                            instance.SceneID_InstID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        // 66 is field 8 with wire type 2 (8<<3 | 2); 74 below is field 9 the same
                        // way.
                        case 66:
                            instance.MessageName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                            continue;
                        case 74:
                            instance.MessageBuf = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
                            continue;
                    }

                    // Any other byte is either an unknown field or the first byte of a multi-byte
                    // key. ReadKey gets that already-consumed byte so it can finish the varint,
                    // and SkipKey discards the value according to its wire type.
                    var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
                    // Field number 0 is not valid in protobuf, so a zero field means the read is
                    // out of step with the data.
                    if (key.Field == 0)
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                }
                return instance;
            }

            public static DG_TRANSPORT_TO_GAMESERVER DeserializeLengthDelimited(global::System.IO.Stream stream, DG_TRANSPORT_TO_GAMESERVER instance)
            {
                // The prefix is read as an unsigned varint and cast to int; values above
                // int.MaxValue become negative.
                long length = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                return DeserializeLength(stream, (int)length, instance);
            }

            public static DG_TRANSPORT_TO_GAMESERVER DeserializeLength(global::System.IO.Stream stream, int length, DG_TRANSPORT_TO_GAMESERVER instance)
            {
                // Example: Position 5 and length 20 give limit 25. A length of 0 skips the loop
                // and leaves the instance unchanged.
                long limit = stream.Position + length;
                while (stream.Position < limit)
                {
                    int b = stream.ReadByte();
                    // The declared length promised more bytes than the stream holds.
                    if (b == -1)
                        throw new global::System.IO.EndOfStreamException();
                    switch (b)
                    {
                        case 10:

                            if (instance.checkdata == null)
                                instance.checkdata = _GDGPacketCheckData.DeserializeLengthDelimited(stream);
                            else
                                _GDGPacketCheckData.DeserializeLengthDelimited(stream, instance.checkdata);
                            continue;
                        case 16:
                            instance.Send = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        case 24:
                            instance.RoutineID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        case 32:
                            instance.PlayerGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        case 40:
                            instance.SceneClassID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        case 48:
                            instance.SceneID_ClassID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        case 56:
                            instance.SceneID_InstID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        case 66:
                            instance.MessageName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                            continue;
                        case 74:
                            instance.MessageBuf = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
                            continue;
                    }

                    var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
                    if (key.Field == 0)
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                }
                // A field whose value runs past the limit is still read in full, leaving Position
                // beyond limit. Example: with limit 25, a string ending at 27 ends the loop at 27,
                // and 27 != 25 throws.
                if (stream.Position != limit)
                    throw new global::System.InvalidOperationException("Read past max limit");
                return instance;
            }

            public static void Serialize(global::System.IO.Stream stream, DG_TRANSPORT_TO_GAMESERVER instance)
            {
                // checkdata, MessageName and MessageBuf are the only fields checked for null. The
                // varint fields are value types and have no unset state on output.
                if (instance.checkdata == null)
                    throw new global::System.ArgumentNullException("checkdata", "Required by proto specification.");
                stream.WriteByte(10);
                // The nested message goes to a temporary stream first because its byte count must
                // be written before its body.
                using (var ms = new global::System.IO.MemoryStream())
                {
                    _GDGPacketCheckData.Serialize(ms, instance.checkdata);
                    var bytes = (uint)ms.Length;
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, bytes);
                    // GetBuffer can return an array longer than the written data, so the count is
                    // limited to ms.Length.
                    stream.Write(ms.GetBuffer(), 0, (int)bytes);
                }

                // The varint fields are written every time, whatever their has_ flags say; an
                // unassigned field goes out as 0. Example: Send = 300 is written as 16, 0xAC,
                // 0x02.
                stream.WriteByte(16);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Send);
                stream.WriteByte(24);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.RoutineID);
                stream.WriteByte(32);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.PlayerGuid);
                stream.WriteByte(40);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.SceneClassID);
                stream.WriteByte(48);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.SceneID_ClassID);
                stream.WriteByte(56);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.SceneID_InstID);
                // This check runs after fields 1–7 are already on the stream, so a null
                // MessageName throws with a partial message written.
                if (instance.MessageName == null)
                    throw new global::System.ArgumentNullException("MessageName", "Required by proto specification.");
                stream.WriteByte(66);
                // WriteBytes adds a varint length before the UTF-8 bytes, matching what ReadString
                // consumes on the way in.
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.MessageName));
                if (instance.MessageBuf == null)
                    throw new global::System.ArgumentNullException("MessageBuf", "Required by proto specification.");
                stream.WriteByte(74);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, instance.MessageBuf);
            }

            /// <summary>
            /// ToArray returns a copy trimmed to the written length, unlike GetBuffer.
            /// </summary>
            public static byte[] SerializeToBytes(DG_TRANSPORT_TO_GAMESERVER instance)
            {
                using (var ms = new global::System.IO.MemoryStream())
                {
                    Serialize(ms, instance);
                    return ms.ToArray();
                }
            }

            /// <summary>
            /// Serializes to a buffer first because the length prefix must precede the body; the
            /// output is what DeserializeLengthDelimited expects.
            /// </summary>
            public static void SerializeLengthDelimited(global::System.IO.Stream stream, DG_TRANSPORT_TO_GAMESERVER instance)
            {
                var bytes = SerializeToBytes(instance);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)bytes.Length);
                stream.Write(bytes, 0, bytes.Length);
            }

            /// <summary>
            /// Each has_ flag turns true when its setter runs, including when parsing assigns the
            /// field, and nothing resets it to false. Serialize never reads these flags.
            /// </summary>
            private bool m_isHave_checkdata = false;
            private _GDGPacketCheckData m_checkdata;
            public bool has_checkdata  { get { return m_isHave_checkdata; } }
            public _GDGPacketCheckData checkdata
            {
                get { return m_checkdata; }
                // Assigning null still sets the flag, so has_checkdata can be true while checkdata
                // is null.
                set { m_checkdata = value; m_isHave_checkdata = true; }
            }

            private bool m_isHave_Send = false;
            private int m_Send;
            public bool has_Send  { get { return m_isHave_Send; } }
            public int Send
            {
                get { return m_Send; }
                set { m_Send = value; m_isHave_Send = true; }
            }

            private bool m_isHave_RoutineID = false;
            private int m_RoutineID;
            public bool has_RoutineID  { get { return m_isHave_RoutineID; } }
            public int RoutineID
            {
                get { return m_RoutineID; }
                set { m_RoutineID = value; m_isHave_RoutineID = true; }
            }

            private bool m_isHave_PlayerGuid = false;
            private ulong m_PlayerGuid;
            public bool has_PlayerGuid  { get { return m_isHave_PlayerGuid; } }
            public ulong PlayerGuid
            {
                get { return m_PlayerGuid; }
                set { m_PlayerGuid = value; m_isHave_PlayerGuid = true; }
            }

            private bool m_isHave_SceneClassID = false;
            private int m_SceneClassID;
            public bool has_SceneClassID  { get { return m_isHave_SceneClassID; } }
            public int SceneClassID
            {
                get { return m_SceneClassID; }
                set { m_SceneClassID = value; m_isHave_SceneClassID = true; }
            }

            private bool m_isHave_SceneID_ClassID = false;
            private int m_SceneID_ClassID;
            public bool has_SceneID_ClassID  { get { return m_isHave_SceneID_ClassID; } }
            public int SceneID_ClassID
            {
                get { return m_SceneID_ClassID; }
                set { m_SceneID_ClassID = value; m_isHave_SceneID_ClassID = true; }
            }

            private bool m_isHave_SceneID_InstID = false;
            private int m_SceneID_InstID;
            public bool has_SceneID_InstID  { get { return m_isHave_SceneID_InstID; } }
            public int SceneID_InstID
            {
                get { return m_SceneID_InstID; }
                set { m_SceneID_InstID = value; m_isHave_SceneID_InstID = true; }
            }

            private bool m_isHave_MessageName = false;
            private string m_MessageName;
            public bool has_MessageName  { get { return m_isHave_MessageName; } }
            public string MessageName
            {
                get { return m_MessageName; }
                set { m_MessageName = value; m_isHave_MessageName = true; }
            }

            private bool m_isHave_MessageBuf = false;
            private byte[] m_MessageBuf;
            public bool has_MessageBuf  { get { return m_isHave_MessageBuf; } }
            public byte[] MessageBuf
            {
                get { return m_MessageBuf; }
                set { m_MessageBuf = value; m_isHave_MessageBuf = true; }
            }
        }

        /// <summary>
        /// Message with a varint RoutineID at field 1 and two length-delimited fields, MessageName
        /// (2) and MessageBuf (3). It is parsed and written the same way as
        /// DG_TRANSPORT_TO_GAMESERVER but has no nested message.
        /// </summary>
        [global::System.Serializable]
        public class GH_TRANSPORT_TO_HTTPAGENT
        {
            public GH_TRANSPORT_TO_HTTPAGENT() {}

            public static GH_TRANSPORT_TO_HTTPAGENT Deserialize(global::System.IO.Stream stream)
            {
                var instance = new GH_TRANSPORT_TO_HTTPAGENT();
                Deserialize(stream, instance);
                return instance;
            }

            public static GH_TRANSPORT_TO_HTTPAGENT DeserializeLengthDelimited(global::System.IO.Stream stream)
            {
                var instance = new GH_TRANSPORT_TO_HTTPAGENT();
                DeserializeLengthDelimited(stream, instance);
                return instance;
            }

            public static GH_TRANSPORT_TO_HTTPAGENT DeserializeLength(global::System.IO.Stream stream, int length)
            {
                var instance = new GH_TRANSPORT_TO_HTTPAGENT();
                DeserializeLength(stream, length, instance);
                return instance;
            }

            public static GH_TRANSPORT_TO_HTTPAGENT Deserialize(byte[] buffer)
            {
                var instance = new GH_TRANSPORT_TO_HTTPAGENT();
                using (var ms = new global::System.IO.MemoryStream(buffer))
                    Deserialize(ms, instance);
                return instance;
            }

            /// <summary>
            /// Merges into the given instance, so fields not present in the buffer keep their
            /// earlier values.
            /// </summary>
            public static GH_TRANSPORT_TO_HTTPAGENT Deserialize(byte[] buffer, GH_TRANSPORT_TO_HTTPAGENT instance)
            {
                using (var ms = new global::System.IO.MemoryStream(buffer))
                    Deserialize(ms, instance);
                return instance;
            }

            public static GH_TRANSPORT_TO_HTTPAGENT Deserialize(global::System.IO.Stream stream, GH_TRANSPORT_TO_HTTPAGENT instance)
            {
                int b;
                // Consumes the stream to its end; trailing bytes from another message would be
                // read as more fields of this one.
                while ((b = stream.ReadByte()) != -1)
                {
                    switch (b)
                    {
                        // 8 is field 1 as a varint (1<<3 | 0); the int cast keeps the low 32 bits.
                        case 8:
                            instance.RoutineID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        // 18 is field 2 (2<<3 | 2) and 26 below is field 3 (3<<3 | 2), both
                        // length-prefixed.
                        case 18:
                            instance.MessageName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                            continue;
                        case 26:
                            instance.MessageBuf = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
                            continue;
                    }

                    // Unknown fields and multi-byte keys are skipped, so messages carrying extra
                    // fields still parse.
                    var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
                    if (key.Field == 0)
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                }
                return instance;
            }

            public static GH_TRANSPORT_TO_HTTPAGENT DeserializeLengthDelimited(global::System.IO.Stream stream, GH_TRANSPORT_TO_HTTPAGENT instance)
            {
                // The varint prefix gives the byte count of the body that follows.
                long length = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                return DeserializeLength(stream, (int)length, instance);
            }

            public static GH_TRANSPORT_TO_HTTPAGENT DeserializeLength(global::System.IO.Stream stream, int length, GH_TRANSPORT_TO_HTTPAGENT instance)
            {
                // The stream must support Position, since the end of the message is found by
                // comparing against it.
                long limit = stream.Position + length;
                while (stream.Position < limit)
                {
                    int b = stream.ReadByte();
                    if (b == -1)
                        throw new global::System.IO.EndOfStreamException();
                    switch (b)
                    {
                        case 8:
                            instance.RoutineID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        case 18:
                            instance.MessageName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                            continue;
                        case 26:
                            instance.MessageBuf = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBytes(stream);
                            continue;
                    }

                    var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
                    if (key.Field == 0)
                        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                }
                // Thrown when the last field read ran past the declared length.
                if (stream.Position != limit)
                    throw new global::System.InvalidOperationException("Read past max limit");
                return instance;
            }

            public static void Serialize(global::System.IO.Stream stream, GH_TRANSPORT_TO_HTTPAGENT instance)
            {
                // RoutineID is always written, even when never assigned; a default instance begins
                // with bytes 8, 0.
                stream.WriteByte(8);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.RoutineID);
                // A null MessageName throws after field 1 has been written to the stream.
                if (instance.MessageName == null)
                    throw new global::System.ArgumentNullException("MessageName", "Required by proto specification.");
                stream.WriteByte(18);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.MessageName));
                if (instance.MessageBuf == null)
                    throw new global::System.ArgumentNullException("MessageBuf", "Required by proto specification.");
                stream.WriteByte(26);
                // MessageBuf goes out as a varint length followed by the raw bytes.
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, instance.MessageBuf);
            }

            public static byte[] SerializeToBytes(GH_TRANSPORT_TO_HTTPAGENT instance)
            {
                using (var ms = new global::System.IO.MemoryStream())
                {
                    Serialize(ms, instance);
                    return ms.ToArray();
                }
            }

            /// <summary>
            /// Writes the byte count, then the body, which is the framing
            /// DeserializeLengthDelimited reads.
            /// </summary>
            public static void SerializeLengthDelimited(global::System.IO.Stream stream, GH_TRANSPORT_TO_HTTPAGENT instance)
            {
                var bytes = SerializeToBytes(instance);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)bytes.Length);
                stream.Write(bytes, 0, bytes.Length);
            }

            /// <summary>
            /// has_ flags record that a setter ran, which includes assignments made while parsing;
            /// Serialize does not consult them.
            /// </summary>
            private bool m_isHave_RoutineID = false;
            private int m_RoutineID;
            public bool has_RoutineID  { get { return m_isHave_RoutineID; } }
            public int RoutineID
            {
                get { return m_RoutineID; }
                set { m_RoutineID = value; m_isHave_RoutineID = true; }
            }

            private bool m_isHave_MessageName = false;
            private string m_MessageName;
            public bool has_MessageName  { get { return m_isHave_MessageName; } }
            public string MessageName
            {
                get { return m_MessageName; }
                set { m_MessageName = value; m_isHave_MessageName = true; }
            }

            private bool m_isHave_MessageBuf = false;
            private byte[] m_MessageBuf;
            public bool has_MessageBuf  { get { return m_isHave_MessageBuf; } }
            public byte[] MessageBuf
            {
                get { return m_MessageBuf; }
                set { m_MessageBuf = value; m_isHave_MessageBuf = true; }
            }
        }
    
}
