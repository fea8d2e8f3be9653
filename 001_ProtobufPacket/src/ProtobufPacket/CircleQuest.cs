/*
 * Encodes and decodes two quest-progress messages in the protocol buffers wire format, using the
 * SilentOrbit ProtocolParser helpers. One is a flat record of an id and an award; the larger one
 * nests a _Quest, lists of those records and of share entries, and several integer fields. Every
 * Deserialize overload creates or takes an instance and passes each key to ReadField, reading
 * either until the stream ends or, through ReadUntil, until an absolute position limit taken from
 * a length prefix or a given length. Serialize writes each set field as a one-byte key followed by
 * a varint or a length-prefixed body. Scalar presence is tracked by has_ flags that only the
 * property setters turn on.
 */
#pragma warning disable 1591, 0612, 3021
#region _DBRandomCircleQuest
namespace ProtobufPacket
{
  /// <summary>
  /// Plain record of two optional integers, each paired with a presence flag. An unset field reads
  /// as 0 and is left out when serialized.
  /// </summary>
  [global::System.Serializable]
  public class _DBRandomCircleQuest {
  
    #region Getters and Setters

    /// <summary>
    /// Presence flag for m_id. It stays false until the id setter runs, and nothing in the class
    /// clears it again.
    /// </summary>
    private bool m_isHave_id;
    private int m_id;


    private bool m_isHave_award;
    private int m_award;

    public bool has_id {
      get { return m_isHave_id; }
    }

    public int id {
      get { return m_id; }
      // Assigning any value, 0 included, marks the field present, so Serialize then writes key 8
      // and the value even when it equals the default.
      set {
        m_id = value;
        m_isHave_id = true;
      }
    }

    public bool has_award {
      get { return m_isHave_award; }
    }

    public int award {
      get { return m_award; }
      set {
        m_award = value;
        m_isHave_award = true;
      }
    }

    #endregion

    public _DBRandomCircleQuest() {
    }

    /// <summary>
    /// Reads fields until the stream reports end of data, so the whole rest of the stream is taken
    /// as one message. Use DeserializeLengthDelimited when more data follows.
    /// </summary>
    public static _DBRandomCircleQuest Deserialize(System.IO.Stream stream) {
      _DBRandomCircleQuest result = new _DBRandomCircleQuest();
      Deserialize(stream, result);
      return result;
    }

    /// <summary>
    /// Expects a varint byte count before the message body, in the form SerializeLengthDelimited
    /// writes.
    /// </summary>
    public static _DBRandomCircleQuest DeserializeLengthDelimited(System.IO.Stream stream) {
      _DBRandomCircleQuest result = new _DBRandomCircleQuest();
      DeserializeLengthDelimited(stream, result);
      return result;
    }

    /// <summary>
    /// Reads exactly length bytes counted from the current position, so the stream must support
    /// Position.
    /// </summary>
    public static _DBRandomCircleQuest DeserializeLength(System.IO.Stream stream, int length) {
      _DBRandomCircleQuest result = new _DBRandomCircleQuest();
      DeserializeLength(stream, length, result);
      return result;
    }

