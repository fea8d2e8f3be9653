/*
 * Encodes and decodes a protobuf message with four kinds of field: an int as field 1, a repeated
 * nested _DrawCardOperate as field 2, and three floats as fields 3 to 5. Each property setter also
 * raises a has_ flag, and the decoders assign through those setters so the flags mark what
 * arrived. The public Deserialize overloads all end in one of three loops, which differ only in
 * where they stop: at the end of the stream, at a varint length prefix, or at a length the caller
 * gives. Serialize writes the fields, SerializeToBytes captures that output as an array, and
 * SerializeLengthDelimited puts the array's varint length in front of it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[System.Serializable]
    public class CG_DRAWCARD_START
	{
		/// <summary>
		/// Only the DrawCardType setter sets this, and no code here clears it, so a reused instance
		/// keeps reporting the field as present.
		/// </summary>
		private bool m_isHave_DrawCardType;
		private int m_DrawCardType;
		public int DrawCardType
		{
		    get { return m_DrawCardType; }
		    set { m_DrawCardType = value; this.m_isHave_DrawCardType = true; }
		}
		public bool has_DrawCardType{get{return m_isHave_DrawCardType;}}
		private bool m_isHave_OperateSet;
		/// <summary>
		/// Starts as an empty list. The setter can replace it with null; the decoders then swap in
		/// a fresh list and Serialize skips the field.
		/// </summary>
		private List< _DrawCardOperate > m_OperateSet = new List<_DrawCardOperate>();
		public List< _DrawCardOperate > OperateSet
		{
		    get { return m_OperateSet; }
		    set { m_OperateSet = value; this.m_isHave_OperateSet = true; }
		}
		public bool has_OperateSet{get{return m_isHave_OperateSet;}}
		private bool m_isHave_CenterXPos;
	    private float m_CenterXPos;
		public float CenterXPos
		{
		    get { return m_CenterXPos; }
		    set { m_CenterXPos = value; this.m_isHave_CenterXPos = true; }
		}
		public bool has_CenterXPos{get{return m_isHave_CenterXPos;}}
		private bool m_isHave_CenterYPos;
	    private float m_CenterYPos;
		public float CenterYPos
		{
		    get { return m_CenterYPos; }
		    set { m_CenterYPos = value; this.m_isHave_CenterYPos = true; }
		}
		public bool has_CenterYPos{get{return m_isHave_CenterYPos;}}
		private bool m_isHave_CenterZPos;
	    private float m_CenterZPos;
		public float CenterZPos
		{
		    get { return m_CenterZPos; }
		    set { m_CenterZPos = value; this.m_isHave_CenterZPos = true; }
		}
		public bool has_CenterZPos{get{return m_isHave_CenterZPos;}}

		public CG_DRAWCARD_START()
		{
		}

		public static CG_DRAWCARD_START Deserialize(Stream stream)
		{
		    CG_DRAWCARD_START instance = new CG_DRAWCARD_START();
		    Deserialize(stream, instance);
		    return instance;
		}

		public static CG_DRAWCARD_START DeserializeLengthDelimited(Stream stream)
		{
		    CG_DRAWCARD_START instance = new CG_DRAWCARD_START();
		    DeserializeLengthDelimited(stream, instance);
		    return instance;
		}

		public static CG_DRAWCARD_START DeserializeLength(Stream stream, int length)
		{
		    CG_DRAWCARD_START instance = new CG_DRAWCARD_START();
		    DeserializeLength(stream, length, instance);
		    return instance;
		}

		public static CG_DRAWCARD_START Deserialize(byte[] buffer)
		{
		    CG_DRAWCARD_START instance = new CG_DRAWCARD_START();
		    using (MemoryStream ms = new MemoryStream(buffer))
		        Deserialize(ms, instance);
		    return instance;
		}

		/// <summary>
		/// Decodes into an existing instance. Fields absent from the buffer keep their old values
		/// and has_ flags, and decoded list entries are appended after any already in OperateSet.
		/// </summary>
		public static CG_DRAWCARD_START Deserialize(byte[] buffer, CG_DRAWCARD_START instance)
		{
		    using (MemoryStream ms = new MemoryStream(buffer))
		        Deserialize(ms, instance);
		    return instance;
		}

		/// <summary>
		/// Reads key bytes until ReadByte returns -1, so the message must fill the rest of the
		/// stream. When more data follows, use a length-bounded overload instead.
		/// </summary>
		public static CG_DRAWCARD_START Deserialize(Stream stream, CG_DRAWCARD_START instance)
		{
		    BinaryReader br = new BinaryReader(stream);
		    if (instance.OperateSet == null)
		        instance.OperateSet = new List<_DrawCardOperate>();
		    while (true)
		    {
		        int keyByte = stream.ReadByte();
		        if (keyByte == -1)
		            break;
		        // Known keys are single bytes of the form (field << 3) | wire type. 8 is field 1
		        // as a varint and 18 is field 2 as a length-delimited value. 29, 37 and 45 are
		        // fields 3, 4 and 5 as fixed32, four little-endian bytes, which is what
		        // BinaryReader.ReadSingle reads.
		        switch (keyByte)
		        {
		            case 8:
		                // The varint is read as 64 bits and then truncated to int, so a negative
		                // value sent in ten bytes survives: 0xFFFFFFFFFFFFFFFF casts back to -1.
		                // If the key repeats, the later value overwrites the earlier one.
		                instance.DrawCardType = (int)ProtocolParser.ReadUInt64(stream);
		                continue;
		            case 18:
		                // Each occurrence appends one element, so the list follows stream order.
		                instance.OperateSet.Add(_DrawCardOperate.DeserializeLengthDelimited(stream));
		                continue;
		            case 29:
		                instance.CenterXPos = br.ReadSingle();
		                continue;
		            case 37:
		                instance.CenterYPos = br.ReadSingle();
		                continue;
		            case 45:
		                instance.CenterZPos = br.ReadSingle();
		                continue;
		        }
		        // Any other byte begins a key the switch does not handle. ReadKey decodes that key
		        // starting from this byte, and SkipKey passes over its value, so unknown fields
		        // are ignored. Field 0 is rejected as corrupt.
		        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
		        if (key.Field == 0)
		            throw new Exception("Invalid field id: 0, something went wrong in the stream");
		        ProtocolParser.SkipKey(stream, key);
		    }
		    return instance;
		}

		public static CG_DRAWCARD_START DeserializeLengthDelimited(Stream stream, CG_DRAWCARD_START instance)
		{
		    BinaryReader br = new BinaryReader(stream);
		    if (instance.OperateSet == null)
		        instance.OperateSet = new List<_DrawCardOperate>();
		    // The prefix counts the bytes after itself, so adding Position gives an absolute end.
		    // For example, a prefix of 30 read at offset 0 leaves Position at 1 and limit at 31.
		    // The stream must support Position.
		    long limit = ProtocolParser.ReadUInt32(stream);
		    limit += stream.Position;
		    while (true)
		    {
		        if (stream.Position >= limit)
		        {
		            // The loop stops only when it lands exactly on the limit. Going past it means
		            // the prefix and the content disagree, so it throws.
		            if (stream.Position == limit)
		                break;
		            throw new InvalidOperationException("Read past max limit");
		        }
		        int keyByte = stream.ReadByte();
		        // Unlike the unbounded loop, running out of data before the limit is an error
		        // here.
		        if (keyByte == -1)
		            throw new EndOfStreamException();
		        switch (keyByte)
		        {
		            case 8:
		                instance.DrawCardType = (int)ProtocolParser.ReadUInt64(stream);
		                continue;
		            case 18:
		                instance.OperateSet.Add(_DrawCardOperate.DeserializeLengthDelimited(stream));
		                continue;
		            case 29:
		                instance.CenterXPos = br.ReadSingle();
		                continue;
		            case 37:
		                instance.CenterYPos = br.ReadSingle();
		                continue;
		            case 45:
		                instance.CenterZPos = br.ReadSingle();
		                continue;
		        }
		        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
		        if (key.Field == 0)
		            throw new Exception("Invalid field id: 0, something went wrong in the stream");
		        ProtocolParser.SkipKey(stream, key);
		    }
		    return instance;
		}

		public static CG_DRAWCARD_START DeserializeLength(Stream stream, int length, CG_DRAWCARD_START instance)
		{
		    BinaryReader br = new BinaryReader(stream);
		    if (instance.OperateSet == null)
		        instance.OperateSet = new List<_DrawCardOperate>();
		    // Works like the prefixed loop, except the byte count comes from the caller.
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
		            case 8:
		                instance.DrawCardType = (int)ProtocolParser.ReadUInt64(stream);
		                continue;
		            case 18:
		                instance.OperateSet.Add(_DrawCardOperate.DeserializeLengthDelimited(stream));
		                continue;
		            case 29:
		                instance.CenterXPos = br.ReadSingle();
		                continue;
		            case 37:
		                instance.CenterYPos = br.ReadSingle();
		                continue;
		            case 45:
		                instance.CenterZPos = br.ReadSingle();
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
		/// DrawCardType is always written, even if it was never set, so a default 0 goes out as 08
		/// 00. The three floats are written only when their has_ flags are set.
		/// </summary>
		public static void Serialize(Stream stream, CG_DRAWCARD_START instance)
		{
		    BinaryWriter bw = new BinaryWriter(stream);
		    stream.WriteByte((byte)8);
		    // Casting a negative int to ulong sign-extends it, which makes a ten-byte varint. For
		    // example, -1 becomes nine 0xFF bytes followed by 0x01.
		    ProtocolParser.WriteUInt64(stream, (ulong)instance.DrawCardType);
		    if (instance.OperateSet != null)
		    {
		        foreach (_DrawCardOperate operate in instance.OperateSet)
		        {
		            stream.WriteByte((byte)18);
		            // Each element is encoded into a scratch stream first, because its length
		            // prefix has to be written before its bytes.
		            using (MemoryStream ms = new MemoryStream())
		            {
		                _DrawCardOperate.Serialize(ms, operate);
		                uint length = (uint)ms.Length;
		                ProtocolParser.WriteUInt32(stream, length);
		                // GetBuffer can return an array larger than the data written, so only
		                // length bytes are copied.
		                stream.Write(ms.GetBuffer(), 0, (int)length);
		            }
		        }
		    }
		    if (instance.has_CenterXPos)
		    {
		        stream.WriteByte((byte)29);
		        bw.Write(instance.CenterXPos);
		    }
		    if (instance.has_CenterYPos)
		    {
		        stream.WriteByte((byte)37);
		        bw.Write(instance.CenterYPos);
		    }
		    if (instance.has_CenterZPos)
		    {
		        stream.WriteByte((byte)45);
		        bw.Write(instance.CenterZPos);
		    }
		}

		public static byte[] SerializeToBytes(CG_DRAWCARD_START instance)
		{
		    using (MemoryStream ms = new MemoryStream())
		    {
		        Serialize(ms, instance);
		        return ms.ToArray();
		    }
		}

		/// <summary>
		/// Produces the varint-length-plus-body layout that DeserializeLengthDelimited reads back.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CG_DRAWCARD_START instance)
		{
		    byte[] data = SerializeToBytes(instance);
		    ProtocolParser.WriteUInt32(stream, (uint)data.Length);
		    stream.Write(data, 0, data.Length);
		}
	}
}
