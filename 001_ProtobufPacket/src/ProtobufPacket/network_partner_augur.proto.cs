/*
 * Converts three client and server message types to and from the protocol buffer wire format using
 * the ProtocolParser helpers. Each type has the same group of readers: a stream reader that stops
 * at end of stream, one that reads a varint length prefix first, and one bounded by a length the
 * caller passes, plus byte-array overloads that wrap a MemoryStream. The readers match known key
 * bytes and store values through property setters, which also set the matching has_ flag. Unknown
 * keys are checked and skipped. The writers emit every known field unconditionally, and
 * SerializeLengthDelimited prefixes the output of SerializeToBytes with its byte count.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	/// <summary>
	/// Carries a receiver id as field 1 and a signed timestamp as field 2, both as varints.
	/// </summary>
	[global::System.Serializable]
	public class CG_AUGUR_PRESENT_SENDBACK
	{
		public CG_AUGUR_PRESENT_SENDBACK() {}

		static public CG_AUGUR_PRESENT_SENDBACK Deserialize(global::System.IO.Stream stream)
		{
			CG_AUGUR_PRESENT_SENDBACK instance = new CG_AUGUR_PRESENT_SENDBACK();
			Deserialize(stream, instance);
			return instance;
		}

		static public CG_AUGUR_PRESENT_SENDBACK DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			CG_AUGUR_PRESENT_SENDBACK instance = new CG_AUGUR_PRESENT_SENDBACK();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		static public CG_AUGUR_PRESENT_SENDBACK DeserializeLength(global::System.IO.Stream stream, int length)
		{
			CG_AUGUR_PRESENT_SENDBACK instance = new CG_AUGUR_PRESENT_SENDBACK();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		static public CG_AUGUR_PRESENT_SENDBACK Deserialize(byte[] buffer)
		{
			CG_AUGUR_PRESENT_SENDBACK instance = new CG_AUGUR_PRESENT_SENDBACK();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Fills the given instance instead of a new one. Fields absent from the buffer keep their
		/// previous values and has_ flags.
		/// </summary>
		static public CG_AUGUR_PRESENT_SENDBACK Deserialize(byte[] buffer, CG_AUGUR_PRESENT_SENDBACK instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		static public CG_AUGUR_PRESENT_SENDBACK Deserialize(global::System.IO.Stream stream, CG_AUGUR_PRESENT_SENDBACK instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				// A return value of -1 is the normal end of a message that has no prefix.
				if (keyByte == -1)
				    break;					
				switch (keyByte)
				{
					// Key byte 8 is field 1 with varint wire type, and key byte 16 is field 2 with
					// varint wire type. A field that appears twice keeps its last value.
					case 8:
						instance.receiverGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						// The timestamp is written as its ulong bit pattern, so this cast restores
						// negative values exactly, for example -1 round-trips through
						// 0xFFFFFFFFFFFFFFFF.
						instance.timestamp = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						// ReadKey finishes decoding keys longer than one byte or with other wire
						// types, and SkipKey then consumes that field's payload so the loop stays
						// aligned.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						// Field number 0 never appears in a valid key, so reaching it means the
						// reader lost its place.
						if(field == 0)
						    throw new System.Exception ("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;                        
				}
			}
		
			return instance;
		}
		
		static public CG_AUGUR_PRESENT_SENDBACK DeserializeLengthDelimited(global::System.IO.Stream stream, CG_AUGUR_PRESENT_SENDBACK instance)
		{
			// The limit is the position just after the length prefix plus the declared length. The
			// stream must be seekable for Position to work.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// Stopping exactly at the limit ends the message. Passing the limit means a
				// field's payload crossed the declared length.
				if(stream.Position >= limit)
				    if(stream.Position == limit)
				        break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				int keyByte = stream.ReadByte();
				// The stream ended before the declared length was reached, so the message is
				// incomplete.
				if (keyByte == -1)
				    throw new System.IO.EndOfStreamException();					
				switch (keyByte)
				{
					case 8:
						instance.receiverGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.timestamp = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
						    throw new System.Exception ("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;                        
				}
			}
		
			return instance;
		}
		
		static public CG_AUGUR_PRESENT_SENDBACK DeserializeLength(global::System.IO.Stream stream, int length, CG_AUGUR_PRESENT_SENDBACK instance)
		{
			// The caller supplies the length, so no prefix is read. A length of 0 returns the
			// instance unchanged.
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
				    if(stream.Position == limit)
				        break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				    throw new System.IO.EndOfStreamException();					
				switch (keyByte)
				{
					case 8:
						instance.receiverGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.timestamp = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
						    throw new System.Exception ("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;                        
				}
			}
		
			return instance;
		}

		static public void Serialize(global::System.IO.Stream stream, CG_AUGUR_PRESENT_SENDBACK instance)
		{
			// Both fields are written even if never set, so an unset receiver id goes out as 0 and
			// the has_ flags play no part in writing.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, instance.receiverGuid);
			stream.WriteByte(16);
			// A negative timestamp becomes a ten-byte varint, because its ulong form has the high
			// bit set.
			ProtocolParser.WriteUInt64(stream, (ulong)instance.timestamp);
		}
		
		static public byte[] SerializeToBytes(CG_AUGUR_PRESENT_SENDBACK instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		static public void SerializeLengthDelimited(global::System.IO.Stream stream, CG_AUGUR_PRESENT_SENDBACK instance)
		{
			// The whole body is built first so its length can precede it as a varint.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		/// <summary>
		/// Each has_ flag records whether the matching setter has run, either by a caller or during
		/// deserialization. Nothing resets it to false.
		/// </summary>
		private bool m_isHave_receiverGuid;
		ulong m_receiverGuid;
        public bool has_receiverGuid
        {
            get { return m_isHave_receiverGuid; }
        }
        public ulong receiverGuid
        {
            get { return m_receiverGuid; }
            set
            {
                m_receiverGuid = value;
                m_isHave_receiverGuid = true;
            }
        }
		
		private bool m_isHave_timestamp;
		long m_timestamp;
        public bool has_timestamp
        {
            get { return m_isHave_timestamp; }
        }
        public long timestamp
        {
            get { return m_timestamp; }
            set
            {
                m_timestamp = value;
                m_isHave_timestamp = true;
            }
        }
    }
	/// <summary>
	/// Has no fields of its own, so its readers consume and discard every field they meet.
	/// </summary>
	[global::System.Serializable]
	public class GC_AUGUR_PRESENT_HISTORY_SYNC
	{
		public GC_AUGUR_PRESENT_HISTORY_SYNC() {}

		static public GC_AUGUR_PRESENT_HISTORY_SYNC Deserialize(global::System.IO.Stream stream)
		{
			GC_AUGUR_PRESENT_HISTORY_SYNC instance = new GC_AUGUR_PRESENT_HISTORY_SYNC();
			Deserialize(stream, instance);
			return instance;
		}

		static public GC_AUGUR_PRESENT_HISTORY_SYNC DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			GC_AUGUR_PRESENT_HISTORY_SYNC instance = new GC_AUGUR_PRESENT_HISTORY_SYNC();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		static public GC_AUGUR_PRESENT_HISTORY_SYNC DeserializeLength(global::System.IO.Stream stream, int length)
		{
			GC_AUGUR_PRESENT_HISTORY_SYNC instance = new GC_AUGUR_PRESENT_HISTORY_SYNC();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		static public GC_AUGUR_PRESENT_HISTORY_SYNC Deserialize(byte[] buffer)
		{
			GC_AUGUR_PRESENT_HISTORY_SYNC instance = new GC_AUGUR_PRESENT_HISTORY_SYNC();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		static public GC_AUGUR_PRESENT_HISTORY_SYNC Deserialize(byte[] buffer, GC_AUGUR_PRESENT_HISTORY_SYNC instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		static public GC_AUGUR_PRESENT_HISTORY_SYNC Deserialize(global::System.IO.Stream stream, GC_AUGUR_PRESENT_HISTORY_SYNC instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				    break;					
				switch (keyByte)
				{
					// With no known fields, every key goes through the skip path, and the instance
					// comes back unchanged.
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
						    throw new System.Exception ("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;                        
				}
			}
		
			return instance;
		}
		
		static public GC_AUGUR_PRESENT_HISTORY_SYNC DeserializeLengthDelimited(global::System.IO.Stream stream, GC_AUGUR_PRESENT_HISTORY_SYNC instance)
		{
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if(stream.Position >= limit)
				    if(stream.Position == limit)
				        break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				    throw new System.IO.EndOfStreamException();					
				switch (keyByte)
				{
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
						    throw new System.Exception ("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;                        
				}
			}
		
			return instance;
		}
		
		static public GC_AUGUR_PRESENT_HISTORY_SYNC DeserializeLength(global::System.IO.Stream stream, int length, GC_AUGUR_PRESENT_HISTORY_SYNC instance)
		{
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
				    if(stream.Position == limit)
				        break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				    throw new System.IO.EndOfStreamException();					
				switch (keyByte)
				{
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
						    throw new System.Exception ("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;                        
				}
			}
		
			return instance;
		}

		/// <summary>
		/// Writes nothing, so SerializeToBytes returns an empty array and SerializeLengthDelimited
		/// writes the single byte 00.
		/// </summary>
		static public void Serialize(global::System.IO.Stream stream, GC_AUGUR_PRESENT_HISTORY_SYNC instance)
		{
		}
		
		static public byte[] SerializeToBytes(GC_AUGUR_PRESENT_HISTORY_SYNC instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		static public void SerializeLengthDelimited(global::System.IO.Stream stream, GC_AUGUR_PRESENT_HISTORY_SYNC instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	/// <summary>
	/// Carries one signed integer Index as field 1 in varint form.
	/// </summary>
	[global::System.Serializable]
	public class GC_AUGUR_PRESENT_HISTORY_UPDATE
	{
		public GC_AUGUR_PRESENT_HISTORY_UPDATE() {}

		static public GC_AUGUR_PRESENT_HISTORY_UPDATE Deserialize(global::System.IO.Stream stream)
		{
			GC_AUGUR_PRESENT_HISTORY_UPDATE instance = new GC_AUGUR_PRESENT_HISTORY_UPDATE();
			Deserialize(stream, instance);
			return instance;
		}

		static public GC_AUGUR_PRESENT_HISTORY_UPDATE DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			GC_AUGUR_PRESENT_HISTORY_UPDATE instance = new GC_AUGUR_PRESENT_HISTORY_UPDATE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		static public GC_AUGUR_PRESENT_HISTORY_UPDATE DeserializeLength(global::System.IO.Stream stream, int length)
		{
			GC_AUGUR_PRESENT_HISTORY_UPDATE instance = new GC_AUGUR_PRESENT_HISTORY_UPDATE();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		static public GC_AUGUR_PRESENT_HISTORY_UPDATE Deserialize(byte[] buffer)
		{
			GC_AUGUR_PRESENT_HISTORY_UPDATE instance = new GC_AUGUR_PRESENT_HISTORY_UPDATE();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		static public GC_AUGUR_PRESENT_HISTORY_UPDATE Deserialize(byte[] buffer, GC_AUGUR_PRESENT_HISTORY_UPDATE instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		static public GC_AUGUR_PRESENT_HISTORY_UPDATE Deserialize(global::System.IO.Stream stream, GC_AUGUR_PRESENT_HISTORY_UPDATE instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				    break;					
				switch (keyByte)
				{
					case 8:
						// The value is read as 64 bits and truncated to its low 32 bits. An Index
						// of -1, sent as 0xFFFFFFFFFFFFFFFF, comes back as -1, while a value above
						// int range loses its upper bits.
						instance.Index = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
						    throw new System.Exception ("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;                        
				}
			}
		
			return instance;
		}
		
		static public GC_AUGUR_PRESENT_HISTORY_UPDATE DeserializeLengthDelimited(global::System.IO.Stream stream, GC_AUGUR_PRESENT_HISTORY_UPDATE instance)
		{
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if(stream.Position >= limit)
				    if(stream.Position == limit)
				        break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				    throw new System.IO.EndOfStreamException();					
				switch (keyByte)
				{
					case 8:
						instance.Index = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
						    throw new System.Exception ("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;                        
				}
			}
		
			return instance;
		}
		
		static public GC_AUGUR_PRESENT_HISTORY_UPDATE DeserializeLength(global::System.IO.Stream stream, int length, GC_AUGUR_PRESENT_HISTORY_UPDATE instance)
		{
			// The limit is absolute: it is the current position plus the caller's length, so the
			// reader must start exactly at the message body.
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
				    if(stream.Position == limit)
				        break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				    throw new System.IO.EndOfStreamException();					
				switch (keyByte)
				{
					case 8:
						instance.Index = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
						    throw new System.Exception ("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;                        
				}
			}
		
			return instance;
		}

		static public void Serialize(global::System.IO.Stream stream, GC_AUGUR_PRESENT_HISTORY_UPDATE instance)
		{
			// Sign extension in the ulong cast makes a negative Index take ten bytes. For example,
			// Index 5 is written as 08 05, while -1 is 08 followed by ten bytes.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.Index);
		}
		
		static public byte[] SerializeToBytes(GC_AUGUR_PRESENT_HISTORY_UPDATE instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		static public void SerializeLengthDelimited(global::System.IO.Stream stream, GC_AUGUR_PRESENT_HISTORY_UPDATE instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		/// <summary>
		/// has_Index turns true on the first assignment, whether by a caller or by a reader that
		/// met key byte 8.
		/// </summary>
		private bool m_isHave_Index;
		int m_Index;
        public bool has_Index
        {
            get { return m_isHave_Index; }
        }
        public int Index
        {
            get { return m_Index; }
            set
            {
                m_Index = value;
                m_isHave_Index = true;
            }
        }
    }
}