    public static _DBRandomCircleQuest Deserialize(byte[] buffer) {
      _DBRandomCircleQuest result = new _DBRandomCircleQuest();
      using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer)) {
        Deserialize(ms, result);
      }
      return result;
    }

    /// <summary>
    /// Fills the given instance instead of a new one. Fields present in buffer overwrite those
    /// already set, and untouched fields keep their values and flags.
    /// </summary>
    public static _DBRandomCircleQuest Deserialize(byte[] buffer, _DBRandomCircleQuest instance) {
      using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer)) {
        Deserialize(ms, instance);
      }
      return instance;
    }

    /// <summary>
    /// Only a -1 from ReadByte at a key position ends this loop; everything else is handed to
    /// ReadField as a key.
    /// </summary>
    public static _DBRandomCircleQuest Deserialize(System.IO.Stream stream, _DBRandomCircleQuest instance) {
      while (true) {
        int keyByte = stream.ReadByte();
        if (keyByte == -1) {
          break;
        }
        ReadField(stream, keyByte, instance);
      }
      return instance;
    }

    public static _DBRandomCircleQuest DeserializeLengthDelimited(System.IO.Stream stream, _DBRandomCircleQuest instance) {
      // The prefix is a varint count, and adding the position reached after reading it gives an
      // absolute end. Example: at position 0, a prefix byte 0x05 moves the stream to 1, so limit
      // becomes 6.
      long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      return ReadUntil(stream, limit, instance);
    }

    public static _DBRandomCircleQuest DeserializeLength(System.IO.Stream stream, int length, _DBRandomCircleQuest instance) {
      long limit = stream.Position + length;
      return ReadUntil(stream, limit, instance);
    }

    /// <summary>
    /// Stops cleanly only when the position lands exactly on limit. Overshooting means the last
    /// value ran past the message boundary. Reaching end of stream inside the message is an error
    /// here, unlike in the open-ended Deserialize.
    /// </summary>
    private static _DBRandomCircleQuest ReadUntil(System.IO.Stream stream, long limit, _DBRandomCircleQuest instance) {
      while (true) {
        if (stream.Position >= limit) {
          if (stream.Position == limit) {
            break;
          }
          throw new global::System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1) {
          throw new System.IO.EndOfStreamException();
        }
        ReadField(stream, keyByte, instance);
      }
      return instance;
    }

    /// <summary>
    /// Known key bytes are matched directly. Keys are the field number times 8 plus the wire type,
    /// so 8 is field 1 and 16 is field 2, both varints. Any other key is decoded in full and its
    /// value skipped, so unknown fields are dropped instead of failing the read.
    /// </summary>
    private static void ReadField(System.IO.Stream stream, int keyByte, _DBRandomCircleQuest instance) {
      switch (keyByte) {
        case 8:
          // Varints are read as 64 bits and truncated. A negative id written as a ten-byte varint,
          // such as -1 sent as 0xFFFFFFFFFFFFFFFF, casts back to -1.
          instance.id = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          return;
        case 16:
          instance.award = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          return;
      }
      // keyByte may be only the first byte of a multi-byte key, so ReadKey continues from the
      // stream to get the full field number and wire type. SkipKey then uses the wire type to step
      // over the value.
      SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
      // Field number 0 is not valid in the wire format, so reaching it means the reader has lost
      // its place in the stream.
      if (key.Field == 0u) {
        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
      }
      SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
    }

    /// <summary>
    /// Writes only fields whose flag is set, in field-number order. An instance with neither flag
    /// set serializes to zero bytes.
    /// </summary>
    public static void Serialize(System.IO.Stream stream, _DBRandomCircleQuest instance) {
      if (instance.has_id) {
        stream.WriteByte(8);
        // Casting to ulong sign-extends negatives, so -1 takes ten varint bytes, while values from
        // 0 to 127 take one.
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.id);
      }
      if (instance.has_award) {
        stream.WriteByte(16);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.award);
      }
    }

    /// <summary>
    /// ToArray copies only the written bytes, so the result is exactly the encoded message.
    /// </summary>
    public static byte[] SerializeToBytes(_DBRandomCircleQuest instance) {
      using (System.IO.MemoryStream ms = new System.IO.MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Serializes to a temporary array first because the varint length must come before the body.
    /// </summary>
    public static void SerializeLengthDelimited(System.IO.Stream stream, _DBRandomCircleQuest instance) {
      byte[] data = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
  }
}
#endregion

#region _CircleQuest
namespace ProtobufPacket
{
  /// <summary>
  /// Aggregate record whose nested message, repeated lists and scalars map to field numbers 1
  /// through 11. Lists start empty instead of null. Values parsed from the wire are appended to, or
  /// merged into, what the instance already holds.
  /// </summary>
  [global::System.Serializable]
  public class _CircleQuest {
  
    #region Getters and Setters


    private bool m_isHave_quest;
    private _Quest m_quest;


    private bool m_isHave_point;
    private int m_point;

    /// <summary>
    /// List flags turn on only through the setter, and Serialize does not consult them. Every
    /// non-null list is written, one entry per element, even when its flag is false.
    /// </summary>
    private bool m_isHave_randomQuest;
    private System.Collections.Generic.List<_DBRandomCircleQuest> m_randomQuest = new System.Collections.Generic.List<_DBRandomCircleQuest>();

    private bool m_isHave_status;
    private int m_status;


    private bool m_isHave_circle;
    private int m_circle;


    private bool m_isHave_takenAward;
    private System.Collections.Generic.List<int> m_takenAward = new System.Collections.Generic.List<int>();
    

    private bool m_isHave_historyPoint;
    private int m_historyPoint;


    private bool m_isHave_historyTakenAward;
    private System.Collections.Generic.List<int> m_historyTakenAward = new System.Collections.Generic.List<int>();

    private bool m_isHave_shareCircleQuests;
    private System.Collections.Generic.List<_DBPlayerShareCircleQuest> m_shareCircleQuests = new System.Collections.Generic.List<_DBPlayerShareCircleQuest>();

    private bool m_isHave_acceptShareCircleQuests;
    private System.Collections.Generic.List<_DBPlayerAcceptShareCircleQuest> m_acceptShareCircleQuests = new System.Collections.Generic.List<_DBPlayerAcceptShareCircleQuest>();

    private bool m_isHave_shareid;
    private int m_shareid;

    public bool has_quest {
      get { return m_isHave_quest; }
    }

    /// <summary>
    /// Serialize checks quest for null, not has_quest, so assigning null sets the flag but writes
    /// nothing.
    /// </summary>
    public _Quest quest {
      get { return m_quest; }
      set {
        m_quest = value;
        m_isHave_quest = true;
      }
    }

    public bool has_point {
      get { return m_isHave_point; }
    }

    public int point {
      get { return m_point; }
      set {
        m_point = value;
        m_isHave_point = true;
      }
    }

    public bool has_randomQuest {
      get { return m_isHave_randomQuest; }
    }

    public System.Collections.Generic.List<_DBRandomCircleQuest> randomQuest {
      get { return m_randomQuest; }
      set {
        m_randomQuest = value;
        m_isHave_randomQuest = true;
      }
    }

    public bool has_status {
      get { return m_isHave_status; }
    }

    public int status {
      get { return m_status; }
      set {
        m_status = value;
        m_isHave_status = true;
      }
    }

    public bool has_circle {
      get { return m_isHave_circle; }
    }

    public int circle {
      get { return m_circle; }
      set {
        m_circle = value;
        m_isHave_circle = true;
      }
    }

    public bool has_takenAward {
      get { return m_isHave_takenAward; }
    }

    public System.Collections.Generic.List<int> takenAward {
      get { return m_takenAward; }
      set {
        m_takenAward = value;
        m_isHave_takenAward = true;
      }
    }

    public bool has_historyPoint {
      get { return m_isHave_historyPoint; }
    }

    public int historyPoint {
      get { return m_historyPoint; }
      set {
        m_historyPoint = value;
        m_isHave_historyPoint = true;
      }
    }

    public bool has_historyTakenAward {
      get { return m_isHave_historyTakenAward; }
    }

    public System.Collections.Generic.List<int> historyTakenAward {
      get { return m_historyTakenAward; }
      set {
        m_historyTakenAward = value;
        m_isHave_historyTakenAward = true;
      }
    }

    public bool has_shareCircleQuests {
      get { return m_isHave_shareCircleQuests; }
    }

    public System.Collections.Generic.List<_DBPlayerShareCircleQuest> shareCircleQuests {
      get { return m_shareCircleQuests; }
      set {
        m_shareCircleQuests = value;
        m_isHave_shareCircleQuests = true;
      }
    }

    public bool has_acceptShareCircleQuests {
      get { return m_isHave_acceptShareCircleQuests; }
    }

    public System.Collections.Generic.List<_DBPlayerAcceptShareCircleQuest> acceptShareCircleQuests {
      get { return m_acceptShareCircleQuests; }
      set {
        m_acceptShareCircleQuests = value;
        m_isHave_acceptShareCircleQuests = true;
      }
    }

    public bool has_shareid {
      get { return m_isHave_shareid; }
    }

    public int shareid {
      get { return m_shareid; }
      set {
        m_shareid = value;
        m_isHave_shareid = true;
      }
    }

    #endregion

    public _CircleQuest() {
    }

    public static _CircleQuest Deserialize(System.IO.Stream stream) {
      _CircleQuest result = new _CircleQuest();
      Deserialize(stream, result);
      return result;
    }

    public static _CircleQuest DeserializeLengthDelimited(System.IO.Stream stream) {
      _CircleQuest result = new _CircleQuest();
      DeserializeLengthDelimited(stream, result);
      return result;
    }

    public static _CircleQuest DeserializeLength(System.IO.Stream stream, int length) {
      _CircleQuest result = new _CircleQuest();
      DeserializeLength(stream, length, result);
      return result;
    }

    public static _CircleQuest Deserialize(byte[] buffer) {
      _CircleQuest result = new _CircleQuest();
      using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer)) {
        Deserialize(ms, result);
      }
      return result;
    }

    public static _CircleQuest Deserialize(byte[] buffer, _CircleQuest instance) {
      using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer)) {
        Deserialize(ms, instance);
      }
      return instance;
    }

    public static _CircleQuest Deserialize(System.IO.Stream stream, _CircleQuest instance) {
      // Lists can be set to null through the setters, so this restores them before ReadField calls
      // Add on them.
      EnsureLists(instance);
      while (true) {
        int keyByte = stream.ReadByte();
        if (keyByte == -1) {
          break;
        }
        ReadField(stream, keyByte, instance);
      }
      return instance;
    }

    /// <summary>
    /// EnsureLists runs before the limit is computed, so even a zero-length message leaves every
    /// list non-null.
    /// </summary>
    public static _CircleQuest DeserializeLengthDelimited(System.IO.Stream stream, _CircleQuest instance) {
      EnsureLists(instance);
      long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      return ReadUntil(stream, limit, instance);
    }

    public static _CircleQuest DeserializeLength(System.IO.Stream stream, int length, _CircleQuest instance) {
      EnsureLists(instance);
      long limit = stream.Position + length;
      return ReadUntil(stream, limit, instance);
    }

    /// <summary>
    /// Only null lists are replaced, and replacing one through the setter also sets its has_ flag.
    /// Non-null lists, including ones a reused instance already filled, are kept, so new elements
    /// are appended after the old ones.
    /// </summary>
    private static void EnsureLists(_CircleQuest instance) {
      if (instance.randomQuest == null) {
        instance.randomQuest = new System.Collections.Generic.List<_DBRandomCircleQuest>();
      }
      if (instance.takenAward == null) {
        instance.takenAward = new System.Collections.Generic.List<int>();
      }
      if (instance.historyTakenAward == null) {
        instance.historyTakenAward = new System.Collections.Generic.List<int>();
      }
      if (instance.shareCircleQuests == null) {
        instance.shareCircleQuests = new System.Collections.Generic.List<_DBPlayerShareCircleQuest>();
      }
      if (instance.acceptShareCircleQuests == null) {
        instance.acceptShareCircleQuests = new System.Collections.Generic.List<_DBPlayerAcceptShareCircleQuest>();
      }
    }

    /// <summary>
    /// Same boundary rules as the flat record's ReadUntil: only an exact landing on limit ends the
    /// loop without an exception.
    /// </summary>
    private static _CircleQuest ReadUntil(System.IO.Stream stream, long limit, _CircleQuest instance) {
      while (true) {
        if (stream.Position >= limit) {
          if (stream.Position == limit) {
            break;
          }
          throw new global::System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1) {
          throw new System.IO.EndOfStreamException();
        }
        ReadField(stream, keyByte, instance);
      }
      return instance;
    }

    /// <summary>
    /// Key bytes map to fields 1 to 11. Keys 10, 26, 74 and 82 carry wire type 2 (a length-prefixed
    /// message) and the rest carry wire type 0 (a varint). For example, 74 is 9 times 8 plus 2.
    /// </summary>
    private static void ReadField(System.IO.Stream stream, int keyByte, _CircleQuest instance) {
      switch (keyByte) {
        case 10:
          // A second occurrence of field 1 merges into the existing quest instead of replacing it,
          // as protobuf merge rules require for embedded messages.
          if (instance.quest == null) {
            instance.quest = _Quest.DeserializeLengthDelimited(stream);
          } else {
            _Quest.DeserializeLengthDelimited(stream, instance.quest);
          }
          return;
        case 16:
          instance.point = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          return;
        // Each occurrence adds one element, so a list of three entries arrives as three separate
        // keyed records.
        case 26:
          instance.randomQuest.Add(_DBRandomCircleQuest.DeserializeLengthDelimited(stream));
          return;
        case 32:
          instance.status = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          return;
        case 40:
          instance.circle = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          return;
        // Repeated integers are read one per key, the unpacked form that Serialize below also
        // writes.
        case 48:
          instance.takenAward.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
          return;
        case 56:
          instance.historyPoint = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          return;
        case 64:
          instance.historyTakenAward.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
          return;
        case 74:
          instance.shareCircleQuests.Add(_DBPlayerShareCircleQuest.DeserializeLengthDelimited(stream));
          return;
        case 82:
          instance.acceptShareCircleQuests.Add(_DBPlayerAcceptShareCircleQuest.DeserializeLengthDelimited(stream));
          return;
        case 88:
          instance.shareid = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          return;
      }
      // Same fallback as the flat record: unknown keys are decoded in full and their values
      // skipped.
      SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
      if (key.Field == 0u) {
        throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
      }
      SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
    }

    public static void Serialize(System.IO.Stream stream, _CircleQuest instance) {
      // The nested message's byte length must come before its body, so the body is first written
      // to a scratch stream to learn that length.
      if (instance.quest != null) {
        stream.WriteByte(10);
        using (System.IO.MemoryStream ms = new System.IO.MemoryStream()) {
          _Quest.Serialize(ms, instance.quest);
          uint length = (uint)ms.Length;
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
          // GetBuffer returns the stream's internal array, which can be longer than the data.
          // Writing only length bytes keeps unused capacity out of the output.
          stream.Write(ms.GetBuffer(), 0, (int)length);
        }
      }
      if (instance.has_point) {
        stream.WriteByte(16);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.point);
      }
      // Elements are written in list order, each with its own key 26 and length prefix. An empty
      // list writes nothing.
      if (instance.randomQuest != null) {
        foreach (_DBRandomCircleQuest item in instance.randomQuest) {
          stream.WriteByte(26);
          using (System.IO.MemoryStream ms = new System.IO.MemoryStream()) {
            _DBRandomCircleQuest.Serialize(ms, item);
            uint length = (uint)ms.Length;
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
            stream.Write(ms.GetBuffer(), 0, (int)length);
          }
        }
      }
      if (instance.has_status) {
        stream.WriteByte(32);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.status);
      }
      if (instance.has_circle) {
        stream.WriteByte(40);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.circle);
      }
      // Each value gets its own key byte 48 with no packing, and negatives again take ten bytes.
      if (instance.takenAward != null) {
        foreach (int value in instance.takenAward) {
          stream.WriteByte(48);
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)value);
        }
      }
      if (instance.has_historyPoint) {
        stream.WriteByte(56);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.historyPoint);
      }
      if (instance.historyTakenAward != null) {
        foreach (int value in instance.historyTakenAward) {
          stream.WriteByte(64);
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)value);
        }
      }
      if (instance.shareCircleQuests != null) {
        foreach (_DBPlayerShareCircleQuest item in instance.shareCircleQuests) {
          stream.WriteByte(74);
          using (System.IO.MemoryStream ms = new System.IO.MemoryStream()) {
            _DBPlayerShareCircleQuest.Serialize(ms, item);
            uint length = (uint)ms.Length;
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
            stream.Write(ms.GetBuffer(), 0, (int)length);
          }
        }
      }
      if (instance.acceptShareCircleQuests != null) {
        foreach (_DBPlayerAcceptShareCircleQuest item in instance.acceptShareCircleQuests) {
          stream.WriteByte(82);
          using (System.IO.MemoryStream ms = new System.IO.MemoryStream()) {
            _DBPlayerAcceptShareCircleQuest.Serialize(ms, item);
            uint length = (uint)ms.Length;
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
            stream.Write(ms.GetBuffer(), 0, (int)length);
          }
        }
      }
      // Scalars follow their has_ flags, so a shareid of 0 is written only when it was explicitly
      // assigned.
      if (instance.has_shareid) {
        stream.WriteByte(88);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.shareid);
      }
    }

    public static byte[] SerializeToBytes(_CircleQuest instance) {
      using (System.IO.MemoryStream ms = new System.IO.MemoryStream()) {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Builds the full body first so the varint prefix can carry its exact length, which
    /// DeserializeLengthDelimited reads back as the read limit.
    /// </summary>
    public static void SerializeLengthDelimited(System.IO.Stream stream, _CircleQuest instance) {
      byte[] data = SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
  }
}
#endregion
