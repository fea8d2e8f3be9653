/*
 * Reads and writes a ten-field message in the protocol-buffers wire format. Each field is marked
 * by a one-byte tag equal to the field number times eight plus the wire type, so tags 8 through 80
 * are fields 1 through 10, and all of them are varints. Three deserializers share the same tag
 * switch and differ only in where they stop: at end of stream, after a varint length prefix's
 * worth of bytes, or after a byte count the caller supplies. Serialize writes each scalar whose
 * has_ flag a property setter raised, plus every entry of cardIds. SerializeLengthDelimited puts a
 * length prefix in front of that output, and DeserializeLengthDelimited reads that form back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [global::System.Serializable]
    public class GC_SUPPERZZLE
    {
        public GC_SUPPERZZLE() 
        {
            
        }
        
		/// <summary>
		/// Each value has a companion flag that only its property setter raises, and nothing here
		/// clears it again. Serialize checks the flag, so a field left unassigned is not written,
		/// while one assigned 0 is.
		/// </summary>
		private bool m_isHave_type = false;
		private int m_type;
		private bool m_isHave_supperzzleNum = false;
		private int m_supperzzleNum;
		private bool m_isHave_supperzzleLimit = false;
		private int m_supperzzleLimit;
		private bool m_isHave_supperzzleAwardTimes = false;
		private int m_supperzzleAwardTimes;
		private bool m_isHave_supperzzleAwardLimit = false;
		private int m_supperzzleAwardLimit;
		private bool m_isHave_supperzzleOpen = false;
		private bool m_supperzzleOpen;
		private bool m_isHave_guid = false;
		private ulong m_guid;
		private bool m_isHave_cardIds = false;
        /// <summary>
        /// Starts as an empty list, so Serialize writes no entries until items are added. Adding
        /// through the list leaves m_isHave_cardIds false; only assigning the property raises it.
        /// </summary>
        private List<int> m_cardIds = new List<int>();
		private bool m_isHave_canSupperzzleCD = false;
		private int m_canSupperzzleCD;
		private bool m_isHave_reqChangeRelationshipCD = false;
		private int m_reqChangeRelationshipCD;
		
        /// <summary>
        /// Reads fields until the stream runs out, so the message must be the last thing in the
        /// stream, or it will take in whatever follows.
        /// </summary>
        public static GC_SUPPERZZLE Deserialize(Stream stream)
        {
			GC_SUPPERZZLE instance = new GC_SUPPERZZLE();
            Deserialize(stream, instance);

            return instance;
        }
        
        public static GC_SUPPERZZLE DeserializeLengthDelimited(Stream stream)
        {
            GC_SUPPERZZLE instance = new GC_SUPPERZZLE();
            GC_SUPPERZZLE.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// length is the exact byte count of the message body; nothing is read from the stream to
        /// find it.
        /// </summary>
        public static GC_SUPPERZZLE DeserializeLength(Stream stream, int length)
        {
            GC_SUPPERZZLE instance = new GC_SUPPERZZLE();
            GC_SUPPERZZLE.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static GC_SUPPERZZLE Deserialize(byte[] buffer)
        {
            GC_SUPPERZZLE instance = new GC_SUPPERZZLE();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

		/// <summary>
		/// Fills a caller-supplied instance: scalars found in buffer overwrite its values, and
		/// cardIds entries are appended to its existing list, so a reused instance keeps earlier
		/// entries.
		/// </summary>
		public static GC_SUPPERZZLE Deserialize(byte[] buffer, GC_SUPPERZZLE instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

        public static GC_SUPPERZZLE Deserialize(Stream stream, GC_SUPPERZZLE instance)
        {
            // Case 64 adds to this list directly, so a null set by a caller is replaced first; the
            // replacement goes through the setter and so raises has_cardIds.
            if(instance.cardIds == null)
                instance.cardIds = new List<int>();
			while(true)
			{
                
                int keyByte = stream.ReadByte();
                // End of stream between fields is the normal end of a message here, unlike in the
                // bounded readers, which throw on it.
                if (keyByte == -1)
                {
                    break;
                }
                
		        // Tags are matched as single raw bytes, which works because every field number
		        // here is at most 15, so its tag fits in one varint byte. Any other byte,
		        // including the first byte of a multi-byte tag, goes to default.
		        switch (keyByte)
		       	{
		
			        case 8:
			        	// The varint is read as 64 bits and cast down. An int of -1 written by
			        	// Serialize arrives as 0xFFFFFFFFFFFFFFFF, and the cast truncates it back
			        	// to -1.
			        	instance.type = (int)ProtocolParser.ReadUInt64(stream);
			        	continue;
			        	
			        case 16:
			        	instance.supperzzleNum = (int)ProtocolParser.ReadUInt64(stream);
			        	continue;
			        	
			        case 24:
			        	instance.supperzzleLimit = (int)ProtocolParser.ReadUInt64(stream);
			        	continue;
			        	
			        case 32:
			        	instance.supperzzleAwardTimes = (int)ProtocolParser.ReadUInt64(stream);
			        	continue;
			        	
			        case 40:
			        	instance.supperzzleAwardLimit = (int)ProtocolParser.ReadUInt64(stream);
			        	continue;
			        	
			        case 48:
			        	instance.supperzzleOpen = ProtocolParser.ReadBool(stream);
			        	continue;
			        	
			        case 56:
			        	instance.guid = ProtocolParser.ReadUInt64(stream);
			        	continue;
			        	
			        case 64:
			        	// Each tag-64 entry appends one value, so wire order is kept; only this
			        	// one-value-per-tag form is matched.
			        	instance.cardIds.Add((int)ProtocolParser.ReadUInt64(stream));
			        	continue;
			        	
			        case 72:
			        	instance.canSupperzzleCD = (int)ProtocolParser.ReadUInt64(stream);
			        	continue;
			        	
			        case 80:
			        	instance.reqChangeRelationshipCD = (int)ProtocolParser.ReadUInt64(stream);
			        	continue;
		      
			          default:
			            // ReadKey finishes decoding the tag from the byte already consumed. Field
			            // 0 cannot be a valid tag, and any other unmatched field is skipped by its
			            // wire type, so unknown fields do not stop the read.
			            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
			            switch (key.Field)
			            {
			              case 0:
			                throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
			              default:
			              	ProtocolParser.SkipKey(stream, key);
			                break;
			            }
			            continue;
		        }
			}
			
            return instance;
        }

        public static GC_SUPPERZZLE DeserializeLengthDelimited(Stream stream, GC_SUPPERZZLE instance)
        {
            if(instance.cardIds == null)
                instance.cardIds = new List<int>();
            // The prefix is a byte count measured from just after the prefix itself. For a prefix
            // of 2 read at position 0, the varint takes one byte and the limit becomes 1 + 2 = 3.
            // The stream must support Position.
            long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
                int keyByte = stream.ReadByte();
                // Running out of data before the limit is reached means the message is truncated,
                // so this throws instead of returning a partial instance.
                if (keyByte == -1)
                {
                    throw new EndOfStreamException();
                }
                
		        switch (keyByte)
		       	{

			        case 8:
			        	instance.type = (int)ProtocolParser.ReadUInt64(stream);
			        	continue;
			        	
			        case 16:
			        	instance.supperzzleNum = (int)ProtocolParser.ReadUInt64(stream);
			        	continue;
			        	
			        case 24:
			        	instance.supperzzleLimit = (int)ProtocolParser.ReadUInt64(stream);
			        	continue;
			        	
			        case 32:
			        	instance.supperzzleAwardTimes = (int)ProtocolParser.ReadUInt64(stream);
			        	continue;
			        	
			        case 40:
			        	instance.supperzzleAwardLimit = (int)ProtocolParser.ReadUInt64(stream);
			        	continue;
			        	
			        case 48:
			        	instance.supperzzleOpen = ProtocolParser.ReadBool(stream);
			        	continue;
			        	
			        case 56:
			        	instance.guid = ProtocolParser.ReadUInt64(stream);
			        	continue;
			        	
			        case 64:
			        	instance.cardIds.Add((int)ProtocolParser.ReadUInt64(stream));
			        	continue;
			        	
			        case 72:
			        	instance.canSupperzzleCD = (int)ProtocolParser.ReadUInt64(stream);
			        	continue;
			        	
			        case 80:
			        	instance.reqChangeRelationshipCD = (int)ProtocolParser.ReadUInt64(stream);
			        	continue;
		      
			          default:
			            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
			            switch (key.Field)
			            {
			              case 0:
			                throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
			              default:
			              	ProtocolParser.SkipKey(stream, key);
			                break;
			            }
			            continue;
		        }

			}
			
			// A value that crossed the limit leaves Position beyond it. For example, with limit 3
			// and a varint ending at 4, this reports the overrun rather than accepting the read.
			if (stream.Position != limit)
			{
			    throw new System.InvalidOperationException("Read past max limit");
			}
			
            return instance;
        }

        public static GC_SUPPERZZLE DeserializeLength(Stream stream, int length, GC_SUPPERZZLE instance)
        {
            if(instance.cardIds == null)
                instance.cardIds = new List<int>();
			// Uses the same bounds as the length-prefixed reader, but the count comes from the
			// caller and no prefix is read first.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    throw new EndOfStreamException();
                }
                
		        switch (keyByte)
		       	{

			        case 8:
			        	instance.type = (int)ProtocolParser.ReadUInt64(stream);
			        	continue;
			        	
			        case 16:
			        	instance.supperzzleNum = (int)ProtocolParser.ReadUInt64(stream);
			        	continue;
			        	
			        case 24:
			        	instance.supperzzleLimit = (int)ProtocolParser.ReadUInt64(stream);
			        	continue;
			        	
			        case 32:
			        	instance.supperzzleAwardTimes = (int)ProtocolParser.ReadUInt64(stream);
			        	continue;
			        	
			        case 40:
			        	instance.supperzzleAwardLimit = (int)ProtocolParser.ReadUInt64(stream);
			        	continue;
			        	
			        case 48:
			        	instance.supperzzleOpen = ProtocolParser.ReadBool(stream);
			        	continue;
			        	
			        case 56:
			        	instance.guid = ProtocolParser.ReadUInt64(stream);
			        	continue;
			        	
			        case 64:
			        	instance.cardIds.Add((int)ProtocolParser.ReadUInt64(stream));
			        	continue;
			        	
			        case 72:
			        	instance.canSupperzzleCD = (int)ProtocolParser.ReadUInt64(stream);
			        	continue;
			        	
			        case 80:
			        	instance.reqChangeRelationshipCD = (int)ProtocolParser.ReadUInt64(stream);
			        	continue;
		      
			          default:
			            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
			            switch (key.Field)
			            {
			              case 0:
			                throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
			              default:
			              	ProtocolParser.SkipKey(stream, key);
			                break;
			            }
			            continue;
		        }

			}
			
			if (stream.Position != limit)
			{
			    throw new System.InvalidOperationException("Read past max limit");
			}
			
            return instance;
        }

		/// <summary>
		/// Fields are written in field-number order, each as its one-byte tag followed by a varint,
		/// and unset fields write nothing. With only type = 1 set, the output is the bytes 8 1.
		/// </summary>
		public static void Serialize(Stream stream, GC_SUPPERZZLE instance)
		{
			if(instance.has_type)
			{
				stream.WriteByte(8);
				// Casting an int to ulong sign-extends, so a negative value takes the full ten
				// varint bytes; the readers' int cast restores it.
				ProtocolParser.WriteUInt64(stream, (ulong)instance.type);
			}
	
			if(instance.has_supperzzleNum)
			{
				stream.WriteByte(16);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.supperzzleNum);
			}
	
			if(instance.has_supperzzleLimit)
			{
				stream.WriteByte(24);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.supperzzleLimit);
			}
	
			if(instance.has_supperzzleAwardTimes)
			{
				stream.WriteByte(32);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.supperzzleAwardTimes);
			}
	
			if(instance.has_supperzzleAwardLimit)
			{
				stream.WriteByte(40);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.supperzzleAwardLimit);
			}
	
			if(instance.has_supperzzleOpen)
			{
				stream.WriteByte(48);
				ProtocolParser.WriteBool(stream, instance.supperzzleOpen);
			}
	
			if(instance.has_guid)
			{
				stream.WriteByte(56);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.guid);
			}
			
			// This checks for null, not has_cardIds. Each entry gets its own tag, so the list [3,
			// 5] writes the bytes 64 3 64 5.
			if (instance.cardIds != null)
			{
				foreach(int item in instance.cardIds)
				{
					stream.WriteByte(64);
					ProtocolParser.WriteUInt64(stream, (ulong)item);
				}
			}
	
			if(instance.has_canSupperzzleCD)
			{
				stream.WriteByte(72);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.canSupperzzleCD);
			}
	
			if(instance.has_reqChangeRelationshipCD)
			{
				stream.WriteByte(80);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.reqChangeRelationshipCD);
			}
	
		}
	
	
		/// <summary>
		/// ToArray copies exactly the bytes written, with none of the stream's spare capacity.
		/// </summary>
		public static byte[] SerializeToBytes(GC_SUPPERZZLE instance)
		{
			using(var ms = new MemoryStream())
			{
				GC_SUPPERZZLE.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
	
		/// <summary>
		/// The body is built in a separate buffer first because its length must be written before
		/// it. For a 2-byte body, the stream receives 2 followed by the body.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GC_SUPPERZZLE instance)
		{
			byte[] buffer = SerializeToBytes(instance);

			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length); 
		}
	        	
	    
		public bool has_type
		{
			get{ return m_isHave_type; }
		}

		/// <summary>
		/// Assigning any value, even 0, marks the field as present for Serialize.
		/// </summary>
		public int type
		{
			get { return m_type; }
	        set
			{
                m_type = value;
				m_isHave_type = true;
			}
		}
	    
	    
		public bool has_supperzzleNum
		{
			get{ return m_isHave_supperzzleNum; }
		}

		public int supperzzleNum
		{
			get { return m_supperzzleNum; }
	        set
			{
                m_supperzzleNum = value;
				m_isHave_supperzzleNum = true;
			}
		}
	    
	    
		public bool has_supperzzleLimit
		{
			get{ return m_isHave_supperzzleLimit; }
		}

		public int supperzzleLimit
		{
			get { return m_supperzzleLimit; }
	        set
			{
                m_supperzzleLimit = value;
				m_isHave_supperzzleLimit = true;
			}
		}
	    
	    
		public bool has_supperzzleAwardTimes
		{
			get{ return m_isHave_supperzzleAwardTimes; }
		}

		public int supperzzleAwardTimes
		{
			get { return m_supperzzleAwardTimes; }
	        set
			{
                m_supperzzleAwardTimes = value;
				m_isHave_supperzzleAwardTimes = true;
			}
		}
	    
	    
		public bool has_supperzzleAwardLimit
		{
			get{ return m_isHave_supperzzleAwardLimit; }
		}

		public int supperzzleAwardLimit
		{
			get { return m_supperzzleAwardLimit; }
	        set
			{
                m_supperzzleAwardLimit = value;
				m_isHave_supperzzleAwardLimit = true;
			}
		}
	    
	    
		public bool has_supperzzleOpen
		{
			get{ return m_isHave_supperzzleOpen; }
		}

		public bool supperzzleOpen
		{
			get { return m_supperzzleOpen; }
	        set
			{
                m_supperzzleOpen = value;
				m_isHave_supperzzleOpen = true;
			}
		}
	    
	    
		public bool has_guid
		{
			get{ return m_isHave_guid; }
		}

		public ulong guid
		{
			get { return m_guid; }
	        set
			{
                m_guid = value;
				m_isHave_guid = true;
			}
		}
	    
	    
		public bool has_cardIds
		{
			get{ return m_isHave_cardIds; }
		}

        /// <summary>
        /// Assigning a list raises has_cardIds. Serialize writes whatever list is assigned, and
        /// writes no entries if that list is null; the deserializers replace a null list with a new
        /// one.
        /// </summary>
        public List<int> cardIds
        {
            get { return m_cardIds; }
            set
            {
                m_cardIds = value;
				m_isHave_cardIds = true;
            }
        }
	    
	    
		public bool has_canSupperzzleCD
		{
			get{ return m_isHave_canSupperzzleCD; }
		}

		public int canSupperzzleCD
		{
			get { return m_canSupperzzleCD; }
	        set
			{
                m_canSupperzzleCD = value;
				m_isHave_canSupperzzleCD = true;
			}
		}
	    
	    
		public bool has_reqChangeRelationshipCD
		{
			get{ return m_isHave_reqChangeRelationshipCD; }
		}

		public int reqChangeRelationshipCD
		{
			get { return m_reqChangeRelationshipCD; }
	        set
			{
                m_reqChangeRelationshipCD = value;
				m_isHave_reqChangeRelationshipCD = true;
			}
		}
	
    }
}
