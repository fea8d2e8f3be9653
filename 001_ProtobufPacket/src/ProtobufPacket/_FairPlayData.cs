/*
 * Reads and writes a five-field record in the protocol buffer wire format: three single integers
 * (fields 1, 2 and 4), a repeated integer list (field 3) and a repeated nested _FairBill message
 * (field 5). The Deserialize, DeserializeLengthDelimited and DeserializeLength overloads wrap
 * three stream readers that differ only in where they stop. Each reader hands field 5 to
 * _FairBill.DeserializeLengthDelimited, which consumes one length-prefixed bill. Serialize writes
 * fields in tag order and length-prefixes each bill it encodes through _FairBill.Serialize.
 * Scalars carry has_ flags set by their setters, and Serialize emits a scalar only when its flag
 * is true.
 */
namespace ProtobufPacket
{
    [System.Serializable]
    public class _FairPlayData
    {
        /// <summary>
        /// Each m_isHave_ flag pairs with the value below it. An explicit 0 with the flag set is
        /// still written, while an unset value is left out.
        /// </summary>
        bool m_isHave_Status;
        int m_Status;

        bool m_isHave_StatusTime;
        int m_StatusTime;

        /// <summary>
        /// Like m_isHave_BillList, this is set only by the property setter. Because the list is
        /// initialized, parsing can proceed without calling the setter, so this stays false after
        /// parsing into a new instance.
        /// </summary>
        bool m_isHave_PreferCardRange;
        System.Collections.Generic.List<int> m_PreferCardRange = new System.Collections.Generic.List<int>();

        bool m_isHave_PreferCardId;
        int m_PreferCardId;

        bool m_isHave_BillList;
        System.Collections.Generic.List<_FairBill> m_BillList = new System.Collections.Generic.List<_FairBill>();

        public _FairPlayData()
        {

        }

        public static _FairPlayData Deserialize(System.IO.Stream stream)
        {
            _FairPlayData instance = new _FairPlayData();
            _FairPlayData.Deserialize(stream, instance);
            return instance;
        }

