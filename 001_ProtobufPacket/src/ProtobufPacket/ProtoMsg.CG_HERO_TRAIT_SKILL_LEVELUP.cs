/*
 * Encodes and decodes a message with two integers, TraitSkillId as field 1 and TraitSkillLevel as
 * field 2, both varints in the protocol buffers wire format. Reading goes through one switch on
 * the key byte, so fields can arrive in any order, and a repeated field keeps its last value. Each
 * has_ flag reports whether the matching setter ran. Unbounded Deserialize reads to the end of the
 * stream, while DeserializeLength stops at a given byte count. Serialize always writes both
 * fields, field 1 first.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::SilentOrbit.ProtocolBuffers;
using global::System.Collections.Generic;

namespace ProtobufPacket {
  [global::System.Serializable]
  public class CG_HERO_TRAIT_SKILL_LEVELUP {

    /// <summary>
    /// Stays false until TraitSkillId is assigned, either by caller code or by a Deserialize
    /// overload that met key 8.
    /// </summary>
    bool m_isHave_TraitSkillId = false;
    private int  m_TraitSkillId;
    public bool has_TraitSkillId
    {
      get{ return m_isHave_TraitSkillId; }
    }
    public int TraitSkillId
    {
      get { return m_TraitSkillId; }
      set 
      { 
        // Setting the value and the flag together keeps has_TraitSkillId true even when the value
        // is 0.
        m_TraitSkillId = value;
        m_isHave_TraitSkillId = true;
      }
    }

    /// <summary>
    /// Tracked on its own, so a message holding only field 1 leaves has_TraitSkillLevel false after
    /// parsing.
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

    public static CG_HERO_TRAIT_SKILL_LEVELUP Deserialize(global::System.IO.Stream stream)
    {
      CG_HERO_TRAIT_SKILL_LEVELUP instance = new CG_HERO_TRAIT_SKILL_LEVELUP();
      Deserialize(stream, instance);
      return instance;
    }

    public static CG_HERO_TRAIT_SKILL_LEVELUP DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      CG_HERO_TRAIT_SKILL_LEVELUP instance = new CG_HERO_TRAIT_SKILL_LEVELUP();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static CG_HERO_TRAIT_SKILL_LEVELUP DeserializeLength(global::System.IO.Stream stream, int length)
    {
      CG_HERO_TRAIT_SKILL_LEVELUP instance = new CG_HERO_TRAIT_SKILL_LEVELUP();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static CG_HERO_TRAIT_SKILL_LEVELUP Deserialize(byte[] buffer)
    {
      CG_HERO_TRAIT_SKILL_LEVELUP instance = new CG_HERO_TRAIT_SKILL_LEVELUP();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Parses into an existing object, so any field not in the buffer keeps its previous value
    /// instead of resetting to 0.
    /// </summary>
    public static CG_HERO_TRAIT_SKILL_LEVELUP Deserialize(byte[] buffer, CG_HERO_TRAIT_SKILL_LEVELUP instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    public static CG_HERO_TRAIT_SKILL_LEVELUP Deserialize(global::System.IO.Stream stream, CG_HERO_TRAIT_SKILL_LEVELUP instance)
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
          case 8:
            instance.TraitSkillId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          // Key byte 16 is (2 << 3) | 0, field 2 as a varint.
          case 16:
            // Same 64-bit read and cast to int as field 1, so negative levels written by Serialize
            // read back unchanged.
            instance.TraitSkillLevel = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          
          default:
            var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            // A key whose field number decodes to 0 cannot be valid and stops parsing with an
            // exception.
            if (field == 0)
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

            // Skipping by wire type keeps the stream aligned on the next key after a field this
            // class does not know.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;    
    }

    public static CG_HERO_TRAIT_SKILL_LEVELUP DeserializeLengthDelimited(global::System.IO.Stream stream, CG_HERO_TRAIT_SKILL_LEVELUP instance)
    {
      long length = (long) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      // The varint prefix counts only the body bytes, and DeserializeLength uses it to find where
      // the message ends.
      return DeserializeLength(stream, (int)length, instance);
    }


    public static CG_HERO_TRAIT_SKILL_LEVELUP DeserializeLength(global::System.IO.Stream stream, int length, CG_HERO_TRAIT_SKILL_LEVELUP instance)
    {
      // A length of 0 makes the limit equal the current position, so the loop exits at once and
      // the instance is unchanged.
      long limit = stream.Position + length;
      while (true)
      {
        if(stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1) 
        { 
          // The declared length promised more bytes, so an early end of stream is an error here,
          // unlike in the unbounded overload.
          throw new global::System.IO.EndOfStreamException();
        }
        switch (keyByte)
        {
          case 8:
            instance.TraitSkillId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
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

  
    public static void Serialize(global::System.IO.Stream stream, CG_HERO_TRAIT_SKILL_LEVELUP instance)
    {
      // Neither has_ flag is checked, so a never-set field goes out as 0 and the receiver will see
      // it as present.
      stream.WriteByte(8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.TraitSkillId);
      stream.WriteByte(16);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.TraitSkillLevel);
    }

    public static byte[] SerializeToBytes(CG_HERO_TRAIT_SKILL_LEVELUP instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_HERO_TRAIT_SKILL_LEVELUP instance)
    {
      // TraitSkillId 5 with level 2 serializes to 08 05 10 02, so this writes 04 08 05 10 02.
      byte[] buffer = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

  }
  
}

#endregion

#pragma warning restore 1591, 0612, 3021
