/*
 * Reads and writes two message types in Protocol Buffers encoding, using the SilentOrbit
 * ProtocolParser helpers. CG_ASK_ADVENTURE_JOINCOUNT declares no fields: its readers consume and
 * discard whatever fields arrive, and its writer emits nothing. GC_ADVENTURE_JOINCOUNT_RET carries
 * one optional integer, count, which is written as field 1 with varint encoding once has_count is
 * set. For each type, the convenience overloads either create a fresh instance or wrap a byte
 * array in a MemoryStream, then hand off to one of three stream readers. Those readers differ in
 * where they stop (end of stream, a varint length prefix, or a caller-given length) and in how
 * they treat an early end of stream. SerializeLengthDelimited builds on SerializeToBytes, which
 * builds on Serialize.
 */
using System;
using System.IO;

namespace ProtobufPacket {
    /// <summary>
    /// Request message with no declared fields, so every member is static and no reader here
    /// changes the instance it is given.
    /// </summary>
    [Serializable]
    public class CG_ASK_ADVENTURE_JOINCOUNT {
        
        #region Static interface
        
        /// <summary>
        /// Reads a new instance from the current stream position up to end of stream; the
        /// two-argument overload describes how fields are consumed.
        /// </summary>
        public static CG_ASK_ADVENTURE_JOINCOUNT Deserialize(
                    global::System.IO.Stream stream) {
            CG_ASK_ADVENTURE_JOINCOUNT instance = new CG_ASK_ADVENTURE_JOINCOUNT();
            Deserialize(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Reads a varint length prefix followed by exactly that many message bytes into a new
        /// instance, leaving the stream just past them so further messages can follow.
        /// </summary>
        public static CG_ASK_ADVENTURE_JOINCOUNT DeserializeLengthDelimited(
                    global::System.IO.Stream stream) {
            CG_ASK_ADVENTURE_JOINCOUNT instance = new CG_ASK_ADVENTURE_JOINCOUNT();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Reads exactly length bytes from the current position into a new instance, for callers
        /// that know the message size from their own framing.
        /// </summary>
        public static CG_ASK_ADVENTURE_JOINCOUNT DeserializeLength(
                    global::System.IO.Stream stream, 
                    int length) {
            CG_ASK_ADVENTURE_JOINCOUNT instance = new CG_ASK_ADVENTURE_JOINCOUNT();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        /// <summary>
        /// Wraps the whole array in a MemoryStream, which is disposed on return, and reads until
        /// its end; an empty array yields a default instance.
        /// </summary>
        public static CG_ASK_ADVENTURE_JOINCOUNT Deserialize(
                    byte[] buffer) {
            CG_ASK_ADVENTURE_JOINCOUNT instance = new CG_ASK_ADVENTURE_JOINCOUNT();
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Same as the array overload above, but fills the caller's instance and returns that same
        /// object.
        /// </summary>
        public static CG_ASK_ADVENTURE_JOINCOUNT Deserialize(
                    byte[] buffer, 
                    CG_ASK_ADVENTURE_JOINCOUNT instance) {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Consumes keys until ReadByte reports end of stream with -1. Since this message declares
        /// no fields, every field present is skipped, so well-formed input leaves the instance
        /// unchanged.
        /// </summary>
        public static CG_ASK_ADVENTURE_JOINCOUNT Deserialize(
                global::System.IO.Stream stream, CG_ASK_ADVENTURE_JOINCOUNT instance) {
            while (true) {
                int keyByte = stream.ReadByte();
                if (keyByte == -1) {
                    break;
                }
                // A key is the varint (field number << 3) | wire type. Its first byte has already
                // been read, so ReadKey gets that byte plus the stream to read any continuation
                // bytes; for example, byte 8 decodes to field 1, wire type 0.
                var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey(((byte)(keyByte)), stream);
                // Field number 0 is not valid in protobuf, so meeting it means the reader has lost
                // step with the encoding and would misread everything after it.
                if ((key.Field == 0U)) {
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                }
                // Skips the value according to the key's wire type so that the loop lands on the
                // next key.
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                continue;
            }
            return instance;
        }
        
        /// <summary>
        /// Bounded read in which the body length comes from a varint prefix. Example: prefix byte
        /// 03 read at position 10 leaves Position at 11, so limit is 14 and the loop stops once
        /// three body bytes are consumed.
        /// </summary>
        public static CG_ASK_ADVENTURE_JOINCOUNT DeserializeLengthDelimited(
                global::System.IO.Stream stream, 
                CG_ASK_ADVENTURE_JOINCOUNT instance) {
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            // The prefix counts only body bytes, so the end is measured from the position after
            // the prefix; this needs a stream whose Position can be read.
            limit = (limit + stream.Position);
            while (true) {
                // Position equal to limit is a clean end. Greater means the last field's value ran
                // past the declared length, so the data and its prefix disagree and the read is
                // aborted.
                if ((stream.Position >= limit)) {
                    if ((stream.Position == limit)) {
                        break;
                    }
                    else {
                        throw new global::System.InvalidOperationException("Read past max limit");
                    }
                }
                int keyByte = stream.ReadByte();
                // Unlike the unbounded reader, running out of stream before the limit is an error
                // here, because the prefix promised more bytes.
                if (keyByte == -1) {
                    throw new System.IO.EndOfStreamException();
                }
                var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey(((byte)(keyByte)), stream);
                if ((key.Field == 0U)) {
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                }
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                continue;
            }
            return instance;
        }
        
        /// <summary>
        /// Works like the length-delimited reader, but the caller supplies the byte count; a length
        /// of 0 returns at once without reading.
        /// </summary>
        public static CG_ASK_ADVENTURE_JOINCOUNT DeserializeLength(
                global::System.IO.Stream stream, 
                int length, 
                CG_ASK_ADVENTURE_JOINCOUNT instance) {
            long limit = (stream.Position + length);
            while (true) {
                if ((stream.Position >= limit)) {
                    if ((stream.Position == limit)) {
                        break;
                    }
                    else {
                        throw new global::System.InvalidOperationException("Read past max limit");
                    }
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1) {
                    throw new System.IO.EndOfStreamException();
                }
                var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey(((byte)(keyByte)), stream);
                if ((key.Field == 0U)) {
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                }
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                continue;
            }
            return instance;
        }
        
        /// <summary>
        /// With no fields to write this emits zero bytes, so SerializeToBytes returns an empty
        /// array and SerializeLengthDelimited writes only the single prefix byte 00.
        /// </summary>
        public static void Serialize(
            global::System.IO.Stream stream,
            CG_ASK_ADVENTURE_JOINCOUNT instance) {
        }
        
        /// <summary>
        /// Serializes into a fresh MemoryStream and returns a copy of its contents as an array.
        /// </summary>
        public static byte[] SerializeToBytes(
            CG_ASK_ADVENTURE_JOINCOUNT instance) {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream()) {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// Writes the body length as a varint and then the body, which is the framing
        /// DeserializeLengthDelimited expects. The body is built in memory first because its length
        /// must be known before it is written.
        /// </summary>
        public static void SerializeLengthDelimited(
                    global::System.IO.Stream stream,
                    CG_ASK_ADVENTURE_JOINCOUNT instance) {
            byte[] buffer = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint)(buffer.Length)));
            stream.Write(buffer, 0, buffer.Length);
        }
        #endregion
    }
    
    /// <summary>
    /// Response message with one optional int field, count, tagged as field 1 with varint encoding.
    /// Its readers mirror those of CG_ASK_ADVENTURE_JOINCOUNT, except that key byte 8 is decoded
    /// instead of skipped.
    /// </summary>
    [global::System.Serializable]
    public class GC_ADVENTURE_JOINCOUNT_RET {
        
        #region Static interface
        
        public static GC_ADVENTURE_JOINCOUNT_RET Deserialize(
                    global::System.IO.Stream stream) {
            GC_ADVENTURE_JOINCOUNT_RET instance = new GC_ADVENTURE_JOINCOUNT_RET();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static GC_ADVENTURE_JOINCOUNT_RET DeserializeLengthDelimited(
                    global::System.IO.Stream stream) {
            GC_ADVENTURE_JOINCOUNT_RET instance = new GC_ADVENTURE_JOINCOUNT_RET();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static GC_ADVENTURE_JOINCOUNT_RET DeserializeLength(
                    global::System.IO.Stream stream, 
                    int length) {
            GC_ADVENTURE_JOINCOUNT_RET instance = new GC_ADVENTURE_JOINCOUNT_RET();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static GC_ADVENTURE_JOINCOUNT_RET Deserialize(
                    byte[] buffer) {
            GC_ADVENTURE_JOINCOUNT_RET instance = new GC_ADVENTURE_JOINCOUNT_RET();
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        public static GC_ADVENTURE_JOINCOUNT_RET Deserialize(
                    byte[] buffer, 
                    GC_ADVENTURE_JOINCOUNT_RET instance) {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        public static GC_ADVENTURE_JOINCOUNT_RET Deserialize(
                global::System.IO.Stream stream, 
                GC_ADVENTURE_JOINCOUNT_RET instance) {
            while (true) {
                int keyByte = stream.ReadByte();
                if (keyByte == -1) {
                    break;
                }
                // Keys for declared fields fit in one byte, so they are matched on the raw byte
                // before any varint key decoding; byte 8 is field 1, wire type 0. Any other byte
                // falls through to the generic decode-and-skip below.
                switch (keyByte) {
                    case 8:
                        // The varint is read as 64 bits and cast to int, which keeps the low 32
                        // bits, so a negative count written by Serialize comes back as the same
                        // value. Setting count through the property also raises has_count, and a
                        // repeated field 1 overwrites the earlier value.
                        instance.count = ((int)(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                        continue;
                }
                var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey(((byte)(keyByte)), stream);
                if ((key.Field == 0U)) {
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                }
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                continue;
            }
            return instance;
        }
        
        /// <summary>
        /// Same bounds handling as the length-delimited reader of CG_ASK_ADVENTURE_JOINCOUNT, with
        /// field 1 decoded as in the unbounded reader.
        /// </summary>
        public static GC_ADVENTURE_JOINCOUNT_RET DeserializeLengthDelimited(
                global::System.IO.Stream stream, 
                GC_ADVENTURE_JOINCOUNT_RET instance) {
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit = (limit + stream.Position);
            while (true) {
                if ((stream.Position >= limit)) {
                    if ((stream.Position == limit)) {
                        break;
                    }
                    else {
                        throw new global::System.InvalidOperationException("Read past max limit");
                    }
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1) {
                    throw new System.IO.EndOfStreamException();
                }
                switch (keyByte) {
                    case 8:
                        instance.count = ((int)(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                        continue;
                }
                var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey(((byte)(keyByte)), stream);
                if ((key.Field == 0U)) {
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                }
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                continue;
            }
            return instance;
        }
        
        public static GC_ADVENTURE_JOINCOUNT_RET DeserializeLength(
                global::System.IO.Stream stream, 
                int length, 
                GC_ADVENTURE_JOINCOUNT_RET instance) {
            long limit = (stream.Position + length);
            while (true) {
                if ((stream.Position >= limit)) {
                    if ((stream.Position == limit)) {
                        break;
                    }
                    else {
                        throw new global::System.InvalidOperationException("Read past max limit");
                    }
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1) {
                    throw new System.IO.EndOfStreamException();
                }
                switch (keyByte) {
                    case 8:
                        instance.count = ((int)(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream)));
                        continue;
                }
                var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey(((byte)(keyByte)), stream);
                if ((key.Field == 0U)) {
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                }
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                continue;
            }
            return instance;
        }
        
        public static void Serialize(
            global::System.IO.Stream stream,
            GC_ADVENTURE_JOINCOUNT_RET instance) {
            // count is written only after it has been set. An instance whose setter never ran
            // serializes to zero bytes, and reading those bytes back leaves count at 0 with
            // has_count false.
            if (instance.has_count) {
                // Key byte 8 is field 1 with varint wire type. Example: count 300 is written as 08
                // AC 02, where AC 02 is 300 split into 7-bit groups, low group first, with the
                // continuation bit set on all but the last.
                stream.WriteByte(8);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)(instance.count)));
            }
        }
        
        public static byte[] SerializeToBytes(
            GC_ADVENTURE_JOINCOUNT_RET instance) {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream()) {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(
                    global::System.IO.Stream stream,
                    GC_ADVENTURE_JOINCOUNT_RET instance) {
            byte[] buffer = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, ((uint)(buffer.Length)));
            stream.Write(buffer, 0, buffer.Length);
        }
        #endregion
        
        /// <summary>
        /// Tracks whether count was ever assigned; only the count setter raises it, and nothing
        /// here clears it.
        /// </summary>
        private bool m_isHave_count;
        private int m_count;
        
        public bool has_count {
            get {
                return this.m_isHave_count;
            }
        }
        
        public int count {
            get {
                return this.m_count;
            }
            // Any assignment, including 0, marks the field present so that Serialize will write
            // it.
            set {
                this.m_count = value;
                this.m_isHave_count = true;
            }
        }
    }
}
