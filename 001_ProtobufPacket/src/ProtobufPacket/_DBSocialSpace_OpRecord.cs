/*
 * Holds one record with a guid, a name, a level, an icon, an item id and an item count, and
 * converts it to and from protocol buffer wire format. Every setter raises a matching has_ flag,
 * and Serialize writes a numeric field only when its flag is set, so unset fields are left out
 * rather than written as zero. The name is handled differently: it is written whenever it is not
 * null. The readers map the single-byte keys 8 through 48 to fields 1 through 6 and differ only in
 * where the message ends.
 */
using System;
using System.IO;
using System.Text;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket {
[global::System.Serializable]
public class _DBSocialSpace_OpRecord
{
	
	public _DBSocialSpace_OpRecord()
	{
	}
	public static _DBSocialSpace_OpRecord Deserialize(Stream stream)
	{
		_DBSocialSpace_OpRecord result = new _DBSocialSpace_OpRecord();
		Deserialize(stream, result);
		return result;
	}
	
	/// <summary>
	/// The has_ flags are raised only by setters and never cleared, so a field that has been set
	/// once, even to 0, is always serialized afterwards.
	/// </summary>
	private bool m_isHave_guid;
	private ulong m_guid;
	public bool has_guid {
		get {return m_isHave_guid;}
	}
	/// <summary>
	/// 唯一标示
	/// </summary>
	public ulong guid {
		get {
			return m_guid;
		}
		set {
			m_guid = value;
			m_isHave_guid = true;
		}
	}
	private bool m_isHave_name;
	/// <summary>
	/// Serialize checks this for null rather than checking has_name, so a name set to null is left
	/// out even though has_name is true.
	/// </summary>
	private string m_name;
	public bool has_name {
		get {return m_isHave_name;}
	}
	public string name {
		get {
			return m_name;
		}
		set {
			m_name = value;
			m_isHave_name = true;
		}
	}
	private bool m_isHave_level;
	/// <summary>
	/// Carried on the wire as a 64-bit varint; Serialize shows how negative values round-trip.
	/// </summary>
	private int m_level;
	public bool has_level {
		get {return m_isHave_level;}
	}
	/// <summary>
	/// 如果是玩家等级
	/// </summary>
	public int level {
		get {
			return m_level;
		}
		set {
			m_level = value;
			m_isHave_level = true;
		}
	}
	private bool m_isHave_icon;
	private ulong m_icon;
	public bool has_icon {
		get {return m_isHave_icon;}
	}
	/// <summary>
	/// 如果是玩家头像
	/// </summary>
	public ulong icon {
		get {
			return m_icon;
		}
		set {
			m_icon = value;
			m_isHave_icon = true;
		}
	}
	private bool m_isHave_itemID;
	private uint m_itemID;
	public bool has_itemID {
		get {return m_isHave_itemID;}
	}
	/// <summary>
	/// 物品id
	/// </summary>
	public uint itemID {
		get {
			return m_itemID;
		}
		set {
			m_itemID = value;
			m_isHave_itemID = true;
		}
	}
	private bool m_isHave_itemNum;
	private uint m_itemNum;
	public bool has_itemNum {
		get {return m_isHave_itemNum;}
	}
	/// <summary>
	/// 物品数量
	/// </summary>
	public uint itemNum {
		get {
			return m_itemNum;
		}
		set {
			m_itemNum = value;
			m_isHave_itemNum = true;
		}
	}
	
	public static _DBSocialSpace_OpRecord DeserializeLengthDelimited(Stream stream)
	{
		_DBSocialSpace_OpRecord result = new _DBSocialSpace_OpRecord();
		DeserializeLengthDelimited(stream, result);
		return result;
	}
	
	public static _DBSocialSpace_OpRecord DeserializeLength(Stream stream, int length)
	{
		_DBSocialSpace_OpRecord result = new _DBSocialSpace_OpRecord();
		DeserializeLength(stream, length, result);
		return result;
	}
	
	public static _DBSocialSpace_OpRecord Deserialize(byte[] buffer)
	{
		_DBSocialSpace_OpRecord result = new _DBSocialSpace_OpRecord();
		using (var ms = new MemoryStream(buffer))
			Deserialize(ms, result);
		return result;
	}

	public static _DBSocialSpace_OpRecord Deserialize(byte[] buffer, _DBSocialSpace_OpRecord instance)
	{
		using (var ms = new MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}


	/// <summary>
	/// Reads until ReadByte returns -1. Keys 8, 24, 32, 40 and 48 are the varint fields 1, 3, 4, 5
	/// and 6, and 18 is field 2, a length-prefixed string. A field seen twice keeps its last value,
	/// and fields absent from the stream keep whatever the instance already held.
	/// </summary>
	public static _DBSocialSpace_OpRecord Deserialize(Stream stream, _DBSocialSpace_OpRecord instance)
	{
		while (true)
		{
			int keyByte = stream.ReadByte();
			if (keyByte == -1)
				break;
			
			switch (keyByte)
			{
				case 8:
					instance.guid = ProtocolParser.ReadUInt64(stream);
					continue;
				case 18:
					// Serialize stores the name as UTF-8 bytes with a length prefix, which
					// ReadString reads back.
					instance.name = ProtocolParser.ReadString(stream);
					continue;
				case 24:
					// Truncating the ulong to int undoes the sign extension done in Serialize: a
					// level of -1 goes out as 0xFFFFFFFFFFFFFFFF and comes back as -1.
					instance.level = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 32:
					instance.icon = ProtocolParser.ReadUInt64(stream);
					continue;
				case 40:
					// Fields 5 and 6 are read as 32-bit varints, matching WriteUInt32 in
					// Serialize.
					instance.itemID = ProtocolParser.ReadUInt32(stream);
					continue;
				case 48:
					instance.itemNum = ProtocolParser.ReadUInt32(stream);
					continue;
				default:
					Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
					if (key.Field == 0)
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					continue;
			}
		}
		return instance;
	}


	public static _DBSocialSpace_OpRecord DeserializeLengthDelimited(Stream stream, _DBSocialSpace_OpRecord instance)
	{
		// The prefix gives the size of the body, and limit marks its absolute end; for example, a
		// prefix of 12 that leaves Position at 3 gives limit 15.
		long length = (long)ProtocolParser.ReadUInt32(stream);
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
			
			int keyByte = stream.ReadByte();
			// Inside a declared length, reaching the end of the stream means the input is
			// truncated, so this throws instead of returning a partial record.
			if (keyByte == -1)
				throw new System.IO.EndOfStreamException();

			
			switch (keyByte)
			{
				case 8:
					instance.guid = ProtocolParser.ReadUInt64(stream);
					continue;
				case 18:
					instance.name = ProtocolParser.ReadString(stream);
					continue;
				case 24:
					instance.level = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 32:
					instance.icon = ProtocolParser.ReadUInt64(stream);
					continue;
				case 40:
					instance.itemID = ProtocolParser.ReadUInt32(stream);
					continue;
				case 48:
					instance.itemNum = ProtocolParser.ReadUInt32(stream);
					continue;
				default:
					Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
					if (key.Field == 0)
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					continue;
			}
		}
		return instance;
	}


	/// <summary>
	/// Runs the same loop as DeserializeLengthDelimited with the byte count passed in. A negative
	/// length makes limit fall behind Position, which throws before any key is read.
	/// </summary>
	public static _DBSocialSpace_OpRecord DeserializeLength(Stream stream, int length, _DBSocialSpace_OpRecord instance)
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
			
			int keyByte = stream.ReadByte();
			if (keyByte == -1)
				throw new System.IO.EndOfStreamException();

			
			switch (keyByte)
			{
				case 8:
					instance.guid = ProtocolParser.ReadUInt64(stream);
					continue;
				case 18:
					instance.name = ProtocolParser.ReadString(stream);
					continue;
				case 24:
					instance.level = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 32:
					instance.icon = ProtocolParser.ReadUInt64(stream);
					continue;
				case 40:
					instance.itemID = ProtocolParser.ReadUInt32(stream);
					continue;
				case 48:
					instance.itemNum = ProtocolParser.ReadUInt32(stream);
					continue;
				default:
					Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
					if (key.Field == 0)
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					continue;
			}
		}
		return instance;
	}


	/// <summary>
	/// Writes the fields in number order, each as its key byte followed by its value; for example,
	/// a record with only guid 7 and itemNum 2 set gives 8, 7, 48, 2.
	/// </summary>
	public static void Serialize(Stream stream, _DBSocialSpace_OpRecord instance)
	{
		if(instance.has_guid)
		{
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, instance.guid);
		}
		if(instance.name != null)
		{
			stream.WriteByte(18);
			// The name is encoded as UTF-8, and WriteBytes adds the byte-count prefix, so an empty
			// string is written as key 18 followed by length 0.
			ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.name));
		}
		if(instance.has_level)
		{
			stream.WriteByte(24);
			// Casting to ulong sign-extends a negative level, so -1 becomes a ten-byte varint of
			// all ones rather than a short one.
			ProtocolParser.WriteUInt64(stream, (ulong)instance.level);
		}
		if(instance.has_icon)
		{
			stream.WriteByte(32);
			ProtocolParser.WriteUInt64(stream, instance.icon);
		}
		if(instance.has_itemID)
		{
			stream.WriteByte(40);
			ProtocolParser.WriteUInt32(stream, instance.itemID);
		}
		if(instance.has_itemNum)
		{
			stream.WriteByte(48);
			ProtocolParser.WriteUInt32(stream, instance.itemNum);
		}
	}
	
	
	public static byte[] SerializeToBytes(_DBSocialSpace_OpRecord instance)
	{
		using (var ms = new MemoryStream())
		{
			Serialize(ms, instance);
			return ms.ToArray();
		}
	}
	
	/// <summary>
	/// Puts the serialized body's byte length in front of it as a varint, which is the layout
	/// DeserializeLengthDelimited reads.
	/// </summary>
	public static void SerializeLengthDelimited(Stream stream, _DBSocialSpace_OpRecord instance)
	{
		byte[] buffer = _DBSocialSpace_OpRecord.SerializeToBytes(instance);
		uint length = (uint)buffer.Length;
		ProtocolParser.WriteUInt32(stream, length);
		stream.Write(buffer, 0, buffer.Length);
	}

}

}
