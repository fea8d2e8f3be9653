/*
 * Encodes and decodes one relation record in the protocol buffer wire format through the
 * SilentOrbit parser helpers. Each field sits next to a presence flag that its property setter
 * raises, and Serialize writes flagged scalars, non-null strings and a non-null nested message in
 * ascending field-number order. The three Deserialize families share one per-field decode loop and
 * differ in where reading stops: at the end of the stream, after a varint length prefix, or after
 * a length the caller gives. Decoding into an existing instance merges into it: scalars are
 * replaced, list fields are appended to, and a present nested message is filled in place.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using ProtocolBuffers = SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket {
  /// <summary>
  /// Message type whose fields 1 to 13 use one-byte keys and fields 16 to 24 use two-byte keys;
  /// every byte-array, stream and length-bounded entry point ends in the same per-field switch.
  /// </summary>
  [Serializable]
  public class _DBRelation {
    /// <summary>
    /// Each value field has a paired m_isHave_ flag that starts false and is set only through the
    /// matching property setter; nothing in the class clears a flag once it is raised, so a reused
    /// instance keeps its earlier presence marks.
    /// </summary>
    private bool m_isHave_guid = default(bool);
    private ulong m_guid;
    private bool m_isHave_time = default(bool);
    private long m_time;
    private bool m_isHave_icon = default(bool);
    private ulong m_icon;
    private bool m_isHave_level = default(bool);
    private int m_level;
    private bool m_isHave_name = default(bool);
    private string m_name;
    private bool m_isHave_QQSVipEndTime = default(bool);
    private int m_QQSVipEndTime;
    private bool m_isHave_headframe = default(bool);
    private int m_headframe;
    private bool m_isHave_guild = default(bool);
    private ulong m_guild;
    private bool m_isHave_guildName = default(bool);
    private string m_guildName;
    private bool m_isHave_offlineTime = default(bool);
    private long m_offlineTime;
    private bool m_isHave_vOpenId = default(bool);
    private string m_vOpenId;
    private bool m_isHave_msdkPlatData = default(bool);
    /// <summary>
    /// Stays null until it is assigned or decoded from field 12; Serialize tests this reference for
    /// null rather than its presence flag.
    /// </summary>
    private _MsdkPlatData m_msdkPlatData = null;
    private bool m_isHave_favoriteNum = default(bool);
    private int m_favoriteNum;
    private bool m_isHave_favoriteAward = default(bool);
    /// <summary>
    /// Both repeated fields start as empty lists, so a new instance can be appended to without a
    /// null check; the decoders still recreate them if a caller has assigned null.
    /// </summary>
    private List<int> m_favoriteAward = new List<int>();
    private bool m_isHave_favoriteTypeNum = default(bool);
    private List<int> m_favoriteTypeNum = new List<int>();
    private bool m_isHave_selfCard = default(bool);
    private int m_selfCard;
    private bool m_isHave_theCard = default(bool);
    private int m_theCard;
    private bool m_isHave_supperzzleAward = default(bool);
    private int m_supperzzleAward;
    private bool m_isHave_selfCardIndex = default(bool);
    private int m_selfCardIndex;
    private bool m_isHave_relationship = default(bool);
    private int m_relationship;
    private bool m_isHave_relationshipTime = default(bool);
    private int m_relationshipTime;
    private bool m_isHave_reqChangeRelationshipTime = default(bool);
    private int m_reqChangeRelationshipTime;
    /// <summary>
    /// Leaves every flag false, every string and the nested message null, and both lists empty, so
    /// Serialize on a fresh instance writes zero bytes.
    /// </summary>
    public _DBRelation() {
    }
    /// <summary>
    /// Decodes until the stream ends, so the message must be the last thing in the stream; the loop
    /// itself is in the two-argument overload.
    /// </summary>
    public static _DBRelation Deserialize(Stream stream) {
      _DBRelation instance = new _DBRelation();
      Deserialize(stream, instance);
      return instance;
    }

    /// <summary>
    /// Reads a varint length prefix first, then exactly that many bytes; this pairs with
    /// SerializeLengthDelimited.
    /// </summary>
    public static _DBRelation DeserializeLengthDelimited(Stream stream) {
      _DBRelation instance = new _DBRelation();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    /// <summary>
    /// For a message whose byte count the caller already holds; reading must end exactly at the
    /// current Position plus length.
    /// </summary>
    public static _DBRelation DeserializeLength(Stream stream, int length) {
      _DBRelation instance = new _DBRelation();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    /// <summary>
    /// The MemoryStream wraps the array and is disposed after decoding, and the whole array is
    /// treated as one message.
    /// </summary>
    public static _DBRelation Deserialize(byte[] buffer) {
      _DBRelation instance = new _DBRelation();
      using (MemoryStream ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Merges the array's contents into the given instance rather than a new one, then returns that
    /// same instance.
    /// </summary>
    public static _DBRelation Deserialize(byte[] buffer, _DBRelation instance) {
      using (MemoryStream ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Reads key bytes until ReadByte returns -1; a stream that ends in the middle of a value is
    /// left to the parser's read methods to handle.
    /// </summary>
    public static _DBRelation Deserialize(Stream stream, _DBRelation instance) {
      // Setting guild through its property also raises has_guild, so every instance decoded here
      // reports guild as present and Serialize writes field 8. When the stream lacks field 8, the
      // value stays ulong.MaxValue.
      instance.guild = ulong.MaxValue;
      // Restoring a null list through the property also raises that list's presence flag.
      if (instance.favoriteAward == null)
        instance.favoriteAward = new List<int>();
      if (instance.favoriteTypeNum == null)
        instance.favoriteTypeNum = new List<int>();
      while (true)
      {
        // Most keys fit in one byte, computed as field number << 3 | wire type. For example, 42 =
        // 5 << 3 | 2 is field 5 as a length-prefixed string, and 104 = 13 << 3 | 0 is field 13 as
        // a varint.
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          break;
        // The fast switch matches the whole key byte. Any byte it does not match, including the
        // first byte of a two-byte key, falls through to ReadKey below.
        switch (keyByte) {
          case 8:
            instance.guid = ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            // Signed 64-bit fields travel as the raw two's complement varint, so a time of -1
            // arrives as 0xFFFFFFFFFFFFFFFF and the cast turns it back into -1.
            instance.time = (long)ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.icon = ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 32:
            // The int cast keeps the low 32 bits. An int of -5 is written sign-extended to 64
            // bits, which takes ten varint bytes, and this cast restores -5.
            instance.level = (int)ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          // The matching writer sends the UTF-8 bytes after a varint byte count, which ReadString
          // consumes as a unit.
          case 42:
            instance.name = ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 48:
            instance.QQSVipEndTime = (int)ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 56:
            instance.headframe = (int)ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 64:
            instance.guild = ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 74:
            instance.guildName = ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 80:
            instance.offlineTime = (long)ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 90:
            instance.vOpenId = ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          // Field 12 is a nested length-prefixed message. An existing object is filled in place,
          // so its fields that are absent from this copy keep their old values.
          case 98:
            if (instance.msdkPlatData == null)
              instance.msdkPlatData = _MsdkPlatData.DeserializeLengthDelimited(stream);
            else
              _MsdkPlatData.DeserializeLengthDelimited(stream, instance.msdkPlatData);
            continue;
          case 104:
            instance.favoriteNum = (int)ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
        }
        // ReadKey takes the first byte already read and reads any continuation bytes. For the two
        // bytes 128, 1 the varint is 0 + 1 × 128 = 128, which gives field 16 with wire type 0.
        ProtocolBuffers.Key key = ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        switch (key.Field) {
          // Field number 0 is not valid in the protocol buffer format, so reaching it means the
          // reader has lost its place in the stream.
          case 0:
            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
          case 16:
            if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
              break;
            // Repeated values arrive one per key and are appended, so decoding into an instance
            // that already holds items adds to them rather than replacing them.
            instance.favoriteAward.Add((int)ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 17:
            if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
              break;
            instance.favoriteTypeNum.Add((int)ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 18:
            if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
              break;
            instance.selfCard = (int)ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 19:
            if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
              break;
            instance.theCard = (int)ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 20:
            if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
              break;
            instance.supperzzleAward = (int)ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 21:
            if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
              break;
            instance.selfCardIndex = (int)ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 22:
            if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
              break;
            instance.relationship = (int)ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 23:
            if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
              break;
            instance.relationshipTime = (int)ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
              break;
            instance.reqChangeRelationshipTime = (int)ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          // Fields without a case, such as 14 and 15, and one-byte keys whose wire type differs
          // from the fast cases are skipped according to their wire type, so decoding continues
          // with the next key.
          default:
            ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            break;
        }
      }
      return instance;
    }

    /// <summary>
    /// Runs the same loop as Deserialize but bounded: the message ends at a varint length read
    /// first, and the stream must support Position for the limit checks.
    /// </summary>
    public static _DBRelation DeserializeLengthDelimited(Stream stream, _DBRelation instance) {
      instance.guild = ulong.MaxValue;
      if (instance.favoriteAward == null)
        instance.favoriteAward = new List<int>();
      if (instance.favoriteTypeNum == null)
        instance.favoriteTypeNum = new List<int>();
      // The prefix is read as a 32-bit varint and widened to long before the current position is
      // added.
      long limit = ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      // For example, if the prefix reads 20 and Position is then 3, the limit is 23, so the loop
      // stops once 20 more bytes have been consumed.
      limit += stream.Position;
      while (true) {
        // Landing exactly on the limit ends the message. Overshooting means a value ran across the
        // boundary, which raises InvalidOperationException instead of reading on into the
        // following data.
        if (stream.Position >= limit) {
          if (stream.Position == limit)
            break;
          else
            throw new System.InvalidOperationException("Read past max limit");
        }
        // Unlike the unbounded reader, running out of bytes before the limit is an error here.
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        switch (keyByte) {
          case 8:
            instance.guid = ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.time = (long)ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.icon = ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 32:
            instance.level = (int)ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 42:
            instance.name = ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 48:
            instance.QQSVipEndTime = (int)ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 56:
            instance.headframe = (int)ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 64:
            instance.guild = ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 74:
            instance.guildName = ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 80:
            instance.offlineTime = (long)ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 90:
            instance.vOpenId = ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 98:
            if (instance.msdkPlatData == null)
              instance.msdkPlatData = _MsdkPlatData.DeserializeLengthDelimited(stream);
            else
              _MsdkPlatData.DeserializeLengthDelimited(stream, instance.msdkPlatData);
            continue;
          case 104:
            instance.favoriteNum = (int)ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
        }
        ProtocolBuffers.Key key = ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        switch (key.Field) {
          case 0:
            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
          case 16:
            if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
              break;
            instance.favoriteAward.Add((int)ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 17:
            if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
              break;
            instance.favoriteTypeNum.Add((int)ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 18:
            if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
              break;
            instance.selfCard = (int)ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 19:
            if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
              break;
            instance.theCard = (int)ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 20:
            if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
              break;
            instance.supperzzleAward = (int)ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 21:
            if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
              break;
            instance.selfCardIndex = (int)ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 22:
            if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
              break;
            instance.relationship = (int)ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 23:
            if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
              break;
            instance.relationshipTime = (int)ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
              break;
            instance.reqChangeRelationshipTime = (int)ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            break;
        }
      }
      return instance;
    }

    /// <summary>
    /// Runs the same bounded loop as DeserializeLengthDelimited, but the length comes from the
    /// caller instead of a prefix. A length of 0 returns at once, with only the guild default and
    /// the list checks applied.
    /// </summary>
    public static _DBRelation DeserializeLength(Stream stream, int length, _DBRelation instance) {
      instance.guild = ulong.MaxValue;
      if (instance.favoriteAward == null)
        instance.favoriteAward = new List<int>();
      if (instance.favoriteTypeNum == null)
        instance.favoriteTypeNum = new List<int>();
      long limit = stream.Position + length;
      while (true) {
        if (stream.Position >= limit) {
          if (stream.Position == limit)
            break;
          else
            throw new System.InvalidOperationException("Read past max limit");
        }
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new System.IO.EndOfStreamException();
        switch (keyByte) {
          case 8:
            instance.guid = ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.time = (long)ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.icon = ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 32:
            instance.level = (int)ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 42:
            instance.name = ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 48:
            instance.QQSVipEndTime = (int)ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 56:
            instance.headframe = (int)ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 64:
            instance.guild = ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 74:
            instance.guildName = ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 80:
            instance.offlineTime = (long)ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 90:
            instance.vOpenId = ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 98:
            if (instance.msdkPlatData == null)
              instance.msdkPlatData = _MsdkPlatData.DeserializeLengthDelimited(stream);
            else
              _MsdkPlatData.DeserializeLengthDelimited(stream, instance.msdkPlatData);
            continue;
          case 104:
            instance.favoriteNum = (int)ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
        }
        ProtocolBuffers.Key key = ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
        switch (key.Field) {
          case 0:
            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
          case 16:
            if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
              break;
            instance.favoriteAward.Add((int)ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 17:
            if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
              break;
            instance.favoriteTypeNum.Add((int)ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 18:
            if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
              break;
            instance.selfCard = (int)ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 19:
            if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
              break;
            instance.theCard = (int)ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 20:
            if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
              break;
            instance.supperzzleAward = (int)ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 21:
            if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
              break;
            instance.selfCardIndex = (int)ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 22:
            if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
              break;
            instance.relationship = (int)ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 23:
            if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
              break;
            instance.relationshipTime = (int)ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            if (key.WireType != SilentOrbit.ProtocolBuffers.Wire.Varint)
              break;
            instance.reqChangeRelationshipTime = (int)ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            break;
        }
      }
      return instance;
    }

    /// <summary>
    /// Writes fields in ascending field-number order, using the same fixed key bytes the decoders
    /// match. Scalars depend on their has_ flags, while strings and the nested message are written
    /// whenever they are non-null.
    /// </summary>
    public static void Serialize(Stream stream, _DBRelation instance) {
      if (instance.has_guid) {
        stream.WriteByte(8);
        ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.guid);
      }
      if (instance.has_time) {
        stream.WriteByte(16);
        ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.time);
      }
      if (instance.has_icon) {
        stream.WriteByte(24);
        ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.icon);
      }
      if (instance.has_level) {
        stream.WriteByte(32);
        ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.level);
      }
      // The has_name flag is not consulted, so a name assigned null is left out even though
      // has_name is then true.
      if (instance.name != null) {
        stream.WriteByte(42);
        ProtocolBuffers.ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.name));
      }
      if (instance.has_QQSVipEndTime) {
        stream.WriteByte(48);
        ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.QQSVipEndTime);
      }
      if (instance.has_headframe) {
        stream.WriteByte(56);
        ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.headframe);
      }
      if (instance.has_guild) {
        stream.WriteByte(64);
        ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.guild);
      }
      if (instance.guildName != null) {
        stream.WriteByte(74);
        ProtocolBuffers.ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.guildName));
      }
      if (instance.has_offlineTime) {
        stream.WriteByte(80);
        ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.offlineTime);
      }
      if (instance.vOpenId != null) {
        stream.WriteByte(90);
        ProtocolBuffers.ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.vOpenId));
      }
      // The nested message is first written to a scratch MemoryStream, because its length prefix
      // must come before its bytes.
      if (instance.msdkPlatData != null) {
        stream.WriteByte(98);
        using (MemoryStream ms = new MemoryStream()) {
        _MsdkPlatData.Serialize(ms, instance.msdkPlatData);
          uint length = (uint)ms.Length;
          ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
          // GetBuffer returns the whole internal array, which can be longer than the data, so the
          // count limits the copy to length bytes.
          stream.Write(ms.GetBuffer(), 0, (int)length);
        }
      }
      if (instance.has_favoriteNum) {
        stream.WriteByte(104);
        ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.favoriteNum);
      }
      // Each list element gets its own two-byte key (unpacked encoding), which matches the
      // one-value-per-key reading in the decoders; an empty list writes nothing.
      if (instance.favoriteAward != null)
        foreach (int element in instance.favoriteAward) {
          // The bytes 128, 1 are the varint for 128 = 16 << 3 | 0, field 16 as a varint. The later
          // keys step by 8 per field, up to 192, 1 for field 24.
          stream.Write(new byte[2]{ 128, 1 }, 0, 2);
          ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)element);
        }
      if (instance.favoriteTypeNum != null)
        foreach (int element in instance.favoriteTypeNum) {
          stream.Write(new byte[2]{ 136, 1 }, 0, 2);
          ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)element);
        }
      if (instance.has_selfCard) {
        stream.Write(new byte[2]{ 144, 1 }, 0, 2);
        ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.selfCard);
      }
      if (instance.has_theCard) {
        stream.Write(new byte[2]{ 152, 1 }, 0, 2);
        ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.theCard);
      }
      if (instance.has_supperzzleAward) {
        stream.Write(new byte[2]{ 160, 1 }, 0, 2);
        ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.supperzzleAward);
      }
      if (instance.has_selfCardIndex) {
        stream.Write(new byte[2]{ 168, 1 }, 0, 2);
        ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.selfCardIndex);
      }
      if (instance.has_relationship) {
        stream.Write(new byte[2]{ 176, 1 }, 0, 2);
        ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.relationship);
      }
      if (instance.has_relationshipTime) {
        stream.Write(new byte[2]{ 184, 1 }, 0, 2);
        ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.relationshipTime);
      }
      if (instance.has_reqChangeRelationshipTime) {
        stream.Write(new byte[2]{ 192, 1 }, 0, 2);
        ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.reqChangeRelationshipTime);
      }
    }
    /// <summary>
    /// Buffers the whole message in memory; ToArray copies out only the bytes that were written.
    /// </summary>
    public static byte[] SerializeToBytes(_DBRelation instance) {
      using (MemoryStream ms = new MemoryStream()) {
        Serialize(ms, instance); return ms.ToArray();
      }
    }

    /// <summary>
    /// Serializes to an array first so that its exact length can be written as a varint prefix,
    /// which DeserializeLengthDelimited reads back.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, _DBRelation instance) {
      byte[] data = _DBRelation.SerializeToBytes(instance);
      ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
    /// <summary>
    /// Presence flags are read-only; the only way to raise one is to assign the matching property,
    /// even when the value equals the default.
    /// </summary>
    public bool has_guid {
      get{ return this.m_isHave_guid;}
    }
    public ulong guid {
      get{ return this.m_guid;}
      // Assigning any value, including 0, marks the field present, so Serialize will write it from
      // then on.
      set {
          this.m_guid = value;
          this.m_isHave_guid = true;
      }
    }
    public bool has_time {
      get{ return this.m_isHave_time;}
    }
    public long time {
      get{ return this.m_time;}
      set {
          this.m_time = value;
          this.m_isHave_time = true;
      }
    }
    public bool has_icon {
      get{ return this.m_isHave_icon;}
    }
    public ulong icon {
      get{ return this.m_icon;}
      set {
          this.m_icon = value;
          this.m_isHave_icon = true;
      }
    }
    public bool has_level {
      get{ return this.m_isHave_level;}
    }
    public int level {
      get{ return this.m_level;}
      set {
          this.m_level = value;
          this.m_isHave_level = true;
      }
    }
    public bool has_name {
      get{ return this.m_isHave_name;}
    }
    public string name {
      get{ return this.m_name;}
      set {
          this.m_name = value;
          this.m_isHave_name = true;
      }
    }
    public bool has_QQSVipEndTime {
      get{ return this.m_isHave_QQSVipEndTime;}
    }
    public int QQSVipEndTime {
      get{ return this.m_QQSVipEndTime;}
      set {
          this.m_QQSVipEndTime = value;
          this.m_isHave_QQSVipEndTime = true;
      }
    }
    public bool has_headframe {
      get{ return this.m_isHave_headframe;}
    }
    public int headframe {
      get{ return this.m_headframe;}
      set {
          this.m_headframe = value;
          this.m_isHave_headframe = true;
      }
    }
    public bool has_guild {
      get{ return this.m_isHave_guild;}
    }
    public ulong guild {
      get{ return this.m_guild;}
      set {
          this.m_guild = value;
          this.m_isHave_guild = true;
      }
    }
    public bool has_guildName {
      get{ return this.m_isHave_guildName;}
    }
    public string guildName {
      get{ return this.m_guildName;}
      set {
          this.m_guildName = value;
          this.m_isHave_guildName = true;
      }
    }
    public bool has_offlineTime {
      get{ return this.m_isHave_offlineTime;}
    }
    public long offlineTime {
      get{ return this.m_offlineTime;}
      set {
          this.m_offlineTime = value;
          this.m_isHave_offlineTime = true;
      }
    }
    public bool has_vOpenId {
      get{ return this.m_isHave_vOpenId;}
    }
    public string vOpenId {
      get{ return this.m_vOpenId;}
      set {
          this.m_vOpenId = value;
          this.m_isHave_vOpenId = true;
      }
    }
    public bool has_msdkPlatData {
      get{ return this.m_isHave_msdkPlatData;}
    }
    /// <summary>
    /// Assigning null raises has_msdkPlatData, yet Serialize then leaves out field 12, since it
    /// tests the reference.
    /// </summary>
    public _MsdkPlatData msdkPlatData {
      get{ return this.m_msdkPlatData;}
      set {
          this.m_msdkPlatData = value;
          this.m_isHave_msdkPlatData = true;
      }
    }
    public bool has_favoriteNum {
      get{ return this.m_isHave_favoriteNum;}
    }
    public int favoriteNum {
      get{ return this.m_favoriteNum;}
      set {
          this.m_favoriteNum = value;
          this.m_isHave_favoriteNum = true;
      }
    }
    public bool has_favoriteAward {
      get{ return this.m_isHave_favoriteAward;}
    }
    /// <summary>
    /// Replacing the list marks it present, but Serialize checks only for null; changing the list
    /// this getter returns changes the instance directly.
    /// </summary>
    public List<int> favoriteAward {
      get{ return this.m_favoriteAward;}
      set {
          this.m_favoriteAward = value;
          this.m_isHave_favoriteAward = true;
      }
    }
    public bool has_favoriteTypeNum {
      get{ return this.m_isHave_favoriteTypeNum;}
    }
    public List<int> favoriteTypeNum {
      get{ return this.m_favoriteTypeNum;}
      set {
          this.m_favoriteTypeNum = value;
          this.m_isHave_favoriteTypeNum = true;
      }
    }
    public bool has_selfCard {
      get{ return this.m_isHave_selfCard;}
    }
    public int selfCard {
      get{ return this.m_selfCard;}
      set {
          this.m_selfCard = value;
          this.m_isHave_selfCard = true;
      }
    }
    public bool has_theCard {
      get{ return this.m_isHave_theCard;}
    }
    public int theCard {
      get{ return this.m_theCard;}
      set {
          this.m_theCard = value;
          this.m_isHave_theCard = true;
      }
    }
    public bool has_supperzzleAward {
      get{ return this.m_isHave_supperzzleAward;}
    }
    public int supperzzleAward {
      get{ return this.m_supperzzleAward;}
      set {
          this.m_supperzzleAward = value;
          this.m_isHave_supperzzleAward = true;
      }
    }
    public bool has_selfCardIndex {
      get{ return this.m_isHave_selfCardIndex;}
    }
    public int selfCardIndex {
      get{ return this.m_selfCardIndex;}
      set {
          this.m_selfCardIndex = value;
          this.m_isHave_selfCardIndex = true;
      }
    }
    public bool has_relationship {
      get{ return this.m_isHave_relationship;}
    }
    public int relationship {
      get{ return this.m_relationship;}
      set {
          this.m_relationship = value;
          this.m_isHave_relationship = true;
      }
    }
    public bool has_relationshipTime {
      get{ return this.m_isHave_relationshipTime;}
    }
    public int relationshipTime {
      get{ return this.m_relationshipTime;}
      set {
          this.m_relationshipTime = value;
          this.m_isHave_relationshipTime = true;
      }
    }
    public bool has_reqChangeRelationshipTime {
      get{ return this.m_isHave_reqChangeRelationshipTime;}
    }
    /// <summary>
    /// Like the other fields from 16 up, this one is sent behind a two-byte key (192, 1), because
    /// its key value 24 &lt;&lt; 3 = 192 is above the one-byte varint range of 0 to 127.
    /// </summary>
    public int reqChangeRelationshipTime {
      get{ return this.m_reqChangeRelationshipTime;}
      set {
          this.m_reqChangeRelationshipTime = value;
          this.m_isHave_reqChangeRelationshipTime = true;
      }
    }
  }
}
