/*
 * Wraps a single optional int, copysceneid, as protocol buffer field 1 and moves it between
 * objects and streams through SilentOrbit's ProtocolParser. The overloads that return a new object
 * build an empty instance and delegate to one of three readers. These parse keys until end of
 * stream, until a varint length prefix is used up, or until a byte count the caller gives.
 * Serialize emits the field only when has_copysceneid is set, so an unset object encodes to zero
 * bytes and decodes back as unset.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;
namespace ProtobufPacket
{
    [Serializable]
    public class CG_ONCE_MORE_BATTLE
    {
        /// <summary>
        /// Becomes true on any assignment to copysceneid, including an assignment of 0. It decides
        /// whether Serialize writes the field at all.
        /// </summary>
        private bool m_isHave_copysceneid;
        public bool has_copysceneid
        {
            get
            {
                return m_isHave_copysceneid;
            }
        }

        /// <summary>
        /// Reads as 0 when unset, so only has_copysceneid tells an absent field from an explicit 0.
        /// </summary>
        private int m_copysceneid;
        public int copysceneid
        {
            get
            {
                return m_copysceneid;
            }
            set
            {
                m_copysceneid = value;
                m_isHave_copysceneid = true;
            }
        }
        public CG_ONCE_MORE_BATTLE() { }

        ///<summary>
        ///Deserialize object
        ///</summary>
        public static CG_ONCE_MORE_BATTLE Deserialize(Stream stream)
        {
            CG_ONCE_MORE_BATTLE instance = new CG_ONCE_MORE_BATTLE();
            Deserialize(stream, instance);
            return instance;
        }
        public static CG_ONCE_MORE_BATTLE DeserializeLengthDelimited(Stream stream)
        {
            CG_ONCE_MORE_BATTLE instance = new CG_ONCE_MORE_BATTLE();
            CG_ONCE_MORE_BATTLE.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static CG_ONCE_MORE_BATTLE DeserializeLength(Stream stream, int length)
        {
            CG_ONCE_MORE_BATTLE instance = new CG_ONCE_MORE_BATTLE();
            CG_ONCE_MORE_BATTLE.DeserializeLength(stream, length, instance);
            return instance;
        }
        public static CG_ONCE_MORE_BATTLE Deserialize(byte[] buffer)
        {
            CG_ONCE_MORE_BATTLE instance = new CG_ONCE_MORE_BATTLE();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// The passed object is filled in place and returned. A buffer without field 1 leaves
        /// copysceneid and its flag as they were.
        /// </summary>
        public static CG_ONCE_MORE_BATTLE Deserialize(byte[] buffer, CG_ONCE_MORE_BATTLE instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Stops quietly at end of stream, so an empty stream yields an instance with
        /// has_copysceneid still false.
        /// </summary>
        public static CG_ONCE_MORE_BATTLE Deserialize(Stream stream, CG_ONCE_MORE_BATTLE instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                switch (keyByte)
                {
                    default:
                        // Any byte other than 8 is treated as the start of a full key. Its value
                        // is skipped by wire type, so fields this class does not handle are passed
                        // over, but field number 0 is rejected.
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                    // If field 1 appears more than once, each read overwrites the last, so the
                    // final value wins.
                    case 8: instance.copysceneid = (int)ProtocolParser.ReadUInt64(stream); continue;
                }
            }
            return instance;
        }

        public static CG_ONCE_MORE_BATTLE DeserializeLengthDelimited(Stream stream, CG_ONCE_MORE_BATTLE instance)
        {
            // With the stream at 0 and bytes 02 08 2A, the prefix moves the position to 1 and the
            // limit becomes 3. Parsing then ends exactly on the boundary.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if (stream.Position >= limit)
                    if (stream.Position == limit)
                        break;
                    else
                        throw new InvalidOperationException("Read past max limit");


                int keyByte = stream.ReadByte();
                // Running out of data before the limit is an error here, unlike in the unbounded
                // reader.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();

                switch (keyByte)
                {
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                    case 8: instance.copysceneid = (int)ProtocolParser.ReadUInt64(stream); continue;
                }
            }
            return instance;
        }

        public static CG_ONCE_MORE_BATTLE DeserializeLength(Stream stream, int length, CG_ONCE_MORE_BATTLE instance)
        {
            // A length of 0 sets the limit at the current position and returns at once. A negative
            // length puts the limit behind the position and throws.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                    if (stream.Position == limit)
                        break;
                    else
                        throw new InvalidOperationException("Read past max limit");


                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();

                switch (keyByte)
                {
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                    case 8: instance.copysceneid = (int)ProtocolParser.ReadUInt64(stream); continue;
                }
            }
            return instance;
        }
        public static void Serialize(Stream stream, CG_ONCE_MORE_BATTLE instance)
        {
            // copysceneid 7 gives 08 07, while an unset object gives no bytes.
            if (instance.has_copysceneid)
            {
                stream.WriteByte(8);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.copysceneid);
            }
        }
        public static byte[] SerializeToBytes(CG_ONCE_MORE_BATTLE instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, CG_ONCE_MORE_BATTLE instance)
        {
            // For an unset object the buffer is empty, so only the prefix byte 00 is written.
            // DeserializeLengthDelimited reads that back as an empty message.
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }
}
