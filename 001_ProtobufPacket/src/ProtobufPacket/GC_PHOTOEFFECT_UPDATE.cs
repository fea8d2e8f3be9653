/*
 * Encodes and decodes a protobuf message with one optional field, number 1, holding a nested
 * _PhotoEffectData message in length-delimited form. Every Deserialize overload ends in one of
 * three loops: one reads until the stream is exhausted, one starts with a varint length prefix,
 * and one takes an explicit length. Each loop delegates the nested bytes to
 * _PhotoEffectData.DeserializeLengthDelimited. For output, the nested message is first written to
 * a scratch stream, so its length prefix can be emitted before its bytes.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace ProtobufPacket
{
    [global::System.Serializable]
  public class GC_PHOTOEFFECT_UPDATE
  {
      public GC_PHOTOEFFECT_UPDATE() {}
    
        /// <summary>
        /// Becomes true on any assignment to PhotoEffectData and is never reset. Serialize relies
        /// on the null test rather than this flag.
        /// </summary>
        private bool m_isHave_PhotoEffectData = false;
        private _PhotoEffectData m_PhotoEffectData = null;

        /// <summary>
        /// Treats the rest of the stream as this message, so the caller must not append other data
        /// after it.
        /// </summary>
        public static GC_PHOTOEFFECT_UPDATE Deserialize(Stream stream)
        {
            GC_PHOTOEFFECT_UPDATE instance = new GC_PHOTOEFFECT_UPDATE();
            Deserialize(stream, instance);
            return instance;
        }

        public static GC_PHOTOEFFECT_UPDATE DeserializeLengthDelimited(Stream stream)
        {
            GC_PHOTOEFFECT_UPDATE instance = new GC_PHOTOEFFECT_UPDATE();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static GC_PHOTOEFFECT_UPDATE DeserializeLength(Stream stream, int length)
        {
            GC_PHOTOEFFECT_UPDATE instance = new GC_PHOTOEFFECT_UPDATE();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static GC_PHOTOEFFECT_UPDATE Deserialize(byte[] buffer)
        {
            GC_PHOTOEFFECT_UPDATE instance = new GC_PHOTOEFFECT_UPDATE();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Decodes into the instance passed in. Fields missing from the buffer keep their earlier
        /// values, and an existing nested object receives merged data.
        /// </summary>
        public static GC_PHOTOEFFECT_UPDATE Deserialize(byte[] buffer, GC_PHOTOEFFECT_UPDATE instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static GC_PHOTOEFFECT_UPDATE Deserialize(Stream stream, GC_PHOTOEFFECT_UPDATE instance)
        {
            while (true)
            {
                // Running out of bytes (-1) is how this variant knows the message is complete.
                int num = stream.ReadByte();
                if (num == -1)
                    break;
                // Byte 10 is the protobuf key for field 1 with length-delimited wire type ((1 <<
                // 3) | 2). Other keys go through ReadKey, which also handles multi-byte keys, and
                // are skipped. A repeated occurrence of field 1 is merged into the object already
                // read.
                if (num != 10)
                {
                    Key key = ProtocolParser.ReadKey((byte) num, stream);
                    uint field = key.Field;
                    // Protobuf reserves field number 0, so seeing it means the reader has lost
                    // alignment or the data is damaged.
                    if (field == 0U)
                        throw new Exception("Invalid field id: 0, something went wrong in the stream");
                    ProtocolParser.SkipKey(stream, key);
                }
                else if (instance.PhotoEffectData == null)
                    instance.PhotoEffectData = _PhotoEffectData.DeserializeLengthDelimited(stream);
                else
                    _PhotoEffectData.DeserializeLengthDelimited(stream, instance.PhotoEffectData);
            }
            return instance;
        }

        public static GC_PHOTOEFFECT_UPDATE DeserializeLengthDelimited(Stream stream, GC_PHOTOEFFECT_UPDATE instance)
        {
            // The varint length excludes the prefix itself, so Position after the prefix is added.
            // For example, prefix 5 read ending at position 1 bounds the message at offset 6.
            long num = (long) ProtocolParser.ReadUInt32(stream);
            num += stream.Position;
            while (stream.Position < num)
            {
                int num2 = stream.ReadByte();
                if (num2 == -1)
                    throw new EndOfStreamException();
                if (num2 != 10)
                {
                    Key key = ProtocolParser.ReadKey((byte) num2, stream);
                    uint field = key.Field;
                    if (field == 0U)
                        throw new Exception("Invalid field id: 0, something went wrong in the stream");
                    ProtocolParser.SkipKey(stream, key);
                }
                else if (instance.PhotoEffectData == null)
                    instance.PhotoEffectData = _PhotoEffectData.DeserializeLengthDelimited(stream);
                else
                    _PhotoEffectData.DeserializeLengthDelimited(stream, instance.PhotoEffectData);
            }
            // Equality is required. Ending beyond the bound means a field's data straddled the
            // message boundary.
            if (stream.Position != num)
                throw new InvalidOperationException("Read past max limit");
            return instance;
        }

        public static GC_PHOTOEFFECT_UPDATE DeserializeLength(Stream stream, int length, GC_PHOTOEFFECT_UPDATE instance)
        {
            // The caller-supplied length replaces the prefix; the bound is relative to the current
            // Position.
            long num = stream.Position + (long) length;
            while (stream.Position < num)
            {
                int num2 = stream.ReadByte();
                if (num2 == -1)
                    throw new EndOfStreamException();
                if (num2 != 10)
                {
                    Key key = ProtocolParser.ReadKey((byte) num2, stream);
                    uint field = key.Field;
                    if (field == 0U)
                        throw new Exception("Invalid field id: 0, something went wrong in the stream");
                    ProtocolParser.SkipKey(stream, key);
                }
                else if (instance.PhotoEffectData == null)
                    instance.PhotoEffectData = _PhotoEffectData.DeserializeLengthDelimited(stream);
                else
                    _PhotoEffectData.DeserializeLengthDelimited(stream, instance.PhotoEffectData);
            }
            if (stream.Position != num)
                throw new InvalidOperationException("Read past max limit");
            return instance;
        }

        public static void Serialize(Stream stream, GC_PHOTOEFFECT_UPDATE instance)
        {
            // A null reference is simply omitted from the output.
            if (instance.PhotoEffectData != null)
            {
                stream.WriteByte(10);
                // Writing into a scratch stream first gives the byte count needed for the length
                // prefix.
                using (var memoryStream = new MemoryStream())
                {
                    _PhotoEffectData.Serialize(memoryStream, instance.PhotoEffectData);
                    var num = (uint) memoryStream.Length;
                    ProtocolParser.WriteUInt32(stream, num);
                    // The copy is bounded by the measured length, because GetBuffer may expose
                    // unused capacity.
                    stream.Write(memoryStream.GetBuffer(), 0, (int) num);
                }
            }
        }

        public static byte[] SerializeToBytes(GC_PHOTOEFFECT_UPDATE instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, GC_PHOTOEFFECT_UPDATE instance)
        {
            // The prefix needs the final size, so the body is serialized to an array first.
            byte[] bytes = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint) bytes.Length);
            stream.Write(bytes, 0, bytes.Length);
        }

        public bool has_PhotoEffectData
        {
            get { return m_isHave_PhotoEffectData; }
        }

        public _PhotoEffectData PhotoEffectData
        {
            get { return m_PhotoEffectData; }
            // Assigning any value, null included, sets the presence flag.
            set
            {
                m_PhotoEffectData = value;
                m_isHave_PhotoEffectData = true;
            }
        }
    }
}
