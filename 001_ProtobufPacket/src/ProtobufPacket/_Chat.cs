/*
 * Reads and writes one chat message in the protocol buffer wire format using the SilentOrbit
 * ProtocolParser helpers. Three deserialize loops share the same field dispatch and differ only in
 * where they stop: at the end of the stream, at a varint length prefix, or at a length the caller
 * gives. The convenience overloads create an instance or wrap a byte array in a MemoryStream and
 * then call one of those loops. Serialize writes fields as tag then value, and the
 * length-delimited and byte-array writers wrap it. Every property setter also raises a matching
 * presence flag, which Serialize checks for most value fields.
 */
using System;
using System.IO;
using System.Text;
using SilentOrbit.ProtocolBuffers;


namespace ProtobufPacket {
	[global::System.Serializable]
	public class _Chat {
		/// <summary>
		/// Each value slot below has a presence flag before it. Only the property setters raise a
		/// flag, and nothing in this class lowers one again.
		/// </summary>
		private bool m_isHave_Content;
		private string m_Content;
		private bool m_isHave_Channel;
		private ulong m_Channel;
		private bool m_isHave_SenderGuid;
		private ulong m_SenderGuid;
		private bool m_isHave_SenderName;
		private string m_SenderName;
		private bool m_isHave_SenderIcon;
		private ulong m_SenderIcon;
		private bool m_isHave_SenderLevel;
		private int m_SenderLevel;
		private bool m_isHave_SendTime;
		private long m_SendTime;
		private bool m_isHave_systemType;
		private SYSTEM_MSG_TYPE m_systemType;
		private bool m_isHave_linkObjs;
		/// <summary>
		/// Nested message. Deserialize merges new data into an existing object instead of replacing
		/// it.
		/// </summary>
		private _LinkObjs m_linkObjs;
		private bool m_isHave_Voice;
		private byte[] m_Voice;
		private bool m_isHave_GVoiceId;
		private string m_GVoiceId;
		private bool m_isHave_HeadFrame;
		private int m_HeadFrame;
		private bool m_isHave_CustomPic;
		private ulong m_CustomPic;
		private bool m_isHave_ArenaLevel;
		private int m_ArenaLevel;
		private bool m_isHave_BigEmoj;
		private int m_BigEmoj;
		private bool m_isHave_guild;
		private ulong m_guild;
		private bool m_isHave_guildName;
		private string m_guildName;
		private bool m_isHave_CardSkinId;
		private int m_CardSkinId;
		private bool m_isHave_IsCosplyAnonym;
		private bool m_IsCosplyAnonym;
		private bool m_isHave_msdkPlatData;
		private _MsdkPlatData m_msdkPlatData;

		public _Chat () {
		}

		/// <summary>
		/// Reads fields until the stream reports its end, so the stream must hold this one message
		/// and nothing after it.
		/// </summary>
		public static _Chat Deserialize(Stream stream) {
			_Chat instance = new _Chat();
			Deserialize(stream, instance);
			return instance;
		}

