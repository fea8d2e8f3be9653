/*
 * Reads and writes a protobuf message whose only field, number 1, is a nested _PhotoAnimData
 * message encoded length-delimited. Every Deserialize overload ends in one of three loops: one
 * stops at end of stream, one reads a varint length prefix, and one uses a caller-given length.
 * Each loop hands the nested bytes to _PhotoAnimData.DeserializeLengthDelimited. Serialize encodes
 * the nested message into a scratch stream first, so its byte count can be written before it.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace ProtobufPacket
{
    [global::System.Serializable]
  public class GC_PHOTOANIM_UPDATE
  {
      public GC_PHOTOANIM_UPDATE() {}
    
        /// <summary>
        /// Raised by the PhotoAnimData setter, even when it is given null. Serialize does not read
        /// this flag; it checks the reference for null instead.
        /// </summary>
        private bool m_isHave_PhotoAnimData = false;
        private _PhotoAnimData m_PhotoAnimData = null;

        /// <summary>
        /// Reads to the end of the stream, so nothing may follow this message in it.
        /// </summary>
        public static GC_PHOTOANIM_UPDATE Deserialize(Stream stream)
        {
            GC_PHOTOANIM_UPDATE instance = new GC_PHOTOANIM_UPDATE();
            Deserialize(stream, instance);
            return instance;
        }

        public static GC_PHOTOANIM_UPDATE DeserializeLengthDelimited(Stream stream)
        {
            GC_PHOTOANIM_UPDATE instance = new GC_PHOTOANIM_UPDATE();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static GC_PHOTOANIM_UPDATE DeserializeLength(Stream stream, int length)
        {
            GC_PHOTOANIM_UPDATE instance = new GC_PHOTOANIM_UPDATE();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static GC_PHOTOANIM_UPDATE Deserialize(byte[] buffer)
        {
            GC_PHOTOANIM_UPDATE instance = new GC_PHOTOANIM_UPDATE();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fills an existing instance. If it already holds a nested message, new data is merged
        /// into that object rather than replacing it.
        /// </summary>
        public static GC_PHOTOANIM_UPDATE Deserialize(byte[] buffer, GC_PHOTOANIM_UPDATE instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static GC_PHOTOANIM_UPDATE Deserialize(Stream stream, GC_PHOTOANIM_UPDATE instance)
        {
            while (true)
            {
                // End of stream (-1) ends the message normally in this variant.
                int num = stream.ReadByte();
                if (num == -1)
                    break;
                // Byte 10 is the protobuf key for field 1 with length-delimited wire type ((1 <<
                // 3) | 2). When the field appears again and a nested object already exists, the
                // second occurrence is merged into it, following protobuf's rule for repeated
                // embedded messages.
                if (num != 10)
                {
                    Key key = ProtocolParser.ReadKey((byte) num, stream);
                    uint field = key.Field;
                    // Field number 0 is never valid in protobuf and signals corrupt input.
                    if (field == 0U)
                        throw new Exception("Invalid field id: 0, something went wrong in the stream");
                    ProtocolParser.SkipKey(stream, key);
                }
                else if (instance.PhotoAnimData == null)
                    instance.PhotoAnimData = _PhotoAnimData.DeserializeLengthDelimited(stream);
                else
                    _PhotoAnimData.DeserializeLengthDelimited(stream, instance.PhotoAnimData);
            }
            return instance;
        }

        public static GC_PHOTOANIM_UPDATE DeserializeLengthDelimited(Stream stream, GC_PHOTOANIM_UPDATE instance)
        {
            // The varint prefix gives the byte count after itself, and adding the current Position
            // turns it into an absolute end offset. This needs a stream that reports Position.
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
                else if (instance.PhotoAnimData == null)
                    instance.PhotoAnimData = _PhotoAnimData.DeserializeLengthDelimited(stream);
                else
                    _PhotoAnimData.DeserializeLengthDelimited(stream, instance.PhotoAnimData);
            }
            // A nested length or skipped field that crosses the computed end leaves Position
            // beyond it, and that is reported here.
            if (stream.Position != num)
                throw new InvalidOperationException("Read past max limit");
            return instance;
        }

        public static GC_PHOTOANIM_UPDATE DeserializeLength(Stream stream, int length, GC_PHOTOANIM_UPDATE instance)
        {
            // The caller supplies the byte count, so no prefix is read from the stream.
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
                else if (instance.PhotoAnimData == null)
                    instance.PhotoAnimData = _PhotoAnimData.DeserializeLengthDelimited(stream);
                else
                    _PhotoAnimData.DeserializeLengthDelimited(stream, instance.PhotoAnimData);
            }
            if (stream.Position != num)
                throw new InvalidOperationException("Read past max limit");
            return instance;
        }

        public static void Serialize(Stream stream, GC_PHOTOANIM_UPDATE instance)
        {
            // Only a non-null reference is written; a null value produces no bytes for this field.
            if (instance.PhotoAnimData != null)
            {
                stream.WriteByte(10);
                // The nested message is encoded into a scratch stream so its length can be written
                // as the varint prefix ahead of it.
                using (var memoryStream = new MemoryStream())
                {
                    _PhotoAnimData.Serialize(memoryStream, instance.PhotoAnimData);
                    var num = (uint) memoryStream.Length;
                    ProtocolParser.WriteUInt32(stream, num);
                    // GetBuffer can return an array larger than the data, so the copy is bounded
                    // by the measured length.
                    stream.Write(memoryStream.GetBuffer(), 0, (int) num);
                }
            }
        }

        public static byte[] SerializeToBytes(GC_PHOTOANIM_UPDATE instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, GC_PHOTOANIM_UPDATE instance)
        {
            // The whole message is built in memory first so its total length can precede it.
            byte[] bytes = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint) bytes.Length);
            stream.Write(bytes, 0, bytes.Length);
        }

        public bool has_PhotoAnimData
        {
            get { return m_isHave_PhotoAnimData; }
        }

        public _PhotoAnimData PhotoAnimData
        {
            get { return m_PhotoAnimData; }
            // Any assignment, null included, marks the field as present.
            set
            {
                m_PhotoAnimData = value;
                m_isHave_PhotoAnimData = true;
            }
        }
    }
}
