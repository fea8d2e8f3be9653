/*
 * Defines five protocol-buffer message classes. Each one pairs its data with static methods that
 * encode to and decode from a stream in the protobuf wire format, using SilentOrbit's
 * ProtocolParser for varints, keys and skipping. GC_ROLEMASK_START and _BattleStartCardBrief hold
 * integer fields, each kept as a value plus a presence flag that its setter raises.
 * CG_ROLEMASK_STOP, GC_ROLEMASK_STOP and CG_MELEE_CANCEL_MATCH hold no fields and only read past
 * whatever arrives. Each class has three readers that differ only in where a message ends (end of
 * stream, a varint length prefix, or a byte count from the caller), plus wrappers that create the
 * instance or a MemoryStream for them.
 */
using System;
using System.IO;

using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket {
    [System.Serializable]
        public class GC_ROLEMASK_START
        {
            
            /// <summary>
            /// Presence flag for MaskRoleModeId. It is false until the setter runs, and nothing in
            /// the class ever clears it, so once set it stays true even if the value is later set
            /// back to 0.
            /// </summary>
            private bool   m_isHave_MaskRoleModeId = false;
            private int    m_MaskRoleModeId;
            /// <summary>
            /// Same flag scheme for DelayTime; the Serialize method of this class does not read
            /// either flag and writes both fields every time.
            /// </summary>
            private bool   m_isHave_DelayTime = false;
            private long   m_DelayTime;
        
            public GC_ROLEMASK_START() {}
            /// <summary>
            /// True once MaskRoleModeId has been assigned, by code or by a decoder meeting tag 8.
            /// Reading MaskRoleModeId on a fresh instance just returns the default 0, so this is
            /// the only way to tell "unset" from "set to 0".
            /// </summary>
            public bool has_MaskRoleModeId{
                get{ return m_isHave_MaskRoleModeId;}
            }
            public int  MaskRoleModeId{
                // Assigning also raises the presence flag, which is how the decoders mark the
                // fields they actually found in the input.
                set{
                m_MaskRoleModeId = value;
                m_isHave_MaskRoleModeId = true;
            
            }
                get{
                    return m_MaskRoleModeId;
                }
            }
            public bool has_DelayTime{
                get{ return m_isHave_DelayTime;}
            }
            /// <summary>
            /// Kept as a long and carried as a 64-bit varint, so negative values survive the round
            /// trip through the ulong cast in Serialize and the long cast in the decoders.
            /// </summary>
            public long  DelayTime{
                set{
                m_DelayTime = value;
                m_isHave_DelayTime = true;
            
            }
                get{
                    return m_DelayTime;
                }
            }

        /// <summary>
        /// Reads into a new instance until end of stream. Any bytes after the message would be read
        /// as more fields, so this suits a stream that holds exactly one message.
        /// </summary>
        public static GC_ROLEMASK_START Deserialize(Stream stream)
            { GC_ROLEMASK_START instance = new GC_ROLEMASK_START();
            Deserialize(stream, instance); return
            instance; }
        /// <summary>
        /// Reads a message preceded by a varint byte count, the form that SerializeLengthDelimited
        /// writes, and leaves the stream just after it.
        /// </summary>
        public static GC_ROLEMASK_START DeserializeLengthDelimited(Stream
            stream)
            { GC_ROLEMASK_START instance = new
            GC_ROLEMASK_START();
            DeserializeLengthDelimited(stream, instance);
            // The DeserializeLength overload that begins here takes the byte count from the caller
            // rather than from the stream, for a message whose size is already known.
            return instance; } public static GC_ROLEMASK_START
            DeserializeLength(Stream stream, int length)
            { GC_ROLEMASK_START instance = new GC_ROLEMASK_START();
            DeserializeLength(stream, length, instance);
            return instance; }
        /// <summary>
        /// Wraps the whole buffer in a MemoryStream, so the message is taken to fill the buffer
        /// from first byte to last; an empty array yields an instance with no flags set.
        /// </summary>
        public static GC_ROLEMASK_START Deserialize(byte[] buffer)
            { GC_ROLEMASK_START instance = new GC_ROLEMASK_START(); using
            (MemoryStream ms = new MemoryStream(buffer))Deserialize(ms,
            instance); return instance; }
        /// <summary>
        /// Decodes into an existing instance. Fields absent from the buffer keep their current
        /// values and presence flags, so this merges into the instance rather than replacing it.
        /// </summary>
        public static GC_ROLEMASK_START Deserialize(byte[] buffer,
            GC_ROLEMASK_START instance)
            { using (MemoryStream ms = new MemoryStream(buffer))
            Deserialize(ms, instance); return instance; }
            /// <summary>
            /// Core decoder: each pass reads one tag byte and dispatches on it. End of stream
            /// between fields ends the message cleanly, so an empty stream is a valid message with
            /// nothing set.
            /// </summary>
            public static GC_ROLEMASK_START Deserialize(Stream stream,
                GC_ROLEMASK_START instance)
            {
                while (true){
                    int b = stream.ReadByte();
                        if (b == -1)
                                break;
                    
                    // A protobuf tag is (field number << 3) | wire type, so 8 is field 1 and 16 is
                    // field 2, both with wire type 0 (varint). Only these exact bytes match here;
                    // field 1 sent with another wire type, e.g. tag 10, falls to default and is
                    // skipped, not stored.
                    switch (b){
                        
                        case 8:
                            // The varint is read as 64 bits and cast to int, which in an unchecked
                            // context keeps the low 32 bits, so a value written from a negative
                            // int comes back unchanged. If the tag appears twice, the later value
                            // wins.
                            instance.MaskRoleModeId = (int) ProtocolParser.ReadUInt64(stream);
                            continue;
                        case 16:
                            instance.DelayTime = (long) ProtocolParser.ReadUInt64(stream);
                            continue;
                        default:
                        // Any other tag is parsed fully by ReadKey, which may read more bytes for
                        // field numbers too large for one tag byte. The field's payload is then
                        // skipped by its wire type, so unknown fields do not stop decoding.
                        Key key = ProtocolParser.ReadKey((byte)b, stream);
                        // Field number 0 never occurs in valid protobuf data, so meeting it means
                        // the reader has lost its place in the byte stream.
                        if(key.Field == 0)
                                throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue ;
                        
                    }
                }
                return instance;
            }
            /// <summary>
            /// Length-prefixed decoder. The loop stops at the declared boundary, so bytes after the
            /// message stay unread for the next caller. It reads stream.Position, so the stream
            /// must support that property.
            /// </summary>
            public static GC_ROLEMASK_START DeserializeLengthDelimited(Stream stream, GC_ROLEMASK_START instance)
            {
                // Turns the relative length into an absolute end position. Example: if prefix 05
                // is read and Position is then 1, limit becomes 6 and the loop consumes bytes 1
                // through 5.
                long limit = ProtocolParser.ReadUInt32(stream);
                limit += stream.Position;
                while (stream.Position < limit)
                {
                    // Unlike the unbounded reader, running out of data inside the declared length
                    // is an error, because the prefix promised more bytes than arrived.
                    int b = stream.ReadByte();
                        if (b == -1)
                                throw new System.IO.EndOfStreamException();
                    
                    switch (b){
                        
                            case 8:
                                instance.MaskRoleModeId = (int) ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 16:
                                instance.DelayTime = (long) ProtocolParser.ReadUInt64(stream);
                                continue;
                            default:
                            Key key = ProtocolParser.ReadKey((byte)b, stream);
                            if(key.Field == 0)
                                throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                            ProtocolParser.SkipKey(stream, key);
                            continue;
                            
                    }
                }
                
            // A field whose varint or payload runs across the boundary leaves Position past limit
            // and ends the loop. This check turns that overrun into an exception instead of
            // leaving the stream misaligned for later reads.
            if(stream.Position != limit)
                throw new System.InvalidOperationException("Read past max limit");
                return instance;
            }

            /// <summary>
            /// Same loop as the length-prefixed reader with the count supplied by the caller. A
            /// length of 0 reads nothing and returns the instance untouched; a negative length puts
            /// limit behind Position, so the loop is skipped and the final check throws.
            /// </summary>
            public static GC_ROLEMASK_START DeserializeLength(Stream stream, int length, GC_ROLEMASK_START instance)
            {
                long limit = stream.Position + length;
                while (stream.Position < limit)
                {
                    int b = stream.ReadByte();
                        if (b == -1)
                                throw new System.IO.EndOfStreamException();
                    
                    switch (b){
                        
                            case 8:
                                instance.MaskRoleModeId = (int) ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 16:
                                instance.DelayTime = (long) ProtocolParser.ReadUInt64(stream);
                                continue;
                            default:
                            Key key = ProtocolParser.ReadKey((byte)b, stream);
                            if(key.Field == 0)
                                throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                            ProtocolParser.SkipKey(stream, key);
                            continue;
                            
                    }
                }
                
            if(stream.Position != limit)
                throw new System.InvalidOperationException("Read past max limit");
                return instance;
            }

    /// <summary>
    /// Writes both fields whatever their presence flags say, so a fresh instance encodes as 08 00
    /// 10 00. Example: MaskRoleModeId 5 and DelayTime 300 give 08 05 10 AC 02, because 300 splits
    /// into low seven bits 0x2C with the continuation bit set (0xAC), then 0x02.
    /// </summary>
    public static void Serialize(Stream stream, GC_ROLEMASK_START instance)
        {
            stream.WriteByte(8);
        
            // Casting a negative int to ulong sign-extends it, so -1 becomes a ten-byte varint;
            // the (int) cast in the decoders turns it back into -1.
            ProtocolParser.WriteUInt64(stream, (ulong) instance.MaskRoleModeId);
            stream.WriteByte(16);
        
            ProtocolParser.WriteUInt64(stream, (ulong) instance.DelayTime);
    }
    /// <summary>
    /// SerializeToBytes returns the bare body. SerializeLengthDelimited builds that array first
    /// because the varint size prefix must go before the body; e.g. the five-byte body above goes
    /// out as 05 08 05 10 AC 02.
    /// </summary>
    public static byte[] SerializeToBytes(GC_ROLEMASK_START instance){ using (MemoryStream ms = new
        MemoryStream()) { Serialize(ms, instance); return ms.ToArray();}} public static void
        SerializeLengthDelimited(Stream stream, GC_ROLEMASK_START instance){ byte[] buffer =
        SerializeToBytes(instance); ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
        stream.Write(buffer, 0, buffer.Length); }
    }
}
namespace ProtobufPacket {
    /// <summary>
    /// Message with no fields. Its Serialize writes nothing, and its decoders accept any fields
    /// they meet and skip them.
    /// </summary>
    [System.Serializable]
        public class CG_ROLEMASK_STOP
        {
            

