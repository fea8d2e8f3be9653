/*
 * Reads and writes a message with two optional fields in protocol buffer wire format: a nested
 * BattleMsg as field 1 and a float as field 2. Every parse entry point builds or takes an instance
 * and runs one of three loops that differ only in where they stop: at end of stream, at a varint
 * length prefix read first, or at a byte count the caller gives. Each loop dispatches on the key
 * byte and assigns through the property setters, so parsed fields get their has_ flags set.
 * Unknown keys go to ProtocolParser to be skipped. Serialize is the inverse, and
 * SerializeLengthDelimited adds the prefix that DeserializeLengthDelimited expects.
 */
using System;

namespace ProtobufPacket
{
    [global::System.Serializable]
    public class BattleMsgWithTimestamp {
        public BattleMsgWithTimestamp() {}
        /// <summary>
        /// Presence flag for msg; only the msg setter turns it on, and nothing in this class turns
        /// it off.
        /// </summary>
        private bool m_isHave_msg = false;
        private global::ProtobufPacket.BattleMsg m_msg = default(global::ProtobufPacket.BattleMsg);
        /// <summary>
        /// Presence flag for time; Serialize consults it, so a time explicitly set to 0 is still
        /// written while an untouched one is left out.
        /// </summary>
        private bool m_isHave_time = false;
        private float m_time = default(float);
        /// <summary>
        /// Parses the whole remaining stream as one message with no length prefix, so nothing after
        /// it in the stream can be read separately.
        /// </summary>
        public static global::ProtobufPacket.BattleMsgWithTimestamp Deserialize(global::System.IO.Stream stream)
        {
            global::ProtobufPacket.BattleMsgWithTimestamp instance = new global::ProtobufPacket.BattleMsgWithTimestamp();
            Deserialize(stream, instance);
            return instance;
        }
        /// <summary>
        /// Expects a varint byte count before the message, as SerializeLengthDelimited writes it,
        /// so several messages can sit back to back in one stream.
        /// </summary>
        public static global::ProtobufPacket.BattleMsgWithTimestamp DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            global::ProtobufPacket.BattleMsgWithTimestamp instance = new global::ProtobufPacket.BattleMsgWithTimestamp();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static global::ProtobufPacket.BattleMsgWithTimestamp DeserializeLength(global::System.IO.Stream stream, int length)
        {
            global::ProtobufPacket.BattleMsgWithTimestamp instance = new global::ProtobufPacket.BattleMsgWithTimestamp();
            DeserializeLength(stream, length, instance);
            return instance;            
        }
        public static global::ProtobufPacket.BattleMsgWithTimestamp Deserialize(byte[] buffer)
        {
            global::ProtobufPacket.BattleMsgWithTimestamp instance = new global::ProtobufPacket.BattleMsgWithTimestamp();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fills the given instance instead of a new one: fields found in buffer overwrite its
        /// fields, and absent fields keep their current values and flags.
        /// </summary>
        public static global::ProtobufPacket.BattleMsgWithTimestamp Deserialize(byte[] buffer, global::ProtobufPacket.BattleMsgWithTimestamp instance)
        {
            using(var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static global::ProtobufPacket.BattleMsgWithTimestamp Deserialize(global::System.IO.Stream stream, global::ProtobufPacket.BattleMsgWithTimestamp instance)
        {
            // The BinaryReader is only needed for the fixed-width float; it is never disposed, so
            // it leaves the stream open.
            System.IO.BinaryReader br = new System.IO.BinaryReader(stream);
            while(true)
            {
                // A key below 128 is the whole key in one byte, (field << 3) | wire type; end of
                // stream at this point is the normal end of the message.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    // 10 is field 1 << 3 | wire type 2 (length-delimited); an existing msg is
                    // merged into rather than replaced, so repeated copies of field 1 accumulate
                    // into one BattleMsg.
                    case 10:
                        if (instance.msg == null)
                            instance.msg = global::ProtobufPacket.BattleMsg.DeserializeLengthDelimited(stream);
                        else
                            global::ProtobufPacket.BattleMsg.DeserializeLengthDelimited(stream, instance.msg);
                        continue;
                    // 21 is field 2 << 3 | wire type 5, four little-endian bytes, which
                    // BinaryReader.ReadSingle reads as they are; a later copy of field 2
                    // overwrites the earlier one.
                    case 21:
                        instance.time = br.ReadSingle();
                        continue;
                    default:
                        // Any other key, including multi-byte keys, is decoded in full and its
                        // value skipped by wire type, so fields this class does not know are
                        // passed over; field number 0 cannot occur in a valid message and stops
                        // the parse.
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");                            
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }

        public static BattleMsgWithTimestamp DeserializeLengthDelimited(global::System.IO.Stream stream, global::ProtobufPacket.BattleMsgWithTimestamp instance)
        {
            System.IO.BinaryReader br = new System.IO.BinaryReader(stream);
            // The prefix is relative, so adding the position after it gives the absolute end.
            // Example: a message holding only time is 5 bytes; prefix 5 read from position 0
            // leaves Position 1, limit 6, and the key plus 4 float bytes bring Position to 6,
            // ending the loop.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while(stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                // Running out of bytes before limit means the prefix promised more than the stream
                // holds.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 10:
                        if (instance.msg == null)
                            instance.msg = global::ProtobufPacket.BattleMsg.DeserializeLengthDelimited(stream);
                        else
                            global::ProtobufPacket.BattleMsg.DeserializeLengthDelimited(stream, instance.msg);
                        continue;
                    case 21:
                        instance.time = br.ReadSingle();
                        continue;
                    default:
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");                            
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
                        
            // The loop stops as soon as Position reaches or passes limit, so ending past it means
            // the last field overran the declared length.
            if (stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }

        public static BattleMsgWithTimestamp DeserializeLength(global::System.IO.Stream stream, int length, global::ProtobufPacket.BattleMsgWithTimestamp instance)
        {
            System.IO.BinaryReader br = new System.IO.BinaryReader(stream);
            // A length of 0 returns the instance untouched; a negative length puts limit below
            // Position, so the loop is skipped and the check below throws.
            long limit = stream.Position + length;
            while(stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 10:
                        if (instance.msg == null)
                            instance.msg = global::ProtobufPacket.BattleMsg.DeserializeLengthDelimited(stream);
                        else
                            global::ProtobufPacket.BattleMsg.DeserializeLengthDelimited(stream, instance.msg);
                        continue;
                    case 21:
                        instance.time = br.ReadSingle();
                        continue;
                    default:
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");                            
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
                        
            if (stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }
        public static void Serialize(global::System.IO.Stream stream, global::ProtobufPacket.BattleMsgWithTimestamp instance)
        {
            System.IO.BinaryWriter bw = new System.IO.BinaryWriter(stream);
            // Presence of msg is judged by null rather than by has_msg, so assigning null sets
            // has_msg but writes nothing.
            if (instance.msg != null)
            {
                stream.WriteByte(10);
                // The nested message goes to a scratch buffer first because its length has to
                // precede it on the wire.
                using (var ms = new global::System.IO.MemoryStream())
                {
                    global::ProtobufPacket.BattleMsg.Serialize(ms, instance.msg);
                    uint pbuf_msg_len = (uint)ms.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, pbuf_msg_len);
                    // GetBuffer returns the backing array, which can be longer than the data, so
                    // the count limits the copy to Length bytes.
                    stream.Write(ms.GetBuffer(), 0, (int)pbuf_msg_len);
                }
            }
            if (instance.has_time)
            {
                stream.WriteByte(21);
                // BinaryWriter writes the float as 4 little-endian bytes, matching wire type 5.
                bw.Write(instance.time);
            }
        }

        public static byte[] SerializeToBytes(BattleMsgWithTimestamp instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Serializes fully first so the byte count is known before the body; time alone gives a
        /// 5-byte body, so 6 bytes go out with prefix 5.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, BattleMsgWithTimestamp instance)
        {
            byte[] buf = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buf.Length);
            stream.Write(buf, 0, buf.Length);
        }

        public bool has_msg
        {
            get{ return m_isHave_msg;}
        }
        public global::ProtobufPacket.BattleMsg msg
        {
            get{ return m_msg;}
            // Every assignment, null included, marks the field present.
            set{
                m_msg = value;
                m_isHave_msg = true;
            }
        }
        public bool has_time
        {
            get{ return m_isHave_time;}
        }
        public float time
        {
            get{ return m_time;}
            set{
                m_time = value;
                m_isHave_time = true;
            }
        }
    }
}
