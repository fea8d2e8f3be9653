/*
 * Defines three protocol-buffer message classes that read and write their own wire bytes through
 * the SilentOrbit ProtocolParser helpers. _MeleeTeamData holds one unsigned 64-bit varint in field
 * 1. CG_MELEE_TEAM_DATA and GC_MELEE_TEAM_DATA share one layout: a 64-bit varint userGuid in field
 * 1, plus a repeated field 2 of embedded _MeleeTeamData messages, each with its own length prefix.
 * Every class can read to end of stream, read a body after a varint length prefix, or read a byte
 * count the caller supplies, and the overloads without an instance just create one and delegate.
 * Property setters raise has_ flags, and Serialize writes a scalar only when its flag is set, so
 * an unset field and a zero field encode differently, while keys the reader does not know are
 * skipped rather than rejected.
 */
namespace ProtobufPacket
{ 
    /// <summary>
    /// Holds one optional cardID, with a separate flag because the value 0 alone cannot tell an
    /// unset field from one set to 0.
    /// </summary>
    [global::System.Serializable]
	public class _MeleeTeamData {
		/// <summary>
		/// Set only by the cardID setter and never cleared; Serialize reads it through has_cardID
		/// to decide whether to emit field 1.
		/// </summary>
		private bool m_isHave_cardID;
		private ulong m_cardID;

		public _MeleeTeamData () {}

		/// <summary>
		/// Reads fields until the stream reports its end, so the stream must hold exactly this one
		/// message and nothing after it; an empty stream yields an instance with has_cardID false.
		/// </summary>
		public static _MeleeTeamData Deserialize(global::System.IO.Stream stream) {
			_MeleeTeamData instance = new _MeleeTeamData();
			Deserialize(stream, instance);
			return instance;
		}

        /// <summary>
        /// Expects a varint byte count before the message body, as SerializeLengthDelimited writes
        /// it; this is the form the list messages use for each info entry.
        /// </summary>
        public static _MeleeTeamData DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            _MeleeTeamData instance = new _MeleeTeamData();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
		
