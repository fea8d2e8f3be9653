/*
 * Holds the fields of a login reply and converts them to and from the protocol buffers wire format
 * using the SilentOrbit ProtocolParser helpers. Each field is a private value paired with a
 * presence flag that only its property setter raises, and nothing clears it. The three stream
 * readers share the same key switch and differ only in where they stop: at the end of the stream,
 * at a varint length prefix, or at a length the caller gives. The byte-array and single-argument
 * overloads create or wrap a stream and then delegate to them. Serialize writes fields in
 * ascending field-number order, and SerializeToBytes and SerializeLengthDelimited build on it.
 */
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket {
  
  /// <summary>
  /// 登陆验证失败返回
  ///GC_CODE_SUCCESS
  /// </summary>
	[global::System.Serializable]
	public class GC_LOGIN_RET {
			
		/// <summary>
		///&monospace结果&/monospace
		/// </summary>
    private bool m_isHave_result;
    /// <summary>
    /// Every field repeats this flag-and-value pattern. The flag records that the setter ran, not
    /// that the value differs from its default, so setting 0 or null still makes the has_ property
    /// true.
    /// </summary>
    private RESULT m_result ;
    /// <summary>
    ///&monospace结果&/monospace
    /// </summary>
    public bool has_result {
      get { return m_isHave_result; }
    }

    /// <summary>
    ///&monospace结果&/monospace
    /// </summary>
    public RESULT result {
      get {
        return m_result;
      }
      set {
        m_result = value;
        // Readers assign through this setter, so any field that arrived from the stream reports
        // has_ as true, even when its value is the enum's 0 member.
        m_isHave_result = true;
      }
    }

		/// <summary>
		///&monospace登陆LimitUser 验证码程序错误&/monospace
		/// </summary>
    private bool m_isHave_validateprocessfailcode;
    /// <summary>
    /// Carried as field 2. Serialize widens the int to ulong with sign extension, so a negative
    /// code such as -1 goes over the wire as a ten-byte varint.
    /// </summary>
    private int m_validateprocessfailcode ;
    /// <summary>
    ///&monospace登陆LimitUser 验证码程序错误&/monospace
    /// </summary>
    public bool has_validateprocessfailcode {
      get { return m_isHave_validateprocessfailcode; }
    }

    /// <summary>
    ///&monospace登陆LimitUser 验证码程序错误&/monospace
    /// </summary>
    public int validateprocessfailcode {
      get {
        return m_validateprocessfailcode;
      }
      set {
        m_validateprocessfailcode = value;
        m_isHave_validateprocessfailcode = true;
      }
    }

		/// <summary>
		///&monospace登陆LimitUser 验证码校验错误&/monospace
		/// </summary>
    private bool m_isHave_validatefailcode;
    private int m_validatefailcode ;
    /// <summary>
    ///&monospace登陆LimitUser 验证码校验错误&/monospace
    /// </summary>
    public bool has_validatefailcode {
      get { return m_isHave_validatefailcode; }
    }

    /// <summary>
    ///&monospace登陆LimitUser 验证码校验错误&/monospace
    /// </summary>
    public int validatefailcode {
      get {
        return m_validatefailcode;
      }
      set {
        m_validatefailcode = value;
        m_isHave_validatefailcode = true;
      }
    }

		/// <summary>
		///&monospace登陆LimitUser 验证码校验错误消息&/monospace
		/// </summary>
    private bool m_isHave_validatefailmsg;
    /// <summary>
    /// Treated as required on write: Serialize throws ArgumentNullException when this is null,
    /// whatever has_validatefailmsg says.
    /// </summary>
    private string m_validatefailmsg ;
    /// <summary>
    ///&monospace登陆LimitUser 验证码校验错误消息&/monospace
    /// </summary>
    public bool has_validatefailmsg {
      get { return m_isHave_validatefailmsg; }
    }

    /// <summary>
    ///&monospace登陆LimitUser 验证码校验错误消息&/monospace
    /// </summary>
    public string validatefailmsg {
      get {
        return m_validatefailmsg;
      }
      set {
        m_validatefailmsg = value;
        m_isHave_validatefailmsg = true;
      }
    }

		/// <summary>
		///&monospace快速验证失败码&/monospace
		/// </summary>
    private bool m_isHave_rapidvalidatecode;
    private int m_rapidvalidatecode ;
    /// <summary>
    ///&monospace快速验证失败码&/monospace
    /// </summary>
    public bool has_rapidvalidatecode {
      get { return m_isHave_rapidvalidatecode; }
    }

    /// <summary>
    ///&monospace快速验证失败码&/monospace
    /// </summary>
    public int rapidvalidatecode {
      get {
        return m_rapidvalidatecode;
      }
      set {
        m_rapidvalidatecode = value;
        m_isHave_rapidvalidatecode = true;
      }
    }

		/// <summary>
		///&monospace平台限制通告&/monospace
		/// </summary>
    private bool m_isHave_platformrestrictnotice;
    /// <summary>
    /// Optional on write: field 6 is emitted only when the string is non-null. Assigning null still
    /// sets has_platformrestrictnotice, but nothing is written.
    /// </summary>
    private string m_platformrestrictnotice ;
    /// <summary>
    ///&monospace平台限制通告&/monospace
    /// </summary>
    public bool has_platformrestrictnotice {
      get { return m_isHave_platformrestrictnotice; }
    }

    /// <summary>
    ///&monospace平台限制通告&/monospace
    /// </summary>
    public string platformrestrictnotice {
      get {
        return m_platformrestrictnotice;
      }
      set {
        m_platformrestrictnotice = value;
        m_isHave_platformrestrictnotice = true;
      }
    }

		/// <summary>
		///&monospace用户&/monospace
		/// </summary>
    private bool m_isHave_user;
    /// <summary>
    /// Nested message carried as field 7. When the stream repeats field 7, the readers pass the
    /// existing _User back to _User.DeserializeLengthDelimited instead of creating a new one.
    /// </summary>
    private _User m_user ;
    /// <summary>
    ///&monospace用户&/monospace
    /// </summary>
    public bool has_user {
      get { return m_isHave_user; }
    }

    /// <summary>
    ///&monospace用户&/monospace
    /// </summary>
    public _User user {
      get {
        return m_user;
      }
      set {
        m_user = value;
        m_isHave_user = true;
      }
    }

		/// <summary>
		///&monospace无法游戏原因&/monospace
		/// </summary>
    private bool m_isHave_noplaymsg;
    private string m_noplaymsg ;
    /// <summary>
    ///&monospace无法游戏原因&/monospace
    /// </summary>
    public bool has_noplaymsg {
      get { return m_isHave_noplaymsg; }
    }

    /// <summary>
    ///&monospace无法游戏原因&/monospace
    /// </summary>
    public string noplaymsg {
      get {
        return m_noplaymsg;
      }
      set {
        m_noplaymsg = value;
        m_isHave_noplaymsg = true;
      }
    }

		/// <summary>
		///&monospace服务器开服时间&/monospace
		/// </summary>
    private bool m_isHave_openNumeralTime;
    /// <summary>
    /// Field 9 is the one optional field whose output depends on its has_ flag rather than a null
    /// check. Leaving it unset omits it, while an explicit 0 is still written.
    /// </summary>
    private long m_openNumeralTime ;
    /// <summary>
    ///&monospace服务器开服时间&/monospace
    /// </summary>
    public bool has_openNumeralTime {
      get { return m_isHave_openNumeralTime; }
    }

    /// <summary>
    ///&monospace服务器开服时间&/monospace
    /// </summary>
    public long openNumeralTime {
      get {
        return m_openNumeralTime;
      }
      set {
        m_openNumeralTime = value;
        m_isHave_openNumeralTime = true;
      }
    }

		/// <summary>
		///&monospace合服前服务器名称&/monospace
		/// </summary>
    private bool m_isHave_preName;
    /// <summary>
    /// Required on write like validatefailmsg. Serialize checks it for null just before writing
    /// field 10, the last field.
    /// </summary>
    private string m_preName ;
    /// <summary>
    ///&monospace合服前服务器名称&/monospace
    /// </summary>
    public bool has_preName {
      get { return m_isHave_preName; }
    }

    /// <summary>
    ///&monospace合服前服务器名称&/monospace
    /// </summary>
    public string preName {
      get {
        return m_preName;
      }
      set {
        m_preName = value;
        m_isHave_preName = true;
      }
    }

    /// <summary>
    /// Reads a fresh instance until the stream ends, so from its current position the stream must
    /// hold this message and nothing after it.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
		public static GC_LOGIN_RET Deserialize(System.IO.Stream stream)
		{
			var instance = new GC_LOGIN_RET();
			Deserialize(stream, instance);
			return instance;
		}

		/// <summary>
		/// Expects a varint byte length ahead of the body, in the layout that
		/// SerializeLengthDelimited writes.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode]
		public static GC_LOGIN_RET DeserializeLengthDelimited(System.IO.Stream stream)
		{
			GC_LOGIN_RET instance = new GC_LOGIN_RET();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

    /// <summary>
    /// For callers whose own framing already gives the body length; no prefix is read from the
    /// stream.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    public static GC_LOGIN_RET DeserializeLength(System.IO.Stream stream, int length)
    {
      GC_LOGIN_RET instance = new GC_LOGIN_RET();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
		/// <summary>
		/// The whole buffer is parsed, and the wrapping MemoryStream is disposed when parsing ends.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode]
		public static GC_LOGIN_RET Deserialize(byte[] buffer)
		{
			var instance = new GC_LOGIN_RET();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Merges into an existing instance: fields present in the buffer overwrite their values,
		/// and every other field keeps its old value and flag.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode]
		public static GC_LOGIN_RET Deserialize(byte[] buffer, GC_LOGIN_RET instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				return Deserialize(ms, instance);
		}
		
		[global::System.Diagnostics.DebuggerNonUserCode]
		public static GC_LOGIN_RET Deserialize(System.IO.Stream stream, GC_LOGIN_RET instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				// Each case is a one-byte key equal to (field number << 3) | wire type. For
				// example, 8 is field 1 as a varint (1<<3|0), 34 is field 4 length-delimited
				// (4<<3|2), and 82 is field 10 length-delimited (10<<3|2).
				switch (keyByte)
				{
				case 8:
					// Varints are read as ulong and narrowed with a cast. Under the default
					// unchecked context, the ten-byte encoding of -1 comes back as -1.
					instance.result = (RESULT)ProtocolParser.ReadUInt64(stream);
					continue;
				case 16:
					instance.validateprocessfailcode = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 24:
					instance.validatefailcode = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 34:
					instance.validatefailmsg = ProtocolParser.ReadString(stream);
					continue;
				case 40:
					instance.rapidvalidatecode = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 50:
					instance.platformrestrictnotice = ProtocolParser.ReadString(stream);
					continue;
				case 58:
					// A second field 7 refills the _User already held rather than replacing it.
					if(instance.user == null)
						instance.user = _User.DeserializeLengthDelimited(stream);
					else
						_User.DeserializeLengthDelimited(stream, instance.user);
					continue;
				case 66:
					instance.noplaymsg = ProtocolParser.ReadString(stream);
					continue;
				case 72:
					instance.openNumeralTime = (long)ProtocolParser.ReadUInt64(stream);
					continue;
				case 82:
					instance.preName = ProtocolParser.ReadString(stream);
					continue;
					// Any other key byte, including a known field number sent with a different
					// wire type, is parsed into a Key and its value is skipped.
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							default:
                // Field number 0 is not valid in protocol buffers, so it points to a misaligned or
                // corrupt stream rather than an unknown field.
                if(key.Field == 0)
                  throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

							ProtocolParser.SkipKey(stream, key);
							break;
						}
						continue;
				}
			}
			
			return instance;
		}

    [global::System.Diagnostics.DebuggerNonUserCode]
    public static GC_LOGIN_RET DeserializeLengthDelimited(System.IO.Stream stream, GC_LOGIN_RET instance)
    {
      // The varint prefix becomes an absolute end offset once it is added to the position after
      // the prefix. For example, prefix 5 read at position 0 leaves Position at 1, so parsing
      // stops at 6. The stream must support Position.
      long length = ProtocolParser.ReadUInt32(stream);
      length += stream.Position;
      while (stream.Position < length)
      {
        int keyByte = stream.ReadByte();
        // Inside a declared length, running out of bytes is an error rather than a normal end.
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        
        switch (keyByte)
        {
        case 8:
          instance.result = (RESULT)ProtocolParser.ReadUInt64(stream);
          continue;
        case 16:
          instance.validateprocessfailcode = (int)ProtocolParser.ReadUInt64(stream);
          continue;
        case 24:
          instance.validatefailcode = (int)ProtocolParser.ReadUInt64(stream);
          continue;
        case 34:
          instance.validatefailmsg = ProtocolParser.ReadString(stream);
          continue;
        case 40:
          instance.rapidvalidatecode = (int)ProtocolParser.ReadUInt64(stream);
          continue;
        case 50:
          instance.platformrestrictnotice = ProtocolParser.ReadString(stream);
          continue;
        case 58:
          if(instance.user == null)
            instance.user = _User.DeserializeLengthDelimited(stream);
          else
            _User.DeserializeLengthDelimited(stream, instance.user);
          continue;
        case 66:
          instance.noplaymsg = ProtocolParser.ReadString(stream);
          continue;
        case 72:
          instance.openNumeralTime = (long)ProtocolParser.ReadUInt64(stream);
          continue;
        case 82:
          instance.preName = ProtocolParser.ReadString(stream);
          continue;
          default:
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            switch (key.Field)
            {
              default:
                if(key.Field == 0)
                  throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                ProtocolParser.SkipKey(stream, key);
                break;
            }
            continue;
        }
      }
      
			// Position can differ from the end offset only by passing it, when the last value ran
			// past the declared length; that case throws.
			if(stream.Position != length)
				throw new System.InvalidOperationException("Read past max limit");
      return instance;
    }
    
    [global::System.Diagnostics.DebuggerNonUserCode]
		public static GC_LOGIN_RET DeserializeLength(System.IO.Stream stream, int length, GC_LOGIN_RET instance)
		{
			// The end offset comes from the caller's length instead of a prefix. A length of 0
			// reads nothing and returns the instance unchanged.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
				case 8:
					instance.result = (RESULT)ProtocolParser.ReadUInt64(stream);
					continue;
				case 16:
					instance.validateprocessfailcode = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 24:
					instance.validatefailcode = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 34:
					instance.validatefailmsg = ProtocolParser.ReadString(stream);
					continue;
				case 40:
					instance.rapidvalidatecode = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 50:
					instance.platformrestrictnotice = ProtocolParser.ReadString(stream);
					continue;
				case 58:
					if(instance.user == null)
						instance.user = _User.DeserializeLengthDelimited(stream);
					else
						_User.DeserializeLengthDelimited(stream, instance.user);
					continue;
				case 66:
					instance.noplaymsg = ProtocolParser.ReadString(stream);
					continue;
				case 72:
					instance.openNumeralTime = (long)ProtocolParser.ReadUInt64(stream);
					continue;
				case 82:
					instance.preName = ProtocolParser.ReadString(stream);
					continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							default:
                if(key.Field == 0)
                  throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

							ProtocolParser.SkipKey(stream, key);
							break;
						}
						continue;
				}
			}

			if(stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
      return instance;
    }

		[global::System.Diagnostics.DebuggerNonUserCode]
		public static void Serialize(System.IO.Stream stream, GC_LOGIN_RET instance)
		{
			// Fields 1, 2, 3 and 5 are always written, so an unset field goes out as 0, and a
			// reader of these bytes then sees its has_ flag as true.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.result);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.validateprocessfailcode);
			stream.WriteByte(24);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.validatefailcode);
				if(instance.validatefailmsg == null)
					throw new global::System.ArgumentNullException("validatefailmsg", "Required by proto specification.");
			stream.WriteByte(34);
			// WriteBytes puts the varint byte count before the UTF-8 bytes, which is the layout
			// ReadString reads back.
			ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.validatefailmsg));
			stream.WriteByte(40);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.rapidvalidatecode);
			
			if(instance.platformrestrictnotice != null)
			{
				stream.WriteByte(50);
				ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.platformrestrictnotice));
			}
			
			if(instance.user != null)
			{
				stream.WriteByte(58);
        // The nested message is written to a scratch stream first because its length prefix has to
        // go out before its bytes.
        using (var ms = new System.IO.MemoryStream())
        {
          _User.Serialize(ms, instance.user);
          uint packedSize = (uint)ms.Length;
          ProtocolParser.WriteUInt32(stream, packedSize);
          // GetBuffer returns the internal array, which can be longer than the data, so only
          // packedSize bytes are copied.
          stream.Write(ms.GetBuffer(), 0, (int)packedSize);
        }
			}
			
			if(instance.noplaymsg != null)
			{
				stream.WriteByte(66);
				ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.noplaymsg));
			}
			if (instance.has_openNumeralTime)
			{
				stream.WriteByte(72);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.openNumeralTime);
			}
				if(instance.preName == null)
					throw new global::System.ArgumentNullException("preName", "Required by proto specification.");
			stream.WriteByte(82);
			ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.preName));
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		public static byte[] SerializeToBytes(GC_LOGIN_RET instance)
		{
			// ToArray copies exactly the bytes written, unlike GetBuffer.
			using(var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		[global::System.Diagnostics.DebuggerNonUserCode]
		public static void SerializeLengthDelimited(System.IO.Stream stream, GC_LOGIN_RET instance)
		{
			// The whole message is built in memory first so that its exact length can be written
			// ahead of it as a varint.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		}
	
}
