/*
 * Encodes and decodes a message that carries a nested _FairPlayData and an integer mode. The
 * nested value travels under tag 10 as a varint length followed by its own encoding, and the mode
 * travels under tag 16 as a varint. The three decoders share one field switch and differ only in
 * how they find the end. Serialize writes the nested value when it is non-null and the mode only
 * when its has_ flag is set. SerializeLengthDelimited and DeserializeLengthDelimited form a
 * matching pair.
 */
using System;
namespace ProtobufPacket

{
	[Serializable]
	public class GC_FAIR_START
	{
		// 基础构造函数
		public GC_FAIR_START() {}
		public static GC_FAIR_START Deserialize(System.IO.Stream stream)
		{
			GC_FAIR_START instance = new GC_FAIR_START();
			GC_FAIR_START.Deserialize(stream, instance);
			return instance;
		}

		public static GC_FAIR_START DeserializeLengthDelimited(System.IO.Stream stream)
		{
			GC_FAIR_START instance = new GC_FAIR_START();
			GC_FAIR_START.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
	
		public static GC_FAIR_START DeserializeLength(System.IO.Stream stream, int length)
		{
			GC_FAIR_START instance = new GC_FAIR_START();
			GC_FAIR_START.DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GC_FAIR_START Deserialize(byte[] buffer)
		{
			GC_FAIR_START instance = new GC_FAIR_START();
			using (var ms = new System.IO.MemoryStream(buffer)) 
				GC_FAIR_START.Deserialize(ms, instance);
			return instance;
		}

		public static GC_FAIR_START Deserialize(byte[] buffer, GC_FAIR_START instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer)) 
				GC_FAIR_START.Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Consumes the stream to its end, so any bytes after this message would be read as more
		/// fields; an empty stream leaves the instance as it was.
		/// </summary>
		public static GC_FAIR_START Deserialize(System.IO.Stream stream, GC_FAIR_START instance)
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
				// PlayData 读取数据
				case 10:
				{
					// When PlayData already exists, the existing object is handed to
					// _FairPlayData's decoder instead of being replaced, so a repeated field 1, or
					// a decode into a reused instance, keeps the same object referenced.
					if (instance.PlayData == null)
						instance.PlayData = _FairPlayData.DeserializeLengthDelimited(stream);
					else
						_FairPlayData.DeserializeLengthDelimited(stream, instance.PlayData);
					break;
				}
				// 玩法模式
				case 16:
				{
					// Read as a 64-bit varint and narrowed to int, keeping only the low 32 bits.
					instance.FairMode = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);					
					break;
				}
				default:
				{
					// Any other tag is decoded from this first byte plus any further varint bytes,
					// and its payload is skipped by wire type. Field number 0 is invalid and stops
					// the decode.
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

		public static GC_FAIR_START DeserializeLengthDelimited(System.IO.Stream stream, GC_FAIR_START instance)
		{
			// Turns the varint prefix into an absolute end position, so the stream must report
			// Position. If the prefix is 9 and Position is then 3, reading stops at exactly 12.
			// Overshooting 12 throws InvalidOperationException, and running out of stream first
			// throws EndOfStreamException.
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
						throw new System.InvalidOperationException("Read past max limit");
					}
				}

				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					// PlayData 读取数据
					case 10:
					{
						if (instance.PlayData == null)
							instance.PlayData = _FairPlayData.DeserializeLengthDelimited(stream);
						else
							_FairPlayData.DeserializeLengthDelimited(stream, instance.PlayData);
						break;
					}
					// 玩法模式
					case 16:
					{
						instance.FairMode = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);					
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

		public static GC_FAIR_START DeserializeLength(System.IO.Stream stream, int length, GC_FAIR_START instance)
		{
			// The end is taken from the caller's byte count rather than a prefix; a length of 0
			// returns at once.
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
					// PlayData 读取数据
					case 10:
					{
						if (instance.PlayData == null)
							instance.PlayData = _FairPlayData.DeserializeLengthDelimited(stream);
						else
							_FairPlayData.DeserializeLengthDelimited(stream, instance.PlayData);
						break;
					}
					// 玩法模式
					case 16:
					{
						instance.FairMode = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);					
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

		public static void Serialize(System.IO.Stream stream, GC_FAIR_START instance)
		{
			// Written whenever PlayData is non-null, without looking at has_PlayData, so assigning
			// null raises the flag but writes nothing.
			if (instance.PlayData != null)
			{
				// 字段前标识
				stream.WriteByte(10);
	
				using (var ms = new System.IO.MemoryStream())
				{
					// 序列化结构体
					_FairPlayData.Serialize(ms, instance.PlayData);
					// 读取序列化值
					var data = ms.GetBuffer();
					// GetBuffer exposes the whole internal array, which may be larger than the
					// data written, so only ms.Length bytes are copied after the length varint.
					var length = (uint)ms.Length;
					// 写入标识
					SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
					// 写入序列化数据
					stream.Write(data, 0, (int)length);
				}
			}

			// The mode is written only after the setter has run, so an untouched instance omits it
			// while an explicit 0 still emits the bytes 16 and 0.
			if (instance.has_FairMode == true)
			{
				// 字段前标识
				stream.WriteByte(16);
				// 写入数据
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.FairMode);
			}
		}

		public static byte[] SerializeToBytes(GC_FAIR_START instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				GC_FAIR_START.Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Encodes to a byte array first, because the varint count has to be known before any field
		/// bytes are written.
		/// </summary>
		public static void SerializeLengthDelimited(System.IO.Stream stream, GC_FAIR_START instance)
		{
			byte[] data = GC_FAIR_START.SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}

		public bool has_PlayData
		{
			get {
				return m_isHave_PlayData;
			}
		}

		public _FairPlayData PlayData
		{
			get {
				return m_PlayData;
			}
			set {
				m_PlayData = value;
				m_isHave_PlayData = true;
			}
		}

		public bool has_FairMode
		{
			get {
				return m_isHave_FairMode;
			}
		}

		public int FairMode
		{
			get {
				return m_FairMode;
			}
			set {
				m_FairMode = value;
				m_isHave_FairMode = true;
			}
		}

			// optional .ProtoBuf._FairPlayData PlayData = 1;
		private bool m_isHave_PlayData = false;
		/// <summary>
		/// Stays null until it is assigned or decoded, so a decoded message that lacked field 1
		/// still has a null PlayData.
		/// </summary>
		private _FairPlayData m_PlayData = null;
		// 玩法模式 optional uint32 FairMode = 2;
		private bool m_isHave_FairMode = false;
		private int m_FairMode = 0;
	}
}
