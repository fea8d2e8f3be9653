/*
 * Encodes and decodes a result message of six optional scalar fields, five integers and one
 * boolean, each sent as a varint. Each property setter raises a matching has_ flag, and Serialize
 * writes only flagged fields. Decoding assigns through the setters, so any field present on the
 * wire is also written back out. Tags are the field number shifted left by three with wire type 0,
 * giving 8, 16, 24, 32, 40 and 48 for fields 1 to 6. The stream, length-prefixed and fixed-length
 * decoders share one field switch and differ only in how they find the end.
 */
using System;
namespace ProtobufPacket

{
	[Serializable]
	public class GC_FAIR_FINISH
	{
		// 基础构造函数
		public GC_FAIR_FINISH() {}
		public static GC_FAIR_FINISH Deserialize(System.IO.Stream stream)
		{
			GC_FAIR_FINISH instance = new GC_FAIR_FINISH();
			GC_FAIR_FINISH.Deserialize(stream, instance);
			return instance;
		}

		public static GC_FAIR_FINISH DeserializeLengthDelimited(System.IO.Stream stream)
		{
			GC_FAIR_FINISH instance = new GC_FAIR_FINISH();
			GC_FAIR_FINISH.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
	
		public static GC_FAIR_FINISH DeserializeLength(System.IO.Stream stream, int length)
		{
			GC_FAIR_FINISH instance = new GC_FAIR_FINISH();
			GC_FAIR_FINISH.DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GC_FAIR_FINISH Deserialize(byte[] buffer)
		{
			GC_FAIR_FINISH instance = new GC_FAIR_FINISH();
			using (var ms = new System.IO.MemoryStream(buffer)) 
				GC_FAIR_FINISH.Deserialize(ms, instance);
			return instance;
		}

		public static GC_FAIR_FINISH Deserialize(byte[] buffer, GC_FAIR_FINISH instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer)) 
				GC_FAIR_FINISH.Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Loops until the stream is exhausted, so it suits a stream or buffer that holds this
		/// message alone. A field seen twice keeps its last value. Fields missing from the wire
		/// keep whatever the instance already held, including their has_ flags.
		/// </summary>
		public static GC_FAIR_FINISH Deserialize(System.IO.Stream stream, GC_FAIR_FINISH instance)
		{
			while(true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					break;
				}
				switch(keyByte)
				{
				// AwardId 读取数据
				case 8:
				{
					// The varint is read as 64 bits and then narrowed to int, keeping only the low
					// 32 bits. For example, 4294967295 on the wire becomes -1 here.
					instance.AwardId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);					
					break;
				}
				// CardPieceCount 读取数据
				case 16:
				{
					instance.CardPieceCount = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);					
					break;
				}
				// Score 读取数据
				case 24:
				{
					instance.Score = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);					
					break;
				}
				// IsNewRecord 读取数据
				case 32:
				{
					// The boolean field gets its own reader rather than the integer path, but it
					// is still tagged as wire type 0.
					instance.IsNewRecord = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);					
					break;
				}
				// HistoryAward 读取数据
				case 40:
				{
					instance.HistoryAward = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);					
					break;
				}
				// HistoryScore 读取数据
				case 48:
				{
					instance.HistoryScore = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);					
					break;
				}
				default:
				{
					// Any other tag is decoded from this first byte plus any further varint bytes,
					// and its payload is skipped according to wire type, so unknown fields are
					// passed over. Field number 0 cannot appear in valid data and aborts the
					// decode.
					var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
					if (key.Field == 0)
						throw new System.Exception("Invalid field id: 0, something went wrong in the stream");

					SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					break;
				}
				}
			}

			return instance;
		}

		/// <summary>
		/// Reads a varint byte count and adds the current Position to get an absolute end, so the
		/// stream must report Position. If the prefix is 12 and Position is then 40, fields are
		/// read until Position reaches exactly 52. An exact match ends the loop, and anything
		/// beyond it is rejected.
		/// </summary>
		public static GC_FAIR_FINISH DeserializeLengthDelimited(System.IO.Stream stream, GC_FAIR_FINISH instance)
		{
			long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;

			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
					{
						break;
					}
					else
					{
						// This is reached when the last field's payload ended beyond the announced
						// length, for example when a varint straddles the boundary.
						throw new System.InvalidOperationException("Read past max limit");
					}
				}

				int keyByte = stream.ReadByte();
				// The stream ran out before the announced length was consumed.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					// AwardId 读取数据
					case 8:
					{
						instance.AwardId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);					
						break;
					}
					// CardPieceCount 读取数据
					case 16:
					{
						instance.CardPieceCount = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);					
						break;
					}
					// Score 读取数据
					case 24:
					{
						instance.Score = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);					
						break;
					}
					// IsNewRecord 读取数据
					case 32:
					{
						instance.IsNewRecord = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);					
						break;
					}
					// HistoryAward 读取数据
					case 40:
					{
						instance.HistoryAward = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);					
						break;
					}
					// HistoryScore 读取数据
					case 48:
					{
						instance.HistoryScore = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);					
						break;
					}
					default:
					{
						var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new System.Exception("Invalid field id: 0, something went wrong in the stream");

						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						break;
					}
				}
			}

			return instance;
		}

		/// <summary>
		/// Works like the length-prefixed decoder, but the byte count comes from the caller, so no
		/// prefix is read; a length of 0 returns the instance unchanged.
		/// </summary>
		public static GC_FAIR_FINISH DeserializeLength(System.IO.Stream stream, int length, GC_FAIR_FINISH instance)
		{
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
					{
						break;
					}
					else
					{
						throw new System.InvalidOperationException("Read past max limit");
					}
				}

				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					// AwardId 读取数据
					case 8:
					{
						instance.AwardId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);					
						break;
					}
					// CardPieceCount 读取数据
					case 16:
					{
						instance.CardPieceCount = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);					
						break;
					}
					// Score 读取数据
					case 24:
					{
						instance.Score = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);					
						break;
					}
					// IsNewRecord 读取数据
					case 32:
					{
						instance.IsNewRecord = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);					
						break;
					}
					// HistoryAward 读取数据
					case 40:
					{
						instance.HistoryAward = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);					
						break;
					}
					// HistoryScore 读取数据
					case 48:
					{
						instance.HistoryScore = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);					
						break;
					}
					default:
					{
						var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new System.Exception("Invalid field id: 0, something went wrong in the stream");

						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						break;
					}
				}
			}

			return instance;
		}

		/// <summary>
		/// Writes only flagged fields, in field-number order. A freshly constructed instance
		/// encodes to zero bytes, while a Score explicitly set to 0 is still written, as the two
		/// bytes 24 and 0.
		/// </summary>
		public static void Serialize(System.IO.Stream stream, GC_FAIR_FINISH instance)
		{
			// For example, an AwardId of 300 is written as tag byte 8 followed by varint bytes
			// 0xAC 0x02: the low seven bits come first, and the high bit marks that another byte
			// follows.
			if (instance.has_AwardId == true)
			{
				// 字段前标识
				stream.WriteByte(8);
				// 写入数据
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.AwardId);
			}

			if (instance.has_CardPieceCount == true)
			{
				// 字段前标识
				stream.WriteByte(16);
				// 写入数据
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.CardPieceCount);
			}

			if (instance.has_Score == true)
			{
				// 字段前标识
				stream.WriteByte(24);
				// 写入数据
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Score);
			}

			if (instance.has_IsNewRecord == true)
			{
				// 字段前标识
				stream.WriteByte(32);
				// 写入数据
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.IsNewRecord);
			}

			if (instance.has_HistoryAward == true)
			{
				// 字段前标识
				stream.WriteByte(40);
				// 写入数据
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.HistoryAward);
			}

			if (instance.has_HistoryScore == true)
			{
				// 字段前标识
				stream.WriteByte(48);
				// 写入数据
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.HistoryScore);
			}
		}

		/// <summary>
		/// Encodes into a fresh MemoryStream, and ToArray copies out exactly the bytes written.
		/// </summary>
		public static byte[] SerializeToBytes(GC_FAIR_FINISH instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				GC_FAIR_FINISH.Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Puts a varint byte count in front of the encoded fields so that
		/// DeserializeLengthDelimited can stop at the right place.
		/// </summary>
		public static void SerializeLengthDelimited(System.IO.Stream stream, GC_FAIR_FINISH instance)
		{
			byte[] data = GC_FAIR_FINISH.SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}

		/// <summary>
		/// Set only by the AwardId setter, and nothing in the class clears it, so it stays true
		/// once assigned, even when the value is 0.
		/// </summary>
		public bool has_AwardId
		{
			get {
				return m_isHave_AwardId;
			}
		}

		public int AwardId
		{
			get {
				return m_AwardId;
			}
			set {
				m_AwardId = value;
				m_isHave_AwardId = true;
			}
		}

		public bool has_CardPieceCount
		{
			get {
				return m_isHave_CardPieceCount;
			}
		}

		public int CardPieceCount
		{
			get {
				return m_CardPieceCount;
			}
			set {
				m_CardPieceCount = value;
				m_isHave_CardPieceCount = true;
			}
		}

		public bool has_Score
		{
			get {
				return m_isHave_Score;
			}
		}

		public int Score
		{
			get {
				return m_Score;
			}
			set {
				m_Score = value;
				m_isHave_Score = true;
			}
		}

		public bool has_IsNewRecord
		{
			get {
				return m_isHave_IsNewRecord;
			}
		}

		public bool IsNewRecord
		{
			get {
				return m_IsNewRecord;
			}
			set {
				m_IsNewRecord = value;
				m_isHave_IsNewRecord = true;
			}
		}

		public bool has_HistoryAward
		{
			get {
				return m_isHave_HistoryAward;
			}
		}

		public int HistoryAward
		{
			get {
				return m_HistoryAward;
			}
			set {
				m_HistoryAward = value;
				m_isHave_HistoryAward = true;
			}
		}

		public bool has_HistoryScore
		{
			get {
				return m_isHave_HistoryScore;
			}
		}

		public int HistoryScore
		{
			get {
				return m_HistoryScore;
			}
			set {
				m_HistoryScore = value;
				m_isHave_HistoryScore = true;
			}
		}

			// optional uint32 AwardId = 1;
		private bool m_isHave_AwardId = false;
		/// <summary>
		/// Reads back as 0 until it is set or decoded, but it is not serialized while its flag is
		/// false.
		/// </summary>
		private int m_AwardId = 0;
		// optional uint32 CardPieceCount = 2;
		private bool m_isHave_CardPieceCount = false;
		private int m_CardPieceCount = 0;
		// 完成记录，改为本次得分 optional uint32 Score = 3;
		private bool m_isHave_Score = false;
		private int m_Score = 0;
		// optional bool IsNewRecord = 4;
		private bool m_isHave_IsNewRecord = false;
		private bool m_IsNewRecord = false;
		// optional uint32 HistoryAward = 5;
		private bool m_isHave_HistoryAward = false;
		private int m_HistoryAward = 0;
		// optional uint32 HistoryScore = 6;
		private bool m_isHave_HistoryScore = false;
		private int m_HistoryScore = 0;
	}
}
