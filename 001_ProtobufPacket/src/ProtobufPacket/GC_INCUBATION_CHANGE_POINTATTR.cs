/*
 * Converts one message between its protocol-buffer wire form and an object holding an int result
 * code (field 1) and an optional nested _IncubationPointAttr (field 2). The three readers share
 * the same tag dispatch and differ only in where they stop: at the end of the stream, at a varint
 * length prefix read from the stream, or at a length the caller passes. Each reader merges a
 * repeated field 2 into the existing nested object and skips unknown fields. Writing goes through
 * Serialize, which SerializeToBytes and SerializeLengthDelimited wrap. Each property setter also
 * raises a has_ flag that nothing clears.
 */
using System;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
    [Serializable]
    public class GC_INCUBATION_CHANGE_POINTATTR
    {

        /// <summary>
        /// Builds a new instance and fills it until ReadByte reports end of stream, so the stream
        /// must hold only this message; a message embedded among other data needs the
        /// length-delimited reader.
        /// </summary>
        public static GC_INCUBATION_CHANGE_POINTATTR Deserialize(System.IO.Stream stream)
        {
            var instance = new GC_INCUBATION_CHANGE_POINTATTR();
            Deserialize(stream, instance);
            return instance;
        }


        /// <summary>
        /// Expects a varint byte count before the body and stops there, the same framing the nested
        /// field 2 uses.
        /// </summary>
        public static GC_INCUBATION_CHANGE_POINTATTR DeserializeLengthDelimited(System.IO.Stream stream)
        {
            GC_INCUBATION_CHANGE_POINTATTR instance = new GC_INCUBATION_CHANGE_POINTATTR();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// The body length comes from the caller instead of a prefix, so the stream must already be
        /// positioned at the first tag.
        /// </summary>
        public static GC_INCUBATION_CHANGE_POINTATTR DeserializeLength(System.IO.Stream stream, int length)
        {
            GC_INCUBATION_CHANGE_POINTATTR instance = new GC_INCUBATION_CHANGE_POINTATTR();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static GC_INCUBATION_CHANGE_POINTATTR Deserialize(byte[] buffer)
        {
            var instance = new GC_INCUBATION_CHANGE_POINTATTR();
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reads into an existing instance: fields in the buffer overwrite ret or merge into
        /// PointAttr, and fields absent from the buffer keep their old values and flags.
        /// </summary>
        public static GC_INCUBATION_CHANGE_POINTATTR Deserialize(byte[] buffer, GC_INCUBATION_CHANGE_POINTATTR instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }


        /// <summary>
        /// Each pass reads one tag byte and dispatches on it; -1 at a tag boundary is the normal
        /// end of the message, and this loop does not itself detect an end of stream inside a
        /// value.
        /// </summary>
        public static GC_INCUBATION_CHANGE_POINTATTR Deserialize(System.IO.Stream stream, GC_INCUBATION_CHANGE_POINTATTR instance)
        {
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                {
                    break;
                }
                switch (num)
                {
                    // Tag 8 is field 1 with wire type 0 (varint); in the default unchecked context
                    // the cast keeps only the low 32 bits, so 4294967297 reads back as 1 and the
                    // ten-byte encoding of -1 reads back as -1.
                    case 8:
                        {
                            instance.ret = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    // Tag 18 is field 2, a length-prefixed nested message; a repeat is read into
                    // the object already present rather than replacing it, following protobuf
                    // merge rules for embedded messages.
                    case 18:
                        {
                            if (instance.PointAttr == null)
                            {
                                instance.PointAttr = _IncubationPointAttr.DeserializeLengthDelimited(stream);
                            }
                            else
                            {
                                _IncubationPointAttr.DeserializeLengthDelimited(stream, instance.PointAttr);
                            }
                            continue;
                        }

                }


                // Any byte not matched above starts some other key; ReadKey decodes the whole key
                // starting from the byte already consumed so its value can be skipped.
                var key = ProtocolParser.ReadKey((byte)num, stream);
                uint field = key.Field;
                // Field number 0 is never valid in protobuf, so it signals corrupt or misaligned
                // input rather than something to skip.
                if (field == 0)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");

                ProtocolParser.SkipKey(stream, key);
                continue;
            }

            return instance;
        }
        public static GC_INCUBATION_CHANGE_POINTATTR DeserializeLengthDelimited(System.IO.Stream stream, GC_INCUBATION_CHANGE_POINTATTR instance)
        {
            // The prefix plus the position after it gives an absolute end offset: prefix 5 with
            // Position then at 1 ends at 6. The stream must support Position.
            long num = (long)ProtocolParser.ReadUInt32(stream);
            num += stream.Position;
            while (stream.Position < num)
            {
                int num2 = stream.ReadByte();
                // Inside a declared length, running out of data means a truncated body, which is
                // an error here unlike in the unbounded reader.
                if (num2 == -1)
                    throw new System.IO.EndOfStreamException();
                switch (num2)
                {
                    case 8:
                        {
                            instance.ret = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 18:
                        {
                            if (instance.PointAttr == null)
                            {
                                instance.PointAttr = _IncubationPointAttr.DeserializeLengthDelimited(stream);
                            }
                            else
                            {
                                _IncubationPointAttr.DeserializeLengthDelimited(stream, instance.PointAttr);
                            }
                            continue;
                        }

                }

                var key = ProtocolParser.ReadKey((byte)num2, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");

                ProtocolParser.SkipKey(stream, key);
                continue;

            }
            // The loop stops once Position reaches or passes the end; a value that crossed it
            // leaves Position beyond (say 7 for an end of 6), and that is rejected instead of
            // accepting bytes from whatever follows.
            if (stream.Position != num)
                throw new InvalidOperationException("Read past max limit");



            return instance;
        }


        public static GC_INCUBATION_CHANGE_POINTATTR DeserializeLength(System.IO.Stream stream, int length, GC_INCUBATION_CHANGE_POINTATTR instance)
        {
            // A length of 0 returns the instance unchanged; a negative length skips the loop and
            // then fails the check below.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int num = stream.ReadByte();
                if (num == -1)
                    throw new System.IO.EndOfStreamException();
                switch (num)
                {
                    case 8:
                        {
                            instance.ret = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 18:
                        {
                            if (instance.PointAttr == null)
                            {
                                instance.PointAttr = _IncubationPointAttr.DeserializeLengthDelimited(stream);
                            }
                            else
                            {
                                _IncubationPointAttr.DeserializeLengthDelimited(stream, instance.PointAttr);
                            }
                            continue;
                        }

                }

                var key = ProtocolParser.ReadKey((byte)num, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");

                ProtocolParser.SkipKey(stream, key);
                continue;

            }
            if (stream.Position != limit)
                throw new InvalidOperationException("Read past max limit");



            return instance;
        }

        public static void Serialize(System.IO.Stream stream, GC_INCUBATION_CHANGE_POINTATTR instance)
        {

            // ret is written on every call even when has_ret is false, so an unset ret goes out as
            // 0; a negative ret is sign-extended to 64 bits and takes ten varint bytes.
            stream.WriteByte((byte)8);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.ret);

            if (instance.PointAttr != null)
            {
                stream.WriteByte((byte)18);
                // The nested object is written to a scratch stream first because its byte count
                // must precede it; GetBuffer's array can be longer than the data, so exactly
                // length bytes are copied.
                var msPointAttr = new System.IO.MemoryStream();
                try
                {
                    _IncubationPointAttr.Serialize(msPointAttr, instance.PointAttr);
                    uint length = (uint)msPointAttr.Length;
                    ProtocolParser.WriteUInt32(stream, length);
                    stream.Write(msPointAttr.GetBuffer(), 0, (int)length);
                }
                finally
                {
                    msPointAttr.Dispose();
                }
            }
        }

        public static byte[] SerializeToBytes( GC_INCUBATION_CHANGE_POINTATTR instance)
        {
            var ms = new System.IO.MemoryStream();
            Serialize(ms, instance);
            return ms.ToArray();
        }

        /// <summary>
        /// Serializes completely first so the varint length can precede the body: ret 5 with no
        /// PointAttr gives body 08 05, written as 02 08 05.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, GC_INCUBATION_CHANGE_POINTATTR instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            uint length = (uint)buffer.Length;
            ProtocolParser.WriteUInt32(stream, length);
            stream.Write(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// has_ret turns true on the first assignment, including one made while reading, and
        /// Serialize does not consult it.
        /// </summary>
        private bool m_isHave_ret;
        private int m_ret;
        public bool has_ret
        {
            get
            {
                return m_isHave_ret;
            }
        }

        public int ret
        {
            get
            {
                return m_ret;
            }
            set
            {
                m_ret = value;
                m_isHave_ret = true;
            }
        }

        /// <summary>
        /// The flag follows setter calls, so assigning null still sets has_PointAttr; Serialize
        /// checks PointAttr for null instead.
        /// </summary>
        private bool m_isHave_PointAttr;
        private _IncubationPointAttr m_PointAttr;
        public bool has_PointAttr
        {
            get
            {
                return m_isHave_PointAttr;
            }
        }

        public _IncubationPointAttr PointAttr
        {
            get
            {
                return m_PointAttr;
            }
            set
            {
                m_PointAttr = value;
                m_isHave_PointAttr = true;
            }
        }


    }
}
