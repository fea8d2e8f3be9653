/*
 * Encodes and decodes a message of six varint fields. Three are ints (1 LotteryId, 2 Pos, 3
 * OpenNumber), two are repeated (4 LineTotalCount as ulong, 5 LineAwardType as int) and one is a
 * bool (6 IsDrawAward). The deserializers first make sure both lists exist, then read key by key:
 * scalars are assigned through their setters, each repeated element is appended to its list, and
 * unknown fields are skipped. Serialize writes the three ints every time, writes each list element
 * as its own unpacked key and value, and writes IsDrawAward only when its flag is set. Three
 * deserializers share the field loop and differ in where reading stops.
 */
namespace ProtobufPacket
{
	using System;
	using System.Collections.Generic;
	using System.IO;
	
	
	[global::System.Serializable]
	public  class GC_LOTTERY_DRAW
	{
		
		private bool m_isHave_LotteryId;
		private int m_LotteryId;
		private bool m_isHave_Pos;
		private int m_Pos;
		private bool m_isHave_OpenNumber;
		private int m_OpenNumber;
		private bool m_isHave_LineTotalCount;
		/// <summary>
		/// Created empty along with the object. Its has_ flag stays false until the property setter
		/// is used, because deserialization only appends through the getter.
		/// </summary>
		private System.Collections.Generic.List<ulong> m_LineTotalCount = new System.Collections.Generic.List<ulong>();
		private bool m_isHave_LineAwardType;
		private System.Collections.Generic.List<int> m_LineAwardType = new System.Collections.Generic.List<int>();
		private bool m_isHave_IsDrawAward;
		private bool m_IsDrawAward;
		
		public GC_LOTTERY_DRAW()
		{
		}
		
