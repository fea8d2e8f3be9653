/*
 * Encodes and decodes a message with three integers in the protocol buffers wire format: HeroId as
 * field 1, TraitSkillType as field 2 and TraitSkillLevel as field 3, all varints. Each property
 * setter also raises its has_ flag, which is how callers learn which fields a parse actually
 * filled. One switch on the key byte handles every read, so fields may come in any order, and a
 * later copy of a field overwrites an earlier one. Deserialize reads until the stream ends,
 * DeserializeLength stops at a byte count, and Serialize always emits all three fields in field
 * order.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::SilentOrbit.ProtocolBuffers;
using global::System.Collections.Generic;

namespace ProtobufPacket {
  [global::System.Serializable]
  public class GC_HERO_TRAIT_SKILL_LEVELUP {

    /// <summary>
    /// False on a new instance and raised only by the HeroId setter; a parse that never sees key 8
    /// leaves it false.
    /// </summary>
    bool m_isHave_HeroId = false;
    private int  m_HeroId;
    public bool has_HeroId
    {
      get{ return m_isHave_HeroId; }
    }
    public int HeroId
    {
      get { return m_HeroId; }
      // Setting the flag inside the setter means an explicit HeroId of 0 still counts as present.
      set 
      { 
        m_HeroId = value;
        m_isHave_HeroId = true;
      }
    }

    /// <summary>
    /// Independent of the other two flags, so a message holding only HeroId and TraitSkillLevel
    /// reports this one as missing.
    /// </summary>
    bool m_isHave_TraitSkillType = false;
    private int  m_TraitSkillType;
    public bool has_TraitSkillType
    {
      get{ return m_isHave_TraitSkillType; }
    }
    public int TraitSkillType
    {
      get { return m_TraitSkillType; }
      set 
      { 
        m_TraitSkillType = value;
        m_isHave_TraitSkillType = true;
      }
    }

    /// <summary>
    /// Like the other flags, this is never cleared, so reusing an instance across parses can report
    /// a level left over from an earlier message.
    /// </summary>
    bool m_isHave_TraitSkillLevel = false;
    private int  m_TraitSkillLevel;
    public bool has_TraitSkillLevel
    {
      get{ return m_isHave_TraitSkillLevel; }
    }
    public int TraitSkillLevel
    {
      get { return m_TraitSkillLevel; }
      set 
      { 
        m_TraitSkillLevel = value;
        m_isHave_TraitSkillLevel = true;
      }
    }

    public static GC_HERO_TRAIT_SKILL_LEVELUP Deserialize(global::System.IO.Stream stream)
    {
      GC_HERO_TRAIT_SKILL_LEVELUP instance = new GC_HERO_TRAIT_SKILL_LEVELUP();
      Deserialize(stream, instance);
      return instance;
    }

    public static GC_HERO_TRAIT_SKILL_LEVELUP DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      GC_HERO_TRAIT_SKILL_LEVELUP instance = new GC_HERO_TRAIT_SKILL_LEVELUP();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static GC_HERO_TRAIT_SKILL_LEVELUP DeserializeLength(global::System.IO.Stream stream, int length)
    {
      GC_HERO_TRAIT_SKILL_LEVELUP instance = new GC_HERO_TRAIT_SKILL_LEVELUP();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static GC_HERO_TRAIT_SKILL_LEVELUP Deserialize(byte[] buffer)
    {
      GC_HERO_TRAIT_SKILL_LEVELUP instance = new GC_HERO_TRAIT_SKILL_LEVELUP();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Fills the given instance without resetting it; fields missing from this buffer keep their
    /// values and flags from before.
    /// </summary>
    public static GC_HERO_TRAIT_SKILL_LEVELUP Deserialize(byte[] buffer, GC_HERO_TRAIT_SKILL_LEVELUP instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    public static GC_HERO_TRAIT_SKILL_LEVELUP Deserialize(global::System.IO.Stream stream, GC_HERO_TRAIT_SKILL_LEVELUP instance)
    {
      while (true)
      {
        // Each loop pass reads one key; -1 is the only clean exit, so the whole remaining stream
        // is taken as this message.
        int keyByte = stream.ReadByte();
        if (keyByte == -1) 
        { 
          break;
        }
        switch (keyByte)
        {
          // Keys 8, 16 and 24 are fields 1, 2 and 3 as varints, from (field << 3) | 0. Each fits
          // in one byte, which allows the single-byte switch.
          case 8:
            instance.HeroId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.TraitSkillType = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            // The 64-bit varint is cast to int, so a negative level written sign-extended by
            // Serialize reads back as the same negative value.
            instance.TraitSkillLevel = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          
          default:
            // Keys that are not a known single byte are decoded in full here, taking continuation
            // bytes from the stream as needed.
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            // Field 0 never appears in valid input, so an exception stops parsing instead of
            // skipping on to possibly misaligned bytes.
            if (field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

            // Skipping unknown fields by wire type lets messages with extra fields parse, keeping
            // only the three known ones.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;    
    }

    public static GC_HERO_TRAIT_SKILL_LEVELUP DeserializeLengthDelimited(global::System.IO.Stream stream, GC_HERO_TRAIT_SKILL_LEVELUP instance)
    {
      long length = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      // The varint prefix gives the body size alone, which DeserializeLength turns into an
      // absolute stop position.
      return DeserializeLength(stream, (int)length, instance);
    }


    public static GC_HERO_TRAIT_SKILL_LEVELUP DeserializeLength(global::System.IO.Stream stream, int length, GC_HERO_TRAIT_SKILL_LEVELUP instance)
    {
      // Requires a stream with a readable Position. A length of 0 makes the limit the current
      // position, so nothing is read.
      long limit = stream.Position + length;
      while (true)
      {
        if(stream.Position >= limit)
        {
          // Landing past the limit means the final value crossed the declared end, which signals a
          // bad length or bad data.
          if (stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1) 
        { 
          // Running out of input before the limit breaks the length contract, so this throws
          // instead of returning a partial message.
          throw new global::System.IO.EndOfStreamException();
        }
        switch (keyByte)
        {
          case 8:
            instance.HeroId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.TraitSkillType = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.TraitSkillLevel = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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

  
    public static void Serialize(global::System.IO.Stream stream, GC_HERO_TRAIT_SKILL_LEVELUP instance)
    {
      // No has_ flag is consulted, so unset fields are sent as 0 and the receiver will mark them
      // present.
      stream.WriteByte(8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.HeroId);
      stream.WriteByte(16);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.TraitSkillType);
      stream.WriteByte(24);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.TraitSkillLevel);
    }

    /// <summary>
    /// HeroId 1, type 2 and level 3 serialize to 08 01 10 02 18 03, six bytes.
    /// </summary>
    public static byte[] SerializeToBytes(GC_HERO_TRAIT_SKILL_LEVELUP instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_HERO_TRAIT_SKILL_LEVELUP instance)
    {
      // The body is built in full before its length is known, so the example above becomes 06 08
      // 01 10 02 18 03.
      byte[] buffer = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

  }
  
}

#endregion

#pragma warning restore 1591, 0612, 3021