		/// <summary>
		/// For a caller that already knows the body size, e.g. from an outer frame; no length
		/// prefix is read from the stream.
		/// </summary>
		public static _MeleeTeamData DeserializeLength(global::System.IO.Stream stream, int length)
		{
			_MeleeTeamData instance = new _MeleeTeamData();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		/// <summary>
		/// The using statement covers only the following Deserialize call, so the MemoryStream is
		/// disposed before the filled instance is returned.
		/// </summary>
		public static _MeleeTeamData Deserialize(byte[] buffer) {
			_MeleeTeamData instance = new _MeleeTeamData ();
			using (var ms = new global::System.IO.MemoryStream (buffer))
			Deserialize (ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Fills an existing instance, so a cardID set earlier stays when the buffer lacks field 1
		/// and is overwritten when the buffer has one.
		/// </summary>
		public static _MeleeTeamData Deserialize (byte[] buffer, _MeleeTeamData instance) {
			using (var ms = new global::System.IO.MemoryStream (buffer))
			Deserialize (ms, instance);
			return instance;
		}

		/// <summary>
		/// Field order on the wire does not matter, because each key byte is dispatched on its own
		/// and the loop resumes after every field.
		/// </summary>
		public static _MeleeTeamData Deserialize(global::System.IO.Stream stream, _MeleeTeamData instance) {
			while (true)
			{
				// ReadByte returns -1 only at end of stream; here that is the normal exit, unlike
				// the bounded readers, which treat it as truncation.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				break;
				switch (keyByte) {
					// Key byte 8 is field 1 with wire type 0 (varint): (1 << 3) | 0. A field 1
					// sent with another wire type, e.g. key 9, does not match here and is skipped
					// by the default branch.
					case 8:
						// Assigning through the property also sets the has flag; a repeated field
						// 1 just overwrites, so the last occurrence wins.
						instance.cardID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64 (stream);
						continue;
					default:
						// The first byte is already consumed, so it is passed in and ReadKey
						// continues any multi-byte key, as field numbers above 15 need.
						SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey ((byte)keyByte, stream);
						uint field = key.Field;
						// Field number 0 is not legal in protobuf, so it signals a misaligned or
						// corrupt stream rather than an unknown field.
						if (field == 0)
						throw new global::System.Exception ("Invalid field id: 0, something went wrong in the stream");
						// Unknown fields are consumed according to their wire type so that parsing
						// resumes at the next key.
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey (stream, key);
					continue;
				}
			}
			return instance;
		}

        /// <summary>
        /// Used for each info entry of the list messages, where several entries follow one another
        /// in the same stream.
        /// </summary>
        public static _MeleeTeamData DeserializeLengthDelimited(global::System.IO.Stream stream, _MeleeTeamData instance)
        {
            // The varint prefix is read first, and limit is an absolute stream position, so the
            // stream must support Position. Example: prefix 2 read at position 10 gives limit 12,
            // which covers key 08 and one varint byte.
            long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            long limit = stream.Position + length;
            while (true)
            {
                // Landing exactly on limit ends the message; being past it means a field straddled
                // the boundary, e.g. a varint running into the next message, and that is rejected.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                // Running out of data before limit means the body is truncated, so this throws
                // instead of returning a partial instance.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.cardID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static _MeleeTeamData DeserializeLength(global::System.IO.Stream stream, int length, _MeleeTeamData instance)
        {
            // Works like the length-delimited reader, except the bound comes from the length
            // argument; a length of 0 returns the instance untouched.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.cardID = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        /// <summary>
        /// Writes nothing for an instance whose cardID was never set, so its encoding is zero
        /// bytes. Example: cardID 5 writes 08 05; cardID 300 writes 08 AC 02.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, _MeleeTeamData instance) {
			if (instance.has_cardID)
			{
				stream.WriteByte((byte)8);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.cardID);
			}
		}

        /// <summary>
        /// Serializes into a growable MemoryStream and copies out only the written bytes with
        /// ToArray; the result has no length prefix.
        /// </summary>
        public static byte[] SerializeToBytes(_MeleeTeamData instance)
        {
            using (var memoryStream = new global::System.IO.MemoryStream())
            {
                Serialize(memoryStream, instance);
                return memoryStream.ToArray();
            }
        }

        /// <summary>
        /// The whole body is buffered first because the varint length must precede it. Example:
        /// cardID 5 gives body 08 05, so the stream receives 02 08 05.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, _MeleeTeamData instance)
        {
            byte[] buffer = _MeleeTeamData.SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// True after any assignment to cardID, including 0, and no member sets it back to false.
        /// </summary>
        public bool has_cardID{
			get{ return m_isHave_cardID;}
		}
        public ulong cardID{
			get{ return m_cardID; }
			set{ m_cardID = value;
				 m_isHave_cardID = true;
			}
		}
	}

    /// <summary>
    /// Message with an optional userGuid in field 1 and a repeated list of _MeleeTeamData entries
    /// in field 2.
    /// </summary>
    [global::System.Serializable]
    public class CG_MELEE_TEAM_DATA {
		private bool m_isHave_userGuid;
		private ulong m_userGuid;
		/// <summary>
		/// Raised only by the info setter, not by adding to the list or by parsing entries;
		/// Serialize does not consult it.
		/// </summary>
		private bool m_isHave_info;
		/// <summary>
		/// Starts as an empty list, so a new instance can be filled with info.Add without assigning
		/// info.
		/// </summary>
		private global::System.Collections.Generic.List<_MeleeTeamData> m_info = new global::System.Collections.Generic.List<_MeleeTeamData>();

		public CG_MELEE_TEAM_DATA () {}

		/// <summary>
		/// Reads to end of stream, so the stream must hold only this message; an empty stream gives
		/// no userGuid and an empty info list.
		/// </summary>
		public static CG_MELEE_TEAM_DATA Deserialize(global::System.IO.Stream stream) {
			CG_MELEE_TEAM_DATA instance = new CG_MELEE_TEAM_DATA();
			Deserialize(stream, instance);
			return instance;
		}

        public static CG_MELEE_TEAM_DATA DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            CG_MELEE_TEAM_DATA instance = new CG_MELEE_TEAM_DATA();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
		
		public static CG_MELEE_TEAM_DATA DeserializeLength(global::System.IO.Stream stream, int length)
		{
			CG_MELEE_TEAM_DATA instance = new CG_MELEE_TEAM_DATA();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CG_MELEE_TEAM_DATA Deserialize(byte[] buffer) {
			CG_MELEE_TEAM_DATA instance = new CG_MELEE_TEAM_DATA ();
			using (var ms = new global::System.IO.MemoryStream (buffer))
			Deserialize (ms, instance);
			return instance;
		}
		
		public static CG_MELEE_TEAM_DATA Deserialize (byte[] buffer, CG_MELEE_TEAM_DATA instance) {
			using (var ms = new global::System.IO.MemoryStream (buffer))
			Deserialize (ms, instance);
			return instance;
		}

		/// <summary>
		/// The list is recreated only if a caller assigned null; otherwise parsed entries are
		/// appended to whatever it holds, so reusing an instance keeps the old entries ahead of the
		/// new ones.
		/// </summary>
		public static CG_MELEE_TEAM_DATA Deserialize(global::System.IO.Stream stream, CG_MELEE_TEAM_DATA instance) {
			if(instance.info == null)
				instance.info = new global::System.Collections.Generic.List<_MeleeTeamData>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				break;
				switch (keyByte) {
					case 8:
						instance.userGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64 (stream);
						continue;
					// Key byte 18 is field 2 with wire type 2 (length-delimited): (2 << 3) | 2.
					// Each occurrence adds one entry, so list order follows stream order.
					case 18:
						// The nested reader consumes its own length prefix and stops exactly at
						// that entry's end, leaving the stream at the next outer key.
						instance.info.Add(_MeleeTeamData.DeserializeLengthDelimited(stream));
						continue;
					default:
						SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey ((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
						throw new global::System.Exception ("Invalid field id: 0, something went wrong in the stream");
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey (stream, key);
					continue;
				}
			}
			return instance;
		}

        /// <summary>
        /// Checked before the prefix is read, so a null list is replaced even when the message body
        /// turns out to be empty.
        /// </summary>
        public static CG_MELEE_TEAM_DATA DeserializeLengthDelimited(global::System.IO.Stream stream, CG_MELEE_TEAM_DATA instance)
        {
            if (instance.info == null)
                instance.info = new global::System.Collections.Generic.List<_MeleeTeamData>();
            // Bounds are checked only between fields: a nested info entry is bounded by its own
            // prefix, and the check on this message's limit then catches an entry that ran past
            // the message's end.
            long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.userGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        instance.info.Add(_MeleeTeamData.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static CG_MELEE_TEAM_DATA DeserializeLength(global::System.IO.Stream stream, int length, CG_MELEE_TEAM_DATA instance)
        {
            if (instance.info == null)
                instance.info = new global::System.Collections.Generic.List<_MeleeTeamData>();
            // The bound comes from the caller's length; a negative length puts limit below the
            // current position, so the first check throws.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.userGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        instance.info.Add(_MeleeTeamData.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        /// <summary>
        /// userGuid is written only when has_userGuid is set, but every info element is written
        /// whenever info is not null, regardless of has_info; an empty list writes nothing.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, CG_MELEE_TEAM_DATA instance) {
			if (instance.has_userGuid)
			{
				stream.WriteByte((byte)8);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.userGuid);
			}
			if (instance.info != null)
			{
				foreach (var element in instance.info)
				{
					// Each element gets its own key 18 followed by its own length and bytes.
					stream.WriteByte((byte)18);
					// The element is encoded into a scratch stream first because its byte length
					// must be written before its bytes.
					var msInfoElement = new global::System.IO.MemoryStream();
					try {
						_MeleeTeamData.Serialize(msInfoElement, element);
						// GetBuffer returns the internal array without copying, and that array can
						// be longer than the data, so the write is bounded by Length. Example: an
						// element with cardID 5 yields 08 05, so the outer stream gets 12 02 08
						// 05; an element with no cardID yields 12 00.
						var buffer = msInfoElement.GetBuffer();
						var length = (int)msInfoElement.Length;
						SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) length);
						stream.Write(buffer, 0, length);
					} finally {
						msInfoElement.Dispose();
					}
				}
			}
		}

        /// <summary>
        /// Produces the body without a length prefix, the form Deserialize(byte[]) reads back.
        /// </summary>
        public static byte[] SerializeToBytes(CG_MELEE_TEAM_DATA instance)
        {
            using (var memoryStream = new global::System.IO.MemoryStream())
            {
                Serialize(memoryStream, instance);
                return memoryStream.ToArray();
            }
        }

        /// <summary>
        /// Example: userGuid 1 with an empty info list gives body 08 01, so the stream receives 02
        /// 08 01.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_MELEE_TEAM_DATA instance)
        {
            byte[] buffer = CG_MELEE_TEAM_DATA.SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// Becomes true on the first userGuid assignment, including 0, and stays true.
        /// </summary>
        public bool has_userGuid{
			get{ return m_isHave_userGuid;}
		}
        public ulong userGuid{
			get{ return m_userGuid; }
			set{ m_userGuid = value;
				 m_isHave_userGuid = true;
			}
		}
        
		/// <summary>
		/// Reports only whether info was assigned through its setter; entries added with info.Add
		/// leave it false.
		/// </summary>
		public bool has_info{
			get{ return m_isHave_info;}
		}
        /// <summary>
        /// The getter hands out the live list, so changes made through it are what Serialize later
        /// writes.
        /// </summary>
        public global::System.Collections.Generic.List<_MeleeTeamData> info{
			get{ return m_info;}
			set{m_info = value;
			    m_isHave_info = true;
			}
		}
	}
	
	/// <summary>
	/// Same fields, keys and reading and writing steps as CG_MELEE_TEAM_DATA, so bytes written by
	/// one class can be read by the other.
	/// </summary>
	[global::System.Serializable]
	public class GC_MELEE_TEAM_DATA {
		private bool m_isHave_userGuid;
		private ulong m_userGuid;
		private bool m_isHave_info;
		private global::System.Collections.Generic.List<_MeleeTeamData> m_info = new global::System.Collections.Generic.List<_MeleeTeamData>();

		public GC_MELEE_TEAM_DATA () {}

		public static GC_MELEE_TEAM_DATA Deserialize(global::System.IO.Stream stream) {
			GC_MELEE_TEAM_DATA instance = new GC_MELEE_TEAM_DATA();
			Deserialize(stream, instance);
			return instance;
		}

        public static GC_MELEE_TEAM_DATA DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            GC_MELEE_TEAM_DATA instance = new GC_MELEE_TEAM_DATA();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
		
		public static GC_MELEE_TEAM_DATA DeserializeLength(global::System.IO.Stream stream, int length)
		{
			GC_MELEE_TEAM_DATA instance = new GC_MELEE_TEAM_DATA();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GC_MELEE_TEAM_DATA Deserialize(byte[] buffer) {
			GC_MELEE_TEAM_DATA instance = new GC_MELEE_TEAM_DATA ();
			using (var ms = new global::System.IO.MemoryStream (buffer))
			Deserialize (ms, instance);
			return instance;
		}
		
		public static GC_MELEE_TEAM_DATA Deserialize (byte[] buffer, GC_MELEE_TEAM_DATA instance) {
			using (var ms = new global::System.IO.MemoryStream (buffer))
			Deserialize (ms, instance);
			return instance;
		}

		/// <summary>
		/// Appends parsed entries to the existing list, as CG_MELEE_TEAM_DATA does, and creates a
		/// new list only when info was set to null.
		/// </summary>
		public static GC_MELEE_TEAM_DATA Deserialize(global::System.IO.Stream stream, GC_MELEE_TEAM_DATA instance) {
			if(instance.info == null)
				instance.info = new global::System.Collections.Generic.List<_MeleeTeamData>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				break;
				switch (keyByte) {
					case 8:
						instance.userGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64 (stream);
						continue;
					case 18:
						instance.info.Add(_MeleeTeamData.DeserializeLengthDelimited(stream));
						continue;
					default:
						SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey ((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
						throw new global::System.Exception ("Invalid field id: 0, something went wrong in the stream");
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey (stream, key);
					continue;
				}
			}
			return instance;
		}

        public static GC_MELEE_TEAM_DATA DeserializeLengthDelimited(global::System.IO.Stream stream, GC_MELEE_TEAM_DATA instance)
        {
            if (instance.info == null)
                instance.info = new global::System.Collections.Generic.List<_MeleeTeamData>();
            // The stream must support Position; an EndOfStreamException from this loop means the
            // stream ended before the prefixed length was reached.
            long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.userGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        instance.info.Add(_MeleeTeamData.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static GC_MELEE_TEAM_DATA DeserializeLength(global::System.IO.Stream stream, int length, GC_MELEE_TEAM_DATA instance)
        {
            if (instance.info == null)
                instance.info = new global::System.Collections.Generic.List<_MeleeTeamData>();
            // A negative length puts limit below the current position, so the first check throws
            // InvalidOperationException.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.userGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        instance.info.Add(_MeleeTeamData.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        /// <summary>
        /// Field 1 is written before the info entries, though the readers accept any order because
        /// they dispatch on each key.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, GC_MELEE_TEAM_DATA instance) {
			if (instance.has_userGuid)
			{
				stream.WriteByte((byte)8);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.userGuid);
			}
			if (instance.info != null)
			{
				// A null entry inside the list reaches _MeleeTeamData.Serialize, which reads
				// has_cardID from it.
				foreach (var element in instance.info)
				{
					stream.WriteByte((byte)18);
					var msInfoElement = new global::System.IO.MemoryStream();
					try {
						_MeleeTeamData.Serialize(msInfoElement, element);
						var buffer = msInfoElement.GetBuffer();
						var length = (int)msInfoElement.Length;
						SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) length);
						stream.Write(buffer, 0, length);
					} finally {
						msInfoElement.Dispose();
					}
				}
			}
		}

        public static byte[] SerializeToBytes(GC_MELEE_TEAM_DATA instance)
        {
            using (var memoryStream = new global::System.IO.MemoryStream())
            {
                Serialize(memoryStream, instance);
                return memoryStream.ToArray();
            }
        }

        /// <summary>
        /// The body is built in full by SerializeToBytes so that its size is known before the
        /// varint prefix is written.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_MELEE_TEAM_DATA instance)
        {
            byte[] buffer = GC_MELEE_TEAM_DATA.SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// True after any assignment to userGuid, including 0, and never reset.
        /// </summary>
        public bool has_userGuid{
			get{ return m_isHave_userGuid;}
		}
        public ulong userGuid{
			get{ return m_userGuid; }
			set{ m_userGuid = value;
				 m_isHave_userGuid = true;
			}
		}
        
		/// <summary>
		/// Stays false when the list is only filled with Add or by parsing, so callers should test
		/// info.Count for content.
		/// </summary>
		public bool has_info{
			get{ return m_isHave_info;}
		}
        public global::System.Collections.Generic.List<_MeleeTeamData> info{
			get{ return m_info;}
			set{m_info = value;
			    m_isHave_info = true;
			}
		}
	}
}