		public static GC_LOTTERY_DRAW Deserialize(Stream stream)
		{
			GC_LOTTERY_DRAW instance = new GC_LOTTERY_DRAW();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static GC_LOTTERY_DRAW DeserializeLengthDelimited(Stream stream)
		{
			GC_LOTTERY_DRAW instance = new GC_LOTTERY_DRAW();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_LOTTERY_DRAW DeserializeLength(Stream stream, int length)
		{
			GC_LOTTERY_DRAW instance = new GC_LOTTERY_DRAW();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_LOTTERY_DRAW Deserialize(byte[] buffer)
		{
			GC_LOTTERY_DRAW instance = new GC_LOTTERY_DRAW();
			using (var stream = new System.IO.MemoryStream(buffer))
				Deserialize(stream, instance);
			return instance;
		}
		
		public static GC_LOTTERY_DRAW Deserialize(byte[] buffer, GC_LOTTERY_DRAW instance)
		{
			using (var stream = new System.IO.MemoryStream(buffer))
				Deserialize(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// Repeated fields are appended to, not replaced, so deserializing into an instance that
		/// already holds list elements keeps them ahead of the new ones.
		/// </summary>
		public static GC_LOTTERY_DRAW Deserialize(Stream stream, GC_LOTTERY_DRAW instance)
		{
			// A list can be set to null through its setter. Recreating it here goes through the
			// setter and so also raises its has_ flag, while an existing list leaves the flag as
			// it was.
			if(instance.LineTotalCount == null)
				instance.LineTotalCount = new System.Collections.Generic.List<ulong>();
			if(instance.LineAwardType == null)
				instance.LineAwardType = new System.Collections.Generic.List<int>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					break;
				}
				
				switch (keyByte)
				{
					case 8:
					instance.LotteryId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
					case 16:
					instance.Pos = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
					case 24:
					instance.OpenNumber = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
					// Key 32 is field 4 as a varint. Each occurrence adds one element, so the list
					// order follows the stream order.
					case 32:
					instance.LineTotalCount.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
					continue;
					case 40:
					instance.LineAwardType.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
					continue;
					// Key 48 is field 6 with wire type 0. ReadBool supplies the value, and the
					// setter raises has_IsDrawAward.
					case 48:
					instance.IsDrawAward = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
					continue;
				default:
					// Other key bytes are decoded in full and their values skipped; these include
					// keys for fields above 15 and known fields sent with another wire type. A
					// field number of zero means the input is corrupt.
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
		
		public static GC_LOTTERY_DRAW DeserializeLengthDelimited(Stream stream, GC_LOTTERY_DRAW instance)
		{
			if(instance.LineTotalCount == null)
				instance.LineTotalCount = new System.Collections.Generic.List<ulong>();
			if(instance.LineAwardType == null)
				instance.LineAwardType = new System.Collections.Generic.List<int>();
			// Turns the varint length prefix into an absolute end offset. A read that overruns it
			// is caught by the position check after the loop.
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
					case 24:
					instance.OpenNumber = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
					case 32:
					instance.LineTotalCount.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
					continue;
					case 40:
					instance.LineAwardType.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
					continue;
					case 48:
					instance.IsDrawAward = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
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
		
		public static GC_LOTTERY_DRAW DeserializeLength(Stream stream, int length, GC_LOTTERY_DRAW instance)
		{
			if(instance.LineTotalCount == null)
				instance.LineTotalCount = new System.Collections.Generic.List<ulong>();
			if(instance.LineAwardType == null)
				instance.LineAwardType = new System.Collections.Generic.List<int>();
			// The stream must support Position. A length of 0 runs only the list setup, and a
			// negative length ends with the limit check throwing.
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
					case 24:
					instance.OpenNumber = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
					case 32:
					instance.LineTotalCount.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
					continue;
					case 40:
					instance.LineAwardType.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
					continue;
					case 48:
					instance.IsDrawAward = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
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
		/// Example: LotteryId 1, Pos 2, OpenNumber 0, LineTotalCount {5, 7}, an empty LineAwardType
		/// and IsDrawAward never set give 08 01 10 02 18 00 20 05 20 07.
		/// </summary>
		public static void Serialize(Stream stream, GC_LOTTERY_DRAW instance)
		{
			//LotteryId
			stream.WriteByte(8);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.LotteryId);
			//Pos
			stream.WriteByte(16);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Pos);
			//OpenNumber
			stream.WriteByte(24);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.OpenNumber);
			// A null list writes nothing, and neither does an empty one, so both decode as an
			// empty list.
			if(instance.LineTotalCount != null)
				foreach(ulong Lelem in instance.LineTotalCount)
				{
					stream.WriteByte(32);
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)Lelem);
				}
			if(instance.LineAwardType != null)
				foreach(int Lelem in instance.LineAwardType)
				{
					// Negative int elements are sign-extended to 64 bits and take ten bytes each;
					// the int cast on reading restores them.
					stream.WriteByte(40);
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)Lelem);
				}
			if (instance.has_IsDrawAward)
			{
				//IsDrawAward
				stream.WriteByte(48);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.IsDrawAward);
			}
		}
		
		public static byte[] SerializeToBytes(GC_LOTTERY_DRAW instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// The body is built first so its length can be written as a varint before it.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GC_LOTTERY_DRAW instance)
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
		public bool has_OpenNumber
		{
			get{ return m_isHave_OpenNumber; }
		}
		public int OpenNumber
		{
			get{ return m_OpenNumber; }
			set { m_OpenNumber = value; m_isHave_OpenNumber = true; }

		}
		public bool has_LineTotalCount
		{
			get{ return m_isHave_LineTotalCount; }
		}
		public System.Collections.Generic.List<ulong> LineTotalCount
		{
			get{ return m_LineTotalCount; }
			// Assigning a list marks it present and stores the caller's own list rather than a
			// copy, so later changes made by the caller show up when serializing.
			set { m_LineTotalCount = value; m_isHave_LineTotalCount = true; }

		}
		public bool has_LineAwardType
		{
			get{ return m_isHave_LineAwardType; }
		}
		public System.Collections.Generic.List<int> LineAwardType
		{
			get{ return m_LineAwardType; }
			set { m_LineAwardType = value; m_isHave_LineAwardType = true; }

		}
		public bool has_IsDrawAward
		{
			get{ return m_isHave_IsDrawAward; }
		}
		public bool IsDrawAward
		{
			get{ return m_IsDrawAward; }
			// Any assignment, true or false, makes Serialize write field 6.
			set { m_IsDrawAward = value; m_isHave_IsDrawAward = true; }

		}
	}
}
