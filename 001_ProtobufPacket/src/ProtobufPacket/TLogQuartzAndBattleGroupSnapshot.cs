/*
 * Two protocol-buffer message classes read and write the standard wire format through the
 * SilentOrbit.ProtocolBuffers parser. Each message has three readers: one reads to the end of the
 * stream, one reads a varint length prefix first, and one takes an explicit byte count. Each
 * reader matches single-byte keys directly and hands any other key to ReadKey and SkipKey. Writers
 * emit fields in ascending field order and write nested messages as length-prefixed blocks. The
 * batch class wraps a repeated list of element messages, so the two classes nest one level deep on
 * the wire.
 */
using System.Collections.Generic;
namespace ProtobufPacket{

 // message   : _DBTLogQuartzSnapshotElement
[System.Serializable]
public class _DBTLogQuartzSnapshotElement{
	public _DBTLogQuartzSnapshotElement() {	}
	/// <summary>
	/// Every scalar field is paired with an m_isHave flag that its property setter raises.
	/// Serialize writes a numeric field only when this flag is set, so a field that was never
	/// assigned is left off the wire even if it holds 0.
	/// </summary>
	private bool m_isHave_GameSvrID = false;
	private int m_GameSvrID;
	private bool m_isHave_dtEventTime = false;
	private long m_dtEventTime;
	private bool m_isHave_vGameAppid = false;
	private string m_vGameAppid;
	private bool m_isHave_PlatID = false;
	private int m_PlatID;
	private bool m_isHave_iZoneAreaID = false;
	private int m_iZoneAreaID;
	private bool m_isHave_vopenid = false;
	private string m_vopenid;
	private bool m_isHave_vRoleLv = false;
	private int m_vRoleLv;
	private bool m_isHave_vRoleID = false;
	private long m_vRoleID;
	private bool m_isHave_vTotalRecharge64 = false;
	private long m_vTotalRecharge64;
	private bool m_isHave_CardID = false;
	private int m_CardID;
	private bool m_isHave_CardGUID = false;
	private long m_CardGUID;
	private bool m_isHave_quartz = false;
	/// <summary>
	/// Created by the initializer, so a new instance starts with an empty list. The readers still
	/// recreate the list if it was set to null, and in that case the setter also raises has_quartz.
	/// </summary>
	private List<_DBTLogQuartzSnapData> m_quartz = new List<_DBTLogQuartzSnapData>();

	/// <summary>
	/// Reads until the stream ends, so the stream must hold only this message. Trailing bytes would
	/// be parsed as more fields.
	/// </summary>
	public static _DBTLogQuartzSnapshotElement Deserialize(System.IO.Stream stream)
	{
		_DBTLogQuartzSnapshotElement instance = new _DBTLogQuartzSnapshotElement();
		Deserialize(stream, instance);
		return instance;
	}

	/// <summary>
	/// Use this when messages are packed back to back, each preceded by a varint byte length, as
	/// SerializeLengthDelimited writes them.
	/// </summary>
	public static _DBTLogQuartzSnapshotElement DeserializeLengthDelimited(System.IO.Stream stream)
	{
		_DBTLogQuartzSnapshotElement instance = new _DBTLogQuartzSnapshotElement();
		DeserializeLengthDelimited(stream, instance);
		return instance;
	}

	/// <summary>
	/// The caller supplies the byte count instead of reading it from the stream. Parsing stops at
	/// Position plus length.
	/// </summary>
	public static _DBTLogQuartzSnapshotElement DeserializeLength(System.IO.Stream stream, int length)
	{
		_DBTLogQuartzSnapshotElement instance = new _DBTLogQuartzSnapshotElement();
		DeserializeLength(stream, length, instance);
		return instance;
	}

