/*
 * Maps a seventeen-field message between a CG_LOGIN object and the protocol buffer wire format.
 * Each field has a private value plus a presence flag that its setter raises. Serialize emits the
 * fields in field-number order, using the flag for numeric and bool fields and a null test for
 * strings and the nested _MSDK message. Two deserialize paths share the same switch: one reads to
 * the end of the stream, the other stops at a length prefix. Deserializing into an existing
 * instance merges, so fields missing from the input keep their earlier values and flags.
 */
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
namespace ProtobufPacket {

  /// <summary>
  /// Login request
  /// </summary>
	[global::System.Serializable]
	public class CG_LOGIN {
		/// <summary>
		/// No member here resets a presence flag; a newly constructed instance reports every has_
		/// property as false until a setter runs.
		/// </summary>
		private bool m_isHave_accountname;
		private string m_accountname;
		public bool has_accountname {
			get { return m_isHave_accountname; }
		}
		public string accountname {
			get { return m_accountname; }
			// Assigning null still marks accountname as present, but Serialize tests the string
			// for null, so nothing is written for it.
			set {
				m_accountname = value;
				m_isHave_accountname = true;
			}
		}

		private bool m_isHave_token;
		private string m_token;
		public bool has_token {
			get { return m_isHave_token; }
		}
		public string token {
			get { return m_token; }
			set {
				m_token = value;
				m_isHave_token = true;
			}
		}

		private bool m_isHave_gameversion;
		private int m_gameversion;
		public bool has_gameversion {
			get { return m_isHave_gameversion; }
		}
		public int gameversion {
			get { return m_gameversion; }
			set {
				m_gameversion = value;
				m_isHave_gameversion = true;
			}
		}

		private bool m_isHave_programversion;
		private int m_programversion;
		public bool has_programversion {
			get { return m_isHave_programversion; }
		}
		public int programversion {
			get { return m_programversion; }
			set {
				m_programversion = value;
				m_isHave_programversion = true;
			}
		}

		private bool m_isHave_resversion;
		private int m_resversion;
		public bool has_resversion {
			get { return m_isHave_resversion; }
		}
		public int resversion {
			get { return m_resversion; }
			set {
				m_resversion = value;
				m_isHave_resversion = true;
			}
		}

		private bool m_isHave_maxpacketid;
		private int m_maxpacketid;
		public bool has_maxpacketid {
			get { return m_isHave_maxpacketid; }
		}
		public int maxpacketid {
			get { return m_maxpacketid; }
			set {
				m_maxpacketid = value;
				m_isHave_maxpacketid = true;
			}
		}

		private bool m_isHave_forceenter;
		private bool m_forceenter;
		public bool has_forceenter {
			get { return m_isHave_forceenter; }
		}
		public bool forceenter {
			get { return m_forceenter; }
			set {
				m_forceenter = value;
				m_isHave_forceenter = true;
			}
		}

		private bool m_isHave_bimac;
		private string m_bimac;
		public bool has_bimac {
			get { return m_isHave_bimac; }
		}
		public string bimac {
			get { return m_bimac; }
			set {
				m_bimac = value;
				m_isHave_bimac = true;
			}
		}

		private bool m_isHave_bios;
		private int m_bios;
		public bool has_bios {
			get { return m_isHave_bios; }
		}
		public int bios {
			get { return m_bios; }
			set {
				m_bios = value;
				m_isHave_bios = true;
			}
		}

		private bool m_isHave_logintype;
		private int m_logintype;
		public bool has_logintype {
			get { return m_isHave_logintype; }
		}
		public int logintype {
			get { return m_logintype; }
			set {
				m_logintype = value;
				m_isHave_logintype = true;
			}
		}

		private bool m_isHave_rapidvalidatecode;
		private int m_rapidvalidatecode;
		public bool has_rapidvalidatecode {
			get { return m_isHave_rapidvalidatecode; }
		}
		public int rapidvalidatecode {
			get { return m_rapidvalidatecode; }
			set {
				m_rapidvalidatecode = value;
				m_isHave_rapidvalidatecode = true;
			}
		}

