/*
 * Carries a repeated integer list, field 1, written as one tag-8 varint entry per element rather
 * than as a packed block. Deserialization appends each decoded entry to UnlockIds, so reading into
 * an existing instance extends its list instead of replacing it. Serialize walks the list directly
 * and does not consult has_UnlockIds, which tracks only whether the list property was ever
 * assigned. The unbounded, fixed-length and length-prefixed readers share one loop and differ only
 * in where they stop.
 */
#pragma warning disable 1591, 0612, 3021

#region Designer generated code

using SilentOrbit.ProtocolBuffers;
using scg = global::System.Collections.Generic;
namespace ProtobufPacket {

  #region Messages
  [global::System.Serializable]
  public class GC_SYNC_RANDOMSOUND_UNLOCK {
    /// <summary>
    /// Set only by the UnlockIds setter; the list created by the field initializer does not set it,
    /// so a fresh instance reports false while holding an empty list.
    /// </summary>
    private bool m_isHave_UnlockIds;
    /// <summary>
    /// Starts as an empty list so callers can Add without a null check.
    /// </summary>
    private scg::List<int> m_UnlockIds = new scg::List<int>();



    public GC_SYNC_RANDOMSOUND_UNLOCK() {
    }

    public static GC_SYNC_RANDOMSOUND_UNLOCK Deserialize(global::System.IO.Stream stream) {
      GC_SYNC_RANDOMSOUND_UNLOCK instance = new GC_SYNC_RANDOMSOUND_UNLOCK();
      Deserialize(stream, instance);
      return instance;
    }

    public static GC_SYNC_RANDOMSOUND_UNLOCK DeserializeLengthDelimited(global::System.IO.Stream stream) {
      GC_SYNC_RANDOMSOUND_UNLOCK instance = new GC_SYNC_RANDOMSOUND_UNLOCK();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static GC_SYNC_RANDOMSOUND_UNLOCK DeserializeLength(global::System.IO.Stream stream, int length) {
      GC_SYNC_RANDOMSOUND_UNLOCK instance = new GC_SYNC_RANDOMSOUND_UNLOCK();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static GC_SYNC_RANDOMSOUND_UNLOCK Deserialize(byte[] buffer) {
      GC_SYNC_RANDOMSOUND_UNLOCK instance = new GC_SYNC_RANDOMSOUND_UNLOCK();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Because parsing appends, an instance that already holds ids ends up with the old ids
    /// followed by the new ones; clear the list first to replace them.
    /// </summary>
    public static GC_SYNC_RANDOMSOUND_UNLOCK Deserialize(byte[] buffer, GC_SYNC_RANDOMSOUND_UNLOCK instance) {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static GC_SYNC_RANDOMSOUND_UNLOCK Deserialize(global::System.IO.Stream stream, GC_SYNC_RANDOMSOUND_UNLOCK instance) {
      // A null list, which the setter allows, is replaced before parsing; going through the setter
      // also sets has_UnlockIds.
      if (instance.UnlockIds == null)
        instance.UnlockIds = new scg::List<int>();
      while (true)
      {
        int num = stream.ReadByte();
        if (num == -1)
          break;
        switch (num)
        {
          case 8:
            // Every tag-8 occurrence adds one element in wire order, duplicates included; for
            // example bytes 08 05 08 05 08 07 give [5, 5, 7]. The 64-bit varint is truncated to
            // int, so a negative id written by Serialize returns unchanged.
            instance.UnlockIds.Add((int)ProtocolParser.ReadUInt64(stream));
            continue;
          default:
            // A packed encoding of the same field (tag byte 10) is not matched here and falls to
            // this branch, where it is skipped as unknown; field number 0 aborts.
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

    public static GC_SYNC_RANDOMSOUND_UNLOCK DeserializeLengthDelimited(global::System.IO.Stream stream, GC_SYNC_RANDOMSOUND_UNLOCK instance) {
      if (instance.UnlockIds == null)
        instance.UnlockIds = new scg::List<int>();
      // The prefix counts the bytes of the entries, not the number of ids; three one-byte ids take
      // six bytes, so the prefix is 06.
      long num1 = (long) ProtocolParser.ReadUInt32(stream);
      long num2 = stream.Position + num1;
      while (true)
      {
        if (stream.Position >= num2)
        {
          // Overrunning the declared end means a value straddled the boundary, which is thrown
          // rather than accepted.
          if (stream.Position != num2)
            throw new global::System.InvalidOperationException("Read past max limit");
          break;
        }
        else
        {
          int num3 = stream.ReadByte();
          if (num3 == -1)
            throw new global::System.IO.EndOfStreamException();
          switch (num3)
          {
            case 8:
              instance.UnlockIds.Add((int)ProtocolParser.ReadUInt64(stream));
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

    public static GC_SYNC_RANDOMSOUND_UNLOCK DeserializeLength(global::System.IO.Stream stream, int length, GC_SYNC_RANDOMSOUND_UNLOCK instance) {
      if (instance.UnlockIds == null)
        instance.UnlockIds = new scg::List<int>();
      // No prefix is read; the caller's length bounds the loop, and a length of 0 leaves the list
      // untouched.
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
              instance.UnlockIds.Add((int)ProtocolParser.ReadUInt64(stream));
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

    public static void Serialize(global::System.IO.Stream stream, GC_SYNC_RANDOMSOUND_UNLOCK instance) {
      
      // A null list and an empty list both serialize to nothing, so a reader sees them the same
      // way and produces an empty list.
      if (instance.UnlockIds != null)
      {
        foreach (int element in instance.UnlockIds)
        {
          // Each element gets its own tag byte, so n ids cost n tag bytes plus their varints, and
          // a negative id takes ten bytes after sign extension.
          stream.WriteByte((byte)8);
          ProtocolParser.WriteUInt64(stream, (ulong) element);
        }
      }
    }

    public static byte[] SerializeToBytes(GC_SYNC_RANDOMSOUND_UNLOCK instance) {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_SYNC_RANDOMSOUND_UNLOCK instance) {
      
      // The body is buffered to learn its size for the prefix; for example ids [1, 300] give 08 01
      // 08 AC 02, so the prefix is 05.
      byte[] buffer = SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
  
    public bool has_UnlockIds {
      get{ return m_isHave_UnlockIds; }
    }

    public scg::List<int> UnlockIds
    {
      get{ return m_UnlockIds; }
      // Assigning stores the list reference itself, so later changes made through either reference
      // show up in this message.
      set{ this.m_UnlockIds = value; m_isHave_UnlockIds = true;}
    }

  }

  #endregion
  
}

#endregion Designer generated code
