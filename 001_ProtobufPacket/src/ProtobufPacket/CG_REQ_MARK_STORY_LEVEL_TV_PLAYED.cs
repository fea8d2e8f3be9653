/*
 * Holds one optional 32-bit integer, flag, and converts it to and from protobuf wire format as
 * field 1 with varint encoding. The static Deserialize overloads create an instance or take one,
 * wrap a byte array in a MemoryStream where one is given, and then run one of three read loops: to
 * end of stream, bounded by a varint length prefix, or bounded by a length the caller passes.
 * Serialize writes the field only when has_flag is set, and SerializeToBytes and
 * SerializeLengthDelimited build on it. The has_flag bit is the state that the flag setter and
 * Serialize share.
 */
using System;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class CG_REQ_MARK_STORY_LEVEL_TV_PLAYED
	{

		#region flag_
		/// <summary>
		/// m_isHave_flag records whether flag was ever assigned, through the setter or by reading
		/// key 8. It never goes back to false, so a 0 that was set is still written, while an
		/// untouched default 0 is not.
		/// </summary>
		private int m_flag = default(int); private bool m_isHave_flag;
		#endregion

        public CG_REQ_MARK_STORY_LEVEL_TV_PLAYED()
        {
        }

		public static CG_REQ_MARK_STORY_LEVEL_TV_PLAYED Deserialize(global::System.IO.Stream stream)
		{
			CG_REQ_MARK_STORY_LEVEL_TV_PLAYED instance = new CG_REQ_MARK_STORY_LEVEL_TV_PLAYED();
			Deserialize(stream, instance);
			return instance;
		}
		public static CG_REQ_MARK_STORY_LEVEL_TV_PLAYED DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			CG_REQ_MARK_STORY_LEVEL_TV_PLAYED instance = new CG_REQ_MARK_STORY_LEVEL_TV_PLAYED();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static CG_REQ_MARK_STORY_LEVEL_TV_PLAYED DeserializeLength(global::System.IO.Stream stream, int length)
		{
			CG_REQ_MARK_STORY_LEVEL_TV_PLAYED instance = new CG_REQ_MARK_STORY_LEVEL_TV_PLAYED();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		public static CG_REQ_MARK_STORY_LEVEL_TV_PLAYED Deserialize(byte[] buffer)
		{
			CG_REQ_MARK_STORY_LEVEL_TV_PLAYED instance = new CG_REQ_MARK_STORY_LEVEL_TV_PLAYED();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static CG_REQ_MARK_STORY_LEVEL_TV_PLAYED Deserialize(byte[] buffer, CG_REQ_MARK_STORY_LEVEL_TV_PLAYED instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Reads keys until ReadByte reports end of stream (-1), so the stream must hold exactly
		/// this message and nothing after it. Fields that are absent keep the instance's earlier
		/// values, and a repeated key 8 overwrites, so the last value wins.
		/// </summary>
		public static CG_REQ_MARK_STORY_LEVEL_TV_PLAYED Deserialize(global::System.IO.Stream stream, CG_REQ_MARK_STORY_LEVEL_TV_PLAYED instance)
		{
			while (true)
			{
				int key = stream.ReadByte();
				switch(key)
				{
					case -1:
						goto EndDeserializeWhile;
					// Key 8 is field 1 with wire type 0 (1 << 3 | 0). The value is read as a
					// 64-bit varint and truncated: -1 was written as ten all-ones bytes, reads
					// back as ulong.MaxValue, and its low 32 bits give -1 again.
					case 8:
						instance.flag = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					// Any other byte begins a key that may span several varint bytes. ReadKey gets
					// the byte already consumed so it can finish decoding, and SkipKey then steps
					// over the value, so unknown fields do not stop the read.
					default:
						Key field = ProtocolParser.ReadKey((byte)key, stream);
						if (field.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, field);
						continue;
				}
			}
			
			EndDeserializeWhile:
			return instance;
		}
		public static CG_REQ_MARK_STORY_LEVEL_TV_PLAYED DeserializeLengthDelimited(global::System.IO.Stream stream, CG_REQ_MARK_STORY_LEVEL_TV_PLAYED instance)
		{
			// The limit is the length prefix plus the position after reading it, so the stream
			// must support Position. Example: a prefix of 2 read at offset 0 leaves Position at 1,
			// which gives a limit of 3.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// Landing exactly on the limit ends the message. A value that ran past it means
				// the prefix and the content disagree, and the read throws instead of consuming
				// bytes of whatever follows.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						goto BreakWhile;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int key = stream.ReadByte();
				switch(key)
				{
					// In a bounded read, reaching end of stream means fewer bytes arrived than the
					// prefix promised.
					case -1:
						throw new System.IO.EndOfStreamException();
					case 8:
						instance.flag = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key field = ProtocolParser.ReadKey((byte)key, stream);
						if (field.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, field);
						continue;
				}
			}
			
			BreakWhile:
			return instance;
		}
		public static CG_REQ_MARK_STORY_LEVEL_TV_PLAYED DeserializeLength(global::System.IO.Stream stream, int length, CG_REQ_MARK_STORY_LEVEL_TV_PLAYED instance)
		{
			// This is the same bounded loop as the length-delimited read, but the caller supplies
			// the length and no prefix is read.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						goto BreakWhile;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int key = stream.ReadByte();
				switch(key)
				{
					case -1:
						throw new System.IO.EndOfStreamException();
					case 8:
						instance.flag = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key field = ProtocolParser.ReadKey((byte)key, stream);
						if (field.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, field);
						continue;
				}
			}
			
			BreakWhile:
			return instance;
		}

		public static void Serialize(global::System.IO.Stream stream, CG_REQ_MARK_STORY_LEVEL_TV_PLAYED instance)
		{
			if(instance.has_flag)
			{
				// Writes key 8, then the int sign-extended to ulong; a flag of 5 produces the
				// bytes 08 05.
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.flag);
			}
		}
	
		public static byte[] SerializeToBytes(CG_REQ_MARK_STORY_LEVEL_TV_PLAYED instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		/// <summary>
		/// Serializes into a buffer first so the byte count is known, then writes that count as a
		/// varint prefix ahead of the bytes, which is the layout DeserializeLengthDelimited
		/// expects.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_REQ_MARK_STORY_LEVEL_TV_PLAYED instance)
		{
			byte[] buffer = CG_REQ_MARK_STORY_LEVEL_TV_PLAYED.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	
		
		public bool has_flag { get { return this.m_isHave_flag; } }
		public int flag { get { return this.m_flag; } set { this.m_flag = value; this.m_isHave_flag = true; } }
	} // end class CG_REQ_MARK_STORY_LEVEL_TV_PLAYED

	

}

#pragma warning restore 1591