		private bool m_isHave_autoselectroleguid;
		private ulong m_autoselectroleguid;
		public bool has_autoselectroleguid {
			get { return m_isHave_autoselectroleguid; }
		}
		public ulong autoselectroleguid {
			get { return m_autoselectroleguid; }
			set {
				m_autoselectroleguid = value;
				m_isHave_autoselectroleguid = true;
			}
		}

		private bool m_isHave_accountactivation;
		private string m_accountactivation;
		public bool has_accountactivation {
			get { return m_isHave_accountactivation; }
		}
		public string accountactivation {
			get { return m_accountactivation; }
			set {
				m_accountactivation = value;
				m_isHave_accountactivation = true;
			}
		}

		private bool m_isHave_mediaid;
		private int m_mediaid;
		public bool has_mediaid {
			get { return m_isHave_mediaid; }
		}
		public int mediaid {
			get { return m_mediaid; }
			set {
				m_mediaid = value;
				m_isHave_mediaid = true;
			}
		}

		private bool m_isHave_onepushid;
		private string m_onepushid;
		public bool has_onepushid {
			get { return m_isHave_onepushid; }
		}
		public string onepushid {
			get { return m_onepushid; }
			set {
				m_onepushid = value;
				m_isHave_onepushid = true;
			}
		}

		private bool m_isHave_phonemodel;
		private string m_phonemodel;
		public bool has_phonemodel {
			get { return m_isHave_phonemodel; }
		}
		public string phonemodel {
			get { return m_phonemodel; }
			set {
				m_phonemodel = value;
				m_isHave_phonemodel = true;
			}
		}

		private bool m_isHave_msdk;
		/// <summary>
		/// The setter stores the object it is given, so changes made to that _MSDK object
		/// afterwards show up when this instance is serialized.
		/// </summary>
		private _MSDK m_msdk;
		public bool has_msdk {
			get { return m_isHave_msdk; }
		}
		public _MSDK msdk {
			get { return m_msdk; }
			set {
				m_msdk = value;
				m_isHave_msdk = true;
			}
		}

