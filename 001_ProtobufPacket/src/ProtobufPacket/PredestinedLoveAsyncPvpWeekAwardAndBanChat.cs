/*
 * Reads and writes three message classes in the protocol buffer wire format, using the SilentOrbit
 * ProtocolParser helpers for varints, strings, keys and skipping. Each class follows one pattern.
 * Its static Deserialize overloads all lead to three reading loops: one reads to the end of the
 * stream, one reads up to a varint length prefix, and one reads up to a length the caller gives.
 * Each loop dispatches on the key byte and assigns properties. Serialize writes a key byte and
 * then the value, and SerializeToBytes and SerializeLengthDelimited wrap it. Property setters
 * record presence in has_ flags, and Serialize consults some of these flags.
 */
using System;
using System.IO;
using System.Text;
namespace ProtobufPacket{
    /// <summary>
    /// Message with seven fields numbered 1 to 7: four int varints, two nested messages handled by
    /// _DBUserInfoShort and _CARD, and one string. Reading merges into an instance, and writing
    /// emits only the fields the checks in Serialize allow.
    /// </summary>
    [global::System.Serializable]
    public class GC_CARD_PREDESTINED_LOVE
    {
            
        public GC_CARD_PREDESTINED_LOVE() {}
        /// <summary>
        /// Each value field is paired with a bool presence flag. Only the matching property setter
        /// sets the flag to true, and nothing in this class sets a flag back to false.
        /// </summary>
        private bool m_isHave_Step = false;
        private int m_Step;

        private bool m_isHave_Response = false;
        private int m_Response;

        private bool m_isHave_UserInfo = false;
        /// <summary>
        /// Serialize decides whether to write this nested message from a null test, not from
        /// m_isHave_UserInfo. The same holds for m_CardInfo.
        /// </summary>
        private _DBUserInfoShort m_UserInfo = null;

        private bool m_isHave_CardInfo = false;
        private _CARD m_CardInfo = null;

        private bool m_isHave_IsCreater = false;
        private int m_IsCreater;

        private bool m_isHave_OPType = false;
        private int m_OPType;

        private bool m_isHave_LoveName = false;
        private string m_LoveName;

