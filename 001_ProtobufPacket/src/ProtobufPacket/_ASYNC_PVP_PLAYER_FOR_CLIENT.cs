/*
 * Holds one player's summary as eleven protocol buffer fields, numbered 1 to 11: ten single values
 * and one repeated int list. It converts them to and from wire format with SilentOrbit's
 * ProtocolParser. Every parse method first assigns defaults to isWin, skinId, deyColorId and
 * ornamentEffectId, then dispatches one-byte keys in a switch and sends any other key to ReadKey
 * and SkipKey. Parsing stops at end of stream, after a varint length prefix, or after a byte count
 * from the caller. Serialize writes the fields in field-number order; numbers and bools are gated
 * by their has_ flags, while name and the list are gated by null.
 */
namespace ProtobufPacket {
  
  [global::System.Serializable]
  public class _ASYNC_PVP_PLAYER_FOR_CLIENT  {
    
    public _ASYNC_PVP_PLAYER_FOR_CLIENT() {}
    
    /// <summary>
    /// Each m_isHave_ flag in this class is set only by its property's setter and is never cleared.
    /// Serialize tests these flags for the numeric and bool fields.
    /// </summary>
    private bool m_isHave_lv;
    private int m_lv;
    public  bool  has_lv
     {
      get{ return m_isHave_lv; }
    }
    
    public  int lv
     {
      get{ return m_lv; }
      set{
         m_lv = value;
         m_isHave_lv = true;
      }
    }
    
    private bool m_isHave_modelId;
    private int m_modelId;
    public  bool  has_modelId
     {
      get{ return m_isHave_modelId; }
    }
    
    public  int modelId
     {
      get{ return m_modelId; }
      set{
         m_modelId = value;
         m_isHave_modelId = true;
      }
    }
    
    private bool m_isHave_grade;
    private int m_grade;
    public  bool  has_grade
     {
      get{ return m_isHave_grade; }
    }
    
    public  int grade
     {
      get{ return m_grade; }
      set{
         m_grade = value;
         m_isHave_grade = true;
      }
    }
    
    private bool m_isHave_name;
    private string m_name;
    public  bool  has_name
     {
      get{ return m_isHave_name; }
    }
    
    public  string name
     {
      get{ return m_name; }
      set{
         m_name = value;
         m_isHave_name = true;
      }
    }
    
    private bool m_isHave_isWin;
    private bool m_isWin;
    public  bool  has_isWin
     {
      get{ return m_isHave_isWin; }
    }
    
    public  bool isWin
     {
      get{ return m_isWin; }
      set{
         m_isWin = value;
         m_isHave_isWin = true;
      }
    }
    
    private bool m_isHave_guid;
    private ulong m_guid;
    public  bool  has_guid
     {
      get{ return m_isHave_guid; }
    }
    
    public  ulong guid
     {
      get{ return m_guid; }
      set{
         m_guid = value;
         m_isHave_guid = true;
      }
    }
    
    private bool m_isHave_skinId;
    private int m_skinId;
    public  bool  has_skinId
     {
      get{ return m_isHave_skinId; }
    }
    
    public  int skinId
     {
      get{ return m_skinId; }
      set{
         m_skinId = value;
         m_isHave_skinId = true;
      }
    }
    
    private bool m_isHave_deyColorId;
    private int m_deyColorId;
    public  bool  has_deyColorId
     {
      get{ return m_isHave_deyColorId; }
    }
    
    public  int deyColorId
     {
      get{ return m_deyColorId; }
      set{
         m_deyColorId = value;
         m_isHave_deyColorId = true;
      }
    }
    
    private bool m_isHave_ornamentEffectId;
    private int m_ornamentEffectId;
    public  bool  has_ornamentEffectId
     {
      get{ return m_isHave_ornamentEffectId; }
    }
    
    public  int ornamentEffectId
     {
      get{ return m_ornamentEffectId; }
      set{
         m_ornamentEffectId = value;
         m_isHave_ornamentEffectId = true;
      }
    }
    
    /// <summary>
    /// The list starts empty, so the parse loops can append to it right away. Its has_ flag stays
    /// false until the setter replaces the list, and Serialize does not consult that flag.
    /// </summary>
    private global::System.Collections.Generic.List<int> m_hangPieceList = new global::System.Collections.Generic.List<int>();
    private bool m_isHave_hangPieceList;
    private bool m_isHave_heroid;
    private int m_heroid;
    public  bool  has_hangPieceList
     {
      get{ return m_isHave_hangPieceList; }
    }
    
    public  global::System.Collections.Generic.List<int> hangPieceList
     {
      get{ return m_hangPieceList; }
      set{
         m_hangPieceList = value;
         m_isHave_hangPieceList = true;
      }
    }
    
