/*
 * Holds a purchase reply made of one integer result and three optional strings, and converts it to
 * and from the protocol buffers wire format. Setters record assignment in has_ flags. Serialize
 * uses the flag for ret but a null test for the three strings. Every reading overload funnels into
 * one of three loops that dispatch on the key byte. These loops stop at end of stream, at a
 * varint-prefixed length, or at a length the caller gives. Every writing overload funnels into
 * Serialize.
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
	public class _BUY_GOODS_RET
	{
		public _BUY_GOODS_RET()
		{
		}
		
		/// <summary>
		/// Each has_ flag records only that a setter ran. Deserializing sets them too, and nothing
		/// clears them.
		/// </summary>
		private bool m_isHave_ret;
		private int m_ret;
		private bool m_isHave_msg;
		private string m_msg;
		private bool m_isHave_token;
		private string m_token;
		private bool m_isHave_url_params;
		private string m_url_params;
		public int ret
		{
			get { return m_ret;}
			set
			{
				m_ret = value;
				m_isHave_ret = true;
			}
		}
		public bool has_ret
		{
			get { return m_isHave_ret;}
		}
		/// <summary>
		/// Setting msg to null still sets has_msg, but Serialize skips null strings, so such a
		/// value is not written.
		/// </summary>
		public string msg
		{
			get { return m_msg;}
			set
			{
				m_msg = value;
				m_isHave_msg = true;
			}
		}
		public bool has_msg
		{
			get { return m_isHave_msg;}
		}
		public string token
		{
			get { return m_token;}
			set
			{
				m_token = value;
				m_isHave_token = true;
			}
		}
		public bool has_token
		{
			get { return m_isHave_token;}
		}
		public string url_params
		{
			get { return m_url_params;}
			set
			{
				m_url_params = value;
				m_isHave_url_params = true;
			}
		}
		public bool has_url_params
		{
			get { return m_isHave_url_params;}
		}
		public static	_BUY_GOODS_RET Deserialize(global::System.IO.Stream stream)
		{
			_BUY_GOODS_RET instance = new _BUY_GOODS_RET();
			_BUY_GOODS_RET.Deserialize(stream, instance);
			return instance;
		}
		public static _BUY_GOODS_RET DeserializeLengthDelimited(System.IO.Stream stream)
		{
			_BUY_GOODS_RET instance = new _BUY_GOODS_RET();
			_BUY_GOODS_RET.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static _BUY_GOODS_RET DeserializeLength(System.IO.Stream stream, int length)
		{
			_BUY_GOODS_RET instance = new _BUY_GOODS_RET();
			_BUY_GOODS_RET.DeserializeLength(stream, length, instance);
			return instance;
		}
		public static _BUY_GOODS_RET Deserialize(byte[] buffer)
		{
			_BUY_GOODS_RET instance = new _BUY_GOODS_RET();
			using (var ms = new System.IO.MemoryStream(buffer))
				_BUY_GOODS_RET.Deserialize(ms, instance);
			return instance;
		}
		public static _BUY_GOODS_RET Deserialize(byte[] buffer, _BUY_GOODS_RET instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				_BUY_GOODS_RET.Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Fields missing from the stream keep the instance's previous values, so a reused instance
		/// may carry values left from an earlier message.
		/// </summary>
		public static _BUY_GOODS_RET Deserialize(Stream stream, _BUY_GOODS_RET instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				// End of stream is the normal end of the message here, so the whole remaining
				// stream is taken as one message.
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					// 8 is field 1 as a varint. 18, 26 and 34 are fields 2 to 4 as
					// length-delimited data, which ReadString reads as UTF-8 text.
					case 8:
						// The 64-bit varint is truncated to int, so a negative ret written as a
						// sign-extended ten-byte varint reads back unchanged.
						instance.ret = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						instance.msg = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 26:
						instance.token = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 34:
						instance.url_params = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					default:
					{
						// Multi-byte keys and keys this class does not match are decoded in full
						// and their values skipped, so unknown fields are ignored rather than
						// misread.
						Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						// Field number 0 cannot occur in a well-formed stream, so reading stops
						// with an exception.
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			return instance;
		}
		public static _BUY_GOODS_RET DeserializeLengthDelimited(Stream stream, _BUY_GOODS_RET instance)
		{
			// The varint prefix is the body length, and adding the position after it gives the
			// absolute end. For example, a prefix of 7 that leaves the stream at 3 gives a limit
			// of 10.
			long limit = ProtocolParser.ReadUInt32(stream);
		    limit += stream.Position;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    // Landing exactly on the limit ends the message. Passing it means a value
                    // crossed the declared boundary.
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                // End of stream before the limit throws, since the prefix promised more bytes.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.ret = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						instance.msg = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 26:
						instance.token = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 34:
						instance.url_params = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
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
		public static _BUY_GOODS_RET DeserializeLength(Stream stream, int length, _BUY_GOODS_RET instance)
		{
			// The caller supplies the length, and the stream must already be positioned at the
			// first key.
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
						instance.ret = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						instance.msg = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 26:
						instance.token = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
						continue;
					case 34:
						instance.url_params = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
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
		public static void Serialize(global::System.IO.Stream stream, _BUY_GOODS_RET instance)
		{
			// ret is written only when has_ret is set, so an explicitly assigned 0 is still sent
			// while an unassigned ret is omitted.
			if (instance.has_ret)
			{
				stream.WriteByte(8);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.ret);
			}
			if (instance.msg != null)
			{
				stream.WriteByte(18);
				// WriteBytes emits the UTF-8 byte count as a varint and then the bytes. For
				// example, msg = "ok" is written as 18, 2, 0x6F, 0x6B.
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.msg));
			}
			if (instance.token != null)
			{
				stream.WriteByte(26);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.token));
			}
			if (instance.url_params != null)
			{
				stream.WriteByte(34);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.url_params));
			}
		}
		/// <summary>
		/// Prefixes the body with its byte count as a varint, the framing
		/// DeserializeLengthDelimited expects.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, _BUY_GOODS_RET instance)
		{
			var data = _BUY_GOODS_RET.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32 (stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		/// <summary>
		/// ToArray copies only the written bytes, so the result is exactly the message with no
		/// prefix.
		/// </summary>
		public static byte[] SerializeToBytes(_BUY_GOODS_RET instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				_BUY_GOODS_RET.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
	}
}
