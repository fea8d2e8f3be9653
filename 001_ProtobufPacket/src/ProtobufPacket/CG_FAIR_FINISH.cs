/*
 * Converts a message holding a repeated list of _FairOpRecord entries to and from protocol buffer
 * wire format. Each record travels as tag byte 10 (field 1, length-delimited wire type), then a
 * varint byte count, then the record's own encoding, once per list element. The three stream
 * decoders differ only in where they stop: at end of stream, at a varint length prefix read first,
 * or at a byte count the caller supplies. Decoding appends to OpRecord, and
 * SerializeLengthDelimited writes exactly what DeserializeLengthDelimited reads.
 */
using System;
using System.Collections.Generic;
namespace ProtobufPacket

{
	[Serializable]
	public class CG_FAIR_FINISH
	{
		// 基础构造函数
		public CG_FAIR_FINISH() {}
		public static CG_FAIR_FINISH Deserialize(System.IO.Stream stream)
		{
			CG_FAIR_FINISH instance = new CG_FAIR_FINISH();
			CG_FAIR_FINISH.Deserialize(stream, instance);
			return instance;
		}

		public static CG_FAIR_FINISH DeserializeLengthDelimited(System.IO.Stream stream)
		{
			CG_FAIR_FINISH instance = new CG_FAIR_FINISH();
			CG_FAIR_FINISH.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
	
		public static CG_FAIR_FINISH DeserializeLength(System.IO.Stream stream, int length)
		{
			CG_FAIR_FINISH instance = new CG_FAIR_FINISH();
			CG_FAIR_FINISH.DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CG_FAIR_FINISH Deserialize(byte[] buffer)
		{
			CG_FAIR_FINISH instance = new CG_FAIR_FINISH();
			using (var ms = new System.IO.MemoryStream(buffer)) 
				CG_FAIR_FINISH.Deserialize(ms, instance);
			return instance;
		}

		public static CG_FAIR_FINISH Deserialize(byte[] buffer, CG_FAIR_FINISH instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer)) 
				CG_FAIR_FINISH.Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reads tag after tag until ReadByte returns -1, so the stream must hold only this
		/// message, because any trailing bytes would be parsed as more fields. Records are appended
		/// rather than replaced, so decoding into an instance that already has records keeps the
		/// old ones in front. An empty stream leaves an empty list.
		/// </summary>
		public static CG_FAIR_FINISH Deserialize(System.IO.Stream stream, CG_FAIR_FINISH instance)
		{
			if (instance.OpRecord == null)
				instance.OpRecord = new List<_FairOpRecord>();
			while(true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					break;
				}
				
				switch(keyByte)
				{
				case 10:{
					instance.OpRecord.Add(_FairOpRecord.DeserializeLengthDelimited(stream));
					break;
				}
				default:
				{
					// Any other tag is decoded from this first byte plus any further varint bytes,
					// and its payload is skipped by wire type, so unknown fields are passed over.
					// Field number 0 cannot appear in valid data, so it stops the decode.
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
		/// Reads a varint byte count, then turns it into an absolute end position, so the stream's
		/// Position must be readable. If the prefix is 5 and Position is then 20, the loop stops at
		/// exactly 25. A record whose read carries Position past 25 causes the message to be
		/// rejected, and a stream that ends before 25 raises EndOfStreamException.
		/// </summary>
		public static CG_FAIR_FINISH DeserializeLengthDelimited(System.IO.Stream stream, CG_FAIR_FINISH instance)
		{
			if (instance.OpRecord == null)
				instance.OpRecord = new List<_FairOpRecord>();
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
				case 10:{
					instance.OpRecord.Add(_FairOpRecord.DeserializeLengthDelimited(stream));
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
		/// Uses the same bounded loop with a caller-supplied byte count; a length of 0 returns at
		/// once with the list untouched.
		/// </summary>
		public static CG_FAIR_FINISH DeserializeLength(System.IO.Stream stream, int length, CG_FAIR_FINISH instance)
		{
			if (instance.OpRecord == null)
				instance.OpRecord = new List<_FairOpRecord>();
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
				case 10:{
					instance.OpRecord.Add(_FairOpRecord.DeserializeLengthDelimited(stream));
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
		/// Writes nothing when OpRecord is null or empty, whatever has_OpRecord says. Each record
		/// is first encoded into a scratch MemoryStream, because its length has to be written
		/// before its bytes.
		/// </summary>
		public static void Serialize(System.IO.Stream stream, CG_FAIR_FINISH instance)
		{
			if (instance.OpRecord != null)
			{
				foreach (_FairOpRecord element in instance.OpRecord)
				{
					// 字段前表示
					stream.WriteByte(10);

					using (var ms = new System.IO.MemoryStream())
					{
						// 序列化结构体
						_FairOpRecord.Serialize(ms, element);
						// 读取序列化值
						var data = ms.GetBuffer();
						// GetBuffer returns the whole internal array, which is often larger than
						// what was written, so only ms.Length bytes are copied. For example, a
						// 7-byte record goes out as 10, 7 and then those 7 bytes.
						var length = (uint)ms.Length;
						// 写入标识
						SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
						// 写入序列化数据
						stream.Write(data, 0, (int)length);
					}
				}
			}
		}

		public static byte[] SerializeToBytes(CG_FAIR_FINISH instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				CG_FAIR_FINISH.Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Puts a varint byte count in front of the encoded message so that
		/// DeserializeLengthDelimited knows where it ends.
		/// </summary>
		public static void SerializeLengthDelimited(System.IO.Stream stream, CG_FAIR_FINISH instance)
		{
			byte[] data = CG_FAIR_FINISH.SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}

		public bool has_OpRecord
		{
			get {
				return m_isHave_OpRecord;
			}
		}

		public List<_FairOpRecord> OpRecord
		{
			get {
				return m_OpRecord;
			}
			set {
				m_OpRecord = value;
				m_isHave_OpRecord = true;
			}
		}

			// repeated .ProtoBuf._FairOpRecord OpRecord = 1;
		private bool m_isHave_OpRecord = false;
		/// <summary>
		/// Starts as an empty list while has_OpRecord is still false; the flag turns true only
		/// through the setter, which decoding calls only when the list was null.
		/// </summary>
		private List<_FairOpRecord> m_OpRecord = new List<_FairOpRecord>();
	}
}