    public  bool  has_heroid
     {
      get{ return m_isHave_heroid; }
    }
    
    public  int heroid
     {
      get{ return m_heroid; }
      set{
         m_heroid = value;
         m_isHave_heroid = true;
      }
    }
    
    /// <summary>
    /// The overload that creates a new instance relies on the instance overload to apply the
    /// defaults before reading.
    /// </summary>
    public static _ASYNC_PVP_PLAYER_FOR_CLIENT Deserialize(global::System.IO.Stream stream)
    {
      _ASYNC_PVP_PLAYER_FOR_CLIENT instance = new _ASYNC_PVP_PLAYER_FOR_CLIENT();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static _ASYNC_PVP_PLAYER_FOR_CLIENT DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      _ASYNC_PVP_PLAYER_FOR_CLIENT instance = new _ASYNC_PVP_PLAYER_FOR_CLIENT();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static _ASYNC_PVP_PLAYER_FOR_CLIENT DeserializeLength(global::System.IO.Stream stream, int length)
    {
      _ASYNC_PVP_PLAYER_FOR_CLIENT instance = new _ASYNC_PVP_PLAYER_FOR_CLIENT();
      DeserializeLength(stream, length, instance);
      return instance;
    }
    
    /// <summary>
    /// The buffer's end is the message end, since the instance overload reads until ReadByte
    /// returns -1.
    /// </summary>
    public static _ASYNC_PVP_PLAYER_FOR_CLIENT Deserialize(byte[] buffer)
    {
      _ASYNC_PVP_PLAYER_FOR_CLIENT instance = new _ASYNC_PVP_PLAYER_FOR_CLIENT();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// The given instance is filled rather than a fresh one, so its existing values and list
    /// elements carry over.
    /// </summary>
    public static _ASYNC_PVP_PLAYER_FOR_CLIENT Deserialize(byte[] buffer, _ASYNC_PVP_PLAYER_FOR_CLIENT instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        return Deserialize(ms, instance);
    }
    
    public static _ASYNC_PVP_PLAYER_FOR_CLIENT Deserialize(global::System.IO.Stream stream, _ASYNC_PVP_PLAYER_FOR_CLIENT instance)
    {
      // These defaults are applied through the setters, so after any parse has_isWin, has_skinId,
      // has_deyColorId and has_ornamentEffectId are all true even when the input lacked those
      // fields. For example, parsing an empty buffer and serializing the result writes keys 40,
      // 56, 64 and 72. They are also reset on every call, so parsing into an existing instance
      // does not keep their old values, unlike the other fields.
      instance.isWin = (bool)false;
      instance.skinId = (int)-1;
      instance.deyColorId = (int)-1;
      instance.ornamentEffectId = (int)-1;
      // The list is rebuilt only when a caller has set it to null. Otherwise the existing list is
      // kept and new elements are appended to what it already holds.
      if(instance.hangPieceList == null)
        instance.hangPieceList = new global::System.Collections.Generic.List<int>();
      while(true) {
        int keyByte = stream.ReadByte();
        // With no length limit, end of stream is the normal exit.
        if (keyByte == -1)
          break;
        // Each case is a one-byte key, (field << 3) | wire type. Keys 8, 16 and 24 are varint
        // fields 1 to 3, 34 is field 4 as a length-prefixed string, and 40 through 88 are varint
        // fields 5 to 11.
        switch (keyByte) {
          case 8:
            // Varints are read as 64-bit values and cast to int, which keeps the low 32 bits. A
            // negative int written as a sign-extended ulong therefore comes back with its original
            // value.
            instance.lv = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.modelId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.grade = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 34:
            // A repeated key overwrites the earlier value here and in the other single-value
            // cases; only field 10 accumulates.
            instance.name = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 40:
            instance.isWin = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 48:
            instance.guid = (ulong)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 56:
            instance.skinId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 64:
            instance.deyColorId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 72:
            instance.ornamentEffectId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 80:
            // Each element arrives under its own key 80, so n elements take n key and value pairs.
            // A field-10 key with any other wire type matches no case and goes to the skip path.
            instance.hangPieceList.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 88:
            instance.heroid = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
        }
        
        // Keys that need more than one byte, or that name unknown fields, are decoded here in
        // full.
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        // Protocol buffers have no field number 0, so reading one means the stream is misaligned.
        if (key.Field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        // Skipping by wire type consumes the unknown field's payload and leaves the next key in
        // place.
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        continue;
      }
      return instance;
    }
    
    public static _ASYNC_PVP_PLAYER_FOR_CLIENT DeserializeLengthDelimited(global::System.IO.Stream stream, _ASYNC_PVP_PLAYER_FOR_CLIENT instance)
    {
      instance.isWin = (bool)false;
      instance.skinId = (int)-1;
      instance.deyColorId = (int)-1;
      instance.ornamentEffectId = (int)-1;
      if(instance.hangPieceList == null)
        instance.hangPieceList = new global::System.Collections.Generic.List<int>();
      // The prefix becomes an absolute end offset. For example, prefix 7 with Position at 1 after
      // the prefix gives an end of 8.
      long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      length += stream.Position;
      while (stream.Position < length) {
        int keyByte = stream.ReadByte();
        // Inside a length-delimited message, running out of bytes before the announced end is an
        // error.
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte) {
          case 8:
            instance.lv = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.modelId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.grade = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 34:
            instance.name = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 40:
            instance.isWin = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 48:
            instance.guid = (ulong)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 56:
            instance.skinId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 64:
            instance.deyColorId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 72:
            instance.ornamentEffectId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 80:
            instance.hangPieceList.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 88:
            instance.heroid = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
        }
        
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        continue;
      }
      // A field that straddles the end leaves Position past length, and that throws rather than
      // returning a partial read.
      if (stream.Position != length)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }
    
    public static _ASYNC_PVP_PLAYER_FOR_CLIENT DeserializeLength(global::System.IO.Stream stream, int length, _ASYNC_PVP_PLAYER_FOR_CLIENT instance)
    {
      // The same four defaults are applied here, so every parse path marks those fields as
      // present.
      instance.isWin = (bool)false;
      instance.skinId = (int)-1;
      instance.deyColorId = (int)-1;
      instance.ornamentEffectId = (int)-1;
      if(instance.hangPieceList == null)
        instance.hangPieceList = new global::System.Collections.Generic.List<int>();
      // The caller supplies the byte count directly, and no prefix is read.
      long limit = stream.Position + length;
      while (stream.Position < limit) {
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (keyByte) {
          case 8:
            instance.lv = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.modelId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.grade = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 34:
            instance.name = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 40:
            instance.isWin = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
            continue;
          case 48:
            instance.guid = (ulong)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 56:
            instance.skinId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 64:
            instance.deyColorId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 72:
            instance.ornamentEffectId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 80:
            instance.hangPieceList.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 88:
            instance.heroid = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
        }
        
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        if (key.Field == 0)
          throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        continue;
      }
      if (stream.Position != limit)
        throw new global::System.InvalidOperationException("Read past max limit");
      return instance;
    }

    public static void Serialize(global::System.IO.Stream stream, _ASYNC_PVP_PLAYER_FOR_CLIENT instance)
    {
      // Each numeric and bool field is written only when its has_ flag is set, whether by a setter
      // call or by the parse defaults.
      if (instance.has_lv) {
        stream.WriteByte(8);
        // An int is cast to ulong before writing, so a negative level sign-extends into a ten-byte
        // varint.
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.lv);
      }
      if (instance.has_modelId) {
        stream.WriteByte(16);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.modelId);
      }
      if (instance.has_grade) {
        stream.WriteByte(24);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.grade);
      }
      // name is judged by null rather than by has_name, so assigning null writes nothing even
      // though the flag is true.
      if (instance.name != null) {
        stream.WriteByte(34);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.name));
      }
      if (instance.has_isWin) {
        stream.WriteByte(40);
        // A bool is written as a varint holding 0 or 1 after key 40.
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.isWin);
      }
      if (instance.has_guid) {
        stream.WriteByte(48);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.guid);
      }
      if (instance.has_skinId) {
        stream.WriteByte(56);
        // With the parse default of -1, (ulong)-1 is 18446744073709551615, which takes a ten-byte
        // varint. On read, ReadUInt64 followed by (int) yields -1 again.
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.skinId);
      }
      if (instance.has_deyColorId) {
        stream.WriteByte(64);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.deyColorId);
      }
      if (instance.has_ornamentEffectId) {
        stream.WriteByte(72);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.ornamentEffectId);
      }
      // Elements are written unpacked, one key 80 per value, matching case 80 in the parse loops.
      // An empty list writes nothing.
      if (instance.hangPieceList != null)
        foreach (int element in instance.hangPieceList)        {
          stream.WriteByte(80);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)element);
        }
      // Field 11 comes last, after the list, which keeps the output in field-number order.
      if (instance.has_heroid) {
        stream.WriteByte(88);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.heroid);
      }
    }

    public static byte[] SerializeToBytes(_ASYNC_PVP_PLAYER_FOR_CLIENT instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        // ToArray copies only the written bytes, unlike GetBuffer.
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(global::System.IO.Stream stream, _ASYNC_PVP_PLAYER_FOR_CLIENT instance)
    {
      // The whole message is serialized first because its varint length must be written before its
      // bytes.
      byte[] data = SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
  }
  
}
