/*
 * Encodes and decodes three messages in the Protocol Buffers wire format, using the ProtocolParser
 * helpers from SilentOrbit.ProtocolBuffers: an image check request with a picture URL and a scene
 * number, its result with an error code, message, callback data, result count, image type and URL,
 * and a request that gives a count of card items to a target id. Each class keeps every value in a
 * private field beside a presence flag, and the property setters set that flag. Serialize writes
 * numeric fields only when their flag is set, and writes strings whenever they are non-null.
 * Decoding has three forms: read to the end of the stream, read a varint length prefix and stop
 * there, or stop after a length the caller gives; byte-array and instance-less overloads only wrap
 * these. Decoding into an existing instance overwrites only the fields found in the input.
 */
using System;
using System.IO;
using System.Text;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket 
{
    /// <summary>
    /// 检测请求
    /// </summary>
    [System.Serializable]
    public class CG_UIC_CHECK 
    {
        /// <summary>
        /// 待审核图片url
        /// </summary>
        private bool m_isHave_PicUrl=false;
        /// <summary>
        /// The setter sets the flag above even when null is assigned, but Serialize tests PicUrl
        /// for null and ignores the flag, so has_PicUrl can be true while nothing is written for
        /// field 1.
        /// </summary>
        private string m_PicUrl;
        /// <summary>
        /// 审核场景
        /// </summary>
        private bool m_isHave_CheckScene=false;
        /// <summary>
        /// A new instance holds 0 with the flag false, but every Deserialize overload first assigns
        /// -1 through the setter, so any decoded instance reports has_CheckScene true even when the
        /// input had no field 2, and re-serializing it writes field 2.
        /// </summary>
        private int m_CheckScene;
        
        /// <summary>
        /// Leaves both values at their defaults with both flags false, so Serialize on a fresh
        /// instance writes zero bytes.
        /// </summary>
        public CG_UIC_CHECK() 
        {
        }
        
        /// <summary>
        /// Treats everything from the current position up to the end of the stream as one message,
        /// so the stream must hold nothing after it.
        /// </summary>
        public static CG_UIC_CHECK Deserialize(Stream stream)
        {
            CG_UIC_CHECK instance = new CG_UIC_CHECK();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Expects a varint byte count before the message body, as written by
        /// SerializeLengthDelimited, and stops exactly at the end of that body.
        /// </summary>
        public static CG_UIC_CHECK DeserializeLengthDelimited(Stream stream)
        {
            CG_UIC_CHECK instance = new CG_UIC_CHECK();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// For a message whose byte count the caller already knows, for example one embedded in a
        /// larger buffer; no prefix is read.
        /// </summary>
        public static CG_UIC_CHECK DeserializeLength(Stream stream, int length)
        {
            CG_UIC_CHECK instance = new CG_UIC_CHECK();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// The whole array is read as a single message; disposing the MemoryStream wrapper leaves
        /// the caller's array untouched.
        /// </summary>
        public static CG_UIC_CHECK Deserialize(byte[] buffer)
        {
            CG_UIC_CHECK instance = new CG_UIC_CHECK();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Merges into the given instance: PicUrl keeps its old value if the input lacks field 1,
        /// while CheckScene is reset to -1 first.
        /// </summary>
        public static CG_UIC_CHECK Deserialize(byte[] buffer, CG_UIC_CHECK instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        public static CG_UIC_CHECK Deserialize(Stream stream, CG_UIC_CHECK instance)
        {
            // Goes through the setter, so the default -1 also marks the field as present.
            instance.CheckScene = -1;
            while (true)
            {
                // Reads only the first byte of the key; field numbers 1 to 15 with any wire type
                // fit in that one byte as (field << 3) | wireType.
                int keyByte = stream.ReadByte();
                // End of stream between fields is the normal end of the message here.
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    // 10 is field 1 (1 << 3 = 8) with wire type 2, length-delimited; the string
                    // comes as a varint byte count followed by UTF-8 bytes.
                    case 10:
                        instance.PicUrl = ProtocolParser.ReadString(stream);
                        continue;
                    // 16 is field 2 with wire type 0, varint. The cast keeps the low 32 bits in
                    // the default unchecked context, so -1, written as the ten-byte varint of
                    // 0xFFFFFFFFFFFFFFFF, reads back as -1.
                    case 16:
                        instance.CheckScene = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        // Any other first byte, such as a field number above 15 or a known field
                        // with an unexpected wire type, is decoded in full by ReadKey, which may
                        // read more key bytes.
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        // Field number 0 is not allowed in the format, so reaching it means the
                        // bytes are corrupt or the reader lost its alignment.
                        if (field == 0U)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        // SkipKey consumes the value by its wire type, so unknown fields are
                        // passed over and the next key is read in step.
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        
        public static CG_UIC_CHECK DeserializeLengthDelimited(Stream stream, CG_UIC_CHECK instance)
        {
            instance.CheckScene = -1;
            // The limit is computed after the prefix is read, so Position already points at the
            // body; for a prefix of 6 read from position 0, the prefix takes one byte and the
            // limit is 6 + 1 = 7. The stream must report Position.
            long limit = (long)ProtocolParser.ReadUInt32(stream) + stream.Position;
            while (true)
            {
                // The check runs before each key. Landing exactly on the limit ends the message;
                // being past it means the last value ran over the declared boundary.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                    {
                        break;
                    }
                    else
                    {
                        throw new System.InvalidOperationException("Read past max limit");
                    }
                }
                
                int keyByte = stream.ReadByte();
                // Unlike the whole-stream reader, running out of bytes before the limit is an
                // error here, because the prefix promised more.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 10:
                        instance.PicUrl = ProtocolParser.ReadString(stream);
                        continue;
                    case 16:
                        instance.CheckScene = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0U)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        
        public static CG_UIC_CHECK DeserializeLength(Stream stream, int length, CG_UIC_CHECK instance)
        {
            instance.CheckScene = -1;
            // For length 0 the loop ends at once, and the instance gets only the CheckScene reset
            // to -1.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                    {
                        break;
                    }
                    else
                    {
                        // Raised when a field that started inside the given length ended after it.
                        throw new System.InvalidOperationException("Read past max limit");
                    }
                }
                
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 10:
                        instance.PicUrl = ProtocolParser.ReadString(stream);
                        continue;
                    case 16:
                        instance.CheckScene = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0U)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        
        /// <summary>
        /// Writes field 1 and then field 2 with no length prefix; PicUrl "ab" with CheckScene 3
        /// gives the bytes 10, 2, 'a', 'b', 16, 3.
        /// </summary>
        public static void Serialize(Stream stream, CG_UIC_CHECK instance)
        {
            if (instance.PicUrl != null)
            {
                stream.WriteByte(10);
                // The length ProtocolParser writes before the UTF-8 bytes counts bytes, not
                // characters, so non-ASCII text makes it larger than PicUrl.Length.
                ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.PicUrl));
            }
            if (instance.has_CheckScene)
            {
                stream.WriteByte(16);
                // A negative scene is sign-extended by the ulong cast and takes ten bytes on the
                // wire.
                ProtocolParser.WriteUInt64(stream, (ulong)instance.CheckScene);
            }
        }

        /// <summary>
        /// Serializes into a growing MemoryStream and copies its contents out.
        /// </summary>
        public static byte[] SerializeToBytes(CG_UIC_CHECK instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The whole message is built in memory first, because the varint length prefix must come
        /// before the body and is only known once the body is written.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, CG_UIC_CHECK instance)
        {
            byte[] buffer =  SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// Read-only: a flag can be set only through a setter and never cleared, so a decoded or
        /// assigned field stays marked present.
        /// </summary>
        public bool has_PicUrl
        {
            get{ return m_isHave_PicUrl;}
        }
        
        /// <summary>
        /// 待审核图片url
        /// </summary>
        public string PicUrl
        {
            get{ return m_PicUrl;}
            set{
                m_PicUrl = value;
                m_isHave_PicUrl = true;
            }
        }
        public bool has_CheckScene
        {
            get{ return m_isHave_CheckScene;}
        }
        
        /// <summary>
        /// 审核场景
        /// </summary>
        public int CheckScene
        {
            get{ return m_CheckScene;}
            set{
                m_CheckScene = value;
                m_isHave_CheckScene = true;
            }
        }
    }
    
    /// <summary>
    /// GC_UIC_CHECK_RESULT
    /// </summary>
    [System.Serializable]
    public class GC_UIC_CHECK_RESULT 
    {
        /// <summary>
        /// Six value and flag pairs, holding field numbers 1 to 6 in the order they are declared.
        /// </summary>
        private bool m_isHave_errcode=false;
        private int m_errcode;
        private bool m_isHave_errmsg=false;
        private string m_errmsg;
        private bool m_isHave_callbackData=false;
        private string m_callbackData;
        private bool m_isHave_picResultCnt=false;
        private int m_picResultCnt;
        private bool m_isHave_imageType=false;
        private int m_imageType;
        private bool m_isHave_url=false;
        private string m_url;
        
        public GC_UIC_CHECK_RESULT() 
        {
        }
        
        /// <summary>
        /// Reads to the end of the stream; fields missing from the input stay 0 or null, with their
        /// flags false.
        /// </summary>
        public static GC_UIC_CHECK_RESULT Deserialize(Stream stream)
        {
            GC_UIC_CHECK_RESULT instance = new GC_UIC_CHECK_RESULT();
            Deserialize(stream, instance);
            return instance;
        }

        public static GC_UIC_CHECK_RESULT DeserializeLengthDelimited(Stream stream)
        {
            GC_UIC_CHECK_RESULT instance = new GC_UIC_CHECK_RESULT();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static GC_UIC_CHECK_RESULT DeserializeLength(Stream stream, int length)
        {
            GC_UIC_CHECK_RESULT instance = new GC_UIC_CHECK_RESULT();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static GC_UIC_CHECK_RESULT Deserialize(byte[] buffer)
        {
            GC_UIC_CHECK_RESULT instance = new GC_UIC_CHECK_RESULT();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        public static GC_UIC_CHECK_RESULT Deserialize(byte[] buffer, GC_UIC_CHECK_RESULT instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Unlike CG_UIC_CHECK, no field gets a default before reading, so merging into an existing
        /// instance keeps every field the input lacks.
        /// </summary>
        public static GC_UIC_CHECK_RESULT Deserialize(Stream stream, GC_UIC_CHECK_RESULT instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    // 8 is field 1 as a varint; the other keys follow the same (field << 3) |
                    // wireType rule: 18, 26 and 50 are fields 2, 3 and 6 as strings, and 32 and 40
                    // are fields 4 and 5 as varints.
                    case 8:
                        // The cast keeps the low 32 bits, so a negative errcode written by
                        // Serialize as a ten-byte varint comes back unchanged.
                        instance.errcode = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        instance.errmsg = ProtocolParser.ReadString(stream);
                        continue;
                    case 26:
                        instance.callbackData = ProtocolParser.ReadString(stream);
                        continue;
                    case 32:
                        instance.picResultCnt = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.imageType = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 50:
                        instance.url = ProtocolParser.ReadString(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        // A key with field number 0 means the stream is out of step, so decoding
                        // stops with an exception rather than guessing.
                        if (field == 0U)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        // Skipped fields leave the instance unchanged.
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        
        public static GC_UIC_CHECK_RESULT DeserializeLengthDelimited(Stream stream, GC_UIC_CHECK_RESULT instance)
        {
            // The same limit rule as in CG_UIC_CHECK: the limit counts from just after the varint
            // prefix, and the stream must support Position.
            long limit = (long)ProtocolParser.ReadUInt32(stream) + stream.Position;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                    {
                        break;
                    }
                    else
                    {
                        throw new System.InvalidOperationException("Read past max limit");
                    }
                }
                
                int keyByte = stream.ReadByte();
                // A stream that ends before the declared byte count is reported as
                // EndOfStreamException.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.errcode = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        instance.errmsg = ProtocolParser.ReadString(stream);
                        continue;
                    case 26:
                        instance.callbackData = ProtocolParser.ReadString(stream);
                        continue;
                    case 32:
                        instance.picResultCnt = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.imageType = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 50:
                        instance.url = ProtocolParser.ReadString(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0U)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        
        public static GC_UIC_CHECK_RESULT DeserializeLength(Stream stream, int length, GC_UIC_CHECK_RESULT instance)
        {
            // The limit comes from the caller's length; reading stops exactly there, or throws if
            // a value crosses it.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                    {
                        break;
                    }
                    else
                    {
                        throw new System.InvalidOperationException("Read past max limit");
                    }
                }
                
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.errcode = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        instance.errmsg = ProtocolParser.ReadString(stream);
                        continue;
                    case 26:
                        instance.callbackData = ProtocolParser.ReadString(stream);
                        continue;
                    case 32:
                        instance.picResultCnt = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.imageType = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 50:
                        instance.url = ProtocolParser.ReadString(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0U)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        
        /// <summary>
        /// Numeric fields are written only when their flag is set, strings only when non-null;
        /// errcode set to 0 still writes the two bytes 8, 0, while an untouched errcode writes
        /// nothing.
        /// </summary>
        public static void Serialize(Stream stream, GC_UIC_CHECK_RESULT instance)
        {
            if (instance.has_errcode)
            {
                stream.WriteByte(8);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.errcode);
            }
            if (instance.errmsg != null)
            {
                stream.WriteByte(18);
                // The byte count comes from the UTF-8 encoding, so it can exceed the string's
                // character count.
                ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.errmsg));
            }
            if (instance.callbackData != null)
            {
                stream.WriteByte(26);
                ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.callbackData));
            }
            if (instance.has_picResultCnt)
            {
                stream.WriteByte(32);
                // picResultCnt and imageType go through the same sign-extending ulong cast as
                // errcode, so negative values take ten bytes.
                ProtocolParser.WriteUInt64(stream, (ulong)instance.picResultCnt);
            }
            if (instance.has_imageType)
            {
                stream.WriteByte(40);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.imageType);
            }
            if (instance.url != null)
            {
                stream.WriteByte(50);
                ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.url));
            }
        }

        /// <summary>
        /// Returns a new array holding only the message body, with no length prefix.
        /// </summary>
        public static byte[] SerializeToBytes(GC_UIC_CHECK_RESULT instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The prefix is written as a varint; a 300-byte body, for example, gets the two prefix
        /// bytes 0xAC, 0x02 before it.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, GC_UIC_CHECK_RESULT instance)
        {
            byte[] buffer =  SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// True once errcode has been assigned, either by a caller or by a decoded field 1.
        /// </summary>
        public bool has_errcode
        {
            get{ return m_isHave_errcode;}
        }
        
        /// <summary>
        /// 返回结果码，0表示调用成功，其他表示失败（详见results的返回码定义）
        /// </summary>
        public int errcode
        {
            get{ return m_errcode;}
            set{
                m_errcode = value;
                m_isHave_errcode = true;
            }
        }
        public bool has_errmsg
        {
            get{ return m_isHave_errmsg;}
        }
        
        /// <summary>
        /// 返回结果描述
        /// </summary>
        public string errmsg
        {
            get{ return m_errmsg;}
            set{
                m_errmsg = value;
                m_isHave_errmsg = true;
            }
        }
        /// <summary>
        /// Because Serialize tests callbackData for null, this flag can be true after assigning
        /// null even though nothing is written.
        /// </summary>
        public bool has_callbackData
        {
            get{ return m_isHave_callbackData;}
        }
        
        /// <summary>
        /// 回调透传字段
        /// </summary>
        public string callbackData
        {
            get{ return m_callbackData;}
            set{
                m_callbackData = value;
                m_isHave_callbackData = true;
            }
        }
        public bool has_picResultCnt
        {
            get{ return m_isHave_picResultCnt;}
        }
        
        /// <summary>
        /// 图片结果集合大小
        /// </summary>
        public int picResultCnt
        {
            get{ return m_picResultCnt;}
            set{
                m_picResultCnt = value;
                m_isHave_picResultCnt = true;
            }
        }
        public bool has_imageType
        {
            get{ return m_isHave_imageType;}
        }
        
        /// <summary>
        /// 待审核图片返回的类型，1为字节流，2为url
        /// </summary>
        public int imageType
        {
            get{ return m_imageType;}
            set{
                m_imageType = value;
                m_isHave_imageType = true;
            }
        }
        /// <summary>
        /// The url flag behaves like the other string flags: assigning null sets it, but nothing is
        /// serialized for field 6.
        /// </summary>
        public bool has_url
        {
            get{ return m_isHave_url;}
        }
        
        /// <summary>
        /// 待审核图片url
        /// </summary>
        public string url
        {
            get{ return m_url;}
            set{
                m_url = value;
                m_isHave_url = true;
            }
        }
    }
    
    /// <summary>
    /// CG_GIVE_DRAW_CARD_ITEM
    /// </summary>
    [System.Serializable]
    public class CG_GIVE_DRAW_CARD_ITEM 
    {
        /// <summary>
        /// target is an unsigned 64-bit field 1 and giveCount a signed 32-bit field 2; both are
        /// varints on the wire.
        /// </summary>
        private bool m_isHave_target=false;
        private ulong m_target;
        private bool m_isHave_giveCount=false;
        private int m_giveCount;
        
        public CG_GIVE_DRAW_CARD_ITEM() 
        {
        }
        
        /// <summary>
        /// Reads to the end of the stream; with no field 2 in the input, giveCount stays 0 and
        /// has_giveCount stays false.
        /// </summary>
        public static CG_GIVE_DRAW_CARD_ITEM Deserialize(Stream stream)
        {
            CG_GIVE_DRAW_CARD_ITEM instance = new CG_GIVE_DRAW_CARD_ITEM();
            Deserialize(stream, instance);
            return instance;
        }

        public static CG_GIVE_DRAW_CARD_ITEM DeserializeLengthDelimited(Stream stream)
        {
            CG_GIVE_DRAW_CARD_ITEM instance = new CG_GIVE_DRAW_CARD_ITEM();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CG_GIVE_DRAW_CARD_ITEM DeserializeLength(Stream stream, int length)
        {
            CG_GIVE_DRAW_CARD_ITEM instance = new CG_GIVE_DRAW_CARD_ITEM();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CG_GIVE_DRAW_CARD_ITEM Deserialize(byte[] buffer)
        {
            CG_GIVE_DRAW_CARD_ITEM instance = new CG_GIVE_DRAW_CARD_ITEM();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Merges into the given instance; unlike CG_UIC_CHECK, no field is reset first.
        /// </summary>
        public static CG_GIVE_DRAW_CARD_ITEM Deserialize(byte[] buffer, CG_GIVE_DRAW_CARD_ITEM instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        public static CG_GIVE_DRAW_CARD_ITEM Deserialize(Stream stream, CG_GIVE_DRAW_CARD_ITEM instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    case 8:
                        // target is read as the full ulong with no truncation, so any 64-bit id
                        // survives the round trip.
                        instance.target = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        // The cast keeps the low 32 bits, so a value above int.MaxValue in the
                        // input becomes negative.
                        instance.giveCount = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        // Field number 0 cannot occur in valid data, so decoding stops with an
                        // exception.
                        if (field == 0U)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        
        public static CG_GIVE_DRAW_CARD_ITEM DeserializeLengthDelimited(Stream stream, CG_GIVE_DRAW_CARD_ITEM instance)
        {
            // The prefix is read first, so the limit counts from the first byte of the body.
            long limit = (long)ProtocolParser.ReadUInt32(stream) + stream.Position;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                    {
                        break;
                    }
                    else
                    {
                        throw new System.InvalidOperationException("Read past max limit");
                    }
                }
                
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.target = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.giveCount = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0U)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        
        public static CG_GIVE_DRAW_CARD_ITEM DeserializeLength(Stream stream, int length, CG_GIVE_DRAW_CARD_ITEM instance)
        {
            // With the caller's length, a short stream raises EndOfStreamException and an overrun
            // raises InvalidOperationException.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                    {
                        break;
                    }
                    else
                    {
                        throw new System.InvalidOperationException("Read past max limit");
                    }
                }
                
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.target = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.giveCount = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0U)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        
        /// <summary>
        /// Writes field 1 and then field 2; target 300 with giveCount 1 gives 8, 0xAC, 0x02, 16, 1,
        /// because 300 needs two 7-bit varint groups.
        /// </summary>
        public static void Serialize(Stream stream, CG_GIVE_DRAW_CARD_ITEM instance)
        {
            if (instance.has_target)
            {
                stream.WriteByte(8);
                // target is already a ulong, so it needs no cast and no sign extension.
                ProtocolParser.WriteUInt64(stream, instance.target);
            }
            if (instance.has_giveCount)
            {
                stream.WriteByte(16);
                // A negative giveCount is sign-extended to ten varint bytes.
                ProtocolParser.WriteUInt64(stream, (ulong)instance.giveCount);
            }
        }

        public static byte[] SerializeToBytes(CG_GIVE_DRAW_CARD_ITEM instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, CG_GIVE_DRAW_CARD_ITEM instance)
        {
            // The body is fully built before the prefix so its byte count is known.
            byte[] buffer =  SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// Set only by the target setter, which the decoders call when field 1 is present.
        /// </summary>
        public bool has_target
        {
            get{ return m_isHave_target;}
        }
        
        /// <summary>
        /// 角色ID
        /// </summary>
        public ulong target
        {
            get{ return m_target;}
            set{
                m_target = value;
                m_isHave_target = true;
            }
        }
        /// <summary>
        /// Set only by the giveCount setter; Serialize writes field 2 only when this flag is true.
        /// </summary>
        public bool has_giveCount
        {
            get{ return m_isHave_giveCount;}
        }
        
        /// <summary>
        /// 赠送数量
        /// </summary>
        public int giveCount
        {
            get{ return m_giveCount;}
            set{
                m_giveCount = value;
                m_isHave_giveCount = true;
            }
        }
    }
}
