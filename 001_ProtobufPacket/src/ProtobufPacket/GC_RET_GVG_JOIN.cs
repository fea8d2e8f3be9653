/*
 * Holds one optional boolean (field 1, varint) and converts it to and from the protocol buffers
 * wire format. The setter stores the value and raises has_bJoin, and Serialize uses that flag to
 * decide whether to write the field. As a result, an explicit false can be told apart on the wire
 * from no value. Reading goes through one of three loops that differ only in how the end of the
 * message is found.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class GC_RET_GVG_JOIN
	{
		/// <summary>
		/// The flag, not the value, controls serialization. Setting bJoin to false therefore still
		/// produces output, and a decoded false leaves has_bJoin true.
		/// </summary>
		private bool m_isHave_bJoin;
		private bool m_bJoin;
		public bool has_bJoin {
			get{ return m_isHave_bJoin;}
		}
		public bool bJoin {
			get{ return m_bJoin;}
			set
			{
				m_bJoin = value;
				m_isHave_bJoin = true;
			}
		}

		public GC_RET_GVG_JOIN() {
		}

		public static GC_RET_GVG_JOIN Deserialize(Stream stream)
		{
			GC_RET_GVG_JOIN instance = new GC_RET_GVG_JOIN();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_RET_GVG_JOIN DeserializeLengthDelimited(Stream stream)
		{
			GC_RET_GVG_JOIN instance = new GC_RET_GVG_JOIN();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_RET_GVG_JOIN DeserializeLength(Stream stream, int length)
		{
			GC_RET_GVG_JOIN instance = new GC_RET_GVG_JOIN();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GC_RET_GVG_JOIN Deserialize(byte[] buffer)
		{
			GC_RET_GVG_JOIN instance = new GC_RET_GVG_JOIN();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_RET_GVG_JOIN Deserialize(byte[] buffer, GC_RET_GVG_JOIN instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_RET_GVG_JOIN Deserialize(Stream stream, GC_RET_GVG_JOIN instance)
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
						
						// ReadBool decodes the varint that follows key byte 8, and the setter then
						// raises has_bJoin. A later occurrence of the same key overwrites the
						// earlier one.
						instance.bJoin = ProtocolParser.ReadBool(stream);
						continue;
				}
				// Any other key byte is read as a full key, which may span more bytes, so that
				// SkipKey can discard the value according to its wire type.
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static GC_RET_GVG_JOIN DeserializeLengthDelimited(Stream stream, GC_RET_GVG_JOIN instance)
		{
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				// Inside a bounded message, running out of bytes before the limit is an error
				// rather than a normal end.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						
						instance.bJoin = ProtocolParser.ReadBool(stream);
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

		public static GC_RET_GVG_JOIN DeserializeLength(Stream stream, int length, GC_RET_GVG_JOIN instance)
		{
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						
						instance.bJoin = ProtocolParser.ReadBool(stream);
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

		public static void Serialize(Stream stream, GC_RET_GVG_JOIN instance)
		{
			// For example, bJoin = true writes 08 01 and an explicit false writes 08 00. With the
			// flag unset nothing is written, and SerializeToBytes returns an empty array.
			if (instance.has_bJoin)
			{
				stream.WriteByte((byte)8);
				ProtocolParser.WriteBool(stream, instance.bJoin);
			}
		}
			
		public static byte[] SerializeToBytes(GC_RET_GVG_JOIN instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, GC_RET_GVG_JOIN instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
}
