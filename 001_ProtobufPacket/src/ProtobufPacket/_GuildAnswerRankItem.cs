/*
 * Holds one ranking entry: an optional string, playerName, as field 1, and three optional
 * integers, firstTrueCount, normalTrueCount and rankIdx, as fields 2 to 4. It encodes and decodes
 * them in protocol buffers wire format through ProtocolParser. Each setter raises a presence flag.
 * The Deserialize overloads share one key loop and differ only in how they bound it. Serialize
 * uses the flags for the integers but a null check for the string. SerializeToBytes and
 * SerializeLengthDelimited wrap Serialize.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class _GuildAnswerRankItem
	{
		public _GuildAnswerRankItem() {}
		
		private bool m_isHave_playerName = false;
		private string m_playerName;
		public bool has_playerName
		{
			get{ return m_isHave_playerName; }
		}
		public string playerName
		{
			get { return m_playerName; }
			// Assigning null still raises has_playerName. Serialize ignores that flag and checks
			// for null, so a null name is never written even when the flag is true.
			set
			{
				m_playerName = value;
				m_isHave_playerName = true;
			}
		}

		private bool m_isHave_firstTrueCount = false;
		private int m_firstTrueCount;
		public bool has_firstTrueCount
		{
			get{ return m_isHave_firstTrueCount; }
		}
		public int firstTrueCount
		{
			get { return m_firstTrueCount; }
			set
			{
				m_firstTrueCount = value;
				m_isHave_firstTrueCount = true;
			}
		}

		private bool m_isHave_normalTrueCount = false;
		private int m_normalTrueCount;
		public bool has_normalTrueCount
		{
			get{ return m_isHave_normalTrueCount; }
		}
		public int normalTrueCount
		{
			get { return m_normalTrueCount; }
			set
			{
				m_normalTrueCount = value;
				m_isHave_normalTrueCount = true;
			}
		}

		private bool m_isHave_rankIdx = false;
		private int m_rankIdx;
		public bool has_rankIdx
		{
			get{ return m_isHave_rankIdx; }
		}
		public int rankIdx
		{
			get { return m_rankIdx; }
			set
			{
				m_rankIdx = value;
				m_isHave_rankIdx = true;
			}
		}


		public static _GuildAnswerRankItem Deserialize(Stream stream)
		{
			_GuildAnswerRankItem instance = new _GuildAnswerRankItem();
			Deserialize(stream, instance);
			return instance;
		}

		public static _GuildAnswerRankItem DeserializeLengthDelimited(Stream stream)
		{
			_GuildAnswerRankItem instance = new _GuildAnswerRankItem();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static _GuildAnswerRankItem DeserializeLength(Stream stream, int length)
		{
			_GuildAnswerRankItem instance = new _GuildAnswerRankItem();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static _GuildAnswerRankItem Deserialize(byte[] buffer)
		{
			_GuildAnswerRankItem instance = new _GuildAnswerRankItem();
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Merges into the caller's instance: any field missing from the buffer keeps its earlier
		/// value and flag.
		/// </summary>
		public static _GuildAnswerRankItem Deserialize(byte[] buffer, _GuildAnswerRankItem instance)
		{
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static _GuildAnswerRankItem Deserialize(Stream stream, _GuildAnswerRankItem instance)
		{			
			while (true)
			{
				// Here end of stream is the normal end of the message, not an error.
				int num = stream.ReadByte();
                if(num == -1)
                    break;
				switch(num)
				{
					default:
					{
						Key key = ProtocolParser.ReadKey((byte)num, stream);
						if(key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
					// Byte 10 is field 1 with wire type 2 (length-delimited), (1 << 3) | 2.
					// ReadString reads the length and then the string bytes.
					case 10:
					{
						instance.playerName = ProtocolParser.ReadString(stream);
							continue;
					}
					case 16:
					{
						instance.firstTrueCount = (int) ProtocolParser.ReadUInt64(stream);
							continue;
					}
					// Bytes 24 and 32 are fields 3 and 4 with varint wire type. A byte such as 26
					// (field 3 length-delimited) falls to default and is skipped.
					case 24:
					{
						instance.normalTrueCount = (int) ProtocolParser.ReadUInt64(stream);
							continue;
					}
					case 32:
					{
						instance.rankIdx = (int) ProtocolParser.ReadUInt64(stream);
							continue;
					}
				}
			}
			
		
			return instance;
		}
	
		public static _GuildAnswerRankItem DeserializeLengthDelimited(Stream stream, _GuildAnswerRankItem instance)
		{
			// Reads the varint prefix and turns it into an absolute end offset, which requires a
			// stream that reports Position.
			long length = ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length)
			{
				int num = stream.ReadByte();
				if(num == -1)
					throw new EndOfStreamException();
				switch(num)
				{
					default:
					{
						Key key = ProtocolParser.ReadKey((byte)num, stream);
						if(key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
					case 10:
					{
						instance.playerName = ProtocolParser.ReadString(stream);
							continue;
					}
					case 16:
					{
						instance.firstTrueCount = (int) ProtocolParser.ReadUInt64(stream);
							continue;
					}
					case 24:
					{
						instance.normalTrueCount = (int) ProtocolParser.ReadUInt64(stream);
							continue;
					}
					case 32:
					{
						instance.rankIdx = (int) ProtocolParser.ReadUInt64(stream);
							continue;
					}
				}
			}
			
		
			// Reached when a string or varint crossed the declared end. Decoding stops with the
			// fields read so far already stored in the instance.
			if(stream.Position != length)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}
		
	
		public static _GuildAnswerRankItem DeserializeLength(Stream stream, int length, _GuildAnswerRankItem instance)
		{
			// The limit is relative to the current Position, so the caller must have consumed any
			// prefix already.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int num = stream.ReadByte();
				if(num == -1)
					throw new EndOfStreamException();
				switch(num)
				{
					default:
					{
						Key key = ProtocolParser.ReadKey((byte)num, stream);
						if(key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
					case 10:
					{
						instance.playerName = ProtocolParser.ReadString(stream);
							continue;
					}
					case 16:
					{
						instance.firstTrueCount = (int) ProtocolParser.ReadUInt64(stream);
							continue;
					}
					case 24:
					{
						instance.normalTrueCount = (int) ProtocolParser.ReadUInt64(stream);
							continue;
					}
					case 32:
					{
						instance.rankIdx = (int) ProtocolParser.ReadUInt64(stream);
							continue;
					}
				}
			}
			
		
			if(stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}
		
		public static void Serialize(Stream stream, _GuildAnswerRankItem instance)
		{
			// An empty string is still written, as tag 10 with length 0, and decodes back to ""
			// with has_playerName true.
			if(instance.playerName != null)
			{
				stream.WriteByte(10);
				// The length counts UTF-8 bytes, not characters: a three-letter ASCII name encodes
				// as 10, 3 and then the three bytes, while non-ASCII letters take more than one
				// byte each.
				ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.playerName));
			}
			if(instance.has_firstTrueCount)
			{
				stream.WriteByte(16);
				ProtocolParser.WriteUInt64(stream, (ulong) instance.firstTrueCount);
			}
			if(instance.has_normalTrueCount)
			{
				stream.WriteByte(24);
				ProtocolParser.WriteUInt64(stream, (ulong) instance.normalTrueCount);
			}
			// Integers follow the name in field-number order. A negative value becomes a ten-byte
			// sign-extended varint, which decodes back to the same int.
			if(instance.has_rankIdx)
			{
				stream.WriteByte(32);
				ProtocolParser.WriteUInt64(stream, (ulong) instance.rankIdx);
			}
		}
		
		public static byte[] SerializeToBytes(_GuildAnswerRankItem instance)
		{
			using(var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// The body is serialized first because its byte count must be written before it.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, _GuildAnswerRankItem instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

	}
	

}
