/*
 * Carries two optional integers, a scroll id and a stage, and converts them to and from protocol
 * buffer wire format with the SilentOrbit ProtocolParser helpers. The Deserialize overloads all
 * reduce to one of three read loops that stop at end of stream, at the end given by a varint
 * length prefix, or after a byte count the caller gives. Each loop overwrites the fields it finds
 * and skips unknown ones. Serialize writes each field only after its setter has been called. The
 * nested Stage enum gives names to stage values, though stage itself is stored as a plain int.
 */
using System;

namespace ProtobufPacket
{
    [Serializable]
    public class _WelfareShareData
    {
        /// <summary>
        /// Presence flags let Serialize tell an explicit 0 from an unset field: stage set to 0 is
        /// written as 10 00, and an unset stage writes nothing.
        /// </summary>
        private bool m_isHave_scrollId = false;
        private int m_scrollId;
        private bool m_isHave_stage = false;
        private int m_stage;

        /// <summary>
        /// Locked and Stop share the value 0 with Close, so a stage of 0 cast to Stage equals all
        /// three, and a switch on Stage cannot list them as separate case labels.
        /// </summary>
        public enum Stage
        {
            Close = 0,
            Open = 1,
            ToShare = 2,
            ToGetReward = 3,
            Done = 4,
            Locked = Close,
            Stop = Close,
        }

        public _WelfareShareData()
        {
        }

        public static _WelfareShareData Deserialize(System.IO.Stream stream)
        {
            _WelfareShareData instance = new _WelfareShareData();
            Deserialize(stream, instance);
            return instance;
        }

        public static _WelfareShareData DeserializeLengthDelimited(System.IO.Stream stream)
        {
            _WelfareShareData instance = new _WelfareShareData();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static _WelfareShareData DeserializeLength(System.IO.Stream stream, int length)
        {
            _WelfareShareData instance = new _WelfareShareData();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static _WelfareShareData Deserialize(byte[] buffer)
        {
            _WelfareShareData instance = new _WelfareShareData();
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static _WelfareShareData Deserialize(byte[] buffer, _WelfareShareData instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

   public static _WelfareShareData Deserialize(System.IO.Stream stream, _WelfareShareData instance)
        {
            
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                // 8 is field 1 and 16 is field 2, both varints; each fits in one key byte, so the
                // switch matches the raw byte.
                switch (keyByte)
                {
                    case 8:
                        instance.scrollId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        // Stored as an int without any check against Stage, so values outside 0 to
                        // 4 are kept as read.
                        instance.stage = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint fieldId = key.Field;
                        // Field numbers start at 1, so a decoded field 0 means the bytes are
                        // corrupt or misaligned.
                        if (fieldId == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static _WelfareShareData DeserializeLengthDelimited(System.IO.Stream stream, _WelfareShareData instance)
        {
            // The prefix counts body bytes; adding the position after it gives the absolute end,
            // e.g. prefix 4 with Position 2 gives end 6.
            long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            length += stream.Position;
            while (stream.Position < length)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.scrollId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.stage = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint fieldId = key.Field;
                        if (fieldId == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            // A value that straddles the end has been read whole before this check throws.
            if (stream.Position > length)
                throw new System.InvalidOperationException("Read past max limit");
            return instance;

        }

        public static _WelfareShareData DeserializeLength(System.IO.Stream stream, int length, _WelfareShareData instance)
        {
            // The caller supplies the body length; a length of 0 skips the loop and returns the
            // instance as given.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.scrollId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.stage = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint fieldId = key.Field;
                        if (fieldId == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            if (stream.Position > limit)
                throw new System.InvalidOperationException("Read past max limit");
            return instance;
        }


        /// <summary>
        /// Writes set fields in field-number order. Example: scrollId = 3, stage = 2 gives 08 03 10
        /// 02; with neither set, the output is empty.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, _WelfareShareData instance)
        {
            if (instance.has_scrollId)
            {
                stream.WriteByte(8);
                // A negative int sign-extends to ulong and is written as a ten-byte varint; the
                // read path's int cast restores it.
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.scrollId);
            }
            if (instance.has_stage)
            {
                stream.WriteByte(16);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.stage);
            }
        }

        public static byte[] SerializeToBytes(_WelfareShareData instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The body is built in a temporary array so its length can be written first as a varint,
        /// followed by the body bytes.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, _WelfareShareData instance)
        {
            byte[] buffer = _WelfareShareData.SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }


        public bool has_scrollId
        {
            get
            {
                return m_isHave_scrollId;
            }
        }

        public int scrollId
        {
            get { return m_scrollId; }
            set
            {
                m_scrollId = value;
                m_isHave_scrollId = true;
            }
        }

        public bool has_stage
        {
            get
            {
                return m_isHave_stage;
            }
        }

        /// <summary>
        /// Any assignment, including 0, sets has_stage and so makes Serialize write the field.
        /// </summary>
        public int stage
        {
            get { return m_stage; }
            set
            {
                m_stage = value;
                m_isHave_stage = true;
            }
        }
    }
}
