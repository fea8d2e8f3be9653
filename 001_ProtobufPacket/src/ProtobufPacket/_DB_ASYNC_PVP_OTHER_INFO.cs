/*
 * Holds six protobuf fields (two repeated int lists and four int scalars) and converts them to and
 * from the protobuf wire format with SilentOrbit's ProtocolParser. The convenience Deserialize
 * overloads create an instance or wrap a byte array in a MemoryStream, then pass it to one of
 * three parse loops: unbounded, length-prefixed, or caller-sized. Each loop reads one key byte,
 * matches it against the known tags, and hands anything else to ReadKey and SkipKey. Serialize
 * writes the same tags, and SerializeToBytes and SerializeLengthDelimited build on it. The
 * properties pair each value with a presence flag that the setter raises and that Serialize checks
 * for the scalars.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket {
  [global::System.Serializable]
  public class _DB_ASYNC_PVP_OTHER_INFO {
      
    public _DB_ASYNC_PVP_OTHER_INFO() {}
    /// <summary>
    /// Presence flags are raised only by the matching property setter and are never cleared. For
    /// the scalar fields they decide whether Serialize writes the value at all.
    /// </summary>
    private bool m_isHave_awardedAward;
    private bool m_isHave_buffs;
    private bool m_isHave_tokens;
    private int m_tokens;
    private bool m_isHave_grade;
    private int m_grade = 0;
    private bool m_isHave_weekTokens;
    private int m_weekTokens;
    private bool m_isHave_refreshTimes;
    private int m_refreshTimes;
    /// <summary>
    /// The lists start empty without raising their presence flags. Serialize checks them for null,
    /// not for the flag, so items added straight to these lists are still written.
    /// </summary>
    private List<int> m_awardedAward = new List<int>();
    private List<int> m_buffs = new List<int>();
	
		/// <summary>
		/// Reads until the end of the stream, so the stream must hold this message and nothing
		/// after it.
		/// </summary>
		public static _DB_ASYNC_PVP_OTHER_INFO Deserialize(Stream stream) {
            _DB_ASYNC_PVP_OTHER_INFO instance = new _DB_ASYNC_PVP_OTHER_INFO();
			_DB_ASYNC_PVP_OTHER_INFO.Deserialize(stream, instance);
			return instance;
		}
		
		public static _DB_ASYNC_PVP_OTHER_INFO DeserializeLengthDelimited(Stream stream) {
            _DB_ASYNC_PVP_OTHER_INFO instance = new _DB_ASYNC_PVP_OTHER_INFO();
			_DB_ASYNC_PVP_OTHER_INFO.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static _DB_ASYNC_PVP_OTHER_INFO DeserializeLength(Stream stream, int length) {
            _DB_ASYNC_PVP_OTHER_INFO instance = new _DB_ASYNC_PVP_OTHER_INFO();
			_DB_ASYNC_PVP_OTHER_INFO.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static _DB_ASYNC_PVP_OTHER_INFO Deserialize(byte[] buffer) {
            _DB_ASYNC_PVP_OTHER_INFO instance = new _DB_ASYNC_PVP_OTHER_INFO();
			using (var ms = new MemoryStream(buffer))
				_DB_ASYNC_PVP_OTHER_INFO.Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Merges the buffer into an existing instance: scalars found in the buffer overwrite the
		/// current values, and list items are appended to what the instance already holds.
		/// </summary>
		public static _DB_ASYNC_PVP_OTHER_INFO Deserialize(byte[] buffer, _DB_ASYNC_PVP_OTHER_INFO instance) {
			using (var ms = new MemoryStream(buffer))
				_DB_ASYNC_PVP_OTHER_INFO.Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Unbounded parse: the loop ends only when ReadByte returns -1 between fields.
		/// </summary>
		public static _DB_ASYNC_PVP_OTHER_INFO Deserialize(Stream stream, _DB_ASYNC_PVP_OTHER_INFO instance) {
			if(instance.awardedAward == null)
				instance.awardedAward = new List<int>();
			if(instance.buffs == null)
				instance.buffs = new List<int>();
			// Assigning through the property also raises has_grade. After any parse, grade
			// therefore counts as present, and Serialize writes tag 40 even when the value is 0.
			instance.grade = 0;
			while (true)
			{
				// Every known tag fits in one byte, so the single byte is compared directly with
				// precomputed keys, each being the field number shifted left by 3 and or'd with
				// wire type 0 (varint).
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					break;
				}
				switch (keyByte)
				{
                // 16 is field 2 as a varint. Repeated values arrive unpacked, one key per item,
                // and each occurrence appends one element.
                case 16:
			{
                // The varint is read as 64 bits and truncated to int. A negative value that
                // Serialize wrote sign-extended, such as -1 as 0xFFFFFFFFFFFFFFFF in ten bytes,
                // comes back as -1.
                instance.awardedAward.Add((int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
				continue;
			}

				case 24:
			{
                instance.buffs.Add((int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
				continue;
			}

				case 32:
			{
                // If a scalar tag appears more than once, the last occurrence wins.
                instance.tokens = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				continue;
			}

				case 40:
			{
                instance.grade = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				continue;
			}

				case 48:
			{
                instance.weekTokens = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				continue;
			}
			case 56:
			{
                instance.refreshTimes = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				continue;
			}
                }
            
                // Not a known tag: ReadKey treats keyByte as the first byte of a possibly
                // multi-byte varint key and finishes reading it. SkipKey then skips the value by
                // its wire type, so unknown fields are dropped without error.
                Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                // Field number 0 is never valid in protobuf, so it signals corrupt or misaligned
                // input.
                if(field == 0)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
            
                ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
	
		public static _DB_ASYNC_PVP_OTHER_INFO DeserializeLengthDelimited(Stream stream, _DB_ASYNC_PVP_OTHER_INFO instance) {
			if(instance.awardedAward == null)
				instance.awardedAward = new List<int>();
			if(instance.buffs == null)
				instance.buffs = new List<int>();
			instance.grade = 0;
			// The varint prefix counts the bytes after itself, and adding Position turns it into
			// an absolute end offset. For example, prefix 5 read ending at position 11 gives limit
			// 16. The stream must support Position.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				// Inside a length bound, reaching end of stream before the limit means the input
				// is truncated, unlike in the unbounded loop.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
                case 16:
			{
                instance.awardedAward.Add((int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
				continue;
			}

				case 24:
			{
                instance.buffs.Add((int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
				continue;
			}

				case 32:
			{
                instance.tokens = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				continue;
			}

				case 40:
			{
                instance.grade = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				continue;
			}

				case 48:
			{
                instance.weekTokens = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				continue;
			}
			case 56:
			{
                instance.refreshTimes = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				continue;
			}
                }
                
                Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if(field == 0)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                
                ProtocolParser.SkipKey(stream, key);
			}
			// The loop checks Position only at field starts, so a value that runs over the limit
			// leaves Position beyond it, and this check catches that.
			if (stream.Position != limit)
                throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}
	
		public static _DB_ASYNC_PVP_OTHER_INFO DeserializeLength(Stream stream, int length, _DB_ASYNC_PVP_OTHER_INFO instance) {
			if(instance.awardedAward == null)
				instance.awardedAward = new List<int>();
			if(instance.buffs == null)
				instance.buffs = new List<int>();
			instance.grade = 0;
			// Works like the length-delimited form, but the caller supplies the byte count, so no
			// prefix is read.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
                case 16:
			{
                instance.awardedAward.Add((int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
				continue;
			}

				case 24:
			{
                instance.buffs.Add((int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
				continue;
			}

				case 32:
			{
                instance.tokens = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				continue;
			}

				case 40:
			{
                instance.grade = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				continue;
			}

				case 48:
			{
                instance.weekTokens = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				continue;
			}

				case 56:
			{
                instance.refreshTimes = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
				continue;
			}
                }
                
                Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if(field == 0)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                
                ProtocolParser.SkipKey(stream, key);
			}
			if (stream.Position != limit)
                throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}

		/// <summary>
		/// Writes the lists first, then each scalar whose presence flag is set, in tag order from
		/// 16 to 56. A fresh, untouched instance serializes to zero bytes.
		/// </summary>
		public static void Serialize(Stream stream, _DB_ASYNC_PVP_OTHER_INFO instance) {
			if(instance.awardedAward != null)
			{
				foreach(var item in instance.awardedAward)
				{
					stream.WriteByte(16);
					// Casting int to ulong sign-extends, so a negative value takes ten bytes as a
					// varint.
					ProtocolParser.WriteUInt64(stream, ((ulong)item));
				}
			}
			if(instance.buffs != null)
			{
				foreach(var item in instance.buffs)
				{
					stream.WriteByte(24);
					ProtocolParser.WriteUInt64(stream, ((ulong)item));
				}
			}
			if (instance.has_tokens)
            {
                stream.WriteByte(32);
                ProtocolParser.WriteUInt64(stream, ((ulong)instance.tokens));
            }
			if (instance.has_grade)
            {
                stream.WriteByte(40);
                ProtocolParser.WriteUInt64(stream, ((ulong)instance.grade));
            }
			if (instance.has_weekTokens)
            {
                stream.WriteByte(48);
                ProtocolParser.WriteUInt64(stream, ((ulong)instance.weekTokens));
            }
			if (instance.has_refreshTimes)
            {
                stream.WriteByte(56);
                ProtocolParser.WriteUInt64(stream, ((ulong)instance.refreshTimes));
            }
		}
		
		public static byte[] SerializeToBytes(_DB_ASYNC_PVP_OTHER_INFO instance) {
			using (var ms = new MemoryStream())
			{
				_DB_ASYNC_PVP_OTHER_INFO.Serialize(ms, instance);
				// ToArray copies only the written bytes, not the stream's whole internal buffer.
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, _DB_ASYNC_PVP_OTHER_INFO instance)
		{
			// The message is fully buffered first so its length is known before the prefix is
			// written. The output matches what DeserializeLengthDelimited reads.
			byte[] buffer = _DB_ASYNC_PVP_OTHER_INFO.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, ((uint)buffer.Length));
			stream.Write(buffer, 0, buffer.Length);
		}
		
	#region Properties		
		        /// <summary>
		        /// Reports only the flag, which stays false for the initial empty list until the
		        /// setter runs, including when Deserialize replaces a null list.
		        /// </summary>
		        public bool has_awardedAward
          {
              get { return m_isHave_awardedAward; }
          }
          public List<int> awardedAward
          {
              get { return m_awardedAward; }
              set
              {
                  m_awardedAward = value;
                  m_isHave_awardedAward = true;
              }
          }
        public bool has_buffs
          {
              get { return m_isHave_buffs; }
          }
          public List<int> buffs
          {
              get { return m_buffs; }
              set
              {
                  m_buffs = value;
                  m_isHave_buffs = true;
              }
          }
        public bool has_tokens
          {
              get { return m_isHave_tokens; }
          }
          public int tokens
          {
              get { return m_tokens; }
              set
              {
                  m_tokens = value;
                  m_isHave_tokens = true;
              }
          }
        public bool has_grade
          {
              get { return m_isHave_grade; }
          }
          /// <summary>
          /// Reads 0 both when never set and when explicitly set to 0; has_grade tells the two
          /// apart.
          /// </summary>
          public int grade
          {
              get { return m_grade; }
              set
              {
                  m_grade = value;
                  m_isHave_grade = true;
              }
          }
        public bool has_weekTokens
          {
              get { return m_isHave_weekTokens; }
          }
          public int weekTokens
          {
              get { return m_weekTokens; }
              set
              {
                  m_weekTokens = value;
                  m_isHave_weekTokens = true;
              }
          }
        public bool has_refreshTimes
          {
              get { return m_isHave_refreshTimes; }
          }
          public int refreshTimes
          {
              get { return m_refreshTimes; }
              set
              {
                  m_refreshTimes = value;
                  m_isHave_refreshTimes = true;
              }
          }

    #endregion
  }
}
