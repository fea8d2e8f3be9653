/*
 * Four game messages are defined here, each reading and writing its own fields in the Protocol
 * Buffers wire format through the SilentOrbit ProtocolParser helpers: a command string with an
 * optional card id, a notice with an optional repeat filter, a rolling notice with two floats and
 * a nested _LinkObjs message, and two repeated integer lists. Every class has the same shape.
 * Several Deserialize overloads wrap a stream or byte array and feed one core loop, and that loop
 * matches known tag bytes first and skips unknown fields. Serialize writes tags and values in
 * field order, and SerializeLengthDelimited adds a varint length in front so
 * DeserializeLengthDelimited can read the message back from a shared stream.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;

namespace ProtobufPacket
{


	/// <summary>
	/// GM命令
	/// </summary>
	[global::System.Serializable]
	public class CG_GMCMDSTR
	{
	  public CG_GMCMDSTR() {}
	  /// <summary>
	  /// Each value field is paired with a presence flag. Only the public property setter raises
	  /// the flag, so the deserializers raise it too, because they assign through the properties.
	  /// Nothing in the class ever clears it back to false.
	  /// </summary>
	  private bool m_isHave_cmdstr = false;
	  private string m_cmdstr;
	  private bool m_isHave_CardGuid = false;
	  private ulong m_CardGuid;

	  /// <summary>
	  /// Reads fields until the stream reports end of data, so the stream must hold this one
	  /// message and nothing after it; a message embedded in a larger stream needs the length-based
	  /// overloads.
	  /// </summary>
	  public static CG_GMCMDSTR Deserialize(Stream stream)
	  {
	    CG_GMCMDSTR instance = new CG_GMCMDSTR();
	    Deserialize(stream, instance);
	    return instance;
	  }
	  
	  /// <summary>
	  /// Expects a varint byte count before the message body, which is the layout
	  /// SerializeLengthDelimited writes.
	  /// </summary>
	  public static CG_GMCMDSTR DeserializeLengthDelimited(Stream stream)
	  {
	    CG_GMCMDSTR instance = new CG_GMCMDSTR();
	    CG_GMCMDSTR.DeserializeLengthDelimited(stream, instance);
	    return instance;
	  }
	  
	  /// <summary>
	  /// For callers that already know the body length, for example from an outer frame header, so
	  /// no prefix is read from the stream.
	  /// </summary>
	  public static CG_GMCMDSTR DeserializeLength(Stream stream, int length)
	  {
	    CG_GMCMDSTR instance = new CG_GMCMDSTR();
	    CG_GMCMDSTR.DeserializeLength(stream, length, instance);
	    return instance;
	  }
	  
	  /// <summary>
	  /// The MemoryStream ends exactly at the array's end, which gives the end-of-stream stop that
	  /// the stream overload needs.
	  /// </summary>
	  public static CG_GMCMDSTR Deserialize(byte[] buffer)
	  {
	    CG_GMCMDSTR instance = new CG_GMCMDSTR();
	    using (MemoryStream ms = new MemoryStream(buffer))
	      Deserialize(ms, instance);
	    return instance;
	  }

      /// <summary>
      /// Merges into an existing instance instead of a new one: only fields present in the buffer
      /// are overwritten, and the others keep their current values and presence flags.
      /// </summary>
      public static CG_GMCMDSTR Deserialize(byte[] buffer, CG_GMCMDSTR instance)
      {
          using (MemoryStream ms = new MemoryStream(buffer))
              Deserialize(ms, instance);
          return instance;
      }

	  /// <summary>
	  /// Core loop: one byte is read as a candidate key. Single-byte keys for known fields are
	  /// handled directly, anything else is parsed as a general key and skipped, and a clean end of
	  /// stream between fields ends the message.
	  /// </summary>
	  public static CG_GMCMDSTR Deserialize(Stream stream, CG_GMCMDSTR instance)
	  {
		  while (true)
		  {
		    int num = stream.ReadByte();		    
		    if (num == -1)
            {
                break;
            }	
            else
            { 
                switch (num)
                {
				// Tag 10 is field 1 with wire type 2 (length-delimited), which holds the UTF-8
				// command text.
				case 10:
					instance.cmdstr = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
					continue;
					// Tag 16 is field 2 with wire type 0 (varint), read as a full 64-bit value.
					case 16:
					instance.CardGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
                }
                    
                // Unknown key: ReadKey builds the key from the byte already consumed plus the
                // stream, so keys with larger field numbers can still be recognised and skipped.
                global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num, stream);
                uint field = key.Field;
                // Field number 0 is not valid in protobuf, so reading one means the stream is out
                // of step with the message layout and parsing cannot continue.
                if (field == 0) throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                // Skipping the payload according to its wire type keeps the stream aligned on the
                // next key, so fields added later by a sender do not break older readers.
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
		    }
            
		  }
		  return instance;
	  }
	  
	  public static CG_GMCMDSTR DeserializeLengthDelimited(Stream stream, CG_GMCMDSTR instance)
	  {
	    // The limit is an absolute stream position: if the varint prefix is 5 and it ends at
	    // position 1, the body runs from position 1 up to 6. Position is used here, so the stream
	    // must support it.
	    long num = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
	    num += stream.Position;
	    while (true)
	    {
	      if (stream.Position < num)
	      {
	        int num2 = stream.ReadByte();
	        switch (num2)
	        {
	          // End of data before the limit means the prefix promised more bytes than the stream
	          // holds.
	          case -1:
	            throw new EndOfStreamException();
	          default:
	            if (num2 != 10)
	            {
	              if (num2 != 16)
	              {
	                global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num2, stream);
	                uint field = key.Field;
	                if (field == 0U)
	                  throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
	                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
	                continue;
	              }
	              instance.CardGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
	              continue;
	            }
	            instance.cmdstr = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
	            continue;
	        }
	      }
	      else
	        break;
	    }
	    // A field whose payload crosses the limit leaves Position beyond it. This check rejects
	    // that instead of letting the message spill into the next one.
	    if (stream.Position != num)
	      throw new global::System.InvalidOperationException("Read past max limit");
	    return instance;
	  }
	  
	  public static CG_GMCMDSTR DeserializeLength(Stream stream, int length, CG_GMCMDSTR instance)
	  {
	    // Same bounded loop as the length-delimited form, but the limit comes from the caller's
	    // length added to the current position.
	    long limit = stream.Position + (long) length;
	    while (true)
	    {
	      if (stream.Position < limit)
	      {
	        int num = stream.ReadByte();
	        switch (num)
	        {
	          case -1:
	            throw new EndOfStreamException();
	          default:
	            if (num != 10)
	            {
	              if (num != 16)
	              {
	                global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num, stream);
	                uint field = key.Field;
	                if (field == 0U)
	                  throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
	                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
	                continue;
	              }
	              instance.CardGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
	              continue;
	            }
	            instance.cmdstr = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
	            continue;
	        }
	      }
	      else
	        break;
	    }
	    if (stream.Position != limit)
	      throw new global::System.InvalidOperationException("Read past max limit");
	    return instance;
	  }
	  
	  public static void Serialize(Stream stream, CG_GMCMDSTR instance)
	  {
	    // The command string is treated as required. The check runs before any byte is written, so
	    // a missing value leaves the target stream untouched.
	    if (instance.cmdstr == null)
	      throw new ArgumentNullException("cmdstr", "Required by proto specification.");
		  // Tag 10 is followed by the UTF-8 bytes written length-delimited, which is the form
		  // ReadString expects on the way back.
		  stream.WriteByte(10);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.cmdstr));
            
	    // CardGuid is optional: it is written only if its setter was ever called, even with 0, so
	    // an untouched instance produces just the string field.
	    if (instance.has_CardGuid)
	    {
			stream.WriteByte(16);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.CardGuid);
	    }
	    
	  }
	  
	  /// <summary>
	  /// The whole message is built in memory and returned as a standalone array with no length
	  /// prefix.
	  /// </summary>
	  public static byte[] SerializeToBytes(CG_GMCMDSTR instance)
	  {
	    using (MemoryStream ms = new MemoryStream())
	    {
	      Serialize(ms, instance);
	      return ms.ToArray();
	    }
	  }
	  
	  /// <summary>
	  /// The body is serialized first so its exact byte count can be written as a varint before it;
	  /// DeserializeLengthDelimited reverses these two steps.
	  /// </summary>
	  public static void SerializeLengthDelimited(Stream stream, CG_GMCMDSTR instance)
	  {
	    byte[] buffer = CG_GMCMDSTR.SerializeToBytes(instance);
	    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
	    stream.Write(buffer, 0, buffer.Length);
	  }

		public bool has_cmdstr
		{
		  get {
		    return m_isHave_cmdstr;
		  }
		}
		
		/// <summary>
		/// The setter raises the presence flag whatever value is assigned, including null.
		/// </summary>
		public string cmdstr
		{
		  get {
		    return m_cmdstr;
		  }
		  set {
		  m_cmdstr = value;
		  m_isHave_cmdstr = true;
		  }
		}
		public bool has_CardGuid
		{
		  get {
		    return m_isHave_CardGuid;
		  }
		}
		
		public ulong CardGuid
		{
		  get {
		    return m_CardGuid;
		  }
		  set {
		  m_CardGuid = value;
		  m_isHave_CardGuid = true;
		  }
		}
	}


	/// <summary>
	/// 公告
	/// </summary>
	[global::System.Serializable]
	public class GC_NOTICE
	{
	  public GC_NOTICE() {}
	  /// <summary>
	  /// Same presence-flag pattern as the command message: each flag is set only by the matching
	  /// property setter.
	  /// </summary>
	  private bool m_isHave_notice = false;
	  private string m_notice;
	  private bool m_isHave_filterRepeat = false;
	  private int m_filterRepeat;

	  public static GC_NOTICE Deserialize(Stream stream)
	  {
	    GC_NOTICE instance = new GC_NOTICE();
	    Deserialize(stream, instance);
	    return instance;
	  }
	  
	  public static GC_NOTICE DeserializeLengthDelimited(Stream stream)
	  {
	    GC_NOTICE instance = new GC_NOTICE();
	    GC_NOTICE.DeserializeLengthDelimited(stream, instance);
	    return instance;
	  }
	  
	  public static GC_NOTICE DeserializeLength(Stream stream, int length)
	  {
	    GC_NOTICE instance = new GC_NOTICE();
	    GC_NOTICE.DeserializeLength(stream, length, instance);
	    return instance;
	  }
	  
	  public static GC_NOTICE Deserialize(byte[] buffer)
	  {
	    GC_NOTICE instance = new GC_NOTICE();
	    using (MemoryStream ms = new MemoryStream(buffer))
	      Deserialize(ms, instance);
	    return instance;
	  }

      public static GC_NOTICE Deserialize(byte[] buffer, GC_NOTICE instance)
      {
          using (MemoryStream ms = new MemoryStream(buffer))
              Deserialize(ms, instance);
          return instance;
      }

	  /// <summary>
	  /// The loop matches tag 10 for the notice text and tag 16 for the repeat filter, and skips
	  /// any other field by wire type.
	  /// </summary>
	  public static GC_NOTICE Deserialize(Stream stream, GC_NOTICE instance)
	  {
		  while (true)
		  {
		    int num = stream.ReadByte();		    
		    if (num == -1)
            {
                break;
            }	
            else
            { 
                switch (num)
                {
				case 10:
					instance.notice = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
					continue;
					case 16:
					// The varint is read as 64 bits and truncated to int. A negative value written
					// as its 64-bit two's complement (for example -1 as all ones) comes back as
					// the same negative int.
					instance.filterRepeat = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
                }
                    
                global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num, stream);
                uint field = key.Field;
                if (field == 0) throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
		    }
            
		  }
		  return instance;
	  }
	  
	  /// <summary>
	  /// Bounded by the varint prefix; the check against stream Position afterwards rejects a field
	  /// that runs past the prefix.
	  /// </summary>
	  public static GC_NOTICE DeserializeLengthDelimited(Stream stream, GC_NOTICE instance)
	  {
	    long num = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
	    num += stream.Position;
	    while (true)
	    {
	      if (stream.Position < num)
	      {
	        int num2 = stream.ReadByte();
	        switch (num2)
	        {
	          case -1:
	            throw new EndOfStreamException();
	          default:
	            if (num2 != 10)
	            {
	              if (num2 != 16)
	              {
	                global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num2, stream);
	                uint field = key.Field;
	                if (field == 0U)
	                  throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
	                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
	                continue;
	              }
	              instance.filterRepeat = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
	              continue;
	            }
	            instance.notice = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
	            continue;
	        }
	      }
	      else
	        break;
	    }
	    if (stream.Position != num)
	      throw new global::System.InvalidOperationException("Read past max limit");
	    return instance;
	  }
	  
	  /// <summary>
	  /// The caller-supplied length sets the end position; reaching end of data before it raises
	  /// EndOfStreamException.
	  /// </summary>
	  public static GC_NOTICE DeserializeLength(Stream stream, int length, GC_NOTICE instance)
	  {
	    long limit = stream.Position + (long) length;
	    while (true)
	    {
	      if (stream.Position < limit)
	      {
	        int num = stream.ReadByte();
	        switch (num)
	        {
	          case -1:
	            throw new EndOfStreamException();
	          default:
	            if (num != 10)
	            {
	              if (num != 16)
	              {
	                global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num, stream);
	                uint field = key.Field;
	                if (field == 0U)
	                  throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
	                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
	                continue;
	              }
	              instance.filterRepeat = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
	              continue;
	            }
	            instance.notice = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
	            continue;
	        }
	      }
	      else
	        break;
	    }
	    if (stream.Position != limit)
	      throw new global::System.InvalidOperationException("Read past max limit");
	    return instance;
	  }
	  
	  public static void Serialize(Stream stream, GC_NOTICE instance)
	  {
	    // The notice text is required; if it is null the method throws before writing anything.
	    if (instance.notice == null)
	      throw new ArgumentNullException("notice", "Required by proto specification.");
		  stream.WriteByte(10);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.notice));
            
	    // filterRepeat is emitted only after its setter has run, so 0 set on purpose is still
	    // written, while an unset value is left out.
	    if (instance.has_filterRepeat)
	    {
			stream.WriteByte(16);
        // The int is widened to ulong before varint encoding, so negative values take the long
        // ten-byte form and positive ones stay short.
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.filterRepeat);
	    }
	    
	  }
	  
	  public static byte[] SerializeToBytes(GC_NOTICE instance)
	  {
	    using (MemoryStream ms = new MemoryStream())
	    {
	      Serialize(ms, instance);
	      return ms.ToArray();
	    }
	  }
	  
	  public static void SerializeLengthDelimited(Stream stream, GC_NOTICE instance)
	  {
	    byte[] buffer = GC_NOTICE.SerializeToBytes(instance);
	    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
	    stream.Write(buffer, 0, buffer.Length);
	  }

		public bool has_notice
		{
		  get {
		    return m_isHave_notice;
		  }
		}
		
		public string notice
		{
		  get {
		    return m_notice;
		  }
		  set {
		  m_notice = value;
		  m_isHave_notice = true;
		  }
		}
		public bool has_filterRepeat
		{
		  get {
		    return m_isHave_filterRepeat;
		  }
		}
		
		public int filterRepeat
		{
		  get {
		    return m_filterRepeat;
		  }
		  set {
		  m_filterRepeat = value;
		  m_isHave_filterRepeat = true;
		  }
		}
	}


	/// <summary>
	/// 跑马灯
	/// </summary>
	[global::System.Serializable]
	public class GC_ROLLING_NOTICE
	{
	  public GC_ROLLING_NOTICE() {}
	  /// <summary>
	  /// Four fields with presence flags. The two float flags are tracked but Serialize does not
	  /// consult them.
	  /// </summary>
	  private bool m_isHave_notice = false;
	  private string m_notice;
	  private bool m_isHave_minExtTime = false;
	  private float m_minExtTime;
	  private bool m_isHave_maxExtTime = false;
	  private float m_maxExtTime;
	  private bool m_isHave_linkObjs = false;
	  private _LinkObjs m_linkObjs;

	  public static GC_ROLLING_NOTICE Deserialize(Stream stream)
	  {
	    GC_ROLLING_NOTICE instance = new GC_ROLLING_NOTICE();
	    Deserialize(stream, instance);
	    return instance;
	  }
	  
	  public static GC_ROLLING_NOTICE DeserializeLengthDelimited(Stream stream)
	  {
	    GC_ROLLING_NOTICE instance = new GC_ROLLING_NOTICE();
	    GC_ROLLING_NOTICE.DeserializeLengthDelimited(stream, instance);
	    return instance;
	  }
	  
	  public static GC_ROLLING_NOTICE DeserializeLength(Stream stream, int length)
	  {
	    GC_ROLLING_NOTICE instance = new GC_ROLLING_NOTICE();
	    GC_ROLLING_NOTICE.DeserializeLength(stream, length, instance);
	    return instance;
	  }
	  
	  public static GC_ROLLING_NOTICE Deserialize(byte[] buffer)
	  {
	    GC_ROLLING_NOTICE instance = new GC_ROLLING_NOTICE();
	    using (MemoryStream ms = new MemoryStream(buffer))
	      Deserialize(ms, instance);
	    return instance;
	  }

      public static GC_ROLLING_NOTICE Deserialize(byte[] buffer, GC_ROLLING_NOTICE instance)
      {
          using (MemoryStream ms = new MemoryStream(buffer))
              Deserialize(ms, instance);
          return instance;
      }

	  /// <summary>
	  /// The BinaryReader is used only for the fixed 32-bit floats. It reads little-endian, which
	  /// matches protobuf's fixed32 layout, while every other field goes through ProtocolParser on
	  /// the same stream.
	  /// </summary>
	  public static GC_ROLLING_NOTICE Deserialize(Stream stream, GC_ROLLING_NOTICE instance)
	  {
	    BinaryReader br = new BinaryReader(stream);
		  while (true)
		  {
		    int num = stream.ReadByte();		    
		    if (num == -1)
            {
                break;
            }	
            else
            { 
                switch (num)
                {
				case 10:
					instance.notice = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
					continue;
					// Tag 21 is field 2 with wire type 5 (fixed 32-bit), so exactly four bytes
					// follow.
					case 21:
					instance.minExtTime = br.ReadSingle();
					continue;
					// Tag 29 is field 3, also fixed 32-bit.
					case 29:
					instance.maxExtTime = br.ReadSingle();
					continue;
					// Tag 34 is field 4, a length-delimited nested message. If an instance already
					// exists, the bytes are merged into it; otherwise a new one is created and
					// assigned.
					case 34:
					if(instance.linkObjs == null)
						instance.linkObjs = _LinkObjs.DeserializeLengthDelimited(stream);
					else
						_LinkObjs.DeserializeLengthDelimited(stream, instance.linkObjs);
					continue;
                }
                    
                global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num, stream);
                uint field = key.Field;
                if (field == 0) throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
		    }
            
		  }
		  return instance;
	  }
	  
	  public static GC_ROLLING_NOTICE DeserializeLengthDelimited(Stream stream, GC_ROLLING_NOTICE instance)
	  {
	    // Same dispatch as the unbounded loop, nested as not-equal tests. The float and
	    // nested-message reads all advance the shared stream, so the Position check still covers
	    // them.
	    BinaryReader br = new BinaryReader(stream);
	    long num = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
	    num += stream.Position;
	    while (true)
	    {
	      if (stream.Position < num)
	      {
	        int num2 = stream.ReadByte();
	        switch (num2)
	        {
	          case -1:
	            throw new EndOfStreamException();
	          default:
	            if (num2 != 10)
	            {
	              if (num2 != 21)
	              {
	                if (num2 != 29)
	                {
	                  if (num2 != 34)
	                  {
	                global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num2, stream);
	                uint field = key.Field;
	                if (field == 0U)
	                  throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
	                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
	                continue;
	                  }
	                  if(instance.linkObjs == null)
	                    instance.linkObjs = _LinkObjs.DeserializeLengthDelimited(stream);
	                  else
	                    _LinkObjs.DeserializeLengthDelimited(stream, instance.linkObjs);
	                  continue;
	                }
	                instance.maxExtTime = br.ReadSingle();
	                continue;
	              }
	              instance.minExtTime = br.ReadSingle();
	              continue;
	            }
	            instance.notice = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
	            continue;
	        }
	      }
	      else
	        break;
	    }
	    // The nested _LinkObjs read consumes its own length prefix and body, so its bytes also
	    // count toward this outer limit.
	    if (stream.Position != num)
	      throw new global::System.InvalidOperationException("Read past max limit");
	    return instance;
	  }
	  
	  /// <summary>
	  /// The limit comes from the caller; the field handling matches the length-delimited overload.
	  /// </summary>
	  public static GC_ROLLING_NOTICE DeserializeLength(Stream stream, int length, GC_ROLLING_NOTICE instance)
	  {
	    BinaryReader br = new BinaryReader(stream);
	    long limit = stream.Position + (long) length;
	    while (true)
	    {
	      if (stream.Position < limit)
	      {
	        int num = stream.ReadByte();
	        switch (num)
	        {
	          case -1:
	            throw new EndOfStreamException();
	          default:
	            if (num != 10)
	            {
	              if (num != 21)
	              {
	                if (num != 29)
	                {
	                  if (num != 34)
	                  {
	                global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num, stream);
	                uint field = key.Field;
	                if (field == 0U)
	                  throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
	                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
	                continue;
	                  }
	                  if(instance.linkObjs == null)
	                    instance.linkObjs = _LinkObjs.DeserializeLengthDelimited(stream);
	                  else
	                    _LinkObjs.DeserializeLengthDelimited(stream, instance.linkObjs);
	                  continue;
	                }
	                instance.maxExtTime = br.ReadSingle();
	                continue;
	              }
	              instance.minExtTime = br.ReadSingle();
	              continue;
	            }
	            instance.notice = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
	            continue;
	        }
	      }
	      else
	        break;
	    }
	    if (stream.Position != limit)
	      throw new global::System.InvalidOperationException("Read past max limit");
	    return instance;
	  }
	  
	  /// <summary>
	  /// The BinaryWriter writes each float straight after its tag byte on the same stream, so the
	  /// tag bytes and float bytes come out in order.
	  /// </summary>
	  public static void Serialize(Stream stream, GC_ROLLING_NOTICE instance)
	  {
	    BinaryWriter bw = new BinaryWriter(stream);
	    if (instance.notice == null)
	      throw new ArgumentNullException("notice", "Required by proto specification.");
		  stream.WriteByte(10);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.notice));
		  // Both floats are written every time, whatever their presence flags say, so an unset
		  // value goes out as 0.
		  stream.WriteByte(21);
		  bw.Write(instance.minExtTime);
		  stream.WriteByte(29);
		  bw.Write(instance.maxExtTime);
	    // Whether to emit the nested message depends on a non-null reference, not on has_linkObjs,
	    // so assigning null leaves the field out even though the flag is set.
	    if (instance.linkObjs != null)
	    {
			stream.WriteByte(34);
			using (var ms = new MemoryStream())
			{
			   _LinkObjs.Serialize(ms, instance.linkObjs);
			   // The nested message is serialized into a scratch stream first so its byte count is
			   // known for the varint prefix. GetBuffer can return spare capacity past the data,
			   // so only bin_size bytes are copied.
			   uint bin_size = (uint)ms.Length;
			   global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, bin_size);
			   stream.Write(ms.GetBuffer(), 0, (int)bin_size);
			}
	    }
	    
	  }
	  
	  public static byte[] SerializeToBytes(GC_ROLLING_NOTICE instance)
	  {
	    using (MemoryStream ms = new MemoryStream())
	    {
	      Serialize(ms, instance);
	      return ms.ToArray();
	    }
	  }
	  
	  /// <summary>
	  /// The outer length prefix covers the whole message, including the nested message and its own
	  /// inner prefix.
	  /// </summary>
	  public static void SerializeLengthDelimited(Stream stream, GC_ROLLING_NOTICE instance)
	  {
	    byte[] buffer = GC_ROLLING_NOTICE.SerializeToBytes(instance);
	    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
	    stream.Write(buffer, 0, buffer.Length);
	  }

		public bool has_notice
		{
		  get {
		    return m_isHave_notice;
		  }
		}
		
		public string notice
		{
		  get {
		    return m_notice;
		  }
		  set {
		  m_notice = value;
		  m_isHave_notice = true;
		  }
		}
		public bool has_minExtTime
		{
		  get {
		    return m_isHave_minExtTime;
		  }
		}
		
		public float minExtTime
		{
		  get {
		    return m_minExtTime;
		  }
		  set {
		  m_minExtTime = value;
		  m_isHave_minExtTime = true;
		  }
		}
		public bool has_maxExtTime
		{
		  get {
		    return m_isHave_maxExtTime;
		  }
		}
		
		public float maxExtTime
		{
		  get {
		    return m_maxExtTime;
		  }
		  set {
		  m_maxExtTime = value;
		  m_isHave_maxExtTime = true;
		  }
		}
		public bool has_linkObjs
		{
		  get {
		    return m_isHave_linkObjs;
		  }
		}
		
		/// <summary>
		/// The setter raises has_linkObjs even for null, which is why Serialize tests the reference
		/// instead.
		/// </summary>
		public _LinkObjs linkObjs
		{
		  get {
		    return m_linkObjs;
		  }
		  set {
		  m_linkObjs = value;
		  m_isHave_linkObjs = true;
		  }
		}
	}


	/// <summary>
	/// 刷新公用属性
	/// </summary>
	[global::System.Serializable]
	public class GC_SYNC_COMMONDATA
	{
	  public GC_SYNC_COMMONDATA() {
    }
			
		/// <summary>
		/// The presence flags for the two lists change only when a whole list is assigned through a
		/// setter, never when elements are added.
		/// </summary>
		private bool m_isHave_nIndex = false;
            
		private bool m_isHave_nValue = false;
        

		
		/// <summary>
		/// Both lists start empty, so a new instance serializes to zero bytes and deserialization
		/// can append straight away.
		/// </summary>
		private System.Collections.Generic.List<int> _nIndex = new System.Collections.Generic.List<int>();

		private System.Collections.Generic.List<int> _nValue = new System.Collections.Generic.List<int>();

	  public static GC_SYNC_COMMONDATA Deserialize(Stream stream)
	  {
	    GC_SYNC_COMMONDATA instance = new GC_SYNC_COMMONDATA();
	    Deserialize(stream, instance);
	    return instance;
	  }
	  
	  public static GC_SYNC_COMMONDATA DeserializeLengthDelimited(Stream stream)
	  {
	    GC_SYNC_COMMONDATA instance = new GC_SYNC_COMMONDATA();
	    GC_SYNC_COMMONDATA.DeserializeLengthDelimited(stream, instance);
	    return instance;
	  }
	  
	  public static GC_SYNC_COMMONDATA DeserializeLength(Stream stream, int length)
	  {
	    GC_SYNC_COMMONDATA instance = new GC_SYNC_COMMONDATA();
	    GC_SYNC_COMMONDATA.DeserializeLength(stream, length, instance);
	    return instance;
	  }
	  
	  public static GC_SYNC_COMMONDATA Deserialize(byte[] buffer)
	  {
	    GC_SYNC_COMMONDATA instance = new GC_SYNC_COMMONDATA();
	    using (MemoryStream ms = new MemoryStream(buffer))
	      Deserialize(ms, instance);
	    return instance;
	  }

      public static GC_SYNC_COMMONDATA Deserialize(byte[] buffer, GC_SYNC_COMMONDATA instance)
      {
          using (MemoryStream ms = new MemoryStream(buffer))
              Deserialize(ms, instance);
          return instance;
      }

	  /// <summary>
	  /// The lists are replaced only if a caller has set them to null. Doing so goes through the
	  /// setters and raises the presence flags, so after a read the flags show only whether a list
	  /// had to be recreated.
	  /// </summary>
	  public static GC_SYNC_COMMONDATA Deserialize(Stream stream, GC_SYNC_COMMONDATA instance)
	  {
			if(instance.nIndex == null)
				instance.nIndex = new List<int>();
			if(instance.nValue == null)
				instance.nValue = new List<int>();
	                    
		  while (true)
		  {
		    int num = stream.ReadByte();		    
		    if (num == -1)
            {
                break;
            }	
            else
            { 
                switch (num)
                {
                    // Each element arrives under its own key: tag 8 is field 1 as a varint and tag
                    // 16 is field 2 as a varint, and every occurrence appends one entry.
                    case 8:
                    // Entries are appended, not replaced, so deserializing into an instance that
                    // already has data extends the lists. Element order follows the order in the
                    // stream.
                    instance.nIndex.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                    continue;
                    case 16:
                    instance.nValue.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                    continue;
                }
                    
                global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num, stream);
                uint field = key.Field;
                if (field == 0) throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
		    }
            
		  }
		  return instance;
	  }
	  
	  public static GC_SYNC_COMMONDATA DeserializeLengthDelimited(Stream stream, GC_SYNC_COMMONDATA instance)
	  {
			if(instance.nIndex == null)
				instance.nIndex = new List<int>();
			if(instance.nValue == null)
				instance.nValue = new List<int>();
	    // Lists are readied before the prefix is read, so even an empty body of length 0 returns
	    // non-null lists.
	    long num = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
	    num += stream.Position;
	    while (true)
	    {
	      if (stream.Position < num)
	      {
	        int num2 = stream.ReadByte();
	        switch (num2)
	        {
	          case -1:
	            throw new EndOfStreamException();
	          default:
	            if (num2 != 8)
	            {
	              if (num2 != 16)
	              {
	                global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num2, stream);
	                uint field = key.Field;
	                if (field == 0U)
	                  throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
	                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
	                continue;
	              }
	              
	              instance.nValue.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
	              continue;
	            }
	            
	            instance.nIndex.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
	            continue;
	        }
	      }
	      else
	        break;
	    }
	    // Each element read advances Position, so a varint cut off by the limit shows up here as
	    // an overshoot.
	    if (stream.Position != num)
	      throw new global::System.InvalidOperationException("Read past max limit");
	    return instance;
	  }
	  
	  /// <summary>
	  /// Same append behaviour as the other readers; the caller's length bounds how many elements
	  /// are read.
	  /// </summary>
	  public static GC_SYNC_COMMONDATA DeserializeLength(Stream stream, int length, GC_SYNC_COMMONDATA instance)
	  {
			if(instance.nIndex == null)
				instance.nIndex = new List<int>();
			if(instance.nValue == null)
				instance.nValue = new List<int>();
	    long limit = stream.Position + (long) length;
	    while (true)
	    {
	      if (stream.Position < limit)
	      {
	        int num = stream.ReadByte();
	        switch (num)
	        {
	          case -1:
	            throw new EndOfStreamException();
	          default:
	            if (num != 8)
	            {
	              if (num != 16)
	              {
	                global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num, stream);
	                uint field = key.Field;
	                if (field == 0U)
	                  throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
	                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
	                continue;
	              }
	              
	              instance.nValue.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
	              continue;
	            }
	            
	            instance.nIndex.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
	            continue;
	        }
	      }
	      else
	        break;
	    }
	    if (stream.Position != limit)
	      throw new global::System.InvalidOperationException("Read past max limit");
	    return instance;
	  }
	  
	  /// <summary>
	  /// Null lists are skipped and empty lists write nothing, so both give the same bytes as an
	  /// empty message.
	  /// </summary>
	  public static void Serialize(Stream stream, GC_SYNC_COMMONDATA instance)
	  {
	                if (instance.nIndex != null){
                    foreach(var i in instance.nIndex)
                    {
                      // Each element is written with its own tag byte, with no packed block, which
                      // matches the per-element reads above. A value like -1 goes out as a
                      // ten-byte varint and is truncated back to -1 on read.
                      stream.WriteByte(8);
                      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)i);
                    }
                }
                
	                if (instance.nValue != null){
                    foreach(var i in instance.nValue)
                    {
                      stream.WriteByte(16);
                      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)i);
                    }
                }
                
	    
	  }
	  
	  public static byte[] SerializeToBytes(GC_SYNC_COMMONDATA instance)
	  {
	    using (MemoryStream ms = new MemoryStream())
	    {
	      Serialize(ms, instance);
	      return ms.ToArray();
	    }
	  }
	  
	  public static void SerializeLengthDelimited(Stream stream, GC_SYNC_COMMONDATA instance)
	  {
	    // The lists are serialized once to find the byte count, then the count and the same bytes
	    // are written in that order.
	    byte[] buffer = GC_SYNC_COMMONDATA.SerializeToBytes(instance);
	    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
	    stream.Write(buffer, 0, buffer.Length);
	  }

		public bool has_nIndex
		{
		  get {
		    return m_isHave_nIndex;
		  }
		}
		
		public System.Collections.Generic.List<int> nIndex
		{
		  get {
		    return _nIndex;
		  }
		  // The flag is raised before the reference is stored, and assigning null also raises it.
		  set {
					m_isHave_nIndex = true;
		    _nIndex = value;
		  }
		}
		public bool has_nValue
		{
		  get {
		    return m_isHave_nValue;
		  }
		}
		
		public System.Collections.Generic.List<int> nValue
		{
		  get {
		    return _nValue;
		  }
		  set {
					m_isHave_nValue = true;
		    _nValue = value;
		  }
		}
	}

}
