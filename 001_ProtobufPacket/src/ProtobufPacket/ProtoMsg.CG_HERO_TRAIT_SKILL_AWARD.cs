/*
 * Encodes and decodes a message with one integer, AwardId, in the protocol buffers wire format as
 * field 1 with varint encoding. The Deserialize overloads read until the stream ends.
 * DeserializeLengthDelimited and DeserializeLength instead stop exactly at a byte count. Overloads
 * that take an instance fill that object, so fields missing from the input keep their earlier
 * values. Serialize writes the field, and SerializeToBytes and SerializeLengthDelimited wrap it
 * into a byte array or a length-prefixed record.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::SilentOrbit.ProtocolBuffers;
using global::System.Collections.Generic;

namespace ProtobufPacket {
  [global::System.Serializable]
  public class CG_HERO_TRAIT_SKILL_AWARD {

    /// <summary>
    /// Becomes true only through the AwardId setter, including when a Deserialize overload assigns
    /// the field; nothing here sets it back to false.
    /// </summary>
    bool m_isHave_AwardId = false;
    private int  m_AwardId;
    public bool has_AwardId
    {
      get{ return m_isHave_AwardId; }
    }
    public int AwardId
    {
      get { return m_AwardId; }
      // Any assignment, even of 0, marks the field present, so has_AwardId can tell an explicit
      // zero from a value never set.
      set 
      { 
        m_AwardId = value;
        m_isHave_AwardId = true;
      }
    }

    public static CG_HERO_TRAIT_SKILL_AWARD Deserialize(global::System.IO.Stream stream)
    {
      CG_HERO_TRAIT_SKILL_AWARD instance = new CG_HERO_TRAIT_SKILL_AWARD();
      Deserialize(stream, instance);
      return instance;
    }

    public static CG_HERO_TRAIT_SKILL_AWARD DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      CG_HERO_TRAIT_SKILL_AWARD instance = new CG_HERO_TRAIT_SKILL_AWARD();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static CG_HERO_TRAIT_SKILL_AWARD DeserializeLength(global::System.IO.Stream stream, int length)
    {
      CG_HERO_TRAIT_SKILL_AWARD instance = new CG_HERO_TRAIT_SKILL_AWARD();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static CG_HERO_TRAIT_SKILL_AWARD Deserialize(byte[] buffer)
    {
      CG_HERO_TRAIT_SKILL_AWARD instance = new CG_HERO_TRAIT_SKILL_AWARD();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static CG_HERO_TRAIT_SKILL_AWARD Deserialize(byte[] buffer, CG_HERO_TRAIT_SKILL_AWARD instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    /// <summary>
    /// Stops only when ReadByte returns -1, so on a shared stream it consumes everything left,
    /// including later messages; use DeserializeLength when other data follows.
    /// </summary>
    public static CG_HERO_TRAIT_SKILL_AWARD Deserialize(global::System.IO.Stream stream, CG_HERO_TRAIT_SKILL_AWARD instance)
    {
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1) 
        { 
          break;
        }
        switch (keyByte)
        {
          // Key byte 8 is field 1 with wire type 0 (varint), because a key is the field number
          // shifted left three bits plus the wire type. Field 1 sent with another wire type falls
          // to default and is skipped.
          case 8:
            // The varint is read as 64 bits and cast down to int. With the default unchecked
            // arithmetic, a negative value written as sign-extended -1 (0xFFFFFFFFFFFFFFFF) casts
            // back to -1.
            instance.AwardId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          
          default:
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            // Field number 0 does not exist in the wire format, so it is treated as corrupted
            // input rather than skipped.
            if (field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

            // Unknown fields are skipped according to their wire type, so input carrying extra
            // fields still parses.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;    
    }

    public static CG_HERO_TRAIT_SKILL_AWARD DeserializeLengthDelimited(global::System.IO.Stream stream, CG_HERO_TRAIT_SKILL_AWARD instance)
    {
      long length = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      return DeserializeLength(stream, (int)length, instance);
    }


    public static CG_HERO_TRAIT_SKILL_AWARD DeserializeLength(global::System.IO.Stream stream, int length, CG_HERO_TRAIT_SKILL_AWARD instance)
    {
      // Needs a stream whose Position can be read. The limit is absolute: for Position 5 and
      // length 3, reading stops at 8.
      long limit = stream.Position + length;
      while (true)
      {
        if(stream.Position >= limit)
        {
          // Being past the limit means a value ran across the declared boundary, and this is
          // reported instead of accepted.
          if (stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1) 
        { 
          throw new global::System.IO.EndOfStreamException();
        }
        switch (keyByte)
        {
          case 8:
            instance.AwardId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          
          default:
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;    
    }

  
    public static void Serialize(global::System.IO.Stream stream, CG_HERO_TRAIT_SKILL_AWARD instance)
    {
      // Written whether or not has_AwardId is set, so an unset AwardId goes out as 0 and reads
      // back as present.
      stream.WriteByte(8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.AwardId);
    }

    public static byte[] SerializeToBytes(CG_HERO_TRAIT_SKILL_AWARD instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// The body is buffered first so its length is known. AwardId 300 yields 03 08 AC 02: the
    /// length 3, key 8, then varint 300.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_HERO_TRAIT_SKILL_AWARD instance)
    {
      byte[] buffer = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

  }
  
}

#endregion

#pragma warning restore 1591, 0612, 3021
