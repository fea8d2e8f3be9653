/*
 * Reads and writes GC_UPDATE_CARD_BATTLE_GROUP, a message whose only content is a repeated list of
 * CardBattleGroupInfo in field 1. On the wire, each element is a separate length-delimited entry
 * with key 0x0A. Decoding adds one list item per entry by handing the stream to
 * CardBattleGroupInfo.DeserializeLengthDelimited, which stops at that element's own prefix limit.
 * Encoding serializes each element into a scratch MemoryStream to learn its size, then writes key,
 * size and bytes. The three Deserialize loops differ only in where they stop: end of stream, a
 * read prefix, or a caller-given length.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using scg = global::System.Collections.Generic;
namespace ProtobufPacket {

  #region Messages
  [global::System.Serializable]
  public class GC_UPDATE_CARD_BATTLE_GROUP
  {
    /// <summary><field name="groups" /><br /><code>repeated CardBattleGroupInfo groups = 1;</code><br /></summary>
    private bool m_isHave_groups;
    /// <summary>
    /// The list starts empty without going through the setter, so has_groups stays false on a new
    /// instance and after decoding.
    /// </summary>
    private scg::List<CardBattleGroupInfo> m_groups = new scg::List<CardBattleGroupInfo>();
    public bool has_groups { get { return m_isHave_groups; } }
    /// <summary>
    /// Assigning a list, even null, sets has_groups. Serialize ignores the flag and looks only at
    /// the list.
    /// </summary>
    public scg::List<CardBattleGroupInfo> groups { get { return m_groups;} set { m_groups = value; m_isHave_groups = true; } }

    public static GC_UPDATE_CARD_BATTLE_GROUP Deserialize(System.IO.Stream stream) { var instance = new GC_UPDATE_CARD_BATTLE_GROUP(); Deserialize(stream, instance); return instance; }
    public static GC_UPDATE_CARD_BATTLE_GROUP DeserializeLengthDelimited(System.IO.Stream stream) { var instance = new GC_UPDATE_CARD_BATTLE_GROUP(); DeserializeLengthDelimited(stream, instance); return instance; }
    public static GC_UPDATE_CARD_BATTLE_GROUP DeserializeLength(System.IO.Stream stream, int length) { var instance = new GC_UPDATE_CARD_BATTLE_GROUP(); DeserializeLength(stream, length, instance); return instance; }
    public static GC_UPDATE_CARD_BATTLE_GROUP Deserialize(byte[] buffer) { var instance = new GC_UPDATE_CARD_BATTLE_GROUP(); using (var ms = new System.IO.MemoryStream(buffer)) Deserialize(ms, instance); return instance;}
    public static GC_UPDATE_CARD_BATTLE_GROUP Deserialize(byte[] buffer, GC_UPDATE_CARD_BATTLE_GROUP instance) { using (var ms = new System.IO.MemoryStream(buffer)) Deserialize(ms, instance); return instance;}
    public static GC_UPDATE_CARD_BATTLE_GROUP Deserialize(System.IO.Stream stream, GC_UPDATE_CARD_BATTLE_GROUP instance)
    {
      // Guards against a list set to null through the setter. Decoding into an instance that
      // already holds items appends to them rather than replacing them.
      if(instance.groups == null)
        instance.groups = new scg::List<CardBattleGroupInfo>();
      while (true)
      {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
        {
          break;
        }
        switch (keyByte)
        {
          // Key 10 is field 1 with the length-delimited wire type (1 << 3 | 2). Every occurrence
          // is one element, so three such entries yield three items in stream order.
          case 10:
            // The nested reader consumes the element's prefix and body, leaving the stream at the
            // next outer key.
            instance.groups.Add(CardBattleGroupInfo.DeserializeLengthDelimited(stream));
            continue;
        }
        // Unknown keys are skipped by wire type, and field 0 is rejected as a sign of misaligned
        // bytes.
        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if(key.Field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        continue;
      }
      return instance;
    }
    public static GC_UPDATE_CARD_BATTLE_GROUP DeserializeLengthDelimited(System.IO.Stream stream, GC_UPDATE_CARD_BATTLE_GROUP instance)
    {
      if(instance.groups == null)
        instance.groups = new scg::List<CardBattleGroupInfo>();
      // The outer limit is absolute, and each element read inside it must end at or before this
      // offset.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 10:
            instance.groups.Add(CardBattleGroupInfo.DeserializeLengthDelimited(stream));
            continue;
        }
        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if(key.Field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        continue;
      }
      return instance;
    }
    public static GC_UPDATE_CARD_BATTLE_GROUP DeserializeLength(System.IO.Stream stream, int length, GC_UPDATE_CARD_BATTLE_GROUP instance)
    {
      // Same null guard as the other decoders, so all three paths can append safely.
      if(instance.groups == null)
        instance.groups = new scg::List<CardBattleGroupInfo>();
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte)
        {
          case 10:
            instance.groups.Add(CardBattleGroupInfo.DeserializeLengthDelimited(stream));
            continue;
        }
        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if(key.Field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        continue;
      }
      return instance;
    }
    public static void Serialize(System.IO.Stream stream, GC_UPDATE_CARD_BATTLE_GROUP instance)
    {
      // A null list and an empty list both produce zero bytes. They decode back as an empty list.
      if(instance.groups != null)
        foreach(CardBattleGroupInfo element in instance.groups)
        {
          // Every element, including one with no fields set, gets its own key, so the element
          // count survives a round trip.
          stream.WriteByte(0xa);
          using (var ms = new global::System.IO.MemoryStream())
          {
            CardBattleGroupInfo.Serialize(ms, element);
            // GetBuffer returns the stream's internal array, which can be longer than the data, so
            // only length bytes are copied. An element holding tag 1 writes 0A 02 08 01.
            uint length = (uint)ms.Length;
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
            stream.Write(ms.GetBuffer(), 0, (int)length);
          }
        }
    }

    public static byte[] SerializeToBytes(GC_UPDATE_CARD_BATTLE_GROUP instance)
    {
      using (var ms = new System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(System.IO.Stream stream, GC_UPDATE_CARD_BATTLE_GROUP instance)
    {
      // The whole list is encoded first so the total byte count can go ahead of it. One element
      // with tag 1 gives 04 0A 02 08 01.
      byte[] protobuf = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) protobuf.Length);
      stream.Write(protobuf, 0, protobuf.Length);
    }

  }

  #endregion

}

#endregion Designer generated code
