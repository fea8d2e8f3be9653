/*
 * Holds a single optional 64-bit signed field (field 1, varint) and converts it to and from the
 * protocol buffers wire format. Setting RegressionBeginTime raises has_RegressionBeginTime, and
 * Serialize writes the field only when that flag is set. The Deserialize overloads share one
 * decoding loop and differ only in where the message ends: the end of the stream, a varint length
 * prefix, or a length given by the caller.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class GC_RECAll_LOGIN
	{
		/// <summary>
		/// The flag starts false, only the setter raises it, and nothing lowers it. Decoding
		/// assigns through the setter, so the flag comes back true whenever field 1 was present.
		/// </summary>
		private bool m_isHave_RegressionBeginTime;
		private long m_RegressionBeginTime;
		public bool has_RegressionBeginTime {
			get{ return m_isHave_RegressionBeginTime;}
		}
		public long RegressionBeginTime {
			get{ return m_RegressionBeginTime;}
			set
			{
				m_RegressionBeginTime = value;
				m_isHave_RegressionBeginTime = true;
			}
		}

		public GC_RECAll_LOGIN() {
		}

		public static GC_RECAll_LOGIN Deserialize(Stream stream)
		{
			GC_RECAll_LOGIN instance = new GC_RECAll_LOGIN();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_RECAll_LOGIN DeserializeLengthDelimited(Stream stream)
		{
			GC_RECAll_LOGIN instance = new GC_RECAll_LOGIN();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_RECAll_LOGIN DeserializeLength(Stream stream, int length)
		{
			GC_RECAll_LOGIN instance = new GC_RECAll_LOGIN();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GC_RECAll_LOGIN Deserialize(byte[] buffer)
		{
			GC_RECAll_LOGIN instance = new GC_RECAll_LOGIN();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_RECAll_LOGIN Deserialize(byte[] buffer, GC_RECAll_LOGIN instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_RECAll_LOGIN Deserialize(Stream stream, GC_RECAll_LOGIN instance)
		{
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
						
						// The unsigned 64-bit varint is cast to long, which reinterprets the bits.
						// A negative value that Serialize wrote as its two's-complement ulong (ten
						// varint bytes) comes back unchanged. If field 1 appears twice, the later
						// value wins.
						instance.RegressionBeginTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static GC_RECAll_LOGIN DeserializeLengthDelimited(Stream stream, GC_RECAll_LOGIN instance)
		{
			// The stream must support Position. The prefix is a body length, and adding Position
			// turns it into an absolute end offset.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						
						instance.RegressionBeginTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}

		public static GC_RECAll_LOGIN DeserializeLength(Stream stream, int length, GC_RECAll_LOGIN instance)
		{
			// Here the caller supplies the body length, so no prefix is read.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						
						instance.RegressionBeginTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}

		public static void Serialize(Stream stream, GC_RECAll_LOGIN instance)
		{
			// For example, RegressionBeginTime = 300 writes 08 AC 02. In binary 300 is 100101100,
			// and the varint stores seven bits per byte, low group first. That gives 0x2C with the
			// continuation bit set (AC), then 0x02.
			if (instance.has_RegressionBeginTime)
			{
				stream.WriteByte((byte)8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.RegressionBeginTime);
			}
		}
			
		public static byte[] SerializeToBytes(GC_RECAll_LOGIN instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, GC_RECAll_LOGIN instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
}
