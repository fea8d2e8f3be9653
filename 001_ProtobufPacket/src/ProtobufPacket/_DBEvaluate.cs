/*
 * Holds one evaluation record and converts it to and from the protocol buffer wire format using
 * SilentOrbit's ProtocolParser. The record has ids, counts, text, a time value, two _LinkObjs,
 * guild data and an _MsdkPlatData. Each value sits beside a presence flag that its property setter
 * raises. Serialize checks those flags for numeric fields but checks null for strings and nested
 * objects. The three instance-filling readers share one key switch and differ only in where they
 * stop: at end of stream, at a varint length prefix, or at a length the caller gives. The other
 * static overloads create a fresh instance or wrap a byte array in a MemoryStream, then delegate
 * to those readers.
 */
#pragma warning disable 1591, 0612
#region Designer generated code

namespace ProtobufPacket {
  #region Messages

  /// <summary>
  /// Marked Serializable so .NET runtime serialization can copy the private fields, presence flags
  /// included; the protocol buffer encoding goes only through the static methods below.
  /// </summary>
  [global::System.Serializable]
  public class _DBEvaluate {

    /// <summary>
    /// Each stored value is paired with an m_isHave_ flag. Only the matching property setter sets
    /// the flag, always to true, and nothing here clears it, so a flag stays true even if the value
    /// is later set to zero or null.
    /// </summary>
    private bool m_isHave_guid;
    private ulong m_guid;

    private bool m_isHave_playerGuid;
    private ulong m_playerGuid;

    private bool m_isHave_playerIcon;
    private ulong m_playerIcon;

    /// <summary>
    /// Signed int kept as a varint on the wire; the (ulong) and (int) casts in Serialize and the
    /// readers carry negative values through intact.
    /// </summary>
    private bool m_isHave_likeNum;
    private int m_likeNum;

    private bool m_isHave_playerName;
    private string m_playerName;

    private bool m_isHave_time;
    private long m_time;

    private bool m_isHave_content;
    private string m_content;

    private bool m_isHave_beAnsweredName;
    private string m_beAnsweredName;

    private bool m_isHave_beAnsweredContent;
    private string m_beAnsweredContent;

    /// <summary>
    /// The three deserializers preset this to 1 before reading, so a decoded record without field
    /// 10 still reports playerLv 1 with has_playerLv true.
    /// </summary>
    private bool m_isHave_playerLv;
    private int m_playerLv;

    /// <summary>
    /// Preset to 0 by the deserializers, which also raises has_headframe whether or not field 11 is
    /// present.
    /// </summary>
    private bool m_isHave_headframe;
    private int m_headframe;

    /// <summary>
    /// For the nested message fields, Serialize treats null as absent and ignores the flag.
    /// </summary>
    private bool m_isHave_linkObjs;
    private global::ProtobufPacket._LinkObjs m_linkObjs;

    private bool m_isHave_beAnsweredLinkObjs;
    private global::ProtobufPacket._LinkObjs m_beAnsweredLinkObjs;

    /// <summary>
    /// Preset to ulong.MaxValue by the deserializers, so a record read without field 14 reports
    /// that value with has_guild true.
    /// </summary>
    private bool m_isHave_guild;
    private ulong m_guild;

    private bool m_isHave_guildName;
    private string m_guildName;

    private bool m_isHave_msdkPlatData;
    private global::ProtobufPacket._MsdkPlatData m_msdkPlatData;
  
    #region Stream Serialize

    /// <summary>
    /// Reads fields until the stream reports its end, so the stream should hold only this message;
    /// use DeserializeLengthDelimited when more data follows it.
    /// </summary>
    public static _DBEvaluate Deserialize(global::System.IO.Stream stream) {
      _DBEvaluate instance = new _DBEvaluate();
      Deserialize(stream, instance);
      return instance;
    }

