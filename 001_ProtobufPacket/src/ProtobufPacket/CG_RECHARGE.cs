/*
 * Holds a recharge request of four optional fields and converts it to and from the protocol
 * buffers wire format using the SilentOrbit ProtocolParser helpers. Each property setter records
 * that its field was assigned. Serialize checks those flags, or a null test, to decide what to
 * write, except for rechargeType, which it always writes. The three stream readers share one
 * key-byte dispatch loop and differ only in where they stop: at end of stream, at a varint length
 * prefix, or at a length the caller gives. Nested payInfo data goes to _MIDAS_PAY_INFO as a
 * length-prefixed embedded message.
 */
using System;
using System.Linq;
using System.IO;
using SilentOrbit.ProtocolBuffers;
using ProtobufPacket;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class CG_RECHARGE
	{
		public CG_RECHARGE()
		{
		}
		
		/// <summary>
		/// Each m_isHave_ flag turns true when the matching setter runs, and nothing here resets
		/// it. A has_ property therefore only tells whether the value was assigned at some point,
		/// including by a Deserialize call.
		/// </summary>
		private bool m_isHave_rechargeType;
		private RECHARGE_TYPE m_rechargeType;
		private bool m_isHave_payInfo;
		private _MIDAS_PAY_INFO m_payInfo;
		private bool m_isHave_goodsId;
		private int m_goodsId;
		private bool m_isHave_goodsNum;
		private int m_goodsNum;
		public RECHARGE_TYPE rechargeType
		{
			get { return m_rechargeType;}
			set
			{
				m_rechargeType = value;
				m_isHave_rechargeType = true;
			}
		}
		public bool has_rechargeType
		{
			get { return m_isHave_rechargeType;}
		}
		/// <summary>
		/// Serialize decides on payInfo by a null test rather than has_payInfo, so assigning null
		/// marks it present but still writes nothing.
		/// </summary>
		public _MIDAS_PAY_INFO payInfo
		{
			get { return m_payInfo;}
			set
			{
				m_payInfo = value;
				m_isHave_payInfo = true;
			}
		}
		public bool has_payInfo
		{
			get { return m_isHave_payInfo;}
		}
		public int goodsId
		{
			get { return m_goodsId;}
			set
			{
				m_goodsId = value;
				m_isHave_goodsId = true;
			}
		}
		public bool has_goodsId
		{
			get { return m_isHave_goodsId;}
		}
		public int goodsNum
		{
			get { return m_goodsNum;}
			set
			{
				m_goodsNum = value;
				m_isHave_goodsNum = true;
			}
		}
		public bool has_goodsNum
		{
			get { return m_isHave_goodsNum;}
		}
		/// <summary>
		/// Reads until the stream reports its end, so the stream must hold exactly one message with
		/// nothing after it. Use the length-based readers when messages sit next to each other.
		/// </summary>
		public static	CG_RECHARGE Deserialize(global::System.IO.Stream stream)
		{
			CG_RECHARGE instance = new CG_RECHARGE();
			CG_RECHARGE.Deserialize(stream, instance);
			return instance;
		}
		public static CG_RECHARGE DeserializeLengthDelimited(System.IO.Stream stream)
		{
			CG_RECHARGE instance = new CG_RECHARGE();
			CG_RECHARGE.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static CG_RECHARGE DeserializeLength(System.IO.Stream stream, int length)
		{
			CG_RECHARGE instance = new CG_RECHARGE();
			CG_RECHARGE.DeserializeLength(stream, length, instance);
			return instance;
		}
		public static CG_RECHARGE Deserialize(byte[] buffer)
		{
			CG_RECHARGE instance = new CG_RECHARGE();
			using (var ms = new System.IO.MemoryStream(buffer))
				CG_RECHARGE.Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Fills an existing instance. Fields absent from the buffer keep whatever values the
		/// instance already had, apart from rechargeType, which the stream reader resets.
		/// </summary>
		public static CG_RECHARGE Deserialize(byte[] buffer, CG_RECHARGE instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				CG_RECHARGE.Deserialize(ms, instance);
			return instance;
		}
		public static CG_RECHARGE Deserialize(Stream stream, CG_RECHARGE instance)
		{
			// Gives rechargeType its default before reading, so a message without field 1 still
			// yields RECHARGE_LONGIN. Because this goes through the setter, has_rechargeType is
			// true after every read.
			instance.rechargeType = RECHARGE_TYPE.RECHARGE_LONGIN;
			while (true)
			{
				int keyByte = stream.ReadByte();
				// ReadByte returns -1 only at end of stream, which here is the normal end of the
				// message rather than an error.
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					// Each case matches a whole one-byte key, (field number << 3) | wire type. 8
					// is field 1 as a varint, 18 is field 2 length-delimited, 24 is field 3 as a
					// varint and 32 is field 4 as a varint.
					case 8:
						instance.rechargeType = (RECHARGE_TYPE) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						// A repeated field 2 is merged into the existing payInfo rather than
						// replacing it, so a later occurrence overwrites only the sub-fields it
						// carries.
						if (instance.payInfo == null)
							instance.payInfo = _MIDAS_PAY_INFO.DeserializeLengthDelimited(stream);
						else
							_MIDAS_PAY_INFO.DeserializeLengthDelimited(stream, instance.payInfo);
						continue;
					case 24:
						// The varint is read as 64 bits and cast to int, which keeps the low 32
						// bits. A negative goodsId written as a ten-byte varint, such as -1 as
						// 0xFFFFFFFFFFFFFFFF, therefore comes back as -1.
						instance.goodsId = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.goodsNum = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					default:
					{
						// Any other byte may start a multi-byte key or carry a known field number
						// with a different wire type. ReadKey decodes the full key so that SkipKey
						// can step over its value.
						Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						// Field number 0 is not valid in protocol buffers, so it signals a corrupt
						// or misaligned stream.
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			return instance;
		}
		public static CG_RECHARGE DeserializeLengthDelimited(Stream stream, CG_RECHARGE instance)
		{
			instance.rechargeType = RECHARGE_TYPE.RECHARGE_LONGIN;
			// The limit becomes the absolute position where this message ends. If a prefix of 5 is
			// read and leaves the stream at 11, the limit is 16. This needs a stream that supports
			// Position.
			long limit = ProtocolParser.ReadUInt32(stream);
		    limit += stream.Position;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    // Stopping exactly at the limit ends the message. Overshooting means the last
                    // value ran past the declared length, which throws.
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                // Unlike Deserialize, reaching end of stream before the limit is an error, because
                // the prefix promised more bytes.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.rechargeType = (RECHARGE_TYPE) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						if (instance.payInfo == null)
							instance.payInfo = _MIDAS_PAY_INFO.DeserializeLengthDelimited(stream);
						else
							_MIDAS_PAY_INFO.DeserializeLengthDelimited(stream, instance.payInfo);
						continue;
					case 24:
						instance.goodsId = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.goodsNum = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					default:
					{
						Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			return instance;
		}
		public static CG_RECHARGE DeserializeLength(Stream stream, int length, CG_RECHARGE instance)
		{
			instance.rechargeType = RECHARGE_TYPE.RECHARGE_LONGIN;
			// The caller's length counts from the current position, and no prefix is read.
			long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.rechargeType = (RECHARGE_TYPE) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						if (instance.payInfo == null)
							instance.payInfo = _MIDAS_PAY_INFO.DeserializeLengthDelimited(stream);
						else
							_MIDAS_PAY_INFO.DeserializeLengthDelimited(stream, instance.payInfo);
						continue;
					case 24:
						instance.goodsId = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.goodsNum = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					default:
					{
						Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			return instance;
		}
		public static void Serialize(global::System.IO.Stream stream, CG_RECHARGE instance)
		{
			// rechargeType is written without checking has_rechargeType, so it is always present
			// in the output.
			stream.WriteByte(8);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.rechargeType);
			if (instance.payInfo != null)
			{
				stream.WriteByte(18);
				// The nested message is first written to a scratch MemoryStream so its length is
				// known before the length prefix is emitted.
				using (var msInstancepayInfo = new System.IO.MemoryStream())
				{
					_MIDAS_PAY_INFO.Serialize(msInstancepayInfo, instance.payInfo);
					var lengthInstancepayInfo = (uint)msInstancepayInfo.Length;
					ProtocolParser.WriteUInt32(stream, lengthInstancepayInfo);
					// GetBuffer returns the underlying array, which can be longer than the data,
					// so only the first Length bytes are copied.
					stream.Write(msInstancepayInfo.GetBuffer(), 0, (int) lengthInstancepayInfo);
				}
			}
			// Ints are written only when their setter has run. For example, goodsNum = 300 is
			// written as 32, 0xAC, 0x02.
			if (instance.has_goodsId)
			{
				stream.WriteByte(24);
				// The cast to ulong sign-extends a negative int, so it takes ten varint bytes.
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.goodsId);
			}
			if (instance.has_goodsNum)
			{
				stream.WriteByte(32);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.goodsNum);
			}
		}
		/// <summary>
		/// Serializes to a byte array first so the varint length prefix can be written ahead of the
		/// body.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CG_RECHARGE instance)
		{
			var data = CG_RECHARGE.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32 (stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		public static byte[] SerializeToBytes(CG_RECHARGE instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				CG_RECHARGE.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
	}
}