        /// <summary>
        /// Reads until end of stream; with no known fields, every tag takes the skip path.
        /// </summary>
        public static CG_ROLEMASK_STOP Deserialize(Stream stream)
            { CG_ROLEMASK_STOP instance = new CG_ROLEMASK_STOP(); Deserialize(stream, instance); return
            instance; }
        public static CG_ROLEMASK_STOP DeserializeLengthDelimited(Stream
            stream)
            { CG_ROLEMASK_STOP instance = new
            CG_ROLEMASK_STOP();
            DeserializeLengthDelimited(stream, instance);
            return instance; } public static CG_ROLEMASK_STOP
            DeserializeLength(Stream stream, int length)
            { CG_ROLEMASK_STOP instance = new CG_ROLEMASK_STOP();
            DeserializeLength(stream, length, instance);
            return instance; }
        public static CG_ROLEMASK_STOP Deserialize(byte[] buffer)
            { CG_ROLEMASK_STOP instance = new CG_ROLEMASK_STOP(); using
            (MemoryStream ms = new MemoryStream(buffer))Deserialize(ms,
            instance); return instance; }
        public static CG_ROLEMASK_STOP Deserialize(byte[] buffer,
            CG_ROLEMASK_STOP instance)
            { using (MemoryStream ms = new MemoryStream(buffer))
            Deserialize(ms, instance); return instance; }
            public static CG_ROLEMASK_STOP Deserialize(Stream stream,
                CG_ROLEMASK_STOP instance)
            {
                // The switch has no case labels, so each tag is only checked for field 0 and
                // skipped; an empty stream ends the loop on the first read.
                while (true){
                    int b = stream.ReadByte();
                        if (b == -1)
                                break;
                    
                    switch (b){
                        
                        default:
                        Key key = ProtocolParser.ReadKey((byte)b, stream);
                        if(key.Field == 0)
                                throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue ;
                        
                    }
                }
                return instance;
            }
            public static CG_ROLEMASK_STOP DeserializeLengthDelimited(Stream stream, CG_ROLEMASK_STOP instance)
            {
                // For a body written by SerializeLengthDelimited, this prefix is 0, so the loop
                // never runs and only the one prefix byte is consumed.
                long limit = ProtocolParser.ReadUInt32(stream);
                limit += stream.Position;
                while (stream.Position < limit)
                {
                    int b = stream.ReadByte();
                        // Data ending before the declared length is reached is an error here,
                        // unlike in the unbounded reader.
                        if (b == -1)
                                throw new System.IO.EndOfStreamException();
                    
                    switch (b){
                        
                            default:
                            Key key = ProtocolParser.ReadKey((byte)b, stream);
                            if(key.Field == 0)
                                throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                            ProtocolParser.SkipKey(stream, key);
                            continue;
                            
                    }
                }
                
            // Catches a skipped field whose payload ran past the declared end of the message.
            if(stream.Position != limit)
                throw new System.InvalidOperationException("Read past max limit");
                return instance;
            }