	/// <summary>
	/// Wraps the array in a MemoryStream that is disposed after parsing, so the whole array is read
	/// as a single message.
	/// </summary>
	public static _DBTLogQuartzSnapshotElement Deserialize(byte[] buffer)
	{
		_DBTLogQuartzSnapshotElement instance = new _DBTLogQuartzSnapshotElement();
		using (var ms = new System.IO.MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}

	/// <summary>
	/// Fills an existing instance. Scalars that are present overwrite the old values. Quartz
	/// entries are appended, so reusing an instance keeps the entries from earlier reads.
	/// </summary>
	public static _DBTLogQuartzSnapshotElement Deserialize(byte[] buffer, _DBTLogQuartzSnapshotElement instance)
	{
		using (var ms = new System.IO.MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}

	/// <summary>
	/// Core reader for a stream that holds nothing else. A field that appears more than once keeps
	/// its last value, while repeated quartz entries accumulate.
	/// </summary>
	public static _DBTLogQuartzSnapshotElement Deserialize(System.IO.Stream stream, _DBTLogQuartzSnapshotElement instance)
	{
		if(instance.quartz == null)
			instance.quartz = new List<_DBTLogQuartzSnapData>();
		while(true)
		{
			// ReadByte returning -1 is the only normal way out of this loop. The end of the stream
			// is the end of the message here.
			int keyByte = stream.ReadByte();
			if(keyByte == -1)
				break;
			// Each case value is a whole key byte, computed as field number times 8 plus wire
			// type. For example, 8 is field 1 varint, 26 is field 3 length-delimited (3*8+2) and
			// 98 is field 12 length-delimited (12*8+2). A single byte can hold a key only for
			// fields 1 to 15.
			switch(keyByte)
			{
				case 8:
					// Varints are read as 64-bit values and narrowed. A negative int written as
					// (ulong)-1 takes ten bytes, and it comes back as 0xFFFFFFFFFFFFFFFF, which
					// the (int) cast turns into -1 again.
					instance.GameSvrID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 16:
					instance.dtEventTime = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 26:
					// The string is length-prefixed, matching the UTF-8 bytes that Serialize
					// writes with WriteBytes.
					instance.vGameAppid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
					continue;
				case 32:
					instance.PlatID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 40:
					instance.iZoneAreaID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 50:
					instance.vopenid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
					continue;
				case 56:
					instance.vRoleLv = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 64:
					instance.vRoleID = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 72:
					instance.vTotalRecharge64 = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 80:
					instance.CardID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 88:
					instance.CardGUID = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 98:
					// Each nested entry carries its own length prefix, so the nested reader stops
					// at the end of that entry, and the outer loop continues with the next key.
					instance.quartz.Add(_DBTLogQuartzSnapData.DeserializeLengthDelimited(stream));
					continue;
				default:
					// Any key not matched above goes here. This covers known fields sent with an
					// unexpected wire type, unknown fields, and fields above 15 whose keys take
					// more than one byte. ReadKey decodes the full key, starting from the byte
					// already read.
					SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					// A decoded field number of 0 is not allowed in the protobuf format, so it
					// means the stream is misaligned rather than holding an unknown field.
					if (field == 0)
						throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
					// Unknown fields are skipped according to their wire type, so data from newer
					// senders can still be read.
					SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					continue;
			}
		}
		return instance;
	}

	public static _DBTLogQuartzSnapshotElement DeserializeLengthDelimited(System.IO.Stream stream, _DBTLogQuartzSnapshotElement instance)
	{
		if(instance.quartz == null)
			instance.quartz = new List<_DBTLogQuartzSnapData>();
		// The length prefix is read first. Adding the position after the prefix gives an absolute
		// end offset. For example, a prefix of 5 read when the stream reaches position 10 gives a
		// limit of 15.
		long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
		limit += stream.Position;
		while(stream.Position < limit)
		{
			// Here end of stream is an error, because the prefix promised more bytes than the
			// stream holds.
			int keyByte = stream.ReadByte();
			if(keyByte == -1)
				throw new System.IO.EndOfStreamException();
			switch(keyByte)
			{
				case 8:
					instance.GameSvrID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 16:
					instance.dtEventTime = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 26:
					instance.vGameAppid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
					continue;
				case 32:
					instance.PlatID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 40:
					instance.iZoneAreaID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 50:
					instance.vopenid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
					continue;
				case 56:
					instance.vRoleLv = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 64:
					instance.vRoleID = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 72:
					instance.vTotalRecharge64 = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 80:
					instance.CardID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 88:
					instance.CardGUID = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 98:
					instance.quartz.Add(_DBTLogQuartzSnapData.DeserializeLengthDelimited(stream));
					continue;
				default:
					SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					if (field == 0)
						throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
					SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					continue;
			}
		}
		// A field that runs across the limit leaves Position beyond it. This check rejects that
		// case instead of quietly taking bytes that belong to the next message.
		if(stream.Position != limit)
			throw new System.InvalidOperationException("Read past max limit");
		return instance;
	}

	public static _DBTLogQuartzSnapshotElement DeserializeLength(System.IO.Stream stream, int length, _DBTLogQuartzSnapshotElement instance)
	{
		if(instance.quartz == null)
			instance.quartz = new List<_DBTLogQuartzSnapData>();
		// Same loop and checks as the length-delimited reader, but the end offset comes from the
		// length argument instead of a prefix. It relies on the stream reporting Position.
		long limit = stream.Position + length;
		while(stream.Position < limit)
		{
			int keyByte = stream.ReadByte();
			if(keyByte == -1)
				throw new System.IO.EndOfStreamException();
			switch(keyByte)
			{
				case 8:
					instance.GameSvrID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 16:
					instance.dtEventTime = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 26:
					instance.vGameAppid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
					continue;
				case 32:
					instance.PlatID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 40:
					instance.iZoneAreaID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 50:
					instance.vopenid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
					continue;
				case 56:
					instance.vRoleLv = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 64:
					instance.vRoleID = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 72:
					instance.vTotalRecharge64 = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 80:
					instance.CardID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 88:
					instance.CardGUID = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 98:
					instance.quartz.Add(_DBTLogQuartzSnapData.DeserializeLengthDelimited(stream));
					continue;
				default:
					SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					if (field == 0)
						throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
					SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					continue;
			}
		}
		if(stream.Position != limit)
			throw new System.InvalidOperationException("Read past max limit");
		return instance;
	}

	/// <summary>
	/// Fields are written in ascending field-number order. Numeric fields are cast to ulong, so
	/// negative values become ten-byte varints.
	/// </summary>
	public static void Serialize(System.IO.Stream stream, _DBTLogQuartzSnapshotElement instance)
	{
		if(instance.has_GameSvrID)
		{
			stream.WriteByte((byte)8);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.GameSvrID);
		}
		if(instance.has_dtEventTime)
		{
			stream.WriteByte((byte)16);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.dtEventTime);
		}
		// String fields are written when they are non-null, not according to their has_ flag.
		// Assigning null raises has_vGameAppid, but the field is still not written.
		if(instance.vGameAppid != null)
		{
			stream.WriteByte((byte)26);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.vGameAppid));
		}
		if(instance.has_PlatID)
		{
			stream.WriteByte((byte)32);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.PlatID);
		}
		if(instance.has_iZoneAreaID)
		{
			stream.WriteByte((byte)40);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.iZoneAreaID);
		}
		if(instance.vopenid != null)
		{
			stream.WriteByte((byte)50);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.vopenid));
		}
		if(instance.has_vRoleLv)
		{
			stream.WriteByte((byte)56);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.vRoleLv);
		}
		if(instance.has_vRoleID)
		{
			stream.WriteByte((byte)64);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.vRoleID);
		}
		if(instance.has_vTotalRecharge64)
		{
			stream.WriteByte((byte)72);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.vTotalRecharge64);
		}
		if(instance.has_CardID)
		{
			stream.WriteByte((byte)80);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.CardID);
		}
		if(instance.has_CardGUID)
		{
			stream.WriteByte((byte)88);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.CardGUID);
		}
		// The quartz list is written whether or not has_quartz is set. An empty list writes
		// nothing.
		if (instance.quartz != null)
		{
			foreach(_DBTLogQuartzSnapData element in instance.quartz)
			{
				stream.WriteByte(98);
				// Each entry is serialized into a scratch stream first because its byte length
				// must be written before its contents.
				using (var ms = new System.IO.MemoryStream())
				{
					_DBTLogQuartzSnapData.Serialize(ms, element);
					uint length = (uint)ms.Length;
					SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
					// GetBuffer returns the stream's internal array, which can be larger than the
					// data. Bounding the copy by length writes only the serialized bytes.
					stream.Write(ms.GetBuffer(), 0, (int)length);
				}
			}
		}

	}

	/// <summary>
	/// ToArray copies exactly the written bytes, so the result holds no unused buffer capacity.
	/// </summary>
	public static byte[] SerializeToBytes(_DBTLogQuartzSnapshotElement instance)
	{
		using (var ms = new System.IO.MemoryStream())
		{
			Serialize(ms, instance);
			return ms.ToArray();
		}
	}

	/// <summary>
	/// Writes a varint byte count followed by the message bytes, which DeserializeLengthDelimited
	/// reads back. For example, a 300-byte message gets a two-byte prefix.
	/// </summary>
	public static void SerializeLengthDelimited(System.IO.Stream stream, _DBTLogQuartzSnapshotElement instance)
	{
		var data = SerializeToBytes(instance);
		SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
		stream.Write(data, 0, data.Length);
	}

	/// <summary>
	/// Reports whether the setter has been called, including by a reader. It does not compare the
	/// value with 0.
	/// </summary>
	public bool has_GameSvrID
	{
		get{ return this.m_isHave_GameSvrID; }
	}

	public int GameSvrID
	{
		get { return this.m_GameSvrID; }
		// Any assignment counts as present, including 0, and the field is then written by
		// Serialize.
		set
		{
			this.m_GameSvrID = value;
			this.m_isHave_GameSvrID = true;
		}
	}

	public bool has_dtEventTime
	{
		get{ return this.m_isHave_dtEventTime; }
	}

	public long dtEventTime
	{
		get { return this.m_dtEventTime; }
		set
		{
			this.m_dtEventTime = value;
			this.m_isHave_dtEventTime = true;
		}
	}

	public bool has_vGameAppid
	{
		get{ return this.m_isHave_vGameAppid; }
	}

	public string vGameAppid
	{
		get { return this.m_vGameAppid; }
		set
		{
			this.m_vGameAppid = value;
			this.m_isHave_vGameAppid = true;
		}
	}

	public bool has_PlatID
	{
		get{ return this.m_isHave_PlatID; }
	}

	public int PlatID
	{
		get { return this.m_PlatID; }
		set
		{
			this.m_PlatID = value;
			this.m_isHave_PlatID = true;
		}
	}

	public bool has_iZoneAreaID
	{
		get{ return this.m_isHave_iZoneAreaID; }
	}

	public int iZoneAreaID
	{
		get { return this.m_iZoneAreaID; }
		set
		{
			this.m_iZoneAreaID = value;
			this.m_isHave_iZoneAreaID = true;
		}
	}

	public bool has_vopenid
	{
		get{ return this.m_isHave_vopenid; }
	}

	public string vopenid
	{
		get { return this.m_vopenid; }
		set
		{
			this.m_vopenid = value;
			this.m_isHave_vopenid = true;
		}
	}

	public bool has_vRoleLv
	{
		get{ return this.m_isHave_vRoleLv; }
	}

	public int vRoleLv
	{
		get { return this.m_vRoleLv; }
		set
		{
			this.m_vRoleLv = value;
			this.m_isHave_vRoleLv = true;
		}
	}

	public bool has_vRoleID
	{
		get{ return this.m_isHave_vRoleID; }
	}

	public long vRoleID
	{
		get { return this.m_vRoleID; }
		set
		{
			this.m_vRoleID = value;
			this.m_isHave_vRoleID = true;
		}
	}

	public bool has_vTotalRecharge64
	{
		get{ return this.m_isHave_vTotalRecharge64; }
	}

	public long vTotalRecharge64
	{
		get { return this.m_vTotalRecharge64; }
		set
		{
			this.m_vTotalRecharge64 = value;
			this.m_isHave_vTotalRecharge64 = true;
		}
	}

	public bool has_CardID
	{
		get{ return this.m_isHave_CardID; }
	}

	public int CardID
	{
		get { return this.m_CardID; }
		set
		{
			this.m_CardID = value;
			this.m_isHave_CardID = true;
		}
	}

	public bool has_CardGUID
	{
		get{ return this.m_isHave_CardGUID; }
	}

	public long CardGUID
	{
		get { return this.m_CardGUID; }
		set
		{
			this.m_CardGUID = value;
			this.m_isHave_CardGUID = true;
		}
	}

	public bool has_quartz
	{
		get{ return this.m_isHave_quartz; }
	}

	/// <summary>
	/// The readers add entries through this getter, so has_quartz stays false after reading unless
	/// the list had been null and was replaced.
	/// </summary>
	public List<_DBTLogQuartzSnapData> quartz
	{
		get { return this.m_quartz; }
		// Replacing the list raises has_quartz. Serialize writes whatever list is held here, and a
		// null list writes nothing.
		set
		{
			this.m_quartz = value;
			this.m_isHave_quartz = true;
		}
	}
}

 // message   : _DBTLogBattleGroupSnapshot
