/*
 * Reads and writes one mail record in the protocol buffers wire format, using the ProtocolParser
 * helpers from SilentOrbit.ProtocolBuffers for keys, varints, strings and bools. Each field has a
 * backing value and a presence flag; every property setter raises the flag, and Serialize checks
 * those flags (or null checks for strings, the nested message and the list) to decide what to
 * emit. Three decoding entry points share the same field loop: Deserialize reads to the end of the
 * stream, DeserializeLengthDelimited first reads a varint length, and DeserializeLength takes the
 * length from the caller. Nested _MailConditions and _MailAttachment messages are passed to their
 * own length-delimited readers and writers. SerializeLengthDelimited produces exactly the layout
 * DeserializeLengthDelimited reads back.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
	/// <summary>
	/// Plain data holder. Values and presence flags live in the private fields, and all parsing and
	/// writing is done by static methods that take the instance as a parameter rather than acting
	/// on this.
	/// </summary>
	[Serializable]
	public class _MailPublicData
	{
		/// <summary>
		/// Each value field is paired with the m_isHave_ flag just before it. Only the matching
		/// property setter sets the flag to true, and nothing in this class ever sets one back to
		/// false.
		/// </summary>
		private bool m_isHave_guid;
		private ulong m_guid;
		private bool m_isHave_importance;
		private MailImportance m_importance;
		private bool m_isHave_title;
		private string m_title;
		private bool m_isHave_content;
		private string m_content;
		private bool m_isHave_tableId;
		private int m_tableId;
		private bool m_isHave_createTime;
		private long m_createTime;
		private bool m_isHave_overdueTime;
		private int m_overdueTime;
		private bool m_isHave_conditions;
		private _MailConditions m_conditions;
		private bool m_isHave_flagType;
		private MailFlagType m_flagType;
		private bool m_isHave_autoMailId;
		private int m_autoMailId;
		private bool m_isHave_recvCount;
		private int m_recvCount;
		private bool m_isHave_opType;
		private int m_opType;
		private bool m_isHave_attachment;
		/// <summary>
		/// Starts as an empty list, so decoders can Add to it at once while has_attachment still
		/// reads false. It becomes null only if a caller assigns null through the setter.
		/// </summary>
		private List<_MailAttachment> m_attachment = new List<_MailAttachment>();
		private bool m_isHave_fromIdip;
		private bool m_fromIdip;
		private bool m_isHave_createtimeRecvLimit;
		private bool m_createtimeRecvLimit;
		private bool m_isHave_usePriCreateTimeForOverdueTime;
		private bool m_usePriCreateTimeForOverdueTime;
		private bool m_isHave_priOverdueTime;
		private int m_priOverdueTime;
		private bool m_isHave_platid;
		private int m_platid;
		private bool m_isHave_idipno;
		private int m_idipno;
		/// <summary>
		/// Leaves every flag false and every value at its type default; the decoders then apply
		/// their own defaults.
		/// </summary>
		public _MailPublicData () {}
			
		/// <summary>
		/// Builds a fresh instance and reads until the stream ends, so the stream must hold exactly
		/// one message and nothing after it.
		/// </summary>
		public static _MailPublicData Deserialize(Stream stream)
		{
			_MailPublicData instance = new _MailPublicData();
			Deserialize(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// Builds a fresh instance from bytes preceded by a varint length, the form written by
		/// SerializeLengthDelimited.
		/// </summary>
		public static _MailPublicData DeserializeLengthDelimited(Stream stream)
		{
			_MailPublicData instance = new _MailPublicData();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// Builds a fresh instance from exactly length bytes starting at the current stream
		/// position.
		/// </summary>
		public static _MailPublicData DeserializeLength(Stream stream, int length)
		{
			_MailPublicData instance = new _MailPublicData();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		/// <summary>
		/// Wraps the array in a MemoryStream and treats the whole array as one message.
		/// </summary>
		public static _MailPublicData Deserialize(byte[] buffer)
		{
			_MailPublicData instance = new _MailPublicData();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Same as above but fills the supplied instance, so its values for fields absent from the
		/// buffer stay as they were.
		/// </summary>
		public static _MailPublicData Deserialize(byte[] buffer, _MailPublicData instance)
		{
			using (var ms = new MemoryStream(buffer))
				return Deserialize(ms, instance);
		}
		
		/// <summary>
		/// Decodes fields until ReadByte returns -1. The first switch matches single-byte keys,
		/// where a key is the field number shifted left by three plus the wire type: 8 is field 1
		/// varint, 26 is field 3 length-delimited, 120 is field 15 varint. Any other byte,
		/// including the first byte of the two-byte keys for fields 16 and up, goes to ReadKey,
		/// which finishes reading the key from the stream.
		/// </summary>
		public static _MailPublicData Deserialize(Stream stream, _MailPublicData instance)
		{
			// Defaults for fields that may be absent. Because they are assigned through the
			// setters, these fields' has_ flags are true after any decode, so Serialize then
			// writes tableId, autoMailId, platid and the others even when the input lacked them.
			// guid, title, content, createTime, conditions and usePriCreateTimeForOverdueTime are
			// not reset, so a reused instance keeps their old values.
			instance.importance = MailImportance.MAIL_MAIN;
			instance.tableId = -1;
			instance.overdueTime = 0;
			instance.flagType = MailFlagType.MAIL_FLAGT_NONE;
			instance.autoMailId = -1;
			instance.recvCount = 0;
			instance.opType = 0;
			// The existing list is kept, not cleared, so decoding into a reused instance appends
			// new attachments to the old ones.
			if(instance.attachment == null)
				instance.attachment = new List<_MailAttachment>();
			instance.fromIdip = false;
			instance.createtimeRecvLimit = false;
			instance.priOverdueTime = 0;
			instance.platid = -1;
			instance.idipno = -1;
			while (true)
			{
				// Here, reaching the end of the stream is the normal end of the message.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					case 8:
						instance.guid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.importance = (MailImportance)ProtocolParser.ReadUInt64(stream);
						continue;
					case 26:
						instance.title = ProtocolParser.ReadString(stream);
						continue;
					case 34:
						instance.content = ProtocolParser.ReadString(stream);
						continue;
					case 40:
						// Negative values arrive as the 64-bit two's complement. The int cast
						// keeps the low 32 bits, so 0xFFFFFFFFFFFFFFFF reads back as -1.
						instance.tableId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						instance.createTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 56:
						instance.overdueTime = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					// An existing conditions object is filled in place rather than replaced, so
					// repeated occurrences of field 9 merge into one object.
					case 74:
						if(instance.conditions == null)
							instance.conditions = _MailConditions.DeserializeLengthDelimited(stream);
						else
							_MailConditions.DeserializeLengthDelimited(stream, instance.conditions);
						continue;
					case 80:
						instance.flagType = (MailFlagType)ProtocolParser.ReadUInt64(stream);
						continue;
					case 88:
						instance.autoMailId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 96:
						instance.recvCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 104:
						instance.opType = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 114:
						// Field 14 is repeated: each occurrence adds one attachment, in stream
						// order.
						instance.attachment.Add(_MailAttachment.DeserializeLengthDelimited(stream));
						continue;
					case 120:
						instance.fromIdip = ProtocolParser.ReadBool(stream);
						continue;
				}
				// Reached for keys the first switch did not match. These are two-byte keys, or a
				// known field number sent with another wire type; for example, field 1 with key
				// byte 10 lands in default and is skipped.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					// Field number 0 is not valid protobuf, so reading it means the stream is out
					// of step with the message.
					case 0:
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
					// These cases match the two-byte keys written at the end of Serialize. There
					// is no case for 17, so field 17 is skipped like any unknown field.
					case 16:
						if(key.WireType != Wire.Varint)
							break;
						instance.createtimeRecvLimit = ProtocolParser.ReadBool(stream);
						continue;
					case 18:
						if(key.WireType != Wire.Varint)
							break;
						instance.usePriCreateTimeForOverdueTime = ProtocolParser.ReadBool(stream);
						continue;
					case 19:
						if(key.WireType != Wire.Varint)
							break;
						instance.priOverdueTime = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 20:
						if(key.WireType != Wire.Varint)
							break;
						instance.platid = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 21:
						if(key.WireType != Wire.Varint)
							break;
						instance.idipno = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					// Skipping by wire type consumes the unknown value, so the next iteration
					// starts on the following key.
					default:
						ProtocolParser.SkipKey(stream, key);
						break;
				}
			}
			return instance;
		}
		
		
		/// <summary>
		/// Reads a varint length, then decodes fields until the stream position reaches the end of
		/// that span, so the stream's Position must be readable. Defaults and merge behaviour are
		/// the same as in Deserialize.
		/// </summary>
		public static _MailPublicData DeserializeLengthDelimited(Stream stream, _MailPublicData instance)
		{
			instance.importance = MailImportance.MAIL_MAIN;
			instance.tableId = -1;
			instance.overdueTime = 0;
			instance.flagType = MailFlagType.MAIL_FLAGT_NONE;
			instance.autoMailId = -1;
			instance.recvCount = 0;
			instance.opType = 0;
			if(instance.attachment == null)
				instance.attachment = new List<_MailAttachment>();
			instance.fromIdip = false;
			instance.createtimeRecvLimit = false;
			instance.priOverdueTime = 0;
			instance.platid = -1;
			instance.idipno = -1;
			// limit is the absolute position just past this message. For example, a prefix of 12
			// whose read leaves the stream at position 3 gives limit 15.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				// Inside a declared span, running out of data is an error rather than a normal
				// end.
				if (keyByte == -1)
					throw new EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.guid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.importance = (MailImportance)ProtocolParser.ReadUInt64(stream);
						continue;
					case 26:
						instance.title = ProtocolParser.ReadString(stream);
						continue;
					case 34:
						instance.content = ProtocolParser.ReadString(stream);
						continue;
					case 40:
						instance.tableId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						instance.createTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 56:
						instance.overdueTime = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 74:
						if(instance.conditions == null)
							instance.conditions = _MailConditions.DeserializeLengthDelimited(stream);
						else
							_MailConditions.DeserializeLengthDelimited(stream, instance.conditions);
						continue;
					case 80:
						instance.flagType = (MailFlagType)ProtocolParser.ReadUInt64(stream);
						continue;
					case 88:
						instance.autoMailId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 96:
						instance.recvCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 104:
						instance.opType = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 114:
						instance.attachment.Add(_MailAttachment.DeserializeLengthDelimited(stream));
						continue;
					case 120:
						instance.fromIdip = ProtocolParser.ReadBool(stream);
						continue;
				}
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					case 0:
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
					case 16:
						if(key.WireType != Wire.Varint)
							break;
						instance.createtimeRecvLimit = ProtocolParser.ReadBool(stream);
						continue;
					case 18:
						if(key.WireType != Wire.Varint)
							break;
						instance.usePriCreateTimeForOverdueTime = ProtocolParser.ReadBool(stream);
						continue;
					case 19:
						if(key.WireType != Wire.Varint)
							break;
						instance.priOverdueTime = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 20:
						if(key.WireType != Wire.Varint)
							break;
						instance.platid = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 21:
						if(key.WireType != Wire.Varint)
							break;
						instance.idipno = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						ProtocolParser.SkipKey(stream, key);
						break;
				}
			}
			// A field that starts before limit but ends after it leaves Position beyond limit.
			// That case is reported as an error instead of quietly consuming bytes belonging to
			// whatever follows.
			if (stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}
		
		/// <summary>
		/// Like DeserializeLengthDelimited, but the caller supplies the length instead of a prefix
		/// being read. limit is the current position plus length, so position 40 with length 10
		/// gives 50.
		/// </summary>
		public static _MailPublicData DeserializeLength(Stream stream, int length, _MailPublicData instance)
		{
			instance.importance = MailImportance.MAIL_MAIN;
			instance.tableId = -1;
			instance.overdueTime = 0;
			instance.flagType = MailFlagType.MAIL_FLAGT_NONE;
			instance.autoMailId = -1;
			instance.recvCount = 0;
			instance.opType = 0;
			if(instance.attachment == null)
				instance.attachment = new List<_MailAttachment>();
			instance.fromIdip = false;
			instance.createtimeRecvLimit = false;
			instance.priOverdueTime = 0;
			instance.platid = -1;
			instance.idipno = -1;
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.guid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.importance = (MailImportance)ProtocolParser.ReadUInt64(stream);
						continue;
					case 26:
						instance.title = ProtocolParser.ReadString(stream);
						continue;
					case 34:
						instance.content = ProtocolParser.ReadString(stream);
						continue;
					case 40:
						instance.tableId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						instance.createTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 56:
						instance.overdueTime = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 74:
						if(instance.conditions == null)
							instance.conditions = _MailConditions.DeserializeLengthDelimited(stream);
						else
							_MailConditions.DeserializeLengthDelimited(stream, instance.conditions);
						continue;
					case 80:
						instance.flagType = (MailFlagType)ProtocolParser.ReadUInt64(stream);
						continue;
					case 88:
						instance.autoMailId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 96:
						instance.recvCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 104:
						instance.opType = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 114:
						instance.attachment.Add(_MailAttachment.DeserializeLengthDelimited(stream));
						continue;
					case 120:
						instance.fromIdip = ProtocolParser.ReadBool(stream);
						continue;
				}
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
					case 0:
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
					case 16:
						if(key.WireType != Wire.Varint)
							break;
						instance.createtimeRecvLimit = ProtocolParser.ReadBool(stream);
						continue;
					case 18:
						if(key.WireType != Wire.Varint)
							break;
						instance.usePriCreateTimeForOverdueTime = ProtocolParser.ReadBool(stream);
						continue;
					case 19:
						if(key.WireType != Wire.Varint)
							break;
						instance.priOverdueTime = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 20:
						if(key.WireType != Wire.Varint)
							break;
						instance.platid = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 21:
						if(key.WireType != Wire.Varint)
							break;
						instance.idipno = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						ProtocolParser.SkipKey(stream, key);
						break;
				}
			}
			// Same overrun check as in the length-delimited reader.
			if (stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}
		/// <summary>
		/// Writes fields in ascending field-number order, each as its key bytes followed by the
		/// value. Most fields are written only if their has_ flag is set. title, content,
		/// conditions and attachment are written when non-null, flagType when it is not
		/// MAIL_FLAGT_NONE, and importance every time.
		/// </summary>
		public static void Serialize(Stream stream, _MailPublicData instance)
		{
			if(instance.has_guid)
			{
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, instance.guid);
			}
			stream.WriteByte(16);
			// Enums are written as their underlying value widened to ulong.
			ProtocolParser.WriteUInt64(stream, (ulong)instance.importance);
			if(instance.title != null)
			{
				stream.WriteByte(26);
				// Strings are written as UTF-8 bytes with a length prefix, which ReadString
				// decodes on the way back.
				ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.title));
			}
			if(instance.content != null)
			{
				stream.WriteByte(34);
				ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.content));
			}
			if(instance.has_tableId)
			{
				stream.WriteByte(40);
				// A negative tableId, such as the decode default -1, becomes 0xFFFFFFFFFFFFFFFF
				// when cast to ulong and takes ten varint bytes.
				ProtocolParser.WriteUInt64(stream, (ulong)instance.tableId);
			}
			if(instance.has_createTime)
			{
				stream.WriteByte(48);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.createTime);
			}
			if(instance.has_overdueTime)
			{
				stream.WriteByte(56);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.overdueTime);
			}
			if(instance.conditions != null)
			{
				stream.WriteByte(74);
				// The nested message is serialized into a scratch buffer first, because its length
				// has to be written before its bytes.
				using (var ms = new MemoryStream())
				{
					_MailConditions.Serialize(ms, instance.conditions);
					uint processLen = (uint)ms.Length;
					ProtocolParser.WriteUInt32(stream, processLen);
					// GetBuffer returns the internal array, which can be longer than the data, so
					// only processLen bytes are copied.
					stream.Write(ms.GetBuffer(), 0, (int)processLen);
				}
			}
			if(instance.flagType != MailFlagType.MAIL_FLAGT_NONE)
			{
				stream.WriteByte(80);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.flagType);
			}
			if(instance.has_autoMailId)
			{
				stream.WriteByte(88);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.autoMailId);
			}
			if(instance.has_recvCount)
			{
				stream.WriteByte(96);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.recvCount);
			}
			if(instance.has_opType)
			{
				stream.WriteByte(104);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.opType);
			}
			// Each element gets its own key 114 and length prefix; an empty list writes nothing.
			if(instance.attachment != null)
			{
				foreach(var element in instance.attachment)
				{
					stream.WriteByte(114);
					using (var ms = new MemoryStream())
					{
						_MailAttachment.Serialize(ms, element);
						uint processLen = (uint)ms.Length;
						ProtocolParser.WriteUInt32(stream, processLen);
						stream.Write(ms.GetBuffer(), 0, (int)processLen);
					}
				}
			}
			if(instance.has_fromIdip)
			{
				stream.WriteByte(120);
				ProtocolParser.WriteBool(stream, instance.fromIdip);
			}
			if(instance.has_createtimeRecvLimit)
			{
				// Fields 16 and up need two-byte keys. The varint 128,1 is 128, which is field 16
				// with wire type 0; likewise 144,1 is field 18, 152,1 field 19, 160,1 field 20 and
				// 168,1 field 21.
				stream.Write(new byte[]{128,1}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.createtimeRecvLimit);
			}
			if(instance.has_usePriCreateTimeForOverdueTime)
			{
				stream.Write(new byte[]{144,1}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.usePriCreateTimeForOverdueTime);
			}
			if(instance.has_priOverdueTime)
			{
				stream.Write(new byte[]{152,1}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.priOverdueTime);
			}
			if(instance.has_platid)
			{
				stream.Write(new byte[]{160,1}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.platid);
			}
			if(instance.has_idipno)
			{
				stream.Write(new byte[]{168,1}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.idipno);
			}
		}
		
		/// <summary>
		/// ToArray copies only the written bytes, unlike GetBuffer.
		/// </summary>
		public static byte[] SerializeToBytes(_MailPublicData instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Serializes into a separate array first so the length prefix can come before the body.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, _MailPublicData instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		/// <summary>
		/// True once guid has been assigned through its setter; the decoders assign it only when
		/// field 1 appears.
		/// </summary>
		public bool has_guid
		{
			get
			{
				return this.m_isHave_guid;
			}
		}
		public ulong guid
		{
			get
			{
				return this.m_guid;
			}
			set
			{
				this.m_guid = value;
				this.m_isHave_guid = true;
			}
		}
		public bool has_importance
		{
			get
			{
				return this.m_isHave_importance;
			}
		}
		/// <summary>
		/// Every setter in this class both stores the value and marks it present, so assigning a
		/// type default still counts as present.
		/// </summary>
		public MailImportance importance
		{
			get
			{
				return this.m_importance;
			}
			set
			{
				this.m_importance = value;
				this.m_isHave_importance = true;
			}
		}
		public bool has_title
		{
			get
			{
				return this.m_isHave_title;
			}
		}
		public string title
		{
			get
			{
				return this.m_title;
			}
			set
			{
				this.m_title = value;
				this.m_isHave_title = true;
			}
		}
		public bool has_content
		{
			get
			{
				return this.m_isHave_content;
			}
		}
		public string content
		{
			get
			{
				return this.m_content;
			}
			set
			{
				this.m_content = value;
				this.m_isHave_content = true;
			}
		}
		public bool has_tableId
		{
			get
			{
				return this.m_isHave_tableId;
			}
		}
		public int tableId
		{
			get
			{
				return this.m_tableId;
			}
			set
			{
				this.m_tableId = value;
				this.m_isHave_tableId = true;
			}
		}
		public bool has_createTime
		{
			get
			{
				return this.m_isHave_createTime;
			}
		}
		public long createTime
		{
			get
			{
				return this.m_createTime;
			}
			set
			{
				this.m_createTime = value;
				this.m_isHave_createTime = true;
			}
		}
		public bool has_overdueTime
		{
			get
			{
				return this.m_isHave_overdueTime;
			}
		}
		public int overdueTime
		{
			get
			{
				return this.m_overdueTime;
			}
			set
			{
				this.m_overdueTime = value;
				this.m_isHave_overdueTime = true;
			}
		}
		/// <summary>
		/// Serialize tests conditions for null instead of reading this flag, so assigning null sets
		/// the flag but writes nothing.
		/// </summary>
		public bool has_conditions
		{
			get
			{
				return this.m_isHave_conditions;
			}
		}
		public _MailConditions conditions
		{
			get
			{
				return this.m_conditions;
			}
			set
			{
				this.m_conditions = value;
				this.m_isHave_conditions = true;
			}
		}
		public bool has_flagType
		{
			get
			{
				return this.m_isHave_flagType;
			}
		}
		/// <summary>
		/// Serialize writes this only when it differs from MAIL_FLAGT_NONE, whatever has_flagType
		/// says.
		/// </summary>
		public MailFlagType flagType
		{
			get
			{
				return this.m_flagType;
			}
			set
			{
				this.m_flagType = value;
				this.m_isHave_flagType = true;
			}
		}
		public bool has_autoMailId
		{
			get
			{
				return this.m_isHave_autoMailId;
			}
		}
		public int autoMailId
		{
			get
			{
				return this.m_autoMailId;
			}
			set
			{
				this.m_autoMailId = value;
				this.m_isHave_autoMailId = true;
			}
		}
		public bool has_recvCount
		{
			get
			{
				return this.m_isHave_recvCount;
			}
		}
		public int recvCount
		{
			get
			{
				return this.m_recvCount;
			}
			set
			{
				this.m_recvCount = value;
				this.m_isHave_recvCount = true;
			}
		}
		public bool has_opType
		{
			get
			{
				return this.m_isHave_opType;
			}
		}
		public int opType
		{
			get
			{
				return this.m_opType;
			}
			set
			{
				this.m_opType = value;
				this.m_isHave_opType = true;
			}
		}
		/// <summary>
		/// Stays false after construction even though the list exists, and Serialize does not
		/// consult it.
		/// </summary>
		public bool has_attachment
		{
			get
			{
				return this.m_isHave_attachment;
			}
		}
		public List<_MailAttachment> attachment
		{
			get
			{
				return this.m_attachment;
			}
			set
			{
				this.m_attachment = value;
				this.m_isHave_attachment = true;
			}
		}
		public bool has_fromIdip
		{
			get
			{
				return this.m_isHave_fromIdip;
			}
		}
		public bool fromIdip
		{
			get
			{
				return this.m_fromIdip;
			}
			set
			{
				this.m_fromIdip = value;
				this.m_isHave_fromIdip = true;
			}
		}
		public bool has_createtimeRecvLimit
		{
			get
			{
				return this.m_isHave_createtimeRecvLimit;
			}
		}
		public bool createtimeRecvLimit
		{
			get
			{
				return this.m_createtimeRecvLimit;
			}
			set
			{
				this.m_createtimeRecvLimit = value;
				this.m_isHave_createtimeRecvLimit = true;
			}
		}
		/// <summary>
		/// The decoders never reset this field, so this flag becomes true only when field 18 is
		/// read or the value is assigned directly.
		/// </summary>
		public bool has_usePriCreateTimeForOverdueTime
		{
			get
			{
				return this.m_isHave_usePriCreateTimeForOverdueTime;
			}
		}
		public bool usePriCreateTimeForOverdueTime
		{
			get
			{
				return this.m_usePriCreateTimeForOverdueTime;
			}
			set
			{
				this.m_usePriCreateTimeForOverdueTime = value;
				this.m_isHave_usePriCreateTimeForOverdueTime = true;
			}
		}
		public bool has_priOverdueTime
		{
			get
			{
				return this.m_isHave_priOverdueTime;
			}
		}
		public int priOverdueTime
		{
			get
			{
				return this.m_priOverdueTime;
			}
			set
			{
				this.m_priOverdueTime = value;
				this.m_isHave_priOverdueTime = true;
			}
		}
		public bool has_platid
		{
			get
			{
				return this.m_isHave_platid;
			}
		}
		public int platid
		{
			get
			{
				return this.m_platid;
			}
			set
			{
				this.m_platid = value;
				this.m_isHave_platid = true;
			}
		}
		public bool has_idipno
		{
			get
			{
				return this.m_isHave_idipno;
			}
		}
		public int idipno
		{
			get
			{
				return this.m_idipno;
			}
			set
			{
				this.m_idipno = value;
				this.m_isHave_idipno = true;
			}
		}
	}
	
}