            public static CG_ROLEMASK_STOP DeserializeLength(Stream stream, int length, CG_ROLEMASK_STOP instance)
            {
                // A caller-supplied length of 0 consumes nothing; any bytes inside a longer length
                // are skipped as unknown fields.
                long limit = stream.Position + length;
                while (stream.Position < limit)
                {
                    int b = stream.ReadByte();
                        if (b == -1)
                                throw new System.IO.EndOfStreamException();
                    
                    switch (b){
                        
                            default:
                            Key key = ProtocolParser.ReadKey((byte)b, stream);
                            if(key.Field == 0)
                                throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                            ProtocolParser.SkipKey(stream, key);
                            continue;
                            
                    }
                }
                
            if(stream.Position != limit)
                throw new System.InvalidOperationException("Read past max limit");
                return instance;
            }

    /// <summary>
    /// Writes nothing, so an instance encodes to zero bytes.
    /// </summary>
    public static void Serialize(Stream stream, CG_ROLEMASK_STOP instance)
        {
    }
    /// <summary>
    /// With an empty body, SerializeLengthDelimited writes a single 00 byte, the varint for length
    /// 0, which the length-prefixed reader above consumes and stops at.
    /// </summary>
    public static byte[] SerializeToBytes(CG_ROLEMASK_STOP instance){ using (MemoryStream ms = new
        MemoryStream()) { Serialize(ms, instance); return ms.ToArray();}} public static void
        SerializeLengthDelimited(Stream stream, CG_ROLEMASK_STOP instance){ byte[] buffer =
        SerializeToBytes(instance); ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
        stream.Write(buffer, 0, buffer.Length); }
    }
}
namespace ProtobufPacket {
    /// <summary>
    /// Another message with no fields. Encoding gives an empty body, and decoding validates and
    /// discards whatever fields arrive.
    /// </summary>
    [System.Serializable]
        public class GC_ROLEMASK_STOP
        {
            