[System.Serializable]
public class _DBTLogBattleGroupSnapshot{
	public _DBTLogBattleGroupSnapshot() {	}
	private bool m_isHave_snapshot = false;
	/// <summary>
	/// The only field is repeated field 1, so the whole message is a sequence of length-prefixed
	/// element blocks.
	/// </summary>
	private List<_DBTLogBattleGroupSnapshotElement> m_snapshot = new List<_DBTLogBattleGroupSnapshotElement>();

	public static _DBTLogBattleGroupSnapshot Deserialize(System.IO.Stream stream)
	{
		_DBTLogBattleGroupSnapshot instance = new _DBTLogBattleGroupSnapshot();
		Deserialize(stream, instance);
		return instance;
	}

	public static _DBTLogBattleGroupSnapshot DeserializeLengthDelimited(System.IO.Stream stream)
	{
		_DBTLogBattleGroupSnapshot instance = new _DBTLogBattleGroupSnapshot();
		DeserializeLengthDelimited(stream, instance);
		return instance;
	}

	public static _DBTLogBattleGroupSnapshot DeserializeLength(System.IO.Stream stream, int length)
	{
		_DBTLogBattleGroupSnapshot instance = new _DBTLogBattleGroupSnapshot();
		DeserializeLength(stream, length, instance);
		return instance;
	}

