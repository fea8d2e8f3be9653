/*
 * Reads and writes a monster record of five optional fields (three ints that look like ids and
 * stats, a max HP and a boss flag) in the protocol buffers wire format through SilentOrbit's
 * ProtocolParser. Each field has a private "has" flag beside its value; property setters raise the
 * flag and Serialize writes only flagged fields. The Deserialize overloads all end in one of three
 * stream loops: read to end of stream, read a varint length prefix then that many bytes, or read a
 * caller-given byte count. Unknown fields are skipped, so newer senders stay readable.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
	[Serializable]
	public class _MonsterInfo 
	{
		public _MonsterInfo()
		{
		}
		/// <summary>
		/// Each m_isHave_ flag records whether its field was ever assigned; it stays false at the
		/// default, so a zero value that was never set is not written.
		/// </summary>
		private  bool m_isHave_monsterId = false;
		private  int  m_monsterId;

		private  bool m_isHave_cardId = false;
		private  int  m_cardId;

		private  bool m_isHave_attack = false;
		private  int  m_attack;

		private  bool m_isHave_maxHP = false;
		private  int  m_maxHP;

		private  bool m_isHave_isBoss = false;
		private  bool m_isBoss;

		/// <summary>
		/// Fresh-instance wrapper; every field absent from the input keeps its default and its has
		/// flag stays false.
		/// </summary>
		public static ProtobufPacket._MonsterInfo Deserialize(Stream stream)
		{
			 ProtobufPacket._MonsterInfo instance = new  ProtobufPacket._MonsterInfo();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static ProtobufPacket._MonsterInfo DeserializeLengthDelimited(Stream stream)
		{
			 ProtobufPacket._MonsterInfo instance = new  ProtobufPacket._MonsterInfo();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static ProtobufPacket._MonsterInfo DeserializeLength(Stream stream, int length)
		{
			 ProtobufPacket._MonsterInfo instance = new  ProtobufPacket._MonsterInfo();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static ProtobufPacket._MonsterInfo Deserialize(byte[] buffer)
		{
			 ProtobufPacket._MonsterInfo instance = new  ProtobufPacket._MonsterInfo();
			using(var stream = new MemoryStream(buffer))
				Deserialize(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// Fills an existing instance, so fields missing from the buffer keep their earlier values
		/// and flags.
		/// </summary>
		public static  ProtobufPacket._MonsterInfo Deserialize(byte[] buffer,  ProtobufPacket._MonsterInfo instance)
		{
			using(var stream = new MemoryStream(buffer))
				Deserialize(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// Consumes the stream until ReadByte returns -1, so the whole remaining stream must belong
		/// to this one message.
		/// </summary>
		public static  ProtobufPacket._MonsterInfo Deserialize(Stream stream,  ProtobufPacket._MonsterInfo instance)
		{
			while (true)
            {
              int keyByte = stream.ReadByte();
              if (keyByte == -1)
                break;
              switch (keyByte)
              {
                // Single-byte keys are (field number << 3) | wire type; 8 is field 1 with wire
                // type 0 (varint), and 16, 24, 32 and 40 are fields 2 to 5 the same way.
                case 8:
                  // The varint is read as 64 bits and truncated, so -1 written as ten bytes of
                  // 0xFF...FF comes back as -1. A repeated field overwrites the earlier value.
                  instance.monsterId = (int) ProtocolParser.ReadUInt64(stream);
    
                	continue;
                case 16:
                  instance.cardId = (int) ProtocolParser.ReadUInt64(stream);
    
                	continue;
                case 24:
                  instance.attack = (int) ProtocolParser.ReadUInt64(stream);
    
                	continue;
                case 32:
                  instance.maxHP = (int) ProtocolParser.ReadUInt64(stream);
    
                	continue;
                case 40:
                  instance.isBoss = ProtocolParser.ReadBool(stream);
    
                	continue;
              }
              // Any other key byte, including multi-byte keys, is decoded in full and its value
              // skipped according to its wire type.
              Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
              uint fieldId = key.Field;
              // Field number 0 is not legal in the format, so it is treated as a corrupt stream.
              if (fieldId == 0U)
                throw new Exception("Invalid field id: 0, something went wrong in the stream");
              ProtocolParser.SkipKey(stream, key);
            }
            return instance;
		}

		public static  ProtobufPacket._MonsterInfo DeserializeLengthDelimited(Stream stream,  ProtobufPacket._MonsterInfo instance)
		{
			// The prefix is a varint byte count read from the current position, and the limit is
			// computed from stream.Position, so the stream must report Position.
			long length = (long) ProtocolParser.ReadUInt32(stream);
            long limit = stream.Position + length;
            while (true)
            {
              // A field that runs past the limit is only noticed here, after it has been read;
              // landing exactly on the limit ends the message.
              if (stream.Position >= limit)
              {
                if (stream.Position == limit)
                  break;
                else
                  throw new InvalidOperationException("Read past max limit");
              }
              int keyByte = stream.ReadByte();
              // Running out of data before the limit is an error here, unlike the unbounded loop
              // above.
              if (keyByte == -1)
                throw new EndOfStreamException();
              switch (keyByte)
              {
                case 8:
                  instance.monsterId = (int) ProtocolParser.ReadUInt64(stream);
    
                	continue;
                case 16:
                  instance.cardId = (int) ProtocolParser.ReadUInt64(stream);
    
                	continue;
                case 24:
                  instance.attack = (int) ProtocolParser.ReadUInt64(stream);
    
                	continue;
                case 32:
                  instance.maxHP = (int) ProtocolParser.ReadUInt64(stream);
    
                	continue;
                case 40:
                  instance.isBoss = ProtocolParser.ReadBool(stream);
    
                	continue;
              }
              Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
              uint fieldId = key.Field;
              if (fieldId == 0U)
                throw new Exception("Invalid field id: 0, something went wrong in the stream");
              ProtocolParser.SkipKey(stream, key);
            }
            return instance;
		}

		public static  ProtobufPacket._MonsterInfo DeserializeLength(Stream stream, int length,  ProtobufPacket._MonsterInfo instance)
		{
			// Same bounded loop, but the caller supplies the length, so no prefix is read.
			long limit = stream.Position + length;
            while (true)
            {
              if (stream.Position >= limit)
              {
                if (stream.Position == limit)
                  break;
                else
                  throw new InvalidOperationException("Read past max limit");
              }
              int keyByte = stream.ReadByte();
              if (keyByte == -1)
                throw new EndOfStreamException();
              switch (keyByte)
              {
                case 8:
                  instance.monsterId = (int) ProtocolParser.ReadUInt64(stream);
    
                	continue;
                case 16:
                  instance.cardId = (int) ProtocolParser.ReadUInt64(stream);
    
                	continue;
                case 24:
                  instance.attack = (int) ProtocolParser.ReadUInt64(stream);
    
                	continue;
                case 32:
                  instance.maxHP = (int) ProtocolParser.ReadUInt64(stream);
    
                	continue;
                case 40:
                  instance.isBoss = ProtocolParser.ReadBool(stream);
    
                	continue;
              }
              Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
              uint fieldId = key.Field;
              if (fieldId == 0U)
                throw new Exception("Invalid field id: 0, something went wrong in the stream");
              ProtocolParser.SkipKey(stream, key);
            }
            return instance;
		}
		
		/// <summary>
		/// Fields are written in field-number order, each as its key byte then its value; unflagged
		/// fields add no bytes, so an empty instance writes nothing.
		/// </summary>
		public static void Serialize(Stream stream,  ProtobufPacket._MonsterInfo instance)
		{
			if(instance.has_monsterId)
			{
				
				stream.WriteByte(8);
				// Casting a negative int to ulong sign-extends it, so any negative value takes ten
				// varint bytes.
				ProtocolParser.WriteUInt64(stream, (ulong)instance.monsterId);
			}
			if(instance.has_cardId)
			{
				
				stream.WriteByte(16);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.cardId);
			}
			if(instance.has_attack)
			{
				
				stream.WriteByte(24);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.attack);
			}
			if(instance.has_maxHP)
			{
				
				stream.WriteByte(32);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.maxHP);
			}
			if(instance.has_isBoss)
			{
				
				stream.WriteByte(40);
				ProtocolParser.WriteBool(stream, instance.isBoss);
			}
		}
		
		public static byte[] SerializeToBytes(ProtobufPacket._MonsterInfo instance)
		{
			using(var stream = new MemoryStream())
			{
				Serialize(stream, instance);
				// ToArray copies only the written bytes, not the stream's spare capacity.
				return stream.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream,  ProtobufPacket._MonsterInfo instance)
		{
			// The message is serialized into a buffer first because its byte length must be
			// written before its body.
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}


		/// <summary>
		/// Reports whether monsterId was set by a setter or by deserialization.
		/// </summary>
		public bool has_monsterId
		{
		  get{ return m_isHave_monsterId;}
		}
		public int monsterId
		{
			get{ return m_monsterId; }
			// Setting the field, even to 0, marks it present so Serialize will write it.
			set
			{
				m_monsterId = value;
				m_isHave_monsterId = true;
			}
		}

		public bool has_cardId
		{
		  get{ return m_isHave_cardId;}
		}
		public int cardId
		{
			get{ return m_cardId; }
			set
			{
				m_cardId = value;
				m_isHave_cardId = true;
			}
		}

		public bool has_attack
		{
		  get{ return m_isHave_attack;}
		}
		public int attack
		{
			get{ return m_attack; }
			set
			{
				m_attack = value;
				m_isHave_attack = true;
			}
		}

		public bool has_maxHP
		{
		  get{ return m_isHave_maxHP;}
		}
		public int maxHP
		{
			get{ return m_maxHP; }
			set
			{
				m_maxHP = value;
				m_isHave_maxHP = true;
			}
		}

		public bool has_isBoss
		{
		  get{ return m_isHave_isBoss;}
		}
		public bool isBoss
		{
			get{ return m_isBoss; }
			set
			{
				m_isBoss = value;
				m_isHave_isBoss = true;
			}
		}
	}
	
}