        /// <summary>
        /// Creates the instance and reads to end of stream. Only meaningful as a type marker, since
        /// there are no fields to fill.
        /// </summary>
        public static GC_ROLEMASK_STOP Deserialize(Stream stream)
            { GC_ROLEMASK_STOP instance = new GC_ROLEMASK_STOP(); Deserialize(stream, instance); return
            instance; }
        public static GC_ROLEMASK_STOP DeserializeLengthDelimited(Stream
            stream)
            { GC_ROLEMASK_STOP instance = new
            GC_ROLEMASK_STOP();
            DeserializeLengthDelimited(stream, instance);
            return instance; } public static GC_ROLEMASK_STOP
            DeserializeLength(Stream stream, int length)
            { GC_ROLEMASK_STOP instance = new GC_ROLEMASK_STOP();
            DeserializeLength(stream, length, instance);
            return instance; }
        public static GC_ROLEMASK_STOP Deserialize(byte[] buffer)
            { GC_ROLEMASK_STOP instance = new GC_ROLEMASK_STOP(); using
            (MemoryStream ms = new MemoryStream(buffer))Deserialize(ms,
            instance); return instance; }
        public static GC_ROLEMASK_STOP Deserialize(byte[] buffer,
            GC_ROLEMASK_STOP instance)
            { using (MemoryStream ms = new MemoryStream(buffer))
            Deserialize(ms, instance); return instance; }
            public static GC_ROLEMASK_STOP Deserialize(Stream stream,
                GC_ROLEMASK_STOP instance)
            {
                // Reads until ReadByte reports end of stream; an empty stream gives an empty
                // message at once.
                while (true){
                    int b = stream.ReadByte();
                        if (b == -1)
                                break;
                    
                    switch (b){
                        
                        default:
                        Key key = ProtocolParser.ReadKey((byte)b, stream);
                        // A zero field number means the bytes are not a valid tag, so decoding
                        // stops with an exception rather than skipping garbage.
                        if(key.Field == 0)
                                throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue ;
                        
                    }
                }
                return instance;
            }
            public static GC_ROLEMASK_STOP DeserializeLengthDelimited(Stream stream, GC_ROLEMASK_STOP instance)
            {
                // Reads the varint body size and adds the current position to get the absolute end
                // of this message.
                long limit = ProtocolParser.ReadUInt32(stream);
                limit += stream.Position;
                while (stream.Position < limit)
                {
                    int b = stream.ReadByte();
                        if (b == -1)
                                throw new System.IO.EndOfStreamException();
                    
                    switch (b){
                        
                            default:
                            Key key = ProtocolParser.ReadKey((byte)b, stream);
                            if(key.Field == 0)
                                throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                            ProtocolParser.SkipKey(stream, key);
                            continue;
                            
                    }
                }
                
            // Position past limit means the last skipped field crossed the message boundary.
            if(stream.Position != limit)
                throw new System.InvalidOperationException("Read past max limit");
                return instance;
            }

