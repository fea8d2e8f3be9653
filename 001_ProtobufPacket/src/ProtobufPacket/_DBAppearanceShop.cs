/*
 * Converts a message holding two integer lists to and from the protocol buffer wire format, using
 * SilentOrbit's ProtocolParser for varints and keys. Each public Deserialize overload leads into
 * one of three reading loops that share the same field switch. The loops differ only in where they
 * stop: at end of stream, after a length prefix they read first, or after a length the caller
 * supplies. Serialize writes every list element under its own key byte, and the length-delimited
 * writer serializes to a byte array first so the length can come before the body.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [global::System.Serializable]
    public class _DBAppearanceShop
    {
        public _DBAppearanceShop() {}
        /// <summary>
        /// Each has-flag starts false and turns true only when the matching list property is
        /// assigned; adding items to the existing list leaves it unchanged.
        /// </summary>
        bool m_isHave_commodityId = false;
        private List<int> m_commodityId = new List<int>();
        bool m_isHave_times = false;
        private List<int> m_times = new List<int>();

        
        /// <summary>
        /// Reads fields until the stream reports its end, so the stream must hold this one message
        /// and nothing after it.
        /// </summary>
        public static _DBAppearanceShop Deserialize(Stream stream)
        {
            var instance = new _DBAppearanceShop();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Reads a length prefix first and stops after that many body bytes, leaving any later data
        /// in the stream unread.
        /// </summary>
        public static _DBAppearanceShop DeserializeLengthDelimited(Stream stream)
        {
            var instance = new _DBAppearanceShop();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static _DBAppearanceShop DeserializeLength(Stream stream, int length)
        {
            var instance = new _DBAppearanceShop();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static _DBAppearanceShop Deserialize(byte[] buffer)
        {
            var instance = new _DBAppearanceShop();
            using(var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fills the given instance, so values read here are appended to any items its lists
        /// already hold.
        /// </summary>
        public static _DBAppearanceShop Deserialize(byte[] buffer, _DBAppearanceShop instance)
        {
            using(var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static _DBAppearanceShop Deserialize(Stream stream, _DBAppearanceShop instance)
        {
            // A null list is replaced through the setter, which also sets its has-flag; a fresh
            // instance already has empty lists, so its flags stay false.
            if(instance.commodityId == null)
                instance.commodityId = new List<int>();
            if(instance.times == null)
                instance.times = new List<int>();
            while(true)
            {
                int keyByte = stream.ReadByte();
                if(keyByte == -1)
                    break;
                switch(keyByte)
                {
                    // A key byte is (field << 3) | wire type: 8 is field 1 as a varint, and 16 is
                    // field 2 as a varint.
                    case 8:
                        // The varint is read as 64 bits and truncated to int, so a value written
                        // from -1 arrives as 0xFFFFFFFFFFFFFFFF and casts back to -1 in an
                        // unchecked context.
                        instance.commodityId.Add((int) ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 16:
                        instance.times.Add((int) ProtocolParser.ReadUInt64(stream));
                        continue;
                    default:
                        // Any other byte starts a key for a field not handled above, for example
                        // field 1 sent packed (key byte 10); ReadKey decodes the key and SkipKey
                        // discards that field's value.
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        // Field numbers start at 1, so a key that decodes to field 0 means the
                        // bytes are not a valid message.
                        if(field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static _DBAppearanceShop DeserializeLengthDelimited(Stream stream, _DBAppearanceShop instance)
        {
            if(instance.commodityId == null)
                instance.commodityId = new List<int>();
            if(instance.times == null)
                instance.times = new List<int>();
            // The prefix counts bytes after itself, so the position is added after it is read: a
            // prefix of 6 read at position 0 leaves Position at 1, giving a limit of 7. The stream
            // must support Position.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while(true)
            {
                // Stopping is allowed only exactly at the limit; if a value ran past it, an
                // exception is thrown.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new InvalidOperationException("Read past max limit");
                }
        
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch(keyByte)
                {
                    case 8:
                        instance.commodityId.Add((int) ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 16:
                        instance.times.Add((int) ProtocolParser.ReadUInt64(stream));
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if(field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static _DBAppearanceShop DeserializeLength(Stream stream, int length, _DBAppearanceShop instance)
        {
            if(instance.commodityId == null)
                instance.commodityId = new List<int>();
            if(instance.times == null)
                instance.times = new List<int>();
            // The limit starts at the current position, so length must count only the body bytes
            // still ahead.
            long limit = stream.Position + length;
            while(true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new InvalidOperationException("Read past max limit");
                }
        
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch(keyByte)
                {
                    case 8:
                        instance.commodityId.Add((int) ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 16:
                        instance.times.Add((int) ProtocolParser.ReadUInt64(stream));
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if(field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        /// <summary>
        /// Elements are written unpacked, in list order, with all of field 1 before field 2; an
        /// empty or null list writes nothing.
        /// </summary>
        public static void Serialize(Stream stream, _DBAppearanceShop instance)
        {
            if(instance.commodityId != null)
            {
                foreach(int element in instance.commodityId)
                {
                    stream.WriteByte(8);
                    // The int is sign-extended to ulong, so a negative element takes ten bytes on
                    // the wire while 5 takes one.
                    ProtocolParser.WriteUInt64(stream, (ulong) element);
                }
            }

            if(instance.times != null)
            {
                foreach(int element in instance.times)
                {
                    stream.WriteByte(16);
                    ProtocolParser.WriteUInt64(stream, (ulong) element);
                }
            }
        }

        public static byte[] SerializeToBytes(_DBAppearanceShop instance)
        {
            using(var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The body is serialized first because its length has to be known before the prefix is
        /// written.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, _DBAppearanceShop instance)
        {
            byte[] data = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

        /// <summary>
        /// Reports only whether the list was assigned, not whether it holds items: reading three
        /// ids into a new instance still leaves this false.
        /// </summary>
        public bool has_commodityId
        {
            get{ return m_isHave_commodityId; }
        }


        public List<int> commodityId
        {
            get{ return m_commodityId; }
            set{ m_commodityId = value; m_isHave_commodityId = true; }
        }

        public bool has_times
        {
            get{ return m_isHave_times; }
        }


        public List<int> times
        {
            get{ return m_times; }
            set{ m_times = value; m_isHave_times = true; }
        }

    }

}
