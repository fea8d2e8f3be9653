/*
 * Encodes and decodes four protobuf messages in the wire format, using the SilentOrbit
 * ProtocolParser helpers: an arena battle result, an arena state update, a list of received
 * collection-group entries, and a request to claim a collection-group award. Each class follows
 * the same pattern. The static factory overloads create a fresh instance and pass it to an
 * overload that fills an existing instance. The three reading loops differ only in how they find
 * the end of the message: end of stream, a length prefix, or a length the caller supplies. Nested
 * messages are read and written by the `_ArenaSideFinish` and `_ArenaData` types. Property setters
 * raise `has_` flags, which `Serialize` checks only for optional fields.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;
using System.Collections.Generic;
using Module.Log;
using SilentOrbit.ProtocolBuffers;

#pragma warning disable 1591, 0612, 3021
#region Messages
namespace ProtobufPacket
{
	/// <summary>
	/// Wire layout: field 1 BlueSide (key byte 10), field 2 RedSide (18), field 3 WinSide (24),
	/// field 4 MyAddBadge (32). A key byte is the field number shifted left three bits, ORed with
	/// the wire type. For example, 1&lt;&lt;3 | 2 = 10 is a length-delimited field 1, and
	/// 3&lt;&lt;3 | 0 = 24 is a varint field 3.
	/// </summary>
	[global::System.Serializable]
	public class GC_ARENA_BATTLEFINISH
	{
		/// <summary>
		/// Each value has a presence flag beside it. A flag turns true only through the property
		/// setter and nothing resets it to false, so a reused instance keeps its flags from earlier
		/// reads.
		/// </summary>
		private bool m_isHave_BlueSide = false;
		private _ArenaSideFinish m_BlueSide;
		private bool m_isHave_RedSide = false;
		private _ArenaSideFinish m_RedSide;
		private bool m_isHave_WinSide = false;
		private int m_WinSide = default(int);

	    private bool m_isHave_MyAddBadge = false;
	    private int m_MyAddBadge = default(int);

	    public GC_ARENA_BATTLEFINISH() {}


		/// <summary>
		/// Reads until the stream returns end of data, so the stream must contain exactly this one
		/// message. For messages packed one after another, use `DeserializeLengthDelimited`
		/// instead.
		/// </summary>
		public static GC_ARENA_BATTLEFINISH Deserialize(Stream stream)		{
			var instance = new GC_ARENA_BATTLEFINISH();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static GC_ARENA_BATTLEFINISH DeserializeLengthDelimited(Stream stream)
		{
			var instance = new GC_ARENA_BATTLEFINISH();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_ARENA_BATTLEFINISH DeserializeLength(Stream stream, int length)
		{
			var instance = new GC_ARENA_BATTLEFINISH();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_ARENA_BATTLEFINISH Deserialize(byte[] buffer)
		{
			var instance = new GC_ARENA_BATTLEFINISH();
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

        /// <summary>
        /// Fills the instance the caller passes in rather than a new one. Fields missing from the
        /// buffer keep their previous values, and nested sides that already exist are updated in
        /// place.
        /// </summary>
        public static GC_ARENA_BATTLEFINISH Deserialize(byte[] buffer, GC_ARENA_BATTLEFINISH instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

		public static GC_ARENA_BATTLEFINISH Deserialize(Stream stream, GC_ARENA_BATTLEFINISH instance)
		{
			// End of stream is detected only between fields, where it is the normal way this
			// overload stops.
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				// Switching on a single byte works because every field number here is 15 or less,
				// so each known key fits in one byte.
				switch (keyByte)
				{
					
					case 10:
						// When BlueSide already exists (a reused instance, or the field appearing
						// twice in the data), the nested message is read into that object rather
						// than replacing it.
						if(instance.BlueSide == null)
							instance.BlueSide = _ArenaSideFinish.DeserializeLengthDelimited(stream);
						else
							_ArenaSideFinish.DeserializeLengthDelimited(stream, instance.BlueSide);
						continue;
					case 18:
						if(instance.RedSide == null)
							instance.RedSide = _ArenaSideFinish.DeserializeLengthDelimited(stream);
						else
							_ArenaSideFinish.DeserializeLengthDelimited(stream, instance.RedSide);
						continue;
					case 24:
						// The varint is read as 64 bits and cast to int, which keeps the low 32
						// bits in C#'s default unchecked context. A negative value written by
						// `Serialize` is sign-extended to 64 bits and round-trips: -1 is written
						// as 0xFFFFFFFFFFFFFFFF and cast back to -1.
						instance.WinSide = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.MyAddBadge = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					// This branch handles unknown fields and any key that is not one of the listed
					// bytes. Key bytes 0 through 7 decode to field 0, which protobuf never uses,
					// so they are treated as corrupt data. Any other key has its value skipped
					// according to its wire type, so extra fields from a sender do not stop
					// parsing.
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
                        ProtocolParser.SkipKey(stream, key);
                        continue;
				}
			}
			
		
			return instance;
		}

		public static GC_ARENA_BATTLEFINISH DeserializeLengthDelimited(Stream stream, GC_ARENA_BATTLEFINISH instance)
		{
			// The varint length prefix is turned into an absolute end position. This relies on
			// `stream.Position`, so the stream must support position queries, as `MemoryStream`
			// does.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				// Unlike `Deserialize(Stream)`, running out of data before the limit is an error
				// here, because the prefix promised more bytes.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					
					case 10:
						if(instance.BlueSide == null)
							instance.BlueSide = _ArenaSideFinish.DeserializeLengthDelimited(stream);
						else
							_ArenaSideFinish.DeserializeLengthDelimited(stream, instance.BlueSide);
						continue;
					case 18:
						if(instance.RedSide == null)
							instance.RedSide = _ArenaSideFinish.DeserializeLengthDelimited(stream);
						else
							_ArenaSideFinish.DeserializeLengthDelimited(stream, instance.RedSide);
						continue;
					case 24:
						instance.WinSide = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.MyAddBadge = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
		
			// The loop stops once Position reaches or passes the limit. If the last field ran over
			// the limit (for example, a limit of 20 and a varint ending at 22), Position is past
			// the limit and this throws.
			if(stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");

			return instance;
		}
		
		
		public static GC_ARENA_BATTLEFINISH DeserializeLength(Stream stream, int length, GC_ARENA_BATTLEFINISH instance)
		{
			// The caller supplies the length, so no prefix is read. A length of 0 reads nothing
			// and returns the instance unchanged.
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					
					case 10:
						if(instance.BlueSide == null)
							instance.BlueSide = _ArenaSideFinish.DeserializeLengthDelimited(stream);
						else
							_ArenaSideFinish.DeserializeLengthDelimited(stream, instance.BlueSide);
						continue;
					case 18:
						if(instance.RedSide == null)
							instance.RedSide = _ArenaSideFinish.DeserializeLengthDelimited(stream);
						else
							_ArenaSideFinish.DeserializeLengthDelimited(stream, instance.RedSide);
						continue;
					case 24:
						instance.WinSide = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.MyAddBadge = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                        ProtocolParser.SkipKey(stream, key);
                        continue;
				}
			}
		
			if(stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");

			return instance;
		}
		public static void Serialize(Stream stream, GC_ARENA_BATTLEFINISH instance)
		{
			// BlueSide and RedSide are required. If RedSide is null, the BlueSide bytes have
			// already been written to the stream before the exception, leaving a partial message
			// there.
			if(instance.BlueSide == null)
				throw new ArgumentNullException("BlueSide", "Required by proto specification.");
			stream.WriteByte(10);
			// The nested message is serialized to a temporary stream first, because its length
			// must be written before its body. `GetBuffer` returns the internal buffer, which can
			// be larger than the content, so only `length` bytes are copied.
			using (var ms = new MemoryStream())
			{
				_ArenaSideFinish.Serialize(ms, instance.BlueSide);
				uint length = (uint)ms.Length;
				ProtocolParser.WriteUInt32(stream, length);
				stream.Write(ms.GetBuffer(), 0, (int)length);
			}
			if(instance.RedSide == null)
				throw new ArgumentNullException("RedSide", "Required by proto specification.");
			stream.WriteByte(18);
			using (var ms = new MemoryStream())
			{
				_ArenaSideFinish.Serialize(ms, instance.RedSide);
				uint length = (uint)ms.Length;
				ProtocolParser.WriteUInt32(stream, length);
				stream.Write(ms.GetBuffer(), 0, (int)length);
			}
			// WinSide is written unconditionally, even when `has_WinSide` is false. An instance
			// that was never set writes bytes 24, 0.
			stream.WriteByte(24);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.WinSide);
			
			// MyAddBadge is optional. When it was never set, it is left out, and a reader of those
			// bytes keeps `has_MyAddBadge` false.
			if(instance.has_MyAddBadge)
			{
			    stream.WriteByte(32);
			    ProtocolParser.WriteUInt64(stream, (ulong)instance.MyAddBadge);
			}
		}
		
		/// <summary>
		/// `ToArray` copies only the bytes actually written, unlike `GetBuffer` above.
		/// </summary>
		public static byte[] SerializeToBytes(GC_ARENA_BATTLEFINISH instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// The whole message is buffered first so its length is known. A 7-byte body produces the
		/// prefix 0x07 followed by the 7 bytes. Bodies of 128 bytes or more need a longer varint
		/// prefix.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GC_ARENA_BATTLEFINISH instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		public bool has_BlueSide
		{
			get{ return this.m_isHave_BlueSide; }
		}
  		
		/// <summary>
		/// Assigning null still marks BlueSide as present. `Serialize` checks the value for null,
		/// not the flag.
		/// </summary>
		public _ArenaSideFinish BlueSide
		{
			get{ return m_BlueSide; }
			set
			{m_BlueSide = value;
			m_isHave_BlueSide = true;}
		}
		public bool has_RedSide
		{
			get{ return this.m_isHave_RedSide; }
		}
  		
		public _ArenaSideFinish RedSide
		{
			get{ return m_RedSide; }
			set
			{m_RedSide = value;
			m_isHave_RedSide = true;}
		}
		/// <summary>
		/// `has_WinSide` is set when WinSide is read or assigned, but `Serialize` writes WinSide
		/// without checking it.
		/// </summary>
		public bool has_WinSide
		{
			get{ return this.m_isHave_WinSide; }
		}
  		
		public int WinSide
		{
			get{ return m_WinSide; }
			set
			{m_WinSide = value;
			m_isHave_WinSide = true;}
		}

        public bool has_MyAddBadge
        {
            get
            {
                return this.m_isHave_MyAddBadge;
            }
        }

        public int MyAddBadge
        {
            get
            {
                return m_MyAddBadge;
            }


            set
            {
                m_MyAddBadge = value;
                m_isHave_MyAddBadge = true;
            }
        }

}



	/// <summary>
	/// Wire layout: field 1 ArenaData (key 10, length-delimited), field 2 WithoutUI (key 16,
	/// 2&lt;&lt;3 | 0, varint bool), field 3 EnterArenaLevel (key 24, varint). Only ArenaData is
	/// required when writing.
	/// </summary>
	[global::System.Serializable]
	public class GC_ARENA_UPDATE
	{
		private bool m_isHave_ArenaData = false;
		private _ArenaData m_ArenaData;
		private bool m_isHave_WithoutUI = false;
		private bool m_WithoutUI = default(bool);
		private bool m_isHave_EnterArenaLevel = false;
		private int m_EnterArenaLevel = default(int);

        public GC_ARENA_UPDATE() {}


		public static GC_ARENA_UPDATE Deserialize(Stream stream)		{
			var instance = new GC_ARENA_UPDATE();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static GC_ARENA_UPDATE DeserializeLengthDelimited(Stream stream)
		{
			var instance = new GC_ARENA_UPDATE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_ARENA_UPDATE DeserializeLength(Stream stream, int length)
		{
			var instance = new GC_ARENA_UPDATE();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_ARENA_UPDATE Deserialize(byte[] buffer)
		{
			var instance = new GC_ARENA_UPDATE();
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

        public static GC_ARENA_UPDATE Deserialize(byte[] buffer, GC_ARENA_UPDATE instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

		/// <summary>
		/// Same loop as the battle-finish message: it stops at end of stream, and keys not listed
		/// here are skipped after the field-0 check.
		/// </summary>
		public static GC_ARENA_UPDATE Deserialize(Stream stream, GC_ARENA_UPDATE instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					
					case 10:
						// An existing ArenaData object is filled in place, so reading into a
						// reused instance merges the new data with the old.
						if(instance.ArenaData == null)
							instance.ArenaData = _ArenaData.DeserializeLengthDelimited(stream);
						else
							_ArenaData.DeserializeLengthDelimited(stream, instance.ArenaData);
						continue;
					case 16:
						// `ReadBool` reads the varint value of field 2. The setter marks WithoutUI
						// present even when the value read is false.
						instance.WithoutUI = ProtocolParser.ReadBool(stream);
						continue;
					case 24:
						instance.EnterArenaLevel = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
                        ProtocolParser.SkipKey(stream, key);
                        continue;
				}
			}
			
		
			return instance;
		}

		public static GC_ARENA_UPDATE DeserializeLengthDelimited(Stream stream, GC_ARENA_UPDATE instance)
		{
			// The length prefix bounds this message inside a larger stream. Nested ArenaData reads
			// consume their own prefixes within this range.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					
					case 10:
						if(instance.ArenaData == null)
							instance.ArenaData = _ArenaData.DeserializeLengthDelimited(stream);
						else
							_ArenaData.DeserializeLengthDelimited(stream, instance.ArenaData);
						continue;
					case 16:
						instance.WithoutUI = ProtocolParser.ReadBool(stream);
						continue;
					case 24:
						instance.EnterArenaLevel = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
		
			if(stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");

			return instance;
		}
		
		
		/// <summary>
		/// Same as the prefixed form, except that the end comes from the `length` argument.
		/// </summary>
		public static GC_ARENA_UPDATE DeserializeLength(Stream stream, int length, GC_ARENA_UPDATE instance)
		{
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					
					case 10:
						if(instance.ArenaData == null)
							instance.ArenaData = _ArenaData.DeserializeLengthDelimited(stream);
						else
							_ArenaData.DeserializeLengthDelimited(stream, instance.ArenaData);
						continue;
					case 16:
						instance.WithoutUI = ProtocolParser.ReadBool(stream);
						continue;
					case 24:
						instance.EnterArenaLevel = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                        ProtocolParser.SkipKey(stream, key);
                        continue;
				}
			}
		
			if(stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");

			return instance;
		}
		public static void Serialize(Stream stream, GC_ARENA_UPDATE instance)
		{
			// ArenaData is required and throws before anything is written. The two scalar fields
			// follow the flag rule: setting WithoutUI to false explicitly still writes 16, 0,
			// while never setting it writes nothing for field 2.
			if(instance.ArenaData == null)
				throw new ArgumentNullException("ArenaData", "Required by proto specification.");
			stream.WriteByte(10);
			using (var ms = new MemoryStream())
			{
				_ArenaData.Serialize(ms, instance.ArenaData);
				uint length = (uint)ms.Length;
				ProtocolParser.WriteUInt32(stream, length);
				stream.Write(ms.GetBuffer(), 0, (int)length);
			}
			if(instance.has_WithoutUI)
			{
				stream.WriteByte(16);
				ProtocolParser.WriteBool(stream, instance.WithoutUI);
			}
			if(instance.has_EnterArenaLevel)
			{
				stream.WriteByte(24);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.EnterArenaLevel);
			}
		}
		
		/// <summary>
		/// Produces exactly the bytes `Serialize` writes, with no length prefix.
		/// </summary>
		public static byte[] SerializeToBytes(GC_ARENA_UPDATE instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, GC_ARENA_UPDATE instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		public bool has_ArenaData
		{
			get{ return this.m_isHave_ArenaData; }
		}
  		
		public _ArenaData ArenaData
		{
			get{ return m_ArenaData; }
			set
			{m_ArenaData = value;
			m_isHave_ArenaData = true;}
		}
		public bool has_WithoutUI
		{
			get{ return this.m_isHave_WithoutUI; }
		}
  		
		public bool WithoutUI
		{
			get{ return m_WithoutUI; }
			set
			{m_WithoutUI = value;
			m_isHave_WithoutUI = true;}
		}
		public bool has_EnterArenaLevel
		{
			get{ return this.m_isHave_EnterArenaLevel; }
		}
  		
		public int EnterArenaLevel
		{
			get{ return m_EnterArenaLevel; }
			set
			{m_EnterArenaLevel = value;
			m_isHave_EnterArenaLevel = true;}
		}




	}

	/// <summary>
	/// A single repeated int field 1. Each element is written and read as its own key byte 8
	/// followed by a varint (unpacked form).
	/// </summary>
	[global::System.Serializable]
	public class _CollectionGroupFinishList
    {
        /// <summary>
        /// The list starts non-null and empty, while its flag stays false until the setter is used.
        /// </summary>
        private bool m_isHave_AlreadyReceived = false;
        private List<int> m_AlreadyReceived =  new List<int>();

        public _CollectionGroupFinishList() { }


        public static _CollectionGroupFinishList Deserialize(Stream stream) {
            var instance = new _CollectionGroupFinishList();
            Deserialize(stream, instance);
            return instance;
        }

        public static _CollectionGroupFinishList DeserializeLengthDelimited(Stream stream)
        {
            var instance = new _CollectionGroupFinishList();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static _CollectionGroupFinishList DeserializeLength(Stream stream, int length)
        {
            var instance = new _CollectionGroupFinishList();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static _CollectionGroupFinishList Deserialize(byte[] buffer)
        {
            var instance = new _CollectionGroupFinishList();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static _CollectionGroupFinishList Deserialize(byte[] buffer, _CollectionGroupFinishList instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Values are appended to the list already in the instance, so reading into a populated
        /// instance accumulates entries, including duplicates.
        /// </summary>
        public static _CollectionGroupFinishList Deserialize(Stream stream, _CollectionGroupFinishList instance)
        {
            // The list is replaced only when it is null, and that goes through the setter, which
            // raises the flag. On a fresh instance the list is not null, and `Add` does not touch
            // the flag, so `has_AlreadyReceived` stays false even after items are read.
            if (instance.AlreadyReceived == null)
                instance.AlreadyReceived = new List<int>();
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                switch (keyByte)
                {

                    case 8:
                        // Only key byte 8 is matched. A packed encoding of field 1 arrives as key
                        // byte 10 (wire type 2), falls to the default branch, and is skipped.
                        instance.AlreadyReceived.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }


            return instance;
        }

        public static _CollectionGroupFinishList DeserializeLengthDelimited(Stream stream, _CollectionGroupFinishList instance)
        {
            if (instance.AlreadyReceived == null)
                instance.AlreadyReceived = new List<int>();
            // Same merging behaviour as the stream overload, bounded by the varint length prefix.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();

                switch (keyByte)
                {

                    case 8:
                        instance.AlreadyReceived.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            if (stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");

            return instance;
        }


        /// <summary>
        /// Same as the prefixed form, except that the end comes from the caller's `length`.
        /// </summary>
        public static _CollectionGroupFinishList DeserializeLength(Stream stream, int length, _CollectionGroupFinishList instance)
        {
            if (instance.AlreadyReceived == null)
                instance.AlreadyReceived = new List<int>();
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();

                switch (keyByte)
                {

                    case 8:
                        instance.AlreadyReceived.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            if (stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");

            return instance;
        }
        /// <summary>
        /// A null or empty list writes zero bytes, giving an empty message. For example, [3, 5] is
        /// written as 08 03 08 05.
        /// </summary>
        public static void Serialize(Stream stream, _CollectionGroupFinishList instance)
        {
            if (instance.AlreadyReceived != null)
            {
                foreach (var elem in instance.AlreadyReceived)
                {
                    {
                        stream.WriteByte(8);
                        // A negative element is sign-extended to 64 bits, which takes ten varint
                        // bytes, and reads back correctly through the int cast.
                        ProtocolParser.WriteUInt64(stream, (ulong)elem);
                    }
                }
            }
        }

        public static byte[] SerializeToBytes(_CollectionGroupFinishList instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The list bytes are buffered first. [3, 5] becomes the prefix 04 followed by 08 03 08 05.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, _CollectionGroupFinishList instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        public bool has_AlreadyReceived
        {
            get { return this.m_isHave_AlreadyReceived; }
        }

        /// <summary>
        /// Assigning the list, even to null, sets the flag. `Serialize` skips a null list.
        /// </summary>
        public List<int> AlreadyReceived
        {
            get { return m_AlreadyReceived; }
            set
            {
                m_AlreadyReceived = value;
                m_isHave_AlreadyReceived = true;
            }
        }



    }

    /// <summary>
    /// Carries one varint field: GroupId is field 1, written with key byte 8.
    /// </summary>
    [global::System.Serializable]
	public class CG_CollectionGroup_ReceiveAward
	{
		private bool m_isHave_GroupId = false;
		private int m_GroupId = default(int);

        public CG_CollectionGroup_ReceiveAward() {}


		public static CG_CollectionGroup_ReceiveAward Deserialize(Stream stream)		{
			var instance = new CG_CollectionGroup_ReceiveAward();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CG_CollectionGroup_ReceiveAward DeserializeLengthDelimited(Stream stream)
		{
			var instance = new CG_CollectionGroup_ReceiveAward();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_CollectionGroup_ReceiveAward DeserializeLength(Stream stream, int length)
		{
			var instance = new CG_CollectionGroup_ReceiveAward();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_CollectionGroup_ReceiveAward Deserialize(byte[] buffer)
		{
			var instance = new CG_CollectionGroup_ReceiveAward();
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

        public static CG_CollectionGroup_ReceiveAward Deserialize(byte[] buffer, CG_CollectionGroup_ReceiveAward instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

		/// <summary>
		/// Reads to end of stream. If field 1 appears more than once, the last value read is kept.
		/// </summary>
		public static CG_CollectionGroup_ReceiveAward Deserialize(Stream stream, CG_CollectionGroup_ReceiveAward instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					
					case 8:
						instance.GroupId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
                        ProtocolParser.SkipKey(stream, key);
                        continue;
				}
			}
			
		
			return instance;
		}

		public static CG_CollectionGroup_ReceiveAward DeserializeLengthDelimited(Stream stream, CG_CollectionGroup_ReceiveAward instance)
		{
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					
					case 8:
						instance.GroupId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
		
			if(stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");

			return instance;
		}
		
		
		/// <summary>
		/// The end is set by the caller's `length`. A value that runs past it is reported by the
		/// limit check after the loop.
		/// </summary>
		public static CG_CollectionGroup_ReceiveAward DeserializeLength(Stream stream, int length, CG_CollectionGroup_ReceiveAward instance)
		{
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					
					case 8:
						instance.GroupId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                        ProtocolParser.SkipKey(stream, key);
                        continue;
				}
			}
		
			if(stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");

			return instance;
		}
		/// <summary>
		/// GroupId is written whether or not it was set. GroupId 0 gives 08 00, and 300 gives 08 AC
		/// 02: 300 splits into the low 7 bits 0x2C, sent with the continuation bit as 0xAC, then
		/// the remaining bits 0x02.
		/// </summary>
		public static void Serialize(Stream stream, CG_CollectionGroup_ReceiveAward instance)
		{

			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.GroupId);
		}
		
		public static byte[] SerializeToBytes(CG_CollectionGroup_ReceiveAward instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// GroupId 5 gives the body 08 05, so the output is 02 08 05.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CG_CollectionGroup_ReceiveAward instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		public bool has_GroupId
		{
			get{ return this.m_isHave_GroupId; }
		}
  		
		/// <summary>
		/// The setter raises `has_GroupId`, which `Serialize` does not consult.
		/// </summary>
		public int GroupId
		{
			get{ return m_GroupId; }
			set
			{m_GroupId = value;
			m_isHave_GroupId = true;}
		}




	}


}
#endregion

#pragma warning restore 1591, 0612, 3021
