/*
 * Reads and writes two message types in the protocol buffer wire format, using the SilentOrbit
 * ProtocolParser helpers for varints, keys and strings. Each class offers three ways to parse: one
 * reads until the stream ends, one reads a varint length prefix first, and one takes the body
 * length from the caller. All three fill a caller-supplied or fresh instance through its property
 * setters, so every field that is read also gets its presence flag set. Serialize writes the
 * fields in field-number order, and the length-delimited writer adds the byte-count prefix that
 * DeserializeLengthDelimited expects.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace ProtobufPacket
{
  /// <summary>
  /// Message with optional fields 3 and 5 to 19. Scalar and string fields are each paired with a
  /// presence flag that only the property setter raises and nothing ever lowers. Fields 6 and 17
  /// are repeated lists, and fields 5, 10, 14 and 18 hold nested messages that are merged into
  /// place when they already exist.
  /// </summary>
  [global::System.Serializable]
  public class _Yard
  {
    /// <summary>
    /// Presence flags start false and become true on the first set through the property, even when
    /// the value set equals the default, so they record "was assigned" rather than "differs from
    /// default".
    /// </summary>
    private bool m_isHave_OwnerGuid;
    private ulong m_OwnerGuid = default(ulong);

    private bool m_isHave_YardProd;
    private global::ProtobufPacket._YardProd m_YardProd = default(global::ProtobufPacket._YardProd);

    /// <summary>
    /// Starts as an empty list rather than null, but its flag stays false unless the YardProdOpRec
    /// property itself is assigned, so has_YardProdOpRec does not report whether entries exist.
    /// </summary>
    private global::System.Collections.Generic.List<global::ProtobufPacket._YardProdOpRec> m_YardProdOpRec = new global::System.Collections.Generic.List<global::ProtobufPacket._YardProdOpRec>();
    private bool m_isHave_YardProdOpRec;

    private bool m_isHave_OwnerLoginTime;
    private long m_OwnerLoginTime = (long)0;

    private bool m_isHave_OwnerName;
    private string m_OwnerName = default(string);

    private bool m_isHave_yardName;
    private string m_yardName = default(string);

    private bool m_isHave_messageBoard;
    private global::ProtobufPacket._YardMessageBoard m_messageBoard = default(global::ProtobufPacket._YardMessageBoard);

    private bool m_isHave_personSignature;
    private string m_personSignature = default(string);

    private bool m_isHave_OwnerIcon;
    private ulong m_OwnerIcon = default(ulong);

    /// <summary>
    /// The backing value starts at 0, but every Deserialize variant first sets Level to 1. An
    /// instance built by parsing therefore reads 1 when field 13 is absent, and a freshly
    /// constructed one reads 0.
    /// </summary>
    private bool m_isHave_Level;
    private int m_Level = default(int);

    private bool m_isHave_SkinData;
    private global::ProtobufPacket._YardSkinData m_SkinData = default(global::ProtobufPacket._YardSkinData);

    private bool m_isHave_headframe;
    private int m_headframe = (int)0;

    private bool m_isHave_OwnerLevel;
    private int m_OwnerLevel = default(int);

    /// <summary>
    /// Holds the repeated field 17 entries; like YardProdOpRec, it is non-null on construction and
    /// its flag is raised only by the property setter.
    /// </summary>
    private global::System.Collections.Generic.List<global::ProtobufPacket._CARD> m_putCardList = new global::System.Collections.Generic.List<global::ProtobufPacket._CARD>();
    private bool m_isHave_putCardList;

    private bool m_isHave_yardFeedRabbit;
    private global::ProtobufPacket._YardFeedRabbit m_yardFeedRabbit = default(global::ProtobufPacket._YardFeedRabbit);

    private bool m_isHave_ResetDataTime;
    private long m_ResetDataTime = default(long);


    /// <summary>
    /// Parses a whole stream into a new instance, stopping only when ReadByte reports end of
    /// stream. Trailing data after the message would therefore be read as more fields.
    /// </summary>
    public static _Yard Deserialize(global::System.IO.Stream stream)
    {
      global::ProtobufPacket._Yard instance = new global::ProtobufPacket._Yard();

      global::ProtobufPacket._Yard.Deserialize(stream, instance);
      return instance;
    }

    /// <summary>
    /// Expects a varint byte count before the message body and stops exactly at its end, so several
    /// messages can follow one another in one stream.
    /// </summary>
    public static global::ProtobufPacket._Yard DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      global::ProtobufPacket._Yard instance = new global::ProtobufPacket._Yard();

      global::ProtobufPacket._Yard.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    /// <summary>
    /// Like DeserializeLengthDelimited, but the body length comes from the caller instead of a
    /// prefix in the stream, so no prefix bytes are consumed.
    /// </summary>
    public static global::ProtobufPacket._Yard DeserializeLength(global::System.IO.Stream stream, int length)
    {
      global::ProtobufPacket._Yard instance = new global::ProtobufPacket._Yard();

      global::ProtobufPacket._Yard.DeserializeLength(stream, length, instance);
      return instance;
    }

    /// <summary>
    /// Treats the entire array as one message body with no length prefix. A null array makes the
    /// MemoryStream constructor throw ArgumentNullException before any parsing.
    /// </summary>
    public static _Yard Deserialize(byte[] buffer)
    {
      global::ProtobufPacket._Yard instance = new global::ProtobufPacket._Yard();

      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
      {
          global::ProtobufPacket._Yard.Deserialize(ms, instance);
      }
      return instance;
    }

    /// <summary>
    /// Merges into an existing instance: fields present in the buffer overwrite or append, while
    /// absent ones keep their current values, except the three that the stream overload resets.
    /// </summary>
    public static _Yard Deserialize(byte[] buffer, global::ProtobufPacket._Yard instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
      {
          global::ProtobufPacket._Yard.Deserialize(ms, instance);
      }
      return instance;
    }

    /// <summary>
    /// Core unbounded parser. Each loop step reads one key byte and dispatches on it; the value
    /// bytes that follow are consumed by the matching ProtocolParser call. A single-byte key
    /// encodes field number times eight plus wire type, so every field up to 15 is matched directly
    /// on the raw byte before any general key decoding.
    /// </summary>
    public static global::ProtobufPacket._Yard Deserialize(global::System.IO.Stream stream, global::ProtobufPacket._Yard instance)
    {
      // The property setter accepts null, so a list may have been replaced by null. It is
      // recreated here because the loop below appends to it without checks. Existing entries are
      // kept, so parsing twice into one instance doubles the entries.
      if(instance.YardProdOpRec == null)
        instance.YardProdOpRec = new List<global::ProtobufPacket._YardProdOpRec>();
      // These resets go through the setters, which marks has_OwnerLoginTime, has_Level and
      // has_headframe true on every parse. A message parsed and then serialized again therefore
      // always writes fields 7, 13 and 15, even when the input lacked them.
      instance.OwnerLoginTime = (long)0;
      instance.Level = (int)1;
      instance.headframe = (int)0;
      if(instance.putCardList == null)
        instance.putCardList = new System.Collections.Generic.List<global::ProtobufPacket._CARD>();
      while (true)
      {
        // A return of -1 is the normal end of the message here. Hitting it inside a value is left
        // to the ProtocolParser read calls.
        int num = stream.ReadByte();
        if (num == -1) break;
        switch (num)
        {
          default:
          {
            // 24 is field 3 with wire type 0 (varint), since 3 times 8 plus 0 is 24.
            if (num == 24)
            {
              instance.OwnerGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            }
            // 42 is field 5 with wire type 2 (length-delimited). When a YardProd already exists,
            // the new bytes are merged into that object instead of replacing it, which matches
            // protobuf's merge rule for repeated occurrences of a message field.
            if (num == 42)
            {
                if (instance.YardProd == null)
                  instance.YardProd = ProtobufPacket._YardProd.DeserializeLengthDelimited(stream);
                else
                  ProtobufPacket._YardProd.DeserializeLengthDelimited(stream, instance.YardProd);
              continue;
            }
            // 50 is field 6, length-delimited. Each occurrence adds one more element, so the list
            // grows in stream order.
            if (num == 50)
            {
              instance.YardProdOpRec.Add(global::ProtobufPacket._YardProdOpRec.DeserializeLengthDelimited(stream));
              continue;
            }
            if (num == 56)
            {
              // The varint is read as unsigned and reinterpreted as signed, so a negative time
              // written as a ten-byte varint comes back with its sign intact.
              instance.OwnerLoginTime = (long)(long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            }
            if (num == 66)
            {
              instance.OwnerName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
              continue;
            }
            if (num == 74)
            {
              instance.yardName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
              continue;
            }
            if (num == 82)
            {
                if (instance.messageBoard == null)
                  instance.messageBoard = global::ProtobufPacket._YardMessageBoard.DeserializeLengthDelimited(stream);
                else
                  global::ProtobufPacket._YardMessageBoard.DeserializeLengthDelimited(stream, instance.messageBoard);
              continue;
            }
            if (num == 90)
            {
              instance.personSignature = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
              continue;
            }
            // 96 is field 12 as a varint; the full 64-bit value is kept, with no narrowing.
            if (num == 96)
            {
              instance.OwnerIcon = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            }
            // 104 is field 13 as a varint. The cast to int keeps only the low 32 bits, so a stored
            // -1 sent as 0xFFFFFFFFFFFFFFFF becomes -1 again, and 4294967297 would become 1.
            if (num == 104)
            {
              instance.Level = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            }
            // 114 is field 14, length-delimited; an existing SkinData is merged into, not
            // replaced.
            if (num == 114)
            {
                if (instance.SkinData == null)
                  instance.SkinData = global::ProtobufPacket._YardSkinData.DeserializeLengthDelimited(stream);
                else
                  global::ProtobufPacket._YardSkinData.DeserializeLengthDelimited(stream, instance.SkinData);
              continue;
            }
            // 120 is field 15 as a varint (15 times 8 is 120), the last field whose key fits in
            // one byte.
            if (num == 120)
            {
              instance.headframe = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            }

            // Any byte not matched above is treated as the first byte of a possibly multi-byte
            // key. ReadKey continues the varint from that byte. For example, bytes 128,1 give 128,
            // which is field 16 with wire type 0.
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
            switch (key.Field)
            {
              default:
              {
                  // Unknown field numbers have their value skipped according to their wire type,
                  // so newer senders can add fields without breaking this reader.
                  SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                  break;
              }
              // Field number 0 is not valid in the protocol buffer format, so meeting it means the
              // stream is out of step, and parsing aborts with an exception.
              case 0:
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
              case 16:
              {
                  // Field 16 is accepted only as a varint. With any other wire type the case
                  // breaks out, and the value is not read here.
                  if ((int)key.WireType != 0)
                      break;

                  instance.OwnerLevel = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                  continue;
              }
              case 17:
              {
                  // Field 17 must be length-delimited; each accepted occurrence parses one _CARD
                  // and appends it.
                  if (key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                      break;

                  instance.putCardList.Add(global::ProtobufPacket._CARD.DeserializeLengthDelimited(stream));
                  continue;
              }
              case 18:
              {
                  // Field 18 must be length-delimited; like the other nested messages, an existing
                  // yardFeedRabbit is merged into rather than replaced.
                  if (key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                      break;

                  if (instance.yardFeedRabbit == null)
                      instance.yardFeedRabbit = global::ProtobufPacket._YardFeedRabbit.DeserializeLengthDelimited(stream);
                  else
                      global::ProtobufPacket._YardFeedRabbit.DeserializeLengthDelimited(stream, instance.yardFeedRabbit);
                  continue;
              }
              case 19:
              {
                  // Field 19 must be a varint and, like OwnerLoginTime, is reinterpreted from
                  // unsigned to signed 64 bits.
                  if ((int)key.WireType != 0)
                      break;

                  instance.ResetDataTime = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                  continue;
              }
            }
          }
          // Reached after the inner switch breaks, whether from a skipped unknown field or a
          // wire-type mismatch. It leaves the outer switch, and the loop reads the next key.
          break;
        }
      }



      return instance;
    }

    /// <summary>
    /// Bounded parser for a message preceded by its byte length. It relies on stream.Position, so
    /// the stream must support seeking or position reporting; otherwise reading Position throws
    /// NotSupportedException.
    /// </summary>
    public static global::ProtobufPacket._Yard DeserializeLengthDelimited(global::System.IO.Stream stream, global::ProtobufPacket._Yard instance)
    {
      if(instance.YardProdOpRec == null)
        instance.YardProdOpRec = new List<global::ProtobufPacket._YardProdOpRec>();
      instance.OwnerLoginTime = (long)0;
      instance.Level = (int)1;
      instance.headframe = (int)0;
      if(instance.putCardList == null)
        instance.putCardList = new System.Collections.Generic.List<global::ProtobufPacket._CARD>();
      // The limit is the end offset of the body. For example, a prefix of 10 read leaving Position
      // at 1 gives a limit of 11.
      long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        // The body must end exactly on the limit. Landing past it means a field value ran over the
        // stated length, which is reported as an error instead of being silently accepted.
        if (stream.Position >= limit)
        {
          if (stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
        int num = stream.ReadByte();
        // Unlike the unbounded parser, end of stream before the limit is an error, because the
        // prefix promised more bytes.
        if (num == -1)
          throw new System.IO.EndOfStreamException();
        switch (num)
        {
          default:
          {
            if (num == 24)
            {
              instance.OwnerGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            }
            if (num == 42)
            {
                if (instance.YardProd == null)
                  instance.YardProd = ProtobufPacket._YardProd.DeserializeLengthDelimited(stream);
                else
                  ProtobufPacket._YardProd.DeserializeLengthDelimited(stream, instance.YardProd);
              continue;
            }
            if (num == 50)
            {
              instance.YardProdOpRec.Add(global::ProtobufPacket._YardProdOpRec.DeserializeLengthDelimited(stream));
              continue;
            }
            if (num == 56)
            {
              instance.OwnerLoginTime = (long)(long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            }
            if (num == 66)
            {
              instance.OwnerName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
              continue;
            }
            if (num == 74)
            {
              instance.yardName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
              continue;
            }
            if (num == 82)
            {
                if (instance.messageBoard == null)
                  instance.messageBoard = global::ProtobufPacket._YardMessageBoard.DeserializeLengthDelimited(stream);
                else
                  global::ProtobufPacket._YardMessageBoard.DeserializeLengthDelimited(stream, instance.messageBoard);
              continue;
            }
            if (num == 90)
            {
              instance.personSignature = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
              continue;
            }
            if (num == 96)
            {
              instance.OwnerIcon = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            }
            if (num == 104)
            {
              instance.Level = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            }
            if (num == 114)
            {
                if (instance.SkinData == null)
                  instance.SkinData = global::ProtobufPacket._YardSkinData.DeserializeLengthDelimited(stream);
                else
                  global::ProtobufPacket._YardSkinData.DeserializeLengthDelimited(stream, instance.SkinData);
              continue;
            }
            if (num == 120)
            {
              instance.headframe = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            }

            // Same multi-byte key handling as the unbounded parser; only the termination rules
            // differ between the three parsers.
            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
            switch (key.Field)
            {
              default:
              {
                  SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                  break;
              }
              case 0:
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
              case 16:
              {
                  if ((int)key.WireType != 0)
                      break;

                  instance.OwnerLevel = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                  continue;
              }
              case 17:
              {
                  if (key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                      break;

                  instance.putCardList.Add(global::ProtobufPacket._CARD.DeserializeLengthDelimited(stream));
                  continue;
              }
              case 18:
              {
                  if (key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                      break;

                  if (instance.yardFeedRabbit == null)
                      instance.yardFeedRabbit = global::ProtobufPacket._YardFeedRabbit.DeserializeLengthDelimited(stream);
                  else
                      global::ProtobufPacket._YardFeedRabbit.DeserializeLengthDelimited(stream, instance.yardFeedRabbit);
                  continue;
              }
              case 19:
              {
                  if ((int)key.WireType != 0)
                      break;

                  instance.ResetDataTime = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                  continue;
              }
            }
          }
          break;
        }
      }



      return instance;
    }

    /// <summary>
    /// Bounded parser whose body length is given by the caller. The limit is computed from the
    /// current position with no prefix read, so the caller must already have consumed any length
    /// bytes.
    /// </summary>
    public static global::ProtobufPacket._Yard DeserializeLength(global::System.IO.Stream stream, int length, global::ProtobufPacket._Yard instance)
    {
      if(instance.YardProdOpRec == null)
        instance.YardProdOpRec = new List<global::ProtobufPacket._YardProdOpRec>();
      instance.OwnerLoginTime = (long)0;
      instance.Level = (int)1;
      instance.headframe = (int)0;
      if(instance.putCardList == null)
        instance.putCardList = new System.Collections.Generic.List<global::ProtobufPacket._CARD>();
      // With a length of 0 the loop stops at once, and the instance keeps only the resets applied
      // above.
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
        int num = stream.ReadByte();
        if (num == -1)
          throw new System.IO.EndOfStreamException();
        switch (num)
        {
          default:
          {
            if (num == 24)
            {
              instance.OwnerGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            }
            if (num == 42)
            {
                if (instance.YardProd == null)
                  instance.YardProd = ProtobufPacket._YardProd.DeserializeLengthDelimited(stream);
                else
                  ProtobufPacket._YardProd.DeserializeLengthDelimited(stream, instance.YardProd);
              continue;
            }
            if (num == 50)
            {
              instance.YardProdOpRec.Add(global::ProtobufPacket._YardProdOpRec.DeserializeLengthDelimited(stream));
              continue;
            }
            if (num == 56)
            {
              instance.OwnerLoginTime = (long)(long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            }
            if (num == 66)
            {
              instance.OwnerName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
              continue;
            }
            if (num == 74)
            {
              instance.yardName = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
              continue;
            }
            if (num == 82)
            {
                if (instance.messageBoard == null)
                  instance.messageBoard = global::ProtobufPacket._YardMessageBoard.DeserializeLengthDelimited(stream);
                else
                  global::ProtobufPacket._YardMessageBoard.DeserializeLengthDelimited(stream, instance.messageBoard);
              continue;
            }
            if (num == 90)
            {
              instance.personSignature = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
              continue;
            }
            if (num == 96)
            {
              instance.OwnerIcon = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            }
            if (num == 104)
            {
              instance.Level = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            }
            if (num == 114)
            {
                if (instance.SkinData == null)
                  instance.SkinData = global::ProtobufPacket._YardSkinData.DeserializeLengthDelimited(stream);
                else
                  global::ProtobufPacket._YardSkinData.DeserializeLengthDelimited(stream, instance.SkinData);
              continue;
            }
            if (num == 120)
            {
              instance.headframe = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            }

            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
            switch (key.Field)
            {
              default:
              {
                  SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                  break;
              }
              case 0:
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
              case 16:
              {
                  if ((int)key.WireType != 0)
                      break;

                  instance.OwnerLevel = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                  continue;
              }
              case 17:
              {
                  if (key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                      break;

                  instance.putCardList.Add(global::ProtobufPacket._CARD.DeserializeLengthDelimited(stream));
                  continue;
              }
              case 18:
              {
                  if (key.WireType != global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                      break;

                  if (instance.yardFeedRabbit == null)
                      instance.yardFeedRabbit = global::ProtobufPacket._YardFeedRabbit.DeserializeLengthDelimited(stream);
                  else
                      global::ProtobufPacket._YardFeedRabbit.DeserializeLengthDelimited(stream, instance.yardFeedRabbit);
                  continue;
              }
              case 19:
              {
                  if ((int)key.WireType != 0)
                      break;

                  instance.ResetDataTime = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                  continue;
              }
            }
          }
          break;
        }
      }



      return instance;
    }

    /// <summary>
    /// Writes fields in ascending field-number order. Value fields are written only when their
    /// presence flag is set, while strings, nested messages and lists are written whenever they are
    /// non-null. No length prefix is written for the message itself.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, global::ProtobufPacket._Yard instance)
    {
      if (instance.has_OwnerGuid)
      {
        // Single-byte key for field 3 as a varint, mirroring the check in the parsers.
        stream.WriteByte(24);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.OwnerGuid);
      }
      if (instance.YardProd != null)
      {
        stream.WriteByte(42);
        // A nested message is first written to a scratch stream because its length must precede
        // its bytes, and that length is not known until it has been serialized.
        using (var ms = new global::System.IO.MemoryStream())
        {
          global::ProtobufPacket._YardProd.Serialize(ms, instance.YardProd);
          uint msLen = (uint)ms.Length;
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msLen);
          // GetBuffer returns the stream's internal array, which can be longer than the data
          // written, so exactly msLen bytes are copied.
          stream.Write(ms.GetBuffer(), 0, (int)msLen);
        }
      }
      // A null or empty list writes nothing. Each element gets its own key and length prefix, the
      // normal encoding for a repeated message field.
      if (instance.YardProdOpRec != null)
      {
        foreach(var item in instance.YardProdOpRec)
        {
          stream.WriteByte(50);
          using (var ms = new global::System.IO.MemoryStream())
          {
            global::ProtobufPacket._YardProdOpRec.Serialize(ms, item);
            uint msLen = (uint)ms.Length;
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msLen);
            stream.Write(ms.GetBuffer(), 0, (int)msLen);
          }
        }
      }
      if (instance.has_OwnerLoginTime)
      {
        stream.WriteByte(56);
        // The signed value is cast to ulong, so a negative time is written as a ten-byte varint;
        // the parsers reverse this cast.
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.OwnerLoginTime);
      }
      if (instance.OwnerName != null)
      {
        stream.WriteByte(66);
        // Strings are UTF-8 encoded under a length-delimited key; an empty string still writes the
        // key, because only null is skipped.
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.OwnerName));
      }
      if (instance.yardName != null)
      {
        stream.WriteByte(74);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.yardName));
      }
      if (instance.messageBoard != null)
      {
        stream.WriteByte(82);
        using (var ms = new global::System.IO.MemoryStream())
        {
          global::ProtobufPacket._YardMessageBoard.Serialize(ms, instance.messageBoard);
          uint msLen = (uint)ms.Length;
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msLen);
          stream.Write(ms.GetBuffer(), 0, (int)msLen);
        }
      }
      if (instance.personSignature != null)
      {
        stream.WriteByte(90);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.personSignature));
      }
      if (instance.has_OwnerIcon)
      {
        stream.WriteByte(96);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.OwnerIcon);
      }
      // Any parsed instance has has_Level true, because of the reset to 1, so field 13 is written
      // even if the original input omitted it.
      if (instance.has_Level)
      {
        stream.WriteByte(104);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Level);
      }
      if (instance.SkinData != null)
      {
        stream.WriteByte(114);
        using (var ms = new global::System.IO.MemoryStream())
        {
          global::ProtobufPacket._YardSkinData.Serialize(ms, instance.SkinData);
          uint msLen = (uint)ms.Length;
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msLen);
          stream.Write(ms.GetBuffer(), 0, (int)msLen);
        }
      }
      if (instance.has_headframe)
      {
        stream.WriteByte(120);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.headframe);
      }
      if (instance.has_OwnerLevel)
      {
        // Field numbers from 16 upward need a two-byte key. 16 times 8 plus 0 is 128, which as a
        // varint is the bytes 128, 1.
        stream.Write(new byte[]{128,1}, 0, 2);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.OwnerLevel);
      }
      if (instance.putCardList != null)
      {
        foreach(var item in instance.putCardList)
        {
          // Key for field 17, length-delimited: 17 times 8 plus 2 is 138, which as a varint is the
          // bytes 138, 1, repeated before every card.
          stream.Write(new byte[]{138,1}, 0, 2);
          using (var ms = new global::System.IO.MemoryStream())
          {
            global::ProtobufPacket._CARD.Serialize(ms, item);
            uint msLen = (uint)ms.Length;
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msLen);
            stream.Write(ms.GetBuffer(), 0, (int)msLen);
          }
        }
      }
      if (instance.yardFeedRabbit != null)
      {
        // Key for field 18, length-delimited: 18 times 8 plus 2 is 146, giving the varint bytes
        // 146, 1.
        stream.Write(new byte[]{146,1}, 0, 2);
        using (var ms = new global::System.IO.MemoryStream())
        {
          global::ProtobufPacket._YardFeedRabbit.Serialize(ms, instance.yardFeedRabbit);
          uint msLen = (uint)ms.Length;
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msLen);
          stream.Write(ms.GetBuffer(), 0, (int)msLen);
        }
      }
      if (instance.has_ResetDataTime)
      {
        // Key for field 19 as a varint: 19 times 8 is 152, giving the bytes 152, 1.
        stream.Write(new byte[]{152,1}, 0, 2);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.ResetDataTime);
      }
    }

    /// <summary>
    /// ToArray copies only the bytes written, unlike GetBuffer, so the returned array length equals
    /// the encoded message size.
    /// </summary>
    public static byte[] SerializeToBytes(global::ProtobufPacket._Yard instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        global::ProtobufPacket._Yard.Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Prefixes the body with its byte count as a varint, the format that
    /// DeserializeLengthDelimited reads back.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, global::ProtobufPacket._Yard instance)
    {
      byte[] buffer = global::ProtobufPacket._Yard.SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    /// <summary>
    /// True once OwnerGuid has been assigned through its setter, including by a parser that read
    /// field 3; Serialize uses it to decide whether to write field 3.
    /// </summary>
    public bool has_OwnerGuid
    {
      get{ return this.m_isHave_OwnerGuid; }
    }
    public ulong OwnerGuid
    {
      get{ return this.m_OwnerGuid; }
      // Assigning always raises the flag. For reference-typed properties, assigning null still
      // sets the flag, though Serialize checks the value for null rather than the flag.
      set
      {
        this.m_OwnerGuid = value;
        this.m_isHave_OwnerGuid = true;
      }
    }
    public bool has_YardProd
    {
      get{ return this.m_isHave_YardProd; }
    }
    public global::ProtobufPacket._YardProd YardProd
    {
      get{ return this.m_YardProd; }
      set
      {
        this.m_YardProd = value;
        this.m_isHave_YardProd = true;
      }
    }
    public bool has_YardProdOpRec
    {
      get{ return this.m_isHave_YardProdOpRec; }
    }
    /// <summary>
    /// The getter returns the live list, so callers adding to it change what Serialize writes
    /// without touching has_YardProdOpRec.
    /// </summary>
    public System.Collections.Generic.List<global::ProtobufPacket._YardProdOpRec> YardProdOpRec
    {
      get{ return this.m_YardProdOpRec; }
      set
      {
        this.m_YardProdOpRec = value;
        this.m_isHave_YardProdOpRec = true;
      }
    }
    public bool has_OwnerLoginTime
    {
      get{ return this.m_isHave_OwnerLoginTime; }
    }
    public long OwnerLoginTime
    {
      get{ return this.m_OwnerLoginTime; }
      set
      {
        this.m_OwnerLoginTime = value;
        this.m_isHave_OwnerLoginTime = true;
      }
    }
    public bool has_OwnerName
    {
      get{ return this.m_isHave_OwnerName; }
    }
    public string OwnerName
    {
      get{ return this.m_OwnerName; }
      set
      {
        this.m_OwnerName = value;
        this.m_isHave_OwnerName = true;
      }
    }
    public bool has_yardName
    {
      get{ return this.m_isHave_yardName; }
    }
    public string yardName
    {
      get{ return this.m_yardName; }
      set
      {
        this.m_yardName = value;
        this.m_isHave_yardName = true;
      }
    }
    public bool has_messageBoard
    {
      get{ return this.m_isHave_messageBoard; }
    }
    public global::ProtobufPacket._YardMessageBoard messageBoard
    {
      get{ return this.m_messageBoard; }
      set
      {
        this.m_messageBoard = value;
        this.m_isHave_messageBoard = true;
      }
    }
    public bool has_personSignature
    {
      get{ return this.m_isHave_personSignature; }
    }
    public string personSignature
    {
      get{ return this.m_personSignature; }
      set
      {
        this.m_personSignature = value;
        this.m_isHave_personSignature = true;
      }
    }
    public bool has_OwnerIcon
    {
      get{ return this.m_isHave_OwnerIcon; }
    }
    public ulong OwnerIcon
    {
      get{ return this.m_OwnerIcon; }
      set
      {
        this.m_OwnerIcon = value;
        this.m_isHave_OwnerIcon = true;
      }
    }
    public bool has_Level
    {
      get{ return this.m_isHave_Level; }
    }
    /// <summary>
    /// Level is forced to 1 by every parser before reading, so after parsing, both this value and
    /// has_Level reflect that reset unless field 13 overrides the value.
    /// </summary>
    public int Level
    {
      get{ return this.m_Level; }
      set
      {
        this.m_Level = value;
        this.m_isHave_Level = true;
      }
    }
    public bool has_SkinData
    {
      get{ return this.m_isHave_SkinData; }
    }
    public global::ProtobufPacket._YardSkinData SkinData
    {
      get{ return this.m_SkinData; }
      set
      {
        this.m_SkinData = value;
        this.m_isHave_SkinData = true;
      }
    }
    public bool has_headframe
    {
      get{ return this.m_isHave_headframe; }
    }
    public int headframe
    {
      get{ return this.m_headframe; }
      set
      {
        this.m_headframe = value;
        this.m_isHave_headframe = true;
      }
    }
    public bool has_OwnerLevel
    {
      get{ return this.m_isHave_OwnerLevel; }
    }
    public int OwnerLevel
    {
      get{ return this.m_OwnerLevel; }
      set
      {
        this.m_OwnerLevel = value;
        this.m_isHave_OwnerLevel = true;
      }
    }
    public bool has_putCardList
    {
      get{ return this.m_isHave_putCardList; }
    }
    /// <summary>
    /// Same live-list behaviour as YardProdOpRec; the parsers append to this list for every field
    /// 17 occurrence.
    /// </summary>
    public System.Collections.Generic.List<global::ProtobufPacket._CARD> putCardList
    {
      get{ return this.m_putCardList; }
      set
      {
        this.m_putCardList = value;
        this.m_isHave_putCardList = true;
      }
    }
    public bool has_yardFeedRabbit
    {
      get{ return this.m_isHave_yardFeedRabbit; }
    }
    public global::ProtobufPacket._YardFeedRabbit yardFeedRabbit
    {
      get{ return this.m_yardFeedRabbit; }
      set
      {
        this.m_yardFeedRabbit = value;
        this.m_isHave_yardFeedRabbit = true;
      }
    }
    public bool has_ResetDataTime
    {
      get{ return this.m_isHave_ResetDataTime; }
    }
    public long ResetDataTime
    {
      get{ return this.m_ResetDataTime; }
      set
      {
        this.m_ResetDataTime = value;
        this.m_isHave_ResetDataTime = true;
      }
    }
  }
  /// <summary>
  /// Message with a single varint field, field 1, stored as a signed int with a presence flag. It
  /// offers the same parse and write entry points as _Yard, with no default resets before parsing.
  /// </summary>
  [global::System.Serializable]
  public class CG_GATHER_VIGOUR
  {
    private bool m_isHave_GatherId;
    private int m_GatherId;


    public static CG_GATHER_VIGOUR Deserialize(global::System.IO.Stream stream)
    {
      global::ProtobufPacket.CG_GATHER_VIGOUR instance = new global::ProtobufPacket.CG_GATHER_VIGOUR();

      global::ProtobufPacket.CG_GATHER_VIGOUR.Deserialize(stream, instance);
      return instance;
    }

    public static global::ProtobufPacket.CG_GATHER_VIGOUR DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      global::ProtobufPacket.CG_GATHER_VIGOUR instance = new global::ProtobufPacket.CG_GATHER_VIGOUR();

      global::ProtobufPacket.CG_GATHER_VIGOUR.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static global::ProtobufPacket.CG_GATHER_VIGOUR DeserializeLength(global::System.IO.Stream stream, int length)
    {
      global::ProtobufPacket.CG_GATHER_VIGOUR instance = new global::ProtobufPacket.CG_GATHER_VIGOUR();

      global::ProtobufPacket.CG_GATHER_VIGOUR.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static CG_GATHER_VIGOUR Deserialize(byte[] buffer)
    {
      global::ProtobufPacket.CG_GATHER_VIGOUR instance = new global::ProtobufPacket.CG_GATHER_VIGOUR();

      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
      {
          global::ProtobufPacket.CG_GATHER_VIGOUR.Deserialize(ms, instance);
      }
      return instance;
    }

    public static CG_GATHER_VIGOUR Deserialize(byte[] buffer, global::ProtobufPacket.CG_GATHER_VIGOUR instance)
    {
      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
      {
          global::ProtobufPacket.CG_GATHER_VIGOUR.Deserialize(ms, instance);
      }
      return instance;
    }

    /// <summary>
    /// Reads until end of stream. No field is reset first, so merging into an instance whose
    /// GatherId is already set keeps the old value when field 1 is absent.
    /// </summary>
    public static global::ProtobufPacket.CG_GATHER_VIGOUR Deserialize(global::System.IO.Stream stream, global::ProtobufPacket.CG_GATHER_VIGOUR instance)
    {
      while (true)
      {
        int num = stream.ReadByte();
        if (num == -1) break;
        // 8 is field 1 with wire type 0 (varint). The value is truncated to its low 32 bits by the
        // cast.
        if (num == 8)
        {
          instance.GatherId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
        }
        
          // Every other byte starts a general key; its value is skipped unless it names field 0,
          // which aborts parsing as an out-of-step stream.
          SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
          
          switch (key.Field)
          {
            default:
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                // Leaves the switch only, so the loop goes on to the next key after the skipped
                // value.
                break;
            case 0:
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
          }
        
      }



      return instance;
    }

    /// <summary>
    /// Bounded by a varint length prefix, as in _Yard, with the same need for a stream that reports
    /// Position and the same exact-end check.
    /// </summary>
    public static global::ProtobufPacket.CG_GATHER_VIGOUR DeserializeLengthDelimited(global::System.IO.Stream stream, global::ProtobufPacket.CG_GATHER_VIGOUR instance)
    {
      long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
        int num = stream.ReadByte();
        if (num == -1)
          throw new System.IO.EndOfStreamException();
        // Within the bounded loop, field 1 is handled exactly as in the unbounded parser.
        if (num == 8)
        {
          instance.GatherId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
        }
        
          SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
          
          switch (key.Field)
          {
            default:
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                break;
            case 0:
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
          }
        
      }



      return instance;
    }

    /// <summary>
    /// The body length comes from the caller, starting at the current position; a length of 0
    /// returns the instance unchanged.
    /// </summary>
    public static global::ProtobufPacket.CG_GATHER_VIGOUR DeserializeLength(global::System.IO.Stream stream, int length, global::ProtobufPacket.CG_GATHER_VIGOUR instance)
    {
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
        int num = stream.ReadByte();
        if (num == -1)
          throw new System.IO.EndOfStreamException();
        if (num == 8)
        {
          instance.GatherId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
          continue;
        }
        
          SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
          
          switch (key.Field)
          {
            default:
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                break;
            case 0:
              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
          }
        
      }



      return instance;
    }

    /// <summary>
    /// Always writes field 1, whatever has_GatherId says. An instance never assigned still encodes
    /// as the two bytes 8, 0, and a negative id becomes a ten-byte varint through the ulong cast.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, global::ProtobufPacket.CG_GATHER_VIGOUR instance)
    {
        stream.WriteByte(8);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.GatherId);
    }

    public static byte[] SerializeToBytes(global::ProtobufPacket.CG_GATHER_VIGOUR instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        global::ProtobufPacket.CG_GATHER_VIGOUR.Serialize(ms, instance);
        // ToArray copies exactly the written bytes, two or more here, since field 1 is always
        // emitted.
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Writes a varint byte count and then the body, the layout DeserializeLengthDelimited
    /// consumes.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, global::ProtobufPacket.CG_GATHER_VIGOUR instance)
    {
      byte[] buffer = global::ProtobufPacket.CG_GATHER_VIGOUR.SerializeToBytes(instance);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }
    /// <summary>
    /// Raised by the setter, including when a parser reads field 1; Serialize does not consult it.
    /// </summary>
    public bool has_GatherId
    {
      get{ return this.m_isHave_GatherId; }
    }
    public int GatherId
    {
      get{ return this.m_GatherId; }
      set
      {
        this.m_GatherId = value;
        this.m_isHave_GatherId = true;
      }
    }
  }
  
}