            public static GC_ROLEMASK_STOP DeserializeLength(Stream stream, int length, GC_ROLEMASK_STOP instance)
            {
                // End position is computed from the caller's length rather than a prefix read from
                // the stream.
                long limit = stream.Position + length;
                while (stream.Position < limit)
                {
                    int b = stream.ReadByte();
                        if (b == -1)
                                throw new System.IO.EndOfStreamException();
                    
                    switch (b){
                        
                            default:
                            Key key = ProtocolParser.ReadKey((byte)b, stream);
                            if(key.Field == 0)
                                throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                            ProtocolParser.SkipKey(stream, key);
                            continue;
                            
                    }
                }
                
            if(stream.Position != limit)
                throw new System.InvalidOperationException("Read past max limit");
                return instance;
            }

    /// <summary>
    /// Empty body: nothing is written for this message.
    /// </summary>
    public static void Serialize(Stream stream, GC_ROLEMASK_STOP instance)
        {
    }
    /// <summary>
    /// SerializeToBytes returns an empty array; SerializeLengthDelimited writes only the length
    /// byte 00.
    /// </summary>
    public static byte[] SerializeToBytes(GC_ROLEMASK_STOP instance){ using (MemoryStream ms = new
        MemoryStream()) { Serialize(ms, instance); return ms.ToArray();}} public static void
        SerializeLengthDelimited(Stream stream, GC_ROLEMASK_STOP instance){ byte[] buffer =
        SerializeToBytes(instance); ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
        stream.Write(buffer, 0, buffer.Length); }
    }
}
namespace ProtobufPacket {
    /// <summary>
    /// Message with no fields whose encoding is empty; its decoders skip every field they meet.
    /// </summary>
    [System.Serializable]
        public class CG_MELEE_CANCEL_MATCH
        {
            

