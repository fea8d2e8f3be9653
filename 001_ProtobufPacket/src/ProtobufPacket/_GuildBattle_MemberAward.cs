/*
 * Holds one award entry as a protocol buffer message with three optional int fields, each a
 * varint: an award count (field 1), a point value (field 2) and a day value (field 3). Serialize
 * writes only fields whose has_ flag is set, in field order. The readers reset awardCount and
 * point to zero, then overwrite them from the stream. They stop at end of stream, at a length
 * prefix read first, or at a length the caller gives. wDay is not reset, so on a reused instance
 * it keeps its earlier value unless the data carries field 3.
 */
using SilentOrbit.ProtocolBuffers;
using System;
using System.IO;
namespace ProtobufPacket
{
	#region _GuildBattle_MemberAward
	[Serializable]
	public class _GuildBattle_MemberAward
	{
		public _GuildBattle_MemberAward()
		{
		}
		#region Member variables
		/// <summary>
		/// Each m_isHave_ flag turns true in the matching setter and is never cleared, so it
		/// records assignment, not a nonzero value.
		/// </summary>
		private bool m_isHave_awardCount;
		private int m_awardCount;
		private bool m_isHave_point;
		private int m_point;
		private bool m_isHave_wDay;
		private int m_wDay;
		#endregion
		#region Public properties
		public bool has_awardCount
		{
			get { return m_isHave_awardCount; }
		}
		public int awardCount
		{
			get { return m_awardCount; }
			set
			{
				m_awardCount = value;
				m_isHave_awardCount = true;
			}
		}
		public bool has_point
		{
			get { return m_isHave_point; }
		}
		public int point
		{
			get { return m_point; }
			set
			{
				m_point = value;
				m_isHave_point = true;
			}
		}
		public bool has_wDay
		{
			get { return m_isHave_wDay; }
		}
		public int wDay
		{
			get { return m_wDay; }
			set
			{
				m_wDay = value;
				m_isHave_wDay = true;
			}
		}
		#endregion
		#region Serialize
		public static void Serialize(Stream stream, global::ProtobufPacket._GuildBattle_MemberAward instance)
		{
			// Tags 8, 16 and 24 are fields 1, 2 and 3 with wire type 0. A field is written only
			// when its flag is set, so a value explicitly set to 0 is still sent.
			if(instance.has_awardCount)
			{
				stream.WriteByte((byte)8);
				// The int is widened to UInt64 first. A count of -2 becomes 0xFFFFFFFFFFFFFFFE and
				// takes ten bytes, and the reader's (int) cast turns it back into -2.
				ProtocolParser.WriteUInt64(stream, (UInt64)instance.awardCount);
			}
			if(instance.has_point)
			{
				stream.WriteByte((byte)16);
				ProtocolParser.WriteUInt64(stream, (UInt64)instance.point);
			}
			if(instance.has_wDay)
			{
				stream.WriteByte((byte)24);
				ProtocolParser.WriteUInt64(stream, (UInt64)instance.wDay);
			}
		}
		public static byte[] SerializeToBytes(global::ProtobufPacket._GuildBattle_MemberAward instance)
		{
			using (var ms = new MemoryStream())
			{
				_GuildBattle_MemberAward.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		/// <summary>
		/// Prefixes the message with its byte count, the framing DeserializeLengthDelimited expects
		/// and the one the member type uses for each award entry.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, global::ProtobufPacket._GuildBattle_MemberAward instance)
		{
			byte[] protobuf = _GuildBattle_MemberAward.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)protobuf.Length);
			stream.Write(protobuf, 0, protobuf.Length);
		}
		#endregion
		#region Deserialize
		public static global::ProtobufPacket._GuildBattle_MemberAward Deserialize(Stream stream)
		{
			global::ProtobufPacket._GuildBattle_MemberAward instance = new global::ProtobufPacket._GuildBattle_MemberAward();
			Deserialize(stream, instance);
			return instance;
		}
		public static global::ProtobufPacket._GuildBattle_MemberAward DeserializeLengthDelimited(Stream stream)
		{
			global::ProtobufPacket._GuildBattle_MemberAward instance = new global::ProtobufPacket._GuildBattle_MemberAward();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static global::ProtobufPacket._GuildBattle_MemberAward DeserializeLength(Stream stream, int length)
		{
			global::ProtobufPacket._GuildBattle_MemberAward instance = new global::ProtobufPacket._GuildBattle_MemberAward();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		public static global::ProtobufPacket._GuildBattle_MemberAward Deserialize(byte[] buffer)
		{
			global::ProtobufPacket._GuildBattle_MemberAward instance = new global::ProtobufPacket._GuildBattle_MemberAward();
			using (var ms = new MemoryStream(buffer))
				return Deserialize(ms, instance);
		}
		public static global::ProtobufPacket._GuildBattle_MemberAward Deserialize(byte[] buffer, global::ProtobufPacket._GuildBattle_MemberAward instance)
		{
			using (var ms = new MemoryStream(buffer))
				return Deserialize(ms, instance);
		}
		/// <summary>
		/// The resets go through the setters, so has_awardCount and has_point are true after any
		/// read. has_wDay is true only if field 3 arrived or was set earlier.
		/// </summary>
		public static global::ProtobufPacket._GuildBattle_MemberAward Deserialize(Stream stream, global::ProtobufPacket._GuildBattle_MemberAward instance)
		{
			instance.awardCount = (int)0;
			instance.point = (int)0;
			while (true)
			{
				int keyByte = stream.ReadByte();
				// End of stream ends the message, so the award must fill the rest of the stream.
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					case 8:
						// The 64-bit varint is cast to int, which keeps its low 32 bits.
						instance.awardCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.point = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						// A repeated field 3 overwrites the earlier value.
						instance.wDay = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						// Unknown keys are decoded in full and their values skipped. Field 0
						// cannot occur in valid data and aborts the read.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		public static global::ProtobufPacket._GuildBattle_MemberAward DeserializeLengthDelimited(Stream stream, global::ProtobufPacket._GuildBattle_MemberAward instance)
		{
			instance.awardCount = (int)0;
			instance.point = (int)0;
            // The prefix is read after the resets, and the limit is measured from the position
            // just after it, so the stream must support Position.
            long length = ProtocolParser.ReadUInt32(stream);
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				// The stream ended before the declared length was consumed.
				if(keyByte == -1)
					throw new EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.awardCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.point = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.wDay = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			// Stopping past the limit means a field's value ran beyond the declared length.
			if(stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}
		/// <summary>
		/// The caller gives the byte count. For example, length 6 at position 10 reads fields until
		/// position 16.
		/// </summary>
		public static global::ProtobufPacket._GuildBattle_MemberAward DeserializeLength(Stream stream, int length, global::ProtobufPacket._GuildBattle_MemberAward instance)
		{
			instance.awardCount = (int)0;
			instance.point = (int)0;
            long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					throw new EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.awardCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.point = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.wDay = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			if(stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}
		#endregion
	}
	#endregion
}
