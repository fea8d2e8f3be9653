// -----------------------------------------------------
// Serializer implementation for item: GC_RICHMAN_SCOREAWARD
// -----------------------------------------------------
namespace ProtobufPacket {
using System;
using System.IO;
using Debug=UnityEngine.Debug;
using SilentOrbit.ProtocolBuffers;

    /// <summary>
    /// Message with an optional nested record as field 1 (length-delimited) and an optional int
    /// score as field 2 (varint).
    /// </summary>
    [System.Serializable]
    public class GC_RICHMAN_SCOREAWARD
    {
        public GC_RICHMAN_SCOREAWARD() {
        }
        
        #region Deserialize
        /// <summary>
        /// Parses until end of stream, so the stream must hold only this message. Fields may arrive
        /// in any order.
        /// </summary>
        public static GC_RICHMAN_SCOREAWARD Deserialize(Stream stream)
        {
            GC_RICHMAN_SCOREAWARD instance = new GC_RICHMAN_SCOREAWARD();
            Deserialize(stream, instance);
            return instance;
		}
        
        /// <summary>
        /// Reads a varint byte count, then fields up to that many bytes.
        /// </summary>
        public static GC_RICHMAN_SCOREAWARD DeserializeLengthDelimited(Stream stream)
        {
            GC_RICHMAN_SCOREAWARD instance = new GC_RICHMAN_SCOREAWARD();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Reads fields from the next length bytes only.
        /// </summary>
        public static GC_RICHMAN_SCOREAWARD DeserializeLength(Stream stream, int length)
        {
            GC_RICHMAN_SCOREAWARD instance = new GC_RICHMAN_SCOREAWARD();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static GC_RICHMAN_SCOREAWARD Deserialize(byte[] buffer)
        {
            GC_RICHMAN_SCOREAWARD instance = new GC_RICHMAN_SCOREAWARD();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fills an existing instance. A field 1 in the buffer goes through the record merge path
        /// described below instead of replacing the record.
        /// </summary>
        public static GC_RICHMAN_SCOREAWARD Deserialize(byte[] buffer, GC_RICHMAN_SCOREAWARD instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static GC_RICHMAN_SCOREAWARD Deserialize(Stream stream, GC_RICHMAN_SCOREAWARD instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                switch (keyByte) {
                    case -1: 
                        return instance;
                    
                    // 0x0a is (1 << 3) | 2: field 1 with wire type 2, a length-prefixed body. With
                    // no record yet, a new one is read and assigned, which also sets
                    // has_AwardRecord. Otherwise the bytes are handed to the existing record
                    // object instead of replacing it.
                    case 0x0a:
						if(instance.AwardRecord == null)
							instance.AwardRecord = _RichmanScoreAwardRecord.DeserializeLengthDelimited(stream);
						else
							_RichmanScoreAwardRecord.DeserializeLengthDelimited(stream, instance.AwardRecord);
                        continue;
                    
                    // 0x10 is (2 << 3) | 0: field 2, varint. The value is cut to the low 32 bits
                    // of int, so negative scores sent as ten-byte varints come back intact. A
                    // repeat overwrites.
                    case 0x10:
                        instance.Score = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
						
					default:
						// Unknown or multi-byte keys are completed by ReadKey and skipped by
						// SkipKey. Field 0 is taken as corrupt input.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
                }
            }
        }

        public static GC_RICHMAN_SCOREAWARD DeserializeLengthDelimited(Stream stream, GC_RICHMAN_SCOREAWARD instance)
        {
            // The end position is the prefix plus the Position right after it. Example: prefix 6
            // read ending at Position 3 gives an end of 9, which must hold the whole record and
            // the score.
            long length = ProtocolParser.ReadUInt32(stream);
            length += stream.Position;
			while (stream.Position < length)
            {
                int keyByte = stream.ReadByte();
                switch (keyByte)
                {
                    case -1: 
                        // The stream ending before the end position means the body was truncated.
                        throw new System.IO.EndOfStreamException();
                    
                    case 0x0a:
						if(instance.AwardRecord == null)
							instance.AwardRecord = _RichmanScoreAwardRecord.DeserializeLengthDelimited(stream);
						else
							_RichmanScoreAwardRecord.DeserializeLengthDelimited(stream, instance.AwardRecord);
                        continue;
                    
                    case 0x10:
                        instance.Score = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
						
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
                }
            }
		
			// A nested record or varint that overruns the end position is rejected rather than
			// accepted.
			if (stream.Position != length) 
				throw new InvalidOperationException("Read past max limit");
            return instance;
        }
        
        public static GC_RICHMAN_SCOREAWARD DeserializeLength(Stream stream, int length, GC_RICHMAN_SCOREAWARD instance)
        {
			// The limit comes from the caller's length. Position must be readable.
			long limit = stream.Position + length;
			while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                switch (keyByte)
                {
                    case -1: 
                        throw new System.IO.EndOfStreamException();
                    
                    case 0x0a:
						if(instance.AwardRecord == null)
							instance.AwardRecord = _RichmanScoreAwardRecord.DeserializeLengthDelimited(stream);
						else
							_RichmanScoreAwardRecord.DeserializeLengthDelimited(stream, instance.AwardRecord);
                        continue;
                    
                    case 0x10:
                        instance.Score = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
						
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
                }
            }
		
			if (stream.Position != limit) 
				throw new InvalidOperationException("Read past max limit");
            return instance;
        }
        #endregion
        
        
        #region Serialize
        /// <summary>
        /// Writes field 1 before field 2. Unset fields are left out entirely, so an empty instance
        /// produces no bytes.
        /// </summary>
        public static void Serialize(Stream stream, GC_RICHMAN_SCOREAWARD instance)
        {
            // Presence is decided by a null check, not by has_AwardRecord. Assigning null sets the
            // flag, yet nothing is written for field 1.
            if(instance.AwardRecord != null) {
                stream.WriteByte(0x0a);
				// The record is serialized into a scratch stream first, because its byte length
				// has to go on the wire before its bytes.
				using(var ms = new MemoryStream())
				{
                    _RichmanScoreAwardRecord.Serialize(ms, instance.AwardRecord);
					uint length = (uint)ms.Length;
                    ProtocolParser.WriteUInt32(stream, length);

					// GetBuffer returns the internal array, which can be longer than the data, so
					// only the first length bytes are written. This avoids the copy ToArray would
					// make.
					stream.Write(ms.GetBuffer(), 0, (int)length);
				}
            }
            // The score is written only if it was assigned. An assigned score of 0 produces 10 00.
            if(instance.has_Score) {
                stream.WriteByte(0x10);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.Score);
                
            }
            
        }
        
        
        public static byte[] SerializeToBytes(GC_RICHMAN_SCOREAWARD instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                // ToArray returns exactly the bytes Serialize wrote.
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, GC_RICHMAN_SCOREAWARD instance)
        {
            // The body length must be known before the prefix, so the body is built in memory
            // first.
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        	#endregion
        
        #region Properties
        
        
        /// <summary>
        /// Turned on by any assignment to AwardRecord, including null, and never turned off in this
        /// class.
        /// </summary>
        private bool m_isHave_AwardRecord = false;
        public bool has_AwardRecord
        {
            get{ return m_isHave_AwardRecord;}
        }
                
        private _RichmanScoreAwardRecord m_AwardRecord;
        public _RichmanScoreAwardRecord AwardRecord
        {
            get{ return m_AwardRecord; }
            set { m_AwardRecord = value; m_isHave_AwardRecord = true;  }
        }
        
        /// <summary>
        /// Records that Score was assigned. This lets a score of 0 be sent, while an unassigned
        /// score is left out.
        /// </summary>
        private bool m_isHave_Score = false;
        public bool has_Score
        {
            get{ return m_isHave_Score;}
        }
                
        private int m_Score;
        public int Score
        {
            get{ return m_Score; }
            set { m_Score = value; m_isHave_Score = true;  }
        }
        

            #endregion
    }
}
