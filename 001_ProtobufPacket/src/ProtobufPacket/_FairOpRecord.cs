/*
 * Reads and writes a two-field record in the protocol buffer wire format: field 1 is a repeated
 * integer list and field 2 a single integer score, both encoded as varints. Every Deserialize and
 * DeserializeLength overload funnels into one of three stream readers. The readers differ only in
 * where they stop: at end of stream, at a length read from a varint prefix, or at a length the
 * caller gives. Serialize writes the fields in tag order, and SerializeLengthDelimited produces
 * exactly what DeserializeLengthDelimited expects. The scalar keeps a has_ flag beside its value,
 * set only by the property setter, and that flag decides whether Serialize emits it.
 */
namespace ProtobufPacket
{
    [System.Serializable]
    public class _FairOpRecord
    {
        /// <summary>
        /// Set only by the UseMagicId setter. The field initializer creates the list without
        /// calling it, so a fresh instance reports false here even when the list holds items, and
        /// so does one parsed without nulling the list first.
        /// </summary>
        bool m_isHave_UseMagicId;
        System.Collections.Generic.List<int> m_UseMagicId = new System.Collections.Generic.List<int>();

        /// <summary>
        /// Separates an explicit Score of 0 from no Score at all: Serialize writes field 2 only
        /// when this is true, so setting Score = 0 still emits it.
        /// </summary>
        bool m_isHave_Score;
        int m_Score;

        public _FairOpRecord()
        {

        }

        public static _FairOpRecord Deserialize(System.IO.Stream stream)
        {
            _FairOpRecord instance = new _FairOpRecord();
            _FairOpRecord.Deserialize(stream, instance);
            return instance;
        }

        public static _FairOpRecord DeserializeLengthDelimited(System.IO.Stream stream)
        {
            _FairOpRecord instance = new _FairOpRecord();
            _FairOpRecord.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static _FairOpRecord DeserializeLength(System.IO.Stream stream, int length)
        {
            _FairOpRecord instance = new _FairOpRecord();
            _FairOpRecord.DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// Wraps the array in a MemoryStream and reads to its end, so the buffer must hold exactly
        /// one record with no length prefix.
        /// </summary>
        public static _FairOpRecord Deserialize(byte[] buffer)
        {
            _FairOpRecord instance = new _FairOpRecord();
            using (var ms = new System.IO.MemoryStream(buffer))
                _FairOpRecord.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Merges into an existing instance: scalars read from the buffer overwrite current values,
        /// and list items are appended after those already present.
        /// </summary>
        public static _FairOpRecord Deserialize(byte[] buffer, _FairOpRecord instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                _FairOpRecord.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Consumes bytes until ReadByte returns -1, so the record must run to the end of the
        /// stream; a later record on the same stream would be merged into this one.
        /// </summary>
        public static _FairOpRecord Deserialize(System.IO.Stream stream, _FairOpRecord instance)
        {
            // Replaces a list a caller has nulled so Add below cannot fail. This path goes through
            // the setter and so also sets has_UseMagicId.
            if(instance.UseMagicId == null)
                instance.UseMagicId = new System.Collections.Generic.List<int>();
            while(true)
            {
                int keyByte = stream.ReadByte();
                if(keyByte == -1)
                    break;
                // Single-byte keys are (field << 3) | wire type, so 8 is field 1 varint and 16 is
                // field 2 varint. Any other key, including a known field sent with a different
                // wire type, falls to the default branch.
                switch(keyByte)
                {
                    case 8:
                        // Each occurrence appends one element, so a three-item list arrives as
                        // three separate key-8 entries. Casting the 64-bit varint to int keeps the
                        // low 32 bits, which recovers negatives written as ten-byte varints.
                        instance.UseMagicId.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 16:
                        // Repeated occurrences overwrite, so the last Score in the stream wins.
                        instance.Score = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                    {
                        // ReadKey finishes decoding a key that may span several bytes, and SkipKey
                        // discards its value according to its wire type, so unknown fields are
                        // dropped rather than kept.
                        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                }

            }
            return instance;
        }

        public static _FairOpRecord DeserializeLengthDelimited(System.IO.Stream stream, _FairOpRecord instance)
        {
            if(instance.UseMagicId == null)
                instance.UseMagicId = new System.Collections.Generic.List<int>();
            // The prefix gives the body length, and limit becomes the absolute end position. With
            // a prefix of 5 whose read ends at position 10, reading stops at 15. The stream must
            // report Position.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while(stream.Position < limit) 
            {
                int keyByte = stream.ReadByte();
                // Running out of data inside the limit means the stream is shorter than its prefix
                // claimed.
                if(keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch(keyByte)
                {
                    case 8:
                        instance.UseMagicId.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 16:
                        instance.Score = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                    {
                        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                }

            }
            // A field whose value crosses the limit leaves Position past it. This check rejects
            // that case instead of returning a record that took bytes from whatever follows.
            if (stream.Position != limit)
                throw new System.InvalidOperationException("Read past max limit");
            return instance;
        }

        public static _FairOpRecord DeserializeLength(System.IO.Stream stream, int length, _FairOpRecord instance)
        {
            if(instance.UseMagicId == null)
                instance.UseMagicId = new System.Collections.Generic.List<int>();
            // Works like the length-delimited reader, except the caller supplies the body length
            // and no prefix is read.
            long limit = stream.Position + length;
            while(stream.Position < limit) 
            {
                int keyByte = stream.ReadByte();
                if(keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch(keyByte)
                {
                    case 8:
                        instance.UseMagicId.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 16:
                        instance.Score = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                    {
                        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                }

            }
            if (stream.Position != limit)
                throw new System.InvalidOperationException("Read past max limit");
            return instance;
        }



        public static void Serialize(System.IO.Stream stream, _FairOpRecord instance)
        {
            // Items are written unpacked, one key byte 8 per element, and an empty list writes
            // nothing. has_UseMagicId is not consulted here.
            if (instance.UseMagicId != null)
            {
                foreach(var element in instance.UseMagicId)
                {
                    stream.WriteByte(8);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)element);
                }
            }

            if(instance.has_Score)
            {
                stream.WriteByte(16);
                // Negative scores widen to a 64-bit value and take ten varint bytes; Score = 300
                // is written as 16, 0xAC, 0x02.
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Score);
            }

        }

        public static byte[] SerializeToBytes(_FairOpRecord instance)
        {
            using(var ms = new System.IO.MemoryStream())
            {
                _FairOpRecord.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Serializes to a buffer first because the varint length prefix must come before the body,
        /// and its value is known only after encoding.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, _FairOpRecord instance)
        {
            byte[] buffer = _FairOpRecord.SerializeToBytes(instance);
            uint length = (uint)buffer.Length;
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
            stream.Write(buffer, 0, buffer.Length);
        }

        public bool has_UseMagicId
        {
            get
            {
                return this.m_isHave_UseMagicId;
            }
        }
        
        /// <summary>
        /// The getter returns the live list, so callers add to it directly; only replacing it
        /// through the setter marks has_UseMagicId.
        /// </summary>
        public System.Collections.Generic.List<int> UseMagicId
        {
            get
            {
                return this.m_UseMagicId;
            }
            set
            {
                this.m_UseMagicId = value;
                this.m_isHave_UseMagicId = true;
            }
        }

        public bool has_Score
        {
            get
            {
                return this.m_isHave_Score;
            }
        }
        
        public int Score
        {
            get
            {
                return this.m_Score;
            }
            set
            {
                this.m_Score = value;
                this.m_isHave_Score = true;
            }
        }

    }

}
