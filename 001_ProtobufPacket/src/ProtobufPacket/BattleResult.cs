/*
 * Converts a battle result message to and from the Protocol Buffers wire format, tag by tag, using
 * ProtocolParser for varints and keys. The static Deserialize methods share one field-dispatch
 * loop and differ only in where they stop: at end of stream, at a varint length prefix, or at a
 * caller-given byte count. Serialize writes the set scalars and every element of the non-null
 * lists, wrapping each nested message in a length prefix, and SerializeToBytes and
 * SerializeLengthDelimited build on it. Property setters record presence flags that Serialize
 * reads for the scalar fields.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket {

/// <summary>
/// Marks the type for .NET runtime serialization as well; the protobuf methods below do not depend
/// on this attribute.
/// </summary>
[System.Serializable]
public class BattleResult {
  /// <summary>
  /// Each m_isHave_ flag records whether its value was ever assigned through the property setter;
  /// the backing fields are only written through those setters.
  /// </summary>
  private bool m_isHave_winSide;
  private int m_winSide;
  private bool m_isHave_collectedPreviewDropIds;
  /// <summary>
  /// List fields start as empty lists, so a fresh instance serializes no elements for them rather
  /// than failing on null.
  /// </summary>
  private List<int> m_collectedPreviewDropIds = new List<int>();
  private bool m_isHave_seed;
  private int m_seed;
  private bool m_isHave_retHash;
  private int m_retHash;
  private bool m_isHave_datas;
  private List<BattleData> m_datas = new List<BattleData>();
  private bool m_isHave_roundCount;
  private int m_roundCount;
  private bool m_isHave_blueStatist;
  private BattleStatist_Total m_blueStatist;
  private bool m_isHave_redStatist;
  private BattleStatist_Total m_redStatist;
  private bool m_isHave_roles;
  private List<BattleStatist_RoleBasic> m_roles = new List<BattleStatist_RoleBasic>();
  private bool m_isHave_blueRoleStatics;
  private List<BattleStatist_Role> m_blueRoleStatics = new List<BattleStatist_Role>();
  private bool m_isHave_redRoleStatics;
  private List<BattleStatist_Role> m_redRoleStatics = new List<BattleStatist_Role>();
  private bool m_isHave_blueKillStatics;
  private List<BattleStatist_KV> m_blueKillStatics = new List<BattleStatist_KV>();
  private bool m_isHave_redKillStatics;
  private List<BattleStatist_KV> m_redKillStatics = new List<BattleStatist_KV>();
  /// <summary>
  /// Leaves every has_ flag false, so Serialize writes no scalar fields until values are set.
  /// </summary>
  public BattleResult () {}
  
  /// <summary>
  /// Reads the stream until ReadByte returns -1, so the message must take up the rest of the
  /// stream; use a length-delimited overload when more data follows.
  /// </summary>
  public static BattleResult Deserialize(Stream stream)
  {
    BattleResult instance = new BattleResult();
    BattleResult.Deserialize(stream, instance);
    return instance;
  }

  /// <summary>
  /// Expects a varint length before the message body and consumes exactly that many bytes.
  /// </summary>
  public static BattleResult DeserializeLengthDelimited(Stream stream)
  {
    BattleResult instance = new BattleResult();
    BattleResult.DeserializeLengthDelimited(stream, instance);
    return instance;
  }

  /// <summary>
  /// For when the caller already knows the body length, for example from an outer prefix, so no
  /// prefix is read here.
  /// </summary>
  public static BattleResult DeserializeLength(Stream stream, int length)
  {
    BattleResult instance = new BattleResult();
    BattleResult.DeserializeLength(stream, length, instance);
    return instance;
  }

  /// <summary>
  /// The MemoryStream covers the whole array, so the buffer must hold exactly one message with no
  /// length prefix.
  /// </summary>
  public static BattleResult Deserialize(byte[] buffer)
  {
    BattleResult instance = new BattleResult();
    using(var ms = new MemoryStream(buffer))
      BattleResult.Deserialize(ms, instance);
    return instance;
  }

  /// <summary>
  /// Merges into an existing instance: scalars read from the buffer overwrite, list fields are
  /// appended to, and the same instance is returned.
  /// </summary>
  public static BattleResult Deserialize(byte[] buffer, BattleResult instance)
  {
    using(var ms = new MemoryStream(buffer))
      BattleResult.Deserialize(ms, instance);
    return instance;
  }

  /// <summary>
  /// Core decoder shared by the other end-of-stream overloads; it fills and returns the given
  /// instance.
  /// </summary>
  public static BattleResult Deserialize(Stream stream, BattleResult instance)
  {
    // Restores a list a caller may have set to null so the Add calls below cannot throw; assigning
    // through the setter also sets that list's has_ flag.
    if(instance.collectedPreviewDropIds == null)
      instance.collectedPreviewDropIds = new List<int>();
    if(instance.datas == null)
      instance.datas = new List<BattleData>();
    if(instance.roles == null)
      instance.roles = new List<BattleStatist_RoleBasic>();
    if(instance.blueRoleStatics == null)
      instance.blueRoleStatics = new List<BattleStatist_Role>();
    if(instance.redRoleStatics == null)
      instance.redRoleStatics = new List<BattleStatist_Role>();
    if(instance.blueKillStatics == null)
      instance.blueKillStatics = new List<BattleStatist_KV>();
    if(instance.redKillStatics == null)
      instance.redKillStatics = new List<BattleStatist_KV>();

    // Each loop pass reads one key byte and then one field value; every case continues, and the
    // loop only leaves at end of stream or on an exception.
    while(true)
    {
      // Reads the key as a single byte. Every known key is below 128, so it fits in one varint
      // byte and can be matched directly; wider keys go to the default case.
      int key = stream.ReadByte();
      switch(key)
      {
        // End of stream is only checked between fields; a stream cut off inside a field value
        // surfaces as whatever the ProtocolParser or nested reader does.
        case -1:
          return instance;
        // Key 8 is field 1 with wire type 0 (varint), since 8 = 1 << 3 | 0; the other varint keys
        // are 16, 24, 32 and 48 for fields 2, 3, 4 and 6.
        case 8:
          
          // The 64-bit varint is truncated to int. A negative value written by Serialize as a
          // sign-extended ulong comes back unchanged, for example -1 goes to 0xFFFFFFFFFFFFFFFF
          // and casts back to -1.
          instance.winSide = (int)ProtocolParser.ReadUInt64(stream);
          continue;
        case 16:
          
          // Each occurrence of key 16 appends one value, so repeated values are expected one per
          // key, not packed into a single length-delimited block.
          instance.collectedPreviewDropIds.Add((int)ProtocolParser.ReadUInt64(stream));
          continue;
        case 24:
          
          instance.seed = (int)ProtocolParser.ReadUInt64(stream);
          continue;
        case 32:
          
          instance.retHash = (int)ProtocolParser.ReadUInt64(stream);
          continue;
        // Key 42 is field 5 with wire type 2 (length-delimited): 5 << 3 | 2 = 42. Each occurrence
        // adds one BattleData read through its length prefix.
        case 42:
          
          instance.datas.Add(BattleData.DeserializeLengthDelimited(stream));
          continue;
        case 48:
          
          instance.roundCount = (int)ProtocolParser.ReadUInt64(stream);
          continue;
        case 58:
        
          // If a statistics block is already present it is merged into rather than replaced, so a
          // repeated key 58 or a reused instance combines both blocks.
          if(instance.blueStatist == null)
            instance.blueStatist = BattleStatist_Total.DeserializeLengthDelimited(stream);
          else
            BattleStatist_Total.DeserializeLengthDelimited(stream, instance.blueStatist);
          continue;
        case 66:
        
          if(instance.redStatist == null)
            instance.redStatist = BattleStatist_Total.DeserializeLengthDelimited(stream);
          else
            BattleStatist_Total.DeserializeLengthDelimited(stream, instance.redStatist);
          continue;
        case 74:
          
          instance.roles.Add(BattleStatist_RoleBasic.DeserializeLengthDelimited(stream));
          continue;
        // Keys 90, 98, 106 and 114 are fields 11 to 14, all length-delimited, so the blue and red
        // lists are told apart only by field number.
        case 90:
          
          instance.blueRoleStatics.Add(BattleStatist_Role.DeserializeLengthDelimited(stream));
          continue;
        case 98:
          
          instance.redRoleStatics.Add(BattleStatist_Role.DeserializeLengthDelimited(stream));
          continue;
        case 106:
          
          instance.blueKillStatics.Add(BattleStatist_KV.DeserializeLengthDelimited(stream));
          continue;
        case 114:
          
          instance.redKillStatics.Add(BattleStatist_KV.DeserializeLengthDelimited(stream));
          continue;
        // Any other key byte, including the first byte of a multi-byte key, is treated as an
        // unknown field.
        default:
          // Decodes the full key, using the byte already read as its start, into a field number
          // and wire type.
          Key keyInstance = ProtocolParser.ReadKey((byte)key, stream);
          switch (keyInstance.Field)
          {
            // Field number 0 is not valid in the protobuf format, so it means the stream is
            // misaligned or corrupt rather than holding an unknown field.
            case 0:
              throw new Exception("Invalid field id: 0, something went wrong in the stream");
          }
          // Moves past the unknown field's value according to its wire type, so newer senders can
          // add fields without breaking this reader.
          ProtocolParser.SkipKey(stream, keyInstance);
          continue;
      }
    }
  }

  /// <summary>
  /// Same dispatch as Deserialize(Stream, BattleResult), but bounded by a varint length prefix; the
  /// stream must support Position.
  /// </summary>
  public static BattleResult DeserializeLengthDelimited(Stream stream, BattleResult instance)
  {
    if(instance.collectedPreviewDropIds == null)
      instance.collectedPreviewDropIds = new List<int>();
    if(instance.datas == null)
      instance.datas = new List<BattleData>();
    if(instance.roles == null)
      instance.roles = new List<BattleStatist_RoleBasic>();
    if(instance.blueRoleStatics == null)
      instance.blueRoleStatics = new List<BattleStatist_Role>();
    if(instance.redRoleStatics == null)
      instance.redRoleStatics = new List<BattleStatist_Role>();
    if(instance.blueKillStatics == null)
      instance.blueKillStatics = new List<BattleStatist_KV>();
    if(instance.redKillStatics == null)
      instance.redKillStatics = new List<BattleStatist_KV>();
    // The prefix is read before the limit is computed, so the limit counts from the first body
    // byte.
    long limit = ProtocolParser.ReadUInt32(stream);
    // For example, a prefix of 5 read with the stream left at position 10 gives a limit of 15.
    limit += stream.Position;
    while(stream.Position < limit)
    {
      int key = stream.ReadByte();
      // Within a declared length, running out of stream is an error rather than a normal end as it
      // is in the unbounded reader.
      if(key == -1)
        throw new EndOfStreamException();
      switch(key)
      {
        case 8:
          
          instance.winSide = (int)ProtocolParser.ReadUInt64(stream);
          continue;
        case 16:
          
          instance.collectedPreviewDropIds.Add((int)ProtocolParser.ReadUInt64(stream));
          continue;
        case 24:
          
          instance.seed = (int)ProtocolParser.ReadUInt64(stream);
          continue;
        case 32:
          
          instance.retHash = (int)ProtocolParser.ReadUInt64(stream);
          continue;
        case 42:
          
          instance.datas.Add(BattleData.DeserializeLengthDelimited(stream));
          continue;
        case 48:
          
          instance.roundCount = (int)ProtocolParser.ReadUInt64(stream);
          continue;
        case 58:
        
          if(instance.blueStatist == null)
            instance.blueStatist = BattleStatist_Total.DeserializeLengthDelimited(stream);
          else
            BattleStatist_Total.DeserializeLengthDelimited(stream, instance.blueStatist);
          continue;
        case 66:
        
          if(instance.redStatist == null)
            instance.redStatist = BattleStatist_Total.DeserializeLengthDelimited(stream);
          else
            BattleStatist_Total.DeserializeLengthDelimited(stream, instance.redStatist);
          continue;
        case 74:
          
          instance.roles.Add(BattleStatist_RoleBasic.DeserializeLengthDelimited(stream));
          continue;
        case 90:
          
          instance.blueRoleStatics.Add(BattleStatist_Role.DeserializeLengthDelimited(stream));
          continue;
        case 98:
          
          instance.redRoleStatics.Add(BattleStatist_Role.DeserializeLengthDelimited(stream));
          continue;
        case 106:
          
          instance.blueKillStatics.Add(BattleStatist_KV.DeserializeLengthDelimited(stream));
          continue;
        case 114:
          
          instance.redKillStatics.Add(BattleStatist_KV.DeserializeLengthDelimited(stream));
          continue;
        default:
          Key keyInstance = ProtocolParser.ReadKey((byte)key, stream);
          switch (keyInstance.Field)
          {
            case 0:
              throw new Exception("Invalid field id: 0, something went wrong in the stream");
          }
          ProtocolParser.SkipKey(stream, keyInstance);
          continue;
      }
    }

    // The loop only checks the limit between fields, so a field that runs past it leaves Position
    // beyond the limit; this catches that after the loop.
    if(stream.Position != limit)
      throw new InvalidOperationException("Read past max limit");
    return instance;
  }

  /// <summary>
  /// Same as the length-delimited reader except the caller supplies the length; a length of 0 reads
  /// nothing and leaves the instance unchanged.
  /// </summary>
  public static BattleResult DeserializeLength(Stream stream, int length, BattleResult instance)
  {
    if(instance.collectedPreviewDropIds == null)
      instance.collectedPreviewDropIds = new List<int>();
    if(instance.datas == null)
      instance.datas = new List<BattleData>();
    if(instance.roles == null)
      instance.roles = new List<BattleStatist_RoleBasic>();
    if(instance.blueRoleStatics == null)
      instance.blueRoleStatics = new List<BattleStatist_Role>();
    if(instance.redRoleStatics == null)
      instance.redRoleStatics = new List<BattleStatist_Role>();
    if(instance.blueKillStatics == null)
      instance.blueKillStatics = new List<BattleStatist_KV>();
    if(instance.redKillStatics == null)
      instance.redKillStatics = new List<BattleStatist_KV>();
    // Unlike the prefixed reader, the bound starts at the current position, since no prefix is
    // consumed here.
    long limit = stream.Position + length;
    while(stream.Position < limit)
    {
      int key = stream.ReadByte();
      if(key == -1)
        throw new EndOfStreamException();
      switch(key)
      {
        case 8:
          
          instance.winSide = (int)ProtocolParser.ReadUInt64(stream);
          continue;
        case 16:
          
          instance.collectedPreviewDropIds.Add((int)ProtocolParser.ReadUInt64(stream));
          continue;
        case 24:
          
          instance.seed = (int)ProtocolParser.ReadUInt64(stream);
          continue;
        case 32:
          
          instance.retHash = (int)ProtocolParser.ReadUInt64(stream);
          continue;
        case 42:
          
          instance.datas.Add(BattleData.DeserializeLengthDelimited(stream));
          continue;
        case 48:
          
          instance.roundCount = (int)ProtocolParser.ReadUInt64(stream);
          continue;
        case 58:
        
          if(instance.blueStatist == null)
            instance.blueStatist = BattleStatist_Total.DeserializeLengthDelimited(stream);
          else
            BattleStatist_Total.DeserializeLengthDelimited(stream, instance.blueStatist);
          continue;
        case 66:
        
          if(instance.redStatist == null)
            instance.redStatist = BattleStatist_Total.DeserializeLengthDelimited(stream);
          else
            BattleStatist_Total.DeserializeLengthDelimited(stream, instance.redStatist);
          continue;
        case 74:
          
          instance.roles.Add(BattleStatist_RoleBasic.DeserializeLengthDelimited(stream));
          continue;
        case 90:
          
          instance.blueRoleStatics.Add(BattleStatist_Role.DeserializeLengthDelimited(stream));
          continue;
        case 98:
          
          instance.redRoleStatics.Add(BattleStatist_Role.DeserializeLengthDelimited(stream));
          continue;
        case 106:
          
          instance.blueKillStatics.Add(BattleStatist_KV.DeserializeLengthDelimited(stream));
          continue;
        case 114:
          
          instance.redKillStatics.Add(BattleStatist_KV.DeserializeLengthDelimited(stream));
          continue;
        default:
          Key keyInstance = ProtocolParser.ReadKey((byte)key, stream);
          switch (keyInstance.Field)
          {
            case 0:
              throw new Exception("Invalid field id: 0, something went wrong in the stream");
          }
          ProtocolParser.SkipKey(stream, keyInstance);
          continue;
      }
    }

    if(stream.Position != limit)
      throw new InvalidOperationException("Read past max limit");
    return instance;
  }
        
  /// <summary>
  /// Writes fields in ascending field number. Scalars are written only when their has_ flag is set.
  /// Lists and nested messages are written whenever they are non-null, whatever their has_ flags
  /// say.
  /// </summary>
  public static void Serialize(Stream stream, BattleResult instance)
  {
    // A value set to 0 is still written, because presence comes from the flag and not the value:
    // winSide = 2 gives bytes 08 02, and winSide = 0 gives 08 00.
    if(instance.has_winSide)
    {
      stream.WriteByte(8);
      ProtocolParser.WriteUInt64(stream, (ulong)instance.winSide);
    }
    // Writes one key and value per element, matching the one-value-per-key reading in Deserialize;
    // an empty list writes nothing.
    if(instance.collectedPreviewDropIds != null)
    {
      foreach(var element in instance.collectedPreviewDropIds)
      {
        stream.WriteByte(16);
        ProtocolParser.WriteUInt64(stream, (ulong)element);
      }
    }
    if(instance.has_seed)
    {
      stream.WriteByte(24);
      ProtocolParser.WriteUInt64(stream, (ulong)instance.seed);
    }
    if(instance.has_retHash)
    {
      stream.WriteByte(32);
      ProtocolParser.WriteUInt64(stream, (ulong)instance.retHash);
    }
    // Each element is written as key 42, a varint byte length, then the serialized BattleData.
    if(instance.datas != null)
    {
      foreach(var element in instance.datas)
      {
        stream.WriteByte(42);
        // The nested message is serialized into a scratch stream first because its length must be
        // written before its bytes.
        using(var ms = new MemoryStream())
        {
          BattleData.Serialize(ms, element);
          // Length rather than the buffer size is used; GetBuffer can return a larger backing
          // array with unused bytes at the end.
          uint length = (uint)ms.Length;
          ProtocolParser.WriteUInt32(stream, length);
          // Copies only the written bytes, so no separate copy via ToArray is needed.
          stream.Write(ms.GetBuffer(), 0, (int)length);
        }
      }
    }
    if(instance.has_roundCount)
    {
      stream.WriteByte(48);
      ProtocolParser.WriteUInt64(stream, (ulong)instance.roundCount);
    }
    // A null statistics block is skipped; one set to a non-null value is written even if it holds
    // no fields, giving key 58 followed by length 0.
    if(instance.blueStatist != null)
    {
      stream.WriteByte(58);
      using(var ms = new MemoryStream())
      {
        BattleStatist_Total.Serialize(ms, instance.blueStatist);
        uint length = (uint)ms.Length;
        ProtocolParser.WriteUInt32(stream, length);
        stream.Write(ms.GetBuffer(), 0, (int)length);
      }
    }
    if(instance.redStatist != null)
    {
      stream.WriteByte(66);
      using(var ms = new MemoryStream())
      {
        BattleStatist_Total.Serialize(ms, instance.redStatist);
        uint length = (uint)ms.Length;
        ProtocolParser.WriteUInt32(stream, length);
        stream.Write(ms.GetBuffer(), 0, (int)length);
      }
    }
    if(instance.roles != null)
    {
      foreach(var element in instance.roles)
      {
        stream.WriteByte(74);
        using(var ms = new MemoryStream())
        {
          BattleStatist_RoleBasic.Serialize(ms, element);
          uint length = (uint)ms.Length;
          ProtocolParser.WriteUInt32(stream, length);
          stream.Write(ms.GetBuffer(), 0, (int)length);
        }
      }
    }
    if(instance.blueRoleStatics != null)
    {
      foreach(var element in instance.blueRoleStatics)
      {
        stream.WriteByte(90);
        using(var ms = new MemoryStream())
        {
          BattleStatist_Role.Serialize(ms, element);
          uint length = (uint)ms.Length;
          ProtocolParser.WriteUInt32(stream, length);
          stream.Write(ms.GetBuffer(), 0, (int)length);
        }
      }
    }
    if(instance.redRoleStatics != null)
    {
      foreach(var element in instance.redRoleStatics)
      {
        stream.WriteByte(98);
        using(var ms = new MemoryStream())
        {
          BattleStatist_Role.Serialize(ms, element);
          uint length = (uint)ms.Length;
          ProtocolParser.WriteUInt32(stream, length);
          stream.Write(ms.GetBuffer(), 0, (int)length);
        }
      }
    }
    if(instance.blueKillStatics != null)
    {
      foreach(var element in instance.blueKillStatics)
      {
        stream.WriteByte(106);
        using(var ms = new MemoryStream())
        {
          BattleStatist_KV.Serialize(ms, element);
          uint length = (uint)ms.Length;
          ProtocolParser.WriteUInt32(stream, length);
          stream.Write(ms.GetBuffer(), 0, (int)length);
        }
      }
    }
    if(instance.redKillStatics != null)
    {
      foreach(var element in instance.redKillStatics)
      {
        stream.WriteByte(114);
        using(var ms = new MemoryStream())
        {
          BattleStatist_KV.Serialize(ms, element);
          uint length = (uint)ms.Length;
          ProtocolParser.WriteUInt32(stream, length);
          stream.Write(ms.GetBuffer(), 0, (int)length);
        }
      }
    }
  }

  /// <summary>
  /// Returns the bare message with no length prefix, which Deserialize(byte[]) reads back.
  /// </summary>
  public static byte[] SerializeToBytes(BattleResult instance)
  {
    using(var ms = new MemoryStream())
    {
      BattleResult.Serialize(ms, instance);
      // ToArray returns exactly the written bytes, unlike GetBuffer used for the nested messages.
      return ms.ToArray();
    }
  }

  /// <summary>
  /// Builds the whole body in memory first so its length is known before anything is written to the
  /// target stream.
  /// </summary>
  public static void SerializeLengthDelimited(Stream stream, BattleResult instance)
  {
    byte[] buffer = BattleResult.SerializeToBytes(instance);
    // The prefix is a varint, matching the ReadUInt32 that DeserializeLengthDelimited uses to read
    // it back.
    ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
    stream.Write(buffer, 0, buffer.Length);
  }

  /// <summary>
  /// Reports whether winSide was assigned, which tells an explicit 0 apart from the default 0 and
  /// decides whether Serialize writes field 1.
  /// </summary>
  public bool has_winSide
  {
    get{ return m_isHave_winSide; }
  }
  public int winSide
  {
    get{ return m_winSide; }
    // Every assignment marks the field present, including assignments made by the deserializers
    // when the key appears in the stream.
    set
    {
      m_winSide = value;
      m_isHave_winSide = true;
    }
  }

  public bool has_collectedPreviewDropIds
  {
    get{ return m_isHave_collectedPreviewDropIds; }
  }
  /// <summary>
  /// Adding to or clearing the returned list changes the message directly but does not change
  /// has_collectedPreviewDropIds; only assigning a list does.
  /// </summary>
  public List<int> collectedPreviewDropIds
  {
    get{ return m_collectedPreviewDropIds; }
    set
    {
      m_collectedPreviewDropIds = value;
      m_isHave_collectedPreviewDropIds = true;
    }
  }

  public bool has_seed
  {
    get{ return m_isHave_seed; }
  }
  public int seed
  {
    get{ return m_seed; }
    set
    {
      m_seed = value;
      m_isHave_seed = true;
    }
  }

  public bool has_retHash
  {
    get{ return m_isHave_retHash; }
  }
  public int retHash
  {
    get{ return m_retHash; }
    set
    {
      m_retHash = value;
      m_isHave_retHash = true;
    }
  }

  public bool has_datas
  {
    get{ return m_isHave_datas; }
  }
  public List<BattleData> datas
  {
    get{ return m_datas; }
    set
    {
      m_datas = value;
      m_isHave_datas = true;
    }
  }

  public bool has_roundCount
  {
    get{ return m_isHave_roundCount; }
  }
  public int roundCount
  {
    get{ return m_roundCount; }
    set
    {
      m_roundCount = value;
      m_isHave_roundCount = true;
    }
  }

  public bool has_blueStatist
  {
    get{ return m_isHave_blueStatist; }
  }
  /// <summary>
  /// Serialize writes this block whenever it is non-null, so has_blueStatist only reports whether
  /// the setter was ever called.
  /// </summary>
  public BattleStatist_Total blueStatist
  {
    get{ return m_blueStatist; }
    set
    {
      m_blueStatist = value;
      m_isHave_blueStatist = true;
    }
  }

  public bool has_redStatist
  {
    get{ return m_isHave_redStatist; }
  }
  public BattleStatist_Total redStatist
  {
    get{ return m_redStatist; }
    set
    {
      m_redStatist = value;
      m_isHave_redStatist = true;
    }
  }

  public bool has_roles
  {
    get{ return m_isHave_roles; }
  }
  public List<BattleStatist_RoleBasic> roles
  {
    get{ return m_roles; }
    set
    {
      m_roles = value;
      m_isHave_roles = true;
    }
  }

  public bool has_blueRoleStatics
  {
    get{ return m_isHave_blueRoleStatics; }
  }
  public List<BattleStatist_Role> blueRoleStatics
  {
    get{ return m_blueRoleStatics; }
    set
    {
      m_blueRoleStatics = value;
      m_isHave_blueRoleStatics = true;
    }
  }

  public bool has_redRoleStatics
  {
    get{ return m_isHave_redRoleStatics; }
  }
  public List<BattleStatist_Role> redRoleStatics
  {
    get{ return m_redRoleStatics; }
    set
    {
      m_redRoleStatics = value;
      m_isHave_redRoleStatics = true;
    }
  }

  public bool has_blueKillStatics
  {
    get{ return m_isHave_blueKillStatics; }
  }
  public List<BattleStatist_KV> blueKillStatics
  {
    get{ return m_blueKillStatics; }
    set
    {
      m_blueKillStatics = value;
      m_isHave_blueKillStatics = true;
    }
  }

  public bool has_redKillStatics
  {
    get{ return m_isHave_redKillStatics; }
  }
  public List<BattleStatist_KV> redKillStatics
  {
    get{ return m_redKillStatics; }
    set
    {
      m_redKillStatics = value;
      m_isHave_redKillStatics = true;
    }
  }
}

}