        /// <summary>
        /// Reads to end of stream into a new instance, discarding any fields found.
        /// </summary>
        public static CG_MELEE_CANCEL_MATCH Deserialize(Stream stream)
            { CG_MELEE_CANCEL_MATCH instance = new CG_MELEE_CANCEL_MATCH();
            Deserialize(stream, instance); return
            instance; }
        public static CG_MELEE_CANCEL_MATCH DeserializeLengthDelimited(Stream
            stream)
            { CG_MELEE_CANCEL_MATCH instance = new
            CG_MELEE_CANCEL_MATCH();
            DeserializeLengthDelimited(stream, instance);
            return instance; } public static CG_MELEE_CANCEL_MATCH
            DeserializeLength(Stream stream, int length)
            { CG_MELEE_CANCEL_MATCH instance = new CG_MELEE_CANCEL_MATCH();
            DeserializeLength(stream, length, instance);
            return instance; }
        /// <summary>
        /// Any fields in the buffer are skipped, so the result is the same for any well-formed
        /// buffer.
        /// </summary>
        public static CG_MELEE_CANCEL_MATCH Deserialize(byte[] buffer)
            { CG_MELEE_CANCEL_MATCH instance = new CG_MELEE_CANCEL_MATCH(); using
            (MemoryStream ms = new MemoryStream(buffer))Deserialize(ms,
            instance); return instance; }
        public static CG_MELEE_CANCEL_MATCH Deserialize(byte[] buffer,
            CG_MELEE_CANCEL_MATCH instance)
            { using (MemoryStream ms = new MemoryStream(buffer))
            Deserialize(ms, instance); return instance; }
            public static CG_MELEE_CANCEL_MATCH Deserialize(Stream stream,
                CG_MELEE_CANCEL_MATCH instance)
            {
                // With nothing to dispatch on, each tag is read and its payload skipped until end
                // of stream.
                while (true){
                    int b = stream.ReadByte();
                        if (b == -1)
                                break;
                    
                    switch (b){
                        
                        default:
                        Key key = ProtocolParser.ReadKey((byte)b, stream);
                        if(key.Field == 0)
                                throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue ;
                        
                    }
                }
                return instance;
            }
            public static CG_MELEE_CANCEL_MATCH DeserializeLengthDelimited(Stream stream, CG_MELEE_CANCEL_MATCH instance)
            {
                // Varint prefix plus current position gives the absolute end; a prefix of 0 ends
                // the loop before any byte is read.
                long limit = ProtocolParser.ReadUInt32(stream);
                limit += stream.Position;
                while (stream.Position < limit)
                {
                    int b = stream.ReadByte();
                        // End of data before limit is an error because the prefix declared more
                        // bytes.
                        if (b == -1)
                                throw new System.IO.EndOfStreamException();
                    
                    switch (b){
                        
                            default:
                            Key key = ProtocolParser.ReadKey((byte)b, stream);
                            if(key.Field == 0)
                                throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                            ProtocolParser.SkipKey(stream, key);
                            continue;
                            
                    }
                }
                
            // Guards against a skipped field that ran beyond the declared length.
            if(stream.Position != limit)
                throw new System.InvalidOperationException("Read past max limit");
                return instance;
            }

            public static CG_MELEE_CANCEL_MATCH DeserializeLength(Stream stream, int length, CG_MELEE_CANCEL_MATCH instance)
            {
                // The caller gives the byte count; the loop reads up to that position and no
                // further.
                long limit = stream.Position + length;
                while (stream.Position < limit)
                {
                    int b = stream.ReadByte();
                        if (b == -1)
                                throw new System.IO.EndOfStreamException();
                    
                    switch (b){
                        
                            default:
                            Key key = ProtocolParser.ReadKey((byte)b, stream);
                            if(key.Field == 0)
                                throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                            ProtocolParser.SkipKey(stream, key);
                            continue;
                            
                    }
                }
                
            if(stream.Position != limit)
                throw new System.InvalidOperationException("Read past max limit");
                return instance;
            }

    /// <summary>
    /// Writes no bytes for this message.
    /// </summary>
    public static void Serialize(Stream stream, CG_MELEE_CANCEL_MATCH instance)
        {
    }
    /// <summary>
    /// The length-delimited form is the single byte 00, matching what DeserializeLengthDelimited
    /// expects for an empty body.
    /// </summary>
    public static byte[] SerializeToBytes(CG_MELEE_CANCEL_MATCH instance){ using (MemoryStream ms = new
        MemoryStream()) { Serialize(ms, instance); return ms.ToArray();}} public static void
        SerializeLengthDelimited(Stream stream, CG_MELEE_CANCEL_MATCH instance){ byte[] buffer =
        SerializeToBytes(instance); ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
        stream.Write(buffer, 0, buffer.Length); }
    }
}
namespace ProtobufPacket {
    /// <summary>
    /// Four optional int fields numbered 1 to 4. Unlike GC_ROLEMASK_START, its Serialize writes
    /// only the fields whose presence flags are set, so unset fields also come back unset after a
    /// round trip.
    /// </summary>
    [System.Serializable]
        public class _BattleStartCardBrief
        {
            
