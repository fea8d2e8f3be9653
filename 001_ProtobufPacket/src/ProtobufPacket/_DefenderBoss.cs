/*
 * Holds five optional integers for a boss (config id, birth point, current HP, last time it was
 * hit, and HP cap) and converts them to and from protobuf wire bytes. Each field pairs a value
 * with a presence flag that only its setter raises. Serialize writes, in field-number order, only
 * the fields whose flags are set. The readers assign fields through the same setters, so presence
 * survives a round trip. The three readers share one key-dispatch loop and differ only in how they
 * find the end of the message, and the helpers that take no instance create one and pass it to the
 * overloads that fill an instance.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
    [System.Serializable]
    public class _DefenderBoss {

        /// <summary>
        /// Each has-flag in this class starts false and becomes true on the first assignment, even
        /// of 0. No member here clears one.
        /// </summary>
        private bool m_isHave_Id;
        private int m_Id;
        public bool has_Id {
            get {
                return m_isHave_Id;
            }
        }
        ///<summary>
        /// 配置怪兽id
        ///</summary>
        public int Id {
            get {
                return m_Id;
            }
            set {
                m_Id = value;
                m_isHave_Id = true;
            }
        }
        private bool m_isHave_Birth;
        private int m_Birth;
        public bool has_Birth {
            get {
                return m_isHave_Birth;
            }
        }
        ///<summary>
        /// 出生点
        ///</summary>
        public int Birth {
            get {
                return m_Birth;
            }
            set {
                m_Birth = value;
                m_isHave_Birth = true;
            }
        }
        private bool m_isHave_HP;
        private int m_HP;
        public bool has_HP {
            get {
                return m_isHave_HP;
            }
        }
        ///<summary>
        /// 当前血量
        ///</summary>
        public int HP {
            get {
                return m_HP;
            }
            set {
                m_HP = value;
                m_isHave_HP = true;
            }
        }
        private bool m_isHave_LastAttackTime;
        private int m_LastAttackTime;
        public bool has_LastAttackTime {
            get {
                return m_isHave_LastAttackTime;
            }
        }
        ///<summary>
        /// 上次被打时间
        ///</summary>
        public int LastAttackTime {
            get {
                return m_LastAttackTime;
            }
            set {
                m_LastAttackTime = value;
                m_isHave_LastAttackTime = true;
            }
        }
        private bool m_isHave_HPMax;
        private int m_HPMax;
        public bool has_HPMax {
            get {
                return m_isHave_HPMax;
            }
        }
        ///<summary>
        /// 当前血量上限
        ///</summary>
        public int HPMax {
            get {
                return m_HPMax;
            }
            set {
                m_HPMax = value;
                m_isHave_HPMax = true;
            }
        }
        public static _DefenderBoss Deserialize (Stream stream)
        {
            _DefenderBoss instance = new _DefenderBoss ();
            Deserialize (stream, instance);
            return instance;
        }
        
        public static _DefenderBoss DeserializeLengthDelimited (Stream stream)
        {
            _DefenderBoss instance = new _DefenderBoss ();
            DeserializeLengthDelimited (stream, instance);
            return instance;
        }
        
        public static _DefenderBoss DeserializeLength (Stream stream, int length)
        {
            _DefenderBoss instance = new _DefenderBoss ();
            DeserializeLength (stream, length, instance);
            return instance;
        }
        
        public static _DefenderBoss Deserialize (byte[] buffer)
        {
            _DefenderBoss instance = new _DefenderBoss ();
            using (var ms = new MemoryStream(buffer))
                Deserialize (ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Merges into the given instance, so fields the buffer lacks keep their earlier values and
        /// flags.
        /// </summary>
        public static _DefenderBoss Deserialize (byte[] buffer, _DefenderBoss instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        public static _DefenderBoss Deserialize(Stream stream, _DefenderBoss instance)
        {
            // There is no length bound. Reading stops only at the end of the stream, so the stream
            // must hold exactly this message.
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    break;
                }
                switch (keyByte)
                {
                    
                    // Each key byte is the field number shifted left three bits, with wire type 0
                    // (varint): 8, 16, 24, 32 and 40 for fields 1 to 5. Each key fits in one byte
                    // because the field numbers are below 16.
                    case 8:
                        // The int cast cuts the 64-bit value to 32 bits, so a negative number
                        // written sign-extended reads back as the same int. If a field appears
                        // twice, the last value is kept.
                        instance.Id = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.Birth = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.HP = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.LastAttackTime = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.HPMax = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        // For any other first byte, ReadKey rebuilds the full key and SkipKey
                        // consumes that field's value by its wire type. Field number 0 stops
                        // parsing with an exception.
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        
        public static _DefenderBoss DeserializeLengthDelimited(Stream stream, _DefenderBoss instance)
        {
            // The varint prefix gives the body size, and adding the position after the prefix
            // turns it into an absolute end. Example: prefix 4 read at position 10 leaves Position
            // at 11, so the loop stops at 15.
            long length = ProtocolParser.ReadUInt32(stream);
            length += stream.Position;
            while (stream.Position < length)
            {
                int keyByte = stream.ReadByte();
                // Unlike the unbounded reader, running out of bytes before the end is an error
                // here.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    
                    case 8:
                        instance.Id = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.Birth = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.HP = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.LastAttackTime = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.HPMax = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            // Position can pass the end only when the last field's value ran beyond it, which
            // means the prefix did not match the body.
            if (stream.Position != length)
                throw new System.InvalidOperationException("Read past max limit");
            return instance;
        }
        
        public static _DefenderBoss DeserializeLength(Stream stream, int length, _DefenderBoss instance)
        {
            // The caller has already consumed any prefix and passes the body size directly.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    
                    case 8:
                        instance.Id = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.Birth = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.HP = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.LastAttackTime = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.HPMax = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            if (stream.Position != limit)
                throw new System.InvalidOperationException("Read past max limit");
            return instance;
        }
        
        /// <summary>
        /// Fields are written in number order, 1 to 5. Example: with only Id 1 and HP 100 set, the
        /// output is 08 01 18 64, and Birth, LastAttackTime and HPMax are left out.
        /// </summary>
        public static void Serialize(Stream stream, _DefenderBoss instance)
        {
            if(instance.has_Id)
            {
                stream.WriteByte(8);
                // Casting a negative int to ulong sign-extends it, so such a value takes the full
                // ten-byte varint.
                ProtocolParser.WriteUInt64(stream, (ulong) instance.Id);
            }
            if(instance.has_Birth)
            {
                stream.WriteByte(16);
                ProtocolParser.WriteUInt64(stream, (ulong) instance.Birth);
            }
            if(instance.has_HP)
            {
                stream.WriteByte(24);
                ProtocolParser.WriteUInt64(stream, (ulong) instance.HP);
            }
            if(instance.has_LastAttackTime)
            {
                stream.WriteByte(32);
                ProtocolParser.WriteUInt64(stream, (ulong) instance.LastAttackTime);
            }
            if(instance.has_HPMax)
            {
                stream.WriteByte(40);
                ProtocolParser.WriteUInt64(stream, (ulong) instance.HPMax);
            }
        }
        
        /// <summary>
        /// ToArray copies only the bytes written, so the result has exactly the message length.
        /// </summary>
        public static byte[] SerializeToBytes(_DefenderBoss instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(Stream stream, _DefenderBoss instance)
        {
            // The body bytes are built first so the prefix can state their exact count.
            byte[] data = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
    }
	
}