        public static _FairPlayData DeserializeLengthDelimited(System.IO.Stream stream)
        {
            _FairPlayData instance = new _FairPlayData();
            _FairPlayData.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static _FairPlayData DeserializeLength(System.IO.Stream stream, int length)
        {
            _FairPlayData instance = new _FairPlayData();
            _FairPlayData.DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// Treats the whole array as one record without a length prefix and reads until its end.
        /// </summary>
        public static _FairPlayData Deserialize(byte[] buffer)
        {
            _FairPlayData instance = new _FairPlayData();
            using (var ms = new System.IO.MemoryStream(buffer))
                _FairPlayData.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Parses on top of an existing instance: scalars present in the buffer replace current
        /// values, while PreferCardRange and BillList grow by appending.
        /// </summary>
        public static _FairPlayData Deserialize(byte[] buffer, _FairPlayData instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                _FairPlayData.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reads until the stream ends, so anything after the record on the same stream is taken as
        /// more fields of it.
        /// </summary>
        public static _FairPlayData Deserialize(System.IO.Stream stream, _FairPlayData instance)
        {
            // Only null lists are replaced; existing entries are kept and new ones appended.
            if(instance.PreferCardRange == null)
                instance.PreferCardRange = new System.Collections.Generic.List<int>();
            if(instance.BillList == null)
                instance.BillList = new System.Collections.Generic.List<_FairBill>();
            while(true)
            {
                int keyByte = stream.ReadByte();
                if(keyByte == -1)
                    break;
                // Keys 8, 16, 24 and 32 are fields 1 to 4 with varint wire type. Key 42 is field 5
                // with wire type 2, (5 << 3) | 2, which means a length-prefixed body follows.
                switch(keyByte)
                {
                    case 8:
                        instance.Status = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.StatusTime = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        // Items arrive unpacked, one key-24 entry each, and the int cast keeps the
                        // low 32 bits of the varint.
                        instance.PreferCardRange.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 32:
                        instance.PreferCardId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 42:
                        // The nested reader reads the bill's own length prefix and stops at its
                        // end, so the outer loop resumes at the next key.
                        instance.BillList.Add(_FairBill.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                    {
                        // Longer keys and unlisted field or wire-type pairs are decoded here and
                        // their values skipped, so unknown data is dropped.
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

        public static _FairPlayData DeserializeLengthDelimited(System.IO.Stream stream, _FairPlayData instance)
        {
            if(instance.PreferCardRange == null)
                instance.PreferCardRange = new System.Collections.Generic.List<int>();
            if(instance.BillList == null)
                instance.BillList = new System.Collections.Generic.List<_FairBill>();
            // The varint prefix is the body length, and adding the position just after it gives
            // the absolute end. For example, a prefix of 40 whose read ends at position 3 stops
            // the loop at 43.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while(stream.Position < limit) 
            {
                int keyByte = stream.ReadByte();
                // A stream that ends before the limit means the record is truncated.
                if(keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch(keyByte)
                {
                    case 8:
                        instance.Status = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.StatusTime = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.PreferCardRange.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 32:
                        instance.PreferCardId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 42:
                        instance.BillList.Add(_FairBill.DeserializeLengthDelimited(stream));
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
            // A nested bill or varint that ran past the limit leaves Position beyond it, and this
            // check rejects the record instead of returning it.
            if (stream.Position != limit)
                throw new System.InvalidOperationException("Read past max limit");
            return instance;
        }

        public static _FairPlayData DeserializeLength(System.IO.Stream stream, int length, _FairPlayData instance)
        {
            if(instance.PreferCardRange == null)
                instance.PreferCardRange = new System.Collections.Generic.List<int>();
            if(instance.BillList == null)
                instance.BillList = new System.Collections.Generic.List<_FairBill>();
            // The caller supplies the body length, so no prefix is read; the rest matches the
            // length-delimited reader.
            long limit = stream.Position + length;
            while(stream.Position < limit) 
            {
                int keyByte = stream.ReadByte();
                if(keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch(keyByte)
                {
                    case 8:
                        instance.Status = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.StatusTime = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.PreferCardRange.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 32:
                        instance.PreferCardId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 42:
                        instance.BillList.Add(_FairBill.DeserializeLengthDelimited(stream));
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



        public static void Serialize(System.IO.Stream stream, _FairPlayData instance)
        {
            // Scalars go out only when their has_ flag is set, in field order 1 to 5.
            if(instance.has_Status)
            {
                stream.WriteByte(8);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Status);
            }

            if(instance.has_StatusTime)
            {
                stream.WriteByte(16);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.StatusTime);
            }

            // Every list item gets its own key byte, and an empty list writes nothing. The has_
            // flag for the list is not consulted.
            if (instance.PreferCardRange != null)
            {
                foreach(var element in instance.PreferCardRange)
                {
                    stream.WriteByte(24);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)element);
                }
            }

            if(instance.has_PreferCardId)
            {
                stream.WriteByte(32);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.PreferCardId);
            }

            if (instance.BillList != null)
            {
                foreach(var element in instance.BillList)
                {
                    stream.WriteByte(42);
                    // Each bill is encoded into a scratch stream first because its varint length
                    // must be written before its bytes.
                    using (var ms = new System.IO.MemoryStream())
                    {
                        _FairBill.Serialize(ms, element);
                        uint length = (uint)ms.Length;
                        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
                        // GetBuffer returns the stream's underlying array, which can be longer
                        // than the data written, so the count comes from ms.Length rather than the
                        // array size.
                        stream.Write(ms.GetBuffer(), 0, (int)length);
                    }
                }
            }

        }

        public static byte[] SerializeToBytes(_FairPlayData instance)
        {
            using(var ms = new System.IO.MemoryStream())
            {
                _FairPlayData.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Produces the form DeserializeLengthDelimited reads: a varint byte count followed by the
        /// body.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, _FairPlayData instance)
        {
            byte[] buffer = _FairPlayData.SerializeToBytes(instance);
            uint length = (uint)buffer.Length;
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
            stream.Write(buffer, 0, buffer.Length);
        }

        public bool has_Status
        {
            get
            {
                return this.m_isHave_Status;
            }
        }
        
        public int Status
        {
            get
            {
                return this.m_Status;
            }
            set
            {
                this.m_Status = value;
                this.m_isHave_Status = true;
            }
        }

        public bool has_StatusTime
        {
            get
            {
                return this.m_isHave_StatusTime;
            }
        }
        
        public int StatusTime
        {
            get
            {
                return this.m_StatusTime;
            }
            set
            {
                this.m_StatusTime = value;
                this.m_isHave_StatusTime = true;
            }
        }

        public bool has_PreferCardRange
        {
            get
            {
                return this.m_isHave_PreferCardRange;
            }
        }
        
        /// <summary>
        /// The getter exposes the live list for direct edits; assigning a new list through the
        /// setter is what sets has_PreferCardRange.
        /// </summary>
        public System.Collections.Generic.List<int> PreferCardRange
        {
            get
            {
                return this.m_PreferCardRange;
            }
            set
            {
                this.m_PreferCardRange = value;
                this.m_isHave_PreferCardRange = true;
            }
        }

        public bool has_PreferCardId
        {
            get
            {
                return this.m_isHave_PreferCardId;
            }
        }
        
        public int PreferCardId
        {
            get
            {
                return this.m_PreferCardId;
            }
            set
            {
                this.m_PreferCardId = value;
                this.m_isHave_PreferCardId = true;
            }
        }

        public bool has_BillList
        {
            get
            {
                return this.m_isHave_BillList;
            }
        }
        
        /// <summary>
        /// Assigning null here makes Serialize write no bills, and the next Deserialize call
        /// replaces it with an empty list.
        /// </summary>
        public System.Collections.Generic.List<_FairBill> BillList
        {
            get
            {
                return this.m_BillList;
            }
            set
            {
                this.m_BillList = value;
                this.m_isHave_BillList = true;
            }
        }

    }

}
