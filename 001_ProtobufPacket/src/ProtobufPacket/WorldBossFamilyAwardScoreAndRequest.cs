/*
 * Encodes and decodes five small message types in protocol buffer wire format, using SilentOrbit's
 * ProtocolParser for varints and keys. Three types carry one optional int in field 1, one has no
 * fields, and one carries a repeated nested _WorldBoss message in field 1. The overloads that take
 * no instance create one, and the byte-array overloads wrap the array in a MemoryStream. All
 * decoding then goes through either Deserialize(stream, instance), which reads to end of stream,
 * or DeserializeLength, which stops at a byte limit; DeserializeLengthDelimited first reads that
 * limit as a varint prefix. On the write side, Serialize emits the raw body, SerializeToBytes
 * captures it in memory, and SerializeLengthDelimited prefixes its length, so framed writes must
 * be read back with the framed decoder.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace ProtobufPacket
{
    /// <summary>
    /// Holds one optional int in field 1, stored together with its presence flag; the flag alone
    /// decides whether Serialize emits anything.
    /// </summary>
    [System.Serializable]
    public class CG_WORLDBOSS_FAMILY_AWARD
    {
        /// <summary>
        /// Starts false, and only the AwardId setter sets it, so a fresh instance serializes to
        /// zero bytes; nothing in this type sets it back to false.
        /// </summary>
        private bool m_isHave_AwardId = false;
        /// <summary>
        /// Written only when the flag is true; until then it holds the default 0.
        /// </summary>
        private int m_AwardId;
        public CG_WORLDBOSS_FAMILY_AWARD() {}
        

    
        /// <summary>
        /// Reads until the stream reports end, so the stream must hold exactly this one message;
        /// any bytes after it would be decoded as further fields.
        /// </summary>
        public static CG_WORLDBOSS_FAMILY_AWARD Deserialize(global::System.IO.Stream stream)
        {
            CG_WORLDBOSS_FAMILY_AWARD instance = new CG_WORLDBOSS_FAMILY_AWARD();
		    Deserialize(stream, instance);
		    return instance;
        }
        
        /// <summary>
        /// Expects a varint byte count before the body; this is the reader for data written by
        /// SerializeLengthDelimited.
        /// </summary>
        public static CG_WORLDBOSS_FAMILY_AWARD DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
		    CG_WORLDBOSS_FAMILY_AWARD instance = new CG_WORLDBOSS_FAMILY_AWARD();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// The caller supplies the body length, and the stream must support Position, because the
        /// limit is computed from it.
        /// </summary>
        public static CG_WORLDBOSS_FAMILY_AWARD DeserializeLength(global::System.IO.Stream stream, int length)
        {
		    CG_WORLDBOSS_FAMILY_AWARD instance = new CG_WORLDBOSS_FAMILY_AWARD();
            DeserializeLength(stream, length, instance);
            return instance;
        }
            
        /// <summary>
        /// The MemoryStream covers the whole array, so the array must hold exactly one unprefixed
        /// message.
        /// </summary>
        public static CG_WORLDBOSS_FAMILY_AWARD Deserialize(byte[] buffer)
        {
            CG_WORLDBOSS_FAMILY_AWARD instance = new CG_WORLDBOSS_FAMILY_AWARD();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fills a caller-owned instance; a field missing from the buffer keeps the value the
        /// instance already had, and the same instance is returned.
        /// </summary>
        public static CG_WORLDBOSS_FAMILY_AWARD Deserialize(byte[] buffer, CG_WORLDBOSS_FAMILY_AWARD instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
            
		/// <summary>
		/// Each pass reads one key byte; reaching end of stream at a key boundary is the normal
		/// exit, and an empty stream returns the instance unchanged.
		/// </summary>
		public static CG_WORLDBOSS_FAMILY_AWARD Deserialize(global::System.IO.Stream stream, CG_WORLDBOSS_FAMILY_AWARD instance)
		{
			while(true)
			{
				// -1 is checked only where a key is expected; running out in the middle of a value
				// is left to ProtocolParser.
				int i = stream.ReadByte();
				if(i == -1)
					break;
				switch(i)
				{
					// 8 is the key for field 1 with varint wire type ((1 << 3) | 0). Matching the
					// raw byte works because keys for fields 1 to 15 fit in one byte.
					case 8:
						// The varint is read as 64 bits and narrowed to int, so a negative value
						// written as ten bytes comes back unchanged; for example, bytes 08 AC 02
						// give 300. If field 1 appears twice, the later value overwrites the
						// earlier one.
						instance.AwardId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;

					default:
					    // Any other byte starts a key that may span several bytes, and ReadKey
					    // finishes decoding it from the stream.
					    global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
					    // Field number 0 is never valid in protobuf, so it signals misaligned or
					    // corrupt input; any other unknown field is skipped by its wire type, so
					    // input carrying extra fields still decodes.
					    if (key.Field == 0)
                        {
						    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        }
					    else
					        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					    continue;
				}
			}

			return instance;
        }
        
		/// <summary>
		/// The prefix is read as a uint32 varint and cast to int; for example, bytes 02 08 05 give
		/// length 2, then AwardId 5.
		/// </summary>
		public static CG_WORLDBOSS_FAMILY_AWARD DeserializeLengthDelimited(global::System.IO.Stream stream, CG_WORLDBOSS_FAMILY_AWARD instance)
		{
			long len = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)len, instance);
		}

		/// <summary>
		/// The limit is an absolute stream position; for example, Position 10 and length 2 give a
		/// limit of 12. It is checked only before each key, so a value that crosses the limit is
		/// noticed after it has been read.
		/// </summary>
		public static CG_WORLDBOSS_FAMILY_AWARD DeserializeLength(global::System.IO.Stream stream, int length, CG_WORLDBOSS_FAMILY_AWARD instance)
		{
			long limit = stream.Position + length;
			while(true)
			{
				if(stream.Position >= limit)
				{
					// Landing exactly on the limit ends normally; going past it means the last
					// field overran the declared length.
					if(stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int i = stream.ReadByte();
				// Unlike the unbounded reader, end of stream before the limit is an error, because
				// the length promised more bytes.
				if(i == -1)
					throw new global::System.IO.EndOfStreamException();
				switch(i)
				{
					case 8:
						instance.AwardId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;

					default:
					    global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
					    if (key.Field == 0)
                        {
						    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        }
					    else
					        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					    continue;
				}
			}

			return instance;
        }
			
		
        
        
        /// <summary>
        /// Writes nothing unless AwardId was assigned; for example, AwardId = 5 gives the two bytes
        /// 08 05.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, CG_WORLDBOSS_FAMILY_AWARD instance)
        {
            
            if(instance.has_AwardId == true)
            {
                stream.WriteByte((byte)8);
                // The int is widened through ulong, so -1 becomes 0xFFFFFFFFFFFFFFFF and takes ten
                // varint bytes; the decoder's int cast undoes this.
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.AwardId);
            }
        }
        
		/// <summary>
		/// ToArray copies only the written bytes, so the result is exactly the encoded body.
		/// </summary>
		public static byte[] SerializeToBytes(CG_WORLDBOSS_FAMILY_AWARD instance)
		{
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
		}

		/// <summary>
		/// The body is encoded first so that its length is known before the prefix is written; for
		/// example, AwardId 5 writes 02 08 05, and an unset instance writes the single byte 00.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_WORLDBOSS_FAMILY_AWARD instance)
		{
            byte[] buffer = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
		}
	
        /// <summary>
        /// Becomes true once AwardId is assigned, including by a decoder that meets field 1, and
        /// stays true afterwards.
        /// </summary>
        public bool has_AwardId
        {
            get { return m_isHave_AwardId; }
        }
        /// <summary>
        /// The getter does not check the flag, so an unset field reads as 0; only has_AwardId tells
        /// it apart from a set 0.
        /// </summary>
        public int AwardId
        {
            get { return m_AwardId; }
            set
            {
                // Any assignment, even of 0, marks the field present, so it will be written.
                m_isHave_AwardId = true;
                m_AwardId = value;
            }
        }
    }
	
    /// <summary>
    /// Same shape and encoding as CG_WORLDBOSS_FAMILY_AWARD, one optional int in field 1, so bytes
    /// produced by either type decode into the other.
    /// </summary>
    [System.Serializable]
    public class GC_WORLDBOSS_FAMILY_AWARD
    {
        /// <summary>
        /// Presence flag for AwardId; only the setter changes it.
        /// </summary>
        private bool m_isHave_AwardId = false;
        private int m_AwardId;
        public GC_WORLDBOSS_FAMILY_AWARD() {}
        

    
        /// <summary>
        /// Pair this with SerializeToBytes, not with SerializeLengthDelimited: a length prefix byte
        /// such as 02 would be read as field 0 with wire type 2 and throw.
        /// </summary>
        public static GC_WORLDBOSS_FAMILY_AWARD Deserialize(global::System.IO.Stream stream)
        {
            GC_WORLDBOSS_FAMILY_AWARD instance = new GC_WORLDBOSS_FAMILY_AWARD();
		    Deserialize(stream, instance);
		    return instance;
        }
        
        /// <summary>
        /// Reads the varint length, then exactly that many body bytes.
        /// </summary>
        public static GC_WORLDBOSS_FAMILY_AWARD DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
		    GC_WORLDBOSS_FAMILY_AWARD instance = new GC_WORLDBOSS_FAMILY_AWARD();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static GC_WORLDBOSS_FAMILY_AWARD DeserializeLength(global::System.IO.Stream stream, int length)
        {
		    GC_WORLDBOSS_FAMILY_AWARD instance = new GC_WORLDBOSS_FAMILY_AWARD();
            DeserializeLength(stream, length, instance);
            return instance;
        }
            
        public static GC_WORLDBOSS_FAMILY_AWARD Deserialize(byte[] buffer)
        {
            GC_WORLDBOSS_FAMILY_AWARD instance = new GC_WORLDBOSS_FAMILY_AWARD();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reuses the caller's instance; AwardId is replaced only if field 1 is in the buffer.
        /// </summary>
        public static GC_WORLDBOSS_FAMILY_AWARD Deserialize(byte[] buffer, GC_WORLDBOSS_FAMILY_AWARD instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
            
		/// <summary>
		/// Same loop as the request type; end of stream at a key boundary ends decoding.
		/// </summary>
		public static GC_WORLDBOSS_FAMILY_AWARD Deserialize(global::System.IO.Stream stream, GC_WORLDBOSS_FAMILY_AWARD instance)
		{
			while(true)
			{
				int i = stream.ReadByte();
				if(i == -1)
					break;
				switch(i)
				{
					case 8:
						// A duplicated field 1 leaves the last value read.
						instance.AwardId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;

					default:
					    global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
					    // Field 0 means the stream is misaligned; other unknown fields are
					    // skipped.
					    if (key.Field == 0)
                        {
						    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        }
					    else
					        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					    continue;
				}
			}

			return instance;
        }
        
		public static GC_WORLDBOSS_FAMILY_AWARD DeserializeLengthDelimited(global::System.IO.Stream stream, GC_WORLDBOSS_FAMILY_AWARD instance)
		{
			long len = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)len, instance);
		}

		/// <summary>
		/// A length of 0 returns the instance untouched without reading any byte.
		/// </summary>
		public static GC_WORLDBOSS_FAMILY_AWARD DeserializeLength(global::System.IO.Stream stream, int length, GC_WORLDBOSS_FAMILY_AWARD instance)
		{
			long limit = stream.Position + length;
			while(true)
			{
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int i = stream.ReadByte();
				// End of stream before the limit is treated as truncated input.
				if(i == -1)
					throw new global::System.IO.EndOfStreamException();
				switch(i)
				{
					case 8:
						instance.AwardId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;

					default:
					    global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
					    if (key.Field == 0)
                        {
						    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        }
					    else
					        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					    continue;
				}
			}

			return instance;
        }
			
		
        
        
        /// <summary>
        /// Emits nothing unless has_AwardId is true.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, GC_WORLDBOSS_FAMILY_AWARD instance)
        {
            
            if(instance.has_AwardId == true)
            {
                stream.WriteByte((byte)8);
                // Negative ids are widened to 64 bits and so take ten bytes.
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.AwardId);
            }
        }
        
		public static byte[] SerializeToBytes(GC_WORLDBOSS_FAMILY_AWARD instance)
		{
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
		}

		/// <summary>
		/// The prefix counts only body bytes, not the prefix itself.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_WORLDBOSS_FAMILY_AWARD instance)
		{
            byte[] buffer = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
		}
	
        /// <summary>
        /// True after any assignment to AwardId.
        /// </summary>
        public bool has_AwardId
        {
            get { return m_isHave_AwardId; }
        }
        public int AwardId
        {
            get { return m_AwardId; }
            set
            {
                // Presence is recorded on every set, so assigning 0 still produces bytes 08 00.
                m_isHave_AwardId = true;
                m_AwardId = value;
            }
        }
    }
	

	
    /// <summary>
    /// One optional int stored as a varint under field 1; apart from the property name, this
    /// encodes exactly like the two award types.
    /// </summary>
    [System.Serializable]
    public class GC_WORLDBOSS_SCORE
    {
        /// <summary>
        /// Raised only by the Score setter.
        /// </summary>
        private bool m_isHave_Score = false;
        private int m_Score;
        public GC_WORLDBOSS_SCORE() {}
        

    
        /// <summary>
        /// Consumes the stream to its end.
        /// </summary>
        public static GC_WORLDBOSS_SCORE Deserialize(global::System.IO.Stream stream)
        {
            GC_WORLDBOSS_SCORE instance = new GC_WORLDBOSS_SCORE();
		    Deserialize(stream, instance);
		    return instance;
        }
        
        public static GC_WORLDBOSS_SCORE DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
		    GC_WORLDBOSS_SCORE instance = new GC_WORLDBOSS_SCORE();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static GC_WORLDBOSS_SCORE DeserializeLength(global::System.IO.Stream stream, int length)
        {
		    GC_WORLDBOSS_SCORE instance = new GC_WORLDBOSS_SCORE();
            DeserializeLength(stream, length, instance);
            return instance;
        }
            
        public static GC_WORLDBOSS_SCORE Deserialize(byte[] buffer)
        {
            GC_WORLDBOSS_SCORE instance = new GC_WORLDBOSS_SCORE();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static GC_WORLDBOSS_SCORE Deserialize(byte[] buffer, GC_WORLDBOSS_SCORE instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
            
		/// <summary>
		/// Any Score already on the passed instance survives if the input lacks field 1.
		/// </summary>
		public static GC_WORLDBOSS_SCORE Deserialize(global::System.IO.Stream stream, GC_WORLDBOSS_SCORE instance)
		{
			while(true)
			{
				int i = stream.ReadByte();
				if(i == -1)
					break;
				switch(i)
				{
					case 8:
						// Read as 64 bits and narrowed to int; in the default unchecked context, a
						// wire value of 2^32 + 7 keeps only its low 32 bits and becomes 7.
						instance.Score = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;

					default:
					    global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
					    // Zero field number aborts decoding; other unknown keys are skipped.
					    if (key.Field == 0)
                        {
						    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        }
					    else
					        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					    continue;
				}
			}

			return instance;
        }
        
		public static GC_WORLDBOSS_SCORE DeserializeLengthDelimited(global::System.IO.Stream stream, GC_WORLDBOSS_SCORE instance)
		{
			long len = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)len, instance);
		}

		/// <summary>
		/// Bounded variant: stops exactly at Position + length or throws.
		/// </summary>
		public static GC_WORLDBOSS_SCORE DeserializeLength(global::System.IO.Stream stream, int length, GC_WORLDBOSS_SCORE instance)
		{
			long limit = stream.Position + length;
			while(true)
			{
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int i = stream.ReadByte();
				if(i == -1)
					throw new global::System.IO.EndOfStreamException();
				switch(i)
				{
					case 8:
						instance.Score = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;

					default:
					    global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
					    if (key.Field == 0)
                        {
						    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        }
					    else
					        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					    continue;
				}
			}

			return instance;
        }
			
		
        
        
        /// <summary>
        /// An unset Score writes nothing; Score 1 writes 08 01.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, GC_WORLDBOSS_SCORE instance)
        {
            
            if(instance.has_Score == true)
            {
                stream.WriteByte((byte)8);
                // Widening through ulong keeps negative scores round-trippable at the cost of ten
                // bytes.
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Score);
            }
        }
        
		public static byte[] SerializeToBytes(GC_WORLDBOSS_SCORE instance)
		{
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
		}

		/// <summary>
		/// Wraps the body in a varint length so that several messages can share one stream.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_WORLDBOSS_SCORE instance)
		{
            byte[] buffer = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
		}
	
        public bool has_Score
        {
            get { return m_isHave_Score; }
        }
        /// <summary>
        /// Reads 0 when unset; check has_Score to tell the cases apart.
        /// </summary>
        public int Score
        {
            get { return m_Score; }
            set
            {
                m_isHave_Score = true;
                m_Score = value;
            }
        }
    }
	
    /// <summary>
    /// A message with no fields: it encodes to nothing, and decoding only checks keys and skips
    /// whatever fields arrive.
    /// </summary>
    [System.Serializable]
    public class CG_WORLDBOSS_REQ
    {
        public CG_WORLDBOSS_REQ() {}
        

    
        public static CG_WORLDBOSS_REQ Deserialize(global::System.IO.Stream stream)
        {
            CG_WORLDBOSS_REQ instance = new CG_WORLDBOSS_REQ();
		    Deserialize(stream, instance);
		    return instance;
        }
        
        public static CG_WORLDBOSS_REQ DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
		    CG_WORLDBOSS_REQ instance = new CG_WORLDBOSS_REQ();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static CG_WORLDBOSS_REQ DeserializeLength(global::System.IO.Stream stream, int length)
        {
		    CG_WORLDBOSS_REQ instance = new CG_WORLDBOSS_REQ();
            DeserializeLength(stream, length, instance);
            return instance;
        }
            
        public static CG_WORLDBOSS_REQ Deserialize(byte[] buffer)
        {
            CG_WORLDBOSS_REQ instance = new CG_WORLDBOSS_REQ();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CG_WORLDBOSS_REQ Deserialize(byte[] buffer, CG_WORLDBOSS_REQ instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
            
		/// <summary>
		/// Every key goes through the default branch, so the instance is never modified; an empty
		/// stream returns at once.
		/// </summary>
		public static CG_WORLDBOSS_REQ Deserialize(global::System.IO.Stream stream, CG_WORLDBOSS_REQ instance)
		{
			while(true)
			{
				int i = stream.ReadByte();
				if(i == -1)
					break;
				switch(i)
				{
					default:
					    // Every field is unknown here and is skipped by wire type; only field
					    // number 0 fails.
					    global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
					    if (key.Field == 0)
                        {
						    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        }
					    else
					        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					    continue;
				}
			}

			return instance;
        }
        
		public static CG_WORLDBOSS_REQ DeserializeLengthDelimited(global::System.IO.Stream stream, CG_WORLDBOSS_REQ instance)
		{
			long len = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)len, instance);
		}

		/// <summary>
		/// Even with no fields, the limit check still catches a skipped field that overruns the
		/// declared length.
		/// </summary>
		public static CG_WORLDBOSS_REQ DeserializeLength(global::System.IO.Stream stream, int length, CG_WORLDBOSS_REQ instance)
		{
			long limit = stream.Position + length;
			while(true)
			{
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int i = stream.ReadByte();
				if(i == -1)
					throw new global::System.IO.EndOfStreamException();
				switch(i)
				{
					default:
					    global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
					    if (key.Field == 0)
                        {
						    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        }
					    else
					        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					    continue;
				}
			}

			return instance;
        }
			
		
        
        
        /// <summary>
        /// No fields exist, so nothing is written and the instance argument is not read.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, CG_WORLDBOSS_REQ instance)
        {
            
        }
        
		/// <summary>
		/// Returns an empty array, since Serialize writes no bytes.
		/// </summary>
		public static byte[] SerializeToBytes(CG_WORLDBOSS_REQ instance)
		{
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
		}

		/// <summary>
		/// Writes exactly one byte, 00, the varint for length zero.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_WORLDBOSS_REQ instance)
		{
            byte[] buffer = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
		}
	
    }
	
    /// <summary>
    /// Holds a repeated nested message in field 1, with each element length-delimited; unlike the
    /// other types, output depends on whether the list is null, not on the presence flag.
    /// </summary>
    [System.Serializable]
    public class GC_WORLDBOSS_RET
    {
        /// <summary>
        /// Starts false even though the list starts non-null; only the WorldBossList setter raises
        /// it, and Serialize never consults it.
        /// </summary>
        private bool m_isHave_WorldBossList = false;
        /// <summary>
        /// Created empty for each instance so that elements can be added without a null check; the
        /// setter can still replace it with null.
        /// </summary>
        private List<_WorldBoss> m_WorldBossList = new List<_WorldBoss>();
        public GC_WORLDBOSS_RET() {}
        

    
        public static GC_WORLDBOSS_RET Deserialize(global::System.IO.Stream stream)
        {
            GC_WORLDBOSS_RET instance = new GC_WORLDBOSS_RET();
		    Deserialize(stream, instance);
		    return instance;
        }
        
        public static GC_WORLDBOSS_RET DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
		    GC_WORLDBOSS_RET instance = new GC_WORLDBOSS_RET();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static GC_WORLDBOSS_RET DeserializeLength(global::System.IO.Stream stream, int length)
        {
		    GC_WORLDBOSS_RET instance = new GC_WORLDBOSS_RET();
            DeserializeLength(stream, length, instance);
            return instance;
        }
            
        public static GC_WORLDBOSS_RET Deserialize(byte[] buffer)
        {
            GC_WORLDBOSS_RET instance = new GC_WORLDBOSS_RET();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static GC_WORLDBOSS_RET Deserialize(byte[] buffer, GC_WORLDBOSS_RET instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
            
		/// <summary>
		/// Elements are appended to the existing list, which is not cleared first, so decoding
		/// twice into one instance keeps both sets of elements.
		/// </summary>
		public static GC_WORLDBOSS_RET Deserialize(global::System.IO.Stream stream, GC_WORLDBOSS_RET instance)
		{
            // A null list, possible after the setter was given null, is replaced; this assignment
            // goes through the setter and marks has_WorldBossList true.
            if (instance.WorldBossList == null)
                instance.WorldBossList = new List<_WorldBoss>();
			while(true)
			{
				int i = stream.ReadByte();
				if(i == -1)
					break;
				switch(i)
				{
					// 10 is field 1 with wire type 2 ((1 << 3) | 2): a varint length followed by
					// that many bytes of one element.
					case 10:
						// Each occurrence adds one element, so the list keeps wire order; the
						// element reader consumes its own length prefix and stops at the element's
						// end.
						instance.WorldBossList.Add(_WorldBoss.DeserializeLengthDelimited(stream));
						continue;

					default:
					    global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
					    if (key.Field == 0)
                        {
						    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        }
					    else
					        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					    continue;
				}
			}

			return instance;
        }
        
		/// <summary>
		/// The same null guard runs again in DeserializeLength, which this method calls.
		/// </summary>
		public static GC_WORLDBOSS_RET DeserializeLengthDelimited(global::System.IO.Stream stream, GC_WORLDBOSS_RET instance)
		{
            if (instance.WorldBossList == null)
                instance.WorldBossList = new List<_WorldBoss>();
			long len = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)len, instance);
		}

		/// <summary>
		/// The limit bounds the outer message; each element's own length is enforced by the element
		/// reader.
		/// </summary>
		public static GC_WORLDBOSS_RET DeserializeLength(global::System.IO.Stream stream, int length, GC_WORLDBOSS_RET instance)
		{
            if (instance.WorldBossList == null)
                instance.WorldBossList = new List<_WorldBoss>();
			long limit = stream.Position + length;
			while(true)
			{
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int i = stream.ReadByte();
				if(i == -1)
					throw new global::System.IO.EndOfStreamException();
				switch(i)
				{
					case 10:
						// An element that reaches past the outer limit is caught by the check at
						// the top of the next pass.
						instance.WorldBossList.Add(_WorldBoss.DeserializeLengthDelimited(stream));
						continue;

					default:
					    global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)i, stream);
					    if (key.Field == 0)
                        {
						    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        }
					    else
					        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					    continue;
				}
			}

			return instance;
        }
			
		
        
        
        /// <summary>
        /// Writes elements in list order; a null or empty list writes nothing.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, GC_WORLDBOSS_RET instance)
        {
            if(instance.WorldBossList != null)
            {
                foreach(_WorldBoss instanceWorldBossList in instance.WorldBossList)
                {
                        // Key byte 0A precedes every element.
                        stream.WriteByte((byte)10);
                        // Each element is encoded into its own buffer first, because its length
                        // must be written before its bytes.
                        using (var ms = new global::System.IO.MemoryStream())
                        {
                            _WorldBoss.Serialize(ms, instanceWorldBossList);
                            // For example, an element that encodes to 4 bytes is written as 0A 04
                            // followed by those 4 bytes.
                            uint _size = (uint)ms.Length;
                            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, _size);
                            // GetBuffer can return a backing array longer than the data, so the
                            // count limits the write to _size bytes.
                            stream.Write(ms.GetBuffer(), 0, (int)_size);
                        }
                }
            }
        }
        
		/// <summary>
		/// The result holds all elements, each with its key and length, and no outer prefix.
		/// </summary>
		public static byte[] SerializeToBytes(GC_WORLDBOSS_RET instance)
		{
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
		}

		/// <summary>
		/// The outer prefix counts the total bytes of all encoded elements.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_WORLDBOSS_RET instance)
		{
            byte[] buffer = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
		}
	
        /// <summary>
        /// True only after the setter runs, including the decoders' null replacement; adding
        /// elements through the getter leaves it unchanged.
        /// </summary>
        public bool has_WorldBossList
        {
            get { return m_isHave_WorldBossList; }
        }
        public List<_WorldBoss> WorldBossList
        {
            // Returns the live list, so changes made through it appear in the next Serialize.
            get { return m_WorldBossList; }
            set
            {
                // Setting null also marks the list present; Serialize then writes nothing, and the
                // decoders replace null with a new list.
                m_isHave_WorldBossList = true;
                m_WorldBossList = value;
            }
        }
    }
	

}
