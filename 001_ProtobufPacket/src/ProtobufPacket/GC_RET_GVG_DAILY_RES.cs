/*
 * Carries a result enum and two optional integers as protobuf fields 1, 2 and 3, all varints. Each
 * stream reader first sets res to WIN, the enum value 0, so has_res is true after any read even
 * when field 1 is absent. Fields are then overwritten as their keys arrive, with the last
 * occurrence winning, and the readers differ only in where they stop. Serialize always writes res,
 * but writes playerPoint and guildPoint only when their setters have been called. Overloads
 * without an instance create one, and the byte-array overloads wrap the buffer in a MemoryStream.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket{
        [System.Serializable]
	public class GC_RET_GVG_DAILY_RES
	{

		public enum GVG_DAILY_RES
		{
			
			WIN = 0,
			DEFEAT = 1
		}
		
		/// <summary>
		/// Each value has a flag that its setter raises. The flags decide which optional fields
		/// Serialize writes, and nothing clears them.
		/// </summary>
		private bool m_isHave_res;
		private GC_RET_GVG_DAILY_RES.GVG_DAILY_RES m_res;
		private bool m_isHave_playerPoint;
		private int m_playerPoint;
		private bool m_isHave_guildPoint;
		private int m_guildPoint;
		public GC_RET_GVG_DAILY_RES()
		{
		}

		public static GC_RET_GVG_DAILY_RES Deserialize(Stream stream)
		{
			GC_RET_GVG_DAILY_RES instance = new GC_RET_GVG_DAILY_RES();
			GC_RET_GVG_DAILY_RES.Deserialize(stream, instance);
			return instance;
		}

		public static GC_RET_GVG_DAILY_RES DeserializeLengthDelimited(Stream stream)
		{
			GC_RET_GVG_DAILY_RES instance = new GC_RET_GVG_DAILY_RES();
			GC_RET_GVG_DAILY_RES.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_RET_GVG_DAILY_RES DeserializeLength(Stream stream, int length)
		{
			GC_RET_GVG_DAILY_RES instance = new GC_RET_GVG_DAILY_RES();
			GC_RET_GVG_DAILY_RES.DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GC_RET_GVG_DAILY_RES Deserialize(byte[] buffer)
		{
			GC_RET_GVG_DAILY_RES instance = new GC_RET_GVG_DAILY_RES();
			using (MemoryStream stream = new MemoryStream(buffer))
				GC_RET_GVG_DAILY_RES.Deserialize(stream, instance);
			return instance;
		}

		public static GC_RET_GVG_DAILY_RES Deserialize(byte[] buffer, GC_RET_GVG_DAILY_RES instance)
		{
			using (MemoryStream stream = new MemoryStream(buffer))
				GC_RET_GVG_DAILY_RES.Deserialize(stream, instance);
			return instance;
		}

		public static GC_RET_GVG_DAILY_RES Deserialize(Stream stream, GC_RET_GVG_DAILY_RES instance)
		{
			// Resetting res before the loop gives a missing field 1 the protobuf default.
			// playerPoint and guildPoint get no such reset, so a reused instance keeps their old
			// values when the stream omits them.
			instance.res = GC_RET_GVG_DAILY_RES.GVG_DAILY_RES.WIN;
			while (true)
			{
				int num = stream.ReadByte();
				switch (num)
				{
				case -1:
					return instance;
				// Keys 8, 16 and 24 are fields 1, 2 and 3 with wire type 0. For the bytes 08 01 10
				// 05 the result is res DEFEAT, playerPoint 5 and guildPoint unset.
				case 8:
					// The cast to the enum does not check the value, so an unknown number such as
					// 5 is stored as is and later written back unchanged.
					instance.res = (GC_RET_GVG_DAILY_RES.GVG_DAILY_RES) ProtocolParser.ReadUInt64(stream);
					continue;
				case 16:
					instance.playerPoint = (int) ProtocolParser.ReadUInt64(stream);
					continue;
				case 24:
					instance.guildPoint = (int) ProtocolParser.ReadUInt64(stream);
					continue;
				default:
					Key key = ProtocolParser.ReadKey((byte) num, stream);
					if (key.Field == 0U)
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					continue;
				}
			}
		}

		public static GC_RET_GVG_DAILY_RES DeserializeLengthDelimited(Stream stream, GC_RET_GVG_DAILY_RES instance)
		{
			instance.res = GC_RET_GVG_DAILY_RES.GVG_DAILY_RES.WIN;
			long num1 = (long) ProtocolParser.ReadUInt32(stream);
			// The prefix gives the message length counted from the current Position. The loop
			// stops at that absolute end, and the check after it rejects a field that crossed it.
			long num2 = stream.Position + num1;
			while (stream.Position < num2)
			{
				int num3 = stream.ReadByte();
				if (num3 == -1)
					throw new EndOfStreamException();
				switch (num3)
				{
				case 8:
					instance.res = (GC_RET_GVG_DAILY_RES.GVG_DAILY_RES) ProtocolParser.ReadUInt64(stream);
					continue;
				case 16:
					instance.playerPoint = (int) ProtocolParser.ReadUInt64(stream);
					continue;
				case 24:
					instance.guildPoint = (int) ProtocolParser.ReadUInt64(stream);
					continue;
				default:
					Key key = ProtocolParser.ReadKey((byte) num3, stream);
					if (key.Field == 0U)
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					continue;
				}
			}
			if (stream.Position != num2)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}

		public static GC_RET_GVG_DAILY_RES DeserializeLength(Stream stream, int length, GC_RET_GVG_DAILY_RES instance)
		{
			// length is counted from the current Position, so the stream must already sit on the
			// first key of this message.
			instance.res = GC_RET_GVG_DAILY_RES.GVG_DAILY_RES.WIN;
			long num = stream.Position + (long) length;
			while (stream.Position < num)
			{
				int num2 = stream.ReadByte();
				if (num2 == -1)
					throw new EndOfStreamException();
				switch (num2)
				{
				case 8:
					instance.res = (GC_RET_GVG_DAILY_RES.GVG_DAILY_RES) ProtocolParser.ReadUInt64(stream);
					continue;
				case 16:
					instance.playerPoint = (int) ProtocolParser.ReadUInt64(stream);
					continue;
				case 24:
					instance.guildPoint = (int) ProtocolParser.ReadUInt64(stream);
					continue;
				default:
					Key key = ProtocolParser.ReadKey((byte) num2, stream);
					if (key.Field == 0U)
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					continue;
				}
			}
			if (stream.Position != num)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}

		public static void Serialize(Stream stream, GC_RET_GVG_DAILY_RES instance)
		{
			// Field 1 is written without checking has_res. An instance that was never given a res
			// therefore still sends WIN, as 08 00.
			stream.WriteByte((byte) 8);
			ProtocolParser.WriteUInt64(stream, (ulong) instance.res);
			if (instance.has_playerPoint)
			{
				stream.WriteByte((byte) 16);
				// Negative points are sign-extended to 64 bits and take ten bytes. Reading cuts
				// them back to the same int.
				ProtocolParser.WriteUInt64(stream, (ulong) instance.playerPoint);
			}
			if (instance.has_guildPoint)
			{
				stream.WriteByte((byte) 24);
				ProtocolParser.WriteUInt64(stream, (ulong) instance.guildPoint);
			}
		}

		public static byte[] SerializeToBytes(GC_RET_GVG_DAILY_RES instance)
		{
			using (MemoryStream stream = new MemoryStream())
			{
				GC_RET_GVG_DAILY_RES.Serialize(stream, instance);
				return stream.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, GC_RET_GVG_DAILY_RES instance)
		{
			byte[] buffer = GC_RET_GVG_DAILY_RES.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

		public bool has_res
		{
			get
			{
				return this.m_isHave_res;
			}
		}

		public GC_RET_GVG_DAILY_RES.GVG_DAILY_RES res
		{
			get
			{
				return this.m_res;
			}
			set
			{
				this.m_res = value;
				this.m_isHave_res = true;
			}
		}

		public bool has_playerPoint
		{
			get
			{
				return this.m_isHave_playerPoint;
			}
		}

		public int playerPoint
		{
			get
			{
				return this.m_playerPoint;
			}
			set
			{
				this.m_playerPoint = value;
				this.m_isHave_playerPoint = true;
			}
		}

		public bool has_guildPoint
		{
			get
			{
				return this.m_isHave_guildPoint;
			}
		}

		public int guildPoint
		{
			get
			{
				return this.m_guildPoint;
			}
			set
			{
				this.m_guildPoint = value;
				this.m_isHave_guildPoint = true;
			}
		}
	}
}
