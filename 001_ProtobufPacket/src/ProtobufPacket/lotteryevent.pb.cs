/*
 * Reads and writes GC_LOTTERY_SYNC messages in the protocol buffers wire format through
 * SilentOrbit's ProtocolParser. A message holds two optional 32-bit numbers (fields 1 and 2) and a
 * repeated unsigned 64-bit list (field 3). The stream and byte-array Deserialize overloads route
 * into three read loops that share one key switch and differ only in how they find the message
 * end. Serialize writes the scalars that were set and every list entry, and its length-delimited
 * form is what DeserializeLengthDelimited consumes.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code


using System;
using System.Collections.Generic;

namespace ProtobufPacket
{

	/// <summary>
	// GC_LOTTERY_SYNC
	/// </summary>
	[global::System.Serializable]
	public class GC_LOTTERY_SYNC {
		public GC_LOTTERY_SYNC() {}
		/// <summary>
		/// Treats all remaining bytes of the stream as one message and stops only at end of stream.
		/// </summary>
		public static GC_LOTTERY_SYNC Deserialize(global::System.IO.Stream stream)
		{
			GC_LOTTERY_SYNC instance = new GC_LOTTERY_SYNC();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static GC_LOTTERY_SYNC DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			GC_LOTTERY_SYNC instance = new GC_LOTTERY_SYNC();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_LOTTERY_SYNC DeserializeLength(global::System.IO.Stream stream, int length)
		{
			GC_LOTTERY_SYNC instance = new GC_LOTTERY_SYNC();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GC_LOTTERY_SYNC Deserialize(byte[] buffer)
		{
			GC_LOTTERY_SYNC instance = new GC_LOTTERY_SYNC();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Decoding into a given instance overwrites only the fields present and appends list
		/// entries, so a reused instance carries over LotteryId or OpenNumber from an earlier
		/// message.
		/// </summary>
		public static GC_LOTTERY_SYNC Deserialize(byte[] buffer, GC_LOTTERY_SYNC instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_LOTTERY_SYNC Deserialize(global::System.IO.Stream stream, GC_LOTTERY_SYNC instance)
		{
			// Restores the list if null was assigned, so the Add in the key 24 case never meets
			// null.
			if(instance.LineTotalCount == null)
				instance.LineTotalCount = new List<ulong>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				// Keys 8, 16 and 24 are fields 1, 2 and 3 with the varint wire type; anything
				// else, including multi-byte keys, goes to the default branch.
				switch (keyByte)
				{
					case 8:
						instance.LotteryId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						// Truncates the 64-bit varint to an int; a negative OpenNumber round-trips
						// because Serialize wrote it sign-extended.
						instance.OpenNumber = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						// Each key 24 appends one value, so entries keep their wire order: the
						// bytes 0x18 0x07 0x18 0x01 give [7, 1].
						instance.LineTotalCount.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;

					
					default:
						// ReadKey decodes the complete key. Field 0 is invalid in the format and
						// aborts the read, and other fields are skipped by wire type so decoding
						// continues.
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

		public static GC_LOTTERY_SYNC DeserializeLengthDelimited(global::System.IO.Stream stream, GC_LOTTERY_SYNC instance)
		{
			if(instance.LineTotalCount == null)
				instance.LineTotalCount = new List<ulong>();
			// Turns the varint length into an absolute end position: a 4-byte body whose one-byte
			// prefix sits at Position 10 gives a limit of 15.
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				// A message cut short before its limit throws rather than returning partial
				// fields.
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.LotteryId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.OpenNumber = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.LineTotalCount.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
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

			// Catches a last field that ran past the limit, which would otherwise eat into the
			// data that follows.
			if (stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
			return instance;
		}

		public static GC_LOTTERY_SYNC DeserializeLength(global::System.IO.Stream stream, int length, GC_LOTTERY_SYNC instance)
		{
			if(instance.LineTotalCount == null)
				instance.LineTotalCount = new List<ulong>();
			// The length comes from the caller and no prefix is read; a length of 0 reads nothing
			// and leaves the instance unchanged apart from the list check.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.LotteryId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.OpenNumber = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.LineTotalCount.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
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

			if (stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
			return instance;
		}


		public static void Serialize(global::System.IO.Stream stream, GC_LOTTERY_SYNC instance)
		{
			// LotteryId and OpenNumber are sent only when set through their setters, so an
			// explicit 0 stays distinct from an absent value.
			if(instance.has_LotteryId)
			{
				stream.WriteByte(8);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.LotteryId);
			}
		
			if(instance.has_OpenNumber)
			{
				stream.WriteByte(16);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.OpenNumber);
			}
		
			// Ignores has_LineTotalCount: every entry is written as key 24 plus a varint, and an
			// empty list adds no bytes.
			if(instance.LineTotalCount != null)
			{
				foreach(ulong element in instance.LineTotalCount)
				{
					stream.WriteByte(24);
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, element);
				}
			}
		
		}

		public static byte[] SerializeToBytes(GC_LOTTERY_SYNC instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_LOTTERY_SYNC instance)
		{
			// Builds the body first to learn its size, then writes that size as a varint followed
			// by the body.
			byte[] buffer = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	

		private bool m_isHave_LotteryId; 
		private int m_LotteryId;
	
		public bool has_LotteryId		{ 
			get {
				return m_isHave_LotteryId;
			}
			 
		}
		public int LotteryId
		{
			get
			{
				return this.m_LotteryId;
			}			
			set
			{
				this.m_LotteryId = value;
				this.m_isHave_LotteryId = true;
			}
		}		


		private bool m_isHave_OpenNumber; 
		private int m_OpenNumber;
	
		public bool has_OpenNumber		{ 
			get {
				return m_isHave_OpenNumber;
			}
			 
		}
		public int OpenNumber
		{
			get
			{
				return this.m_OpenNumber;
			}			
			set
			{
				this.m_OpenNumber = value;
				this.m_isHave_OpenNumber = true;
			}
		}

		/// <summary>
		/// Initialised empty. Adding entries goes around the setter, so has_LineTotalCount stays
		/// false unless the list itself was assigned.
		/// </summary>
		private List<ulong> m_LineTotalCount = new List<ulong>();
		private bool m_isHave_LineTotalCount; 
	
		public bool has_LineTotalCount		{ 
			get {
				return m_isHave_LineTotalCount;
			}
			 
		}
		public List<ulong> LineTotalCount
		{
			get
			{
				return this.m_LineTotalCount;
			}			
			set
			{
				this.m_LineTotalCount = value;
				this.m_isHave_LineTotalCount = true;
			}
		}		
	
	}
	
}

#endregion
#pragma warning restore 1591, 0612, 3021