            /// <summary>
            /// Each value has a flag that its setter raises and nothing clears; Serialize checks
            /// the flag to decide whether the field is written.
            /// </summary>
            private bool   m_isHave_tabId = false;
            private int    m_tabId;
            private bool   m_isHave_level = false;
            private int    m_level;
            private bool   m_isHave_star = false;
            private int    m_star;
            private bool   m_isHave_awake = false;
            private int    m_awake;
        
            public _BattleStartCardBrief() {}
            /// <summary>
            /// False on a fresh instance and after decoding input that lacks tag 8, even though
            /// tabId then reads as 0.
            /// </summary>
            public bool has_tabId{
                get{ return m_isHave_tabId;}
            }
            public int  tabId{
                set{
                m_tabId = value;
                m_isHave_tabId = true;
            
            }
                get{
                    return m_tabId;
                }
            }
            public bool has_level{
                get{ return m_isHave_level;}
            }
            /// <summary>
            /// Setting level to 0 still marks it present, so it is written as 10 00 instead of
            /// being left out.
            /// </summary>
            public int  level{
                set{
                m_level = value;
                m_isHave_level = true;
            
            }
                get{
                    return m_level;
                }
            }
            public bool has_star{
                get{ return m_isHave_star;}
            }
            public int  star{
                set{
                m_star = value;
                m_isHave_star = true;
            
            }
                get{
                    return m_star;
                }
            }
            public bool has_awake{
                get{ return m_isHave_awake;}
            }
            /// <summary>
            /// Like the other three, awake is an int sent as a varint; its setter raises has_awake.
            /// </summary>
            public int  awake{
                set{
                m_awake = value;
                m_isHave_awake = true;
            
            }
                get{
                    return m_awake;
                }
            }

        /// <summary>
        /// Reads to end of stream into a new instance; fields not in the input stay unset.
        /// </summary>
        public static _BattleStartCardBrief Deserialize(Stream stream)
            { _BattleStartCardBrief instance = new _BattleStartCardBrief(); Deserialize(stream, instance); return
            instance; }
        public static _BattleStartCardBrief DeserializeLengthDelimited(Stream
            stream)
            { _BattleStartCardBrief instance = new
            _BattleStartCardBrief();
            DeserializeLengthDelimited(stream, instance);
            return instance; } public static _BattleStartCardBrief
            DeserializeLength(Stream stream, int length)
            { _BattleStartCardBrief instance = new _BattleStartCardBrief();
            DeserializeLength(stream, length, instance);
            return instance; }
        public static _BattleStartCardBrief Deserialize(byte[] buffer)
            { _BattleStartCardBrief instance = new _BattleStartCardBrief(); using
            (MemoryStream ms = new MemoryStream(buffer))Deserialize(ms,
            instance); return instance; }
        /// <summary>
        /// Decodes into the given instance, so fields missing from the buffer keep whatever values
        /// and flags the instance already had.
        /// </summary>
        public static _BattleStartCardBrief Deserialize(byte[] buffer,
            _BattleStartCardBrief instance)
            { using (MemoryStream ms = new MemoryStream(buffer))
            Deserialize(ms, instance); return instance; }
            public static _BattleStartCardBrief Deserialize(Stream stream,
                _BattleStartCardBrief instance)
            {
                while (true){
                    int b = stream.ReadByte();
                        if (b == -1)
                                break;
                    
                    // Tags 8, 16, 24 and 32 are fields 1 to 4, each with varint wire type 0 (field
                    // << 3); any other tag byte, including these field numbers with another wire
                    // type, is skipped.
                    switch (b){
                        
                        case 8:
                            // The 64-bit varint is cast to int, keeping the low 32 bits, so values
                            // written from negative ints come back as the same negative ints. A
                            // repeated tag overwrites the earlier value.
                            instance.tabId = (int) ProtocolParser.ReadUInt64(stream);
                            continue;
                        case 16:
                            instance.level = (int) ProtocolParser.ReadUInt64(stream);
                            continue;
                        case 24:
                            instance.star = (int) ProtocolParser.ReadUInt64(stream);
                            continue;
                        case 32:
                            instance.awake = (int) ProtocolParser.ReadUInt64(stream);
                            continue;
                        default:
                        // Tags not matched above are parsed in full and their payloads skipped, so
                        // extra fields in the input are tolerated.
                        Key key = ProtocolParser.ReadKey((byte)b, stream);
                        if(key.Field == 0)
                                throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue ;
                        
                    }
                }
                return instance;
            }
            public static _BattleStartCardBrief DeserializeLengthDelimited(Stream stream, _BattleStartCardBrief instance)
            {
                // Reads the varint body size and turns it into an absolute end position; e.g.
                // prefix 04 read with Position then at 1 gives limit 5.
                long limit = ProtocolParser.ReadUInt32(stream);
                limit += stream.Position;
                while (stream.Position < limit)
                {
                    int b = stream.ReadByte();
                        // Data ending inside the declared length throws instead of returning a
                        // partly filled instance.
                        if (b == -1)
                                throw new System.IO.EndOfStreamException();
                    
                    switch (b){
                        
                            case 8:
                                instance.tabId = (int) ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 16:
                                instance.level = (int) ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 24:
                                instance.star = (int) ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 32:
                                instance.awake = (int) ProtocolParser.ReadUInt64(stream);
                                continue;
                            default:
                            Key key = ProtocolParser.ReadKey((byte)b, stream);
                            if(key.Field == 0)
                                throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                            ProtocolParser.SkipKey(stream, key);
                            continue;
                            
                    }
                }
                
            // A varint that crosses the boundary leaves Position past limit, and the mismatch is
            // reported here.
            if(stream.Position != limit)
                throw new System.InvalidOperationException("Read past max limit");
                return instance;
            }

