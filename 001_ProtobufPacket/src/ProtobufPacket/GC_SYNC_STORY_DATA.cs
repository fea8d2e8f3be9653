/*
 * Holds a protocol-buffers message with one boolean, bFull, and seven repeated fields: five lists
 * of ints and two lists of bools, all varints under tags 8 through 64. The Deserialize overloads
 * create or refill an instance and first replace any null list with an empty one. They then run a
 * tag-dispatch loop that appends one element per tag occurrence, until end of stream, a varint
 * length prefix, or a caller-given length is reached. Serialize always writes bFull, then every
 * element of each non-null list with one tag per element, in field order. The lists are
 * independent of each other; nothing here keeps them the same length.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [System.Serializable]
    public class GC_SYNC_STORY_DATA
    {
        
        /// <summary>
        /// bFull is the only scalar field. Serialize writes it even while this flag is false.
        /// </summary>
        private bool m_isHave_bFull;
        private bool m_bFull;
        public bool has_bFull
        {
            get { return m_isHave_bFull; }
        }
        public bool bFull
        {
            set { m_bFull = value; m_isHave_bFull = true; }
            get { return m_bFull; }
        }
    
        private bool m_isHave_idx;
        /// <summary>
        /// Each list starts empty rather than null, so the getters are usable on a new instance.
        /// has_idx still stays false until the setter assigns a list, and adding through the getter
        /// (idx.Add) changes the list without touching the flag.
        /// </summary>
        private List<int> m_idx=new List<int>();
        public bool has_idx
        {
            get { return m_isHave_idx; }
        }

        /// <summary>
        /// The getter hands out the live list, so callers read and change the instance's own
        /// storage directly.
        /// </summary>
        public List<int> idx
        {
            get
            {
                return m_idx;
            }
            set
            {
                // Assigning null is accepted and still sets has_idx to true. Serialize then writes
                // nothing for this field, and Deserialize replaces the null with a new list.
                m_idx = value;
                m_isHave_idx = true;
            }
        }

        private bool m_isHave_id;
        private List<int> m_id=new List<int>();
        public bool has_id
        {
            get { return m_isHave_id; }
        }

        public List<int> id
        {
            get
            {
                return m_id;
            }
            set
            {
                m_id = value;
                m_isHave_id = true;
            }
        }

        private bool m_isHave_fin;
        private List<int> m_fin=new List<int>();
        public bool has_fin
        {
            get { return m_isHave_fin; }
        }

        public List<int> fin
        {
            get
            {
                return m_fin;
            }
            set
            {
                m_fin = value;
                m_isHave_fin = true;
            }
        }

        private bool m_isHave_lineflag;
        private List<int> m_lineflag=new List<int>();
        public bool has_lineflag
        {
            get { return m_isHave_lineflag; }
        }

        public List<int> lineflag
        {
            get
            {
                return m_lineflag;
            }
            set
            {
                m_lineflag = value;
                m_isHave_lineflag = true;
            }
        }

        private bool m_isHave_flag;
        private List<int> m_flag=new List<int>();
        public bool has_flag
        {
            get { return m_isHave_flag; }
        }

        public List<int> flag
        {
            get
            {
                return m_flag;
            }
            set
            {
                m_flag = value;
                m_isHave_flag = true;
            }
        }

        /// <summary>
        /// state and award hold bools, so they are read and written with ReadBool and WriteBool
        /// instead of a varint cast.
        /// </summary>
        private bool m_isHave_state;
        private List<bool> m_state=new List<bool>();
        public bool has_state
        {
            get { return m_isHave_state; }
        }

        public List<bool> state
        {
            get
            {
                return m_state;
            }
            set
            {
                m_state = value;
                m_isHave_state = true;
            }
        }

        private bool m_isHave_award;
        private List<bool> m_award=new List<bool>();
        public bool has_award
        {
            get { return m_isHave_award; }
        }

        public List<bool> award
        {
            get
            {
                return m_award;
            }
            set
            {
                m_award = value;
                m_isHave_award = true;
            }
        }

    
        /// <summary>
        /// Reads until end of stream, so the stream must contain just this one message.
        /// </summary>
        public static GC_SYNC_STORY_DATA Deserialize(System.IO.Stream stream)
        {
            GC_SYNC_STORY_DATA m=new GC_SYNC_STORY_DATA();
            Deserialize(stream, m);
            return m;
        }
        
        public static GC_SYNC_STORY_DATA DeserializeLengthDelimited(System.IO.Stream stream)
        {
            GC_SYNC_STORY_DATA m=new GC_SYNC_STORY_DATA();
            DeserializeLengthDelimited(stream,m);
            return m;
        }
        
        public static GC_SYNC_STORY_DATA DeserializeLength(System.IO.Stream stream, int length)
        {
            GC_SYNC_STORY_DATA m=new GC_SYNC_STORY_DATA();
            DeserializeLength(stream,length,m);
            return m;
        }
        
        public static GC_SYNC_STORY_DATA Deserialize(byte[] buffer)
        {
            GC_SYNC_STORY_DATA m=new GC_SYNC_STORY_DATA();
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, m);
            return m;
        }
        
        /// <summary>
        /// Refilling an existing instance appends to its lists instead of clearing them. For
        /// example, idx = [1] plus a buffer that holds idx 2 gives [1, 2]. Clear the lists first to
        /// keep only the buffer's contents.
        /// </summary>
        public static GC_SYNC_STORY_DATA Deserialize(byte[] buffer, GC_SYNC_STORY_DATA instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        public static GC_SYNC_STORY_DATA Deserialize(System.IO.Stream stream, GC_SYNC_STORY_DATA instance)
        {
            // Null lists must be replaced before reading, because the loop calls Add on them. The
            // replacement goes through the setters, so each replaced list also turns on its has_
            // flag, while lists that were already non-null keep their flags.
            if (instance.idx == null)
                instance.idx = new List<int>();
            if (instance.id == null)
                instance.id = new List<int>();
            if (instance.fin == null)
                instance.fin = new List<int>();
            if (instance.lineflag == null)
                instance.lineflag = new List<int>();
            if (instance.flag == null)
                instance.flag = new List<int>();
            if (instance.state == null)
                instance.state = new List<bool>();
            if (instance.award == null)
                instance.award = new List<bool>();
            int b;
            // ReadByte returning -1 ends the loop, which is the normal finish for this unbounded
            // form.
            while((b = stream.ReadByte()) != -1)
            {
                switch(b)
                {
                    // Tag 8 is field 1, a varint. If the tag appears more than once, each
                    // occurrence overwrites bFull and the last one wins.
                    case 8:
                        instance.bFull = ProtocolParser.ReadBool(stream);
                        continue;
                    // Tags 16, 24, 32, 40 and 48 are fields 2 to 6 with wire type 0, each carrying
                    // one element appended in stream order. So the bytes 16,3,16,5 give idx = [3,
                    // 5]. The packed form (wire type 2, such as tag 18 for field 2) is not matched
                    // here and falls to the default branch.
                    case 16:
                        instance.idx.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 24:
                        instance.id.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 32:
                        instance.fin.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 40:
                        instance.lineflag.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 48:
                        instance.flag.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    // Tags 56 and 64 are fields 7 and 8, with one bool per tag.
                    case 56:
                        instance.state.Add(ProtocolParser.ReadBool(stream));
                        continue;
                    case 64:
                        instance.award.Add(ProtocolParser.ReadBool(stream));
                        continue;
                    // Unknown tags, including packed forms of known fields, are decoded by ReadKey
                    // and skipped whole by SkipKey, so they never reach the lists. Field number 0
                    // is never valid in protocol buffers and is reported as a broken stream.
                    default:
                        Key key = ProtocolParser.ReadKey((byte)b, stream);
                        uint field = key.Field;
                        if (field == 0) throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            
            return instance;
        }
        
        /// <summary>
        /// Does the same preparation and loop as the unbounded form, but stops at a length prefix.
        /// Use this when several messages share one stream.
        /// </summary>
        public static GC_SYNC_STORY_DATA DeserializeLengthDelimited(System.IO.Stream stream, GC_SYNC_STORY_DATA instance)
        {
            if (instance.idx == null)
                instance.idx = new List<int>();
            if (instance.id == null)
                instance.id = new List<int>();
            if (instance.fin == null)
                instance.fin = new List<int>();
            if (instance.lineflag == null)
                instance.lineflag = new List<int>();
            if (instance.flag == null)
                instance.flag = new List<int>();
            if (instance.state == null)
                instance.state = new List<bool>();
            if (instance.award == null)
                instance.award = new List<bool>();
            // The varint prefix gives the body length, and adding Position turns it into an
            // absolute end, so the stream must report Position.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit +=stream.Position;
            int b;
            while(stream.Position < limit)
            {
                // Reaching end of stream before the limit means the body was shorter than its
                // prefix promised.
                if ((b=stream.ReadByte())==-1) throw new EndOfStreamException();
                switch(b)
                {
                    case 8:
                        instance.bFull = ProtocolParser.ReadBool(stream);
                        continue;
                    case 16:
                        instance.idx.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 24:
                        instance.id.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 32:
                        instance.fin.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 40:
                        instance.lineflag.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 48:
                        instance.flag.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 56:
                        instance.state.Add(ProtocolParser.ReadBool(stream));
                        continue;
                    case 64:
                        instance.award.Add(ProtocolParser.ReadBool(stream));
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)b, stream);
                        uint field = key.Field;
                        if (field == 0) throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            // Catches a final value that crossed the end and left Position beyond the limit rather
            // than equal to it.
            if (stream.Position != limit) throw new System.InvalidOperationException("Read past max limit");
            
            return instance;
        }
        
        /// <summary>
        /// Runs the same bounded loop, but with a length the caller supplies instead of a prefix
        /// read from the stream.
        /// </summary>
        public static GC_SYNC_STORY_DATA DeserializeLength(System.IO.Stream stream, int length, GC_SYNC_STORY_DATA instance)
        {
            if (instance.idx == null)
                instance.idx = new List<int>();
            if (instance.id == null)
                instance.id = new List<int>();
            if (instance.fin == null)
                instance.fin = new List<int>();
            if (instance.lineflag == null)
                instance.lineflag = new List<int>();
            if (instance.flag == null)
                instance.flag = new List<int>();
            if (instance.state == null)
                instance.state = new List<bool>();
            if (instance.award == null)
                instance.award = new List<bool>();
            // A length of 0 makes the limit equal to Position. The loop never runs, and the
            // instance only has its null lists replaced.
            long limit = stream.Position+length;
            int b;
            while(stream.Position < limit)
            {
                if ((b=stream.ReadByte())==-1) throw new EndOfStreamException();
                switch(b)
                {
                    case 8:
                        instance.bFull = ProtocolParser.ReadBool(stream);
                        continue;
                    case 16:
                        instance.idx.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 24:
                        instance.id.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 32:
                        instance.fin.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 40:
                        instance.lineflag.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 48:
                        instance.flag.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 56:
                        instance.state.Add(ProtocolParser.ReadBool(stream));
                        continue;
                    case 64:
                        instance.award.Add(ProtocolParser.ReadBool(stream));
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)b, stream);
                        uint field = key.Field;
                        if (field == 0) throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            if (stream.Position != limit) throw new System.InvalidOperationException("Read past max limit");
            
            return instance;
        }
        public static void Serialize(System.IO.Stream stream, GC_SYNC_STORY_DATA instance)
        {
            // bFull is always emitted, even if never set, so every serialized message is at least
            // two bytes long.
            stream.WriteByte(8);
            ProtocolParser.WriteBool(stream, instance.bFull);
            // Null lists write nothing, and neither do empty ones. The reader cannot tell the two
            // apart and rebuilds both as empty lists.
            if (instance.idx != null)
            {
                foreach(int temp in instance.idx)
                {
                    stream.WriteByte(16);
                    // The int is sign-extended to ulong, so a negative element takes ten bytes on
                    // the wire. The reader's cast back to int restores the original value.
                    ProtocolParser.WriteUInt64(stream, (ulong)temp);
                }
            }
            if (instance.id != null)
            {
                foreach(int temp in instance.id)
                {
                    stream.WriteByte(24);
                    ProtocolParser.WriteUInt64(stream, (ulong)temp);
                }
            }
            if (instance.fin != null)
            {
                foreach(int temp in instance.fin)
                {
                    stream.WriteByte(32);
                    ProtocolParser.WriteUInt64(stream, (ulong)temp);
                }
            }
            if (instance.lineflag != null)
            {
                foreach(int temp in instance.lineflag)
                {
                    stream.WriteByte(40);
                    ProtocolParser.WriteUInt64(stream, (ulong)temp);
                }
            }
            if (instance.flag != null)
            {
                foreach(int temp in instance.flag)
                {
                    stream.WriteByte(48);
                    ProtocolParser.WriteUInt64(stream, (ulong)temp);
                }
            }
            if (instance.state != null)
            {
                // Each bool goes out with its own tag, so state = [true, false] gives 56,1,56,0.
                foreach(bool temp in instance.state)
                {
                    stream.WriteByte(56);
                    ProtocolParser.WriteBool(stream, temp);
                }
            }
            if (instance.award != null)
            {
                foreach(bool temp in instance.award)
                {
                    stream.WriteByte(64);
                    ProtocolParser.WriteBool(stream, temp);
                }
            }
        }
        
        /// <summary>
        /// For example, bFull = true and idx = [3, 5], with all other lists empty, produce
        /// 8,1,16,3,16,5, which is six bytes.
        /// </summary>
        public static byte[] SerializeToBytes(GC_SYNC_STORY_DATA instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                // ToArray returns only the bytes written, not the stream's spare capacity.
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// Writes the body length first as a varint (6 for the example above), giving the form
        /// DeserializeLengthDelimited expects.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, GC_SYNC_STORY_DATA instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    
    }
    
}
