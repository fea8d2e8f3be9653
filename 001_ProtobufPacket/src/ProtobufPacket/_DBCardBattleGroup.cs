/*
 * Reads and writes a protobuf message of four scalar fields and one repeated unsigned field, using
 * the SilentOrbit ProtocolParser helpers. The factory overloads create an instance and delegate to
 * three core readers, which stop at the end of the stream, at a varint length prefix, or at a
 * caller-given byte count. Each reader appends every occurrence of field 5 to the datas list.
 * Reusing an instance therefore accumulates elements, while scalar fields are overwritten.
 * Serialize writes scalars whose has_ flag is set and then every list element under its own tag.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
    /// <summary>
    /// Scalar fields each pair a backing value with a has_ flag raised by the setter. The list is
    /// created with the object and is checked for null again before reading.
    /// </summary>
    [global::System.Serializable]
    public class _DBCardBattleGroup
    {

        /// <summary>
        /// Reads until ReadByte reports end of data, so the stream must contain only this message.
        /// </summary>
        public static  _DBCardBattleGroup Deserialize(Stream stream)
        {
            _DBCardBattleGroup instance = new  _DBCardBattleGroup();
			Deserialize(stream, instance);
			return instance;
        }

    public static _DBCardBattleGroup DeserializeLengthDelimited(Stream stream)
    {
        _DBCardBattleGroup instance = new _DBCardBattleGroup();
        DeserializeLengthDelimited(stream, instance);
        return instance;
    }

    public static _DBCardBattleGroup DeserializeLength(Stream stream, int length)
    {
        _DBCardBattleGroup instance = new _DBCardBattleGroup();
        DeserializeLength(stream, length, instance);
        return instance;
    }

    /// <summary>
    /// The whole array is read as a single message.
    /// </summary>
    public static _DBCardBattleGroup Deserialize(byte[] buffer)
    {
        _DBCardBattleGroup instance = new _DBCardBattleGroup();
        using (var ms = new MemoryStream(buffer))
            Deserialize(ms, instance);
        return instance;
    }

   /// <summary>
   /// Merges into the given object. datas keeps its old elements, and the new ones are appended
   /// after them.
   /// </summary>
   public static _DBCardBattleGroup Deserialize(byte[] buffer, _DBCardBattleGroup instance)
       {
        using (var ms = new MemoryStream(buffer))
            Deserialize(ms, instance);
        return instance;
       }

        /// <summary>
        /// The core end-of-stream reader. The overloads without a length funnel into it.
        /// </summary>
        public static _DBCardBattleGroup Deserialize(Stream stream, _DBCardBattleGroup instance)
        {
            // Guards against datas having been assigned null, since elements are added without
            // further checks.
            if(instance.datas == null)
                instance.datas = new List<ulong>();
            while (true)
            {
                // Tag byte = field number * 8 + wire type. For example, 8 is field 1 and 40 =
                // 5*8+0 is field 5, both varints.
                int num = stream.ReadByte();
                if (num == -1)
                    break;
                switch (num)
                {
                    case 8:
                        // The value is read through the library's bool helper, which matches the
                        // WriteBool call used by Serialize.
                        instance.islock = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 16:
                        // The cast keeps the low 32 bits, so a negative tag written as a
                        // sign-extended 10-byte varint reads back unchanged.
                        instance.tag = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.heropos = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.heroid = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        // Each tag-40 entry adds one element, so three entries give a list of
                        // three in stream order. Field 5 under any other wire type goes to the
                        // default branch and is skipped.
                        instance.datas.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    default:
                        // Covers unknown fields, other wire types and multi-byte tags. ReadKey
                        // combines the byte already read with any further tag bytes.
                        Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                        uint field = key.Field;
                        // Field number 0 cannot occur in valid protobuf, so it signals a
                        // misaligned or corrupt stream.
                        if (field == 0U )
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                        // Skipped values are discarded and not carried into a later Serialize.
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static _DBCardBattleGroup DeserializeLengthDelimited(Stream stream, _DBCardBattleGroup instance)
        {
            if(instance.datas == null)
                instance.datas = new List<ulong>();
            // Worked example: a prefix of 10 read at Position 4 leaves Position at 5, so reading
            // stops at 15.
            long limit = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    // Landing exactly on limit ends the message, while overshooting means a field
                    // claimed more bytes than the prefix allowed.
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                int num = stream.ReadByte();
                // End of data before limit means the declared length exceeded the available bytes.
                if (num == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (num)
                {
                    case 8:
                        instance.islock = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 16:
                        instance.tag = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.heropos = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.heroid = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.datas.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    default:
                        Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                        uint field = key.Field;
                        if (field == 0U )
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static _DBCardBattleGroup DeserializeLength(Stream stream, int length, _DBCardBattleGroup instance)
        {
            if(instance.datas == null)
                instance.datas = new List<ulong>();
            // No prefix is read here; the bound is the current Position plus the caller's length.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
				{
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
				}
                int num = stream.ReadByte();
                if (num == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (num)
                {
                    case 8:
                        instance.islock = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    case 16:
                        instance.tag = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.heropos = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.heroid = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.datas.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    default:
                        Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                        uint field = key.Field;
                        if (field == 0U )
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        /// <summary>
        /// Writes fields in ascending field-number order with single-byte tags matching the
        /// readers' cases. Unset scalars are omitted.
        /// </summary>
        public static void Serialize(Stream stream, _DBCardBattleGroup instance)
        {
            // Gated on the flag rather than the value, so an explicitly assigned false is still
            // written.
            if(instance.has_islock == true)
            {
                stream.WriteByte(8);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.islock);
            }
            if(instance.has_tag == true)
            {
                stream.WriteByte(16);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.tag);
            }
            if(instance.has_heropos == true)
            {
                stream.WriteByte(24);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.heropos);
            }
            if(instance.has_heroid == true)
            {
                stream.WriteByte(32);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.heroid);
            }
            // The list is written unpacked, one tag byte 40 before each element, so two elements
            // take two tags. An empty list writes nothing, and has_datas is not consulted.
            if(instance.datas != null)
            {
                foreach(var data in instance.datas)
                {
                    stream.WriteByte(40);
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, data);
                }
            }
        }

            /// <summary>
            /// ToArray returns only the written bytes, with no length prefix.
            /// </summary>
            public static byte[] SerializeToBytes( _DBCardBattleGroup instance)
            {
                using (var ms = new MemoryStream())
                {
                    Serialize(ms, instance);
                    return ms.ToArray();
                }
            }

            /// <summary>
            /// Prefixes the message with its varint byte count, the layout
            /// DeserializeLengthDelimited reads back.
            /// </summary>
            public static void SerializeLengthDelimited(Stream stream, _DBCardBattleGroup instance)
            {
                byte[] buffer = SerializeToBytes(instance);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
                stream.Write(buffer, 0, buffer.Length);
            }
        /// <summary>
        /// Reads never reset these flags, so on a reused instance they reflect every field ever
        /// assigned.
        /// </summary>
        public bool has_islock {get; private set;}
        private bool _islock;
        public bool islock
        {
            get { return _islock; }
            set { _islock = value; has_islock = true; }
        }
        public bool has_tag {get; private set;}
        private int _tag;
        public int tag
        {
            get { return _tag; }
            set { _tag = value; has_tag = true; }
        }
        public bool has_heropos {get; private set;}
        private int _heropos;
        public int heropos
        {
            get { return _heropos; }
            set { _heropos = value; has_heropos = true; }
        }
        public bool has_heroid {get; private set;}
        private int _heroid;
        public int heroid
        {
            get { return _heroid; }
            set { _heroid = value; has_heroid = true; }
        }
        /// <summary>
        /// Only the datas setter raises this flag. Adding elements to the list and reading the
        /// stream both leave it false.
        /// </summary>
        public bool has_datas {get; private set;}
        private List<ulong> _datas = new List<ulong>();
        public List<ulong> datas
        {
            get { return _datas; }
            set { _datas = value; has_datas = true; }
        }

    }
}
