/*
 * Reads and writes a message made of a nested _Quest (field 1, tag byte 10) and two int values,
 * questType (field 2, tag 16) and cycle (field 3, tag 24). The three deserialize loops share one
 * switch, differing only in where they stop and whether end of stream is an error. Decoding into
 * an existing instance merges into it: an existing quest is updated in place rather than replaced,
 * and the ints are overwritten. Serialize writes quest whenever it is non-null, but writes the two
 * ints only when their presence flags are set.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
    [global::System.Serializable]
    public class _CommonQuest
    {
        public _CommonQuest() {}
        /// <summary>
        /// Each presence flag becomes true only through its property's setter. Nothing here resets
        /// a flag.
        /// </summary>
        private bool m_isHave_quest;
        /// <summary>
        /// Stays null until assigned or decoded, and nothing in this class preallocates it.
        /// Serialize relies on that null to leave field 1 out.
        /// </summary>
        private _Quest m_quest;

        private bool m_isHave_questType;
        private int m_questType;

        private bool m_isHave_cycle;
        private int m_cycle;

        public static _CommonQuest Deserialize(Stream stream)
        {
            _CommonQuest instance = new _CommonQuest();
            _CommonQuest.Deserialize(stream, instance);
            return instance;
        }
    
        public static _CommonQuest DeserializeLengthDelimited(Stream stream)
        {
            _CommonQuest instance = new _CommonQuest();
            _CommonQuest.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static _CommonQuest DeserializeLength(Stream stream, int length)
        {
            _CommonQuest instance = new _CommonQuest();
            _CommonQuest.DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static _CommonQuest Deserialize(byte[] buffer)
        {
            _CommonQuest instance = new _CommonQuest();
            using (var ms = new MemoryStream(buffer))
                _CommonQuest.Deserialize(ms, instance);
            return instance;
        }
        public static _CommonQuest Deserialize(byte[] buffer, _CommonQuest instance)
        {
            using (var ms = new MemoryStream(buffer))
                _CommonQuest.Deserialize(ms, instance);
            return instance;
        }
        public static _CommonQuest Deserialize(Stream stream, _CommonQuest instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch(keyByte)
                {
                    // 10 is (1 << 3) | 2, meaning field 1 length-delimited. With no quest yet, a
                    // fresh one is decoded and assigned, which also sets has_quest. Otherwise the
                    // bytes are merged into the existing object, and has_quest is left as it was.
                    case 10:
                        if(instance.quest == null)
                            instance.quest = _Quest.DeserializeLengthDelimited(stream);
                        else
                            _Quest.DeserializeLengthDelimited(stream, instance.quest);
                        continue;
                    case 16:
                        // The 64-bit varint is truncated to int. Serialize sign-extends negatives
                        // to 64 bits, so a questType of -2 survives the round trip.
                        instance.questType = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        // 24 is (3 << 3) | 0, meaning field 3 as a varint. It is handled the same
                        // way as questType: the value is truncated to int and a repeat occurrence
                        // overwrites it.
                        instance.cycle = (int)ProtocolParser.ReadUInt64(stream);
                        continue;

            			// Any key not matched above goes here. Field 0 throws, and other fields
            			// have their value skipped according to the wire type in the key.
            			default:
            				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            				switch (key.Field)
            				{
            					case 0: throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            				}
            				
            				ProtocolParser.SkipKey(stream, key);
            				break;
            	}
            }
            
            
            return instance;
        }
        
        public static _CommonQuest DeserializeLengthDelimited(Stream stream, _CommonQuest instance)
        {
            // The varint byte count plus the position after it gives the absolute stop point. For
            // example, a prefix of 7 read at position 20 leaves Position at 21, so the limit
            // becomes 28.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
    
                switch(keyByte)
                {
                    case 10:
                        // Inside a bounded read, the nested _Quest consumes its own length prefix
                        // and body. That keeps Position in step with the outer limit.
                        if(instance.quest == null)
                            instance.quest = _Quest.DeserializeLengthDelimited(stream);
                        else
                            _Quest.DeserializeLengthDelimited(stream, instance.quest);
                        continue;
                    case 16:
                        instance.questType = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.cycle = (int)ProtocolParser.ReadUInt64(stream);
                        continue;

            			default:
            				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            				switch (key.Field)
            				{
            					case 0: throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            				}
            				
            				ProtocolParser.SkipKey(stream, key);
            				break;
            	}
            }
            // Finishing beyond the limit means the nested quest or a skipped value overran this
            // message's bytes. That is reported as an error.
            if (stream.Position != limit)
                throw new System.InvalidOperationException("Read past max limit");
            
            
            return instance;
        }
        
        public static _CommonQuest DeserializeLength(Stream stream, int length, _CommonQuest instance)
        {
            // The stop point comes from the caller's length instead of a prefix, and the stream
            // must support Position. Otherwise this is identical to the prefixed overload.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
    
                switch(keyByte)
                {
                    case 10:
                        if(instance.quest == null)
                            instance.quest = _Quest.DeserializeLengthDelimited(stream);
                        else
                            _Quest.DeserializeLengthDelimited(stream, instance.quest);
                        continue;
                    case 16:
                        instance.questType = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.cycle = (int)ProtocolParser.ReadUInt64(stream);
                        continue;

            			default:
            				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            				switch (key.Field)
            				{
            					case 0: throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            				}
            				
            				ProtocolParser.SkipKey(stream, key);
            				break;
            	}
            }
            if (stream.Position != limit)
                throw new System.InvalidOperationException("Read past max limit");
            
            
            return instance;
        }
        
        public static void Serialize(Stream stream, _CommonQuest instance)
        {
        	// Presence is decided by null, not has_quest, so a quest that was merged into, or set
        	// and later nulled, follows its current value.
        	if(instance.quest != null)
            {
                stream.WriteByte(10);
                // The nested quest is encoded separately first, because its byte length must be
                // written before its body.
                using (var ms = new MemoryStream())
                {
                    _Quest.Serialize(ms, instance.quest);
        			uint length = (uint)ms.Length;
                    ProtocolParser.WriteUInt32(stream, length);
                    // Writes exactly length bytes from the backing array, because GetBuffer may
                    // return spare capacity beyond the encoded quest.
                    stream.Write(ms.GetBuffer(), 0, (int)length);
                }
            }
        	// A questType of 0 is still written once assigned, because the flag, not the value,
        	// decides. For example, questType = 0 with nothing else set produces 0x10 0x00.
        	if(instance.has_questType)
            {
                stream.WriteByte(16);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.questType);
        	}
        	if(instance.has_cycle)
            {
                stream.WriteByte(24);
                // The ulong cast sign-extends negative values, so a negative cycle takes ten
                // varint bytes. The (int) cast on read restores it.
                ProtocolParser.WriteUInt64(stream, (ulong)instance.cycle);
        	}
        }
        public static byte[] SerializeToBytes(_CommonQuest instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        public static void SerializeLengthDelimited(Stream stream, _CommonQuest instance)
        {
            // The message is serialized into a byte array first, so its exact length is available
            // for the varint prefix written just before it.
            var data = _CommonQuest.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
    
        public bool has_quest
        {
            get{ return m_isHave_quest;}
        
        }
        /// <summary>
        /// Assigning through this setter, including assigning null, sets has_quest. After that,
        /// has_quest can be true while quest is null and nothing is serialized for it.
        /// </summary>
        public _Quest quest
        {
            get { return m_quest;}
            set {
                m_quest = value;
            	m_isHave_quest = true;}
        }
        public bool has_questType
        {
            get{ return m_isHave_questType;}
        
        }
        public int questType
        {
            get { return m_questType;}
            set {
                m_questType = value;
            	m_isHave_questType = true;}
        }
        public bool has_cycle
        {
            get{ return m_isHave_cycle;}
        
        }
        public int cycle
        {
            get { return m_cycle;}
            set {
                m_cycle = value;
            	m_isHave_cycle = true;}
        }
    }
    
}
