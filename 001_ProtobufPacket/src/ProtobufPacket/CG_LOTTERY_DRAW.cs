/*
 * Encodes and decodes a two-field message whose int values are LotteryId (field 1) and Pos (field
 * 2), both written as varints through the SilentOrbit parser. The deserializers assign through the
 * property setters, so each field that is read also raises its has_ flag, and unrecognised fields
 * are skipped. Serialize always writes both fields, whatever the flags say, so a fresh instance
 * encodes as LotteryId 0 and Pos 0. The same field loop appears in three deserializers, which
 * differ only in where they stop.
 */
namespace ProtobufPacket
{
	using System;
	using System.IO;
	
	
	[global::System.Serializable]
	public  class CG_LOTTERY_DRAW
	{
		
		/// <summary>
		/// Presence flag for LotteryId. Only its setter raises it, and nothing here lowers it
		/// again.
		/// </summary>
		private bool m_isHave_LotteryId;
		private int m_LotteryId;
		private bool m_isHave_Pos;
		private int m_Pos;
		
		public CG_LOTTERY_DRAW()
		{
		}
		
		public static CG_LOTTERY_DRAW Deserialize(Stream stream)
		{
			CG_LOTTERY_DRAW instance = new CG_LOTTERY_DRAW();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CG_LOTTERY_DRAW DeserializeLengthDelimited(Stream stream)
		{
			CG_LOTTERY_DRAW instance = new CG_LOTTERY_DRAW();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_LOTTERY_DRAW DeserializeLength(Stream stream, int length)
		{
			CG_LOTTERY_DRAW instance = new CG_LOTTERY_DRAW();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_LOTTERY_DRAW Deserialize(byte[] buffer)
		{
			CG_LOTTERY_DRAW instance = new CG_LOTTERY_DRAW();
			using (var stream = new System.IO.MemoryStream(buffer))
				Deserialize(stream, instance);
			return instance;
		}
		
		public static CG_LOTTERY_DRAW Deserialize(byte[] buffer, CG_LOTTERY_DRAW instance)
		{
			using (var stream = new System.IO.MemoryStream(buffer))
				Deserialize(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// Reads into the given instance, so fields absent from the stream keep whatever values and
		/// flags the instance already had.
		/// </summary>
		public static CG_LOTTERY_DRAW Deserialize(Stream stream, CG_LOTTERY_DRAW instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					break;
				}
				
				switch (keyByte)
				{
					// Key byte 8 is field 1 with wire type 0 (varint). The value is read as 64
					// bits and cast to int, which keeps the low 32 bits, so a negative int that
					// Serialize wrote as ten bytes comes back as the same number. If field 1
					// arrives with another wire type, its key byte differs and the default branch
					// skips it.
					case 8:
					instance.LotteryId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
					case 16:
					instance.Pos = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				default:
					global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					if (field == 0)
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					continue;
				}
			}
			
			return instance;
		}
		
		public static CG_LOTTERY_DRAW DeserializeLengthDelimited(Stream stream, CG_LOTTERY_DRAW instance)
		{
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					throw new global::System.IO.EndOfStreamException();
				}
				
				switch (keyByte)
				{
					case 8:
					instance.LotteryId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
					case 16:
					instance.Pos = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				default:
					global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					if (field == 0)
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					continue;
				}
			}
			if(stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
			return instance;
		}
		
		public static CG_LOTTERY_DRAW DeserializeLength(Stream stream, int length, CG_LOTTERY_DRAW instance)
		{
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					throw new global::System.IO.EndOfStreamException();
				}
				
				switch (keyByte)
				{
					case 8:
					instance.LotteryId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
					case 16:
					instance.Pos = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				default:
					global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					if (field == 0)
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					continue;
				}
			}
			if(stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
			return instance;
		}
		
		/// <summary>
		/// Example: LotteryId 3 and Pos 1 give the bytes 08 03 10 01. A negative value is cast to
		/// ulong with sign extension, so -1 takes ten bytes.
		/// </summary>
		public static void Serialize(Stream stream, CG_LOTTERY_DRAW instance)
		{
			//LotteryId
			stream.WriteByte(8);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.LotteryId);
			//Pos
			stream.WriteByte(16);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Pos);
		}
		
		public static byte[] SerializeToBytes(CG_LOTTERY_DRAW instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// The body goes into a temporary buffer first because its varint length must be written
		/// before it. The example above becomes 04 08 03 10 01.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CG_LOTTERY_DRAW instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
		}
		public bool has_LotteryId
		{
			get{ return m_isHave_LotteryId; }
		}
		public int LotteryId
		{
			get{ return m_LotteryId; }
			// Every assignment marks the field present, including one made by a deserializer.
			set { m_LotteryId = value; m_isHave_LotteryId = true; }

		}
		public bool has_Pos
		{
			get{ return m_isHave_Pos; }
		}
		public int Pos
		{
			get{ return m_Pos; }
			set { m_Pos = value; m_isHave_Pos = true; }

		}
	}
}
