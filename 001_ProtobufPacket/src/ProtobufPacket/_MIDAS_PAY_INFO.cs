/*
 * Holds a payment description of seven strings and two integers, which CG_RECHARGE embeds as its
 * field 2, and converts it to and from the protocol buffers wire format. Serialize writes each
 * integer only when its has_ flag is set and each string only when it is non-null. It emits fields
 * in ascending field-number order. The three readers share one key-byte dispatch and differ only
 * in their stopping rule: end of stream, a varint length prefix, or an explicit length.
 * CG_RECHARGE reads this type through DeserializeLengthDelimited and writes it through Serialize
 * plus its own length prefix.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;
using SilentOrbit.ProtocolBuffers;
using ProtobufPacket;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class _MIDAS_PAY_INFO
	{
		public _MIDAS_PAY_INFO()
		{
		}
		
		/// <summary>
		/// Each field pairs a value with an m_isHave_ flag set by its setter. Within this class,
		/// Serialize checks the flags only for zoneId and biosType and judges the strings by null.
		/// </summary>
		private bool m_isHave_openKey;
		private string m_openKey;
		private bool m_isHave_pf;
		private string m_pf;
		private bool m_isHave_pfKey;
		private string m_pfKey;
		private bool m_isHave_zoneId;
		private int m_zoneId;
		private bool m_isHave_offerId;
		private string m_offerId;
		private bool m_isHave_sessionId;
		private string m_sessionId;
		private bool m_isHave_sessionType;
		private string m_sessionType;
		private bool m_isHave_biosType;
		private int m_biosType;
		private bool m_isHave_appKey;
		private string m_appKey;
		public string openKey
		{
			get { return m_openKey;}
			set
			{
				m_openKey = value;
				m_isHave_openKey = true;
			}
		}
		public bool has_openKey
		{
			get { return m_isHave_openKey;}
		}
		public string pf
		{
			get { return m_pf;}
			set
			{
				m_pf = value;
				m_isHave_pf = true;
			}
		}
		public bool has_pf
		{
			get { return m_isHave_pf;}
		}
		public string pfKey
		{
			get { return m_pfKey;}
			set
			{
				m_pfKey = value;
				m_isHave_pfKey = true;
			}
		}
		public bool has_pfKey
		{
			get { return m_isHave_pfKey;}
		}
		/// <summary>
		/// zoneId travels as a varint. A zone of 0 is sent only if the setter was called, because
		/// the flag rather than the value decides.
		/// </summary>
		public int zoneId
		{
			get { return m_zoneId;}
			set
			{
				m_zoneId = value;
				m_isHave_zoneId = true;
			}
		}
		public bool has_zoneId
		{
			get { return m_isHave_zoneId;}
		}
		public string offerId
		{
			get { return m_offerId;}
			set
			{
				m_offerId = value;
				m_isHave_offerId = true;
			}
		}
		public bool has_offerId
		{
			get { return m_isHave_offerId;}
		}
		public string sessionId
		{
			get { return m_sessionId;}
			set
			{
				m_sessionId = value;
				m_isHave_sessionId = true;
			}
		}
		public bool has_sessionId
		{
			get { return m_isHave_sessionId;}
		}
		public string sessionType
		{
			get { return m_sessionType;}
			set
			{
				m_sessionType = value;
				m_isHave_sessionType = true;
			}
		}
		public bool has_sessionType
		{
			get { return m_isHave_sessionType;}
		}
		public int biosType
		{
			get { return m_biosType;}
			set
			{
				m_biosType = value;
				m_isHave_biosType = true;
			}
		}
		public bool has_biosType
		{
			get { return m_isHave_biosType;}
		}
		public string appKey
		{
			get { return m_appKey;}
			set
			{
				m_appKey = value;
				m_isHave_appKey = true;
			}
		}
		public bool has_appKey
		{
			get { return m_isHave_appKey;}
		}
		/// <summary>
		/// Reads until the stream ends, so the stream must contain this one message and nothing
		/// after it.
		/// </summary>
		public static	_MIDAS_PAY_INFO Deserialize(global::System.IO.Stream stream)
		{
			_MIDAS_PAY_INFO instance = new _MIDAS_PAY_INFO();
			_MIDAS_PAY_INFO.Deserialize(stream, instance);
			return instance;
		}
		public static _MIDAS_PAY_INFO DeserializeLengthDelimited(System.IO.Stream stream)
		{
			_MIDAS_PAY_INFO instance = new _MIDAS_PAY_INFO();
			_MIDAS_PAY_INFO.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static _MIDAS_PAY_INFO DeserializeLength(System.IO.Stream stream, int length)
		{
			_MIDAS_PAY_INFO instance = new _MIDAS_PAY_INFO();
			_MIDAS_PAY_INFO.DeserializeLength(stream, length, instance);
			return instance;
		}
		public static _MIDAS_PAY_INFO Deserialize(byte[] buffer)
		{
			_MIDAS_PAY_INFO instance = new _MIDAS_PAY_INFO();
			using (var ms = new System.IO.MemoryStream(buffer))
				_MIDAS_PAY_INFO.Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Reuses the given instance, and fields absent from the buffer keep their earlier values.
		/// </summary>
		public static _MIDAS_PAY_INFO Deserialize(byte[] buffer, _MIDAS_PAY_INFO instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				_MIDAS_PAY_INFO.Deserialize(ms, instance);
			return instance;
		}
		public static _MIDAS_PAY_INFO Deserialize(Stream stream, _MIDAS_PAY_INFO instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					// Key bytes are (field << 3) | wire type. 10, 18, 26, 42, 50, 58 and 74 are
					// fields 1, 2, 3, 5, 6, 7 and 9 with wire type 2 (length-delimited strings).
					// 32 and 64 are fields 4 and 8 with wire type 0 (varints).
					case 10:
						instance.openKey = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 18:
						instance.pf = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 26:
						instance.pfKey = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 32:
						// The 64-bit varint is truncated to int. A negative zoneId written
						// sign-extended therefore reads back as the same value.
						instance.zoneId = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 42:
						instance.offerId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 50:
						instance.sessionId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 58:
						instance.sessionType = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 64:
						instance.biosType = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 74:
						instance.appKey = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					default:
					{
						// Keys that need more than one byte (field 16 and up), or known fields
						// with another wire type, arrive here. ReadKey finishes decoding the key,
						// and SkipKey discards the value according to its wire type.
						Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						// Field number 0 is never valid, so it means the reader has lost its place
						// in the stream.
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			return instance;
		}
		/// <summary>
		/// CG_RECHARGE reads payInfo through this overload. When it passes an existing instance,
		/// only the sub-fields present in the new data are overwritten, and the rest stay as they
		/// were.
		/// </summary>
		public static _MIDAS_PAY_INFO DeserializeLengthDelimited(Stream stream, _MIDAS_PAY_INFO instance)
		{
			// The limit is the prefix value plus the position just after the prefix. For example,
			// a prefix of 20 that leaves the stream at 5 means the message ends at 20 + 5 = 25.
			long limit = ProtocolParser.ReadUInt32(stream);
		    limit += stream.Position;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    // Ending exactly on the limit finishes the message. Ending beyond it means a
                    // string or varint crossed the declared size, so an exception is thrown.
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                // A stream that ends before the limit is truncated, so end of stream is an error
                // here rather than a normal stop.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 10:
						instance.openKey = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 18:
						instance.pf = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 26:
						instance.pfKey = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 32:
						instance.zoneId = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 42:
						instance.offerId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 50:
						instance.sessionId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 58:
						instance.sessionType = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 64:
						instance.biosType = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 74:
						instance.appKey = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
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
		public static _MIDAS_PAY_INFO DeserializeLength(Stream stream, int length, _MIDAS_PAY_INFO instance)
		{
			// No prefix is read; the caller's length is counted from the current position.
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
					case 10:
						instance.openKey = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 18:
						instance.pf = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 26:
						instance.pfKey = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 32:
						instance.zoneId = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 42:
						instance.offerId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 50:
						instance.sessionId = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 58:
						instance.sessionType = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 64:
						instance.biosType = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 74:
						instance.appKey = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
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
		/// <summary>
		/// Fields are written in ascending field-number order. The readers do not depend on this,
		/// since they accept keys in any order.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, _MIDAS_PAY_INFO instance)
		{
			// A null string is omitted, but an empty string is written as its key followed by a
			// zero length.
			if (instance.openKey != null)
			{
				stream.WriteByte(10);
				// Strings are UTF-8 encoded and written as a varint byte count followed by the
				// bytes, so a character outside ASCII adds more than one to that count.
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.openKey));
			}
			if (instance.pf != null)
			{
				stream.WriteByte(18);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.pf));
			}
			if (instance.pfKey != null)
			{
				stream.WriteByte(26);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.pfKey));
			}
			// Integers depend on the has_ flags, so an explicitly set 0 is written as 32, 0, while
			// an unset zoneId is omitted.
			if (instance.has_zoneId)
			{
				stream.WriteByte(32);
				// The cast to ulong sign-extends a negative zoneId, so it takes ten varint bytes.
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.zoneId);
			}
			if (instance.offerId != null)
			{
				stream.WriteByte(42);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.offerId));
			}
			if (instance.sessionId != null)
			{
				stream.WriteByte(50);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.sessionId));
			}
			if (instance.sessionType != null)
			{
				stream.WriteByte(58);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.sessionType));
			}
			// biosType follows the same rule as zoneId with key 64. For example, biosType = 2 is
			// written as 64, 2.
			if (instance.has_biosType)
			{
				stream.WriteByte(64);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.biosType);
			}
			if (instance.appKey != null)
			{
				stream.WriteByte(74);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.appKey));
			}
		}
		/// <summary>
		/// Writes a varint byte count and then the body, the framing DeserializeLengthDelimited
		/// expects. For example, a 12-byte body is preceded by the single byte 12.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, _MIDAS_PAY_INFO instance)
		{
			var data = _MIDAS_PAY_INFO.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32 (stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		/// <summary>
		/// ToArray returns only the bytes written, so no padding from the MemoryStream's internal
		/// buffer is included.
		/// </summary>
		public static byte[] SerializeToBytes(_MIDAS_PAY_INFO instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				_MIDAS_PAY_INFO.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
	}
}
