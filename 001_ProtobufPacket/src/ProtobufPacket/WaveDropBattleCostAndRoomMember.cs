/*
 * Reads and writes four protobuf messages with the SilentOrbit ProtocolParser helpers: a wave
 * index with nested drop lists, a pair of int costs, a list of such cost pairs, and a room
 * member's flags, side and 64-bit id. Each class has three stream readers that share one
 * tag-dispatch loop but stop at different points: the end of the stream, a varint length prefix,
 * or a length the caller gives. The byte-array and instance-less overloads only wrap these
 * readers. Scalar fields are written only when their has_ flag is set, while list elements are
 * written whenever the list is non-null. Property setters are the only place that sets has_ flags,
 * so decoding a field and assigning it by hand both mark it present.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [Serializable]
    public class WaveDropData 
    {
        /// <summary>
        /// Presence flag for waveIndex, set only by the waveIndex setter, so Serialize can tell an
        /// explicit zero from a field that was never set.
        /// </summary>
        private bool m_isHave_waveIndex;
        private int m_waveIndex;
        private bool m_isHave_drops;
        /// <summary>
        /// Starts as an empty list, so the readers append to it through the getter and never call
        /// the setter; has_drops therefore stays false after decoding unless drops was assigned
        /// directly.
        /// </summary>
        private List<BattleDropItemList> m_drops = new List<BattleDropItemList>();

        public WaveDropData() {}
        /// <summary>
        /// Reads fields until ReadByte reports the end of the stream, so the stream must hold
        /// exactly one message and nothing after it.
        /// </summary>
        static public WaveDropData Deserialize(Stream stream)
        {
            WaveDropData instance = new WaveDropData();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Expects a varint byte count first and stops after exactly that many bytes, which leaves
        /// the stream at whatever follows.
        /// </summary>
        static public WaveDropData DeserializeLengthDelimited(Stream stream)     
        {
            WaveDropData instance = new WaveDropData();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// The caller supplies the body length instead of a prefix, and reading starts at the
        /// current Position.
        /// </summary>
        static public WaveDropData DeserializeLength(Stream stream, int length) 
        {
            WaveDropData instance = new WaveDropData();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        /// <summary>
        /// Wrapping the array in a MemoryStream makes the end of the array the end of the message.
        /// </summary>
        static public WaveDropData Deserialize(byte[] buffer)
        {
            WaveDropData instance = new WaveDropData();
            using(MemoryStream ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Merges into an existing instance: scalars found in the buffer overwrite the current
        /// values, and drops elements are added after those already in the list.
        /// </summary>
        static public WaveDropData Deserialize(byte[] buffer, WaveDropData instance)
        {
            using (MemoryStream ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// instance must be non-null because it is dereferenced at once. A -1 from ReadByte between
        /// fields is a normal stop. Decoding the same bytes twice into one instance doubles the
        /// drops list.
        /// </summary>
        static public WaveDropData Deserialize(Stream stream, WaveDropData instance)
        {
            // Recreates the list if a caller assigned null to drops, so the Add calls below always
            // have a target.
            if (instance.drops == null)
                instance.drops = new List<BattleDropItemList>();
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    // 8 is field 1 with varint wire type (1<<3|0). The value is read as 64 bits
                    // and cast to int, so a negative waveIndex written in its sign-extended
                    // ten-byte form comes back unchanged.
                    case 8:
                        instance.waveIndex = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    // 18 is field 2 with length-delimited wire type (2<<3|2). Each occurrence adds
                    // one BattleDropItemList, which reads its own length prefix and stops at the
                    // end of its bytes.
                    case 18:
                        instance.drops.Add(BattleDropItemList.DeserializeLengthDelimited(stream));
                        continue;
                    // Unknown field numbers, multi-byte keys and known fields sent with an
                    // unexpected wire type all land here. ReadKey finishes decoding the key from
                    // this first byte, and SkipKey consumes the value according to its wire type,
                    // so extra fields are tolerated.
                    default:
                        Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
                        uint field = key.Field;
                        // Field number 0 is invalid in protobuf, so a zero here means the reader
                        // is out of step with the data.
                        if (field == 0u)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        
        /// <summary>
        /// Creates the list before reading the length, so even a zero-length body returns an
        /// instance with a usable drops list.
        /// </summary>
        static public WaveDropData DeserializeLengthDelimited(Stream stream, WaveDropData instance)
        {
            if (instance.drops == null)
                instance.drops = new List<BattleDropItemList>();
            // Reads the length prefix, then adds Position after the prefix to get the absolute
            // end. Example: a one-byte prefix of 5 at position 10 moves Position to 11, so reading
            // stops at 16.
            long num = (long) ProtocolParser.ReadUInt32(stream);
            num += stream.Position;
            while (stream.Position < num)
            {
                int keyByte = stream.ReadByte();
                // Inside a bounded message, running out of bytes before the end position is an
                // error, not a normal stop.
                if (keyByte == -1)
                    throw new EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.waveIndex = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        instance.drops.Add(BattleDropItemList.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
                        uint field = key.Field;
                        if (field == 0u)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            // Position can pass num only when the last field's value ran beyond the declared end,
            // for example a nested drop list whose own length overshoots. That case throws instead
            // of being accepted.
            if (stream.Position != num)
                throw new InvalidOperationException("Read past max limit");
            return instance;
        }
        
        static public WaveDropData DeserializeLength(Stream stream, int length, WaveDropData instance)
        {
            if (instance.drops == null)
                instance.drops = new List<BattleDropItemList>();
            // The end is measured from where the stream stands now, so the caller must already
            // have consumed any tag and length prefix.
            long num = stream.Position + (long) length;
            while (stream.Position < num)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.waveIndex = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        instance.drops.Add(BattleDropItemList.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
                        uint field = key.Field;
                        if (field == 0u)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            if (stream.Position != num)
                throw new InvalidOperationException("Read past max limit");
            return instance;
        }
        /// <summary>
        /// Writes waveIndex first and then each drop, in field-number order, which is the same
        /// layout the readers parse.
        /// </summary>
        static public void Serialize(Stream stream, WaveDropData instance)
        {
            if (instance.has_waveIndex)
            {
                stream.WriteByte(8);
                // A negative int is cast to ulong before encoding, so -1 becomes
                // 0xFFFFFFFFFFFFFFFF and takes ten varint bytes.
                ProtocolParser.WriteUInt64(stream, (ulong) instance.waveIndex);
            }
            
            // Elements are written whenever the list is non-null, whatever has_drops says. An
            // empty list writes nothing, not even a tag.
            if (instance.drops != null)
            {
                foreach (BattleDropItemList drop in instance.drops)
                {
                    stream.WriteByte(18);
                    // Each element is serialized into a scratch stream first, because its length
                    // prefix has to go out before its bytes.
                    using (MemoryStream memoryStream = new MemoryStream())
                    {
                       BattleDropItemList.Serialize(memoryStream, drop);
                       uint num = (uint) memoryStream.Length;
                       ProtocolParser.WriteUInt32(stream, num);
                       // GetBuffer returns the backing array, which can be longer than the data,
                       // so only the first num bytes are copied.
                       stream.Write(memoryStream.GetBuffer(), 0, (int) num);
                    }
                }
            }
        }

        /// <summary>
        /// ToArray copies exactly the bytes written, unlike GetBuffer.
        /// </summary>
        static public byte[] SerializeToBytes(WaveDropData instance)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Produces the framing that the DeserializeLengthDelimited readers expect: a varint byte
        /// count followed by the message body.
        /// </summary>
        static public void SerializeLengthDelimited(Stream stream, WaveDropData instance)
        {
            byte[] bytes = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint) bytes.Length);
            stream.Write(bytes, 0, bytes.Length);
        }
        
        public bool has_waveIndex
        {
            get { return this.m_isHave_waveIndex; }
        }
        
        /// <summary>
        /// Assigning any value, zero included, marks waveIndex present, so Serialize will then
        /// write it.
        /// </summary>
        public int waveIndex
        {
            get { return this.m_waveIndex; }
            set
            {
                this.m_waveIndex = value;
                this.m_isHave_waveIndex = true;
            }
        }

        /// <summary>
        /// Becomes true only through the drops setter; adding elements through the getter or by
        /// decoding leaves it unchanged.
        /// </summary>
        public bool has_drops
        {
            
            get { return this.m_isHave_drops; }
        }
        
        public List<BattleDropItemList> drops
        {
            // Serialize reads this same list object, so changes made through it are written
            // without going through the setter.
            get { return this.m_drops; }
            set
            {
                this.m_drops = value;
                this.m_isHave_drops = true;
            }
        }
    }
    
    /// <summary>
    /// Holds two optional int fields, each written only when set. It can be decoded on its own or,
    /// through DeserializeLengthDelimited, as one element of BattleCosts.
    /// </summary>
    [Serializable]
    public class BattleCost
    {
        private bool m_isHave_costType;
        private int m_costType;
        private bool m_isHave_costValue;
        private int m_costValue;

        public BattleCost() {}
        
        static public BattleCost Deserialize(Stream stream)
        {
            BattleCost instance = new BattleCost();
            Deserialize(stream, instance);
            return instance;
        }

        static public BattleCost DeserializeLengthDelimited(Stream stream)     
        {
            BattleCost instance = new BattleCost();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        static public BattleCost DeserializeLength(Stream stream, int length) 
        {
            BattleCost instance = new BattleCost();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        static public BattleCost Deserialize(byte[] buffer)
        {
            BattleCost instance = new BattleCost();
            using(MemoryStream ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Overwrites only the fields present in buffer; the other fields keep their current values
        /// and flags.
        /// </summary>
        static public BattleCost Deserialize(byte[] buffer, BattleCost instance)
        {
            using (MemoryStream ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// There is no list to prepare. Repeated keys overwrite, so the last costType or costValue
        /// in the stream wins.
        /// </summary>
        static public BattleCost Deserialize(Stream stream, BattleCost instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    // 8 is field 1 as a varint, and 16 (2<<3|0) below is field 2 as a varint. Both
                    // are cast from 64 bits to int, as with waveIndex.
                    case 8:
                        instance.costType = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.costValue = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
                        uint field = key.Field;
                        if (field == 0u)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        
        /// <summary>
        /// BattleCosts calls this for each element tagged 10. It reads the element's own length
        /// prefix and stops at its end, so the outer loop resumes at the next tag.
        /// </summary>
        static public BattleCost DeserializeLengthDelimited(Stream stream, BattleCost instance)
        {
            long num = (long) ProtocolParser.ReadUInt32(stream);
            num += stream.Position;
            while (stream.Position < num)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.costType = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.costValue = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
                        uint field = key.Field;
                        if (field == 0u)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            // Example: a prefix of 4 with body 08 01 10 02 ends exactly at num. A body whose last
            // varint spills one byte further leaves Position at num+1, and the call throws.
            if (stream.Position != num)
                throw new InvalidOperationException("Read past max limit");
            return instance;
        }
        
        static public BattleCost DeserializeLength(Stream stream, int length, BattleCost instance)
        {
            // length counts body bytes only. A length of zero reads nothing and returns an
            // instance with no has_ flags set.
            long num = stream.Position + (long) length;
            while (stream.Position < num)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.costType = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.costValue = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
                        uint field = key.Field;
                        if (field == 0u)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            if (stream.Position != num)
                throw new InvalidOperationException("Read past max limit");
            return instance;
        }
        /// <summary>
        /// An unset field is left out, but a field set to 0 is still written: costType = 0 produces
        /// 08 00.
        /// </summary>
        static public void Serialize(Stream stream, BattleCost instance)
        {
            if (instance.has_costType)
            {
                stream.WriteByte(8);
                ProtocolParser.WriteUInt64(stream, (ulong) instance.costType);
            }

            if (instance.has_costValue)
            {
                // Example: costType 1 and costValue 2 serialize to 08 01 10 02, which is four
                // bytes.
                stream.WriteByte(16);
                ProtocolParser.WriteUInt64(stream, (ulong) instance.costValue);
            }
        }

        static public byte[] SerializeToBytes(BattleCost instance)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        static public void SerializeLengthDelimited(Stream stream, BattleCost instance)
        {
            // Builds the whole body first to learn its length, then writes the prefix and the
            // body.
            byte[] bytes = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint) bytes.Length);
            stream.Write(bytes, 0, bytes.Length);
        }
        
        public bool has_costType
        {
            get { return this.m_isHave_costType; }
        }
        
        public int costType
        {
            get { return this.m_costType; }
            set
            {
                this.m_costType = value;
                this.m_isHave_costType = true;
            }
        }
        
        public bool has_costValue
        {
            get { return this.m_isHave_costValue; }
        }
        
        /// <summary>
        /// Assigning any value marks costValue present, whether the assignment comes from a caller
        /// or from a decoded field 2.
        /// </summary>
        public int costValue
        {
            get { return this.m_costValue; }
            set
            {
                this.m_costValue = value;
                this.m_isHave_costValue = true;
            }
        }
    }
    
    /// <summary>
    /// Wraps a single repeated field, field 1, in which each element is a length-delimited
    /// BattleCost.
    /// </summary>
    [Serializable]
    public class BattleCosts
    {
        private bool m_isHave_battleCosts;
        private List<BattleCost> m_battleCosts = new List<BattleCost>();

        public BattleCosts() {}
        
        static public BattleCosts Deserialize(Stream stream)
        {
            BattleCosts instance = new BattleCosts();
            Deserialize(stream, instance);
            return instance;
        }

        static public BattleCosts DeserializeLengthDelimited(Stream stream)     
        {
            BattleCosts instance = new BattleCosts();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        static public BattleCosts DeserializeLength(Stream stream, int length) 
        {
            BattleCosts instance = new BattleCosts();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        static public BattleCosts Deserialize(byte[] buffer)
        {
            BattleCosts instance = new BattleCosts();
            using(MemoryStream ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        static public BattleCosts Deserialize(byte[] buffer, BattleCosts instance)
        {
            using (MemoryStream ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Only tag 10 (1&lt;&lt;3|2) is recognized, so a single if takes the place of a switch;
        /// every other key is skipped as unknown.
        /// </summary>
        static public BattleCosts Deserialize(Stream stream, BattleCosts instance)
        {
            if (instance.battleCosts == null)
                instance.battleCosts = new List<BattleCost>();
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                if (keyByte == 10)
                {
                    // Each tag adds a new element, so repeated tags build the list in stream order
                    // and keep any elements already present.
                    instance.battleCosts.Add(BattleCost.DeserializeLengthDelimited(stream));
                    continue;
                }
                Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
                uint field = key.Field;
                if (field == 0u)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        
        /// <summary>
        /// The outer prefix bounds the whole list, and each element's own prefix then bounds one
        /// BattleCost inside it.
        /// </summary>
        static public BattleCosts DeserializeLengthDelimited(Stream stream, BattleCosts instance)
        {
            if (instance.battleCosts == null)
                instance.battleCosts = new List<BattleCost>();
            long num = (long) ProtocolParser.ReadUInt32(stream);
            num += stream.Position;
            while (stream.Position < num)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();
                if (keyByte == 10)
                {
                    instance.battleCosts.Add(BattleCost.DeserializeLengthDelimited(stream));
                    continue;
                }
                Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
                uint field = key.Field;
                if (field == 0u)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }

            if (stream.Position != num)
                throw new InvalidOperationException("Read past max limit");
            return instance;
        }
        
        /// <summary>
        /// Uses the same loop but bounded by a length the caller gives; elements are still added
        /// after any already in the list.
        /// </summary>
        static public BattleCosts DeserializeLength(Stream stream, int length, BattleCosts instance)
        {
            if (instance.battleCosts == null)
                instance.battleCosts = new List<BattleCost>();
            long num = stream.Position + (long) length;
            while (stream.Position < num)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();
                if (keyByte == 10)
                {
                    instance.battleCosts.Add(BattleCost.DeserializeLengthDelimited(stream));
                    continue;
                }
                Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
                uint field = key.Field;
                if (field == 0u)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }

            if (stream.Position != num)
                throw new InvalidOperationException("Read past max limit");
            return instance;
        }
        /// <summary>
        /// Example: one BattleCost with costType 1 and costValue 2 produces 0A 04 08 01 10 02, that
        /// is the tag, the element's length, then its body.
        /// </summary>
        static public void Serialize(Stream stream, BattleCosts instance)
        {
            // Elements are written whenever the list is non-null, whatever has_battleCosts says; a
            // null or empty list produces no bytes.
            if (instance.battleCosts != null)
            {
                foreach (BattleCost battleCost in instance.battleCosts)
                {
                    stream.WriteByte(10);
                    using (MemoryStream memoryStream = new MemoryStream())
                    {
                       BattleCost.Serialize(memoryStream, battleCost);
                       uint num = (uint) memoryStream.Length;
                       ProtocolParser.WriteUInt32(stream, num);
                       stream.Write(memoryStream.GetBuffer(), 0, (int) num);
                    }
                }
            }
        }

        static public byte[] SerializeToBytes(BattleCosts instance)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        static public void SerializeLengthDelimited(Stream stream, BattleCosts instance)
        {
            byte[] bytes = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint) bytes.Length);
            stream.Write(bytes, 0, bytes.Length);
        }
        
        public bool has_battleCosts
        {
            get { return this.m_isHave_battleCosts; }
        }
        
        /// <summary>
        /// The getter and the readers share one list object, so adding through the getter changes
        /// what Serialize writes without touching has_battleCosts.
        /// </summary>
        public List<BattleCost> battleCosts
        {
            get { return this.m_battleCosts; }
            set
            {
                this.m_battleCosts = value;
                this.m_isHave_battleCosts = true;
            }
        }
    }
    
    /// <summary>
    /// Six optional scalar fields numbered 1 to 6: four bools, an int and an unsigned 64-bit value.
    /// Each has its own has_ flag and is written only when that flag is set.
    /// </summary>
    [Serializable]
    public class _BattleRoomMember
    {
        private bool m_isHave_isInRoom;
        private bool m_isInRoom;
        private bool m_isHave_isInBattle;
        private bool m_isInBattle;
        private bool m_isHave_isLeader;
        private bool m_isLeader;
        private bool m_isHave_isEntered;
        private bool m_isEntered;
        private bool m_isHave_side;
        private int m_side;
        private bool m_isHave_guid;
        /// <summary>
        /// Stored unsigned, so it is read and written without the int cast that side goes through.
        /// </summary>
        private ulong m_guid;

        public _BattleRoomMember() {}

        static public _BattleRoomMember Deserialize(Stream stream)
        {
            _BattleRoomMember instance = new _BattleRoomMember();
            Deserialize(stream, instance);
            return instance;
        }

        static public _BattleRoomMember DeserializeLengthDelimited(Stream stream)
        {
            _BattleRoomMember instance = new _BattleRoomMember();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        static public _BattleRoomMember DeserializeLength(Stream stream, int length)
        {
            _BattleRoomMember instance = new _BattleRoomMember();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        static public _BattleRoomMember Deserialize(byte[] buffer)
        {
            _BattleRoomMember instance = new _BattleRoomMember();
            using(MemoryStream ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        static public _BattleRoomMember Deserialize(byte[] buffer, _BattleRoomMember instance)
        {
            using (MemoryStream ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Handles keys 8, 16, 24 and 32 (fields 1 to 4, varint bools), 40 (field 5) and 48 (field
        /// 6). A later occurrence of a key overwrites an earlier one.
        /// </summary>
        static public _BattleRoomMember Deserialize(Stream stream, _BattleRoomMember instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    case 8:
                        instance.isInRoom = ProtocolParser.ReadBool(stream);
                        continue;
                    case 16:
                        instance.isInBattle = ProtocolParser.ReadBool(stream);
                        continue;
                    case 24:
                        instance.isLeader = ProtocolParser.ReadBool(stream);
                        continue;
                    case 32:
                        instance.isEntered = ProtocolParser.ReadBool(stream);
                        continue;
                    case 40:
                        // side goes through the same 64-bit varint read and int cast as the other
                        // int fields, so a negative side survives a round trip.
                        instance.side = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48:
                        // No cast is applied here, so guid keeps the full unsigned 64-bit range.
                        instance.guid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
                        uint field = key.Field;
                        if (field == 0u)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        
        /// <summary>
        /// Uses the same dispatch, bounded by a length prefix, which suits a member embedded in an
        /// enclosing message or several members written one after another.
        /// </summary>
        static public _BattleRoomMember DeserializeLengthDelimited(Stream stream, _BattleRoomMember instance)
        {
            long num = (long) ProtocolParser.ReadUInt32(stream);
            num += stream.Position;
            while (stream.Position < num)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.isInRoom = ProtocolParser.ReadBool(stream);
                        continue;
                    case 16:
                        instance.isInBattle = ProtocolParser.ReadBool(stream);
                        continue;
                    case 24:
                        instance.isLeader = ProtocolParser.ReadBool(stream);
                        continue;
                    case 32:
                        instance.isEntered = ProtocolParser.ReadBool(stream);
                        continue;
                    case 40:
                        instance.side = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48:
                        instance.guid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
                        uint field = key.Field;
                        if (field == 0u)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            // Throws when the last value read overran the prefixed length, so a malformed member
            // cannot silently consume the bytes that follow it.
            if (stream.Position != num)
                throw new InvalidOperationException("Read past max limit");
            return instance;
        }
        
        /// <summary>
        /// Bounded by a body length the caller gives, measured from the current Position.
        /// </summary>
        static public _BattleRoomMember DeserializeLength(Stream stream, int length, _BattleRoomMember instance)
        {
            long num = stream.Position + (long) length;
            while (stream.Position < num)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.isInRoom = ProtocolParser.ReadBool(stream);
                        continue;
                    case 16:
                        instance.isInBattle = ProtocolParser.ReadBool(stream);
                        continue;
                    case 24:
                        instance.isLeader = ProtocolParser.ReadBool(stream);
                        continue;
                    case 32:
                        instance.isEntered = ProtocolParser.ReadBool(stream);
                        continue;
                    case 40:
                        instance.side = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48:
                        instance.guid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
                        uint field = key.Field;
                        if (field == 0u)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            if (stream.Position != num)
                throw new InvalidOperationException("Read past max limit");
            return instance;
        }
        
        /// <summary>
        /// Writes the set fields in order 1 to 6. A flag that was set to false is still written as
        /// its tag plus a false value, because presence and value are tracked separately.
        /// </summary>
        static public void Serialize(Stream stream, _BattleRoomMember instance)
        {
            if (instance.has_isInRoom)
            {
                stream.WriteByte(8);
                ProtocolParser.WriteBool(stream, instance.isInRoom);
            }

            if (instance.has_isInBattle)
            {
                stream.WriteByte(16);
                ProtocolParser.WriteBool(stream, instance.isInBattle);
            }

            if (instance.has_isLeader)
            {
                stream.WriteByte(24);
                ProtocolParser.WriteBool(stream, instance.isLeader);
            }

            if (instance.has_isEntered)
            {
                stream.WriteByte(32);
                ProtocolParser.WriteBool(stream, instance.isEntered);
            }

            if (instance.has_side)
            {
                stream.WriteByte(40);
                // Example: side = 2 writes 28 02, while side = -1 writes 28 followed by ten varint
                // bytes.
                ProtocolParser.WriteUInt64(stream, (ulong) instance.side);
            }

            if (instance.has_guid)
            {
                stream.WriteByte(48);
                // guid is written without a cast; a value of 2^63 or more takes ten varint bytes.
                ProtocolParser.WriteUInt64(stream, instance.guid);
            }
        }

        static public byte[] SerializeToBytes(_BattleRoomMember instance)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Uses the same framing as the other classes, so members written one after another can be
        /// read back one at a time with DeserializeLengthDelimited.
        /// </summary>
        static public void SerializeLengthDelimited(Stream stream, _BattleRoomMember instance)
        {
            byte[] bytes = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint) bytes.Length);
            stream.Write(bytes, 0, bytes.Length);
        }

        public bool has_isInRoom
        {
            get { return this.m_isHave_isInRoom; }
        }

        /// <summary>
        /// The setter marks presence even for false, so assigning isInRoom = false makes Serialize
        /// write 08 00.
        /// </summary>
        public bool isInRoom
        {
            get { return this.m_isInRoom; }
            set
            {
                this.m_isInRoom = value;
                this.m_isHave_isInRoom = true;
            }
        }

        public bool has_isInBattle
        {
            get { return this.m_isHave_isInBattle; }
        }

        public bool isInBattle
        {
            get { return this.m_isInBattle; }
            set
            {
                this.m_isInBattle = value;
                this.m_isHave_isInBattle = true;
            }
        }

        public bool has_isLeader
        {
            get { return this.m_isHave_isLeader; }
        }

        /// <summary>
        /// Like the other bools, a decoded field 3 sets both the value and has_isLeader, so a
        /// re-serialized instance keeps the field even when it is false.
        /// </summary>
        public bool isLeader
        {
            get { return this.m_isLeader; }
            set
            {
                this.m_isLeader = value;
                this.m_isHave_isLeader = true;
            }
        }

        public bool has_isEntered
        {
            get { return this.m_isHave_isEntered; }
        }

        public bool isEntered
        {
            get { return this.m_isEntered; }
            set
            {
                this.m_isEntered = value;
                this.m_isHave_isEntered = true;
            }
        }

        public bool has_side
        {
            get { return this.m_isHave_side; }
        }

        /// <summary>
        /// Setting side to 0 still marks it present, so Serialize writes 28 00, while a side that
        /// was never set is left out.
        /// </summary>
        public int side
        {
            get { return this.m_side; }
            set
            {
                this.m_side = value;
                this.m_isHave_side = true;
            }
        }

        public bool has_guid
        {
            get { return this.m_isHave_guid; }
        }

        /// <summary>
        /// Presence is tracked separately from the value, so a guid explicitly set to 0 is written
        /// and an unset guid is not.
        /// </summary>
        public ulong guid
        {
            get { return this.m_guid; }
            set
            {
                this.m_guid = value;
                this.m_isHave_guid = true;
            }
        }
    }

}
