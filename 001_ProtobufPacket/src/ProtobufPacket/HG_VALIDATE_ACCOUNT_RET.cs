/*
 * Reads and writes one message in the protocol buffers wire format, using the SilentOrbit
 * ProtocolParser helpers for varints, strings and keys. Each of the three decoding loops sets
 * values through the public properties, so every field it reads also raises that field's has_
 * flag. Fields 1 to 15 are matched by their one-byte key before any other key is parsed in full.
 * Serialize writes every scalar field in field-number order whatever the flags say, throws on any
 * null string, and adds the nested msdk message only when it is non-null. The byte-array,
 * length-prefixed and fixed-length entry points all funnel into these loops or into Serialize, so
 * a change to one field's encoding must be mirrored in all three loops and in Serialize.
 */
using System;
using System.Text;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace ProtobufPacket
{
    /// <summary>
    /// Holds one message to decode or encode; every value sits behind a property whose setter also
    /// records that the value was given, and the static methods convert between instances and wire
    /// bytes.
    /// </summary>
    [global::System.Serializable]
    public class HG_VALIDATE_ACCOUNT_RET
    {
        /// <summary>
        /// Leaves every has_ flag false, every number zero and every string and msdk null; since
        /// Serialize rejects null strings, a caller must assign SDKMsg, UserIdentity, BIplatform,
        /// BImac, Token, IP, OnePushId, accountactivation and phonemodel before encoding a fresh
        /// instance.
        /// </summary>
        public HG_VALIDATE_ACCOUNT_RET() {}
        




        /// <summary>
        /// Each value field is paired with an m_isHave_ flag; only the matching property setter
        /// sets a flag, always to true, and nothing in this class clears one, so a raised flag
        /// means the value was assigned or read at least once, even if it was null or zero.
        /// </summary>
        private bool m_isHave_RetCode;
        private int m_RetCode;
        private bool m_isHave_SDKCode;
        private int m_SDKCode;
        private bool m_isHave_SDKMsg;
        private string m_SDKMsg;
        private bool m_isHave_PlayerId;
        private int m_PlayerId;
        private bool m_isHave_ValidateType;
        private int m_ValidateType;
        private bool m_isHave_UserIdentity;
        private string m_UserIdentity;
        private bool m_isHave_BIos;
        private int m_BIos;
        private bool m_isHave_BIplatformid;
        private int m_BIplatformid;
        private bool m_isHave_BIplatform;
        private string m_BIplatform;
        private bool m_isHave_BImac;
        private string m_BImac;
        private bool m_isHave_Token;
        private string m_Token;
        private bool m_isHave_RapidValidateCode;
        private int m_RapidValidateCode;
        private bool m_isHave_AutoSelectRoleGuid;
        private ulong m_AutoSelectRoleGuid;
        private bool m_isHave_IP;
        private string m_IP;
        private bool m_isHave_RequestTime;
        private long m_RequestTime;
        private bool m_isHave_OnePushId;
        private string m_OnePushId;
        private bool m_isHave_shouldcheckactivation;
        private bool m_shouldcheckactivation;
        private bool m_isHave_accountactivation;
        private string m_accountactivation;
        private bool m_isHave_mediaid;
        private int m_mediaid;
        private bool m_isHave_phonemodel;
        private string m_phonemodel;
        
        /// <summary>
        /// Decodes a whole stream into a new instance; reading stops only at end of stream, so the
        /// stream must hold exactly one message and nothing after it.
        /// </summary>
        public static HG_VALIDATE_ACCOUNT_RET Deserialize(Stream stream) 
        {
            HG_VALIDATE_ACCOUNT_RET instance = new HG_VALIDATE_ACCOUNT_RET();
            Deserialize(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Reads a varint length prefix first and decodes only that many bytes, leaving the stream
        /// just after the message, so several prefixed messages can be read back to back.
        /// </summary>
        public static HG_VALIDATE_ACCOUNT_RET DeserializeLengthDelimited(Stream stream)
        {
            HG_VALIDATE_ACCOUNT_RET instance = new HG_VALIDATE_ACCOUNT_RET();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// For callers that have already read or otherwise know the byte length; no prefix is
        /// consumed here.
        /// </summary>
        public static HG_VALIDATE_ACCOUNT_RET DeserializeLength(Stream stream, int length)
        {
            HG_VALIDATE_ACCOUNT_RET instance = new HG_VALIDATE_ACCOUNT_RET();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        /// <summary>
        /// Wraps the buffer in a MemoryStream, so the whole array is treated as one message; the
        /// stream is disposed once decoding ends.
        /// </summary>
        public static HG_VALIDATE_ACCOUNT_RET Deserialize(byte[] buffer)
        {
            HG_VALIDATE_ACCOUNT_RET instance = new HG_VALIDATE_ACCOUNT_RET();
            using (MemoryStream ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Merges the buffer's fields into an existing instance instead of a new one: fields
        /// present in the bytes overwrite current values and raise their flags, while absent fields
        /// keep whatever the instance already held.
        /// </summary>
        public static HG_VALIDATE_ACCOUNT_RET Deserialize(byte[] buffer, HG_VALIDATE_ACCOUNT_RET instance)
        {
            using (MemoryStream ms = new MemoryStream(buffer))
                Deserialize(ms,instance);
            return instance;
        }

        /// <summary>
        /// Decodes until ReadByte reports end of stream, merging into instance. Each protocol
        /// buffers key is (field number &lt;&lt; 3) | wire type written as a varint, so keys for
        /// fields 1 to 15 fit in one byte below 128 and are compared directly; for example 26 is (3
        /// &lt;&lt; 3) | 2, field 3 length-delimited, and 120 is (15 &lt;&lt; 3) | 0, field 15
        /// varint.
        /// </summary>
        public static HG_VALIDATE_ACCOUNT_RET Deserialize(Stream stream, HG_VALIDATE_ACCOUNT_RET instance)
        {
            while (true)
            {
                // A -1 means the stream ended between fields, which is the normal way this loop
                // finishes.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    break;
                }
                // Matching the exact key byte tests field number and wire type together, so a
                // value with an unexpected wire type never reaches a typed reader on this path.
                if (keyByte == 8)
                {
                    // Varints are read as 64 bits and cast down; in the default unchecked context
                    // the cast keeps the low 32 bits, so a negative RetCode that Serialize wrote
                    // as a sign-extended ten-byte varint, e.g. -1 as 0xFFFFFFFFFFFFFFFF, comes
                    // back as -1.
                    instance.RetCode = (int)ProtocolParser.ReadUInt64(stream);
                    continue;
                }
                if (keyByte == 16)
                {
                    instance.SDKCode = (int)ProtocolParser.ReadUInt64(stream);
                    continue;
                }
                if (keyByte == 26)
                {
                    // Keys with wire type 2 (26, 50, 74, 82, 90, 114) carry a length and are read
                    // as strings.
                    instance.SDKMsg = ProtocolParser.ReadString(stream);
                    continue;
                }
                if (keyByte == 32)
                {
                    instance.PlayerId = (int)ProtocolParser.ReadUInt64(stream);
                    continue;
                }
                if (keyByte == 40)
                {
                    instance.ValidateType = (int)ProtocolParser.ReadUInt64(stream);
                    continue;
                }
                if (keyByte == 50)
                {
                    instance.UserIdentity = ProtocolParser.ReadString(stream);
                    continue;
                }
                if (keyByte == 56)
                {
                    instance.BIos = (int)ProtocolParser.ReadUInt64(stream);
                    continue;
                }
                if (keyByte == 64)
                {
                    instance.BIplatformid = (int)ProtocolParser.ReadUInt64(stream);
                    continue;
                }
                if (keyByte == 74)
                {
                    instance.BIplatform = ProtocolParser.ReadString(stream);
                    continue;
                }
                if (keyByte == 82)
                {
                    instance.BImac = ProtocolParser.ReadString(stream);
                    continue;
                }
                if (keyByte == 90)
                {
                    instance.Token = ProtocolParser.ReadString(stream);
                    continue;
                }
                if (keyByte == 96)
                {
                    instance.RapidValidateCode = (int)ProtocolParser.ReadUInt64(stream);
                    continue;
                }
                if (keyByte == 104)
                {
                    // AutoSelectRoleGuid is the only unsigned 64-bit field and is stored without a
                    // cast.
                    instance.AutoSelectRoleGuid = ProtocolParser.ReadUInt64(stream);
                    continue;
                }
                if (keyByte == 114)
                {
                    instance.IP = ProtocolParser.ReadString(stream);
                    continue;
                }
                if (keyByte == 120)
                {
                    // RequestTime keeps all 64 bits; the cast to long reinterprets the top bit as
                    // the sign, mirroring the (ulong) cast in Serialize.
                    instance.RequestTime = (long)ProtocolParser.ReadUInt64(stream);
                    continue;
                }
                // Any byte not matched above, such as 9 (field 1 with wire type 1) or the first
                // byte of a two-byte key, is parsed into a full Key here; ReadKey receives the
                // byte already consumed together with the stream because keys for field 16 and
                // above span two bytes.
                Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                switch (key.Field)
                {
                    
                    // Field number 0 is not valid in the wire format, so a zero key means the data
                    // is misaligned or corrupt and decoding stops with an exception.
                    case 0: throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    // Fields 16 to 21 are matched by field number and their wire type is checked
                    // separately; each case reads its value only when the wire type matches the
                    // type that field is written with.
                    case 16:
                    {
                        if(key.WireType != Wire.LengthDelimited)
                            break;
                        instance.OnePushId = ProtocolParser.ReadString(stream);
                        continue;
                    }
                    case 17:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.shouldcheckactivation = (bool)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    case 18:
                    {
                        if(key.WireType != Wire.LengthDelimited)
                            break;
                        instance.accountactivation = ProtocolParser.ReadString(stream);
                        continue;
                    }
                    case 19:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        // mediaid uses the same 64-bit read and low-32-bit cast as the single-byte
                        // int fields.
                        instance.mediaid = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 20:
                    {
                        if(key.WireType != Wire.LengthDelimited)
                            break;
                        instance.phonemodel = ProtocolParser.ReadString(stream);
                        continue;
                    }
                    case 21:
                    {
                        if(key.WireType != Wire.LengthDelimited)
                            break;
                        // An existing msdk is merged into, so repeated occurrences of field 21
                        // accumulate in one object; only when msdk is null is a new one created
                        // through the setter, which is what raises has_msdk.
                        if (instance.msdk == null)
                            instance.msdk = _MSDK.DeserializeLengthDelimited(stream);
                        else
                            _MSDK.DeserializeLengthDelimited(stream, instance.msdk);
                        continue;
                    }
                    default:
                        // Any other field number is skipped according to its wire type so that
                        // unknown fields do not stop decoding; the loop then reads the next key.
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        break;
                }
            }
            
            
            return instance;
        }

        /// <summary>
        /// Same field handling as the unbounded loop, but bounded by a length prefix.
        /// </summary>
        public static HG_VALIDATE_ACCOUNT_RET DeserializeLengthDelimited(Stream stream, HG_VALIDATE_ACCOUNT_RET instance)
        {
            // The prefix is a varint read as uint32 and added to the position after it: a one-byte
            // prefix 5 read at position 10 leaves the stream at 11 and gives limit 16. Reading
            // Position requires a stream that supports it.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                // Inside a bounded message an end of stream throws, unlike the unbounded loop,
                // because the prefix promised more bytes.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    throw new System.IO.EndOfStreamException();
                }
                if (keyByte == 8)
                {
                    instance.RetCode = (int)ProtocolParser.ReadUInt64(stream);
                    continue;
                }
                if (keyByte == 16)
                {
                    instance.SDKCode = (int)ProtocolParser.ReadUInt64(stream);
                    continue;
                }
                if (keyByte == 26)
                {
                    instance.SDKMsg = ProtocolParser.ReadString(stream);
                    continue;
                }
                if (keyByte == 32)
                {
                    instance.PlayerId = (int)ProtocolParser.ReadUInt64(stream);
                    continue;
                }
                if (keyByte == 40)
                {
                    instance.ValidateType = (int)ProtocolParser.ReadUInt64(stream);
                    continue;
                }
                if (keyByte == 50)
                {
                    instance.UserIdentity = ProtocolParser.ReadString(stream);
                    continue;
                }
                if (keyByte == 56)
                {
                    instance.BIos = (int)ProtocolParser.ReadUInt64(stream);
                    continue;
                }
                if (keyByte == 64)
                {
                    instance.BIplatformid = (int)ProtocolParser.ReadUInt64(stream);
                    continue;
                }
                if (keyByte == 74)
                {
                    instance.BIplatform = ProtocolParser.ReadString(stream);
                    continue;
                }
                if (keyByte == 82)
                {
                    instance.BImac = ProtocolParser.ReadString(stream);
                    continue;
                }
                if (keyByte == 90)
                {
                    instance.Token = ProtocolParser.ReadString(stream);
                    continue;
                }
                if (keyByte == 96)
                {
                    instance.RapidValidateCode = (int)ProtocolParser.ReadUInt64(stream);
                    continue;
                }
                if (keyByte == 104)
                {
                    instance.AutoSelectRoleGuid = ProtocolParser.ReadUInt64(stream);
                    continue;
                }
                if (keyByte == 114)
                {
                    instance.IP = ProtocolParser.ReadString(stream);
                    continue;
                }
                if (keyByte == 120)
                {
                    instance.RequestTime = (long)ProtocolParser.ReadUInt64(stream);
                    continue;
                }
                // A two-byte key or a value can straddle the limit; the loop does not stop
                // mid-value, so the check after the loop catches that.
                Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                switch (key.Field)
                {
                    
                    case 0: throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    case 16:
                    {
                        if(key.WireType != Wire.LengthDelimited)
                            break;
                        instance.OnePushId = ProtocolParser.ReadString(stream);
                        continue;
                    }
                    case 17:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.shouldcheckactivation = (bool)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    case 18:
                    {
                        if(key.WireType != Wire.LengthDelimited)
                            break;
                        instance.accountactivation = ProtocolParser.ReadString(stream);
                        continue;
                    }
                    case 19:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.mediaid = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 20:
                    {
                        if(key.WireType != Wire.LengthDelimited)
                            break;
                        instance.phonemodel = ProtocolParser.ReadString(stream);
                        continue;
                    }
                    case 21:
                    {
                        if(key.WireType != Wire.LengthDelimited)
                            break;
                        if (instance.msdk == null)
                            instance.msdk = _MSDK.DeserializeLengthDelimited(stream);
                        else
                            _MSDK.DeserializeLengthDelimited(stream, instance.msdk);
                        continue;
                    }
                    default:
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        break;
                }
            }
            // The loop ends once Position reaches or passes limit; passing it means the last key
            // or value ran beyond the declared length, and that is reported as an exception.
            if(stream.Position != limit)
                throw new System.InvalidOperationException("Read past max limit");
            
            return instance;
        }
        
        /// <summary>
        /// Like DeserializeLengthDelimited, but the caller supplies the byte count, so the limit is
        /// measured from the current position with no prefix read; a length of 0 returns the
        /// instance unchanged without reading anything.
        /// </summary>
        public static HG_VALIDATE_ACCOUNT_RET DeserializeLength(Stream stream, int length, HG_VALIDATE_ACCOUNT_RET instance)
        {
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                // As in the prefixed variant, reaching end of stream before the limit throws.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    throw new System.IO.EndOfStreamException();
                }
                if (keyByte == 8)
                {
                    instance.RetCode = (int)ProtocolParser.ReadUInt64(stream);
                    continue;
                }
                if (keyByte == 16)
                {
                    instance.SDKCode = (int)ProtocolParser.ReadUInt64(stream);
                    continue;
                }
                if (keyByte == 26)
                {
                    instance.SDKMsg = ProtocolParser.ReadString(stream);
                    continue;
                }
                if (keyByte == 32)
                {
                    instance.PlayerId = (int)ProtocolParser.ReadUInt64(stream);
                    continue;
                }
                if (keyByte == 40)
                {
                    instance.ValidateType = (int)ProtocolParser.ReadUInt64(stream);
                    continue;
                }
                if (keyByte == 50)
                {
                    instance.UserIdentity = ProtocolParser.ReadString(stream);
                    continue;
                }
                if (keyByte == 56)
                {
                    instance.BIos = (int)ProtocolParser.ReadUInt64(stream);
                    continue;
                }
                if (keyByte == 64)
                {
                    instance.BIplatformid = (int)ProtocolParser.ReadUInt64(stream);
                    continue;
                }
                if (keyByte == 74)
                {
                    instance.BIplatform = ProtocolParser.ReadString(stream);
                    continue;
                }
                if (keyByte == 82)
                {
                    instance.BImac = ProtocolParser.ReadString(stream);
                    continue;
                }
                if (keyByte == 90)
                {
                    instance.Token = ProtocolParser.ReadString(stream);
                    continue;
                }
                if (keyByte == 96)
                {
                    instance.RapidValidateCode = (int)ProtocolParser.ReadUInt64(stream);
                    continue;
                }
                if (keyByte == 104)
                {
                    instance.AutoSelectRoleGuid = ProtocolParser.ReadUInt64(stream);
                    continue;
                }
                if (keyByte == 114)
                {
                    instance.IP = ProtocolParser.ReadString(stream);
                    continue;
                }
                if (keyByte == 120)
                {
                    instance.RequestTime = (long)ProtocolParser.ReadUInt64(stream);
                    continue;
                }
                Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                switch (key.Field)
                {
                    
                    case 0: throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    case 16:
                    {
                        if(key.WireType != Wire.LengthDelimited)
                            break;
                        instance.OnePushId = ProtocolParser.ReadString(stream);
                        continue;
                    }
                    case 17:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.shouldcheckactivation = (bool)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    case 18:
                    {
                        if(key.WireType != Wire.LengthDelimited)
                            break;
                        instance.accountactivation = ProtocolParser.ReadString(stream);
                        continue;
                    }
                    case 19:
                    {
                        if(key.WireType != Wire.Varint)
                            break;
                        instance.mediaid = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 20:
                    {
                        if(key.WireType != Wire.LengthDelimited)
                            break;
                        instance.phonemodel = ProtocolParser.ReadString(stream);
                        continue;
                    }
                    case 21:
                    {
                        if(key.WireType != Wire.LengthDelimited)
                            break;
                        if (instance.msdk == null)
                            instance.msdk = _MSDK.DeserializeLengthDelimited(stream);
                        else
                            _MSDK.DeserializeLengthDelimited(stream, instance.msdk);
                        continue;
                    }
                    default:
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        break;
                }
            }
            // Catches a final key or value that crossed the caller's length.
            if(stream.Position != limit)
                throw new System.InvalidOperationException("Read past max limit");
            
            return instance;
        }

        /// <summary>
        /// Writes all scalar fields 1 to 20 in field-number order, each as its key byte(s) followed
        /// by the value, without looking at any has_ flag, so unset numbers go out as 0 and an
        /// unset bool as false. msdk is the only field written conditionally. Because each null
        /// check sits just before its own field, a throw leaves the earlier fields already written
        /// to stream.
        /// </summary>
        public static void Serialize(Stream stream, HG_VALIDATE_ACCOUNT_RET instance)
        {
            stream.WriteByte(8);
            // Numbers are cast to ulong before the varint write, so a negative int is
            // sign-extended and takes ten bytes on the wire.
            ProtocolParser.WriteUInt64(stream, (ulong)instance.RetCode);
            stream.WriteByte(16);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.SDKCode);
                
            // Strings are required; a null throws, while an empty string passes the check and is
            // still written.
            if (instance.SDKMsg == null)
                throw new ArgumentNullException("SDKMsg", "Required by proto specification.");
            stream.WriteByte(26);
            // Strings are encoded as UTF-8 and written as length-delimited bytes, the counterpart
            // of ReadString on the decoding side.
            ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.SDKMsg));
            stream.WriteByte(32);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.PlayerId);
            stream.WriteByte(40);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.ValidateType);
                
            if (instance.UserIdentity == null)
                throw new ArgumentNullException("UserIdentity", "Required by proto specification.");
            stream.WriteByte(50);
            ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.UserIdentity));
            stream.WriteByte(56);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.BIos);
            stream.WriteByte(64);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.BIplatformid);
                
            if (instance.BIplatform == null)
                throw new ArgumentNullException("BIplatform", "Required by proto specification.");
            stream.WriteByte(74);
            ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.BIplatform));
                
            if (instance.BImac == null)
                throw new ArgumentNullException("BImac", "Required by proto specification.");
            stream.WriteByte(82);
            ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.BImac));
                
            if (instance.Token == null)
                throw new ArgumentNullException("Token", "Required by proto specification.");
            stream.WriteByte(90);
            ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.Token));
            stream.WriteByte(96);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.RapidValidateCode);
            stream.WriteByte(104);
            // AutoSelectRoleGuid is already unsigned, so its cast changes nothing.
            ProtocolParser.WriteUInt64(stream, (ulong)instance.AutoSelectRoleGuid);
                
            if (instance.IP == null)
                throw new ArgumentNullException("IP", "Required by proto specification.");
            stream.WriteByte(114);
            ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.IP));
            stream.WriteByte(120);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.RequestTime);
                
            if (instance.OnePushId == null)
                throw new ArgumentNullException("OnePushId", "Required by proto specification.");
            // From field 16 on, keys no longer fit in one byte, so each is a two-byte varint:
            // 130,1 is 2 + 1*128 = 130 = (16 << 3) | 2, field 16 length-delimited; likewise 136,1
            // is field 17 varint, 146,1 field 18, 152,1 field 19, 162,1 field 20 and 170,1 field
            // 21.
            stream.Write(new byte[2]{130,1}, 0, 2);
            ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.OnePushId));
            stream.Write(new byte[2]{136,1}, 0, 2);
            // shouldcheckactivation is written whether or not it was ever set, so a fresh instance
            // sends false.
            ProtocolParser.WriteBool(stream, (bool)instance.shouldcheckactivation);
                
            if (instance.accountactivation == null)
                throw new ArgumentNullException("accountactivation", "Required by proto specification.");
            stream.Write(new byte[2]{146,1}, 0, 2);
            ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.accountactivation));
            stream.Write(new byte[2]{152,1}, 0, 2);
            // mediaid, like the other int fields, goes through a ulong cast, so a negative value
            // takes ten bytes.
            ProtocolParser.WriteUInt64(stream, (ulong)instance.mediaid);
                
            if (instance.phonemodel == null)
                throw new ArgumentNullException("phonemodel", "Required by proto specification.");
            stream.Write(new byte[2]{162,1}, 0, 2);
            ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.phonemodel));
            // Omitted entirely when null, so has_msdk plays no part here; a decoder reading the
            // result leaves its msdk untouched.
            if(instance.msdk != null)
            {
                    stream.Write(new byte[2]{170,1}, 0, 2);
                // The nested message is serialized into a scratch stream first because its byte
                // length must be written before its bytes.
                using (var msMsdk = new MemoryStream())
                {
                    _MSDK.Serialize(msMsdk, instance.msdk);
                    uint msMsdkLength = (uint)msMsdk.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msMsdkLength);
                    // GetBuffer returns the stream's internal array, which can be longer than the
                    // data, so only msMsdkLength bytes are copied from it.
                    stream.Write(msMsdk.GetBuffer(), 0, (int)msMsdkLength);
                }
            }

        }

        /// <summary>
        /// Serializes into a MemoryStream and returns ToArray, which holds exactly the bytes
        /// written; an exception from Serialize propagates and no array is returned.
        /// </summary>
        public static byte[] SerializeToBytes(HG_VALIDATE_ACCOUNT_RET instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// Encodes the whole message first so its length is known, then writes that length as a
        /// varint uint32 before the bytes; this is the layout DeserializeLengthDelimited reads.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, HG_VALIDATE_ACCOUNT_RET instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }


        /// <summary>
        /// Each has_ property reports the flag raised by its value setter; nothing in the class
        /// lowers it, and Serialize writes the values whether or not it is set.
        /// </summary>
        public bool has_RetCode{ get { return m_isHave_RetCode; } }
        public int RetCode
        {
            get{ return m_RetCode;}
            // Assigning any value, including 0, raises the flag, so has_RetCode cannot tell an
            // explicit zero from a zero read off the wire; both count as present.
            set {   m_RetCode = value;
                  m_isHave_RetCode = true;}
          }
        
        public bool has_SDKCode{ get { return m_isHave_SDKCode; } }
        public int SDKCode
        {
            get{ return m_SDKCode;}
            set {   m_SDKCode = value;
                  m_isHave_SDKCode = true;}
          }
        
        public bool has_SDKMsg{ get { return m_isHave_SDKMsg; } }
        public string SDKMsg
        {
            get {return m_SDKMsg;}
            // Assigning null still marks SDKMsg as present, though Serialize refuses a null
            // SDKMsg; the same holds for every string property below.
            set {   m_SDKMsg = value;
                  m_isHave_SDKMsg = true;}
        }
            
        public bool has_PlayerId{ get { return m_isHave_PlayerId; } }
        public int PlayerId
        {
            get{ return m_PlayerId;}
            set {   m_PlayerId = value;
                  m_isHave_PlayerId = true;}
          }
        
        public bool has_ValidateType{ get { return m_isHave_ValidateType; } }
        public int ValidateType
        {
            get{ return m_ValidateType;}
            set {   m_ValidateType = value;
                  m_isHave_ValidateType = true;}
          }
        
        public bool has_UserIdentity{ get { return m_isHave_UserIdentity; } }
        public string UserIdentity
        {
            get {return m_UserIdentity;}
            set {   m_UserIdentity = value;
                  m_isHave_UserIdentity = true;}
        }
            
        public bool has_BIos{ get { return m_isHave_BIos; } }
        public int BIos
        {
            get{ return m_BIos;}
            set {   m_BIos = value;
                  m_isHave_BIos = true;}
          }
        
        public bool has_BIplatformid{ get { return m_isHave_BIplatformid; } }
        public int BIplatformid
        {
            get{ return m_BIplatformid;}
            set {   m_BIplatformid = value;
                  m_isHave_BIplatformid = true;}
          }
        
        public bool has_BIplatform{ get { return m_isHave_BIplatform; } }
        public string BIplatform
        {
            get {return m_BIplatform;}
            set {   m_BIplatform = value;
                  m_isHave_BIplatform = true;}
        }
            
        public bool has_BImac{ get { return m_isHave_BImac; } }
        public string BImac
        {
            get {return m_BImac;}
            set {   m_BImac = value;
                  m_isHave_BImac = true;}
        }
            
        public bool has_Token{ get { return m_isHave_Token; } }
        public string Token
        {
            get {return m_Token;}
            set {   m_Token = value;
                  m_isHave_Token = true;}
        }
            
        public bool has_RapidValidateCode{ get { return m_isHave_RapidValidateCode; } }
        public int RapidValidateCode
        {
            get{ return m_RapidValidateCode;}
            set {   m_RapidValidateCode = value;
                  m_isHave_RapidValidateCode = true;}
          }
        
        public bool has_AutoSelectRoleGuid{ get { return m_isHave_AutoSelectRoleGuid; } }
        public ulong AutoSelectRoleGuid
        {
            get{ return m_AutoSelectRoleGuid;}
            set {   m_AutoSelectRoleGuid = value;
                  m_isHave_AutoSelectRoleGuid = true;}
          }
        
        public bool has_IP{ get { return m_isHave_IP; } }
        public string IP
        {
            get {return m_IP;}
            set {   m_IP = value;
                  m_isHave_IP = true;}
        }
            
        public bool has_RequestTime{ get { return m_isHave_RequestTime; } }
        /// <summary>
        /// RequestTime is the only signed 64-bit field; its full range survives the ulong round
        /// trip through Serialize and the decoders.
        /// </summary>
        public long RequestTime
        {
            get{ return m_RequestTime;}
            set {   m_RequestTime = value;
                  m_isHave_RequestTime = true;}
          }
        
        public bool has_OnePushId{ get { return m_isHave_OnePushId; } }
        public string OnePushId
        {
            get {return m_OnePushId;}
            set {   m_OnePushId = value;
                  m_isHave_OnePushId = true;}
        }
            
        public bool has_shouldcheckactivation{ get { return m_isHave_shouldcheckactivation; } }
        /// <summary>
        /// Setting false still raises has_shouldcheckactivation, so the flag, not the value, tells
        /// whether the field was given.
        /// </summary>
        public bool shouldcheckactivation
        {
            get{ return m_shouldcheckactivation;}
            set {   m_shouldcheckactivation = value;
                  m_isHave_shouldcheckactivation = true;}
          }
        
        public bool has_accountactivation{ get { return m_isHave_accountactivation; } }
        public string accountactivation
        {
            get {return m_accountactivation;}
            set {   m_accountactivation = value;
                  m_isHave_accountactivation = true;}
        }
            
        public bool has_mediaid{ get { return m_isHave_mediaid; } }
        public int mediaid
        {
            get{ return m_mediaid;}
            set {   m_mediaid = value;
                  m_isHave_mediaid = true;}
          }
        
        public bool has_phonemodel{ get { return m_isHave_phonemodel; } }
        public string phonemodel
        {
            get {return m_phonemodel;}
            set {   m_phonemodel = value;
                  m_isHave_phonemodel = true;}
        }
            /// <summary>
            /// The nested msdk value and its flag follow the same pattern as the fields above,
            /// except that a decoder merging into an existing msdk does not call the setter.
            /// </summary>
            private bool m_isHave_msdk;
        private _MSDK m_msdk;
        public bool has_msdk{ get { return m_isHave_msdk; } }
        public _MSDK msdk
        {
            get{ return m_msdk;}
            // Assigning null raises has_msdk even though Serialize then leaves out field 21.
            set {   m_msdk = value;
                  m_isHave_msdk = true;}
          }
        

    }
    
}
