/*
 * Carries a single optional boolean, field 1, encoded as a varint under tag byte 8, with the same
 * static Deserialize and Serialize entry points as the other messages. The FristShare setter marks
 * the value present, Serialize writes it only when marked, and every Deserialize variant fills it
 * through that setter. The stream, byte-array, fixed-length and length-prefixed readers differ
 * only in how they find the end of the message.
 */
#pragma warning disable 1591, 0612, 3021

#region Designer generated code

using SilentOrbit.ProtocolBuffers;
using scg = global::System.Collections.Generic;
namespace ProtobufPacket {

  #region Messages
  [global::System.Serializable]
  public class GC_SHARE_FRISTSHARE {
    /// <summary>
    /// Stays false until FristShare is assigned, so a new instance serializes to zero bytes and
    /// reports has_FristShare false, even though FristShare itself also reads false.
    /// </summary>
    private bool m_isHave_FristShare;
    private bool m_FristShare;



    public GC_SHARE_FRISTSHARE() {
    }

    public static GC_SHARE_FRISTSHARE Deserialize(global::System.IO.Stream stream) {
      GC_SHARE_FRISTSHARE instance = new GC_SHARE_FRISTSHARE();
      Deserialize(stream, instance);
      return instance;
    }

    public static GC_SHARE_FRISTSHARE DeserializeLengthDelimited(global::System.IO.Stream stream) {
      GC_SHARE_FRISTSHARE instance = new GC_SHARE_FRISTSHARE();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static GC_SHARE_FRISTSHARE DeserializeLength(global::System.IO.Stream stream, int length) {
      GC_SHARE_FRISTSHARE instance = new GC_SHARE_FRISTSHARE();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    /// <summary>
    /// The MemoryStream is disposed after parsing; the returned instance keeps only the decoded
    /// bool.
    /// </summary>
    public static GC_SHARE_FRISTSHARE Deserialize(byte[] buffer) {
      GC_SHARE_FRISTSHARE instance = new GC_SHARE_FRISTSHARE();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static GC_SHARE_FRISTSHARE Deserialize(byte[] buffer, GC_SHARE_FRISTSHARE instance) {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static GC_SHARE_FRISTSHARE Deserialize(global::System.IO.Stream stream, GC_SHARE_FRISTSHARE instance) {
      while (true)
      {
        int num = stream.ReadByte();
        if (num == -1)
          break;
        // Only the exact byte 8 (field 1, varint) is read as the flag; any other tag, such as
        // field 1 with another wire type, is skipped as unknown, and a field number of 0 aborts.
        if (num != 8)
        {
          Key key = ProtocolParser.ReadKey((byte) num, stream);
          uint field = key.Field;
          if ((int) field != 0)
          {
            ProtocolParser.SkipKey(stream, key);
            continue;
          }
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        }
        else
          instance.FristShare = ProtocolParser.ReadBool(stream);
      }
      return instance;
    }

    public static GC_SHARE_FRISTSHARE DeserializeLengthDelimited(global::System.IO.Stream stream, GC_SHARE_FRISTSHARE instance) {
      // The length prefix is a varint read before the body, so the computed end already lies past
      // it; for example prefix 02 followed by 08 01 ends two bytes later with FristShare true.
      long num1 = (long) ProtocolParser.ReadUInt32(stream);
      long num2 = stream.Position + num1;
      while (true)
      {
        if (stream.Position >= num2)
        {
          // Landing beyond the computed end means the last value overran the declared length,
          // which throws instead of consuming bytes that belong to what follows.
          if (stream.Position != num2)
            throw new global::System.InvalidOperationException("Read past max limit");
          break;
        }
        else
        {
          int num3 = stream.ReadByte();
          // Reaching end of data before the declared end is treated as a truncated message.
          if (num3 == -1)
            throw new global::System.IO.EndOfStreamException();
          if (num3 != 8)
          {
            Key key = ProtocolParser.ReadKey((byte) num3, stream);
            uint field = key.Field;
            if ((int) field != 0)
            {
              ProtocolParser.SkipKey(stream, key);
              continue;
            }
            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
          }
          else
            instance.FristShare = ProtocolParser.ReadBool(stream);
        }
      }
      return instance;
    }

    public static GC_SHARE_FRISTSHARE DeserializeLength(global::System.IO.Stream stream, int length, GC_SHARE_FRISTSHARE instance) {
      // The caller's length replaces the prefix; a negative length puts the end before the current
      // position, so the first check throws "Read past max limit".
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
          if (num2 != 8)
          {
            Key key = ProtocolParser.ReadKey((byte) num2, stream);
            uint field = key.Field;
            if ((int) field != 0)
            {
              ProtocolParser.SkipKey(stream, key);
              continue;
            }
            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
          }
          else
            instance.FristShare = ProtocolParser.ReadBool(stream);
        }
      }
      return instance;
    }

    public static void Serialize(global::System.IO.Stream stream, GC_SHARE_FRISTSHARE instance) {
      // When set, the message is exactly two bytes, 08 followed by the encoded bool; a false value
      // is still written if it was assigned.
      if (instance.has_FristShare) {
        stream.WriteByte((byte)8);
        ProtocolParser.WriteBool(stream, instance.FristShare);
      }
    }

    public static byte[] SerializeToBytes(GC_SHARE_FRISTSHARE instance) {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_SHARE_FRISTSHARE instance) {
      
      // Serializing to a buffer first gives the byte count for the prefix, so a true flag produces
      // 02 08 01 on the stream and an unset one produces a lone 00.
      byte[] buffer = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  
    public bool has_FristShare {get{return m_isHave_FristShare;}}

    public bool FristShare
    {
      get{ return m_FristShare; }
      // Any assignment flags the field present, and nothing in this class clears the flag again.
      set { this.m_FristShare = value; m_isHave_FristShare = true;}
    }

  }

  #endregion
  
}

#endregion Designer generated code
