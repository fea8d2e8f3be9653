/*
 * Reads and writes two protobuf messages for a master ranking using the SilentOrbit ProtocolParser
 * helpers. CG_MASTER_RANK has no fields: its readers parse every key and skip it, and its writer
 * emits nothing. GC_MASTER_RANK holds a list of _MasterRankItem entries as field 1
 * (length-delimited) and an int PlayerPos as field 2 (varint). Its readers switch on the raw key
 * byte and skip any other key. Each class reads in three ways: until end of stream, up to a varint
 * length prefix, or up to a length the caller gives; SerializeLengthDelimited writes the prefix
 * that DeserializeLengthDelimited expects.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	/// <summary>
	/// Message without fields, so any well-formed field content it receives is read as keys and
	/// values and discarded, and writing it produces zero bytes.
	/// </summary>
	[global::System.Serializable]
	public  class CG_MASTER_RANK
	{
		
		
		public CG_MASTER_RANK()
		{
		}
		
		public static CG_MASTER_RANK Deserialize(Stream stream)
		{
			CG_MASTER_RANK instance = new CG_MASTER_RANK();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CG_MASTER_RANK DeserializeLengthDelimited(Stream stream)
		{
			CG_MASTER_RANK instance = new CG_MASTER_RANK();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_MASTER_RANK DeserializeLength(Stream stream, int length)
		{
			CG_MASTER_RANK instance = new CG_MASTER_RANK();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_MASTER_RANK Deserialize(byte[] buffer)
		{
			CG_MASTER_RANK instance = new CG_MASTER_RANK();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_MASTER_RANK Deserialize(byte[] buffer, CG_MASTER_RANK instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Stops only when ReadByte returns -1, so the stream must hold nothing but this message; a
		/// message inside a larger stream needs the length-bounded variants. Field number 0 is
		/// rejected because protobuf never assigns it.
		/// </summary>
		public static CG_MASTER_RANK Deserialize(Stream stream, CG_MASTER_RANK instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				// The first key byte is passed in because it was already consumed for the
				// end-of-stream test; ReadKey reads any further bytes of a multi-byte key.
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		public static CG_MASTER_RANK DeserializeLengthDelimited(Stream stream, CG_MASTER_RANK instance)
		{
			// The varint prefix is turned into an absolute end position, so the stream must
			// support Position. If skipping a field runs beyond that end, for example a prefix of
			// 3 over a 5-byte field, the check after the loop throws.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length)
			{
					int keyByte = stream.ReadByte();
					if (keyByte == -1)
						throw new EndOfStreamException();
					var key = ProtocolParser.ReadKey((byte)keyByte, stream);
					if (key.Field == 0)
						throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
			}
			if (stream.Position != length)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;			
		}
		
		public static CG_MASTER_RANK DeserializeLength(Stream stream, int length, CG_MASTER_RANK instance)
		{
			// Same bounds check as the prefixed form, but the stream must already sit at the first
			// byte of the message body.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
					int keyByte = stream.ReadByte();
					if (keyByte == -1)
						throw new EndOfStreamException();
					var key = ProtocolParser.ReadKey((byte)keyByte, stream);
					if (key.Field == 0)
						throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
			}
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;			
		}
		
		/// <summary>
		/// Writes nothing, so SerializeToBytes returns an empty array and SerializeLengthDelimited
		/// writes only a zero length prefix, the single byte 0x00.
		/// </summary>
		public static void Serialize(Stream stream, CG_MASTER_RANK instance)
		{
		}
		
		public static byte[] SerializeToBytes(CG_MASTER_RANK instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, CG_MASTER_RANK instance)
		{
			byte[] data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
	
		
	/// <summary>
	/// Message with a rank list and the player's position; PlayerPos keeps a presence flag so that
	/// an explicit 0 can still be told apart from unset.
	/// </summary>
	[global::System.Serializable]
	public  class GC_MASTER_RANK
	{
		
		
		public GC_MASTER_RANK()
		{
		}
		
		public static GC_MASTER_RANK Deserialize(Stream stream)
		{
			GC_MASTER_RANK instance = new GC_MASTER_RANK();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static GC_MASTER_RANK DeserializeLengthDelimited(Stream stream)
		{
			GC_MASTER_RANK instance = new GC_MASTER_RANK();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_MASTER_RANK DeserializeLength(Stream stream, int length)
		{
			GC_MASTER_RANK instance = new GC_MASTER_RANK();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_MASTER_RANK Deserialize(byte[] buffer)
		{
			GC_MASTER_RANK instance = new GC_MASTER_RANK();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_MASTER_RANK Deserialize(byte[] buffer, GC_MASTER_RANK instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_MASTER_RANK Deserialize(Stream stream, GC_MASTER_RANK instance)
		{
			// Items are appended, not replaced, so deserializing into an instance that already
			// holds entries yields the old and new entries together.
			if(instance.RankList == null)
				instance.RankList = new List<_MasterRankItem>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					// 10 is (1 << 3) | 2, field 1 with wire type length-delimited; each item
					// carries its own length prefix.
					case 10:
						instance.RankList.Add(_MasterRankItem.DeserializeLengthDelimited(stream));
						continue;
					case 16:
						// 16 is (2 << 3) | 0, field 2 as a varint. The cast keeps the low 32 bits,
						// so a negative value written as a 10-byte varint round-trips: -1 goes out
						// as 0xFFFFFFFFFFFFFFFF and reads back as -1. The setter also sets
						// has_PlayerPos.
						instance.PlayerPos = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						// Any other key, including a multi-byte key or fields 1 and 2 with a
						// different wire type, goes through the generic read-and-skip path.
						var key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		
		public static GC_MASTER_RANK DeserializeLengthDelimited(Stream stream, GC_MASTER_RANK instance)
		{
			if(instance.RankList == null)
				instance.RankList = new List<_MasterRankItem>();
			// The end is computed after the prefix is read, so Position already points past the
			// prefix bytes.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length)
			{
					int keyByte = stream.ReadByte();
					if (keyByte == -1)
						throw new EndOfStreamException();
					switch (keyByte)
					{
						case 10:
							instance.RankList.Add(_MasterRankItem.DeserializeLengthDelimited(stream));
							continue;
						case 16:
							instance.PlayerPos = (int)ProtocolParser.ReadUInt64(stream);
							continue;
						default:
							var key = ProtocolParser.ReadKey((byte)keyByte, stream);
							if (key.Field == 0)
								throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
							ProtocolParser.SkipKey(stream, key);
							continue;
				}
			}
			if (stream.Position != length)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;			
		}
		
		public static GC_MASTER_RANK DeserializeLength(Stream stream, int length, GC_MASTER_RANK instance)
		{
			if(instance.RankList == null)
				instance.RankList = new List<_MasterRankItem>();
			// The list guard runs before the loop so that field 1 can always append.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
					int keyByte = stream.ReadByte();
					if (keyByte == -1)
						throw new EndOfStreamException();
					switch (keyByte)
					{
						case 10:
							instance.RankList.Add(_MasterRankItem.DeserializeLengthDelimited(stream));
							continue;
						case 16:
							instance.PlayerPos = (int)ProtocolParser.ReadUInt64(stream);
							continue;
					default:
							var key = ProtocolParser.ReadKey((byte)keyByte, stream);
							if (key.Field == 0)
								throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
							ProtocolParser.SkipKey(stream, key);
							continue;
				}
			}
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;			
		}
		
		/// <summary>
		/// Writes field 1 items first, then field 2. The list is written whenever it is non-null,
		/// whatever has_RankList says; an empty list writes no bytes.
		/// </summary>
		public static void Serialize(Stream stream, GC_MASTER_RANK instance)
		{
			if(instance.RankList != null)
			{
				foreach(var kvp in instance.RankList)
				{
					stream.WriteByte(10);
					// Each item goes to a temporary stream first because its length must be
					// written before it. GetBuffer can be longer than the data, so only tSize
					// bytes are copied.
					using (var msTemp = new MemoryStream())
					{
						_MasterRankItem.Serialize(msTemp, kvp);
						uint tSize = (uint)msTemp.Length;
						ProtocolParser.WriteUInt32(stream, tSize);
						stream.Write(msTemp.GetBuffer(), 0, (int)tSize);
					}
				}
			}
			// Only written after the setter has run, even when the value is 0. For PlayerPos 3 and
			// an empty list the output is 10 03.
			if(instance.has_PlayerPos)
			{
				stream.WriteByte(16);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.PlayerPos);
			}
		}
		
		public static byte[] SerializeToBytes(GC_MASTER_RANK instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, GC_MASTER_RANK instance)
		{
			byte[] data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		/// <summary>
		/// Set only by the RankList setter; deserialization adds through the getter and leaves it
		/// false.
		/// </summary>
		private bool m_isHave_RankList;
		
			/// <summary>
			/// Starts as an empty list so that readers and Serialize can use it without a null
			/// check, unless a caller assigns null.
			/// </summary>
			private List<_MasterRankItem> m_RankList = new List<_MasterRankItem>();
		
			public bool has_RankList
		{
			get { return m_isHave_RankList; }
		}
		
		public List<_MasterRankItem> RankList
		{
			get { return m_RankList; }
			set 
			{ 
				m_RankList = value; 
				m_isHave_RankList = true;
			}
		}
		
		/// <summary>
		/// Presence flag that Serialize tests; it turns true on any assignment, including one made
		/// while deserializing.
		/// </summary>
		private bool m_isHave_PlayerPos;
		
		
		private int m_PlayerPos;
		
			public bool has_PlayerPos
		{
			get { return m_isHave_PlayerPos; }
		}
		
		public int PlayerPos
		{
			get { return m_PlayerPos; }
			set 
			{ 
				m_PlayerPos = value;   
				m_isHave_PlayerPos = true;
			}
		}
	
	}

}