	public static _DBTLogBattleGroupSnapshot Deserialize(byte[] buffer)
	{
		_DBTLogBattleGroupSnapshot instance = new _DBTLogBattleGroupSnapshot();
		using (var ms = new System.IO.MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}

	public static _DBTLogBattleGroupSnapshot Deserialize(byte[] buffer, _DBTLogBattleGroupSnapshot instance)
	{
		using (var ms = new System.IO.MemoryStream(buffer))
			Deserialize(ms, instance);
		return instance;
	}

	/// <summary>
	/// The same reading rules apply as for the element class. Every key byte other than 10 is
	/// skipped as an unknown field after the field-0 check.
	/// </summary>
	public static _DBTLogBattleGroupSnapshot Deserialize(System.IO.Stream stream, _DBTLogBattleGroupSnapshot instance)
	{
		if(instance.snapshot == null)
			instance.snapshot = new List<_DBTLogBattleGroupSnapshotElement>();
		while(true)
		{
			int keyByte = stream.ReadByte();
			if(keyByte == -1)
				break;
			switch(keyByte)
			{
				// Key 10 is field 1 with wire type 2 (1*8+2). Each occurrence adds one element
				// parsed with its own length prefix.
				case 10:
					instance.snapshot.Add(_DBTLogBattleGroupSnapshotElement.DeserializeLengthDelimited(stream));
					continue;
				default:
					SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					if (field == 0)
						throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
					SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					continue;
			}
		}
		return instance;
	}

	public static _DBTLogBattleGroupSnapshot DeserializeLengthDelimited(System.IO.Stream stream, _DBTLogBattleGroupSnapshot instance)
	{
		if(instance.snapshot == null)
			instance.snapshot = new List<_DBTLogBattleGroupSnapshotElement>();
		// The outer length bounds the loop, while each element's own prefix bounds the element
		// reader. An element that ends past this limit triggers the check below.
		long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
		limit += stream.Position;
		while(stream.Position < limit)
		{
			int keyByte = stream.ReadByte();
			if(keyByte == -1)
				throw new System.IO.EndOfStreamException();
			switch(keyByte)
			{
				case 10:
					instance.snapshot.Add(_DBTLogBattleGroupSnapshotElement.DeserializeLengthDelimited(stream));
					continue;
				default:
					SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					if (field == 0)
						throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
					SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					continue;
			}
		}
		if(stream.Position != limit)
			throw new System.InvalidOperationException("Read past max limit");
		return instance;
	}

	public static _DBTLogBattleGroupSnapshot DeserializeLength(System.IO.Stream stream, int length, _DBTLogBattleGroupSnapshot instance)
	{
		if(instance.snapshot == null)
			instance.snapshot = new List<_DBTLogBattleGroupSnapshotElement>();
		long limit = stream.Position + length;
		while(stream.Position < limit)
		{
			int keyByte = stream.ReadByte();
			if(keyByte == -1)
				throw new System.IO.EndOfStreamException();
			switch(keyByte)
			{
				case 10:
					instance.snapshot.Add(_DBTLogBattleGroupSnapshotElement.DeserializeLengthDelimited(stream));
					continue;
				default:
					SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
					uint field = key.Field;
					if (field == 0)
						throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
					SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					continue;
			}
		}
		if(stream.Position != limit)
			throw new System.InvalidOperationException("Read past max limit");
		return instance;
	}

	/// <summary>
	/// Each element is written as key 10, then its byte length, then its bytes. The elements are
	/// buffered one at a time so each length is known before it is written.
	/// </summary>
	public static void Serialize(System.IO.Stream stream, _DBTLogBattleGroupSnapshot instance)
	{
		if (instance.snapshot != null)
		{
			foreach(_DBTLogBattleGroupSnapshotElement element in instance.snapshot)
			{
				stream.WriteByte(10);
				using (var ms = new System.IO.MemoryStream())
				{
					_DBTLogBattleGroupSnapshotElement.Serialize(ms, element);
					uint length = (uint)ms.Length;
					SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
					stream.Write(ms.GetBuffer(), 0, (int)length);
				}
			}
		}

	}

	public static byte[] SerializeToBytes(_DBTLogBattleGroupSnapshot instance)
	{
		using (var ms = new System.IO.MemoryStream())
		{
			Serialize(ms, instance);
			return ms.ToArray();
		}
	}

	/// <summary>
	/// The whole batch is built in memory before its length prefix is written, so a large batch is
	/// held twice: once in the scratch stream and once in the copied array.
	/// </summary>
	public static void SerializeLengthDelimited(System.IO.Stream stream, _DBTLogBattleGroupSnapshot instance)
	{
		var data = SerializeToBytes(instance);
		SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
		stream.Write(data, 0, data.Length);
	}

	public bool has_snapshot
	{
		get{ return this.m_isHave_snapshot; }
	}

	/// <summary>
	/// The readers append to this list through the getter. As with the element class, has_snapshot
	/// is raised only when the setter runs.
	/// </summary>
	public List<_DBTLogBattleGroupSnapshotElement> snapshot
	{
		get { return this.m_snapshot; }
		set
		{
			this.m_snapshot = value;
			this.m_isHave_snapshot = true;
		}
	}
}

}    // namespace ProtobufPacket
