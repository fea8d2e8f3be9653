/*
 * Encodes and decodes a two-field message, an int id and a long value, in the protocol buffers
 * wire format, using ProtocolParser for varints and keys. Each public Deserialize overload creates
 * or takes an instance and ends in one of two loops: one reads until the stream ends, and one
 * stops at a byte limit. The length-delimited forms first read a varint length, then use the
 * bounded loop. Serialize writes only the fields whose setters were called, and the byte-array and
 * length-delimited helpers wrap it.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class BattleStatist_KV 
	{
		/// <summary>
		/// Only the id setter turns this on, so an id left at its default 0 and never assigned is
		/// not written by Serialize, while an explicit assignment of 0 is written.
		/// </summary>
		private bool m_isHave_id = false;
		public int id
		{
			get { return m_id; }
			set { m_id = value; m_isHave_id = true; }
		}
		public bool has_id
		{
			get { return m_isHave_id; }
		}

		private int m_id=default(int);
		private bool m_isHave_value = false;
		public long value
		{
			get { return m_value; }
			set { m_value = value; m_isHave_value = true; }
		}
		public bool has_value
		{
			get { return m_isHave_value; }
		}

		private long m_value=default(long);
		
		
		public BattleStatist_KV()
		{
		}
		
		public static BattleStatist_KV Deserialize(Stream stream)
		{
			BattleStatist_KV instance = new BattleStatist_KV();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static BattleStatist_KV DeserializeLengthDelimited(Stream stream)
		{
			BattleStatist_KV instance = new BattleStatist_KV();
			BattleStatist_KV.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static BattleStatist_KV DeserializeLength(Stream stream, int length)
		{
			BattleStatist_KV instance = new BattleStatist_KV();
			BattleStatist_KV.DeserializeLength(stream, length, instance);
			return instance;
		}

		public static BattleStatist_KV Deserialize(byte[] buffer)
		{
			BattleStatist_KV instance = new BattleStatist_KV();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static BattleStatist_KV Deserialize(byte[] buffer, BattleStatist_KV instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
				
		/// <summary>
		/// Reads tag bytes until ReadByte gives -1, so the message must fill the rest of the
		/// stream. Fields are written into the given instance, so a second call onto the same
		/// object overwrites the values that appear again and keeps the others. A repeated field
		/// keeps its last value.
		/// </summary>
		public static BattleStatist_KV Deserialize(Stream stream, BattleStatist_KV instance)
		{
			while (true)
			{
				int num = stream.ReadByte();
				switch (num)
				{

					case -1:
						{
							return instance;
						}
					// Tag 8 is field 1 with varint wire type. A negative id arrives as a
					// sign-extended 64-bit varint, and the int cast takes it back to the same
					// negative value.
					case 8:
						{
							instance.id = (int)ProtocolParser.ReadUInt64(stream);
						}
						continue;
					case 16:
						{
							instance.value = (long)ProtocolParser.ReadUInt64(stream);
						}
						continue;
					default:
						{
							// Any other tag byte may be the first byte of a multi-byte key.
							// ReadKey completes it, and SkipKey then jumps over an unknown field's
							// payload. Field 0 never occurs in valid data, so it is treated as
							// corruption.
							Key key = ProtocolParser.ReadKey((byte)num, stream);
							uint field = key.Field;
							if (field == 0)
								throw new Exception("Invalid field id: 0, something went wrong in the stream");
							ProtocolParser.SkipKey(stream, key);
							continue;
						}
				}
			}
		}

		public static BattleStatist_KV DeserializeLengthDelimited(Stream stream, BattleStatist_KV instance)
		{
			long length = ProtocolParser.ReadUInt32(stream);
			return DeserializeLength(stream, (int)length, instance);
		}

		public static BattleStatist_KV DeserializeLength(Stream stream, int length, BattleStatist_KV instance)
		{
			// Needs a stream whose Position can be read. Overshooting the end, for example when a
			// varint runs across the limit, throws instead of returning a partial object. Hitting
			// end of stream inside the bounds is also an error here.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						return instance;
					else
						throw new InvalidOperationException("Read past max limit");
				}
				int num = stream.ReadByte();
				switch (num)
				{

					case -1:
						{
							throw new EndOfStreamException();
						}
					case 8:
						{
							instance.id = (int)ProtocolParser.ReadUInt64(stream);
						}
						continue;
					case 16:
						{
							instance.value = (long)ProtocolParser.ReadUInt64(stream);
						}
						continue;
					default:
						{
							Key key = ProtocolParser.ReadKey((byte)num, stream);
							uint field = key.Field;
							if (field == 0)
								throw new Exception("Invalid field id: 0, something went wrong in the stream");
							ProtocolParser.SkipKey(stream, key);
							continue;
						}
				}
			}

		}
		
		/// <summary>
		/// Fields go out in field-number order. For id=1 and value=300 the bytes are 08 01 10 AC
		/// 02, with 300 as the two-byte varint AC 02.
		/// </summary>
		public static void Serialize(Stream stream, BattleStatist_KV instance)
		{
			if(instance.has_id)
			{
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.id);
			}
			if(instance.has_value)
			{
				stream.WriteByte(16);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.value);
			}
		}

		public static byte[] SerializeToBytes(BattleStatist_KV instance)
		{
			using(var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, BattleStatist_KV instance)
		{
			// The message is buffered first so its byte count can be written as a varint prefix
			// ahead of it. This is the form that DeserializeLengthDelimited reads back.
			byte[] buffer = BattleStatist_KV.SerializeToBytes(instance);
			uint length = (uint)buffer.Length;
			ProtocolParser.WriteUInt32(stream, length);
			stream.Write(buffer, 0, buffer.Length);
		}

	}
	
}
