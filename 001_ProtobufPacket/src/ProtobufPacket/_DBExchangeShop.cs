/*
 * Converts a message with one optional integer and two integer lists to and from the protocol
 * buffer wire format through SilentOrbit's ProtocolParser. Three reading loops share one field
 * switch and differ only in how they stop: at end of stream, after a length prefix they read
 * themselves, or after a length from the caller. The other overloads create an instance or wrap a
 * byte array and then hand off to those loops. Serialize writes shopId only when its has-flag is
 * set, then writes each list element under its own key. The length-delimited writer buffers the
 * body first to learn its size.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [global::System.Serializable]
    public class _DBExchangeShop
    {
        public _DBExchangeShop() {}
        /// <summary>
        /// shopId needs its own flag because 0 is both the default and a valid value; Serialize
        /// checks the flag, not the value, to decide whether field 1 is written.
        /// </summary>
        bool m_isHave_shopId = false;
        int m_shopId = default(int);
        bool m_isHave_commodityId = false;
        /// <summary>
        /// These two flags change only when the lists themselves are assigned, never when items are
        /// added during reading.
        /// </summary>
        bool m_isHave_boughtNum = false;
        private List<int> m_commodityId = new List<int>();
        private List<int> m_boughtNum = new List<int>();

        
        /// <summary>
        /// Stops only at end of stream, so the stream must hold a single message with nothing after
        /// it.
        /// </summary>
        public static _DBExchangeShop Deserialize(Stream stream)
        {
            var instance = new _DBExchangeShop();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Reads its own length prefix, so several messages written this way can follow one another
        /// in one stream.
        /// </summary>
        public static _DBExchangeShop DeserializeLengthDelimited(Stream stream)
        {
            var instance = new _DBExchangeShop();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static _DBExchangeShop DeserializeLength(Stream stream, int length)
        {
            var instance = new _DBExchangeShop();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static _DBExchangeShop Deserialize(byte[] buffer)
        {
            var instance = new _DBExchangeShop();
            using(var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static _DBExchangeShop Deserialize(byte[] buffer, _DBExchangeShop instance)
        {
            using(var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Merges into the given instance: another occurrence of field 1 overwrites shopId, while
        /// list fields append to what the lists already hold.
        /// </summary>
        public static _DBExchangeShop Deserialize(Stream stream, _DBExchangeShop instance)
        {
            if(instance.commodityId == null)
                instance.commodityId = new List<int>();
            if(instance.boughtNum == null)
                instance.boughtNum = new List<int>();
            while(true)
            {
                int keyByte = stream.ReadByte();
                if(keyByte == -1)
                    break;
                switch(keyByte)
                {
                    case 8:
                        // The setter also sets has_shopId, so a value read here, 0 included, is
                        // written out again by Serialize; if field 1 appears twice, the last value
                        // wins.
                        instance.shopId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    // 16 and 24 are fields 2 and 3 with the varint wire type, that is (2 << 3) | 0
                    // and (3 << 3) | 0.
                    case 16:
                        instance.commodityId.Add((int) ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 24:
                        instance.boughtNum.Add((int) ProtocolParser.ReadUInt64(stream));
                        continue;
                    default:
                        // Unrecognised fields are read and dropped, so they are lost if the
                        // instance is read and then serialized again.
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        // No valid key has field number 0, so reaching it means the stream is not
                        // positioned on a message.
                        if(field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static _DBExchangeShop DeserializeLengthDelimited(Stream stream, _DBExchangeShop instance)
        {
            if(instance.commodityId == null)
                instance.commodityId = new List<int>();
            if(instance.boughtNum == null)
                instance.boughtNum = new List<int>();
            // The prefix is relative: if a one-byte prefix of 10 sits at position 40, Position is
            // 41 after reading it and the body ends at 51.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while(true)
            {
                // The loop may end only exactly at the limit; landing past it means a value
                // crossed the declared boundary.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new InvalidOperationException("Read past max limit");
                }
        
                int keyByte = stream.ReadByte();
                // Reaching end of stream inside the declared body means the data were cut short.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch(keyByte)
                {
                    case 8:
                        instance.shopId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.commodityId.Add((int) ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 24:
                        instance.boughtNum.Add((int) ProtocolParser.ReadUInt64(stream));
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

        public static _DBExchangeShop DeserializeLength(Stream stream, int length, _DBExchangeShop instance)
        {
            if(instance.commodityId == null)
                instance.commodityId = new List<int>();
            if(instance.boughtNum == null)
                instance.boughtNum = new List<int>();
            // No prefix is consumed; the body is taken as the next length bytes from the current
            // position.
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
                        instance.shopId = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.commodityId.Add((int) ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 24:
                        instance.boughtNum.Add((int) ProtocolParser.ReadUInt64(stream));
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
        /// Fields go out in order 1, 2, 3. A shopId that was set to 0 becomes the two bytes 8, 0;
        /// an unset shopId writes nothing.
        /// </summary>
        public static void Serialize(Stream stream, _DBExchangeShop instance)
        {
            if(instance.has_shopId == true)
            {
                stream.WriteByte(8);
                // A negative shopId is sign-extended to 64 bits and takes ten bytes.
                ProtocolParser.WriteUInt64(stream, (ulong)instance.shopId);
            }

            // Lists are written unpacked, one key byte per element, so a boughtNum of [4, 4]
            // yields the bytes 24, 4, 24, 4.
            if(instance.commodityId != null)
            {
                foreach(int element in instance.commodityId)
                {
                    stream.WriteByte(16);
                    ProtocolParser.WriteUInt64(stream, (ulong) element);
                }
            }

            if(instance.boughtNum != null)
            {
                foreach(int element in instance.boughtNum)
                {
                    stream.WriteByte(24);
                    ProtocolParser.WriteUInt64(stream, (ulong) element);
                }
            }
        }

        public static byte[] SerializeToBytes(_DBExchangeShop instance)
        {
            using(var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Serializing to an array first gives the length for the prefix, at the cost of holding
        /// the whole body in memory.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, _DBExchangeShop instance)
        {
            byte[] data = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

        /// <summary>
        /// True once shopId has been assigned, either directly or by reading field 1.
        /// </summary>
        public bool has_shopId
        {
            get{ return m_isHave_shopId; }
        }

        public int shopId
        {
            get{ return m_shopId; }
            set{ m_shopId = value; m_isHave_shopId = true; }
        }


        /// <summary>
        /// Tracks only assignment of the list, not whether the list holds items.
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

        public bool has_boughtNum
        {
            get{ return m_isHave_boughtNum; }
        }


        public List<int> boughtNum
        {
            get{ return m_boughtNum; }
            set{ m_boughtNum = value; m_isHave_boughtNum = true; }
        }

    }

}
