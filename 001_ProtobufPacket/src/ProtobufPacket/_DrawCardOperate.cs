/*
 * Encodes and decodes a protobuf message of six float fields, numbered 1 to 6, each sent as a
 * four-byte fixed32 value. CG_DRAWCARD_START uses it for the elements of its repeated field 2,
 * decoding each one with DeserializeLengthDelimited and encoding it with Serialize. Decoding
 * records which fields arrived through the has_ flags. Encoding ignores those flags and always
 * writes all six, so a decoded message that lacked a field is re-encoded with 0 in its place.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[System.Serializable]
	public class _DrawCardOperate
	{
		/// <summary>
		/// Only the XPos setter raises this. Like the other has_ flags here, it tells whether a
		/// value was assigned or decoded, not whether the value is nonzero.
		/// </summary>
		private bool m_isHave_XPos;
		private float m_XPos;
		public float XPos
		{
		    get { return m_XPos; }
		    set { m_XPos = value; this.m_isHave_XPos = true; }
		}
		public bool has_XPos{get{return m_isHave_XPos;}}
		private bool m_isHave_YPos;
		private float m_YPos;
		public float YPos
		{
		    get { return m_YPos; }
		    set { m_YPos = value; this.m_isHave_YPos = true; }
		}
		public bool has_YPos{get{return m_isHave_YPos;}}
		private bool m_isHave_Time;
		private float m_Time;
		public float Time
		{
		    get { return m_Time; }
		    set { m_Time = value; this.m_isHave_Time = true; }
		}
		public bool has_Time{get{return m_isHave_Time;}}
		private bool m_isHave_worldXPos;
		private float m_worldXPos;
		public float worldXPos
		{
		    get { return m_worldXPos; }
		    set { m_worldXPos = value; this.m_isHave_worldXPos = true; }
		}
		public bool has_worldXPos{get{return m_isHave_worldXPos;}}
		private bool m_isHave_worldYPos;
		private float m_worldYPos;
		public float worldYPos
		{
		    get { return m_worldYPos; }
		    set { m_worldYPos = value; this.m_isHave_worldYPos = true; }
		}
		public bool has_worldYPos{get{return m_isHave_worldYPos;}}
		private bool m_isHave_worldZPos;
		private float m_worldZPos;
		public float worldZPos
		{
		    get { return m_worldZPos; }
		    set { m_worldZPos = value; this.m_isHave_worldZPos = true; }
		}
		public bool has_worldZPos{get{return m_isHave_worldZPos;}}

		/// <summary>
		/// All six floats start at 0 with their has_ flags false.
		/// </summary>
		public _DrawCardOperate()
		{
		}

		public static _DrawCardOperate Deserialize(Stream stream)
		{
		    _DrawCardOperate instance = new _DrawCardOperate();
		    Deserialize(stream, instance);
		    return instance;
		}

		public static _DrawCardOperate DeserializeLengthDelimited(Stream stream)
		{
		    _DrawCardOperate instance = new _DrawCardOperate();
		    DeserializeLengthDelimited(stream, instance);
		    return instance;
		}

		public static _DrawCardOperate DeserializeLength(Stream stream, int length)
		{
		    _DrawCardOperate instance = new _DrawCardOperate();
		    DeserializeLength(stream, length, instance);
		    return instance;
		}

		public static _DrawCardOperate Deserialize(byte[] buffer)
		{
		    _DrawCardOperate instance = new _DrawCardOperate();
		    using (MemoryStream ms = new MemoryStream(buffer))
		        Deserialize(ms, instance);
		    return instance;
		}

		/// <summary>
		/// Decodes into an existing instance, so fields absent from the buffer keep their previous
		/// values and flags.
		/// </summary>
		public static _DrawCardOperate Deserialize(byte[] buffer, _DrawCardOperate instance)
		{
		    using (MemoryStream ms = new MemoryStream(buffer))
		        Deserialize(ms, instance);
		    return instance;
		}

		/// <summary>
		/// Reads until the stream ends, so the message must fill the rest of the stream.
		/// </summary>
		public static _DrawCardOperate Deserialize(Stream stream, _DrawCardOperate instance)
		{
		    BinaryReader br = new BinaryReader(stream);
		    while (true)
		    {
		        int keyByte = stream.ReadByte();
		        if (keyByte == -1)
		            break;
		        // Every key here is (field << 3) | 5, so 13, 21, 29, 37, 45 and 53 are fields 1 to
		        // 6 with wire type fixed32. ReadSingle consumes four little-endian bytes, the byte
		        // order protobuf uses for fixed32 floats.
		        switch (keyByte)
		        {
		            case 13:
		                instance.XPos = br.ReadSingle();
		                continue;
		            case 21:
		                instance.YPos = br.ReadSingle();
		                continue;
		            case 29:
		                instance.Time = br.ReadSingle();
		                continue;
		            case 37:
		                instance.worldXPos = br.ReadSingle();
		                continue;
		            case 45:
		                instance.worldYPos = br.ReadSingle();
		                continue;
		            case 53:
		                instance.worldZPos = br.ReadSingle();
		                continue;
		        }
		        // A key outside the six cases is decoded and skipped, including a known field sent
		        // with another wire type, such as field 1 as varint key 8. Field 0 means the
		        // stream is corrupt and throws.
		        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
		        if (key.Field == 0)
		            throw new Exception("Invalid field id: 0, something went wrong in the stream");
		        ProtocolParser.SkipKey(stream, key);
		    }
		    return instance;
		}

		public static _DrawCardOperate DeserializeLengthDelimited(Stream stream, _DrawCardOperate instance)
		{
		    BinaryReader br = new BinaryReader(stream);
		    // For example, an element prefixed with 30 and read at offset 10 leaves Position at
		    // 11, giving a limit of 41.
		    long limit = ProtocolParser.ReadUInt32(stream);
		    limit += stream.Position;
		    while (true)
		    {
		        // Stopping requires landing exactly on the limit. Overshooting means a value
		        // crossed the declared end, so it throws.
		        if (stream.Position >= limit)
		        {
		            if (stream.Position == limit)
		                break;
		            throw new InvalidOperationException("Read past max limit");
		        }
		        int keyByte = stream.ReadByte();
		        // Data that ends before the limit is treated as an error, not as the end of the
		        // message.
		        if (keyByte == -1)
		            throw new EndOfStreamException();
		        switch (keyByte)
		        {
		            case 13:
		                instance.XPos = br.ReadSingle();
		                continue;
		            case 21:
		                instance.YPos = br.ReadSingle();
		                continue;
		            case 29:
		                instance.Time = br.ReadSingle();
		                continue;
		            case 37:
		                instance.worldXPos = br.ReadSingle();
		                continue;
		            case 45:
		                instance.worldYPos = br.ReadSingle();
		                continue;
		            case 53:
		                instance.worldZPos = br.ReadSingle();
		                continue;
		        }
		        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
		        if (key.Field == 0)
		            throw new Exception("Invalid field id: 0, something went wrong in the stream");
		        ProtocolParser.SkipKey(stream, key);
		    }
		    return instance;
		}

		public static _DrawCardOperate DeserializeLength(Stream stream, int length, _DrawCardOperate instance)
		{
		    BinaryReader br = new BinaryReader(stream);
		    // The caller supplies the byte count instead of a prefix; otherwise this is the same
		    // as the prefixed loop.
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
		        switch (keyByte)
		        {
		            case 13:
		                instance.XPos = br.ReadSingle();
		                continue;
		            case 21:
		                instance.YPos = br.ReadSingle();
		                continue;
		            case 29:
		                instance.Time = br.ReadSingle();
		                continue;
		            case 37:
		                instance.worldXPos = br.ReadSingle();
		                continue;
		            case 45:
		                instance.worldYPos = br.ReadSingle();
		                continue;
		            case 53:
		                instance.worldZPos = br.ReadSingle();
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
		/// Writes all six fields in field order, regardless of the has_ flags, so unset ones go out
		/// as 0. The body is therefore always 6 × (1 key byte + 4 value bytes) = 30 bytes.
		/// </summary>
		public static void Serialize(Stream stream, _DrawCardOperate instance)
		{
		    BinaryWriter bw = new BinaryWriter(stream);
		    stream.WriteByte((byte)13);
		    bw.Write(instance.XPos);
		    stream.WriteByte((byte)21);
		    bw.Write(instance.YPos);
		    stream.WriteByte((byte)29);
		    bw.Write(instance.Time);
		    stream.WriteByte((byte)37);
		    bw.Write(instance.worldXPos);
		    stream.WriteByte((byte)45);
		    bw.Write(instance.worldYPos);
		    stream.WriteByte((byte)53);
		    bw.Write(instance.worldZPos);
		}

		/// <summary>
		/// ToArray copies only the bytes written, which is always 30 here.
		/// </summary>
		public static byte[] SerializeToBytes(_DrawCardOperate instance)
		{
		    using (MemoryStream ms = new MemoryStream())
		    {
		        Serialize(ms, instance);
		        return ms.ToArray();
		    }
		}

		public static void SerializeLengthDelimited(Stream stream, _DrawCardOperate instance)
		{
		    // Writes the varint 30 as the single byte 0x1E, then the 30-byte body, 31 bytes in
		    // all.
		    byte[] data = SerializeToBytes(instance);
		    ProtocolParser.WriteUInt32(stream, (uint)data.Length);
		    stream.Write(data, 0, data.Length);
		}
	}
}