		/// <summary>
		/// Expects a varint length prefix before the body. Reading stops at that boundary, so any
		/// later data on the stream is left unread.
		/// </summary>
		public static _Chat DeserializeLengthDelimited(Stream stream) {
			_Chat instance = new _Chat();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static _Chat DeserializeLength(Stream stream, int length) {
			_Chat instance = new _Chat();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		/// <summary>
		/// The whole array is taken as one message, because the loop runs until the MemoryStream is
		/// exhausted.
		/// </summary>
		public static _Chat Deserialize(byte[] buffer) {
			_Chat instance = new _Chat();
			using (MemoryStream ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Merges into an existing instance. Fields found in the buffer overwrite the current ones,
		/// and all others keep their values, apart from the four defaults that the stream overload
		/// resets.
		/// </summary>
		public static _Chat Deserialize(byte[] buffer, _Chat instance) {
			using (var ms = new MemoryStream(buffer))
				return Deserialize(ms, instance);
		}
		public static _Chat Deserialize(Stream stream, _Chat instance) {
			// Defaults applied before reading. Assigning them through the setters also raises
			// has_Channel, has_systemType, has_BigEmoj and has_guild, so these report true after
			// any read, even when the field was absent.
			instance.Channel = 0UL;
			instance.systemType = SYSTEM_MSG_TYPE.SYSTEM_TYPE_NONE;
			instance.BigEmoj = -1;
			instance.guild = ulong.MaxValue;
			while (true)
			{
				// ReadByte returns -1 at end of stream, and that is the normal way this overload
				// stops.
				int num = stream.ReadByte();
				switch (num)
				{
				case -1:
					return instance;
				// A single-byte tag is (field number << 3) | wire type. For example, 10 is field 1
				// length-delimited, 16 is field 2 varint, and 120 is field 15 varint. Matching the
				// whole byte checks the field and the wire type together.
				case 10:
					instance.Content = ProtocolParser.ReadString(stream);
					continue;
				case 16:
					instance.Channel = ProtocolParser.ReadUInt64(stream);
					continue;
				case 24:
					instance.SenderGuid = ProtocolParser.ReadUInt64(stream);
					continue;
				case 34:
					instance.SenderName = ProtocolParser.ReadString(stream);
					continue;
				case 40:
					instance.SenderIcon = ProtocolParser.ReadUInt64(stream);
					continue;
				case 48:
					// Varints come back as ulong, and the int cast keeps the low 32 bits. A
					// negative value that Serialize wrote as a sign-extended ulong, such as -1,
					// therefore reads back as -1.
					instance.SenderLevel = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 56:
					instance.SendTime = (long)ProtocolParser.ReadUInt64(stream);
					continue;
				case 64:
					instance.systemType = (SYSTEM_MSG_TYPE)ProtocolParser.ReadUInt64(stream);
					continue;
				// If linkObjs already holds an object, for example on a merge or on a repeated
				// field 9, the new data is merged into it.
				case 74:
					if (instance.linkObjs == null)
					{
						instance.linkObjs = _LinkObjs.DeserializeLengthDelimited(stream);
						continue;
					}
					_LinkObjs.DeserializeLengthDelimited(stream, instance.linkObjs);
					continue;
				case 82:
					// Stored as raw bytes with no text decoding.
					instance.Voice = ProtocolParser.ReadBytes(stream);
					continue;
				case 90:
					instance.GVoiceId = ProtocolParser.ReadString(stream);
					continue;
				case 96:
					instance.HeadFrame = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 104:
					instance.CustomPic = ProtocolParser.ReadUInt64(stream);
					continue;
				case 112:
					instance.ArenaLevel = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 120:
					instance.BigEmoj = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				}

                // Bytes that match no case above are either the first byte of a multi-byte key or
                // a known field sent with an unexpected wire type. ReadKey decodes the full varint
                // key. For example, field 1 sent as a varint has the byte 8, lands here, and is
                // skipped by the default branch.
                Key key = ProtocolParser.ReadKey((byte)num, stream);
				switch (key.Field) {
				// Field number 0 is not valid in the format, so reaching it means the reader has
				// lost its place in the stream.
				case 0:
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				// Fields 16 and above need a two-byte key, so they are matched by field number and
				// wire type after the key is decoded.
				case 16:
					if (key.WireType == Wire.Varint)
					{
						instance.guild = ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 17:
					if (key.WireType == Wire.LengthDelimited)
					{
						instance.guildName = ProtocolParser.ReadString(stream);
						continue;
					}
					break;
				case 18:
					if (key.WireType == Wire.Varint)
					{
						instance.CardSkinId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
					break;
				case 19:
					if (key.WireType == Wire.Varint)
					{
						instance.IsCosplyAnonym = ProtocolParser.ReadBool(stream);
						continue;
					}
					break;
				case 20:
					if (key.WireType == Wire.LengthDelimited)
					{
						if (instance.msdkPlatData == null)
						{
							instance.msdkPlatData = _MsdkPlatData.DeserializeLengthDelimited(stream);
							continue;
						}
						_MsdkPlatData.DeserializeLengthDelimited(stream, instance.msdkPlatData);
						continue;
					}
					break;
				// Unrecognised fields are skipped according to their wire type, so extra fields do
				// not stop the read.
				default:
					ProtocolParser.SkipKey(stream, key);
					break;
				}
			}
		}

        /// <summary>
        /// Same field dispatch as Deserialize, but bounded by a length prefix. The stream must
        /// support reading Position.
        /// </summary>
        public static _Chat DeserializeLengthDelimited(Stream stream, _Chat instance)
		{
			instance.Channel = 0UL;
			instance.systemType = SYSTEM_MSG_TYPE.SYSTEM_TYPE_NONE;
			instance.BigEmoj = -1;
			instance.guild = ulong.MaxValue;
			// The limit is the prefix value plus the position just after the prefix. A prefix of 5
			// read from position 0 leaves Position at 1, so reading stops at 6.
			long num = (long)ProtocolParser.ReadUInt32(stream);
			num += stream.Position;
			while (true)
			{
				// Landing exactly on the limit ends the message. Being past it means some field's
				// value ran across the boundary.
				if (stream.Position >= num)
				{
					if (stream.Position == num)
					{
						break;
					}
					throw new System.InvalidOperationException("Read past max limit");
				}
				else
				{
					int num3 = stream.ReadByte();
					switch (num3)
					{
					// Unlike the unbounded reader, running out of stream before reaching the limit
					// counts as an error here.
					case -1:
						throw new System.IO.EndOfStreamException();
					case 10:
						instance.Content = ProtocolParser.ReadString(stream);
						continue;
					case 16:
						instance.Channel = ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.SenderGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 34:
						instance.SenderName = ProtocolParser.ReadString(stream);
						continue;
					case 40:
						instance.SenderIcon = ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						instance.SenderLevel = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 56:
						instance.SendTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 64:
						instance.systemType = (SYSTEM_MSG_TYPE)ProtocolParser.ReadUInt64(stream);
						continue;
					case 74:
						if (instance.linkObjs == null)
						{
							instance.linkObjs = _LinkObjs.DeserializeLengthDelimited(stream);
							continue;
						}
						_LinkObjs.DeserializeLengthDelimited(stream, instance.linkObjs);
						continue;
					case 82:
						instance.Voice = ProtocolParser.ReadBytes(stream);
						continue;
					case 90:
						instance.GVoiceId = ProtocolParser.ReadString(stream);
						continue;
					case 96:
						instance.HeadFrame = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 104:
						instance.CustomPic = ProtocolParser.ReadUInt64(stream);
						continue;
					case 112:
						instance.ArenaLevel = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 120:
						instance.BigEmoj = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}

				    Key key = ProtocolParser.ReadKey((byte)num3, stream);
					switch (key.Field) {
					case 0:
						throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
					case 16:
						if (key.WireType == Wire.Varint)
						{
							instance.guild = ProtocolParser.ReadUInt64(stream);
							continue;
						}
						break;
					case 17:
						if (key.WireType == Wire.LengthDelimited)
						{
							instance.guildName = ProtocolParser.ReadString(stream);
							continue;
						}
						break;
					case 18:
						if (key.WireType == Wire.Varint)
						{
							instance.CardSkinId = (int)ProtocolParser.ReadUInt64(stream);
							continue;
						}
						break;
					case 19:
						if (key.WireType == Wire.Varint)
						{
							instance.IsCosplyAnonym = ProtocolParser.ReadBool(stream);
							continue;
						}
						break;
					case 20:
						if (key.WireType == Wire.LengthDelimited)
						{
							if (instance.msdkPlatData == null)
							{
								instance.msdkPlatData = _MsdkPlatData.DeserializeLengthDelimited(stream);
								continue;
							}
							_MsdkPlatData.DeserializeLengthDelimited(stream, instance.msdkPlatData);
							continue;
						}
						break;
					default:
						ProtocolParser.SkipKey(stream, key);
						break;
					}
				}
			}
			return instance;
		}

		/// <summary>
		/// Same as DeserializeLengthDelimited, except the caller supplies the body length, so no
		/// prefix is read.
		/// </summary>
		public static _Chat DeserializeLength(Stream stream, int length, _Chat instance)
		{
			instance.Channel = 0UL;
			instance.systemType = SYSTEM_MSG_TYPE.SYSTEM_TYPE_NONE;
			instance.BigEmoj = -1;
			instance.guild = ulong.MaxValue;
			// The limit is measured from the current position: Position 10 with a length of 20
			// gives a limit of 30.
			long num = stream.Position + (long)length;
			while (true)
			{
				if (stream.Position >= num)
				{
					if (stream.Position == num)
					{
						break;
					}
					throw new System.InvalidOperationException("Read past max limit");
				}
				else
				{
					int num3 = stream.ReadByte();
					switch (num3)
					{
					case -1:
						throw new System.IO.EndOfStreamException();
					case 10:
						instance.Content = ProtocolParser.ReadString(stream);
						continue;
					case 16:
						instance.Channel = ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.SenderGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 34:
						instance.SenderName = ProtocolParser.ReadString(stream);
						continue;
					case 40:
						instance.SenderIcon = ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						instance.SenderLevel = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 56:
						instance.SendTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 64:
						instance.systemType = (SYSTEM_MSG_TYPE)ProtocolParser.ReadUInt64(stream);
						continue;
					case 74:
						if (instance.linkObjs == null)
						{
							instance.linkObjs = _LinkObjs.DeserializeLengthDelimited(stream);
							continue;
						}
						_LinkObjs.DeserializeLengthDelimited(stream, instance.linkObjs);
						continue;
					case 82:
						instance.Voice = ProtocolParser.ReadBytes(stream);
						continue;
					case 90:
						instance.GVoiceId = ProtocolParser.ReadString(stream);
						continue;
					case 96:
						instance.HeadFrame = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 104:
						instance.CustomPic = ProtocolParser.ReadUInt64(stream);
						continue;
					case 112:
						instance.ArenaLevel = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 120:
						instance.BigEmoj = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}

				    Key key = ProtocolParser.ReadKey((byte)num3, stream);
					switch (key.Field) {
					case 0:
						throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
					case 16:
						if (key.WireType == Wire.Varint)
						{
							instance.guild = ProtocolParser.ReadUInt64(stream);
							continue;
						}
						break;
					case 17:
						if (key.WireType == Wire.LengthDelimited)
						{
							instance.guildName = ProtocolParser.ReadString(stream);
							continue;
						}
						break;
					case 18:
						if (key.WireType == Wire.Varint)
						{
							instance.CardSkinId = (int)ProtocolParser.ReadUInt64(stream);
							continue;
						}
						break;
					case 19:
						if (key.WireType == Wire.Varint)
						{
							instance.IsCosplyAnonym = ProtocolParser.ReadBool(stream);
							continue;
						}
						break;
					case 20:
						if (key.WireType == Wire.LengthDelimited)
						{
							if (instance.msdkPlatData == null)
							{
								instance.msdkPlatData = _MsdkPlatData.DeserializeLengthDelimited(stream);
								continue;
							}
							_MsdkPlatData.DeserializeLengthDelimited(stream, instance.msdkPlatData);
							continue;
						}
						break;
					default:
						ProtocolParser.SkipKey(stream, key);
						break;
					}
				}
			}
			return instance;
		}

        /// <summary>
        /// Writes fields in ascending field-number order. Strings, bytes and nested messages are
        /// written when non-null, systemType when it is not SYSTEM_TYPE_NONE, and other value
        /// fields when their presence flag is set.
        /// </summary>
        public static void Serialize(Stream stream, _Chat instance)
		{
			if (instance.Content != null)
			{
				stream.WriteByte(10);
                // WriteBytes emits a varint length followed by the UTF-8 bytes, which ReadString
                // reverses.
                ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.Content));
			}
			if (instance.has_Channel)
			{
				stream.WriteByte(16);
				ProtocolParser.WriteUInt64(stream, instance.Channel);
			}
			if (instance.has_SenderGuid)
			{
				stream.WriteByte(24);
				ProtocolParser.WriteUInt64(stream, instance.SenderGuid);
			}
			if (instance.SenderName != null)
			{
				stream.WriteByte(34);
                ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.SenderName));
            }
			if (instance.has_SenderIcon)
			{
				stream.WriteByte(40);
				ProtocolParser.WriteUInt64(stream, instance.SenderIcon);
			}
			if (instance.has_SenderLevel)
			{
				stream.WriteByte(48);
				// A negative int cast to ulong becomes a large value that takes ten varint bytes,
				// and the int cast in Deserialize restores it.
				ProtocolParser.WriteUInt64(stream, (ulong)instance.SenderLevel);
			}
			if (instance.has_SendTime)
			{
				stream.WriteByte(56);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.SendTime);
			}
			if (instance.systemType != SYSTEM_MSG_TYPE.SYSTEM_TYPE_NONE)
			{
				stream.WriteByte(64);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.systemType);
			}
			if (instance.linkObjs != null)
			{
				stream.WriteByte(74);
				// The nested message is written to a scratch stream first, because its length
				// prefix must come before the body. 75 is only the initial capacity.
				using (var ms = new MemoryStream(75))
				{
					_LinkObjs.Serialize(ms, instance.linkObjs);
					uint num = (uint)ms.Length;
					ProtocolParser.WriteUInt32(stream, num);
					// GetBuffer returns the internal array, which can be longer than the written
					// data, so only Length bytes are copied.
					stream.Write(ms.GetBuffer (), 0, (int)num);
				}
			}
			if (instance.Voice != null)
			{
				stream.WriteByte(82);
				ProtocolParser.WriteBytes(stream, instance.Voice);
			}
			if (instance.GVoiceId != null)
			{
				stream.WriteByte(90);
                ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.GVoiceId));
            }
			if (instance.has_HeadFrame)
			{
				stream.WriteByte(96);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.HeadFrame);
			}
			if (instance.has_CustomPic)
			{
				stream.WriteByte(104);
				ProtocolParser.WriteUInt64(stream, instance.CustomPic);
			}
			if (instance.has_ArenaLevel)
			{
				stream.WriteByte(112);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.ArenaLevel);
			}
			if (instance.has_BigEmoj)
			{
				stream.WriteByte(120);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.BigEmoj);
			}
			if (instance.has_guild)
			{
				// Two-byte key for field 16 as a varint: 16 << 3 is 128, which encodes as 0x80
				// followed by 0x01.
				stream.Write(new byte[]
				{
					128,
					1
				}, 0, 2);
				ProtocolParser.WriteUInt64(stream, instance.guild);
			}
			if (instance.guildName != null)
			{
				// (17 << 3) | 2 is 138, the length-delimited key for field 17, written as 0x8A
				// 0x01.
				stream.Write(new byte[]
				{
					138,
					1
				}, 0, 2);
                ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.guildName));
            }
			if (instance.has_CardSkinId)
			{
				// 18 << 3 is 144, the varint key for field 18.
				stream.Write(new byte[]
				{
					144,
					1
				}, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.CardSkinId);
			}
			if (instance.has_IsCosplyAnonym)
			{
				// 19 << 3 is 152, the varint key for field 19.
				stream.Write(new byte[]
				{
					152,
					1
				}, 0, 2);
				ProtocolParser.WriteBool(stream, instance.IsCosplyAnonym);
			}
			if (instance.msdkPlatData != null)
			{
				// (20 << 3) | 2 is 162, the length-delimited key for field 20. The body below is
				// framed the same way as linkObjs.
				stream.Write(new byte[]
				{
					162,
					1
				}, 0, 2);
				using (var ms = new MemoryStream(75))
				{
					_MsdkPlatData.Serialize(ms, instance.msdkPlatData);
					uint num = (uint)ms.Length;
					ProtocolParser.WriteUInt32(stream, num);
					stream.Write(ms.GetBuffer (), 0, (int)num);
				}
			}
		}

		/// <summary>
		/// ToArray copies only the bytes that were written, unlike GetBuffer.
		/// </summary>
		public static byte[] SerializeToBytes(_Chat instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Serializes the message in full first so its length can be written before the body. The
		/// result is the layout DeserializeLengthDelimited reads.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, _Chat instance)
		{
			byte[] buf = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buf.Length);
			stream.Write(buf, 0, buf.Length);
		}

		/// <summary>
		/// Any assignment raises this flag, including null. Serialize ignores the flag for strings
		/// and checks for null instead.
		/// </summary>
		public bool has_Content{get { return m_isHave_Content;}}
		public string Content
		{
			get { return m_Content; }
			set { m_Content = value; m_isHave_Content = true;}
		}
		public bool has_Channel{get { return m_isHave_Channel;}}
		/// <summary>
		/// Reset to 0 before each read, which also raises has_Channel, so a message that has been
		/// read is always written back with field 2.
		/// </summary>
		public ulong Channel
		{
			get { return m_Channel; }
			set { m_Channel = value; m_isHave_Channel = true;}
		}
		public bool has_SenderGuid{get { return m_isHave_SenderGuid;}}
		public ulong SenderGuid
		{
			get { return m_SenderGuid; }
			set { m_SenderGuid = value; m_isHave_SenderGuid = true;}
		}
		public bool has_SenderName{get { return m_isHave_SenderName;}}
		public string SenderName
		{
			get { return m_SenderName; }
			set { m_SenderName = value; m_isHave_SenderName = true;}
		}
		public bool has_SenderIcon{get { return m_isHave_SenderIcon;}}
		public ulong SenderIcon
		{
			get { return m_SenderIcon; }
			set { m_SenderIcon = value; m_isHave_SenderIcon = true;}
		}
		public bool has_SenderLevel{get { return m_isHave_SenderLevel;}}
		public int SenderLevel
		{
			get { return m_SenderLevel; }
			set { m_SenderLevel = value; m_isHave_SenderLevel = true;}
		}
		public bool has_SendTime{get { return m_isHave_SendTime;}}
		public long SendTime
		{
			get { return m_SendTime; }
			set { m_SendTime = value; m_isHave_SendTime = true;}
		}
		public bool has_systemType{get { return m_isHave_systemType;}}
		/// <summary>
		/// Deserialize sets this to SYSTEM_TYPE_NONE first. Serialize leaves it out whenever it
		/// equals that value, whatever has_systemType says.
		/// </summary>
		public SYSTEM_MSG_TYPE systemType
		{
			get { return m_systemType; }
			set { m_systemType = value; m_isHave_systemType = true;}
		}
		public bool has_linkObjs{get { return m_isHave_linkObjs;}}
		public _LinkObjs linkObjs
		{
			get { return m_linkObjs; }
			set { m_linkObjs = value; m_isHave_linkObjs = true;}
		}
		public bool has_Voice{get { return m_isHave_Voice;}}
		public byte[] Voice
		{
			get { return m_Voice; }
			set { m_Voice = value; m_isHave_Voice = true;}
		}
		public bool has_GVoiceId{get { return m_isHave_GVoiceId;}}
		public string GVoiceId
		{
			get { return m_GVoiceId; }
			set { m_GVoiceId = value; m_isHave_GVoiceId = true;}
		}
		public bool has_HeadFrame{get { return m_isHave_HeadFrame;}}
		public int HeadFrame
		{
			get { return m_HeadFrame; }
			set { m_HeadFrame = value; m_isHave_HeadFrame = true;}
		}
		public bool has_CustomPic{get { return m_isHave_CustomPic;}}
		public ulong CustomPic
		{
			get { return m_CustomPic; }
			set { m_CustomPic = value; m_isHave_CustomPic = true;}
		}
		public bool has_ArenaLevel{get { return m_isHave_ArenaLevel;}}
		public int ArenaLevel
		{
			get { return m_ArenaLevel; }
			set { m_ArenaLevel = value; m_isHave_ArenaLevel = true;}
		}
		public bool has_BigEmoj{get { return m_isHave_BigEmoj;}}
		/// <summary>
		/// Reset to -1 before each read, which raises has_BigEmoj. If no value arrives, Serialize
		/// writes field 15 back as the ten-byte varint of -1.
		/// </summary>
		public int BigEmoj
		{
			get { return m_BigEmoj; }
			set { m_BigEmoj = value; m_isHave_BigEmoj = true;}
		}
		public bool has_guild{get { return m_isHave_guild;}}
		/// <summary>
		/// Reset to ulong.MaxValue before each read, which raises has_guild. After a read,
		/// Serialize therefore writes field 16 whether or not the sender included it.
		/// </summary>
		public ulong guild
		{
			get { return m_guild; }
			set { m_guild = value; m_isHave_guild = true;}
		}
		public bool has_guildName{get { return m_isHave_guildName;}}
		public string guildName
		{
			get { return m_guildName; }
			set { m_guildName = value; m_isHave_guildName = true;}
		}
		public bool has_CardSkinId{get { return m_isHave_CardSkinId;}}
		public int CardSkinId
		{
			get { return m_CardSkinId; }
			set { m_CardSkinId = value; m_isHave_CardSkinId = true;}
		}
		public bool has_IsCosplyAnonym{get { return m_isHave_IsCosplyAnonym;}}
		public bool IsCosplyAnonym
		{
			get { return m_IsCosplyAnonym; }
			set { m_IsCosplyAnonym = value; m_isHave_IsCosplyAnonym = true;}
		}
		public bool has_msdkPlatData{get { return m_isHave_msdkPlatData;}}
		/// <summary>
		/// Written when non-null and merged into an existing object on read, like linkObjs.
		/// </summary>
		public _MsdkPlatData msdkPlatData
		{
			get { return m_msdkPlatData; }
			set { m_msdkPlatData = value; m_isHave_msdkPlatData = true;}
		}
	}
}
