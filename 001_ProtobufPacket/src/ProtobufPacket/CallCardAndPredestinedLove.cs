/*
 * Defines three card messages that encode and decode the protocol buffers wire format by hand,
 * using the SilentOrbit ProtocolParser helpers for varints, strings, keys and skipping. Each class
 * pairs a private value with a presence flag that the property setter raises. Serialize reads
 * those flags to choose which optional fields to write, while some fields are always written.
 * Decoding has three framings: read to the end of the stream, read a varint length prefix and stop
 * there, or stop after a length the caller gives. The convenience overloads create an instance, or
 * wrap a byte array in a MemoryStream, and then delegate to those framings. Every decoder switches
 * on single-byte keys for known fields and hands any other key to ReadKey and SkipKey, rejecting
 * field number zero.
 */
using SilentOrbit.ProtocolBuffers;
using System;
using System.IO;

namespace ProtobufPacket
{
	/// <summary>
	/// Message with one unsigned 64-bit field and five int fields numbered 1 to 6, all
	/// varint-encoded. Fields 1 to 3 are written unconditionally; fields 4 to 6 are written only
	/// when their presence flag is set.
	/// </summary>
	[global::System.Serializable]
	public class GC_CREATE_CALLCARD
	{
		
		/// <summary>
		/// Presence flag for PlayerGuid. Only the property setter raises it and no shown code
		/// lowers it, so once set it stays true for the life of the instance.
		/// </summary>
		private bool m_isHave_PlayerGuid = false;
		private ulong _PlayerGuid;
		private bool m_isHave_CardId = false;
		private int _CardId;
		private bool m_isHave_CardModelId = false;
		private int _CardModelId;
		private bool m_isHave_DyeColorId = false;
		private int _DyeColorId;
		private bool m_isHave_OrnamentEffectId = false;
		private int _OrnamentEffectId;
		private bool m_isHave_CardCurSkinId = false;
		private int _CardCurSkinId;
		/// <summary>
		/// Leaves every flag false, yet serializing a fresh instance at once still writes fields 1
		/// to 3 as zero.
		/// </summary>
		public GC_CREATE_CALLCARD() {}
		/// <summary>
		/// Reads until the stream ends, so any bytes after the message are parsed as more fields of
		/// this same message.
		/// </summary>
		public static GC_CREATE_CALLCARD Deserialize (global::System.IO.Stream stream)
		{
			GC_CREATE_CALLCARD instance = new GC_CREATE_CALLCARD();
			GC_CREATE_CALLCARD.Deserialize(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// Expects a varint byte count ahead of the message, and uses stream.Position, so the
		/// stream must report its position.
		/// </summary>
		public static GC_CREATE_CALLCARD DeserializeLengthDelimited(System.IO.Stream stream)
		{
			GC_CREATE_CALLCARD instance = new GC_CREATE_CALLCARD();
			GC_CREATE_CALLCARD.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// The caller supplies the byte count instead of the stream carrying a prefix.
		/// </summary>
		public static GC_CREATE_CALLCARD DeserializeLength(System.IO.Stream stream, int length)
		{
			GC_CREATE_CALLCARD instance = new GC_CREATE_CALLCARD();
			GC_CREATE_CALLCARD.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		/// <summary>
		/// Wraps the array in a MemoryStream, so the message ends exactly where the array ends.
		/// </summary>
		public static GC_CREATE_CALLCARD Deserialize(byte[] buffer)
		{
			GC_CREATE_CALLCARD instance = new GC_CREATE_CALLCARD();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				GC_CREATE_CALLCARD.Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Fills a caller-supplied instance. Fields absent from the buffer keep whatever values and
		/// flags the instance already had.
		/// </summary>
		public static GC_CREATE_CALLCARD Deserialize(byte[] buffer, GC_CREATE_CALLCARD instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				GC_CREATE_CALLCARD.Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// The DyeColorId default of -1 goes through the setter. As a result has_DyeColorId is true
		/// after any decode, even when field 4 is absent, and a later Serialize writes that field.
		/// </summary>
		public static GC_CREATE_CALLCARD Deserialize(System.IO.Stream stream, GC_CREATE_CALLCARD instance)
		{
			//set default value
			instance.DyeColorId = -1;
			while (true)
			{
                // ReadByte returns -1 only at end of stream, which is the normal exit for this
                // framing rather than an error.
                int dataTypeByte = stream.ReadByte();
                if (dataTypeByte == -1)
				{
					break;
				}
				// Each case is a complete one-byte key: the field number shifted left three bits,
				// with wire type 0 (varint) in the low bits. For example, 16 = 2<<3|0 for CardId.
				// A repeated key overwrites the earlier value, so the last occurrence wins.
				switch (dataTypeByte)
				{
					case 8:
						instance.PlayerGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						// The varint is read as 64 bits and cast to int, which keeps the low 32
						// bits in an unchecked context. A -1 written by Serialize comes back as
						// 0xFFFFFFFFFFFFFFFF and casts back to -1.
						instance.CardId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.CardModelId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.DyeColorId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.OrnamentEffectId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						instance.CardCurSkinId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				// Any byte not matched above starts a key that may span several varint bytes or
				// carry another wire type. ReadKey decodes that key from this first byte plus the
				// bytes that follow.
				var key = ProtocolParser.ReadKey((byte)dataTypeByte, stream);
				uint field = key.Field;
				// Field number 0 is not valid in the wire format, so a zero here means reading has
				// fallen out of step with the message bytes.
				if (field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				// Skips the value according to its wire type, so a field this class does not
				// define is dropped and later fields still parse.
				ProtocolParser.SkipKey(stream, key);
				continue;
			}
			return instance;
		}
		
		public static GC_CREATE_CALLCARD DeserializeLengthDelimited(System.IO.Stream stream, GC_CREATE_CALLCARD instance)
		{
			//set default value
			instance.DyeColorId = -1;
			// The prefix is a varint byte count, and adding the position after it gives the
			// absolute end. For example, a prefix of 12 at offset 0 leaves Position at 1, so limit
			// is 13.
			long limit = (long)ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			// Stops once the position reaches the limit, so bytes after this message are left in
			// the stream for the caller.
			while (stream.Position < limit)
			{
				// Running out of bytes before the limit means the prefix claimed more than the
				// stream holds. Unlike the unbounded Deserialize, this is an error here.
				int dataTypeByte = stream.ReadByte();
				if (dataTypeByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (dataTypeByte)
				{
					case 8:
						instance.PlayerGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.CardId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.CardModelId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.DyeColorId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.OrnamentEffectId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						instance.CardCurSkinId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
				var key = ProtocolParser.ReadKey((byte)dataTypeByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
				continue;
			}
			
			// A value that starts before the limit but ends past it leaves Position beyond limit,
			// and that case is rejected here.
			if (stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
			return instance;
		}
		
		public static GC_CREATE_CALLCARD DeserializeLength(System.IO.Stream stream, int length, GC_CREATE_CALLCARD instance)
		{
			//set default value
			instance.DyeColorId = -1;
			// Uses the same bound as the prefixed form, but the count comes from the caller and no
			// prefix is consumed.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int dataTypeByte = stream.ReadByte();
				if (dataTypeByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (dataTypeByte)
				{
					case 8:
						instance.PlayerGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.CardId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.CardModelId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.DyeColorId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.OrnamentEffectId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						instance.CardCurSkinId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				var key = ProtocolParser.ReadKey((byte)dataTypeByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
				continue;
			}
			
			if (stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
			return instance;
		}
		/// <summary>
		/// Writes fields in field-number order. Example: PlayerGuid 300, CardId 1, CardModelId 2
		/// and no other setters called gives 08 AC 02 10 01 18 02.
		/// </summary>
		public static void Serialize (global::System.IO.Stream stream, GC_CREATE_CALLCARD instance)
		{
			// Fields 1 to 3 are written whether or not their flags are set, so an unset value goes
			// out as 0.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, instance.PlayerGuid);
			stream.WriteByte(16);
			// Casting a negative int to ulong sign-extends it, so a CardId of -1 is written as a
			// ten-byte varint.
			ProtocolParser.WriteUInt64(stream, (ulong)instance.CardId);
			stream.WriteByte(24);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.CardModelId);
			// Optional fields appear only when their setter has run. Every decoder runs the
			// DyeColorId setter for the -1 default, so field 4 is written after any round trip.
			if(instance.has_DyeColorId)
			{
				stream.WriteByte(32);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.DyeColorId);
			}
			if(instance.has_OrnamentEffectId)
			{
				stream.WriteByte(40);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.OrnamentEffectId);
			}
			if(instance.has_CardCurSkinId)
			{
				stream.WriteByte(48);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.CardCurSkinId);
			}
			return;
		}
		
		/// <summary>
		/// Serializes into a MemoryStream and returns a copy of its contents; the stream is
		/// disposed after ToArray.
		/// </summary>
		public static byte[] SerializeToBytes(GC_CREATE_CALLCARD instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				GC_CREATE_CALLCARD.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Encodes the message first so its byte length is known, then writes that length as a
		/// varint followed by the bytes. This matches what DeserializeLengthDelimited reads.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GC_CREATE_CALLCARD instance)
		{
			byte[] buffer = GC_CREATE_CALLCARD.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		/// <summary>
		/// True once the PlayerGuid setter has run, whether called by user code or by a decoder
		/// that found field 1.
		/// </summary>
		public bool has_PlayerGuid
		{
			get
			{
				return m_isHave_PlayerGuid;
			}
		}
		
		/// <summary>
		/// Setting any value, including 0, marks the field present.
		/// </summary>
		public ulong PlayerGuid
		{
			get{
				return _PlayerGuid;
			}
			set{
				_PlayerGuid = value;
				m_isHave_PlayerGuid = true;
			}
		}
		
		public bool has_CardId
		{
			get
			{
				return m_isHave_CardId;
			}
		}

		/// <summary>
		/// Filled from key 16. Serialize writes it as field 2 even when has_CardId is false.
		/// </summary>
		public int CardId
		{
			get{
				return _CardId;
			}
			set{
				_CardId = value;
				m_isHave_CardId = true;
			}
		}
		
		public bool has_CardModelId
		{
			get
			{
				return m_isHave_CardModelId;
			}
		}
		
		public int CardModelId
		{
			get{
				return _CardModelId;
			}
			set{
				_CardModelId = value;
				m_isHave_CardModelId = true;
			}
		}


		public bool has_DyeColorId
		{
			get
			{
				return m_isHave_DyeColorId;
			}
		}
		
		/// <summary>
		/// Holds -1 after any decode that lacks field 4, because each decoder assigns that value
		/// before reading.
		/// </summary>
		public int DyeColorId
		{
			get{
				return _DyeColorId;
			}
			set{
				_DyeColorId = value;
				m_isHave_DyeColorId = true;
			}
		}

		
		public bool has_OrnamentEffectId
		{
			get
			{
				return m_isHave_OrnamentEffectId;
			}
		}
		
		public int OrnamentEffectId
		{
			get{
				return _OrnamentEffectId;
			}
			set{
				_OrnamentEffectId = value;
				m_isHave_OrnamentEffectId = true;
			}
		}
		
		public bool has_CardCurSkinId
		{
			get
			{
				return m_isHave_CardCurSkinId;
			}
		}
		
		/// <summary>
		/// Written as field 6 only when has_CardCurSkinId is true.
		/// </summary>
		public int CardCurSkinId
		{
			get{
				return _CardCurSkinId;
			}
			set{
				_CardCurSkinId = value;
				m_isHave_CardCurSkinId = true;
			}
		}
	}
}
namespace ProtobufPacket
{
	/// <summary>
	/// Message holding only PlayerGuid as field 1, a varint with key byte 8. Serialize always
	/// writes it.
	/// </summary>
	[global::System.Serializable]
	public class GC_DELETE_CALLCARD
	{
		/// <summary>
		/// Raised only by the PlayerGuid setter; Serialize ignores it.
		/// </summary>
		private bool m_isHave_PlayerGuid = false;
		private ulong _PlayerGuid;
		public GC_DELETE_CALLCARD() {}
		public static GC_DELETE_CALLCARD Deserialize(global::System.IO.Stream stream)
		{
			GC_DELETE_CALLCARD instance = new GC_DELETE_CALLCARD();
			GC_DELETE_CALLCARD.Deserialize(stream, instance);
			return instance;
		}
		
		public static GC_DELETE_CALLCARD DeserializeLengthDelimited(System.IO.Stream stream)
		{
			GC_DELETE_CALLCARD instance = new GC_DELETE_CALLCARD();
			GC_DELETE_CALLCARD.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_DELETE_CALLCARD DeserializeLength(System.IO.Stream stream, int length)
		{
			GC_DELETE_CALLCARD instance = new GC_DELETE_CALLCARD();
			GC_DELETE_CALLCARD.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_DELETE_CALLCARD Deserialize(byte[] buffer)
		{
			GC_DELETE_CALLCARD instance = new GC_DELETE_CALLCARD();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				GC_DELETE_CALLCARD.Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_DELETE_CALLCARD Deserialize(byte[] buffer, GC_DELETE_CALLCARD instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				GC_DELETE_CALLCARD.Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Unlike the create message, sets no defaults before reading, so an empty buffer leaves
		/// has_PlayerGuid false.
		/// </summary>
		public static GC_DELETE_CALLCARD Deserialize(System.IO.Stream stream, GC_DELETE_CALLCARD instance)
		{
			while (true)
			{
                int dataTypeByte = stream.ReadByte();
				if (dataTypeByte == -1)
				{
					break;
				}
				switch (dataTypeByte)
				{
					case 8:
						instance.PlayerGuid = ProtocolParser.ReadUInt64(stream);
						continue;
				}
				var key = ProtocolParser.ReadKey((byte)dataTypeByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
				continue;
			}
			return instance;
		}
		
		/// <summary>
		/// The stream must report Position, because the end is computed from it after the length
		/// prefix is read.
		/// </summary>
		public static GC_DELETE_CALLCARD DeserializeLengthDelimited(System.IO.Stream stream, GC_DELETE_CALLCARD instance)
		{
			long limit = (long)ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int dataTypeByte = stream.ReadByte();
				if (dataTypeByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (dataTypeByte)
				{
					case 8:
						instance.PlayerGuid = ProtocolParser.ReadUInt64(stream);
						continue;
				}
				var key = ProtocolParser.ReadKey((byte)dataTypeByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
				continue;
			}
			
			// Rejects a value that ran past the prefixed length.
			if (stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
			return instance;
		}
		
		/// <summary>
		/// The caller-given length bounds the read, and no prefix is consumed.
		/// </summary>
		public static GC_DELETE_CALLCARD DeserializeLength(System.IO.Stream stream, int length, GC_DELETE_CALLCARD instance)
		{
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
                int dataTypeByte = stream.ReadByte();
				if (dataTypeByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (dataTypeByte)
				{
					case 8:
						instance.PlayerGuid = ProtocolParser.ReadUInt64(stream);
						continue;
				}
				var key = ProtocolParser.ReadKey((byte)dataTypeByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
				continue;
			}
			
			if (stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
			return instance;
		}
		public static void Serialize (global::System.IO.Stream stream, GC_DELETE_CALLCARD instance)
		{
			// Always emits field 1, so an instance with no value set encodes as the two bytes 08
			// 00.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, instance.PlayerGuid);
			return;
		}
		
		public static byte[] SerializeToBytes(GC_DELETE_CALLCARD instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				GC_DELETE_CALLCARD.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// The length prefix counts only the encoded message bytes, not the prefix itself.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GC_DELETE_CALLCARD instance)
		{
			byte[] buffer = GC_DELETE_CALLCARD.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

		public bool has_PlayerGuid
		{
			get
			{
				return m_isHave_PlayerGuid;
			}
		}
		
		public ulong PlayerGuid
		{
			get{
				return _PlayerGuid;
			}
			set{
				_PlayerGuid = value;
				m_isHave_PlayerGuid = true;
			}
		}
		
	}
}
namespace ProtobufPacket
{
    /// <summary>
    /// Message with an int at field 1, unsigned 64-bit values at fields 2, 3 and 6, a string at
    /// field 4 and an int at field 5. Only field 1 is written unconditionally.
    /// </summary>
    [global::System.Serializable]
    public class CG_CARD_PREDESTINED_LOVE
    {
        private bool m_isHave_OPType = false;
        private int _OPType;
        private bool m_isHave_UserGuid = false;
        private ulong _UserGuid;
        private bool m_isHave_CardGuid = false;
        private ulong _CardGuid;
        /// <summary>
        /// Raised by the LoveName setter. Serialize decides on the string being non-null rather
        /// than on this flag.
        /// </summary>
        private bool m_isHave_LoveName = false;
        private string _LoveName;
        private bool m_isHave_Confirm = false;
        private int _Confirm;
        private bool m_isHave_CardGuidOther = false;
        private ulong _CardGuidOther;
        public CG_CARD_PREDESTINED_LOVE() { }
        public static CG_CARD_PREDESTINED_LOVE Deserialize(global::System.IO.Stream stream)
        {
            CG_CARD_PREDESTINED_LOVE instance = new CG_CARD_PREDESTINED_LOVE();
            CG_CARD_PREDESTINED_LOVE.Deserialize(stream, instance);
            return instance;
        }

        public static CG_CARD_PREDESTINED_LOVE DeserializeLengthDelimited(System.IO.Stream stream)
        {
            CG_CARD_PREDESTINED_LOVE instance = new CG_CARD_PREDESTINED_LOVE();
            CG_CARD_PREDESTINED_LOVE.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CG_CARD_PREDESTINED_LOVE DeserializeLength(System.IO.Stream stream, int length)
        {
            CG_CARD_PREDESTINED_LOVE instance = new CG_CARD_PREDESTINED_LOVE();
            CG_CARD_PREDESTINED_LOVE.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CG_CARD_PREDESTINED_LOVE Deserialize(byte[] buffer)
        {
            CG_CARD_PREDESTINED_LOVE instance = new CG_CARD_PREDESTINED_LOVE();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                CG_CARD_PREDESTINED_LOVE.Deserialize(ms, instance);
            return instance;
        }

        public static CG_CARD_PREDESTINED_LOVE Deserialize(byte[] buffer, CG_CARD_PREDESTINED_LOVE instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                CG_CARD_PREDESTINED_LOVE.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Sets no defaults before reading, so fields missing from the stream keep their zero
        /// values with flags false.
        /// </summary>
        public static CG_CARD_PREDESTINED_LOVE Deserialize(System.IO.Stream stream, CG_CARD_PREDESTINED_LOVE instance)
        {
            while (true)
            {
                int dataTypeByte = stream.ReadByte();
                if (dataTypeByte == -1)
                {
                    break;
                }
                switch (dataTypeByte)
                {
                    case 8:
                        // The int is carried as a 64-bit varint and narrowed by the cast, as with
                        // the other int fields.
                        instance.OPType = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.UserGuid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.CardGuid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Key 34 is field 4 with wire type 2 (4<<3|2), a length-delimited value.
                    // ReadString reads a varint byte count and then that many bytes as text.
                    case 34:
                        instance.LoveName = ProtocolParser.ReadString(stream);
                        continue;
                    case 40:
                        instance.Confirm = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48:
                        instance.CardGuidOther = ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                var key = ProtocolParser.ReadKey((byte)dataTypeByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
                continue;
            }
            return instance;
        }

        /// <summary>
        /// Reads a varint length prefix, then parses fields until Position reaches the end it
        /// marks.
        /// </summary>
        public static CG_CARD_PREDESTINED_LOVE DeserializeLengthDelimited(System.IO.Stream stream, CG_CARD_PREDESTINED_LOVE instance)
        {
            long limit = (long)ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int dataTypeByte = stream.ReadByte();
                if (dataTypeByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (dataTypeByte)
                {
                    case 8:
                        instance.OPType = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.UserGuid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.CardGuid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 34:
                        instance.LoveName = ProtocolParser.ReadString(stream);
                        continue;
                    case 40:
                        instance.Confirm = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48:
                        instance.CardGuidOther = ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                var key = ProtocolParser.ReadKey((byte)dataTypeByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
                continue;
            }

            // A string or varint that crossed the prefixed end is rejected here.
            if (stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }

        /// <summary>
        /// Bounds parsing by the caller's length, measured from the current Position.
        /// </summary>
        public static CG_CARD_PREDESTINED_LOVE DeserializeLength(System.IO.Stream stream, int length, CG_CARD_PREDESTINED_LOVE instance)
        {
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int dataTypeByte = stream.ReadByte();
                if (dataTypeByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (dataTypeByte)
                {
                    case 8:
                        instance.OPType = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.UserGuid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.CardGuid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 34:
                        instance.LoveName = ProtocolParser.ReadString(stream);
                        continue;
                    case 40:
                        instance.Confirm = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48:
                        instance.CardGuidOther = ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                var key = ProtocolParser.ReadKey((byte)dataTypeByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
                continue;
            }

            if (stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }
        /// <summary>
        /// Example: OPType 1 with UserGuid 5 and no other setters called gives 08 01 10 05.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, CG_CARD_PREDESTINED_LOVE instance)
        {
            stream.WriteByte(8);
            // OPType is always written, as 0 when it was never set.
            ProtocolParser.WriteUInt64(stream, (ulong)instance.OPType);
            if (instance.has_UserGuid)
            {
                stream.WriteByte(16);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.UserGuid);
            }
            if (instance.has_CardGuid)
            {
                stream.WriteByte(24);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.CardGuid);
            }
            // Presence is judged by a non-null string. A string set to null is skipped even though
            // has_LoveName is true, and an empty string is written as the key and a zero length.
            if (instance.LoveName != null)
            {
                stream.WriteByte(34);
                // The string is converted to UTF-8 and WriteBytes prefixes the byte count, so "ab"
                // becomes 22 02 61 62.
                ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.LoveName));
            }
            if (instance.has_Confirm)
            {
                stream.WriteByte(40);
                // A negative Confirm sign-extends to a ten-byte varint, like the other int fields.
                ProtocolParser.WriteUInt64(stream, (ulong)instance.Confirm);
            }
            if (instance.has_CardGuidOther)
            {
                stream.WriteByte(48);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.CardGuidOther);
            }
            return;
        }

        public static byte[] SerializeToBytes(CG_CARD_PREDESTINED_LOVE instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                CG_CARD_PREDESTINED_LOVE.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Writes the encoded length as a varint before the bytes, so DeserializeLengthDelimited
        /// can find the message end.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, CG_CARD_PREDESTINED_LOVE instance)
        {
            byte[] buffer = CG_CARD_PREDESTINED_LOVE.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        /// <summary>
        /// True once the OPType setter has run. Serialize does not consult it, because field 1 is
        /// always written.
        /// </summary>
        public bool has_OPType
        {
            get
            {
                return m_isHave_OPType;
            }
        }

        public int OPType
        {
            get
            {
                return _OPType;
            }
            set
            {
                _OPType = value;
                m_isHave_OPType = true;
            }
        }

        public bool has_UserGuid
        {
            get
            {
                return m_isHave_UserGuid;
            }
        }

        public ulong UserGuid
        {
            get
            {
                return _UserGuid;
            }
            set
            {
                _UserGuid = value;
                m_isHave_UserGuid = true;
            }
        }

        public bool has_CardGuid
        {
            get
            {
                return m_isHave_CardGuid;
            }
        }

        public ulong CardGuid
        {
            get
            {
                return _CardGuid;
            }
            set
            {
                _CardGuid = value;
                m_isHave_CardGuid = true;
            }
        }

        /// <summary>
        /// Reports whether the setter ran, which can be true while LoveName is null.
        /// </summary>
        public bool has_LoveName
        {
            get
            {
                return m_isHave_LoveName;
            }
        }

        /// <summary>
        /// Decoding field 4 sets this through the setter, so has_LoveName becomes true even for an
        /// empty string.
        /// </summary>
        public string LoveName
        {
            get
            {
                return _LoveName;
            }
            set
            {
                _LoveName = value;
                m_isHave_LoveName = true;
            }
        }

        public bool has_Confirm
        {
            get
            {
                return m_isHave_Confirm;
            }
        }

        public int Confirm
        {
            get
            {
                return _Confirm;
            }
            set
            {
                _Confirm = value;
                m_isHave_Confirm = true;
            }
        }

        public bool has_CardGuidOther
        {
            get
            {
                return m_isHave_CardGuidOther;
            }
        }

        /// <summary>
        /// Written as field 6 with key 48 only when has_CardGuidOther is true.
        /// </summary>
        public ulong CardGuidOther
        {
            get
            {
                return _CardGuidOther;
            }
            set
            {
                _CardGuidOther = value;
                m_isHave_CardGuidOther = true;
            }
        }
    }
}
