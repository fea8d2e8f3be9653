/*
 * Declares four protobuf message classes that encode and decode themselves with the SilentOrbit
 * ProtocolParser, each field identified by a one-byte key equal to (field number << 3) | wire
 * type. Every class funnels its public Deserialize overloads into three loops: one that reads
 * until the stream ends, one that reads a varint length prefix first, and one that takes the
 * length from the caller. Serialize writes each set field in ascending field order, with
 * SerializeToBytes and SerializeLengthDelimited built on top of it. Property setters raise a
 * per-field has_ flag. _DBQuartzSchemeList nests _QuartzScheme values, and CG_FULING_BURN nests a
 * _FuLingBurnData value, both as length-delimited submessages.
 */
#pragma warning disable 0162
using System.Text;
namespace ProtobufPacket 
{
    
    /// <summary>
    /// Message with a single submessage field, number 1, held in Data; an instance whose Data is
    /// null serializes to zero bytes and reads back with Data null.
    /// </summary>
    [global::System.Serializable]
    public class CG_FULING_BURN
    {
        /// <summary>
        /// Raised by the Data setter even when null is assigned, so a true value does not guarantee
        /// that Data is non-null.
        /// </summary>
        private bool m_isHave_Data;
        private _FuLingBurnData m_Data;
        public CG_FULING_BURN() {}
        /// <summary>
        /// Treats everything from the current position to the end of the stream as one message, so
        /// nothing may follow it in the stream.
        /// </summary>
        public static CG_FULING_BURN Deserialize(global::System.IO.Stream stream)
        {
            CG_FULING_BURN instance = new CG_FULING_BURN();
	        CG_FULING_BURN.Deserialize(stream, instance);
	
            return instance;
        }
        
        /// <summary>
        /// Expects a varint byte count before the message body, as written by
        /// SerializeLengthDelimited.
        /// </summary>
        public static CG_FULING_BURN DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            CG_FULING_BURN instance = new CG_FULING_BURN();
	        CG_FULING_BURN.DeserializeLengthDelimited(stream, instance);
	
            return instance;
        }
        
        /// <summary>
        /// The caller already knows the body size, so no length prefix is read; reading stops after
        /// exactly length bytes.
        /// </summary>
        public static CG_FULING_BURN DeserializeLength(global::System.IO.Stream stream, int length)
        {
            CG_FULING_BURN instance = new CG_FULING_BURN();
	        CG_FULING_BURN.DeserializeLength(stream, length, instance);
	
            return instance;
        }
        
        /// <summary>
        /// The whole buffer is taken as one message body without a length prefix.
        /// </summary>
        public static CG_FULING_BURN Deserialize(byte[] buffer)
        {
            CG_FULING_BURN instance = new CG_FULING_BURN();
	        using (var ms = new global::System.IO.MemoryStream(buffer))
		        Deserialize(ms, instance);
	
            return instance;
        }
        
        /// <summary>
        /// Decodes into an existing object, so fields absent from the buffer keep their current
        /// values; this is a merge rather than a reset.
        /// </summary>
        public static CG_FULING_BURN Deserialize(byte[] buffer, CG_FULING_BURN instance)
        {
	            using (var ms = new global::System.IO.MemoryStream(buffer))
		        Deserialize(ms, instance);
	
            return instance;
        }
        
