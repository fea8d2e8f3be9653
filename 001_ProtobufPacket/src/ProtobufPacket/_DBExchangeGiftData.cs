/*
 * Holds a list of exchange-gift records plus two integer counters, and converts them to and from
 * the protocol buffers wire format. Infos is repeated field 1: each _DBExchangeGift is written as
 * its own tag, varint length and body, and is read back through
 * _DBExchangeGift.DeserializeLengthDelimited. LastGiftBegDay and GiftBegTimes are written only
 * when their has_ flags are set. The Deserialize overloads mirror those of _DBExchangeGift: read
 * to the end of the stream, read a length prefix first, or read a given byte count, with the
 * instance-taking forms appending to an existing object.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket {
    [Serializable]
    public class _DBExchangeGiftData
    {
        /// <summary>
        /// Starts as an empty list, so has_Infos stays false unless the setter runs; Serialize
        /// tests Infos for null, not that flag.
        /// </summary>
        private List<_DBExchangeGift> m_Infos = new List<_DBExchangeGift>();

        private int m_LastGiftBegDay;

        private int m_GiftBegTimes;

        /// <summary>
        /// The setter keeps the caller's list reference, so later changes to that list show up
        /// here, and it accepts null.
        /// </summary>
        public List<_DBExchangeGift> Infos {
            get { return m_Infos; }
            set {
                m_Infos = value;
                m_isHave_Infos = true;
            }
        }

        private bool m_isHave_Infos = false;

        public bool has_Infos {
            get { return m_isHave_Infos; }
        }

        public int LastGiftBegDay {
            get { return m_LastGiftBegDay; }
            set {
                m_LastGiftBegDay = value;
                m_isHave_LastGiftBegDay = true;
            }
        }

        private bool m_isHave_LastGiftBegDay = false;

        public bool has_LastGiftBegDay {
            get { return m_isHave_LastGiftBegDay; }
        }

        public int GiftBegTimes {
            get { return m_GiftBegTimes; }
            set {
                m_GiftBegTimes = value;
                m_isHave_GiftBegTimes = true;
            }
        }

        private bool m_isHave_GiftBegTimes = false;

        public bool has_GiftBegTimes {
            get { return m_isHave_GiftBegTimes; }
        }

        public static _DBExchangeGiftData Deserialize(Stream stream) {
            _DBExchangeGiftData instance = new _DBExchangeGiftData();
            _DBExchangeGiftData.Deserialize(stream, instance);
            return instance;
        }

        public static _DBExchangeGiftData DeserializeLengthDelimited(Stream stream) {
            _DBExchangeGiftData instance = new _DBExchangeGiftData();
            _DBExchangeGiftData.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static _DBExchangeGiftData DeserializeLength(Stream stream, int length) {
            _DBExchangeGiftData instance = new _DBExchangeGiftData();
            _DBExchangeGiftData.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static _DBExchangeGiftData Deserialize(byte[] buffer) {
            _DBExchangeGiftData instance = new _DBExchangeGiftData();
            using(MemoryStream ms = new MemoryStream(buffer))
                _DBExchangeGiftData.Deserialize(ms, instance);
            return instance;
        }

        public static _DBExchangeGiftData Deserialize(byte[] buffer, _DBExchangeGiftData instance) {
            using(MemoryStream ms = new MemoryStream(buffer))
                return _DBExchangeGiftData.Deserialize(ms, instance);
        }

        public static _DBExchangeGiftData Deserialize(Stream stream, _DBExchangeGiftData instance) {
            // A null list, possible after Infos = null, is replaced before reading so that Add
            // cannot fail; the replacement goes through the setter and raises has_Infos.
            if (instance.Infos == null)
                instance.Infos = new List<_DBExchangeGift>();
            while (true) {
                int num = stream.ReadByte();
                if (num == -1)
                    return instance;
                switch (num) {
                case 10:
                    // Tag 10 is field 1 length-delimited (1*8+2), and each occurrence appends one
                    // element. Reading into an instance that already has entries keeps them and
                    // adds the new ones after, so two gifts in the input mean two more Add calls.
                    instance.Infos.Add(_DBExchangeGift.DeserializeLengthDelimited(stream));
                    continue;
                case 16:
                    // Tag 16 is field 2 as a varint and tag 24 is field 3 as a varint; both are
                    // truncated from 64 bits to int.
                    instance.LastGiftBegDay = (int)ProtocolParser.ReadUInt64(stream);
                    continue;
                case 24:
                    instance.GiftBegTimes = (int)ProtocolParser.ReadUInt64(stream);
                    continue;
                default:
                    // Unknown keys have their values skipped and dropped. A field number of 0
                    // signals that the reader has lost its place.
                    Key key = ProtocolParser.ReadKey((byte)num, stream);
                    if (key.Field == 0)
                        throw new Exception("Invalid field id: 0, something went wrong in the stream");
                    ProtocolParser.SkipKey(stream, key);
                    continue;
                }
            }
        }

        public static _DBExchangeGiftData DeserializeLengthDelimited(Stream stream, _DBExchangeGiftData instance) {
            if (instance.Infos == null)
                instance.Infos = new List<_DBExchangeGift>();
            // Reads the varint byte count and turns it into an absolute end offset. Each nested
            // gift reads its own prefix inside this range.
            long limit = (long)ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true) {
                // Ending exactly on limit is success. Overshooting means a nested gift or a
                // skipped value ran past the declared length.
                if (stream.Position >= limit) {
                    if (stream.Position == limit)
                        return instance;
                    throw new InvalidOperationException("Read past max limit");
                }
                int num = stream.ReadByte();
                if (num == -1)
                    throw new EndOfStreamException();
                switch (num) {
                case 10:
                    instance.Infos.Add(_DBExchangeGift.DeserializeLengthDelimited(stream));
                    continue;
                case 16:
                    instance.LastGiftBegDay = (int)ProtocolParser.ReadUInt64(stream);
                    continue;
                case 24:
                    instance.GiftBegTimes = (int)ProtocolParser.ReadUInt64(stream);
                    continue;
                default:
                    Key key = ProtocolParser.ReadKey((byte)num, stream);
                    if (key.Field == 0)
                        throw new Exception("Invalid field id: 0, something went wrong in the stream");
                    ProtocolParser.SkipKey(stream, key);
                    continue;
                }
            }
        }

        public static _DBExchangeGiftData DeserializeLength(Stream stream, int length, _DBExchangeGiftData instance) {
            if (instance.Infos == null)
                instance.Infos = new List<_DBExchangeGift>();
            // The byte count comes from the caller here instead of from a prefix in the stream.
            long limit = stream.Position + length;
            while (true) {
                if (stream.Position >= limit) {
                    if (stream.Position == limit)
                        return instance;
                    throw new InvalidOperationException("Read past max limit");
                }
                int num = stream.ReadByte();
                if (num == -1)
                    throw new EndOfStreamException();
                switch (num) {
                case 10:
                    instance.Infos.Add(_DBExchangeGift.DeserializeLengthDelimited(stream));
                    continue;
                case 16:
                    instance.LastGiftBegDay = (int)ProtocolParser.ReadUInt64(stream);
                    continue;
                case 24:
                    instance.GiftBegTimes = (int)ProtocolParser.ReadUInt64(stream);
                    continue;
                default:
                    Key key = ProtocolParser.ReadKey((byte)num, stream);
                    if (key.Field == 0)
                        throw new Exception("Invalid field id: 0, something went wrong in the stream");
                    ProtocolParser.SkipKey(stream, key);
                    continue;
                }
            }
        }

        public static void Serialize(Stream stream, _DBExchangeGiftData instance) {
            if (instance.Infos != null) {
                // An empty list writes nothing, so it reads back as an empty list, the same as
                // when the field is absent.
                foreach (_DBExchangeGift elemInfos in instance.Infos) {
                    stream.WriteByte(10);
                    // Each element is serialized to a scratch stream first so its length can be
                    // written ahead of its bytes. Only sizeInfos bytes of GetBuffer are copied,
                    // since the buffer may be larger than the data.
                    using(var msInfos = new MemoryStream()) {
                        _DBExchangeGift.Serialize(msInfos, elemInfos);
                        uint sizeInfos = (uint)msInfos.Length;
                        ProtocolParser.WriteUInt32(stream, sizeInfos);
                        stream.Write(msInfos.GetBuffer(), 0, (int)sizeInfos);
                    }
                }
            }
            // Unlike _DBExchangeGift, deserialization here does not reset these counters, so they
            // are written only if the input carried them or a caller set them.
            if (instance.has_LastGiftBegDay) {
                stream.WriteByte(16);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.LastGiftBegDay);
            }
            if (instance.has_GiftBegTimes) {
                stream.WriteByte(24);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.GiftBegTimes);
            }
        }

        /// <summary>
        /// ToArray returns just the written bytes, sized exactly to the message.
        /// </summary>
        public static byte[] SerializeToBytes(_DBExchangeGiftData instance) {
            using(var stream = new MemoryStream()) {
                _DBExchangeGiftData.Serialize(stream, instance);
                return stream.ToArray();
            }
        }

        /// <summary>
        /// Prefixes the whole message with its varint length so that DeserializeLengthDelimited can
        /// read it back.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, _DBExchangeGiftData instance) {
            byte[] data = _DBExchangeGiftData.SerializeToBytes(instance);
            uint length = (uint)data.Length;
            ProtocolParser.WriteUInt32(stream, length);
            stream.Write(data, 0, data.Length);
        }
    }
}