        /// <summary>
        /// Default parser for GC_CARD_PREDESTINED_LOVE
        /// </summary>
        /// <param name="stream"></param>
        /// <returns></returns>
        public static GC_CARD_PREDESTINED_LOVE Deserialize(Stream stream)
        {
            // A fresh instance starts with every flag false, so any field absent from the stream
            // reads back as not present.
            GC_CARD_PREDESTINED_LOVE instance = new GC_CARD_PREDESTINED_LOVE();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Used by other messages that store this message.
        /// The first byte has already been read to determine that this nested message is present.
        /// </summary>
        /// <param name="stream"></param>
        /// <returns></returns>
        public static GC_CARD_PREDESTINED_LOVE DeserializeLengthDelimited(Stream stream)
        {
            GC_CARD_PREDESTINED_LOVE instance = new GC_CARD_PREDESTINED_LOVE();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// No length prefix is read here. The caller supplies the byte count, for example when an
        /// outer framing has already consumed it.
        /// </summary>
        public static GC_CARD_PREDESTINED_LOVE DeserializeLength(Stream stream, int length)
        {
            GC_CARD_PREDESTINED_LOVE instance = new GC_CARD_PREDESTINED_LOVE();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static GC_CARD_PREDESTINED_LOVE Deserialize(byte[] buffer)
        {
            GC_CARD_PREDESTINED_LOVE instance = new GC_CARD_PREDESTINED_LOVE();
            // The loop in Deserialize(Stream, instance) runs until end of stream, so the whole
            // buffer is parsed as one message. A null buffer makes the MemoryStream constructor
            // throw ArgumentNullException.
            using (MemoryStream ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Merges into an existing instance. Scalars found in the buffer overwrite earlier values,
        /// nested messages merge into the objects already present, and fields absent from the
        /// buffer keep their prior values and flags.
        /// </summary>
        public static GC_CARD_PREDESTINED_LOVE Deserialize(byte[] buffer, GC_CARD_PREDESTINED_LOVE instance)
        {
            using (MemoryStream ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Read from stream and merge into instance
        /// </summary>
        /// <param name="stream"></param>
        /// <param name="instance"></param>
        /// <returns></returns>
        public static GC_CARD_PREDESTINED_LOVE Deserialize(Stream stream, GC_CARD_PREDESTINED_LOVE instance)
        {
            // The loop has no length bound. It stops only when ReadByte returns -1 at a key
            // boundary, so the stream must hold exactly this one message and nothing after it.
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                // Single-byte keys are the field number shifted left three bits, OR-ed with the
                // wire type. For example, 8 is field 1 varint (1<<3|0), 26 is field 3
                // length-delimited (3<<3|2), and 58 is field 7 length-delimited. A known field
                // that arrives with a different wire type does not match any case and falls to
                // default, where it is skipped.
                switch (keyByte)
                {
                    case 8:
                        // The varint is read as ulong and narrowed to int. A negative int goes out
                        // as a sign-extended 10-byte varint, so -1 is written as ulong
                        // 0xFFFFFFFFFFFFFFFF and casts back to -1.
                        instance.Step = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;

                    case 16:
                        instance.Response = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;


                    // If UserInfo already exists, the nested bytes merge into it instead of
                    // replacing it. In both branches, the nested read is bounded by the nested
                    // length prefix, so it stops at the end of the embedded message.
                    case 26:
                        if (instance.UserInfo == null)
                            instance.UserInfo = _DBUserInfoShort.DeserializeLengthDelimited(stream);
                        else
                            _DBUserInfoShort.DeserializeLengthDelimited(stream, instance.UserInfo);
                        continue;

                    case 34:
                        if (instance.CardInfo == null)
                            instance.CardInfo = _CARD.DeserializeLengthDelimited(stream);
                        else
                            _CARD.DeserializeLengthDelimited(stream, instance.CardInfo);
                        continue;

                    case 40:
                        instance.IsCreater = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;

                    case 48:
                        instance.OPType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;

                    case 58:
                        // If field 7 appears more than once, the last occurrence wins.
                        instance.LoveName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    
                    default:
                        {
                            // ReadKey combines the first byte with any continuation bytes. This
                            // covers field numbers above 15, whose keys take more than one byte.
                            // Key bytes 0 to 7 decode to field 0, which is not a legal protobuf
                            // field number, so parsing stops with an exception.
                            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                            switch (key.Field)
                            {
                                case 0:
                                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                                default:
                                    // SkipKey discards the value according to its wire type.
                                    // Unknown fields are not kept, so serializing the instance
                                    // again drops them.
                                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                    break;
                            }
                            continue;
                        }
                }
            }
            return instance;
        }

        public static GC_CARD_PREDESTINED_LOVE DeserializeLengthDelimited(Stream stream, GC_CARD_PREDESTINED_LOVE instance)
        {
            // The uint varint prefix is widened to long and turned into an absolute stream
            // position. This needs a stream that reports Position.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // For example, if a prefix of 5 is read and Position is then 10, the limit is 15.
                // The loop ends cleanly at exactly 15. If the last value ends at 16, it crossed
                // the boundary and the loop throws.
                if (stream.Position >= limit)
                    if (stream.Position == limit)
                        break;
                    else
                        throw new InvalidOperationException("Read past max limit");
                int keyByte = stream.ReadByte();
                // Unlike the unbounded loop, running out of bytes before the limit is an error
                // here, because the prefix promised more data.
                if (keyByte == -1)
                    throw new EndOfStreamException();

                switch (keyByte)
                {
                    // The case bodies match the unbounded loop, so a change to field handling has
                    // to be made in all three loops.
                    case 8:
                        instance.Step = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;

                    case 16:
                        instance.Response = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;


                    case 26:
                        if (instance.UserInfo == null)
                            instance.UserInfo = _DBUserInfoShort.DeserializeLengthDelimited(stream);
                        else
                            _DBUserInfoShort.DeserializeLengthDelimited(stream, instance.UserInfo);
                        continue;

                    case 34:
                        if (instance.CardInfo == null)
                            instance.CardInfo = _CARD.DeserializeLengthDelimited(stream);
                        else
                            _CARD.DeserializeLengthDelimited(stream, instance.CardInfo);
                        continue;

                    case 40:
                        instance.IsCreater = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;

                    case 48:
                        instance.OPType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;

                    case 58:
                        instance.LoveName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    
                    default:
                        {
                            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                            switch (key.Field)
                            {
                                case 0:
                                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                                default:
                                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                    break;
                            }
                            continue;
                        }
                }


            }
            return instance;

        }

        public static GC_CARD_PREDESTINED_LOVE DeserializeLength(Stream stream, int length, GC_CARD_PREDESTINED_LOVE instance)
        {
            // A length of 0 returns at once with nothing read. A negative length puts the limit
            // before Position, so the first check throws InvalidOperationException.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                    if (stream.Position == limit)
                        break;
                    else
                        throw new InvalidOperationException("Read past max limit");
                // The end of the stream before the given length is reached counts as truncated
                // input.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();

                switch (keyByte)
                {
                    case 8:
                        instance.Step = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;

                    case 16:
                        instance.Response = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;


                    case 26:
                        if (instance.UserInfo == null)
                            instance.UserInfo = _DBUserInfoShort.DeserializeLengthDelimited(stream);
                        else
                            _DBUserInfoShort.DeserializeLengthDelimited(stream, instance.UserInfo);
                        continue;

                    case 34:
                        if (instance.CardInfo == null)
                            instance.CardInfo = _CARD.DeserializeLengthDelimited(stream);
                        else
                            _CARD.DeserializeLengthDelimited(stream, instance.CardInfo);
                        continue;

                    case 40:
                        instance.IsCreater = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;

                    case 48:
                        instance.OPType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;

                    case 58:
                        instance.LoveName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    
                    default:
                        {
                            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                            switch (key.Field)
                            {
                                case 0:
                                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                                default:
                                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                    break;
                            }
                            continue;
                        }
                }


            }
            return instance;

        }

        public static void Serialize(Stream stream, GC_CARD_PREDESTINED_LOVE instance)
        {
            
            // Step is written with no has_Step check, so an instance that never set it still sends
            // 08 00. Step = 5 gives the bytes 08 05.
            stream.WriteByte(8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Step);
            // Response is written only after its setter has run. Response = 300 encodes as 10 AC
            // 02.
            if (instance.has_Response == true)
            {
                stream.WriteByte(16);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Response);
            }
            // This tests for null, not for has_UserInfo. Assigning null sets the flag but writes
            // nothing.
            if(instance.UserInfo != null)
            {
                stream.WriteByte(26);
                // The nested message is serialized into a scratch stream first, because its length
                // prefix must come before its bytes and is not known until it has been written.
                using (var ms = new MemoryStream())
                {
                    _DBUserInfoShort.Serialize(ms, instance.UserInfo);
                    var length = (uint)ms.Length;
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
                    // GetBuffer returns the backing array, which may be longer than the data. Only
                    // the first length bytes are copied, which avoids the extra allocation of
                    // ToArray.
                    stream.Write(ms.GetBuffer(), 0, (int)length);
                }
            }
           
           
            if(instance.CardInfo != null)
            {
                stream.WriteByte(34);
                using (var ms = new MemoryStream())
                {
                    _CARD.Serialize(ms, instance.CardInfo);
                    var length = (uint)ms.Length;
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
                    stream.Write(ms.GetBuffer(), 0, (int)length);
                }
            }
            // IsCreater and OPType are each written only once their setter has run, so a value of
            // 0 that was explicitly set is still sent as a key plus 00.
            if (instance.has_IsCreater == true)
            {
                stream.WriteByte(40);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.IsCreater);
            }
            if (instance.has_OPType == true)
            {
                stream.WriteByte(48);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.OPType);
            }
            if(instance.LoveName != null)
            {
                stream.WriteByte(58);
                // The string goes out as UTF-8 through WriteBytes with a length prefix. "ab"
                // encodes as 3A 02 61 62, and an empty string is still sent as 3A 00 because only
                // null suppresses it.
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.LoveName));
            }
        }

