/*
 * Reads and writes a message with one optional integer field, AwardDay, in protocol buffer wire
 * format, using the SilentOrbit ProtocolParser helpers. The overloads that take no instance create
 * one and pass it to a Stream-and-instance overload, which holds the parsing loop. That loop stops
 * at end of stream, at the limit set by a varint length prefix, or after a length the caller
 * gives. Serialize writes the field only when its presence flag is set, and
 * SerializeLengthDelimited adds the length prefix that DeserializeLengthDelimited expects.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[System.Serializable]
	public class CG_ACTIVITY_RECHARGE 
	{
	
		public CG_ACTIVITY_RECHARGE() 
		{
		}
	
		/// <summary>
		/// Only the AwardDay setter sets this flag, and nothing clears it. Serialize checks it, so
		/// an explicitly set 0 is written while an untouched field is left out.
		/// </summary>
		private bool m_isHave_AwardDay ;
		private int m_AwardDay = (int)0;

		public bool has_AwardDay
		{
			get{ return m_isHave_AwardDay; }
		}
		
		public int AwardDay
		{
			get{ return m_AwardDay; }
			set 
			{
				m_AwardDay = value;
				m_isHave_AwardDay = true;
			}
		}
		
		public static CG_ACTIVITY_RECHARGE Deserialize(Stream stream)
		{
			CG_ACTIVITY_RECHARGE instance = new CG_ACTIVITY_RECHARGE();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CG_ACTIVITY_RECHARGE DeserializeLengthDelimited(Stream stream)
		{
			CG_ACTIVITY_RECHARGE instance = new CG_ACTIVITY_RECHARGE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_ACTIVITY_RECHARGE DeserializeLength(Stream stream, int length)
		{
			CG_ACTIVITY_RECHARGE instance = new CG_ACTIVITY_RECHARGE();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_ACTIVITY_RECHARGE Deserialize(byte[] buffer)
		{
			CG_ACTIVITY_RECHARGE instance = new CG_ACTIVITY_RECHARGE();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Reuses the given instance: AwardDay is overwritten if the buffer holds it and kept as it
		/// was otherwise.
		/// </summary>
		public static CG_ACTIVITY_RECHARGE Deserialize(byte[] buffer, CG_ACTIVITY_RECHARGE instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_ACTIVITY_RECHARGE Deserialize(Stream stream, CG_ACTIVITY_RECHARGE instance)
		{
			
			while (true)
			{
				// -1 (end of stream) is the only normal exit here, so this variant takes
				// everything left in the stream as one message.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					break;
				}
				
				switch (keyByte)
				{
					
					// Key byte 8 is field 1 with wire type 0 (varint), that is (1 << 3) | 0. The
					// 64-bit varint is truncated to int, so a negative value written
					// sign-extended, such as -1, reads back as -1.
					case 8:
						instance.AwardDay = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}

				
				// Any other byte starts the key of an unknown field or wire type. The whole key is
				// parsed and its payload skipped instead of failing; field number 0 is treated as
				// a corrupt stream.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		public static CG_ACTIVITY_RECHARGE DeserializeLengthDelimited(Stream stream, CG_ACTIVITY_RECHARGE instance)
		{
			// limit is the absolute position where the message ends, so the stream must report
			// Position. A prefix of 2, with the stream then at position 5, gives limit 7.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			
			while (true)
			{
				// Stopping exactly on limit ends the message. Overshooting means a value ran past
				// the declared length, and that raises an error.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				}

				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					
					case 8:
						instance.AwardDay = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}

				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		public static CG_ACTIVITY_RECHARGE DeserializeLength(Stream stream, int length, CG_ACTIVITY_RECHARGE instance)
		{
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
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					
					case 8:
						instance.AwardDay = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}

				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		public static void Serialize(Stream stream, CG_ACTIVITY_RECHARGE instance)
		{
			// AwardDay = 3 writes 08 03, and 300 writes 08 AC 02. An unset field writes nothing,
			// which leaves an empty message.
			if(instance.has_AwardDay)
			{
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.AwardDay);
			}
		}
		
		public static byte[] SerializeToBytes(CG_ACTIVITY_RECHARGE instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, CG_ACTIVITY_RECHARGE instance)
		{
			// The body is built first because its length has to come before it; AwardDay = 3 gives
			// 02 08 03.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
}