            public static _BattleStartCardBrief DeserializeLength(Stream stream, int length, _BattleStartCardBrief instance)
            {
                // With a caller-given length; a length of 0 leaves the instance as it was.
                long limit = stream.Position + length;
                while (stream.Position < limit)
                {
                    int b = stream.ReadByte();
                        if (b == -1)
                                throw new System.IO.EndOfStreamException();
                    
                    switch (b){
                        
                            case 8:
                                instance.tabId = (int) ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 16:
                                instance.level = (int) ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 24:
                                instance.star = (int) ProtocolParser.ReadUInt64(stream);
                                continue;
                            case 32:
                                instance.awake = (int) ProtocolParser.ReadUInt64(stream);
                                continue;
                            default:
                            Key key = ProtocolParser.ReadKey((byte)b, stream);
                            if(key.Field == 0)
                                throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                            ProtocolParser.SkipKey(stream, key);
                            continue;
                            
                    }
                }
                
            if(stream.Position != limit)
                throw new System.InvalidOperationException("Read past max limit");
                return instance;
            }

    /// <summary>
    /// Writes each field only when its has_ flag is true, in field order. Example: tabId 3 and star
    /// 2 alone give 08 03 18 02; decoding that leaves has_level and has_awake false.
    /// </summary>
    public static void Serialize(Stream stream, _BattleStartCardBrief instance)
        {
        if(instance.has_tabId)
        {
            stream.WriteByte(8);
        
            // A negative int cast to ulong sign-extends and takes ten varint bytes; the decoders'
            // (int) cast restores the original value.
            ProtocolParser.WriteUInt64(stream, (ulong) instance.tabId);
        }
        if(instance.has_level)
        {
            stream.WriteByte(16);
        
            ProtocolParser.WriteUInt64(stream, (ulong) instance.level);
        }
        if(instance.has_star)
        {
            stream.WriteByte(24);
        
            ProtocolParser.WriteUInt64(stream, (ulong) instance.star);
        }
        if(instance.has_awake)
        {
            stream.WriteByte(32);
        
            ProtocolParser.WriteUInt64(stream, (ulong) instance.awake);
        }
    }
    /// <summary>
    /// SerializeLengthDelimited builds the body first so its size can be written as a varint
    /// prefix; e.g. the body 08 03 18 02 goes out as 04 08 03 18 02, and an instance with no flags
    /// set goes out as 00.
    /// </summary>
    public static byte[] SerializeToBytes(_BattleStartCardBrief instance){ using (MemoryStream ms = new
        MemoryStream()) { Serialize(ms, instance); return ms.ToArray();}} public static void
        SerializeLengthDelimited(Stream stream, _BattleStartCardBrief instance){ byte[] buffer =
        SerializeToBytes(instance); ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
        stream.Write(buffer, 0, buffer.Length); }
    }
}
