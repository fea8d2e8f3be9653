/*
 * Encodes and decodes a protobuf message that carries one unsigned 64-bit value, Guid, as varint
 * field 1. Decoding assigns through the property, so has_Guid turns true. Encoding writes the
 * value whether or not it was ever set. The three decoding loops differ only in their stopping
 * rule: end of stream, a varint length prefix, or a length the caller gives.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[System.Serializable]
	public class GC_UPDATE_AWAKEN_MIS
	{
		/// <summary>
		/// Only the Guid setter raises this, including when decoding, and nothing here clears it.
		/// </summary>
		private bool m_isHave_Guid;
		private ulong m_Guid;
		public ulong Guid
		{
		    get { return m_Guid; }
		    set { m_Guid = value; this.m_isHave_Guid = true; }
		}
		public bool has_Guid{get{return m_isHave_Guid;}}

		public GC_UPDATE_AWAKEN_MIS()
		{
		}

		public static GC_UPDATE_AWAKEN_MIS Deserialize(Stream stream)
		{
		    GC_UPDATE_AWAKEN_MIS instance = new GC_UPDATE_AWAKEN_MIS();
		    Deserialize(stream, instance);
		    return instance;
		}

		public static GC_UPDATE_AWAKEN_MIS DeserializeLengthDelimited(Stream stream)
		{
		    GC_UPDATE_AWAKEN_MIS instance = new GC_UPDATE_AWAKEN_MIS();
		    DeserializeLengthDelimited(stream, instance);
		    return instance;
		}

		public static GC_UPDATE_AWAKEN_MIS DeserializeLength(Stream stream, int length)
		{
		    GC_UPDATE_AWAKEN_MIS instance = new GC_UPDATE_AWAKEN_MIS();
		    DeserializeLength(stream, length, instance);
		    return instance;
		}

		public static GC_UPDATE_AWAKEN_MIS Deserialize(byte[] buffer)
		{
		    GC_UPDATE_AWAKEN_MIS instance = new GC_UPDATE_AWAKEN_MIS();
		    using (MemoryStream ms = new MemoryStream(buffer))
		        Deserialize(ms, instance);
		    return instance;
		}

		public static GC_UPDATE_AWAKEN_MIS Deserialize(byte[] buffer, GC_UPDATE_AWAKEN_MIS instance)
		{
		    using (MemoryStream ms = new MemoryStream(buffer))
		        Deserialize(ms, instance);
		    return instance;
		}

		/// <summary>
		/// Key 8 is field 1 with wire type 0. A second key 8 overwrites the first value. Other keys
		/// are decoded by ReadKey and skipped, and field 0 throws.
		/// </summary>
		public static GC_UPDATE_AWAKEN_MIS Deserialize(Stream stream, GC_UPDATE_AWAKEN_MIS instance)
		{
		    while (true)
		    {
		        int keyByte = stream.ReadByte();
		        if (keyByte == -1)
		            break;
		        if (keyByte == 8)
		        {
		            instance.Guid = ProtocolParser.ReadUInt64(stream);
		            continue;
		        }
		        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
		        if (key.Field == 0)
		            throw new Exception("Invalid field id: 0, something went wrong in the stream");
		        ProtocolParser.SkipKey(stream, key);
		    }
		    return instance;
		}

		public static GC_UPDATE_AWAKEN_MIS DeserializeLengthDelimited(Stream stream, GC_UPDATE_AWAKEN_MIS instance)
		{
		    // The prefix is counted from the position after it, so limit is absolute. Ending
		    // anywhere other than exactly on the limit throws. A stream that ends before the limit
		    // raises EndOfStreamException.
		    long limit = ProtocolParser.ReadUInt32(stream);
		    limit += stream.Position;
		    while (true)
		    {
		        if (stream.Position >= limit)
		        {
		            if (stream.Position == limit)
		                break;
		            throw new InvalidOperationException("Read past max limit");
		        }
		        int keyByte = stream.ReadByte();
		        if (keyByte == -1)
		            throw new EndOfStreamException();
		        if (keyByte == 8)
		        {
		            instance.Guid = ProtocolParser.ReadUInt64(stream);
		            continue;
		        }
		        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
		        if (key.Field == 0)
		            throw new Exception("Invalid field id: 0, something went wrong in the stream");
		        ProtocolParser.SkipKey(stream, key);
		    }
		    return instance;
		}

		public static GC_UPDATE_AWAKEN_MIS DeserializeLength(Stream stream, int length, GC_UPDATE_AWAKEN_MIS instance)
		{
		    // Same bounds as the prefixed form, but the length comes from the caller. A length of
		    // 0 returns at once with nothing read.
		    long limit = stream.Position + length;
		    while (true)
		    {
		        if (stream.Position >= limit)
		        {
		            if (stream.Position == limit)
		                break;
		            throw new InvalidOperationException("Read past max limit");
		        }
		        int keyByte = stream.ReadByte();
		        if (keyByte == -1)
		            throw new EndOfStreamException();
		        if (keyByte == 8)
		        {
		            instance.Guid = ProtocolParser.ReadUInt64(stream);
		            continue;
		        }
		        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
		        if (key.Field == 0)
		            throw new Exception("Invalid field id: 0, something went wrong in the stream");
		        ProtocolParser.SkipKey(stream, key);
		    }
		    return instance;
		}

		/// <summary>
		/// Always writes key 8 and the varint, so an unset Guid goes out as 08 00. Guid 300 goes
		/// out as 08 AC 02: the low seven bits 0x2C with the continuation bit give 0xAC, and the
		/// remaining 2 gives 0x02.
		/// </summary>
		public static void Serialize(Stream stream, GC_UPDATE_AWAKEN_MIS instance)
		{
		    stream.WriteByte((byte)8);
		    ProtocolParser.WriteUInt64(stream, instance.Guid);
		}

		/// <summary>
		/// ToArray returns only the bytes written, so the result has no spare capacity.
		/// </summary>
		public static byte[] SerializeToBytes(GC_UPDATE_AWAKEN_MIS instance)
		{
		    using (MemoryStream ms = new MemoryStream())
		    {
		        Serialize(ms, instance);
		        return ms.ToArray();
		    }
		}

		/// <summary>
		/// For Guid 300 the body is three bytes, so the output is 03 08 AC 02.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GC_UPDATE_AWAKEN_MIS instance)
		{
		    byte[] data = SerializeToBytes(instance);
		    ProtocolParser.WriteUInt32(stream, (uint)data.Length);
		    stream.Write(data, 0, data.Length);
		}
	}
}