	    /// <summary>
	    /// Each pass reads one key byte, decodes the matching field, and continues; the loop ends
	    /// only when ReadByte reports the end of the stream.
	    /// </summary>
	    public static CG_FULING_BURN Deserialize(global::System.IO.Stream stream, CG_FULING_BURN instance)
	    {
		    while (true)
		    {
			    // A -1 here means the message ended cleanly between fields; the bounded variants
			    // treat the same case as an error.
			    int keyByte = stream.ReadByte();
			    if (keyByte == -1)
				    break;
		
			    switch (keyByte)
			    {
		            // Key byte 10 is field 1 with wire type 2 (length-delimited), which carries
		            // the nested _FuLingBurnData.
		            case 10:
			            // A repeated field 1 merges into the existing Data instead of replacing
			            // it, matching protobuf's rule for a submessage that appears more than
			            // once.
			            if (instance.Data == null)
				            instance.Data = _FuLingBurnData.DeserializeLengthDelimited(stream);
			            else
				            _FuLingBurnData.DeserializeLengthDelimited(stream, instance.Data);
				            continue;
				            default:
                {
    				            // ReadKey rebuilds the full key from the byte already consumed
    				            // plus any continuation bytes, so keys for large field numbers and
    				            // for other wire types are still decoded correctly.
    				            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
    				            switch (key.Field)
    				            {
    					            // Field number 0 is never valid in protobuf, so meeting it
    					            // means the reader has lost its alignment with the data.
    					            case 0:
            					            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
           				            default:
            					            // SkipKey consumes the value according to its wire
            					            // type; unknown fields are dropped and are not written
            					            // out again by Serialize.
            					            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        				            break;
                    }
                    
                    continue;
                }
            }

            
        }
        
					            // Reached only through the break at end of stream.
					            return instance;
				            }
				            
	
	    /// <summary>
	    /// Reads the varint length, then turns it into an absolute end position; this needs a
	    /// stream that supports Position.
	    /// </summary>
	    public static CG_FULING_BURN DeserializeLengthDelimited(global::System.IO.Stream stream, CG_FULING_BURN instance)
	    {
				    long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
		        // Example: if the prefix is 5 and the stream stands at 10 after reading it, the
		        // limit is 15 and the body is bytes 10 through 14.
		        limit += stream.Position;
    				while (true)
	    {
            // Stopping exactly at the limit ends the message; being past it means the last field's
            // value ran over the declared length.
            if (stream.Position >= limit)
                if (stream.Position == limit)
                    break;
                else
                    throw new global::System.InvalidOperationException("Read past max limit");
            int keyByte = stream.ReadByte();
            // Running out of data before the limit means the stream is shorter than its length
            // prefix claimed.
            if (keyByte == -1)
                throw new global::System.IO.EndOfStreamException();
		
			    switch (keyByte)
			    {
		            // Same field dispatch as the unbounded loop; only the termination rules
		            // differ.
		            case 10:
			            if (instance.Data == null)
				            instance.Data = _FuLingBurnData.DeserializeLengthDelimited(stream);
			            else
				            _FuLingBurnData.DeserializeLengthDelimited(stream, instance.Data);
				            continue;
				            default:
                {
    				            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
    				            switch (key.Field)
    				            {
    					            case 0:
            					            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
           				            default:
            					            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        				            break;
                    }
                    
                    continue;
                }
            }

            
        }
        
					            return instance;
				            }
				            
		public static CG_FULING_BURN DeserializeLength(global::System.IO.Stream stream, int length, CG_FULING_BURN instance)
	    {
            // Example: at position 20 with length 7, reading must end at exactly 27.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();

                switch (keyByte)
                {
                    // The nested value still carries its own length prefix, because the outer
                    // length only bounds this message as a whole.
                    case 10:
                        if (instance.Data == null)
                            instance.Data = _FuLingBurnData.DeserializeLengthDelimited(stream);
                        else
                            _FuLingBurnData.DeserializeLengthDelimited(stream, instance.Data);
                        continue;
                    default:
                        {
                            // An unknown field is skipped, but its bytes still count toward the
                            // limit check on the next pass.
                            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                            switch (key.Field)
                            {
                                case 0:
                                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                                default:
                                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                    break;
                            }

                            continue;
                        }

                }


            }

