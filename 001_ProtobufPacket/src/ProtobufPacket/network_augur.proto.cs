/*
 * Converts a message carrying one repeated list of booleans to and from the protocol buffer wire
 * format using the ProtocolParser helpers. Each reader creates or reuses an instance and loops
 * over key bytes: key byte 8 appends one bool to flags, and any other key is checked and skipped.
 * The three readers differ only in where they stop: at the end of the stream, at a varint length
 * prefix read first, or at a length the caller passes. Serialize writes one key and value pair per
 * list element, and the length-delimited writer builds on SerializeToBytes.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class GC_UPDATE_BOSS_FIRST_SHOW_FLAGS
	{
		public GC_UPDATE_BOSS_FIRST_SHOW_FLAGS() {}

		static public GC_UPDATE_BOSS_FIRST_SHOW_FLAGS Deserialize(global::System.IO.Stream stream)
		{
			GC_UPDATE_BOSS_FIRST_SHOW_FLAGS instance = new GC_UPDATE_BOSS_FIRST_SHOW_FLAGS();
			Deserialize(stream, instance);
			return instance;
		}

		static public GC_UPDATE_BOSS_FIRST_SHOW_FLAGS DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			GC_UPDATE_BOSS_FIRST_SHOW_FLAGS instance = new GC_UPDATE_BOSS_FIRST_SHOW_FLAGS();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		static public GC_UPDATE_BOSS_FIRST_SHOW_FLAGS DeserializeLength(global::System.IO.Stream stream, int length)
		{
			GC_UPDATE_BOSS_FIRST_SHOW_FLAGS instance = new GC_UPDATE_BOSS_FIRST_SHOW_FLAGS();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		/// <summary>
		/// The buffer is read up to its end with no length prefix, so it must hold exactly one bare
		/// message.
		/// </summary>
		static public GC_UPDATE_BOSS_FIRST_SHOW_FLAGS Deserialize(byte[] buffer)
		{
			GC_UPDATE_BOSS_FIRST_SHOW_FLAGS instance = new GC_UPDATE_BOSS_FIRST_SHOW_FLAGS();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		static public GC_UPDATE_BOSS_FIRST_SHOW_FLAGS Deserialize(byte[] buffer, GC_UPDATE_BOSS_FIRST_SHOW_FLAGS instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		static public GC_UPDATE_BOSS_FIRST_SHOW_FLAGS Deserialize(global::System.IO.Stream stream, GC_UPDATE_BOSS_FIRST_SHOW_FLAGS instance)
		{
			// The reader appends to the existing list rather than replacing it, so a reused
			// instance keeps its earlier flags and adds the new ones after them.
			if (instance.flags == null)
				instance.flags = new System.Collections.Generic.List<bool>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				// ReadByte returns -1 at the end of the stream, which is the normal end of an
				// unprefixed message.
				if (keyByte == -1)
				    break;					
				switch (keyByte)
				{
					// Key byte 8 is field 1 with varint wire type, and each occurrence adds one
					// element. A packed encoding of the same field arrives as key byte 10, which
					// falls to the default branch and is skipped.
					case 8:
						instance.flags.Add(ProtocolParser.ReadBool(stream));
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						// Field number 0 is not valid in the wire format, so reaching it means the
						// stream is misaligned.
						if(field == 0)
						    throw new System.Exception ("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;                        
				}
			}
		
			return instance;
		}
		
		static public GC_UPDATE_BOSS_FIRST_SHOW_FLAGS DeserializeLengthDelimited(global::System.IO.Stream stream, GC_UPDATE_BOSS_FIRST_SHOW_FLAGS instance)
		{
			if (instance.flags == null)
				instance.flags = new System.Collections.Generic.List<bool>();
			// The varint length is counted from the position just after the prefix. For example, a
			// prefix of 4 read at position 0 leaves the position at 1, so the limit is 5. The
			// stream must support Position.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// An exact match ends the message, while a position beyond the limit means a field
				// ran over the declared length.
				if(stream.Position >= limit)
				    if(stream.Position == limit)
				        break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				int keyByte = stream.ReadByte();
				// Here the end of the stream falls before the declared limit, so the data is
				// truncated.
				if (keyByte == -1)
				    throw new System.IO.EndOfStreamException();					
				switch (keyByte)
				{
					case 8:
						instance.flags.Add(ProtocolParser.ReadBool(stream));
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
		
		static public GC_UPDATE_BOSS_FIRST_SHOW_FLAGS DeserializeLength(global::System.IO.Stream stream, int length, GC_UPDATE_BOSS_FIRST_SHOW_FLAGS instance)
		{
			if (instance.flags == null)
				instance.flags = new System.Collections.Generic.List<bool>();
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
						instance.flags.Add(ProtocolParser.ReadBool(stream));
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

		static public void Serialize(global::System.IO.Stream stream, GC_UPDATE_BOSS_FIRST_SHOW_FLAGS instance)
		{
			// For flags [true, false], the output is the bytes 08 01 08 00, with one key byte per
			// element.
			if (instance.flags != null)
			{
				foreach(var i in instance.flags)
				{
					stream.WriteByte(8);
					ProtocolParser.WriteBool(stream, i);
				}
			}
		}
		
		static public byte[] SerializeToBytes(GC_UPDATE_BOSS_FIRST_SHOW_FLAGS instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		static public void SerializeLengthDelimited(global::System.IO.Stream stream, GC_UPDATE_BOSS_FIRST_SHOW_FLAGS instance)
		{
			// The body is built in memory first so its length is known before the prefix. For the
			// two-flag example, a 04 is written first, then the four body bytes.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		/// <summary>
		/// has_flags becomes true only through the flags setter. Appends made during
		/// deserialization leave it false unless the list was null and had to be replaced.
		/// </summary>
		private bool m_isHave_flags;
		private List<bool> m_flags = new List<bool>();
        public bool has_flags
        {
            get { return m_isHave_flags; }
        }
        public List<bool> flags
        {
            get { return m_flags; }
            set
            {
                m_flags = value;
                m_isHave_flags = true;
            }
        }
    }
}