        /// <summary>
        /// ToArray copies exactly the bytes written, unlike GetBuffer, so the result has no
        /// trailing slack.
        /// </summary>
        public static byte[] SerializeToBytes(GC_CARD_PREDESTINED_LOVE instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms,instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Writes the byte count as a varint and then the payload, which is the framing that
        /// DeserializeLengthDelimited reads back.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, GC_CARD_PREDESTINED_LOVE instance)
        {
            var data = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

        /// <summary>
        /// The flag becomes true on any assignment, including one made while deserializing. It
        /// stays false only when the field never appeared and was never set.
        /// </summary>
        public bool has_Step
        {
            get{ return m_isHave_Step;}
        }

        public int Step
        {
            get { return m_Step; }
            set
            {
                // Assigning the default value 0 still marks Step present, so presence tells "set
                // to 0" apart from "never set".
                m_Step = value;
                m_isHave_Step = true;
            }
        }

        public bool has_Response
        {
            get{ return m_isHave_Response;}
        }

        public int Response
        {
            get { return m_Response; }
            set
            {
                m_Response = value;
                m_isHave_Response = true;
            }
        }

        public bool has_UserInfo
        {
            get { return m_isHave_UserInfo; }
        }

        public _DBUserInfoShort UserInfo
        {
            get {return m_UserInfo;}
            set
            {
                // Assigning null sets has_UserInfo to true even though the value is absent, so
                // has_UserInfo and UserInfo != null can disagree.
                m_UserInfo = value;
                m_isHave_UserInfo = true;
            }
        }

        public bool has_CardInfo
        {
            get { return m_isHave_CardInfo; }
        }

        public _CARD CardInfo
        {
            get { return m_CardInfo; }
            set
            {
                // As with UserInfo, a null assignment still raises the flag, and Serialize ignores
                // the flag for this field.
                m_CardInfo = value;
                m_isHave_CardInfo = true;
            }
        }

        public bool has_IsCreater
        {
            get { return m_isHave_IsCreater; }
        }

        public int IsCreater { 
            get{return m_IsCreater;}
            set
            {
                // Serialize writes field 5 whenever this setter has run, whatever the value.
                m_IsCreater = value;
                m_isHave_IsCreater = true;
            }
        }

        public bool has_OPType
        {
            get { return m_isHave_OPType; }
        }

        public int OPType
        {
            get { return m_OPType; }
             set
            {
                // Serialize writes field 6 whenever this setter has run, whatever the value.
                m_OPType = value;
                m_isHave_OPType = true;
            }
        }
        public bool has_LoveName
        {
            get { return m_isHave_LoveName; }
        }

        public string LoveName
        {
            get { return m_LoveName; }
            set
            {
                // Serialize checks LoveName for null and not this flag, so assigning null leaves
                // has_LoveName true and writes nothing.
                m_LoveName = value;
                m_isHave_LoveName = true;
            }
        }
    }

    /// <summary>
    /// Message with no fields. Every field found on the wire is checked for field 0 and then
    /// skipped, and Serialize produces zero bytes.
    /// </summary>
    [global::System.Serializable]
    public class CG_ASYNC_PVP_DATA_WEEK_AWARK
    {
        public CG_ASYNC_PVP_DATA_WEEK_AWARK() {}

        /// <summary>
        /// Default parser for CG_ASYNC_PVP_DATA_WEEK_AWARK
        /// </summary>
        /// <param name="stream"></param>
        /// <returns></returns>
        public static CG_ASYNC_PVP_DATA_WEEK_AWARK Deserialize(Stream stream)
        {
            // Because the class has no state, the returned instance is the same whatever valid
            // bytes were read.
            CG_ASYNC_PVP_DATA_WEEK_AWARK instance = new CG_ASYNC_PVP_DATA_WEEK_AWARK();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Used by other messages that store this message.
        /// The first byte has already been read to determine that this nested message is present.
        /// </summary>
        /// <param name="stream"></param>
        /// <returns></returns>
        public static CG_ASYNC_PVP_DATA_WEEK_AWARK DeserializeLengthDelimited(Stream stream)
        {
            CG_ASYNC_PVP_DATA_WEEK_AWARK instance = new CG_ASYNC_PVP_DATA_WEEK_AWARK();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CG_ASYNC_PVP_DATA_WEEK_AWARK DeserializeLength(Stream stream, int length)
        {
            CG_ASYNC_PVP_DATA_WEEK_AWARK instance = new CG_ASYNC_PVP_DATA_WEEK_AWARK();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CG_ASYNC_PVP_DATA_WEEK_AWARK Deserialize(byte[] buffer)
        {
            CG_ASYNC_PVP_DATA_WEEK_AWARK instance = new CG_ASYNC_PVP_DATA_WEEK_AWARK();
            using (MemoryStream ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CG_ASYNC_PVP_DATA_WEEK_AWARK Deserialize(byte[] buffer, CG_ASYNC_PVP_DATA_WEEK_AWARK instance)
        {
            using (MemoryStream ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Read from stream and merge into instance
        /// </summary>
        /// <param name="stream"></param>
        /// <param name="instance"></param>
        /// <returns></returns>
        public static CG_ASYNC_PVP_DATA_WEEK_AWARK Deserialize(Stream stream, CG_ASYNC_PVP_DATA_WEEK_AWARK instance)
        {
            // Every key goes to the default branch. Reading still consumes the whole stream and
            // still rejects a field-0 key.
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                switch (keyByte)
                {
                    
                    default:
                        {
                            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                            switch (key.Field)
                            {
                                case 0:
                                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                                default:
                                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                    break;
                            }
                            continue;
                        }
                }
            }
            return instance;
        }

        public static CG_ASYNC_PVP_DATA_WEEK_AWARK DeserializeLengthDelimited(Stream stream, CG_ASYNC_PVP_DATA_WEEK_AWARK instance)
        {
            // A serialized instance of this class carries a prefix of 0, so the limit equals
            // Position and the loop ends before reading any key.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if (stream.Position >= limit)
                    if (stream.Position == limit)
                        break;
                    else
                        throw new InvalidOperationException("Read past max limit");
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();

                switch (keyByte)
                {
                    
                    default:
                        {
                            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                            switch (key.Field)
                            {
                                case 0:
                                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                                default:
                                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                    break;
                            }
                            continue;
                        }
                }


            }
            return instance;

        }

        public static CG_ASYNC_PVP_DATA_WEEK_AWARK DeserializeLength(Stream stream, int length, CG_ASYNC_PVP_DATA_WEEK_AWARK instance)
        {
            // With no known fields, this only advances the stream by length bytes through SkipKey,
            // or throws if the fields inside do not line up with that length.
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
                    throw new EndOfStreamException();

                switch (keyByte)
                {
                    
                    default:
                        {
                            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                            switch (key.Field)
                            {
                                case 0:
                                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                                default:
                                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                    break;
                            }
                            continue;
                        }
                }


            }
            return instance;

        }

        /// <summary>
        /// Writes nothing, so SerializeToBytes returns an empty array and SerializeLengthDelimited
        /// emits the single byte 00.
        /// </summary>
        public static void Serialize(Stream stream, CG_ASYNC_PVP_DATA_WEEK_AWARK instance)
        {
            
        }

        public static byte[] SerializeToBytes(CG_ASYNC_PVP_DATA_WEEK_AWARK instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms,instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, CG_ASYNC_PVP_DATA_WEEK_AWARK instance)
        {
            // data is always empty here, so only the length prefix 0 is written.
            var data = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
    }

    /// <summary>
    /// Message whose single field 1 is a nested _DBBanChat, read and written with a length prefix.
    /// </summary>
    [global::System.Serializable]
    public class GC_BAN_CHAT
    {
            
        public GC_BAN_CHAT() {}
        
        private bool m_isHave_ban = false;
        /// <summary>
        /// Starts null, and Serialize writes field 1 only once this holds an object.
        /// </summary>
        private _DBBanChat m_ban = null;

        /// <summary>
        /// Default parser for GC_BAN_CHAT
        /// </summary>
        /// <param name="stream"></param>
        /// <returns></returns>
        public static GC_BAN_CHAT Deserialize(Stream stream)
        {
            GC_BAN_CHAT instance = new GC_BAN_CHAT();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Used by other messages that store this message.
        /// The first byte has already been read to determine that this nested message is present.
        /// </summary>
        /// <param name="stream"></param>
        /// <returns></returns>
        public static GC_BAN_CHAT DeserializeLengthDelimited(Stream stream)
        {
            GC_BAN_CHAT instance = new GC_BAN_CHAT();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static GC_BAN_CHAT DeserializeLength(Stream stream, int length)
        {
            GC_BAN_CHAT instance = new GC_BAN_CHAT();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static GC_BAN_CHAT Deserialize(byte[] buffer)
        {
            GC_BAN_CHAT instance = new GC_BAN_CHAT();
            using (MemoryStream ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static GC_BAN_CHAT Deserialize(byte[] buffer, GC_BAN_CHAT instance)
        {
            using (MemoryStream ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Read from stream and merge into instance
        /// </summary>
        /// <param name="stream"></param>
        /// <param name="instance"></param>
        /// <returns></returns>
        public static GC_BAN_CHAT Deserialize(Stream stream, GC_BAN_CHAT instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                switch (keyByte)
                {
                    // Key 10 is field 1 with wire type 2 (1<<3|2). If field 1 arrives as a varint,
                    // its key is 8, so it falls to default and is skipped.
                    case 10:
                        // Repeated field-1 entries merge into the same _DBBanChat object instead
                        // of replacing it.
                        if (instance.ban == null)
                            instance.ban = _DBBanChat.DeserializeLengthDelimited(stream);
                        else
                            _DBBanChat.DeserializeLengthDelimited(stream, instance.ban);
                        continue;
                    
                    default:
                        {
                            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                            switch (key.Field)
                            {
                                case 0:
                                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                                default:
                                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                    break;
                            }
                            continue;
                        }
                }
            }
            return instance;
        }

        public static GC_BAN_CHAT DeserializeLengthDelimited(Stream stream, GC_BAN_CHAT instance)
        {
            // The prefix counts only the bytes of this message, so the limit is relative to the
            // position just after the prefix.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if (stream.Position >= limit)
                    if (stream.Position == limit)
                        break;
                    else
                        throw new InvalidOperationException("Read past max limit");
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();

                switch (keyByte)
                {
                    case 10:
                        if (instance.ban == null)
                            instance.ban = _DBBanChat.DeserializeLengthDelimited(stream);
                        else
                            _DBBanChat.DeserializeLengthDelimited(stream, instance.ban);
                        continue;
                    
                    default:
                        {
                            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                            switch (key.Field)
                            {
                                case 0:
                                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                                default:
                                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                    break;
                            }
                            continue;
                        }
                }


            }
            return instance;

        }

        public static GC_BAN_CHAT DeserializeLength(Stream stream, int length, GC_BAN_CHAT instance)
        {
            // The limit is taken from the caller's length, and the loop below needs the field data
            // to end exactly on it.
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
                    throw new EndOfStreamException();

                switch (keyByte)
                {
                    case 10:
                        if (instance.ban == null)
                            instance.ban = _DBBanChat.DeserializeLengthDelimited(stream);
                        else
                            _DBBanChat.DeserializeLengthDelimited(stream, instance.ban);
                        continue;
                    
                    default:
                        {
                            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                            switch (key.Field)
                            {
                                case 0:
                                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                                default:
                                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                    break;
                            }
                            continue;
                        }
                }


            }
            return instance;

        }

        public static void Serialize(Stream stream, GC_BAN_CHAT instance)
        {
                // When ban is null, nothing is written and the encoded message is empty.
                // Deserializing that gives an instance with has_ban false.
                if(instance.ban != null)
                {
                    stream.WriteByte(10);
                    // As in the other nested writes, the scratch stream gives the length needed
                    // for the prefix before the bytes are copied.
                    using (var ms = new MemoryStream())
                    {
                        _DBBanChat.Serialize(ms, instance.ban);
                        var length = (uint)ms.Length;
                        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
                        stream.Write(ms.GetBuffer(), 0, (int)length);
                    }
                }
        }

        public static byte[] SerializeToBytes(GC_BAN_CHAT instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms,instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, GC_BAN_CHAT instance)
        {
            var data = SerializeToBytes(instance);
            // The prefix written here is the one DeserializeLengthDelimited reads to compute its
            // limit.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

        /// <summary>
        /// Becomes true on any assignment to ban, including null.
        /// </summary>
        public bool has_ban { get{ return m_isHave_ban;} }
        public _DBBanChat ban
        {
            get { return m_ban; }
            set
            {
                m_ban = value;
                m_isHave_ban = true;
            }
        }
    }
}
