/*
 * Carries a repeated field 1 of _GuildBrief messages in the Protocol Buffers wire format, exposed
 * as the rankitem list. The three reading loops (to end of stream, to a given length, to a
 * varint-prefixed length) append one element for each key byte 10 they meet. Each element is
 * decoded by _GuildBrief.DeserializeLengthDelimited, which reads that element's own length prefix.
 * Serialize writes each element in turn as key, length and body, and SerializeToBytes and
 * SerializeLengthDelimited build on it. An empty list writes nothing, so an empty list and a
 * missing field read back the same way.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
	[Serializable]
	public class GC_GUILD_RANK
	{
		/// <summary>
		/// True only after rankitem is assigned through its setter. Adding to the list leaves it
		/// false, and Serialize does not check it.
		/// </summary>
		private bool m_isHave_rankitem;
		/// <summary>
		/// Starts as an empty list so a fresh instance can be filled by Add without a null check.
		/// </summary>
		private List<_GuildBrief> m_rankitem = new List<_GuildBrief>();
		public bool has_rankitem
		{
			get{ return m_isHave_rankitem; }
		}
		public List<_GuildBrief> rankitem
		{
			get{ return m_rankitem; }
			set
			{
				m_isHave_rankitem = true;
				m_rankitem = value;
			}
		}
		public static GC_GUILD_RANK Deserialize(Stream stream)
		{
			GC_GUILD_RANK instance = new GC_GUILD_RANK();
			GC_GUILD_RANK.Deserialize(stream, instance);
			return instance;
		}
		public static GC_GUILD_RANK DeserializeLengthDelimited(Stream stream)
		{
			GC_GUILD_RANK instance = new GC_GUILD_RANK();
			GC_GUILD_RANK.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static GC_GUILD_RANK DeserializeLength(Stream stream, int length)
		{
			GC_GUILD_RANK instance = new GC_GUILD_RANK();
			GC_GUILD_RANK.DeserializeLength(stream, length, instance);
			return instance;
		}
		public static GC_GUILD_RANK Deserialize(byte[] buffer)
		{
			GC_GUILD_RANK instance = new GC_GUILD_RANK();
			using (var ms = new MemoryStream(buffer))
				GC_GUILD_RANK.Deserialize(stream: ms, instance: instance);
			return instance;
		}
		/// <summary>
		/// Elements read here are appended to whatever the instance's list already holds, because
		/// the list is not cleared first.
		/// </summary>
		public static GC_GUILD_RANK Deserialize(byte[] buffer, GC_GUILD_RANK instance)
		{
			using (var ms = new MemoryStream(buffer))
				GC_GUILD_RANK.Deserialize(stream: ms, instance: instance);
			return instance;
		}
		public static GC_GUILD_RANK Deserialize(Stream stream, GC_GUILD_RANK instance)
		{
			// Guards against a null assigned through the setter. Replacing the list here also sets
			// has_rankitem.
			if(instance.rankitem == null)
				instance.rankitem = new List<_GuildBrief>();
			while (true)
			{
				int num = stream.ReadByte();
				if (num == -1)
				{
					break;
				}
				// Byte 10 is field 1 with length-delimited wire type (1 << 3 | 2). For any other
				// key, ReadKey decodes it and its value is skipped, and field 0 is rejected as a
				// corrupt stream.
				if (num != 10)
				{
				}
				else
				{
					// Each occurrence adds one element, so two occurrences of field 1 give a
					// two-element list in stream order.
					instance.rankitem.Add(_GuildBrief.DeserializeLengthDelimited(stream));
					continue;
				}
				Key key = ProtocolParser.ReadKey((byte)num, stream);
				uint field = key.Field;
				if (field == 0u)
				{
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				}
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		public static GC_GUILD_RANK DeserializeLengthDelimited(Stream stream, GC_GUILD_RANK instance)
		{
			if(instance.rankitem == null)
				instance.rankitem = new List<_GuildBrief>();
			// The limit is the position after the varint prefix plus the prefix value. A field
			// ending beyond it causes "Read past max limit", and a stream that ends before it
			// raises EndOfStreamException.
			long num = (long)ProtocolParser.ReadUInt32(stream);
			num += stream.Position;
			while (true)
			{
				if (stream.Position >= num)
				{
					if (stream.Position != num)
					{
						throw new InvalidOperationException("Read past max limit");
					}
					break;
				}
				else
				{
					int num2 = stream.ReadByte();
					if (num2 == -1)
					{
						throw new EndOfStreamException();
					}
					if (num2 != 10)
					{
					}
					else
					{
						instance.rankitem.Add(_GuildBrief.DeserializeLengthDelimited(stream));
						continue;
					}
					Key key = ProtocolParser.ReadKey((byte)num2, stream);
					uint field = key.Field;
					if (field == 0u)
					{
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
					}
					ProtocolParser.SkipKey(stream, key);
				}
			}
			return instance;
		}
		public static GC_GUILD_RANK DeserializeLength(Stream stream, int length, GC_GUILD_RANK instance)
		{
			if(instance.rankitem == null)
				instance.rankitem = new List<_GuildBrief>();
			long num = stream.Position + (long)length;
			while (true)
			{
				if (stream.Position >= num)
				{
					if (stream.Position != num)
					{
						throw new InvalidOperationException("Read past max limit");
					}
					break;
				}
				else
				{
					int num2 = stream.ReadByte();
					if (num2 == -1)
					{
						throw new EndOfStreamException();
					}
					if (num2 != 10)
					{
					}
					else
					{
						instance.rankitem.Add(_GuildBrief.DeserializeLengthDelimited(stream));
						continue;
					}
					Key key = ProtocolParser.ReadKey((byte)num2, stream);
					uint field = key.Field;
					if (field == 0u)
					{
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
					}
					ProtocolParser.SkipKey(stream, key);
				}
			}
			return instance;
		}
		public static void Serialize(Stream stream, GC_GUILD_RANK instance)
		{
			// A null list is treated like an empty one, and nothing is written.
			if(instance.rankitem != null)
			{
				foreach (_GuildBrief current in instance.rankitem)
				{
					stream.WriteByte(10);
					// Each element is first serialized to a temporary stream, because its byte
					// length must be written before its body.
					using (var msTemp = new MemoryStream())
					{
						_GuildBrief.Serialize(stream: msTemp, instance: current);
						uint length = (uint)msTemp.Length;
						ProtocolParser.WriteUInt32(stream, length);
						// GetBuffer exposes the stream's internal array, which can be longer than
						// the data, so only the first length bytes are copied. An element that
						// serializes to 3 bytes is written as 0A 03 followed by those 3 bytes.
						stream.Write(msTemp.GetBuffer(), 0, (int)length);
					}
				}
			}
		}
		public static byte[] SerializeToBytes(GC_GUILD_RANK instance)
		{
			using (var ms = new MemoryStream())
			{
				GC_GUILD_RANK.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		public static void SerializeLengthDelimited(Stream stream, GC_GUILD_RANK instance)
		{
			byte[] buffer = GC_GUILD_RANK.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}

}
