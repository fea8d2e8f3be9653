/*
 * Holds three optional integer values, WinSide, Damage and Score, as protocol buffer fields 1, 2
 * and 3, and converts them to and from the varint wire format through the ProtocolParser helpers.
 * Each property setter also raises a matching has_ flag, and Serialize writes only flagged fields,
 * so an unset field is left out rather than sent as zero. Every Deserialize variant fills the
 * instance through those setters, so any field that is read comes back flagged. The stream,
 * fixed-length and length-prefixed readers differ only in where they stop reading, and
 * SerializeLengthDelimited pairs with DeserializeLengthDelimited for messages embedded in a larger
 * stream.
 */
#pragma warning disable 1591, 0612, 3021

#region Designer generated code

using SilentOrbit.ProtocolBuffers;
using scg = global::System.Collections.Generic;
namespace ProtobufPacket {

  #region Messages
  [global::System.Serializable]
  public class GC_DEFENDER_BOSSBATTLE_FINISH {
    /// <summary>
    /// Each value has a presence flag that only its property setter raises, and nothing in this
    /// class clears it again.
    /// </summary>
    private bool m_isHave_WinSide;
    private int m_WinSide;
    private bool m_isHave_Damage;
    private int m_Damage;
    private bool m_isHave_Score;
    private int m_Score;



    public GC_DEFENDER_BOSSBATTLE_FINISH() {
    }

    /// <summary>
    /// Reads until the stream reports end of data, so the whole rest of the stream is treated as
    /// one message; use DeserializeLength or DeserializeLengthDelimited when other data follows.
    /// </summary>
    public static GC_DEFENDER_BOSSBATTLE_FINISH Deserialize(global::System.IO.Stream stream) {
      GC_DEFENDER_BOSSBATTLE_FINISH instance = new GC_DEFENDER_BOSSBATTLE_FINISH();
      Deserialize(stream, instance);
      return instance;
    }

