/*
 * Encodes and decodes hand-written protocol-buffer messages for a hang-piece feature. There is a
 * wrapper holding one info message, the info message holds a repeated list of piece records, and a
 * request carries one item id. Each class pairs static readers and writers with properties whose
 * setters raise a has_ flag. Readers work one key byte at a time: known tags are matched directly,
 * and any other key is finished by ProtocolParser.ReadKey and skipped, so unknown fields are
 * tolerated. Nested messages are written to a scratch MemoryStream first so their byte length can
 * precede their bytes, and they are read back through DeserializeLengthDelimited, which stops at
 * that length.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
  /// <summary>
  /// Wrapper message with one length-delimited field 1 holding a _HANGPIECE_INFO; its readers fill
  /// an existing nested instance in place instead of replacing it.
  /// </summary>
  [System.Serializable]
    public class GC_HANGPIECE_INFO
    {
	          
		  /// <summary>
		  /// Reads fields until the stream reports its end, so everything left in the stream is
		  /// taken as one message; use DeserializeLengthDelimited when more data follows in the
		  /// same stream.
		  /// </summary>
		  public static GC_HANGPIECE_INFO Deserialize(Stream stream)
         {
             GC_HANGPIECE_INFO instance = new GC_HANGPIECE_INFO();
			    Deserialize(stream,  instance);
                return instance;
		 }
		/// <summary>
		/// Expects a varint byte count before the body, as SerializeLengthDelimited writes it, and
		/// leaves the stream just past that body.
		/// </summary>
		public static GC_HANGPIECE_INFO DeserializeLengthDelimited(Stream stream)
		{
			GC_HANGPIECE_INFO instance = new GC_HANGPIECE_INFO();
			GC_HANGPIECE_INFO.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		/// <summary>
		/// Same as DeserializeLengthDelimited except the caller supplies the body length instead of
		/// reading it from the stream.
		/// </summary>
		public static GC_HANGPIECE_INFO DeserializeLength(Stream stream, int length)
		{
			GC_HANGPIECE_INFO instance = new GC_HANGPIECE_INFO();
			GC_HANGPIECE_INFO.DeserializeLength(stream, length, instance);
			return instance;
		}
		/// <summary>
		/// The whole buffer is one message with no length prefix; the wrapping MemoryStream is
		/// disposed once reading finishes.
		/// </summary>
		public static GC_HANGPIECE_INFO Deserialize(byte[] buffer)
		{
			GC_HANGPIECE_INFO instance = new GC_HANGPIECE_INFO();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Merges the buffer into the given instance rather than a fresh one, so fields absent from
		/// the buffer keep their current values.
		/// </summary>
		public static GC_HANGPIECE_INFO Deserialize(byte[] buffer, GC_HANGPIECE_INFO instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static GC_HANGPIECE_INFO Deserialize(Stream stream, GC_HANGPIECE_INFO instance)
		{
			while (true)
			{
				// Every field this class knows fits in a single key byte; -1 means the stream
				// ended, which is the normal finish for a message without a prefix.
				int key = stream.ReadByte();
				if (key == -1)
					break;
				switch (key)
				{
					default:
						{
							// Any other byte is an unknown key: ReadKey gets the byte already
							// consumed plus the stream so it can finish a multi-byte key, and
							// SkipKey then steps over the field by its wire type, letting messages
							// with extra fields still be read.
							var k = ProtocolParser.ReadKey((byte)key, stream);    
							// A key that decodes to field number 0 cannot be a valid protobuf
							// field, so the stream is treated as corrupt rather than skipped.
							if (k.Field == 0)
								throw new System.Exception("Invalid field id: 0, something went wrong in the stream");


                            ProtocolParser.SkipKey(stream, k);
							continue;
						}
                    // Tag 10 is field 1 with wire type 2 (1 << 3 | 2 = 10), a length-prefixed
                    // nested message. An existing nested object is filled in place, so a second
                    // occurrence of the field merges into the first instead of replacing it.
                    case 10:
					if(instance.hangpieceinfo == null)
						instance.hangpieceinfo = _HANGPIECE_INFO.DeserializeLengthDelimited(stream);
					else
						_HANGPIECE_INFO.DeserializeLengthDelimited(stream, instance.hangpieceinfo);
					continue;
				}
			}

		
			return instance;
		}
	
		/// <summary>
		/// Used when this message sits inside another; the computed limit ends the loop at the end
		/// of this body so the caller can continue with its own tags.
		/// </summary>
		public static GC_HANGPIECE_INFO DeserializeLengthDelimited(Stream stream, GC_HANGPIECE_INFO instance)
		{
			// The prefix is read as a uint and widened to long, so Position + length cannot
			// overflow; the stream must report Position, which a MemoryStream does.
			long length = ProtocolParser.ReadUInt32(stream);
			long limit = stream.Position + length;
			while (true)
			{
				// Checked before every key. Landing exactly on the limit ends the message, while
				// being past it means a field read ran beyond the declared length. Example: length
				// 5 read at Position 2 gives limit 7, so a field ending at 8 throws.
				if(stream.Position >= limit)
  					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				int key = stream.ReadByte();
				// Inside a prefixed message the stream must not run out before the limit, so end
				// of stream here is an error, unlike in the unprefixed reader.
				if (key == -1)
					throw new EndOfStreamException();
				switch (key)
				{
					default:
						{
							var k = ProtocolParser.ReadKey((byte)key, stream);    
							if (k.Field == 0)
								throw new System.Exception("Invalid field id: 0, something went wrong in the stream");


                            ProtocolParser.SkipKey(stream, k);
							continue;
						}
                    case 10:
					if(instance.hangpieceinfo == null)
						instance.hangpieceinfo = _HANGPIECE_INFO.DeserializeLengthDelimited(stream);
					else
						_HANGPIECE_INFO.DeserializeLengthDelimited(stream, instance.hangpieceinfo);
					continue;
				}
			}

		
			return instance;
		}
		public static GC_HANGPIECE_INFO DeserializeLength(Stream stream, int length, GC_HANGPIECE_INFO instance)
		{
			// The caller's length is taken as the body size; if it does not fall on a field
			// boundary, the read ends in the overrun exception.
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
  					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				int key = stream.ReadByte();
				if (key == -1)
					throw new EndOfStreamException();
				switch (key)
				{
					default:
						{
							var k = ProtocolParser.ReadKey((byte)key, stream);    
							if (k.Field == 0)
								throw new System.Exception("Invalid field id: 0, something went wrong in the stream");


                            ProtocolParser.SkipKey(stream, k);
							continue;
						}
                    case 10:
					if(instance.hangpieceinfo == null)
						instance.hangpieceinfo = _HANGPIECE_INFO.DeserializeLengthDelimited(stream);
					else
						_HANGPIECE_INFO.DeserializeLengthDelimited(stream, instance.hangpieceinfo);
					continue;
				}
			}

		
			return instance;
		}

          
		
		public static void Serialize(Stream stream, GC_HANGPIECE_INFO instance)
		{
          
		    // Presence is decided by a null check, not by has_hangpieceinfo, so an instance whose
		    // field was set to null writes no bytes at all.
		    if(instance.hangpieceinfo != null)
            {
                stream.WriteByte((byte)10);
                // The nested message goes to a scratch stream first because its varint length must
                // be written before its bytes.
                using (var ms = new MemoryStream())
                {                    
                    _HANGPIECE_INFO.Serialize(ms, instance.hangpieceinfo);
                    uint ss = (uint)ms.Length;
                    ProtocolParser.WriteUInt32(stream, ss);
                    // GetBuffer returns the internal array, which can be longer than the data, so
                    // only the first ss bytes are copied.
                    stream.Write(ms.GetBuffer(), 0, (int)ss);
                }
            }
		}
		
        /// <summary>
        /// Returns a copy of exactly the written bytes, with no length prefix.
        /// </summary>
        public static byte[] SerializeToBytes(GC_HANGPIECE_INFO instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Writes the varint byte count and then the body, which is the framing
		/// DeserializeLengthDelimited reads.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GC_HANGPIECE_INFO instance)
		{
			byte[] buffer = GC_HANGPIECE_INFO.SerializeToBytes(instance);
			uint length = (uint)buffer.Length;
			ProtocolParser.WriteUInt32(stream, length);
			stream.Write(buffer, 0, buffer.Length);
		}	
		
        /// <summary>
        /// True once the setter has run, whether called by the caller or by a reader, and even when
        /// null was assigned; nothing in this class resets it.
        /// </summary>
        public bool has_hangpieceinfo
        {
            get
            {
                 return m_isHave_hangpieceinfo;
            }
        }
        private bool m_isHave_hangpieceinfo = false;
        
        private _HANGPIECE_INFO m_hangpieceinfo = null;
        public  _HANGPIECE_INFO hangpieceinfo
        {
            get
            {
                return m_hangpieceinfo;
            }
            set
            {
				m_hangpieceinfo = value;
				m_isHave_hangpieceinfo = true;
            }
        }
	}

	
	
  /// <summary>
  /// Holds repeated field 1 of _HANGPIECE records. Each element travels as its own tag-10
  /// length-prefixed entry, and the readers append elements to the list.
  /// </summary>
  [System.Serializable]
    public class _HANGPIECE_INFO
    {
	            public _HANGPIECE_INFO(){
		  
		  }
		  public static _HANGPIECE_INFO Deserialize(Stream stream)
         {
             _HANGPIECE_INFO instance = new _HANGPIECE_INFO();
			    Deserialize(stream,  instance);
                return instance;
		 }
		public static _HANGPIECE_INFO DeserializeLengthDelimited(Stream stream)
		{
			_HANGPIECE_INFO instance = new _HANGPIECE_INFO();
			_HANGPIECE_INFO.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static _HANGPIECE_INFO DeserializeLength(Stream stream, int length)
		{
			_HANGPIECE_INFO instance = new _HANGPIECE_INFO();
			_HANGPIECE_INFO.DeserializeLength(stream, length, instance);
			return instance;
		}
		public static _HANGPIECE_INFO Deserialize(byte[] buffer)
		{
			_HANGPIECE_INFO instance = new _HANGPIECE_INFO();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static _HANGPIECE_INFO Deserialize(byte[] buffer, _HANGPIECE_INFO instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static _HANGPIECE_INFO Deserialize(Stream stream, _HANGPIECE_INFO instance)
		{
			// The field initializer already creates a list, so this only matters after null was
			// assigned. Elements read below are appended to whatever the list already holds, so
			// reading twice into one instance accumulates the records of both reads.
			if(instance.hangpicelist == null)
				instance.hangpicelist = new List<_HANGPIECE>();
			while (true)
			{
				int key = stream.ReadByte();
				if (key == -1)
					break;
				switch (key)
				{
					default:
						{
							var k = ProtocolParser.ReadKey((byte)key, stream);    
							if (k.Field == 0)
								throw new System.Exception("Invalid field id: 0, something went wrong in the stream");


                            ProtocolParser.SkipKey(stream, k);
							continue;
						}
                    case 10:
						// Each tag-10 occurrence is one element, read through its own length
						// prefix so one record's fields cannot run into the next tag.
						instance.hangpicelist.Add(_HANGPIECE.DeserializeLengthDelimited(stream));
						continue;
				}
			}

		
			return instance;
		}
	
		/// <summary>
		/// Reads the nested form used inside GC_HANGPIECE_INFO; the limit stops at the end of this
		/// body so the parent's loop resumes at the right byte.
		/// </summary>
		public static _HANGPIECE_INFO DeserializeLengthDelimited(Stream stream, _HANGPIECE_INFO instance)
		{
			if(instance.hangpicelist == null)
				instance.hangpicelist = new List<_HANGPIECE>();
			long length = ProtocolParser.ReadUInt32(stream);
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
  					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				int key = stream.ReadByte();
				if (key == -1)
					throw new EndOfStreamException();
				switch (key)
				{
					default:
						{
							var k = ProtocolParser.ReadKey((byte)key, stream);    
							if (k.Field == 0)
								throw new System.Exception("Invalid field id: 0, something went wrong in the stream");


                            ProtocolParser.SkipKey(stream, k);
							continue;
						}
                    case 10:
						instance.hangpicelist.Add(_HANGPIECE.DeserializeLengthDelimited(stream));
						continue;
				}
			}

		
			return instance;
		}
		public static _HANGPIECE_INFO DeserializeLength(Stream stream, int length, _HANGPIECE_INFO instance)
		{
			if(instance.hangpicelist == null)
				instance.hangpicelist = new List<_HANGPIECE>();
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
  					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				int key = stream.ReadByte();
				if (key == -1)
					throw new EndOfStreamException();
				switch (key)
				{
					default:
						{
							var k = ProtocolParser.ReadKey((byte)key, stream);    
							if (k.Field == 0)
								throw new System.Exception("Invalid field id: 0, something went wrong in the stream");


                            ProtocolParser.SkipKey(stream, k);
							continue;
						}
                    case 10:
						instance.hangpicelist.Add(_HANGPIECE.DeserializeLengthDelimited(stream));
						continue;
				}
			}

		
			return instance;
		}

          
		
		public static void Serialize(Stream stream, _HANGPIECE_INFO instance)
		{
          
		    // An empty list writes nothing, and reading nothing yields an empty list, so an empty
		    // list and an absent field look the same on the wire.
		    if(instance.hangpicelist != null)
            {
			    foreach(var e in instance.hangpicelist)
                {
                    stream.WriteByte((byte)10);
                    using (var ms = new MemoryStream())
                    {                    
                        // Each element gets its own scratch stream so its length can be written
                        // before it, matching the per-element reads above.
                        _HANGPIECE.Serialize(ms, e);
                        uint ss = (uint)ms.Length;
                        ProtocolParser.WriteUInt32(stream, ss);
                        stream.Write(ms.GetBuffer(), 0, (int)ss);
                    }
                }
            }
        }
		
        public static byte[] SerializeToBytes(_HANGPIECE_INFO instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, _HANGPIECE_INFO instance)
		{
			byte[] buffer = _HANGPIECE_INFO.SerializeToBytes(instance);
			uint length = (uint)buffer.Length;
			ProtocolParser.WriteUInt32(stream, length);
			stream.Write(buffer, 0, buffer.Length);
		}	
		
        public bool has_hangpicelist
        {
            get
            {
                 return m_isHave_hangpicelist;
            }
        }
        private bool m_isHave_hangpicelist = false;
        
        /// <summary>
        /// Starts as an empty list without raising the has_ flag, so has_hangpicelist stays false
        /// until a list is assigned, while Serialize still writes any elements added through the
        /// getter.
        /// </summary>
        private List<_HANGPIECE> m_hangpicelist = new List<_HANGPIECE>();
        public  List<_HANGPIECE> hangpicelist
        {
            get
            {
                return m_hangpicelist;
            }
            set
            {
				m_hangpicelist = value;
				m_isHave_hangpicelist = true;
            }
        }
	}

	
	
  /// <summary>
  /// One piece record with four varint fields: guid as an unsigned 64-bit value and itemid, heroId
  /// and CreatTime as 32-bit ints.
  /// </summary>
  [System.Serializable]
    public class _HANGPIECE
    {
	            public _HANGPIECE(){
		  
		  }
		  public static _HANGPIECE Deserialize(Stream stream)
         {
             _HANGPIECE instance = new _HANGPIECE();
			    Deserialize(stream,  instance);
                return instance;
		 }
		public static _HANGPIECE DeserializeLengthDelimited(Stream stream)
		{
			_HANGPIECE instance = new _HANGPIECE();
			_HANGPIECE.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static _HANGPIECE DeserializeLength(Stream stream, int length)
		{
			_HANGPIECE instance = new _HANGPIECE();
			_HANGPIECE.DeserializeLength(stream, length, instance);
			return instance;
		}
		public static _HANGPIECE Deserialize(byte[] buffer)
		{
			_HANGPIECE instance = new _HANGPIECE();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static _HANGPIECE Deserialize(byte[] buffer, _HANGPIECE instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static _HANGPIECE Deserialize(Stream stream, _HANGPIECE instance)
		{
			while (true)
			{
				int key = stream.ReadByte();
				if (key == -1)
					break;
				switch (key)
				{
					default:
						{
							var k = ProtocolParser.ReadKey((byte)key, stream);    
							if (k.Field == 0)
								throw new System.Exception("Invalid field id: 0, something went wrong in the stream");


                            ProtocolParser.SkipKey(stream, k);
							continue;
						}
                    // Tags 8, 16, 24 and 32 are fields 1 to 4 with wire type 0, a varint; for
                    // example 24 = 3 << 3 | 0.
                    case 8:
					instance.guid = ProtocolParser.ReadUInt64(stream);
					continue;
                    case 16:
					// Int fields are read as 64-bit varints and cast down, keeping the low 32
					// bits. This undoes the sign extension done by Serialize, so -1 sent as
					// 0xFFFFFFFFFFFFFFFF reads back as -1.
					instance.itemid = (int)ProtocolParser.ReadUInt64(stream);
					continue;
                    case 24:
					instance.heroId = (int)ProtocolParser.ReadUInt64(stream);
					continue;
                    case 32:
					instance.CreatTime = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				}
			}

		
			return instance;
		}
	
		/// <summary>
		/// Called once for each list element of _HANGPIECE_INFO; the limit keeps this record's loop
		/// from consuming the next element's tag.
		/// </summary>
		public static _HANGPIECE DeserializeLengthDelimited(Stream stream, _HANGPIECE instance)
		{
			long length = ProtocolParser.ReadUInt32(stream);
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
  					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				int key = stream.ReadByte();
				if (key == -1)
					throw new EndOfStreamException();
				switch (key)
				{
					default:
						{
							var k = ProtocolParser.ReadKey((byte)key, stream);    
							if (k.Field == 0)
								throw new System.Exception("Invalid field id: 0, something went wrong in the stream");


                            ProtocolParser.SkipKey(stream, k);
							continue;
						}
                    case 8:
					instance.guid = ProtocolParser.ReadUInt64(stream);
					continue;
                    case 16:
					instance.itemid = (int)ProtocolParser.ReadUInt64(stream);
					continue;
                    case 24:
					instance.heroId = (int)ProtocolParser.ReadUInt64(stream);
					continue;
                    case 32:
					instance.CreatTime = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				}
			}

		
			return instance;
		}
		public static _HANGPIECE DeserializeLength(Stream stream, int length, _HANGPIECE instance)
		{
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
  					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				int key = stream.ReadByte();
				if (key == -1)
					throw new EndOfStreamException();
				switch (key)
				{
					default:
						{
							var k = ProtocolParser.ReadKey((byte)key, stream);    
							if (k.Field == 0)
								throw new System.Exception("Invalid field id: 0, something went wrong in the stream");


                            ProtocolParser.SkipKey(stream, k);
							continue;
						}
                    case 8:
					instance.guid = ProtocolParser.ReadUInt64(stream);
					continue;
                    case 16:
					instance.itemid = (int)ProtocolParser.ReadUInt64(stream);
					continue;
                    case 24:
					instance.heroId = (int)ProtocolParser.ReadUInt64(stream);
					continue;
                    case 32:
					instance.CreatTime = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				}
			}

		
			return instance;
		}

          
		
		public static void Serialize(Stream stream, _HANGPIECE instance)
		{
          
		    // Only fields whose setter has run are written. A field set explicitly to 0 is sent,
		    // while one never set is left out and reads back as 0 with its has_ flag still false.
		    if(instance.has_guid)
            {
				stream.WriteByte((byte)8);
                ProtocolParser.WriteUInt64(stream, instance.guid);
            }
            if(instance.has_itemid)
            {
				stream.WriteByte((byte)16);
                // Casting a negative int to ulong sign-extends it to 64 bits, so such values take
                // ten varint bytes, while values from 0 to 127 take one.
                ProtocolParser.WriteUInt64(stream, (ulong)instance.itemid);
            }
            if(instance.has_heroId)
            {
				stream.WriteByte((byte)24);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.heroId);
            }
            if(instance.has_CreatTime)
            {
				stream.WriteByte((byte)32);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.CreatTime);
            }
		}
		
        public static byte[] SerializeToBytes(_HANGPIECE instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, _HANGPIECE instance)
		{
			byte[] buffer = _HANGPIECE.SerializeToBytes(instance);
			uint length = (uint)buffer.Length;
			ProtocolParser.WriteUInt32(stream, length);
			stream.Write(buffer, 0, buffer.Length);
		}	
		
        /// <summary>
        /// Raised by the guid setter, including when a reader assigns the field, and never cleared;
        /// Serialize relies on it to decide whether guid is written.
        /// </summary>
        public bool has_guid
        {
            get
            {
                 return m_isHave_guid;
            }
        }
        private bool m_isHave_guid = false;
        
        private ulong m_guid = default(ulong);
        public  ulong guid
        {
            get
            {
                return m_guid;
            }
            set
            {
				m_guid = value;
				m_isHave_guid = true;
            }
        }
        public bool has_itemid
        {
            get
            {
                 return m_isHave_itemid;
            }
        }
        private bool m_isHave_itemid = false;
        
        private int m_itemid = default(int);
        public  int itemid
        {
            get
            {
                return m_itemid;
            }
            set
            {
				m_itemid = value;
				m_isHave_itemid = true;
            }
        }
        public bool has_heroId
        {
            get
            {
                 return m_isHave_heroId;
            }
        }
        private bool m_isHave_heroId = false;
        
        private int m_heroId = default(int);
        public  int heroId
        {
            get
            {
                return m_heroId;
            }
            set
            {
				m_heroId = value;
				m_isHave_heroId = true;
            }
        }
        public bool has_CreatTime
        {
            get
            {
                 return m_isHave_CreatTime;
            }
        }
        private bool m_isHave_CreatTime = false;
        
        private int m_CreatTime = default(int);
        public  int CreatTime
        {
            get
            {
                return m_CreatTime;
            }
            set
            {
				m_CreatTime = value;
				m_isHave_CreatTime = true;
            }
        }
	}

	
	
  /// <summary>
  /// Request message with a single varint field 1, itemid, encoded the same way as the int fields
  /// of _HANGPIECE.
  /// </summary>
  [System.Serializable]
    public class CG_HANGPIECE_BUY
    {
	          
		  public static CG_HANGPIECE_BUY Deserialize(Stream stream)
         {
             CG_HANGPIECE_BUY instance = new CG_HANGPIECE_BUY();
			    Deserialize(stream,  instance);
                return instance;
		 }
		public static CG_HANGPIECE_BUY DeserializeLengthDelimited(Stream stream)
		{
			CG_HANGPIECE_BUY instance = new CG_HANGPIECE_BUY();
			CG_HANGPIECE_BUY.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static CG_HANGPIECE_BUY DeserializeLength(Stream stream, int length)
		{
			CG_HANGPIECE_BUY instance = new CG_HANGPIECE_BUY();
			CG_HANGPIECE_BUY.DeserializeLength(stream, length, instance);
			return instance;
		}
		public static CG_HANGPIECE_BUY Deserialize(byte[] buffer)
		{
			CG_HANGPIECE_BUY instance = new CG_HANGPIECE_BUY();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static CG_HANGPIECE_BUY Deserialize(byte[] buffer, CG_HANGPIECE_BUY instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static CG_HANGPIECE_BUY Deserialize(Stream stream, CG_HANGPIECE_BUY instance)
		{
			while (true)
			{
				int key = stream.ReadByte();
				if (key == -1)
					break;
				switch (key)
				{
					default:
						{
							var k = ProtocolParser.ReadKey((byte)key, stream);    
							if (k.Field == 0)
								throw new System.Exception("Invalid field id: 0, something went wrong in the stream");


                            ProtocolParser.SkipKey(stream, k);
							continue;
						}
                    // Tag 8 is field 1 as a varint; if the field appears more than once, the last
                    // value read is kept.
                    case 8:
					instance.itemid = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				}
			}

		
			return instance;
		}
	
		public static CG_HANGPIECE_BUY DeserializeLengthDelimited(Stream stream, CG_HANGPIECE_BUY instance)
		{
			long length = ProtocolParser.ReadUInt32(stream);
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
  					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				int key = stream.ReadByte();
				if (key == -1)
					throw new EndOfStreamException();
				switch (key)
				{
					default:
						{
							var k = ProtocolParser.ReadKey((byte)key, stream);    
							if (k.Field == 0)
								throw new System.Exception("Invalid field id: 0, something went wrong in the stream");


                            ProtocolParser.SkipKey(stream, k);
							continue;
						}
                    case 8:
					instance.itemid = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				}
			}

		
			return instance;
		}
		public static CG_HANGPIECE_BUY DeserializeLength(Stream stream, int length, CG_HANGPIECE_BUY instance)
		{
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
  					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				int key = stream.ReadByte();
				if (key == -1)
					throw new EndOfStreamException();
				switch (key)
				{
					default:
						{
							var k = ProtocolParser.ReadKey((byte)key, stream);    
							if (k.Field == 0)
								throw new System.Exception("Invalid field id: 0, something went wrong in the stream");


                            ProtocolParser.SkipKey(stream, k);
							continue;
						}
                    case 8:
					instance.itemid = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				}
			}

		
			return instance;
		}

          
		
		public static void Serialize(Stream stream, CG_HANGPIECE_BUY instance)
		{
          
		    // Written only if itemid was assigned, so a request built without setting it
		    // serializes to zero bytes.
		    if(instance.has_itemid)
            {
				stream.WriteByte((byte)8);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.itemid);
            }
		}
		
        public static byte[] SerializeToBytes(CG_HANGPIECE_BUY instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, CG_HANGPIECE_BUY instance)
		{
			byte[] buffer = CG_HANGPIECE_BUY.SerializeToBytes(instance);
			uint length = (uint)buffer.Length;
			ProtocolParser.WriteUInt32(stream, length);
			stream.Write(buffer, 0, buffer.Length);
		}	
		
        /// <summary>
        /// Reports whether itemid was assigned by the caller or by a reader; Serialize makes no
        /// other presence check.
        /// </summary>
        public bool has_itemid
        {
            get
            {
                 return m_isHave_itemid;
            }
        }
        private bool m_isHave_itemid = false;
        
        private int m_itemid = default(int);
        public  int itemid
        {
            get
            {
                return m_itemid;
            }
            set
            {
				m_itemid = value;
				m_isHave_itemid = true;
            }
        }
	}

	
  	
}
