/*
 * Reads and writes one protocol buffer message of eighteen fields, using the SilentOrbit
 * ProtocolBuffers runtime for varints, strings and keys. The three deserialize families share one
 * dispatch. Each reads a key byte and matches it against fixed single-byte keys for fields 1 to
 * 15. Otherwise it falls back to ProtocolParser.ReadKey for fields 16 to 18, whose keys take two
 * bytes. The families differ only in where reading stops: end of stream, a length prefix read from
 * the stream, or a length the caller passes. Serialize writes the fields in ascending field order
 * whatever the has_ flags say.
 */
using System;
using System.IO;
using System.Text;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
	
	[global::System.Serializable]
	public class GH_VALIDATE_ACCOUNT
	{
		
		/// <summary>
		/// Leaves every value at its default and every has_ flag false, so a fresh instance reports
		/// no fields present.
		/// </summary>
		public GH_VALIDATE_ACCOUNT()
		{
		}
		
		/// <summary>
		/// Reads a bare, unprefixed message until the stream reports its end, so nothing may follow
		/// the message in the stream.
		/// </summary>
		public static GH_VALIDATE_ACCOUNT Deserialize(global::System.IO.Stream stream)
		{
			GH_VALIDATE_ACCOUNT instance = new GH_VALIDATE_ACCOUNT();
			GH_VALIDATE_ACCOUNT.Deserialize(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// Expects a varint byte count before the message and stops after exactly that many bytes.
		/// </summary>
		public static GH_VALIDATE_ACCOUNT DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			GH_VALIDATE_ACCOUNT instance = new GH_VALIDATE_ACCOUNT();
			GH_VALIDATE_ACCOUNT.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// Reads exactly length bytes from the current position; the caller must already know the
		/// message size.
		/// </summary>
		public static GH_VALIDATE_ACCOUNT DeserializeLength(global::System.IO.Stream stream, int length)
		{
			GH_VALIDATE_ACCOUNT instance = new GH_VALIDATE_ACCOUNT();
			GH_VALIDATE_ACCOUNT.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		/// <summary>
		/// The whole array is treated as one unprefixed message.
		/// </summary>
		public static GH_VALIDATE_ACCOUNT Deserialize(byte[] buffer)
		{
			GH_VALIDATE_ACCOUNT instance = new GH_VALIDATE_ACCOUNT();
			using (var ms = new MemoryStream(buffer))
				GH_VALIDATE_ACCOUNT.Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Merges into an existing instance: fields absent from the buffer keep their earlier
		/// values and has_ flags.
		/// </summary>
		public static GH_VALIDATE_ACCOUNT Deserialize(byte[] buffer, GH_VALIDATE_ACCOUNT instance)
		{
			using (var ms = new MemoryStream(buffer))
				GH_VALIDATE_ACCOUNT.Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Loops until ReadByte returns -1, so a stream that never ends never returns. A field that
		/// appears twice keeps its last scalar value, while a repeated msdk field is merged.
		/// </summary>
		public static GH_VALIDATE_ACCOUNT Deserialize(Stream stream, GH_VALIDATE_ACCOUNT instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					// Each label is a whole key byte, the field number shifted left three bits
					// ORed with the wire type: 8 is field 1 varint, 26 is field 3 (3<<3|2)
					// length-delimited, and 122 is field 15 length-delimited, the last field whose
					// key fits in one byte.
					case 8:
						// Int fields are read as a 64-bit varint and truncated. A PlayerId of -1,
						// written by Serialize as the ten-byte sign-extended varint, comes back as
						// -1.
						instance.PlayerId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.ValidateType = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 26:
						instance.UserIdentity = ProtocolParser.ReadString(stream);
						continue;
					case 34:
						instance.Token = ProtocolParser.ReadString(stream);
						continue;
					case 40:
						instance.BIos = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						instance.BIplatformid = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 58:
						instance.BIplatform = ProtocolParser.ReadString(stream);
						continue;
					case 66:
						instance.BImac = ProtocolParser.ReadString(stream);
						continue;
					case 72:
						instance.RapidValidateCode = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 80:
						instance.AutoSelectRoleGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 90:
						instance.IP = ProtocolParser.ReadString(stream);
						continue;
					case 96:
						// The cast to long reinterprets all 64 bits, so negative times survive the
						// round trip without truncation.
						instance.RequestTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 106:
						instance.OnePushId = ProtocolParser.ReadString(stream);
						continue;
					case 112:
						instance.shouldcheckactivation = ProtocolParser.ReadBool(stream);
						continue;
					case 122:
						instance.accountactivation = ProtocolParser.ReadString(stream);
						continue;
						
					default:
					{
						// Any byte not matched above is treated as the first byte of a possibly
						// multi-byte key. Field 16 varint arrives as 0x80 0x01, which ReadKey
						// decodes to field 16 with wire type Varint.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							// Field number 0 is not valid protobuf, so reaching it means the
							// reader has lost its place in the data.
							case 0:
								throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
							case 16:
								// Fields 16 to 18 are matched here by number only, so the wire
								// type is checked before the payload is read into mediaid.
								if (key.WireType == Wire.Varint)
								{
									instance.mediaid = (int)ProtocolParser.ReadUInt64(stream);
									continue;
								}
								break;
							case 17:
								if (key.WireType == Wire.LengthDelimited)
								{
									instance.phonemodel = ProtocolParser.ReadString(stream);
									continue;
								}
								break;
							case 18:
								if (key.WireType == Wire.LengthDelimited)
								{
									// A second occurrence of field 18 is merged into the msdk
									// already held instead of replacing it.
									if(instance.msdk == null)
										instance.msdk = _MSDK.DeserializeLengthDelimited(stream);
									else
										_MSDK.DeserializeLengthDelimited(stream, instance.msdk);
									continue;
								}
								break;
							default:
								// Unknown fields are consumed by SkipKey according to their wire
								// type, so fields this class does not know are passed over.
								ProtocolParser.SkipKey(stream, key);
								break;
						}
						
						// This break leaves the outer switch, not the while loop, so reading goes
						// on with the next key.
						break;
					}
				}
			}
				
			return instance;
		}
		
		public static GH_VALIDATE_ACCOUNT DeserializeLengthDelimited(Stream stream, GH_VALIDATE_ACCOUNT instance)
		{
			// The prefix becomes an absolute end position. A prefix of 10 read from position 0
			// takes one byte, so reading ends at position 11. The stream must therefore support
			// Position.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length)
			{
				int keyByte = stream.ReadByte();
				// Unlike the unbounded reader, hitting end of stream before the end position is an
				// error here.
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.PlayerId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.ValidateType = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 26:
						instance.UserIdentity = ProtocolParser.ReadString(stream);
						continue;
					case 34:
						instance.Token = ProtocolParser.ReadString(stream);
						continue;
					case 40:
						instance.BIos = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						instance.BIplatformid = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 58:
						instance.BIplatform = ProtocolParser.ReadString(stream);
						continue;
					case 66:
						instance.BImac = ProtocolParser.ReadString(stream);
						continue;
					case 72:
						instance.RapidValidateCode = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 80:
						instance.AutoSelectRoleGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 90:
						instance.IP = ProtocolParser.ReadString(stream);
						continue;
					case 96:
						instance.RequestTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 106:
						instance.OnePushId = ProtocolParser.ReadString(stream);
						continue;
					case 112:
						instance.shouldcheckactivation = ProtocolParser.ReadBool(stream);
						continue;
					case 122:
						instance.accountactivation = ProtocolParser.ReadString(stream);
						continue;
						
					default:
					{
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0:
								throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
							case 16:
								if (key.WireType == Wire.Varint)
								{
									instance.mediaid = (int)ProtocolParser.ReadUInt64(stream);
									continue;
								}
								break;
							case 17:
								if (key.WireType == Wire.LengthDelimited)
								{
									instance.phonemodel = ProtocolParser.ReadString(stream);
									continue;
								}
								break;
							case 18:
								if (key.WireType == Wire.LengthDelimited)
								{
									if(instance.msdk == null)
										instance.msdk = _MSDK.DeserializeLengthDelimited(stream);
									else
										_MSDK.DeserializeLengthDelimited(stream, instance.msdk);
									continue;
								}
								break;
							default:
								ProtocolParser.SkipKey(stream, key);
								break;
						}
						
						break;
					}
				}
			}
			
			// If a field's payload runs past the end position, the loop exits with Position beyond
			// length, and this check turns that into an exception.
			if (stream.Position != length)
				throw new global::System.InvalidOperationException("Read past max limit");
			return instance;
		}
		
		public static GH_VALIDATE_ACCOUNT DeserializeLength(Stream stream, int length, GH_VALIDATE_ACCOUNT instance)
		{
			// The limit is absolute: starting at position 40 with length 12, reading stops at
			// position 52.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.PlayerId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.ValidateType = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 26:
						instance.UserIdentity = ProtocolParser.ReadString(stream);
						continue;
					case 34:
						instance.Token = ProtocolParser.ReadString(stream);
						continue;
					case 40:
						instance.BIos = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						instance.BIplatformid = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 58:
						instance.BIplatform = ProtocolParser.ReadString(stream);
						continue;
					case 66:
						instance.BImac = ProtocolParser.ReadString(stream);
						continue;
					case 72:
						instance.RapidValidateCode = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 80:
						instance.AutoSelectRoleGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 90:
						instance.IP = ProtocolParser.ReadString(stream);
						continue;
					case 96:
						instance.RequestTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 106:
						instance.OnePushId = ProtocolParser.ReadString(stream);
						continue;
					case 112:
						instance.shouldcheckactivation = ProtocolParser.ReadBool(stream);
						continue;
					case 122:
						instance.accountactivation = ProtocolParser.ReadString(stream);
						continue;
						
					default:
					{
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0:
								throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
							case 16:
								if (key.WireType == Wire.Varint)
								{
									instance.mediaid = (int)ProtocolParser.ReadUInt64(stream);
									continue;
								}
								break;
							case 17:
								if (key.WireType == Wire.LengthDelimited)
								{
									instance.phonemodel = ProtocolParser.ReadString(stream);
									continue;
								}
								break;
							case 18:
								if (key.WireType == Wire.LengthDelimited)
								{
									if(instance.msdk == null)
										instance.msdk = _MSDK.DeserializeLengthDelimited(stream);
									else
										_MSDK.DeserializeLengthDelimited(stream, instance.msdk);
									continue;
								}
								break;
							default:
								ProtocolParser.SkipKey(stream, key);
								break;
						}
						
						break;
					}
				}
			}
			
			// As in the prefixed reader, a field that overshoots the limit is reported here rather
			// than silently accepted.
			if (stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
			return instance;
		}
		
		/// <summary>
		/// Writes fields with the same key bytes the readers match. Every int, long, ulong and bool
		/// field is written even if never set, so unset ones go out as zero or false. Each string
		/// field must be non-null, or ArgumentNullException is thrown after the earlier fields have
		/// already reached the stream. Only msdk may be left out.
		/// </summary>
		public static void Serialize(Stream stream, GH_VALIDATE_ACCOUNT instance)
		{
			stream.WriteByte(8);
			// Casting an int to ulong sign-extends it, so any negative value becomes a ten-byte
			// varint.
			ProtocolParser.WriteUInt64(stream, (ulong)instance.PlayerId);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.ValidateType);
			if (instance.UserIdentity == null)
				throw new System.ArgumentNullException("UserIdentity", "Required by proto specification.");
			stream.WriteByte(26);
			ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.UserIdentity));
			if (instance.Token == null)
				throw new System.ArgumentNullException("Token", "Required by proto specification.");
			stream.WriteByte(34);
			ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Token));
			stream.WriteByte(40);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.BIos);
			stream.WriteByte(48);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.BIplatformid);
			if (instance.BIplatform == null)
				throw new System.ArgumentNullException("BIplatform", "Required by proto specification.");
			stream.WriteByte(58);
			ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.BIplatform));
			if (instance.BImac == null)
				throw new System.ArgumentNullException("BImac", "Required by proto specification.");
			stream.WriteByte(66);
			ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.BImac));
			stream.WriteByte(72);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.RapidValidateCode);
			stream.WriteByte(80);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.AutoSelectRoleGuid);
			if (instance.IP == null)
				throw new System.ArgumentNullException("IP", "Required by proto specification.");
			stream.WriteByte(90);
			ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.IP));
			stream.WriteByte(96);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.RequestTime);
			if (instance.OnePushId == null)
				throw new System.ArgumentNullException("OnePushId", "Required by proto specification.");
			stream.WriteByte(106);
			ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.OnePushId));
			stream.WriteByte(112);
			ProtocolParser.WriteBool(stream, instance.shouldcheckactivation);
			if (instance.accountactivation == null)
				throw new System.ArgumentNullException("accountactivation", "Required by proto specification.");
			stream.WriteByte(122);
			ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.accountactivation));
			// The field 16 varint key is 16<<3 = 128, which needs two varint bytes: 0x80 with its
			// continuation bit set, then 0x01.
			stream.WriteByte(128);
			stream.WriteByte(1);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.mediaid);
			if (instance.phonemodel == null)
				throw new System.ArgumentNullException("phonemodel", "Required by proto specification.");
			// Field 17 length-delimited gives 17<<3|2 = 138, written as 0x8A 0x01.
			stream.WriteByte(138);
			stream.WriteByte(1);
			ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.phonemodel));
			if(instance.msdk != null)
			{
				// Field 18 length-delimited gives 18<<3|2 = 146, written as 0x92 0x01.
				stream.WriteByte(146);
				stream.WriteByte(1);
				// The nested message is serialized to a temporary stream first, because its byte
				// length must be written before its bytes.
				using (var msdk_stream = new MemoryStream())
				{
					_MSDK.Serialize(msdk_stream, instance.msdk);
					uint length = (uint)msdk_stream.Length;
					ProtocolParser.WriteUInt32(stream, length);
					// GetBuffer returns the stream's whole internal array, which can be longer
					// than the data, so only length bytes are copied.
					stream.Write(msdk_stream.GetBuffer(), 0, (int)length);
				}
			}
		}
		
		/// <summary>
		/// ToArray copies only the bytes written, giving an unprefixed message that
		/// Deserialize(byte[]) can read back.
		/// </summary>
		public static byte[] SerializeToBytes(GH_VALIDATE_ACCOUNT instance)
		{
			using (var ms = new MemoryStream())
			{
				GH_VALIDATE_ACCOUNT.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Serializes fully into memory to learn the size, then writes that size as a varint
		/// prefix. The output matches what DeserializeLengthDelimited expects.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GH_VALIDATE_ACCOUNT instance)
		{
			byte[] buffer = GH_VALIDATE_ACCOUNT.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		/// <summary>
		/// Each field pairs a value with a has_ flag. The setter raises the flag on any assignment,
		/// even of zero or null, and nothing in the class lowers it again.
		/// </summary>
		private bool m_isHave_PlayerId;
		private int m_PlayerId;
		/// <summary>
		/// True once PlayerId has been assigned, either by code or while deserializing. Serialize
		/// does not consult it.
		/// </summary>
		public bool has_PlayerId
		{
			get { return this.m_isHave_PlayerId; }
		}
		public int PlayerId
		{
			get { return this.m_PlayerId; }
			set { this.m_PlayerId = value; this.m_isHave_PlayerId = true; }
		}
		
		private bool m_isHave_ValidateType;
		private int m_ValidateType;
		public bool has_ValidateType
		{
			get { return this.m_isHave_ValidateType; }
		}
		public int ValidateType
		{
			get { return this.m_ValidateType; }
			set { this.m_ValidateType = value; this.m_isHave_ValidateType = true; }
		}
		
		private bool m_isHave_UserIdentity;
		private string m_UserIdentity;
		public bool has_UserIdentity
		{
			get { return this.m_isHave_UserIdentity; }
		}
		public string UserIdentity
		{
			get { return this.m_UserIdentity; }
			set { this.m_UserIdentity = value; this.m_isHave_UserIdentity = true; }
		}
		
		private bool m_isHave_Token;
		private string m_Token;
		public bool has_Token
		{
			get { return this.m_isHave_Token; }
		}
		public string Token
		{
			get { return this.m_Token; }
			set { this.m_Token = value; this.m_isHave_Token = true; }
		}
		
		private bool m_isHave_BIos;
		private int m_BIos;
		public bool has_BIos
		{
			get { return this.m_isHave_BIos; }
		}
		public int BIos
		{
			get { return this.m_BIos; }
			set { this.m_BIos = value; this.m_isHave_BIos = true; }
		}
		
		private bool m_isHave_BIplatformid;
		private int m_BIplatformid;
		public bool has_BIplatformid
		{
			get { return this.m_isHave_BIplatformid; }
		}
		public int BIplatformid
		{
			get { return this.m_BIplatformid; }
			set { this.m_BIplatformid = value; this.m_isHave_BIplatformid = true; }
		}
		
		private bool m_isHave_BIplatform;
		private string m_BIplatform;
		public bool has_BIplatform
		{
			get { return this.m_isHave_BIplatform; }
		}
		public string BIplatform
		{
			get { return this.m_BIplatform; }
			set { this.m_BIplatform = value; this.m_isHave_BIplatform = true; }
		}
		
		private bool m_isHave_BImac;
		private string m_BImac;
		public bool has_BImac
		{
			get { return this.m_isHave_BImac; }
		}
		public string BImac
		{
			get { return this.m_BImac; }
			set { this.m_BImac = value; this.m_isHave_BImac = true; }
		}
		
		private bool m_isHave_RapidValidateCode;
		private int m_RapidValidateCode;
		public bool has_RapidValidateCode
		{
			get { return this.m_isHave_RapidValidateCode; }
		}
		public int RapidValidateCode
		{
			get { return this.m_RapidValidateCode; }
			set { this.m_RapidValidateCode = value; this.m_isHave_RapidValidateCode = true; }
		}
		
		private bool m_isHave_AutoSelectRoleGuid;
		private ulong m_AutoSelectRoleGuid;
		public bool has_AutoSelectRoleGuid
		{
			get { return this.m_isHave_AutoSelectRoleGuid; }
		}
		public ulong AutoSelectRoleGuid
		{
			get { return this.m_AutoSelectRoleGuid; }
			set { this.m_AutoSelectRoleGuid = value; this.m_isHave_AutoSelectRoleGuid = true; }
		}
		
		private bool m_isHave_IP;
		private string m_IP;
		public bool has_IP
		{
			get { return this.m_isHave_IP; }
		}
		public string IP
		{
			get { return this.m_IP; }
			set { this.m_IP = value; this.m_isHave_IP = true; }
		}
		
		/// <summary>
		/// RequestTime keeps all 64 bits through ulong, so unlike the int fields it is never
		/// truncated on reading.
		/// </summary>
		private bool m_isHave_RequestTime;
		private long m_RequestTime;
		public bool has_RequestTime
		{
			get { return this.m_isHave_RequestTime; }
		}
		public long RequestTime
		{
			get { return this.m_RequestTime; }
			set { this.m_RequestTime = value; this.m_isHave_RequestTime = true; }
		}
		
		private bool m_isHave_OnePushId;
		private string m_OnePushId;
		public bool has_OnePushId
		{
			get { return this.m_isHave_OnePushId; }
		}
		public string OnePushId
		{
			get { return this.m_OnePushId; }
			set { this.m_OnePushId = value; this.m_isHave_OnePushId = true; }
		}
		
		/// <summary>
		/// The bool is written and read through WriteBool and ReadBool under key byte 112, field 14
		/// varint.
		/// </summary>
		private bool m_isHave_shouldcheckactivation;
		private bool m_shouldcheckactivation;
		public bool has_shouldcheckactivation
		{
			get { return this.m_isHave_shouldcheckactivation; }
		}
		public bool shouldcheckactivation
		{
			get { return this.m_shouldcheckactivation; }
			set { this.m_shouldcheckactivation = value; this.m_isHave_shouldcheckactivation = true; }
		}
		
		private bool m_isHave_accountactivation;
		private string m_accountactivation;
		public bool has_accountactivation
		{
			get { return this.m_isHave_accountactivation; }
		}
		public string accountactivation
		{
			get { return this.m_accountactivation; }
			set { this.m_accountactivation = value; this.m_isHave_accountactivation = true; }
		}
		
		/// <summary>
		/// mediaid, phonemodel and msdk are fields 16 to 18. They are the only ones reached through
		/// the ReadKey path and written with two-byte keys.
		/// </summary>
		private bool m_isHave_mediaid;
		private int m_mediaid;
		public bool has_mediaid
		{
			get { return this.m_isHave_mediaid; }
		}
		public int mediaid
		{
			get { return this.m_mediaid; }
			set { this.m_mediaid = value; this.m_isHave_mediaid = true; }
		}
		
		/// <summary>
		/// phonemodel is required by Serialize like the other strings, even though it is decoded on
		/// the slower two-byte-key path.
		/// </summary>
		private bool m_isHave_phonemodel;
		private string m_phonemodel;
		public bool has_phonemodel
		{
			get { return this.m_isHave_phonemodel; }
		}
		public string phonemodel
		{
			get { return this.m_phonemodel; }
			set { this.m_phonemodel = value; this.m_isHave_phonemodel = true; }
		}
		
		/// <summary>
		/// msdk is the only field Serialize may omit: when it is null, no field-18 key is written,
		/// yet has_msdk stays true if null was assigned.
		/// </summary>
		private bool m_isHave_msdk;
		private _MSDK m_msdk;
		public bool has_msdk
		{
			get { return this.m_isHave_msdk; }
		}
		public _MSDK msdk
		{
			get { return this.m_msdk; }
			set { this.m_msdk = value; this.m_isHave_msdk = true; }
		}
	}
}