		/// <summary>
		/// Starts from a fresh instance so no earlier values can carry over, then reads the rest of
		/// the stream into it.
		/// </summary>
		public static CG_LOGIN Deserialize(System.IO.Stream stream)
		{
			var instance = new CG_LOGIN();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_LOGIN DeserializeLengthDelimited(System.IO.Stream stream)
		{
			var instance = new CG_LOGIN();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		/// <summary>
		/// Reads keys until ReadByte returns -1, so any bytes after this message in the stream
		/// would be parsed as more of its fields.
		/// </summary>
		public static CG_LOGIN Deserialize(System.IO.Stream stream, CG_LOGIN instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				// The first byte is handed to ReadKey together with the stream so that multi-byte
				// keys can be completed; fields 16 and 17 have two-byte keys.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
				case 1:
					// On a wire-type mismatch the break leaves the switch, and the value is
					// skipped by SkipKey below instead of being stored.
					if (key.WireType != Wire.LengthDelimited)
						break;
					instance.accountname = ProtocolParser.ReadString(stream);
					continue;
				case 2:
					if (key.WireType != Wire.LengthDelimited)
						break;
					instance.token = ProtocolParser.ReadString(stream);
					continue;
				case 3:
					if (key.WireType != Wire.Varint)
						break;
					// The varint comes back as a 64-bit unsigned value, and the cast keeps its low
					// 32 bits, matching how Serialize sign-extends negative ints.
					instance.gameversion = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 4:
					if (key.WireType != Wire.Varint)
						break;
					instance.programversion = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 5:
					if (key.WireType != Wire.Varint)
						break;
					instance.resversion = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 6:
					if (key.WireType != Wire.Varint)
						break;
					instance.maxpacketid = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 7:
					if (key.WireType != Wire.Varint)
						break;
					// forceenter is read as a varint, the same wire type its key 56 declares in
					// Serialize.
					instance.forceenter = ProtocolParser.ReadBool(stream);
					continue;
				case 8:
					if (key.WireType != Wire.LengthDelimited)
						break;
					instance.bimac = ProtocolParser.ReadString(stream);
					continue;
				case 9:
					if (key.WireType != Wire.Varint)
						break;
					instance.bios = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 10:
					if (key.WireType != Wire.Varint)
						break;
					instance.logintype = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 11:
					if (key.WireType != Wire.Varint)
						break;
					instance.rapidvalidatecode = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 12:
					if (key.WireType != Wire.Varint)
						break;
					// autoselectroleguid keeps the full 64-bit value with no cast, unlike the int
					// fields.
					instance.autoselectroleguid = ProtocolParser.ReadUInt64(stream);
					continue;
				case 13:
					if (key.WireType != Wire.LengthDelimited)
						break;
					instance.accountactivation = ProtocolParser.ReadString(stream);
					continue;
				case 14:
					if (key.WireType != Wire.Varint)
						break;
					instance.mediaid = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 15:
					if (key.WireType != Wire.LengthDelimited)
						break;
					instance.onepushid = ProtocolParser.ReadString(stream);
					continue;
				case 16:
					if (key.WireType != Wire.LengthDelimited)
						break;
					instance.phonemodel = ProtocolParser.ReadString(stream);
					continue;
				case 17:
					if (key.WireType != Wire.LengthDelimited)
						break;
					// A repeated field 17 merges into the existing _MSDK object instead of
					// replacing it, so values from an earlier occurrence survive unless
					// overwritten.
					if (instance.msdk == null)
						instance.msdk = _MSDK.DeserializeLengthDelimited(stream);
					else
						_MSDK.DeserializeLengthDelimited(stream, instance.msdk);
					continue;
				default:
					break;
				}
				// Field number 0 is not valid in protocol buffers, so reaching here with it means
				// the stream is misaligned or corrupt.
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				// Unknown field numbers and mismatched wire types both end here, so a message
				// carrying extra fields still decodes, with those fields discarded.
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		/// <summary>
		/// Applies the same field handling as the unbounded reader, but bounded by a length prefix
		/// so it can read one message embedded in a larger stream; this is the same framing used
		/// when field 17 reads its _MSDK value.
		/// </summary>
		public static CG_LOGIN DeserializeLengthDelimited(System.IO.Stream stream, CG_LOGIN instance)
		{
			// Example: if the prefix decodes to 12 and Position is 100 once the prefix is
			// consumed, limit becomes 112, and keys are read while Position is below 112.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			// Position is read again on every pass, so it has to reflect the bytes consumed by
			// ReadKey and the read helpers.
			while (stream.Position < limit)
			{
				// Running out of data before the limit is an error here, unlike the unbounded
				// reader, where -1 ends the message normally.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				switch (key.Field)
				{
				case 1:
					if (key.WireType != Wire.LengthDelimited)
						break;
					instance.accountname = ProtocolParser.ReadString(stream);
					continue;
				case 2:
					if (key.WireType != Wire.LengthDelimited)
						break;
					instance.token = ProtocolParser.ReadString(stream);
					continue;
				case 3:
					if (key.WireType != Wire.Varint)
						break;
					instance.gameversion = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 4:
					if (key.WireType != Wire.Varint)
						break;
					instance.programversion = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 5:
					if (key.WireType != Wire.Varint)
						break;
					instance.resversion = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 6:
					if (key.WireType != Wire.Varint)
						break;
					instance.maxpacketid = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 7:
					if (key.WireType != Wire.Varint)
						break;
					instance.forceenter = ProtocolParser.ReadBool(stream);
					continue;
				case 8:
					if (key.WireType != Wire.LengthDelimited)
						break;
					instance.bimac = ProtocolParser.ReadString(stream);
					continue;
				case 9:
					if (key.WireType != Wire.Varint)
						break;
					instance.bios = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 10:
					if (key.WireType != Wire.Varint)
						break;
					instance.logintype = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 11:
					if (key.WireType != Wire.Varint)
						break;
					instance.rapidvalidatecode = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 12:
					if (key.WireType != Wire.Varint)
						break;
					instance.autoselectroleguid = ProtocolParser.ReadUInt64(stream);
					continue;
				case 13:
					if (key.WireType != Wire.LengthDelimited)
						break;
					instance.accountactivation = ProtocolParser.ReadString(stream);
					continue;
				case 14:
					if (key.WireType != Wire.Varint)
						break;
					instance.mediaid = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 15:
					if (key.WireType != Wire.LengthDelimited)
						break;
					instance.onepushid = ProtocolParser.ReadString(stream);
					continue;
				case 16:
					if (key.WireType != Wire.LengthDelimited)
						break;
					instance.phonemodel = ProtocolParser.ReadString(stream);
					continue;
				case 17:
					if (key.WireType != Wire.LengthDelimited)
						break;
					if (instance.msdk == null)
						instance.msdk = _MSDK.DeserializeLengthDelimited(stream);
					else
						_MSDK.DeserializeLengthDelimited(stream, instance.msdk);
					continue;
				default:
					break;
				}
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			// A field whose payload crossed the limit leaves Position beyond it; that case throws
			// rather than returning a partly read message.
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}

		/// <summary>
		/// Key bytes are the field number times eight plus the wire type. For example, field 3 as a
		/// varint gives 24, and field 1 length-delimited gives 10.
		/// </summary>
		public static void Serialize(System.IO.Stream stream, CG_LOGIN instance)
		{
			// Strings are sent whenever they are non-null, regardless of has_accountname. An empty
			// string is still written, with length 0.
			if (instance.accountname != null)
			{
				stream.WriteByte(10);
				ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.accountname));
			}
			if (instance.token != null)
			{
				stream.WriteByte(18);
				ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.token));
			}
			// Numeric and bool fields rely on the presence flag, so a field explicitly set to 0 or
			// false is still sent.
			if (instance.has_gameversion)
			{
				stream.WriteByte(24);
				// Casting a negative int to ulong sign-extends it, so -1 becomes
				// 0xFFFFFFFFFFFFFFFF and takes ten varint bytes.
				ProtocolParser.WriteUInt64(stream, (ulong)instance.gameversion);
			}
			if (instance.has_programversion)
			{
				stream.WriteByte(32);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.programversion);
			}
			if (instance.has_resversion)
			{
				stream.WriteByte(40);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.resversion);
			}
			if (instance.has_maxpacketid)
			{
				stream.WriteByte(48);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.maxpacketid);
			}
			if (instance.has_forceenter)
			{
				stream.WriteByte(56);
				ProtocolParser.WriteBool(stream, instance.forceenter);
			}
			if (instance.bimac != null)
			{
				stream.WriteByte(66);
				ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.bimac));
			}
			if (instance.has_bios)
			{
				stream.WriteByte(72);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.bios);
			}
			if (instance.has_logintype)
			{
				stream.WriteByte(80);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.logintype);
			}
			if (instance.has_rapidvalidatecode)
			{
				stream.WriteByte(88);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.rapidvalidatecode);
			}
			if (instance.has_autoselectroleguid)
			{
				stream.WriteByte(96);
				// The guid is written unchanged, without the int-to-ulong cast used for the other
				// numbers, so every ulong value round-trips.
				ProtocolParser.WriteUInt64(stream, instance.autoselectroleguid);
			}
			if (instance.accountactivation != null)
			{
				stream.WriteByte(106);
				ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.accountactivation));
			}
			if (instance.has_mediaid)
			{
				stream.WriteByte(112);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.mediaid);
			}
			if (instance.onepushid != null)
			{
				stream.WriteByte(122);
				ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.onepushid));
			}
			if (instance.phonemodel != null)
			{
				// Field 16 with wire type 2 gives key 130, which exceeds 127 and so is written as
				// the two varint bytes 0x82 0x01.
				stream.WriteByte(130);
				stream.WriteByte(1);
				ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.phonemodel));
			}
			if (instance.msdk != null)
			{
				// 138 is field 17 with wire type 2, again written as a two-byte varint key (0x8A
				// 0x01).
				stream.WriteByte(138);
				stream.WriteByte(1);
				// The nested message is encoded into a scratch buffer first because its byte
				// length has to be written before its contents.
				using (var ms = new System.IO.MemoryStream())
				{
					_MSDK.Serialize(ms, instance.msdk);
					ProtocolParser.WriteUInt32(stream, (uint)ms.Length);
					// GetBuffer can return an array longer than the data, so only ms.Length bytes
					// are copied out.
					stream.Write(ms.GetBuffer(), 0, (int)ms.Length);
				}
			}
		}

		/// <summary>
		/// Returns the encoded fields with no length prefix; ToArray gives an array of exactly the
		/// written length.
		/// </summary>
		public static byte[] SerializeToBytes(CG_LOGIN instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
	}
}
