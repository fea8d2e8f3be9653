/*
 * Converts a twelve-field message between this class and the protocol-buffer wire format. Scalar
 * setters raise a presence flag, and Serialize writes a scalar only when its flag is raised. The
 * three list fields are written whenever they are non-null, one key per element. Every Deserialize
 * overload ends in one of three loops, which stop at end of stream, after a varint length prefix's
 * worth of bytes, or after a caller-given length. Each loop sends known single-byte keys to
 * setters or list appends and skips unknown fields. Nested _DROP_ADDITION entries go through that
 * type's own length-delimited methods.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[global::System.Serializable] 
	public class _DROP_ITEM
	{
        /// <summary>
        /// Each value has a matching m_isHave_ flag that only its setter raises; nothing lowers it
        /// again.
        /// </summary>
        private bool m_isHave_droptype = false;
        private int m_droptype;
        private bool m_isHave_dropid = false;
        private int m_dropid;
        private bool m_isHave_dropcount = false;
        private int m_dropcount;
        private bool m_isHave_dropnotifyid = false;
        private int m_dropnotifyid;
        private bool m_isHave_dropparam = false;
        private int m_dropparam;
        private bool m_isHave_dropdoubled = false;
        private bool m_dropdoubled;
        private bool m_isHave_dropMulti = false;
        private float m_dropMulti;
        private bool m_isHave_dropAddition = false;
        /// <summary>
        /// The lists start empty rather than null, so Deserialize can append to them on a fresh
        /// instance; their presence flags stay false unless a whole list is assigned through a
        /// setter.
        /// </summary>
        private List<_DROP_ADDITION> m_dropAddition = new List<_DROP_ADDITION>();
        private bool m_isHave_dropDynamicParam = false;
        private List<int> m_dropDynamicParam = new List<int>();
        private bool m_isHave_IsNotice = false;
        private bool m_IsNotice;
        private bool m_isHave_dropDynamicParamUin64 = false;
        private List<ulong> m_dropDynamicParamUin64 = new List<ulong>();
        private bool m_isHave_dropchannel = false;
        private int m_dropchannel;

        public _DROP_ITEM()
        {
        }

        public static _DROP_ITEM Deserialize(Stream stream)
        {
            _DROP_ITEM instance = new _DROP_ITEM();
            Deserialize(stream, instance);
            return instance;
        }

        public static _DROP_ITEM DeserializeLengthDelimited(Stream stream)
        {
            _DROP_ITEM instance = new _DROP_ITEM();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static _DROP_ITEM DeserializeLength(Stream stream, int length)
        {
            _DROP_ITEM instance = new _DROP_ITEM();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static _DROP_ITEM Deserialize(byte[] buffer)
        {
            _DROP_ITEM instance = new _DROP_ITEM();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fills the given instance. Scalars found in the buffer overwrite earlier values and list
        /// fields are appended to, so reusing an instance accumulates list entries.
        /// </summary>
        public static _DROP_ITEM Deserialize(byte[] buffer, _DROP_ITEM instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static _DROP_ITEM Deserialize(Stream stream, _DROP_ITEM instance)
        {
            // The BinaryReader is used only for the fixed 32-bit float of field 7 and reads from
            // the same stream that ProtocolParser reads.
            BinaryReader br = new BinaryReader(stream);
            // A list may have been set to null through its setter; putting an empty one back lets
            // the repeated-field cases append without a null check, and it also raises that list's
            // presence flag.
            if(instance.dropAddition == null)
                instance.dropAddition = new List<_DROP_ADDITION>();
            if(instance.dropDynamicParam == null)
                instance.dropDynamicParam = new List<int>();
            if(instance.dropDynamicParamUin64 == null)
                instance.dropDynamicParamUin64 = new List<ulong>();
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                switch (keyByte)
                {
                    // A key is field number times 8 plus wire type. Keys 8 through 48 are fields 1
                    // to 6 as varints, 61 is field 7 as a fixed 32-bit value (7*8+5), 66 is field
                    // 8 length-delimited (8*8+2), and 72 to 96 are fields 9 to 12 as varints.
                    case 8:
                        // Reading 64 bits and casting to int keeps the low 32 bits, which restores
                        // negative values that Serialize sign-extended.
                        instance.droptype = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.dropid = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.dropcount = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.dropnotifyid = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.dropparam = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48:
                        instance.dropdoubled = ProtocolParser.ReadBool(stream);
                        continue;
                    case 61:
                        // Wire type 5 carries exactly four bytes, read as a little-endian IEEE
                        // float; for example 1.5f arrives as 00 00 C0 3F.
                        instance.dropMulti = br.ReadSingle();
                        continue;
                    case 66:
                        // Each key 66 is one element. The nested reader consumes its varint length
                        // prefix and that many bytes, and the result is appended, so element order
                        // follows wire order.
                        instance.dropAddition.Add(_DROP_ADDITION.DeserializeLengthDelimited(stream));
                        continue;
                    case 72:
                        // Repeated varints arrive one per key, so each key 72 adds exactly one
                        // element.
                        instance.dropDynamicParam.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 80:
                        instance.IsNotice = ProtocolParser.ReadBool(stream);
                        continue;
                    case 88:
                        // No cast is applied, so the full 64-bit value is kept.
                        instance.dropDynamicParamUin64.Add(ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 96:
                        instance.dropchannel = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                }

                // Any other key, including a multi-byte one, is decoded in full from this first
                // byte and its value skipped, so fields this class doesn't handle don't stop
                // parsing.
                Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint fieldId = key.Field;
                // Protocol-buffer field numbers start at 1, so a field number of 0 means the
                // reader is misaligned or the data is corrupt.
                if (fieldId == 0)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");

                ProtocolParser.SkipKey(stream, key);
            }

            return instance;
        }
			
        public static _DROP_ITEM DeserializeLengthDelimited(Stream stream, _DROP_ITEM instance)
        {
            BinaryReader br = new BinaryReader(stream);
            if(instance.dropAddition == null)
                instance.dropAddition = new List<_DROP_ADDITION>();
            if(instance.dropDynamicParam == null)
                instance.dropDynamicParam = new List<int>();
            if(instance.dropDynamicParamUin64 == null)
                instance.dropDynamicParamUin64 = new List<ulong>();
            // The prefix is read after the list setup and just before the loop, so limit covers
            // only this message's body.
            long length = ProtocolParser.ReadUInt32(stream);
            long limit = stream.Position + length;
            while (true)
            {
                // Stopping exactly on limit ends the message. A position past limit means the last
                // value ran beyond the declared length, and that throws.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new InvalidOperationException("Read past max limit");
                }

                int keyByte = stream.ReadByte();
                // Inside a declared length, end of stream is an error, unlike the unbounded
                // overload where it is the normal exit.
                if (keyByte == -1)
                    throw new EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.droptype = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.dropid = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.dropcount = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.dropnotifyid = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.dropparam = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48:
                        instance.dropdoubled = ProtocolParser.ReadBool(stream);
                        continue;
                    case 61:
                        instance.dropMulti = br.ReadSingle();
                        continue;
                    case 66:
                        instance.dropAddition.Add(_DROP_ADDITION.DeserializeLengthDelimited(stream));
                        continue;
                    case 72:
                        instance.dropDynamicParam.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 80:
                        instance.IsNotice = ProtocolParser.ReadBool(stream);
                        continue;
                    case 88:
                        instance.dropDynamicParamUin64.Add(ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 96:
                        instance.dropchannel = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                }

                Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint fieldId = key.Field;
                if (fieldId == 0)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");

                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static _DROP_ITEM DeserializeLength(Stream stream, int length, _DROP_ITEM instance)
        {
            BinaryReader br = new BinaryReader(stream);
            if(instance.dropAddition == null)
                instance.dropAddition = new List<_DROP_ADDITION>();
            if(instance.dropDynamicParam == null)
                instance.dropDynamicParam = new List<int>();
            if(instance.dropDynamicParamUin64 == null)
                instance.dropDynamicParamUin64 = new List<ulong>();
            // The body length is passed in rather than read. With length 0 the instance comes back
            // unchanged apart from the list setup above.
            long limit = stream.Position + length;
            while (true)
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
                    throw new EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.droptype = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.dropid = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.dropcount = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.dropnotifyid = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.dropparam = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48:
                        instance.dropdoubled = ProtocolParser.ReadBool(stream);
                        continue;
                    case 61:
                        instance.dropMulti = br.ReadSingle();
                        continue;
                    case 66:
                        instance.dropAddition.Add(_DROP_ADDITION.DeserializeLengthDelimited(stream));
                        continue;
                    case 72:
                        instance.dropDynamicParam.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 80:
                        instance.IsNotice = ProtocolParser.ReadBool(stream);
                        continue;
                    case 88:
                        instance.dropDynamicParamUin64.Add(ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 96:
                        instance.dropchannel = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                }

                Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint fieldId = key.Field;
                if (fieldId == 0)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");

                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static void Serialize(Stream stream, _DROP_ITEM instance)
        {
            // The BinaryWriter is used only to write the 4-byte little-endian float of field 7
            // into the same stream.
            BinaryWriter bw = new BinaryWriter(stream);
            // Scalars are written only when their presence flag is set, in ascending field order
            // from 1 to 12.
            if (instance.has_droptype)
            {
                stream.WriteByte(8);
                // A negative int cast to ulong is sign-extended, so -1 takes ten varint bytes,
                // while 0 to 127 take one.
                ProtocolParser.WriteUInt64(stream, (ulong)instance.droptype);
            }
            if (instance.has_dropid)
            {
                stream.WriteByte(16);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.dropid);
            }
            if (instance.has_dropcount)
            {
                stream.WriteByte(24);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.dropcount);
            }
            if (instance.has_dropnotifyid)
            {
                stream.WriteByte(32);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.dropnotifyid);
            }
            if (instance.has_dropparam)
            {
                stream.WriteByte(40);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.dropparam);
            }
            if (instance.has_dropdoubled)
            {
                stream.WriteByte(48);
                ProtocolParser.WriteBool(stream, instance.dropdoubled);
            }
            if (instance.has_dropMulti)
            {
                stream.WriteByte(61);
                bw.Write(instance.dropMulti);
            }
            // Lists ignore their presence flag and are written whenever non-null, so an empty list
            // and a null list both write nothing.
            if (instance.dropAddition != null)
            {
                foreach (_DROP_ADDITION i in instance.dropAddition)
                {
                    stream.WriteByte(66);
                    // Each element is serialized into its own MemoryStream first because its byte
                    // length must precede it. GetBuffer can return more bytes than were written,
                    // so only msi.Length bytes are copied.
                    using (MemoryStream msi = new MemoryStream())
                    {
                        _DROP_ADDITION.Serialize(msi, i);
                        uint length = (uint)msi.Length;
                        ProtocolParser.WriteUInt32(stream, length);
                        stream.Write(msi.GetBuffer(), 0, (int)length);
                    }
                }
            }
            if (instance.dropDynamicParam != null)
            {
                // Each element gets its own key 72 followed by its varint, which matches the
                // reader appending one element per key.
                foreach (int i in instance.dropDynamicParam)
                {
                    stream.WriteByte(72);
                    ProtocolParser.WriteUInt64(stream, (ulong)i);
                }
            }
            if (instance.has_IsNotice)
            {
                stream.WriteByte(80);
                ProtocolParser.WriteBool(stream, instance.IsNotice);
            }
            if (instance.dropDynamicParamUin64 != null)
            {
                foreach (ulong i in instance.dropDynamicParamUin64)
                {
                    stream.WriteByte(88);
                    // The value is already a ulong, so it is written as is with no sign extension.
                    ProtocolParser.WriteUInt64(stream, (ulong)i);
                }
            }
            if (instance.has_dropchannel)
            {
                stream.WriteByte(96);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.dropchannel);
            }
        }

        public static byte[] SerializeToBytes(_DROP_ITEM instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, _DROP_ITEM instance)
        {
            byte[] data = SerializeToBytes(instance);
            // The body is written first, then its varint length, then the body. An instance with
            // only dropid 3 set gives the body {16, 3} and the output {2, 16, 3}.
            ProtocolParser.WriteUInt32(stream, ((uint)data.Length));
            stream.Write(data, 0, data.Length);
        }

        public bool has_droptype
        {
            get { return m_isHave_droptype; }
        }
        public int droptype
        {
            get { return m_droptype; }
            set
            {
                m_droptype = value;
                m_isHave_droptype = true;
            }
        }
        public bool has_dropid
        {
            get { return m_isHave_dropid; }
        }
        public int dropid
        {
            get { return m_dropid; }
            set
            {
                m_dropid = value;
                m_isHave_dropid = true;
            }
        }
        public bool has_dropcount
        {
            get { return m_isHave_dropcount; }
        }
        public int dropcount
        {
            get { return m_dropcount; }
            set
            {
                m_dropcount = value;
                m_isHave_dropcount = true;
            }
        }
        public bool has_dropnotifyid
        {
            get { return m_isHave_dropnotifyid; }
        }
        public int dropnotifyid
        {
            get { return m_dropnotifyid; }
            set
            {
                m_dropnotifyid = value;
                m_isHave_dropnotifyid = true;
            }
        }
        public bool has_dropparam
        {
            get { return m_isHave_dropparam; }
        }
        public int dropparam
        {
            get { return m_dropparam; }
            set
            {
                m_dropparam = value;
                m_isHave_dropparam = true;
            }
        }
        public bool has_dropdoubled
        {
            get { return m_isHave_dropdoubled; }
        }
        public bool dropdoubled
        {
            get { return m_dropdoubled; }
            set
            {
                m_dropdoubled = value;
                m_isHave_dropdoubled = true;
            }
        }
        public bool has_dropMulti
        {
            get { return m_isHave_dropMulti; }
        }
        public float dropMulti
        {
            get { return m_dropMulti; }
            set
            {
                m_dropMulti = value;
                m_isHave_dropMulti = true;
            }
        }
        /// <summary>
        /// Becomes true only when a whole list is assigned through the setter, not when elements
        /// are added, so it doesn't tell whether the list has entries.
        /// </summary>
        public bool has_dropAddition
        {
            get { return m_isHave_dropAddition; }
        }
        /// <summary>
        /// The getter hands out the live list, so Add calls from outside change what Serialize
        /// writes without touching the presence flag.
        /// </summary>
        public List<_DROP_ADDITION> dropAddition
        {
            get { return m_dropAddition; }
            set
            {
                m_dropAddition = value;
                m_isHave_dropAddition = true;
            }
        }
        public bool has_dropDynamicParam
        {
            get { return m_isHave_dropDynamicParam; }
        }
        public List<int> dropDynamicParam
        {
            get { return m_dropDynamicParam; }
            set
            {
                m_dropDynamicParam = value;
                m_isHave_dropDynamicParam = true;
            }
        }
        public bool has_IsNotice
        {
            get { return m_isHave_IsNotice; }
        }
        /// <summary>
        /// Field 10 is written only when assigned, so a false set explicitly is sent, while an
        /// unassigned false is not.
        /// </summary>
        public bool IsNotice
        {
            get { return m_IsNotice; }
            set
            {
                m_IsNotice = value;
                m_isHave_IsNotice = true;
            }
        }
        public bool has_dropDynamicParamUin64
        {
            get { return m_isHave_dropDynamicParamUin64; }
        }
        public List<ulong> dropDynamicParamUin64
        {
            get { return m_dropDynamicParamUin64; }
            set
            {
                m_dropDynamicParamUin64 = value;
                m_isHave_dropDynamicParamUin64 = true;
            }
        }
        public bool has_dropchannel
        {
            get { return m_isHave_dropchannel; }
        }
        /// <summary>
        /// Field 12 is the last field Serialize writes.
        /// </summary>
        public int dropchannel
        {
            get { return m_dropchannel; }
            set
            {
                m_dropchannel = value;
                m_isHave_dropchannel = true;
            }
        }
	}
}