            return instance;
        }
        
	    /// <summary>
	    /// Serialization is driven by the null check on Data, not by has_Data; when Data is null
	    /// nothing is written.
	    /// </summary>
	    public static void Serialize(global::System.IO.Stream stream, CG_FULING_BURN instance)
	    {
            if (instance.Data != null)
            {
                stream.WriteByte(10);
                // The submessage is written to a scratch stream first because its length prefix
                // must come before its bytes and is unknown until it has been encoded.
                using (var msInstanceData = new global::System.IO.MemoryStream())
                {
                    _FuLingBurnData.Serialize(msInstanceData, instance.Data);
                    var lengthInstanceData = (uint)msInstanceData.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, lengthInstanceData);
                    // GetBuffer exposes the scratch stream's backing array, which can be longer
                    // than the data written, so the copy is bounded by the measured length.
                    stream.Write(msInstanceData.GetBuffer(), 0, (int)lengthInstanceData);
                }
            }
            
	    }

	    /// <summary>
	    /// ToArray returns only the bytes written, so the result is the exact unprefixed body
	    /// accepted by Deserialize(byte[]).
	    /// </summary>
	    public static byte[] SerializeToBytes(CG_FULING_BURN instance)
	    {
            using (var ms = new global::System.IO.MemoryStream())
		    {
			    CG_FULING_BURN.Serialize(ms, instance);
			    return ms.ToArray();
		    }
	    }
	    
	    
	    /// <summary>
	    /// Writes a varint byte count ahead of the body, producing the form that
	    /// DeserializeLengthDelimited reads.
	    /// </summary>
	    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_FULING_BURN instance)
	    {
		    var data = CG_FULING_BURN.SerializeToBytes(instance);
		    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
		    stream.Write(data, 0, data.Length);
	    }

        
	    /// <summary>
	    /// Reports only whether the Data setter has ever run; a new instance reports false.
	    /// </summary>
	    public bool has_Data
        {
            get{ return m_isHave_Data;}
        }
        public _FuLingBurnData Data
        {
            get { return  m_Data;}
            // Every assignment, including one made during deserialization, marks the field as
            // present.
            set
            {
                m_Data = value;
                m_isHave_Data = true;
            }
        }
    }
    
    /// <summary>
    /// Message with schemeId (field 1, varint), schemeName (field 2, string), quartzs (field 3,
    /// repeated varint) and cardGuid (field 5, varint); any other field number, including 4, is
    /// skipped on read.
    /// </summary>
    [global::System.Serializable]
    public class _QuartzScheme
    {
        private bool m_isHave_schemeId;
        private int m_schemeId;
        private bool m_isHave_schemeName;
        private string m_schemeName;
        private bool m_isHave_quartzs;
        private bool m_isHave_cardGuid;
        private ulong m_cardGuid;
        /// <summary>
        /// Starts as an empty list without raising has_quartzs, because the flag is set only by the
        /// property setter.
        /// </summary>
        private System.Collections.Generic.List<ulong> m_quartzs = new System.Collections.Generic.List<ulong>();
        public _QuartzScheme() {}
        /// <summary>
        /// Reads to the end of the stream, with the same stream rules as the other unbounded
        /// readers.
        /// </summary>
        public static _QuartzScheme Deserialize(global::System.IO.Stream stream)
        {
            _QuartzScheme instance = new _QuartzScheme();
	        _QuartzScheme.Deserialize(stream, instance);
	
            return instance;
        }
        
        public static _QuartzScheme DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            _QuartzScheme instance = new _QuartzScheme();
	        _QuartzScheme.DeserializeLengthDelimited(stream, instance);
	
            return instance;
        }
        
        public static _QuartzScheme DeserializeLength(global::System.IO.Stream stream, int length)
        {
            _QuartzScheme instance = new _QuartzScheme();
	        _QuartzScheme.DeserializeLength(stream, length, instance);
	
            return instance;
        }
        
        public static _QuartzScheme Deserialize(byte[] buffer)
        {
            _QuartzScheme instance = new _QuartzScheme();
	        using (var ms = new global::System.IO.MemoryStream(buffer))
		        Deserialize(ms, instance);
	
            return instance;
        }
        
        public static _QuartzScheme Deserialize(byte[] buffer, _QuartzScheme instance)
        {
	            using (var ms = new global::System.IO.MemoryStream(buffer))
		        Deserialize(ms, instance);
	
            return instance;
        }
        
	    /// <summary>
	    /// Repeated quartzs entries are appended, so decoding into an instance that already holds
	    /// entries adds to them instead of replacing them.
	    /// </summary>
	    public static _QuartzScheme Deserialize(global::System.IO.Stream stream, _QuartzScheme instance)
	    {
			    // Restores a list if a caller set quartzs to null, so that the Add calls below do
			    // not dereference null.
			    if(instance.quartzs == null)
				    instance.quartzs = new System.Collections.Generic.List<ulong>();
		    while (true)
		    {
			    int keyByte = stream.ReadByte();
			    if (keyByte == -1)
				    break;
		
			    switch (keyByte)
			    {
		            // Key byte 8 is field 1 as a varint.
		            case 8:
			            // The 64-bit varint is narrowed to int by keeping its low 32 bits; a value
			            // of -1, written as 0xFFFFFFFFFFFFFFFF, therefore reads back as -1.
			            instance.schemeId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				            continue;
		            // Key byte 18 is field 2, length-delimited; ReadString reads the byte count
		            // and then decodes that many bytes as text.
		            case 18:
			            instance.schemeName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
				            continue;
		            // Key byte 24 is field 3 as a single varint, one key per element; a packed run
		            // under key byte 26 falls through to the default branch and is skipped.
		            case 24:
			            instance.quartzs.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
				            continue;
		            // Key byte 40 is field 5 as a varint; 40 equals (5 << 3) | 0.
		            case 40:
			            instance.cardGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				            continue;
				            default:
                {
    				            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
    				            switch (key.Field)
    				            {
    					            case 0:
            					            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
           				            default:
            					            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        				            break;
                    }
                    
                    continue;
                }
            }

            
        }
        
					            return instance;
				            }
				            
	
	    /// <summary>
	    /// Bounded counterpart of the reader above; the list guard must run before the loop for the
	    /// same reason.
	    /// </summary>
	    public static _QuartzScheme DeserializeLengthDelimited(global::System.IO.Stream stream, _QuartzScheme instance)
	    {
			    if(instance.quartzs == null)
				    instance.quartzs = new System.Collections.Generic.List<ulong>();
				    // The end position is the varint prefix added to the position just after it.
				    long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
		        limit += stream.Position;
    				while (true)
	    {
            if (stream.Position >= limit)
                if (stream.Position == limit)
                    break;
                else
                    throw new global::System.InvalidOperationException("Read past max limit");
            int keyByte = stream.ReadByte();
            if (keyByte == -1)
                throw new global::System.IO.EndOfStreamException();
		
			    switch (keyByte)
			    {
		            // Field handling matches the unbounded reader case for case, so a change to
		            // one field must be made in all three loops.
		            case 8:
			            instance.schemeId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				            continue;
		            case 18:
			            instance.schemeName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
				            continue;
		            case 24:
			            instance.quartzs.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
				            continue;
		            case 40:
			            instance.cardGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				            continue;
				            default:
                {
    				            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
    				            switch (key.Field)
    				            {
    					            case 0:
            					            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
           				            default:
            					            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        				            break;
                    }
                    
                    continue;
                }
            }

            
        }
        
					            return instance;
				            }
				            
		/// <summary>
		/// Uses the caller's length in place of a prefix; the list guard still runs first.
		/// </summary>
		public static _QuartzScheme DeserializeLength(global::System.IO.Stream stream, int length, _QuartzScheme instance)
	    {
					    if(instance.quartzs == null)
						    instance.quartzs = new System.Collections.Generic.List<ulong>();
            // A length of 0 makes the loop stop at once, leaving every field untouched.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();

                switch (keyByte)
                {
                    case 8:
                        instance.schemeId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        instance.schemeName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 24:
                        instance.quartzs.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 40:
                        instance.cardGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        {
                            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                            switch (key.Field)
                            {
                                case 0:
                                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                                default:
                                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                    break;
                            }

                            continue;
                        }

                }


            }

            return instance;
        }
        
	    /// <summary>
	    /// Fields are written in ascending field order 1, 2, 3 and 5. Example: schemeId 3 with
	    /// quartzs [7, 9] produces 08 03 18 07 18 09.
	    /// </summary>
	    public static void Serialize(global::System.IO.Stream stream, _QuartzScheme instance)
	    {
            // Uses the has_ flag, so a schemeId explicitly set to 0 is still written, while one
            // never set is left out.
            if (instance.has_schemeId)
            {
                stream.WriteByte(8);
                // A negative int cast to ulong is sign-extended, so -1 is written as a 10-byte
                // varint; the read side's int cast recovers the original value.
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.schemeId));
            }
	        // Presence is decided by null rather than by has_schemeName; an empty string still
	        // writes key 18 followed by length 0.
	        if (instance.schemeName != null)
            {
                stream.WriteByte(18);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.schemeName));
            }
	        // Each element gets its own key byte and value, the unpacked form that the readers
	        // above expect.
	        if (instance.quartzs != null){
                foreach (var instanceQuartzsItem in instance.quartzs)
                {
                    stream.WriteByte(24);
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instanceQuartzsItem);

                }
            }
	        // cardGuid is written whenever it has been set, including the value 0.
	        if (instance.has_cardGuid)
            {
                stream.WriteByte(40);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.cardGuid);
            }
	            
	    }

	    /// <summary>
	    /// Exact unprefixed body of the message, as produced by Serialize.
	    /// </summary>
	    public static byte[] SerializeToBytes(_QuartzScheme instance)
	    {
            using (var ms = new global::System.IO.MemoryStream())
		    {
			    _QuartzScheme.Serialize(ms, instance);
			    return ms.ToArray();
		    }
	    }
	    
	    
	    /// <summary>
	    /// The length prefix is computed from the fully encoded body, so the whole message is
	    /// buffered before anything is written to the stream.
	    /// </summary>
	    public static void SerializeLengthDelimited(global::System.IO.Stream stream, _QuartzScheme instance)
	    {
		    var data = _QuartzScheme.SerializeToBytes(instance);
		    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
		    stream.Write(data, 0, data.Length);
	    }

        
	    /// <summary>
	    /// True only after the schemeId setter has run, whether from user code or from a reader.
	    /// </summary>
	    public bool has_schemeId
        {
            get{ return m_isHave_schemeId;}
        }
        public int schemeId
        {
            get { return  m_schemeId;}
            set
            {
                m_schemeId = value;
                m_isHave_schemeId = true;
            }
        }
        /// <summary>
        /// Serialize does not consult this flag; it checks schemeName for null instead.
        /// </summary>
        public bool has_schemeName
        {
            get{ return m_isHave_schemeName;}
        }
        public string schemeName
        {
            get { return  m_schemeName;}
            set
            {
                m_schemeName = value;
                m_isHave_schemeName = true;
            }
        }
        /// <summary>
        /// Not raised by reading elements, because the readers call Add on the list instead of
        /// assigning it through the setter.
        /// </summary>
        public bool has_quartzs
        {
            get{ return m_isHave_quartzs;}
        }
        /// <summary>
        /// Assigning null raises has_quartzs, yet Serialize then writes no elements, and a later
        /// deserialization replaces the null with an empty list.
        /// </summary>
        public System.Collections.Generic.List<ulong> quartzs
        {
            get { return  m_quartzs;}
            set
            {
                m_quartzs = value;
                m_isHave_quartzs = true;
            }
        }
        public bool has_cardGuid
        {
            get{ return m_isHave_cardGuid;}
        }
        /// <summary>
        /// Stored unsigned, so the full 64-bit range survives a round trip without narrowing.
        /// </summary>
        public ulong cardGuid
        {
            get { return  m_cardGuid;}
            set
            {
                m_cardGuid = value;
                m_isHave_cardGuid = true;
            }
        }
    }
    
    /// <summary>
    /// Message holding a repeated list of _QuartzScheme submessages (field 1) and an int idBase
    /// (field 2).
    /// </summary>
    [global::System.Serializable]
    public class _DBQuartzSchemeList
    {
        private bool m_isHave_schemeList;
        private bool m_isHave_idBase;
        private int m_idBase;
        /// <summary>
        /// Starts empty with has_schemeList false; reading schemes does not raise the flag, because
        /// entries are added to this list directly.
        /// </summary>
        private System.Collections.Generic.List<_QuartzScheme> m_schemeList = new System.Collections.Generic.List<_QuartzScheme>();
        public _DBQuartzSchemeList() {}
        /// <summary>
        /// Unbounded reader: the stream must contain nothing after this message.
        /// </summary>
        public static _DBQuartzSchemeList Deserialize(global::System.IO.Stream stream)
        {
            _DBQuartzSchemeList instance = new _DBQuartzSchemeList();
	        _DBQuartzSchemeList.Deserialize(stream, instance);
	
            return instance;
        }
        
        public static _DBQuartzSchemeList DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            _DBQuartzSchemeList instance = new _DBQuartzSchemeList();
	        _DBQuartzSchemeList.DeserializeLengthDelimited(stream, instance);
	
            return instance;
        }
        
        public static _DBQuartzSchemeList DeserializeLength(global::System.IO.Stream stream, int length)
        {
            _DBQuartzSchemeList instance = new _DBQuartzSchemeList();
	        _DBQuartzSchemeList.DeserializeLength(stream, length, instance);
	
            return instance;
        }
        
        public static _DBQuartzSchemeList Deserialize(byte[] buffer)
        {
            _DBQuartzSchemeList instance = new _DBQuartzSchemeList();
	        using (var ms = new global::System.IO.MemoryStream(buffer))
		        Deserialize(ms, instance);
	
            return instance;
        }
        
        public static _DBQuartzSchemeList Deserialize(byte[] buffer, _DBQuartzSchemeList instance)
        {
	            using (var ms = new global::System.IO.MemoryStream(buffer))
		        Deserialize(ms, instance);
	
            return instance;
        }
        
	    /// <summary>
	    /// Like _QuartzScheme, decoding into an existing instance appends schemes after any that
	    /// are already present.
	    /// </summary>
	    public static _DBQuartzSchemeList Deserialize(global::System.IO.Stream stream, _DBQuartzSchemeList instance)
	    {
			    if(instance.schemeList == null)
				    instance.schemeList = new System.Collections.Generic.List<_QuartzScheme>();
		    while (true)
		    {
			    int keyByte = stream.ReadByte();
			    if (keyByte == -1)
				    break;
		
			    switch (keyByte)
			    {
		            // Key byte 10 carries one length-prefixed scheme; each occurrence builds a new
		            // _QuartzScheme, which stops at its own prefix boundary and leaves the outer
		            // loop positioned at the next key.
		            case 10:
			            instance.schemeList.Add(_QuartzScheme.DeserializeLengthDelimited(stream));
				            continue;
		            // Key byte 16 is field 2 as a varint; the last occurrence in the stream wins.
		            case 16:
			            // Narrowed to int by the same low-32-bit rule as schemeId.
			            instance.idBase = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				            continue;
				            default:
                {
    				            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
    				            switch (key.Field)
    				            {
    					            case 0:
            					            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
           				            default:
            					            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        				            break;
                    }
                    
                    continue;
                }
            }

            
        }
        
					            return instance;
				            }
				            
	
	    public static _DBQuartzSchemeList DeserializeLengthDelimited(global::System.IO.Stream stream, _DBQuartzSchemeList instance)
	    {
			    if(instance.schemeList == null)
				    instance.schemeList = new System.Collections.Generic.List<_QuartzScheme>();
				    // Nested scheme prefixes lie inside this outer limit, so a scheme whose
				    // declared length crosses it is caught by the limit check on the following
				    // pass.
				    long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
		        limit += stream.Position;
    				while (true)
	    {
            if (stream.Position >= limit)
                if (stream.Position == limit)
                    break;
                else
                    throw new global::System.InvalidOperationException("Read past max limit");
            int keyByte = stream.ReadByte();
            if (keyByte == -1)
                throw new global::System.IO.EndOfStreamException();
		
			    switch (keyByte)
			    {
		            case 10:
			            instance.schemeList.Add(_QuartzScheme.DeserializeLengthDelimited(stream));
				            continue;
		            case 16:
			            instance.idBase = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				            continue;
				            default:
                {
    				            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
    				            switch (key.Field)
    				            {
    					            case 0:
            					            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
           				            default:
            					            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        				            break;
                    }
                    
                    continue;
                }
            }

            
        }
        
					            return instance;
				            }
				            
		public static _DBQuartzSchemeList DeserializeLength(global::System.IO.Stream stream, int length, _DBQuartzSchemeList instance)
	    {
					    if(instance.schemeList == null)
						    instance.schemeList = new System.Collections.Generic.List<_QuartzScheme>();
            // Caller-supplied length; nested schemes still read their own prefixes.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();

                switch (keyByte)
                {
                    case 10:
                        instance.schemeList.Add(_QuartzScheme.DeserializeLengthDelimited(stream));
                        continue;
                    case 16:
                        instance.idBase = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        {
                            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                            switch (key.Field)
                            {
                                case 0:
                                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                                default:
                                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                    break;
                            }

                            continue;
                        }

                }


            }

            return instance;
        }
        
	    /// <summary>
	    /// Schemes are written in list order; reading appends them in the same order, so order
	    /// survives a round trip.
	    /// </summary>
	    public static void Serialize(global::System.IO.Stream stream, _DBQuartzSchemeList instance)
	    {
	        if (instance.schemeList != null){
                foreach (var instanceSchemeListItem in instance.schemeList)
                {
                            // The key byte is written before the scratch stream is filled, so the
                            // output order is key, length, body.
                            stream.WriteByte(10);
                    // Each scheme gets its own scratch stream, because its length must be known
                    // before its bytes are copied out.
                    using (var msInstanceSchemeListItem = new global::System.IO.MemoryStream())
                    {
                        _QuartzScheme.Serialize(msInstanceSchemeListItem, instanceSchemeListItem);
                        var lengthInstanceSchemeListItem = (uint)msInstanceSchemeListItem.Length;
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, lengthInstanceSchemeListItem);
                        // Bounded by the measured length, since the backing buffer may have spare
                        // capacity.
                        stream.Write(msInstanceSchemeListItem.GetBuffer(), 0, (int)lengthInstanceSchemeListItem);
                    }

                }
            }
	        // idBase is written after all schemes, following field order; an idBase never set is
	        // omitted.
	        if (instance.has_idBase)
            {
                stream.WriteByte(16);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.idBase));
            }
	        
	    }

	    /// <summary>
	    /// Serializes into memory and returns only the bytes actually written.
	    /// </summary>
	    public static byte[] SerializeToBytes(_DBQuartzSchemeList instance)
	    {
            using (var ms = new global::System.IO.MemoryStream())
		    {
			    _DBQuartzSchemeList.Serialize(ms, instance);
			    return ms.ToArray();
		    }
	    }
	    
	    
	    /// <summary>
	    /// Writes the varint byte count followed by the body, ready for DeserializeLengthDelimited.
	    /// </summary>
	    public static void SerializeLengthDelimited(global::System.IO.Stream stream, _DBQuartzSchemeList instance)
	    {
		    var data = _DBQuartzSchemeList.SerializeToBytes(instance);
		    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
		    stream.Write(data, 0, data.Length);
	    }

        
	    /// <summary>
	    /// Reflects only setter assignment of the whole list, not its contents.
	    /// </summary>
	    public bool has_schemeList
        {
            get{ return m_isHave_schemeList;}
        }
        public System.Collections.Generic.List<_QuartzScheme> schemeList
        {
            get { return  m_schemeList;}
            set
            {
                m_schemeList = value;
                m_isHave_schemeList = true;
            }
        }
        public bool has_idBase
        {
            get{ return m_isHave_idBase;}
        }
        /// <summary>
        /// The setter raises has_idBase, which decides whether Serialize emits field 2.
        /// </summary>
        public int idBase
        {
            get { return  m_idBase;}
            set
            {
                m_idBase = value;
                m_isHave_idBase = true;
            }
        }
    }
    
    /// <summary>
    /// Two-field message: cardGuid is field 1 and schemeId is field 2, both varints; these numbers
    /// differ from the ones _QuartzScheme uses for fields with the same names.
    /// </summary>
    [global::System.Serializable]
    public class CG_USE_QUARTZ_SCHEME
    {
        private bool m_isHave_cardGuid;
        private ulong m_cardGuid;
        private bool m_isHave_schemeId;
        private int m_schemeId;
        public CG_USE_QUARTZ_SCHEME() {}
        /// <summary>
        /// Reads until the stream ends, so this message must be the last data in it.
        /// </summary>
        public static CG_USE_QUARTZ_SCHEME Deserialize(global::System.IO.Stream stream)
        {
            CG_USE_QUARTZ_SCHEME instance = new CG_USE_QUARTZ_SCHEME();
	        CG_USE_QUARTZ_SCHEME.Deserialize(stream, instance);
	
            return instance;
        }
        
        public static CG_USE_QUARTZ_SCHEME DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            CG_USE_QUARTZ_SCHEME instance = new CG_USE_QUARTZ_SCHEME();
	        CG_USE_QUARTZ_SCHEME.DeserializeLengthDelimited(stream, instance);
	
            return instance;
        }
        
        public static CG_USE_QUARTZ_SCHEME DeserializeLength(global::System.IO.Stream stream, int length)
        {
            CG_USE_QUARTZ_SCHEME instance = new CG_USE_QUARTZ_SCHEME();
	        CG_USE_QUARTZ_SCHEME.DeserializeLength(stream, length, instance);
	
            return instance;
        }
        
        public static CG_USE_QUARTZ_SCHEME Deserialize(byte[] buffer)
        {
            CG_USE_QUARTZ_SCHEME instance = new CG_USE_QUARTZ_SCHEME();
	        using (var ms = new global::System.IO.MemoryStream(buffer))
		        Deserialize(ms, instance);
	
            return instance;
        }
        
        public static CG_USE_QUARTZ_SCHEME Deserialize(byte[] buffer, CG_USE_QUARTZ_SCHEME instance)
        {
	            using (var ms = new global::System.IO.MemoryStream(buffer))
		        Deserialize(ms, instance);
	
            return instance;
        }
        
	    /// <summary>
	    /// With no repeated fields, decoding into an existing instance simply overwrites whichever
	    /// fields appear.
	    /// </summary>
	    public static CG_USE_QUARTZ_SCHEME Deserialize(global::System.IO.Stream stream, CG_USE_QUARTZ_SCHEME instance)
	    {
		    while (true)
		    {
			    int keyByte = stream.ReadByte();
			    if (keyByte == -1)
				    break;
		
			    switch (keyByte)
			    {
		            // Key byte 8 here is cardGuid, read as a full 64-bit value with no narrowing.
		            case 8:
			            instance.cardGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				            continue;
		            // Key byte 16 is field 2, the schemeId, narrowed to int by keeping the low 32
		            // bits.
		            case 16:
			            instance.schemeId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				            continue;
				            default:
                {
    				            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
    				            switch (key.Field)
    				            {
    					            case 0:
            					            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
           				            default:
            					            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        				            break;
                    }
                    
                    continue;
                }
            }

            
        }
        
					            return instance;
				            }
				            
	
	    /// <summary>
	    /// Bounded by a varint prefix read from the stream itself.
	    /// </summary>
	    public static CG_USE_QUARTZ_SCHEME DeserializeLengthDelimited(global::System.IO.Stream stream, CG_USE_QUARTZ_SCHEME instance)
	    {
				    // Example: a prefix of 4 read when the stream then stands at 100 gives a limit
				    // of 104.
				    long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
		        limit += stream.Position;
    				while (true)
	    {
            if (stream.Position >= limit)
                if (stream.Position == limit)
                    break;
                else
                    throw new global::System.InvalidOperationException("Read past max limit");
            int keyByte = stream.ReadByte();
            if (keyByte == -1)
                throw new global::System.IO.EndOfStreamException();
		
			    switch (keyByte)
			    {
		            case 8:
			            instance.cardGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				            continue;
		            case 16:
			            instance.schemeId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				            continue;
				            default:
                {
    				            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
    				            switch (key.Field)
    				            {
    					            case 0:
            					            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
           				            default:
            					            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        				            break;
                    }
                    
                    continue;
                }
            }

            
        }
        
					            return instance;
				            }
				            
		/// <summary>
		/// Bounded by the caller's length; no prefix is read from the stream.
		/// </summary>
		public static CG_USE_QUARTZ_SCHEME DeserializeLength(global::System.IO.Stream stream, int length, CG_USE_QUARTZ_SCHEME instance)
	    {
            // The limit is measured from the stream's current position, so the stream must already
            // stand at the first key byte.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();

                switch (keyByte)
                {
                    case 8:
                        instance.cardGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.schemeId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        {
                            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                            switch (key.Field)
                            {
                                case 0:
                                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                                default:
                                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                    break;
                            }

                            continue;
                        }

                }


            }

            return instance;
        }
        
	    /// <summary>
	    /// Example: cardGuid 300 with schemeId 2 produces 08 AC 02 10 02, since 300 encodes as the
	    /// varint bytes AC 02.
	    /// </summary>
	    public static void Serialize(global::System.IO.Stream stream, CG_USE_QUARTZ_SCHEME instance)
	    {
            // A field never set is left out, while a field set to 0 is still written.
            if (instance.has_cardGuid)
            {
                stream.WriteByte(8);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.cardGuid);
            }
	        // Sign extension applies as in _QuartzScheme, so a negative schemeId takes 10 bytes on
	        // the wire.
	        if (instance.has_schemeId)
            {
                stream.WriteByte(16);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.schemeId));
            }
	            
	    }

	    /// <summary>
	    /// Returns the exact unprefixed body, suitable for Deserialize(byte[]).
	    /// </summary>
	    public static byte[] SerializeToBytes(CG_USE_QUARTZ_SCHEME instance)
	    {
            using (var ms = new global::System.IO.MemoryStream())
		    {
			    CG_USE_QUARTZ_SCHEME.Serialize(ms, instance);
			    return ms.ToArray();
		    }
	    }
	    
	    
	    /// <summary>
	    /// Length prefix followed by the body, matching DeserializeLengthDelimited.
	    /// </summary>
	    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_USE_QUARTZ_SCHEME instance)
	    {
		    var data = CG_USE_QUARTZ_SCHEME.SerializeToBytes(instance);
		    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
		    stream.Write(data, 0, data.Length);
	    }

        
	    /// <summary>
	    /// True only once cardGuid has been assigned, either by user code or by a reader.
	    /// </summary>
	    public bool has_cardGuid
        {
            get{ return m_isHave_cardGuid;}
        }
        public ulong cardGuid
        {
            get { return  m_cardGuid;}
            set
            {
                m_cardGuid = value;
                m_isHave_cardGuid = true;
            }
        }
        /// <summary>
        /// Decides, together with the setter below, whether Serialize emits field 2.
        /// </summary>
        public bool has_schemeId
        {
            get{ return m_isHave_schemeId;}
        }
        /// <summary>
        /// Every assignment raises has_schemeId, so there is no way to clear the field once it has
        /// been set.
        /// </summary>
        public int schemeId
        {
            get { return  m_schemeId;}
            set
            {
                m_schemeId = value;
                m_isHave_schemeId = true;
            }
        }
    }
    
}