    public static GC_DEFENDER_BOSSBATTLE_FINISH DeserializeLengthDelimited(global::System.IO.Stream stream) {
      GC_DEFENDER_BOSSBATTLE_FINISH instance = new GC_DEFENDER_BOSSBATTLE_FINISH();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static GC_DEFENDER_BOSSBATTLE_FINISH DeserializeLength(global::System.IO.Stream stream, int length) {
      GC_DEFENDER_BOSSBATTLE_FINISH instance = new GC_DEFENDER_BOSSBATTLE_FINISH();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static GC_DEFENDER_BOSSBATTLE_FINISH Deserialize(byte[] buffer) {
      GC_DEFENDER_BOSSBATTLE_FINISH instance = new GC_DEFENDER_BOSSBATTLE_FINISH();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Merges into an existing instance: fields absent from the buffer keep their earlier values
    /// and flags.
    /// </summary>
    public static GC_DEFENDER_BOSSBATTLE_FINISH Deserialize(byte[] buffer, GC_DEFENDER_BOSSBATTLE_FINISH instance) {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static GC_DEFENDER_BOSSBATTLE_FINISH Deserialize(global::System.IO.Stream stream, GC_DEFENDER_BOSSBATTLE_FINISH instance) {
      while (true)
      {
        // Each tag byte is (field number << 3) | wire type, so 8, 16 and 24 are fields 1, 2 and 3
        // with varint encoding; a clean end of stream here ends the message.
        int num = stream.ReadByte();
        if (num == -1)
          break;
        switch (num)
        {
          case 8:
            // The value is read as a 64-bit varint and truncated to int, which undoes the sign
            // extension Serialize applies; for example -1 travels as nine 0xFF bytes and a final
            // 0x01 and comes back as -1.
            instance.WinSide = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.Damage = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.Score = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            // Any other tag, including these fields with an unexpected wire type, is decoded as a
            // full key and skipped, so unknown fields do not stop the read; a field number of 0 is
            // never valid and aborts.
            Key key = ProtocolParser.ReadKey((byte) num, stream);
            uint field = key.Field;
            if ((int) field != 0)
            {
              ProtocolParser.SkipKey(stream, key);
              continue;
            }
            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        }
      }
      return instance;
    }

    public static GC_DEFENDER_BOSSBATTLE_FINISH DeserializeLengthDelimited(global::System.IO.Stream stream, GC_DEFENDER_BOSSBATTLE_FINISH instance) {
      // A varint length prefix gives the body size, and the end position is computed from it, so
      // the stream must support Position.
      long num1 = (long) ProtocolParser.ReadUInt32(stream);
      long num2 = stream.Position + num1;
      while (true)
      {
        if (stream.Position >= num2)
        {
          // Landing past the end means a value overran the declared length; this throws rather
          // than consuming bytes that belong to whatever follows.
          if (stream.Position != num2)
            throw new global::System.InvalidOperationException("Read past max limit");
          break;
        }
        else
        {
          int num3 = stream.ReadByte();
          // Inside a declared length, running out of data is an error, unlike the unbounded
          // Deserialize where it simply ends the message.
          if (num3 == -1)
            throw new global::System.IO.EndOfStreamException();
          switch (num3)
          {
            case 8:
              instance.WinSide = (int)ProtocolParser.ReadUInt64(stream);
              continue;
            case 16:
              instance.Damage = (int)ProtocolParser.ReadUInt64(stream);
              continue;
            case 24:
              instance.Score = (int)ProtocolParser.ReadUInt64(stream);
              continue;
            default:
              Key key = ProtocolParser.ReadKey((byte) num3, stream);
              uint field = key.Field;
              if ((int) field != 0)
              {
                ProtocolParser.SkipKey(stream, key);
                continue;
              }
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
          }
        }
      }
      return instance;
    }

    public static GC_DEFENDER_BOSSBATTLE_FINISH DeserializeLength(global::System.IO.Stream stream, int length, GC_DEFENDER_BOSSBATTLE_FINISH instance) {
      // Same bounded loop as DeserializeLengthDelimited, but the caller supplies the length, so no
      // prefix is read; a length of 0 returns at once with nothing changed.
      long num = stream.Position + (long) length;
      while (true)
      {
        if (stream.Position >= num)
        {
          if (stream.Position != num)
            throw new global::System.InvalidOperationException("Read past max limit");
          break;
        }
        else
        {
          int num2 = stream.ReadByte();
          if (num2 == -1)
            throw new global::System.IO.EndOfStreamException();
          switch (num2)
          {
            case 8:
              instance.WinSide = (int)ProtocolParser.ReadUInt64(stream);
              continue;
            case 16:
              instance.Damage = (int)ProtocolParser.ReadUInt64(stream);
              continue;
            case 24:
              instance.Score = (int)ProtocolParser.ReadUInt64(stream);
              continue;
            default:
              Key key = ProtocolParser.ReadKey((byte) num2, stream);
              uint field = key.Field;
              if ((int) field != 0)
              {
                ProtocolParser.SkipKey(stream, key);
                continue;
              }
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
          }
        }
      }
      return instance;
    }

    public static void Serialize(global::System.IO.Stream stream, GC_DEFENDER_BOSSBATTLE_FINISH instance) {
      // Fields go out in field-number order and only when flagged; a field set to 0 is still
      // written, because the flag, not the value, decides.
      if (instance.has_WinSide) {
        stream.WriteByte((byte)8);
        // Casting a negative int to ulong sign-extends it, so every negative value takes ten bytes
        // on the wire.
        ProtocolParser.WriteUInt64(stream, (ulong)instance.WinSide);
      }
      if (instance.has_Damage) {
        stream.WriteByte((byte)16);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.Damage);
      }
      if (instance.has_Score) {
        stream.WriteByte((byte)24);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.Score);
      }
    }

    public static byte[] SerializeToBytes(GC_DEFENDER_BOSSBATTLE_FINISH instance) {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_DEFENDER_BOSSBATTLE_FINISH instance) {
      
      // The body is built in a temporary buffer first because its byte count must be written
      // before it; for example WinSide 1 and Damage 300 give 08 01 10 AC 02, so the prefix is 05.
      byte[] buffer = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  
    public bool has_WinSide {get{return m_isHave_WinSide;}}

    public int WinSide
    {
      get{ return m_WinSide; }
      // Assigning any value, even the default 0, marks the field present for Serialize.
      set { this.m_WinSide = value; m_isHave_WinSide = true;}
    }
    public bool has_Damage {get{return m_isHave_Damage;}}

    public int Damage
    {
      get{ return m_Damage; }
      set { this.m_Damage = value; m_isHave_Damage = true;}
    }
    public bool has_Score {get{return m_isHave_Score;}}

    public int Score
    {
      get{ return m_Score; }
      set { this.m_Score = value; m_isHave_Score = true;}
    }

  }

  #endregion
  
}

#endregion Designer generated code
