/*
 * Carries a result enum and an optional text message in protobuf form. Tag 8 (field 1, varint)
 * holds the result, and tag 18 (field 2, wire type 2) holds the length-prefixed UTF-8 string. The
 * three instance readers share one switch over the first key byte and differ only in whether they
 * stop at end of stream or at a position limit. Setters flag presence in has_ members, but
 * Serialize checks neither flag.
 */
using System;
namespace ProtobufPacket
{
	
	 [Serializable] 
	public class GC_ERR_TIPS
	{
		
		public GC_ERR_TIPS()
		{
		}
		public static GC_ERR_TIPS Deserialize(System.IO.Stream stream)
		{
			GC_ERR_TIPS instance = new GC_ERR_TIPS();
			Deserialize(stream, instance);
			return instance;
		}
		public static GC_ERR_TIPS DeserializeLengthDelimited(System.IO.Stream stream)
		{
			GC_ERR_TIPS instance = new GC_ERR_TIPS();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static GC_ERR_TIPS DeserializeLength(System.IO.Stream stream, int length)
		{
			GC_ERR_TIPS instance = new GC_ERR_TIPS();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		public static GC_ERR_TIPS Deserialize(byte[] buffer)
		{
			GC_ERR_TIPS instance = new GC_ERR_TIPS();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static GC_ERR_TIPS Deserialize(byte[] buffer, GC_ERR_TIPS instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Fields missing from the input keep whatever the passed instance already holds, so
		/// reusing an instance can mix old and new values.
		/// </summary>
		public static GC_ERR_TIPS Deserialize(System.IO.Stream stream, GC_ERR_TIPS instance)
		{
			while (true)
			{
				int num = stream.ReadByte();
				if (num == -1)
					break;
				switch (num)
				{
					case 8:
						// The varint is cast to int and then to RESULT, so any number decodes,
						// including ones with no named RESULT member.
						instance.ret = (RESULT)(int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
					case 18:
						// Tag 18 is 2<<3|2, meaning field 2 with a length-delimited value, which
						// is read as a string.
						instance.extraMsg = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
					continue;
				}
				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
				if (key.Field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		public static GC_ERR_TIPS DeserializeLengthDelimited(System.IO.Stream stream, GC_ERR_TIPS instance)
		{
			long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			// Everything up to limit belongs to this message. For example, a prefix of 4 whose
			// read ends at Position 1 gives limit 5, and a value that carries Position past 5
			// throws instead of reading into the next message.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				int num = stream.ReadByte();
				if (num == -1)
					throw new System.IO.EndOfStreamException();
				switch (num)
				{
					case 8:
						instance.ret = (RESULT)(int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
					case 18:
						instance.extraMsg = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
					continue;
				}
				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
				if (key.Field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		public static GC_ERR_TIPS DeserializeLength(System.IO.Stream stream, int length, GC_ERR_TIPS instance)
		{
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				int num = stream.ReadByte();
				if (num == -1)
					throw new System.IO.EndOfStreamException();
				switch (num)
				{
					case 8:
						instance.ret = (RESULT)(int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
					case 18:
						instance.extraMsg = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
					continue;
				}
				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
				if (key.Field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		public static void Serialize(System.IO.Stream stream, GC_ERR_TIPS instance)
		{
			// ret is written on every call regardless of has_ret, so a fresh instance still
			// produces bytes 8 and 0 for the default enum value of zero.
			stream.WriteByte(8);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.ret);
			// A null message is left out entirely, while an empty string still writes tag 18 and a
			// zero length.
			if(instance.extraMsg != null)
			{
				stream.WriteByte(18);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.extraMsg));
			}
		}
		public static byte[] SerializeToBytes(GC_ERR_TIPS instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		public static void SerializeLengthDelimited(System.IO.Stream stream, GC_ERR_TIPS instance)
		{
			// The body is built in memory first so that its byte count is known before the length
			// prefix is written.
			var data = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		private bool m_isHave_ret;
		private RESULT m_ret;
		public bool has_ret
		{
			get{ return this.m_isHave_ret; }
		}
		public RESULT ret
		{
			get { return this.m_ret; }
			set { this.m_ret = value; this.m_isHave_ret = true; }
		}
		private bool m_isHave_extraMsg;
		private string m_extraMsg;
		public bool has_extraMsg
		{
			get{ return this.m_isHave_extraMsg; }
		}
		public string extraMsg
		{
			get { return this.m_extraMsg; }
			set { this.m_extraMsg = value; this.m_isHave_extraMsg = true; }
		}
	}
	
}