    /// <summary>
    /// Expects a varint byte count at the current position, which is the form
    /// SerializeLengthDelimited writes.
    /// </summary>
    public static _DBEvaluate DeserializeLengthDelimited(global::System.IO.Stream stream) {
      _DBEvaluate instance = new _DBEvaluate();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    /// <summary>
    /// The caller supplies the byte count, and no prefix is read from the stream.
    /// </summary>
    public static _DBEvaluate DeserializeLength(global::System.IO.Stream stream, int length) {
      _DBEvaluate instance = new _DBEvaluate();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    /// <summary>
    /// The MemoryStream is disposed once reading ends; the filled instance does not depend on it.
    /// </summary>
    public static _DBEvaluate Deserialize(byte[] buffer) {
      _DBEvaluate instance = new _DBEvaluate();
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Merges into the given instance. Fields found in the buffer overwrite, and absent ones keep
    /// their old values, except that playerLv, headframe and guild are reset to their presets
    /// first.
    /// </summary>
    public static _DBEvaluate Deserialize(byte[] buffer, _DBEvaluate instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static _DBEvaluate Deserialize(global::System.IO.Stream stream, _DBEvaluate instance) {
      // Set through the properties, so has_playerLv, has_headframe and has_guild become true even
      // if the data lacks those fields. A read-then-Serialize round trip therefore always writes
      // fields 10, 11 and 14. The reset runs on every call, including merges into an existing
      // instance.
      instance.playerLv = 1;
      instance.headframe = 0;
      instance.guild = ulong.MaxValue;
      while (true)
      {
        // A single-byte key is field*8 + wire type. For example, 0x08 = 1*8+0 is field 1 varint,
        // and 0x2a = 42 = 5*8+2 is field 5 length-delimited. Here ReadByte returning -1 is the
        // normal way out of the loop.
        int keyByte = stream.ReadByte();
        if (keyByte == -1) {
          break;
        }
        switch (keyByte) {
          case 0x08: {
            instance.guid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
          }
          case 0x10: {
            instance.playerGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
          }
          case 0x18: {
            instance.playerIcon = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
          }
          case 0x20: {
            // The 64-bit varint is truncated to int. A likeNum of -1 is written as
            // 0xFFFFFFFFFFFFFFFF and its low 32 bits read back as -1.
            instance.likeNum = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
          }
          case 0x2a: {
            instance.playerName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            break;
          }
          case 0x30: {
            // The cast back to long restores a negative time that Serialize wrote through a
            // (ulong) cast.
            instance.time = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
          }
          case 0x3a: {
            instance.content = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            break;
          }
          case 0x42: {
            instance.beAnsweredName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            break;
          }
          case 0x4a: {
            instance.beAnsweredContent = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            break;
          }
          case 0x50: {
            instance.playerLv = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
          }
          case 0x58: {
            instance.headframe = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
          }
          // 98 is 0x62 = 12*8+2, field 12 length-delimited. If linkObjs already exists, the nested
          // reader fills that object in place, so repeated occurrences of field 12 merge into one
          // object.
          case 98: {
            if (instance.linkObjs == null) {
              instance.linkObjs = global::ProtobufPacket._LinkObjs.DeserializeLengthDelimited(stream);
            } else {
              global::ProtobufPacket._LinkObjs.DeserializeLengthDelimited(stream, instance.linkObjs);
            }
            break;
          }
          // 106 is 0x6a, field 13, handled the same way as field 12 but for beAnsweredLinkObjs.
          case 106: {
            if (instance.beAnsweredLinkObjs == null) {
              instance.beAnsweredLinkObjs = global::ProtobufPacket._LinkObjs.DeserializeLengthDelimited(stream);
            } else {
              global::ProtobufPacket._LinkObjs.DeserializeLengthDelimited(stream, instance.beAnsweredLinkObjs);
            }
            break;
          }
          // 112 is 0x70 = 14*8+0; a value read here replaces the ulong.MaxValue preset.
          case 112: {
            instance.guild = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
          }
          case 122: {
            instance.guildName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            break;
          }
          // Key bytes not matched above are decoded by ReadKey from this byte and any continuation
          // bytes. Field 16 as length-delimited is 16*8+2 = 130, which needs two varint bytes
          // (0x82 0x01), so it can only be recognised here.
          default: {
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            switch (key.Field) {
              // Field number 0 cannot occur in a valid message, so reaching it means the reader
              // has lost its place in the data.
              case 0: throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
              case  16:
                if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited) {
                  if (instance.msdkPlatData == null) {
                    instance.msdkPlatData = global::ProtobufPacket._MsdkPlatData.DeserializeLengthDelimited(stream);
                  } else {
                    global::ProtobufPacket._MsdkPlatData.DeserializeLengthDelimited(stream, instance.msdkPlatData);
                  }
                  break;
                }
                break;
              // Fields this class does not know are skipped by SkipKey according to their wire
              // type, so extra fields in the data do not stop parsing.
              default: {
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                break;
                }
            }
            break;
          }
        }
      }
      return instance;
    }
  
    /// <summary>
    /// Same key switch as Deserialize, bounded by a varint byte count read first. Example: the
    /// prefix says 20 and leaves Position at 101, so limit is 121. The loop ends when Position
    /// reaches 121. This needs a stream whose Position can be read.
    /// </summary>
    public static _DBEvaluate DeserializeLengthDelimited(global::System.IO.Stream stream, _DBEvaluate instance) {
      instance.playerLv = 1;
      instance.headframe = 0;
      instance.guild = ulong.MaxValue;
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        // Landing exactly on the limit ends the message. Being past it means the last field ran
        // over the boundary, so the method throws rather than return a record mixed with the next
        // message's bytes.
        if (stream.Position >= limit) {
          if (stream.Position == limit) {
            break;
          }
          else {
            throw new global::System.InvalidOperationException("Read past max limit");
          }
        }
        // Inside the limit, running out of stream is an error, unlike the unbounded Deserialize,
        // where it ends the loop.
        int keyByte = stream.ReadByte();
        if (keyByte == -1) {
          throw new global::System.IO.EndOfStreamException();
        }
        switch (keyByte) {
          case 0x08: {
            instance.guid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
          }
          case 0x10: {
            instance.playerGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
          }
          case 0x18: {
            instance.playerIcon = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
          }
          case 0x20: {
            instance.likeNum = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
          }
          case 0x2a: {
            instance.playerName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            break;
          }
          case 0x30: {
            instance.time = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
          }
          case 0x3a: {
            instance.content = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            break;
          }
          case 0x42: {
            instance.beAnsweredName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            break;
          }
          case 0x4a: {
            instance.beAnsweredContent = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            break;
          }
          case 0x50: {
            instance.playerLv = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
          }
          case 0x58: {
            instance.headframe = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
          }
          case 98: {
            if (instance.linkObjs == null) {
              instance.linkObjs = global::ProtobufPacket._LinkObjs.DeserializeLengthDelimited(stream);
            } else {
              global::ProtobufPacket._LinkObjs.DeserializeLengthDelimited(stream, instance.linkObjs);
            }
            break;
          }
          case 106: {
            if (instance.beAnsweredLinkObjs == null) {
              instance.beAnsweredLinkObjs = global::ProtobufPacket._LinkObjs.DeserializeLengthDelimited(stream);
            } else {
              global::ProtobufPacket._LinkObjs.DeserializeLengthDelimited(stream, instance.beAnsweredLinkObjs);
            }
            break;
          }
          case 112: {
            instance.guild = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
          }
          case 122: {
            instance.guildName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            break;
          }
          default: {
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            switch (key.Field) {
              case 0: throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
              case  16:
                if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited) {
                  if (instance.msdkPlatData == null) {
                    instance.msdkPlatData = global::ProtobufPacket._MsdkPlatData.DeserializeLengthDelimited(stream);
                  } else {
                    global::ProtobufPacket._MsdkPlatData.DeserializeLengthDelimited(stream, instance.msdkPlatData);
                  }
                  break;
                }
                break;
              default: {
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                break;
                }
            }
            break;
          }
        }
      }
      return instance;
    }

    /// <summary>
    /// Like DeserializeLengthDelimited, but limit is Position + length with no prefix read. A
    /// length of 0 returns at once with only the three presets applied.
    /// </summary>
    public static _DBEvaluate DeserializeLength(global::System.IO.Stream stream, int length, _DBEvaluate instance) {
      instance.playerLv = 1;
      instance.headframe = 0;
      instance.guild = ulong.MaxValue;
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit) {
          if (stream.Position == limit) {
            break;
          }
          else {
            throw new global::System.InvalidOperationException("Read past max limit");
          }
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1) {
          throw new global::System.IO.EndOfStreamException();
        }
        switch (keyByte) {
          case 0x08: {
            instance.guid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
          }
          case 0x10: {
            instance.playerGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
          }
          case 0x18: {
            instance.playerIcon = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
          }
          case 0x20: {
            instance.likeNum = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
          }
          case 0x2a: {
            instance.playerName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            break;
          }
          case 0x30: {
            instance.time = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
          }
          case 0x3a: {
            instance.content = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            break;
          }
          case 0x42: {
            instance.beAnsweredName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            break;
          }
          case 0x4a: {
            instance.beAnsweredContent = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            break;
          }
          case 0x50: {
            instance.playerLv = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
          }
          case 0x58: {
            instance.headframe = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
          }
          case 98: {
            if (instance.linkObjs == null) {
              instance.linkObjs = global::ProtobufPacket._LinkObjs.DeserializeLengthDelimited(stream);
            } else {
              global::ProtobufPacket._LinkObjs.DeserializeLengthDelimited(stream, instance.linkObjs);
            }
            break;
          }
          case 106: {
            if (instance.beAnsweredLinkObjs == null) {
              instance.beAnsweredLinkObjs = global::ProtobufPacket._LinkObjs.DeserializeLengthDelimited(stream);
            } else {
              global::ProtobufPacket._LinkObjs.DeserializeLengthDelimited(stream, instance.beAnsweredLinkObjs);
            }
            break;
          }
          case 112: {
            instance.guild = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            break;
          }
          case 122: {
            instance.guildName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            break;
          }
          default: {
            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            switch (key.Field) {
              case 0: throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
              case  16:
                if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited) {
                  if (instance.msdkPlatData == null) {
                    instance.msdkPlatData = global::ProtobufPacket._MsdkPlatData.DeserializeLengthDelimited(stream);
                  } else {
                    global::ProtobufPacket._MsdkPlatData.DeserializeLengthDelimited(stream, instance.msdkPlatData);
                  }
                  break;
                }
                break;
              default: {
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                break;
                }
            }
            break;
          }
        }
      }
      return instance;
    }
  

    /// <summary>
    /// Writes fields in ascending field number, with no length prefix for the message itself.
    /// Numeric fields are written only when their has_ flag is set; strings and nested objects are
    /// written when non-null. A string assigned null therefore has its flag raised but is left out.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, _DBEvaluate instance) {
      if (instance.has_guid) {
        stream.WriteByte(0x08);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.guid);
      }
      if (instance.has_playerGuid) {
        stream.WriteByte(0x10);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.playerGuid);
      }
      if (instance.has_playerIcon) {
        stream.WriteByte(0x18);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.playerIcon);
      }
      if (instance.has_likeNum) {
        stream.WriteByte(0x20);
        // A negative int becomes a large ulong here. For example, -1 is written as a 10-byte
        // varint, and the readers' (int) cast turns it back into -1.
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.likeNum);
      }
      if (instance.playerName != null) {
        stream.WriteByte(0x2a);
        // WriteBytes writes the UTF-8 byte count as a varint and then the bytes. Length-delimited
        // fields 7, 8, 9 and 15 are written the same way, and ReadString decodes them on the read
        // side.
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.playerName));
      }
      if (instance.has_time) {
        stream.WriteByte(0x30);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.time);
      }
      if (instance.content != null) {
        stream.WriteByte(0x3a);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.content));
      }
      if (instance.beAnsweredName != null) {
        stream.WriteByte(0x42);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.beAnsweredName));
      }
      if (instance.beAnsweredContent != null) {
        stream.WriteByte(0x4a);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.beAnsweredContent));
      }
      if (instance.has_playerLv) {
        stream.WriteByte(0x50);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.playerLv);
      }
      if (instance.has_headframe) {
        stream.WriteByte(0x58);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.headframe);
      }
      // The nested message goes into a scratch stream first because its byte count must be written
      // before its body.
      if (instance.linkObjs != null) {
        stream.WriteByte(0x62);
        using (global::System.IO.MemoryStream msLinkObjs = new global::System.IO.MemoryStream())  {
          global::ProtobufPacket._LinkObjs.Serialize(msLinkObjs, instance.linkObjs);
          uint size = (uint) msLinkObjs.Length;
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, size);
          // GetBuffer returns the MemoryStream's internal array, which can be longer than the data
          // written, so only size bytes are copied.
          stream.Write(msLinkObjs.GetBuffer(), 0, (int)size);
        }
      }
      if (instance.beAnsweredLinkObjs != null) {
        // 0x6a is field 13 length-delimited, written with the same scratch-stream approach as
        // field 12.
        stream.WriteByte(0x6a);
        using (global::System.IO.MemoryStream msbeAnsweredLinkObjs = new global::System.IO.MemoryStream())  {
          global::ProtobufPacket._LinkObjs.Serialize(msbeAnsweredLinkObjs, instance.beAnsweredLinkObjs);
          uint size = (uint) msbeAnsweredLinkObjs.Length;
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, size);
          stream.Write(msbeAnsweredLinkObjs.GetBuffer(), 0, (int)size);
        }
      }
      if (instance.has_guild) {
        stream.WriteByte(0x70);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.guild);
      }
      if (instance.guildName != null) {
        stream.WriteByte(0x7a);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.guildName));
      }
      if (instance.msdkPlatData != null) {
        // Field 16's key, 130, is written as the two-byte varint 0x82 0x01; this matches the
        // default branch of the readers, which decodes multi-byte keys.
        stream.WriteByte(0x82);
        stream.WriteByte(0x01);
        using (global::System.IO.MemoryStream msmsdkPlatData = new global::System.IO.MemoryStream())  {
          global::ProtobufPacket._MsdkPlatData.Serialize(msmsdkPlatData, instance.msdkPlatData);
          uint size = (uint) msmsdkPlatData.Length;
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, size);
          stream.Write(msmsdkPlatData.GetBuffer(), 0, (int)size);
        }
      }
    }
  
    /// <summary>
    /// ToArray copies exactly the written length, so no trailing buffer space leaks into the
    /// result, unlike the GetBuffer calls above.
    /// </summary>
    public static byte[] SerializeToBytes(_DBEvaluate instance) {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }
  
    /// <summary>
    /// The record is encoded to an array first so its length is known. The length then goes out as
    /// a varint prefix followed by the body, which DeserializeLengthDelimited reads back.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, _DBEvaluate instance) {
      byte[] data = _DBEvaluate.SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) data.Length);
      stream.Write(data, 0, data.Length);
    }
    #endregion  
    /// <summary>
    /// The has_ properties are read-only and reflect only whether the setter has run, not whether
    /// the value differs from its default.
    /// </summary>
    public bool has_guid{
      get{ return m_isHave_guid;}
    }

    public ulong guid
    {
      get { return m_guid; }
      // Assigning any value, 0 included, marks guid present, so Serialize writes it.
      set{ m_guid=value; m_isHave_guid=true;}
    }

    public bool has_playerGuid{
      get{ return m_isHave_playerGuid;}
    }

    public ulong playerGuid
    {
      get { return m_playerGuid; }
      set{ m_playerGuid=value; m_isHave_playerGuid=true;}
    }

    public bool has_playerIcon{
      get{ return m_isHave_playerIcon;}
    }

    public ulong playerIcon
    {
      get { return m_playerIcon; }
      set{ m_playerIcon=value; m_isHave_playerIcon=true;}
    }

    public bool has_likeNum{
      get{ return m_isHave_likeNum;}
    }

    public int likeNum
    {
      get { return m_likeNum; }
      set{ m_likeNum=value; m_isHave_likeNum=true;}
    }

    public bool has_playerName{
      get{ return m_isHave_playerName;}
    }

    public string playerName
    {
      get { return m_playerName; }
      // The setter raises has_playerName even for null, but Serialize checks the string for null
      // instead of this flag.
      set{ m_playerName=value; m_isHave_playerName=true;}
    }

    public bool has_time{
      get{ return m_isHave_time;}
    }

    public long time
    {
      get { return m_time; }
      set{ m_time=value; m_isHave_time=true;}
    }

    public bool has_content{
      get{ return m_isHave_content;}
    }

    public string content
    {
      get { return m_content; }
      set{ m_content=value; m_isHave_content=true;}
    }

    public bool has_beAnsweredName{
      get{ return m_isHave_beAnsweredName;}
    }

    public string beAnsweredName
    {
      get { return m_beAnsweredName; }
      set{ m_beAnsweredName=value; m_isHave_beAnsweredName=true;}
    }

    public bool has_beAnsweredContent{
      get{ return m_isHave_beAnsweredContent;}
    }

    public string beAnsweredContent
    {
      get { return m_beAnsweredContent; }
      set{ m_beAnsweredContent=value; m_isHave_beAnsweredContent=true;}
    }

    public bool has_playerLv{
      get{ return m_isHave_playerLv;}
    }

    public int playerLv
    {
      get { return m_playerLv; }
      set{ m_playerLv=value; m_isHave_playerLv=true;}
    }

    public bool has_headframe{
      get{ return m_isHave_headframe;}
    }

    public int headframe
    {
      get { return m_headframe; }
      set{ m_headframe=value; m_isHave_headframe=true;}
    }

    public bool has_linkObjs{
      get{ return m_isHave_linkObjs;}
    }

    public global::ProtobufPacket._LinkObjs linkObjs
    {
      get { return m_linkObjs; }
      // The readers reuse an existing linkObjs and fill it in place, so a caller keeping a
      // reference to it sees the changes made by a later merge.
      set{ m_linkObjs=value; m_isHave_linkObjs=true;}
    }

    public bool has_beAnsweredLinkObjs{
      get{ return m_isHave_beAnsweredLinkObjs;}
    }

    public global::ProtobufPacket._LinkObjs beAnsweredLinkObjs
    {
      get { return m_beAnsweredLinkObjs; }
      set{ m_beAnsweredLinkObjs=value; m_isHave_beAnsweredLinkObjs=true;}
    }

    public bool has_guild{
      get{ return m_isHave_guild;}
    }

    public ulong guild
    {
      get { return m_guild; }
      // Setting guild here, as the deserializers do with their ulong.MaxValue preset, guarantees
      // field 14 is emitted by Serialize.
      set{ m_guild=value; m_isHave_guild=true;}
    }

    public bool has_guildName{
      get{ return m_isHave_guildName;}
    }

    public string guildName
    {
      get { return m_guildName; }
      set{ m_guildName=value; m_isHave_guildName=true;}
    }

    public bool has_msdkPlatData{
      get{ return m_isHave_msdkPlatData;}
    }

    public global::ProtobufPacket._MsdkPlatData msdkPlatData
    {
      get { return m_msdkPlatData; }
      // Serialize writes msdkPlatData whenever it is non-null, using the two-byte key for field
      // 16.
      set{ m_msdkPlatData=value; m_isHave_msdkPlatData=true;}
    }
  }

  #endregion

}

#endregion Designer generated code
