/*
 * Converts one protobuf message of player fields to and from bytes, in both directions, through
 * the SilentOrbit ProtocolParser helpers. Every read path first resets a few fields to defaults,
 * then loops over keys. Single-byte keys for fields 1 to 15 are matched directly. Longer keys are
 * decoded with ReadKey and matched by field number, and unknown fields are skipped. Serialize
 * writes the fields in ascending field order, some always and some only when their has_ flag is
 * set or their reference is non-null. The length-prefixed reader and writer pair up, with a varint
 * byte count in front of the body.
 */
using System;

namespace ProtobufPacket
{
  /// <summary>
  /// Each message field is held as a private value plus a private presence flag. Every public
  /// setter raises the flag, and nothing in the class lowers it again, so has_X means "assigned at
  /// least once", not "present in the last stream read".
  /// </summary>
  [global::System.Serializable]
  public class GC_RT_CREATE_PLAYER
  {
    /// <summary>
    /// Reads a new instance from the stream's current position to its end. The stream must
    /// therefore hold exactly one unprefixed message, or everything after it is parsed as more
    /// fields.
    /// </summary>
    public static GC_RT_CREATE_PLAYER Deserialize(global::System.IO.Stream stream)
    {
      GC_RT_CREATE_PLAYER instance = new GC_RT_CREATE_PLAYER();
      Deserialize(stream, instance);
      return instance;
    }

    /// <summary>
    /// Reads a new instance whose body is preceded by a varint byte count, as written by
    /// SerializeLengthDelimited. Reading stops at that count, so later data in the stream is left
    /// unread.
    /// </summary>
    public static GC_RT_CREATE_PLAYER DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
      GC_RT_CREATE_PLAYER instance = new GC_RT_CREATE_PLAYER();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// Reads a new instance from exactly length bytes starting at the stream's current position,
    /// for callers that learned the size some other way.
    /// </summary>
    public static GC_RT_CREATE_PLAYER DeserializeLength(global::System.IO.Stream stream, int length)
    {
      GC_RT_CREATE_PLAYER instance = new GC_RT_CREATE_PLAYER();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    /// <summary>
    /// Wraps the whole array in a MemoryStream and reads until the array's end, so the array must
    /// contain one complete unprefixed message.
    /// </summary>
    public static GC_RT_CREATE_PLAYER Deserialize(byte[] buffer)
    {
      GC_RT_CREATE_PLAYER instance = new GC_RT_CREATE_PLAYER();
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Reads into an existing instance instead of a new one. Fields missing from the buffer keep
    /// their earlier values, except the four fields reset at the start of the stream reader and the
    /// list, which gains new items after the old ones.
    /// </summary>
    public static GC_RT_CREATE_PLAYER Deserialize(byte[] buffer, GC_RT_CREATE_PLAYER instance)
    {
      using (var ms = new global::System.IO.MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Core unbounded reader that every other plain Deserialize overload ends in. It loops one key
    /// at a time until ReadByte reports the end of the stream. Values for fields that repeat in the
    /// stream overwrite earlier ones, except list items, which accumulate.
    /// </summary>
    public static GC_RT_CREATE_PLAYER Deserialize(global::System.IO.Stream stream, GC_RT_CREATE_PLAYER instance)
    {
      // Used only for the three float fields. BinaryReader.ReadSingle takes four bytes as a
      // little-endian IEEE 754 float, which matches the protobuf fixed32 layout.
      global::System.IO.BinaryReader br = new global::System.IO.BinaryReader(stream);
      // These assignments go through the setters, so has_DyeColorId, has_CallCardDyeColorId,
      // has_HeadFrame and has_guild are all true on return even when the stream lacks those
      // fields. A later Serialize then writes them, for example DyeColorId as -1.
      instance.DyeColorId = -1;
      instance.CallCardDyeColorId = -1;
      instance.HeadFrame = 0;
      // The list is created only when missing and never cleared, so reusing an instance with three
      // slots and reading two more leaves five in the list.
      if(instance.HangPieceSlotList == null)
        instance.HangPieceSlotList = new global::System.Collections.Generic.List<int>();
      // This is ulong.MaxValue (2^64 - 1). It is what guild holds after a read whose stream
      // carried no field 26.
      instance.guild = 18446744073709551615;
      while (true)
      {
        // ReadByte returns -1 only at the end of the stream. Here that is the normal exit, while
        // the bounded readers treat it as an error.
        int tag = stream.ReadByte();
        if (tag == -1)
          break;
        // This switch matches raw key bytes, not field numbers. A key byte is (field << 3) |
        // wireType, so 8 is field 1 varint, 21 is field 2 fixed32 (2<<3|5), 42 is field 5
        // length-delimited (5<<3|2) and 120 is field 15 varint. Any other byte, including the
        // first byte of a two-byte key, falls through to ReadKey below.
        switch (tag)
        {
          case 8:
            instance.guid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 21:
            // Tag bytes 21, 29 and 37 are fields 2, 3 and 4 with wire type 5. Each reads exactly
            // four bytes with no length prefix.
            instance.posx = br.ReadSingle();
            continue;
          case 29:
            instance.posz = br.ReadSingle();
            continue;
          case 37:
            instance.facedir = br.ReadSingle();
            continue;
          case 42:
            // Wire type 2: ReadString reads a varint byte count followed by that many bytes as the
            // string.
            instance.name = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 48:
            // The varint is read as 64 bits and truncated to int in the default unchecked context.
            // A negative int written by Serialize as ten varint bytes, for example -1 read back as
            // 2^64 - 1, comes back as -1.
            instance.modelid = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 64:
            instance.CallCardId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 72:
            instance.CallCardModelId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 80:
            instance.HeadIcon = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 88:
            instance.Level = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 96:
            instance.CurHeroId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 104:
            instance.RelaxAnimIdWithCard = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 112:
            instance.RelaxAnimIdWithHero = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 120:
            instance.RelaxAnimWithSender = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
        }
        // Reached for key bytes not matched above. ReadKey takes the already-consumed first byte
        // plus any continuation bytes. For example, 128 followed by 1 decodes to 128, which is
        // field 16 with wire type 0.
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)tag, stream);
        // This switch uses field numbers, so its case 21 (HeadFrame) has nothing to do with the
        // key byte 21 (posx) in the switch above.
        switch (key.Field)
        {
          // A field number of 0 cannot come from a valid key, so the stream is treated as corrupt
          // and parsing stops with an exception.
          case 0:
            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
          case 16:
            // Fields 16 to 30 are handled only when their key carries the wire type that Serialize
            // writes for them. Varint is used for every field here except 27, 29 and 30.
            if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
            {
              instance.RelaxAnimWithReceiver = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            }
            break;
          case 17:
            if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
            {
              instance.TalismanSkinId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            }
            break;
          case 18:
            if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
            {
              instance.RoleMaskModelId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            }
            break;
          case 19:
            if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
            {
              // Overwrites the -1 set at the start of the method. If field 19 is absent, -1 stays.
              instance.DyeColorId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            }
            break;
          case 20:
            if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
            {
              instance.CallCardDyeColorId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            }
            break;
          case 21:
            if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
            {
              instance.HeadFrame = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            }
            break;
          case 22:
            if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
            {
              instance.OrnamentEffectId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            }
            break;
          case 23:
            if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
            {
              instance.CallCardOrnamentEffectId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            }
            break;
          case 24:
            if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
            {
                // Field 24 is written unpacked, one key per element, so each occurrence adds one
                // item in stream order. Reading keys 192,1 then 5 then 192,1 then 7 gives [5, 7].
                instance.HangPieceSlotList.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
              continue;
            }
            break;
          case 25:
            if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
            {
              instance.CallCardCurSkinId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            }
            break;
          case 26:
            if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
            {
              // Replaces the ulong.MaxValue default. The value keeps the full 64 bits with no
              // truncation.
              instance.guild = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            }
            break;
          case 27:
            if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
            {
              instance.guildName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
              continue;
            }
            break;
          case 28:
            if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
            {
              instance.titleId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            }
            break;
          case 29:
            if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
            {
              // When msdkPlatData already exists, the same object is handed to _MsdkPlatData's
              // reader instead of a new one being created. Both calls consume that sub-message's
              // own length prefix.
              if(instance.msdkPlatData == null)
                instance.msdkPlatData = _MsdkPlatData.DeserializeLengthDelimited(stream);
              else
                _MsdkPlatData.DeserializeLengthDelimited(stream, instance.msdkPlatData);
              continue;
            }
            break;
          case 30:
            if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
            {
              instance.titleName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
              continue;
            }
            break;
          default:
            // Unknown field numbers are skipped according to their wire type, so messages carrying
            // extra fields still parse.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            break;
        }
      }

      return instance;
    }

    /// <summary>
    /// Same field handling as the unbounded reader, but the body length comes from a varint prefix,
    /// and the loop must finish exactly on that boundary. The stream must support Position.
    /// </summary>
    public static GC_RT_CREATE_PLAYER DeserializeLengthDelimited(global::System.IO.Stream stream, GC_RT_CREATE_PLAYER instance)
    {
      global::System.IO.BinaryReader br = new global::System.IO.BinaryReader(stream);
      instance.DyeColorId = -1;
      instance.CallCardDyeColorId = -1;
      instance.HeadFrame = 0;
      if(instance.HangPieceSlotList == null)
        instance.HangPieceSlotList = new global::System.Collections.Generic.List<int>();
      instance.guild = 18446744073709551615;
      // Reads the byte count that SerializeLengthDelimited writes in front of the body.
      long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
      // Turns the count into an absolute end position. For example, at Position 10 a one-byte
      // prefix of 32 leaves Position 11, so limit is 43.
      limit += stream.Position;
      while (true)
      {
        // Stops cleanly only when the last field ends exactly at limit. Ending past it means a
        // field ran over the stated length, and the reader throws.
        if(stream.Position >= limit)
        {
          if(stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
        int tag = stream.ReadByte();
        // Running out of bytes before limit is an error here, unlike in the unbounded reader,
        // because the prefix promised more data.
        if (tag == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (tag)
        {
          case 8:
            instance.guid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 21:
            instance.posx = br.ReadSingle();
            continue;
          case 29:
            instance.posz = br.ReadSingle();
            continue;
          case 37:
            instance.facedir = br.ReadSingle();
            continue;
          case 42:
            instance.name = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 48:
            instance.modelid = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 64:
            instance.CallCardId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 72:
            instance.CallCardModelId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 80:
            instance.HeadIcon = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 88:
            instance.Level = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 96:
            instance.CurHeroId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 104:
            instance.RelaxAnimIdWithCard = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 112:
            instance.RelaxAnimIdWithHero = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 120:
            instance.RelaxAnimWithSender = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
        }
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)tag, stream);
        switch (key.Field)
        {
          case 0:
            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
          case 16:
            if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
            {
              instance.RelaxAnimWithReceiver = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            }
            break;
          case 17:
            if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
            {
              instance.TalismanSkinId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            }
            break;
          case 18:
            if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
            {
              instance.RoleMaskModelId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            }
            break;
          case 19:
            if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
            {
              instance.DyeColorId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            }
            break;
          case 20:
            if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
            {
              instance.CallCardDyeColorId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            }
            break;
          case 21:
            if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
            {
              instance.HeadFrame = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            }
            break;
          case 22:
            if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
            {
              instance.OrnamentEffectId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            }
            break;
          case 23:
            if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
            {
              instance.CallCardOrnamentEffectId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            }
            break;
          case 24:
            if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
            {
                instance.HangPieceSlotList.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
              continue;
            }
            break;
          case 25:
            if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
            {
              instance.CallCardCurSkinId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            }
            break;
          case 26:
            if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
            {
              instance.guild = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            }
            break;
          case 27:
            if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
            {
              instance.guildName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
              continue;
            }
            break;
          case 28:
            if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
            {
              instance.titleId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            }
            break;
          case 29:
            if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
            {
              if(instance.msdkPlatData == null)
                instance.msdkPlatData = _MsdkPlatData.DeserializeLengthDelimited(stream);
              else
                _MsdkPlatData.DeserializeLengthDelimited(stream, instance.msdkPlatData);
              continue;
            }
            break;
          case 30:
            if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
            {
              instance.titleName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
              continue;
            }
            break;
          default:
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            break;
        }
      }

      return instance;
    }

    /// <summary>
    /// Bounded reader like DeserializeLengthDelimited, but the caller supplies the byte count, so
    /// no prefix is read from the stream.
    /// </summary>
    public static GC_RT_CREATE_PLAYER DeserializeLength(global::System.IO.Stream stream, int length, GC_RT_CREATE_PLAYER instance)
    {
      global::System.IO.BinaryReader br = new global::System.IO.BinaryReader(stream);
      instance.DyeColorId = -1;
      instance.CallCardDyeColorId = -1;
      instance.HeadFrame = 0;
      if(instance.HangPieceSlotList == null)
        instance.HangPieceSlotList = new global::System.Collections.Generic.List<int>();
      instance.guild = 18446744073709551615;
      // For example, at Position 100 with length 20, reading must stop exactly at 120, or an
      // exception is thrown.
      long limit = stream.Position + length;
      while (true)
      {
        if(stream.Position >= limit)
        {
          if(stream.Position == limit)
            break;
          else
            throw new global::System.InvalidOperationException("Read past max limit");
        }
        int tag = stream.ReadByte();
        if (tag == -1)
          throw new global::System.IO.EndOfStreamException();
        switch (tag)
        {
          case 8:
            instance.guid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 21:
            instance.posx = br.ReadSingle();
            continue;
          case 29:
            instance.posz = br.ReadSingle();
            continue;
          case 37:
            instance.facedir = br.ReadSingle();
            continue;
          case 42:
            instance.name = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
            continue;
          case 48:
            instance.modelid = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 64:
            instance.CallCardId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 72:
            instance.CallCardModelId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 80:
            instance.HeadIcon = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 88:
            instance.Level = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 96:
            instance.CurHeroId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 104:
            instance.RelaxAnimIdWithCard = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 112:
            instance.RelaxAnimIdWithHero = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 120:
            instance.RelaxAnimWithSender = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
        }
        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)tag, stream);
        switch (key.Field)
        {
          case 0:
            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
          case 16:
            if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
            {
              instance.RelaxAnimWithReceiver = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            }
            break;
          case 17:
            if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
            {
              instance.TalismanSkinId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            }
            break;
          case 18:
            if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
            {
              instance.RoleMaskModelId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            }
            break;
          case 19:
            if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
            {
              instance.DyeColorId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            }
            break;
          case 20:
            if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
            {
              instance.CallCardDyeColorId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            }
            break;
          case 21:
            if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
            {
              instance.HeadFrame = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            }
            break;
          case 22:
            if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
            {
              instance.OrnamentEffectId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            }
            break;
          case 23:
            if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
            {
              instance.CallCardOrnamentEffectId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            }
            break;
          case 24:
            if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
            {
                instance.HangPieceSlotList.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
              continue;
            }
            break;
          case 25:
            if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
            {
              instance.CallCardCurSkinId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            }
            break;
          case 26:
            if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
            {
              instance.guild = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            }
            break;
          case 27:
            if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
            {
              instance.guildName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
              continue;
            }
            break;
          case 28:
            if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
            {
              instance.titleId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              continue;
            }
            break;
          case 29:
            if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
            {
              if(instance.msdkPlatData == null)
                instance.msdkPlatData = _MsdkPlatData.DeserializeLengthDelimited(stream);
              else
                _MsdkPlatData.DeserializeLengthDelimited(stream, instance.msdkPlatData);
              continue;
            }
            break;
          case 30:
            if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
            {
              instance.titleName = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
              continue;
            }
            break;
          default:
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            break;
        }
      }

      return instance;
    }

    /// <summary>
    /// Writes the message body without a length prefix. Fields 1 to 6, 8 to 18 and 21 are always
    /// written, whatever their has_ flags say. The others depend on a has_ flag, a null check or
    /// list contents. Fields go out in ascending field-number order.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, GC_RT_CREATE_PLAYER instance)
    {
      global::System.IO.BinaryWriter bw = new global::System.IO.BinaryWriter(stream);
      // Key byte 8 is field 1, wire type varint.
      stream.WriteByte(8);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.guid);
      // Key byte 21 is field 2, wire type fixed32. BinaryWriter writes the float as four
      // little-endian bytes, matching br.ReadSingle on the read side.
      stream.WriteByte(21);
      bw.Write(instance.posx);
      stream.WriteByte(29);
      bw.Write(instance.posz);
      stream.WriteByte(37);
      bw.Write(instance.facedir);
      // By this point fields 1 to 4 have already been written, so a null name leaves a partly
      // written stream behind the exception.
      if (instance.name == null)
        throw new global::System.ArgumentNullException("name", "Required by proto specification.");
      stream.WriteByte(42);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.name));

      // Casting an int to ulong sign-extends it, so a negative value such as -1 becomes 2^64 - 1
      // and takes ten varint bytes. A non-negative value is written as is.
      stream.WriteByte(48);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.modelid);

      stream.WriteByte(64);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.CallCardId);

      stream.WriteByte(72);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.CallCardModelId);

      stream.WriteByte(80);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.HeadIcon);

      stream.WriteByte(88);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Level);

      stream.WriteByte(96);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.CurHeroId);

      stream.WriteByte(104);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.RelaxAnimIdWithCard);

      stream.WriteByte(112);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.RelaxAnimIdWithHero);

      stream.WriteByte(120);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.RelaxAnimWithSender);

      // Fields 16 and above need two key bytes. 128,1 is the varint encoding of 128 = 16 << 3 | 0.
      stream.Write(new byte[]{128,1}, 0, 2);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.RelaxAnimWithReceiver);

      stream.Write(new byte[]{136,1}, 0, 2);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.TalismanSkinId);

      stream.Write(new byte[]{144,1}, 0, 2);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.RoleMaskModelId);

      // Because every reader sets DyeColorId to -1 through its setter, a read-then-write round
      // trip always emits this field.
      if (instance.has_DyeColorId)
      {
        stream.Write(new byte[]{152,1}, 0, 2);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.DyeColorId);
      }

      if (instance.has_CallCardDyeColorId)
      {
        stream.Write(new byte[]{160,1}, 0, 2);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.CallCardDyeColorId);
      }

      // HeadFrame (field 21) has no presence check and is written even when it is 0.
      stream.Write(new byte[]{168,1}, 0, 2);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.HeadFrame);

      if (instance.has_OrnamentEffectId)
      {
        stream.Write(new byte[]{176,1}, 0, 2);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.OrnamentEffectId);
      }

      if (instance.has_CallCardOrnamentEffectId)
      {
        stream.Write(new byte[]{184,1}, 0, 2);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.CallCardOrnamentEffectId);
      }

      // Each element gets its own key 192,1 (24 << 3) and varint value. An empty list writes
      // nothing, and the list's has_ flag is not consulted.
      if(instance.HangPieceSlotList != null)
      {
        foreach(var element in instance.HangPieceSlotList)
        {
          stream.Write(new byte[]{192,1}, 0, 2);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)element);

        }
      }

      if (instance.has_CallCardCurSkinId)
      {
        stream.Write(new byte[]{200,1}, 0, 2);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.CallCardCurSkinId);
      }

      // Reading sets guild to ulong.MaxValue through the setter, so after any read this field is
      // written, as ten bytes if no guild was present.
      if (instance.has_guild)
      {
        stream.Write(new byte[]{208,1}, 0, 2);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.guild);
      }

      // String and message fields use a null check instead of the has_ flag. Assigning null skips
      // them even though has_guildName is then true.
      if (instance.guildName != null)
      {
        stream.Write(new byte[]{218,1}, 0, 2);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.guildName));
      }

      if (instance.has_titleId)
      {
        stream.Write(new byte[]{224,1}, 0, 2);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.titleId);
      }

      // Key 234,1 is field 29 with wire type 2. The sub-message is first serialized into a scratch
      // stream so that its length can be written ahead of its bytes.
      if (instance.msdkPlatData != null)
      {
        stream.Write(new byte[]{234,1}, 0, 2);
        using (var msdkPlatDatastream = new global::System.IO.MemoryStream())
        {
          _MsdkPlatData.Serialize(msdkPlatDatastream, instance.msdkPlatData);
          // The scratch stream's Length is the exact encoded size of the sub-message and becomes
          // the varint prefix that _MsdkPlatData.DeserializeLengthDelimited reads back.
          uint msdkPlatDatalength = (uint)msdkPlatDatastream.Length;
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msdkPlatDatalength);
          // GetBuffer returns the internal array, which can be longer than the data, so only the
          // first msdkPlatDatalength bytes are copied.
          stream.Write(msdkPlatDatastream.GetBuffer(), 0, (int)msdkPlatDatalength);
        }
      }

      // Key 242,1 is field 30 with wire type 2, the last field written.
      if (instance.titleName != null)
      {
        stream.Write(new byte[]{242,1}, 0, 2);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.titleName));
      }

    }
    
    /// <summary>
    /// ToArray copies only the written bytes, so the result's length equals the encoded body size.
    /// </summary>
    public static byte[] SerializeToBytes(GC_RT_CREATE_PLAYER instance)
    {
      using (var ms = new global::System.IO.MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Body first, then the prefix: the message is encoded to an array to learn its size, and that
    /// size is written as a varint ahead of the body. This matches what DeserializeLengthDelimited
    /// expects.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_RT_CREATE_PLAYER instance)
    {
      byte[] buffer = global::ProtobufPacket.GC_RT_CREATE_PLAYER.SerializeToBytes(instance);
      global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

    /// <summary>
    /// Every property below follows the same pattern: a private value, a private presence flag, a
    /// read-only has_ getter, and a setter that stores the value and sets the flag to true.
    /// </summary>
    private bool m_isHave_guid;
    private ulong m_guid;
    public bool has_guid
    {
      get { return m_isHave_guid; }
    }
    public ulong guid
    {
      get { return this.m_guid; }
      set { this.m_guid = value; m_isHave_guid = true; }
    }
  
    private bool m_isHave_posx;
    private float m_posx;
    public bool has_posx
    {
      get { return m_isHave_posx; }
    }
    public float posx
    {
      get { return this.m_posx; }
      set { this.m_posx = value; m_isHave_posx = true; }
    }
  
    private bool m_isHave_posz;
    private float m_posz;
    public bool has_posz
    {
      get { return m_isHave_posz; }
    }
    public float posz
    {
      get { return this.m_posz; }
      set { this.m_posz = value; m_isHave_posz = true; }
    }
  
    private bool m_isHave_facedir;
    private float m_facedir;
    public bool has_facedir
    {
      get { return m_isHave_facedir; }
    }
    public float facedir
    {
      get { return this.m_facedir; }
      set { this.m_facedir = value; m_isHave_facedir = true; }
    }
  
    private bool m_isHave_name;
    private string m_name;
    public bool has_name
    {
      get { return m_isHave_name; }
    }
    /// <summary>
    /// Assigning null still sets has_name to true, yet Serialize throws when name is null, so
    /// has_name alone does not show that name can be written.
    /// </summary>
    public string name
    {
      get { return this.m_name; }
      set { this.m_name = value; m_isHave_name = true; }
    }
  
    private bool m_isHave_modelid;
    private int m_modelid;
    public bool has_modelid
    {
      get { return m_isHave_modelid; }
    }
    public int modelid
    {
      get { return this.m_modelid; }
      set { this.m_modelid = value; m_isHave_modelid = true; }
    }
  
    private bool m_isHave_CallCardId;
    private int m_CallCardId;
    public bool has_CallCardId
    {
      get { return m_isHave_CallCardId; }
    }
    public int CallCardId
    {
      get { return this.m_CallCardId; }
      set { this.m_CallCardId = value; m_isHave_CallCardId = true; }
    }
  
    private bool m_isHave_CallCardModelId;
    private int m_CallCardModelId;
    public bool has_CallCardModelId
    {
      get { return m_isHave_CallCardModelId; }
    }
    public int CallCardModelId
    {
      get { return this.m_CallCardModelId; }
      set { this.m_CallCardModelId = value; m_isHave_CallCardModelId = true; }
    }
  
    private bool m_isHave_HeadIcon;
    private ulong m_HeadIcon;
    public bool has_HeadIcon
    {
      get { return m_isHave_HeadIcon; }
    }
    public ulong HeadIcon
    {
      get { return this.m_HeadIcon; }
      set { this.m_HeadIcon = value; m_isHave_HeadIcon = true; }
    }
  
    private bool m_isHave_Level;
    private int m_Level;
    public bool has_Level
    {
      get { return m_isHave_Level; }
    }
    public int Level
    {
      get { return this.m_Level; }
      set { this.m_Level = value; m_isHave_Level = true; }
    }
  
    private bool m_isHave_CurHeroId;
    private int m_CurHeroId;
    public bool has_CurHeroId
    {
      get { return m_isHave_CurHeroId; }
    }
    public int CurHeroId
    {
      get { return this.m_CurHeroId; }
      set { this.m_CurHeroId = value; m_isHave_CurHeroId = true; }
    }
  
    private bool m_isHave_RelaxAnimIdWithCard;
    private int m_RelaxAnimIdWithCard;
    public bool has_RelaxAnimIdWithCard
    {
      get { return m_isHave_RelaxAnimIdWithCard; }
    }
    public int RelaxAnimIdWithCard
    {
      get { return this.m_RelaxAnimIdWithCard; }
      set { this.m_RelaxAnimIdWithCard = value; m_isHave_RelaxAnimIdWithCard = true; }
    }
  
    private bool m_isHave_RelaxAnimIdWithHero;
    private int m_RelaxAnimIdWithHero;
    public bool has_RelaxAnimIdWithHero
    {
      get { return m_isHave_RelaxAnimIdWithHero; }
    }
    public int RelaxAnimIdWithHero
    {
      get { return this.m_RelaxAnimIdWithHero; }
      set { this.m_RelaxAnimIdWithHero = value; m_isHave_RelaxAnimIdWithHero = true; }
    }
  
    private bool m_isHave_RelaxAnimWithSender;
    private ulong m_RelaxAnimWithSender;
    public bool has_RelaxAnimWithSender
    {
      get { return m_isHave_RelaxAnimWithSender; }
    }
    public ulong RelaxAnimWithSender
    {
      get { return this.m_RelaxAnimWithSender; }
      set { this.m_RelaxAnimWithSender = value; m_isHave_RelaxAnimWithSender = true; }
    }
  
    private bool m_isHave_RelaxAnimWithReceiver;
    private ulong m_RelaxAnimWithReceiver;
    public bool has_RelaxAnimWithReceiver
    {
      get { return m_isHave_RelaxAnimWithReceiver; }
    }
    public ulong RelaxAnimWithReceiver
    {
      get { return this.m_RelaxAnimWithReceiver; }
      set { this.m_RelaxAnimWithReceiver = value; m_isHave_RelaxAnimWithReceiver = true; }
    }
  
    private bool m_isHave_TalismanSkinId;
    private int m_TalismanSkinId;
    public bool has_TalismanSkinId
    {
      get { return m_isHave_TalismanSkinId; }
    }
    public int TalismanSkinId
    {
      get { return this.m_TalismanSkinId; }
      set { this.m_TalismanSkinId = value; m_isHave_TalismanSkinId = true; }
    }
  
    private bool m_isHave_RoleMaskModelId;
    private int m_RoleMaskModelId;
    public bool has_RoleMaskModelId
    {
      get { return m_isHave_RoleMaskModelId; }
    }
    public int RoleMaskModelId
    {
      get { return this.m_RoleMaskModelId; }
      set { this.m_RoleMaskModelId = value; m_isHave_RoleMaskModelId = true; }
    }
  
    private bool m_isHave_DyeColorId;
    private int m_DyeColorId;
    public bool has_DyeColorId
    {
      get { return m_isHave_DyeColorId; }
    }
    /// <summary>
    /// A fresh instance holds 0 here with has_DyeColorId false. After any read it holds -1 or the
    /// stream's value, with the flag true.
    /// </summary>
    public int DyeColorId
    {
      get { return this.m_DyeColorId; }
      set { this.m_DyeColorId = value; m_isHave_DyeColorId = true; }
    }
  
    private bool m_isHave_CallCardDyeColorId;
    private int m_CallCardDyeColorId;
    public bool has_CallCardDyeColorId
    {
      get { return m_isHave_CallCardDyeColorId; }
    }
    public int CallCardDyeColorId
    {
      get { return this.m_CallCardDyeColorId; }
      set { this.m_CallCardDyeColorId = value; m_isHave_CallCardDyeColorId = true; }
    }
  
    private bool m_isHave_HeadFrame;
    private int m_HeadFrame;
    public bool has_HeadFrame
    {
      get { return m_isHave_HeadFrame; }
    }
    public int HeadFrame
    {
      get { return this.m_HeadFrame; }
      set { this.m_HeadFrame = value; m_isHave_HeadFrame = true; }
    }
  
    private bool m_isHave_OrnamentEffectId;
    private int m_OrnamentEffectId;
    public bool has_OrnamentEffectId
    {
      get { return m_isHave_OrnamentEffectId; }
    }
    public int OrnamentEffectId
    {
      get { return this.m_OrnamentEffectId; }
      set { this.m_OrnamentEffectId = value; m_isHave_OrnamentEffectId = true; }
    }
  
    private bool m_isHave_CallCardOrnamentEffectId;
    private int m_CallCardOrnamentEffectId;
    public bool has_CallCardOrnamentEffectId
    {
      get { return m_isHave_CallCardOrnamentEffectId; }
    }
    public int CallCardOrnamentEffectId
    {
      get { return this.m_CallCardOrnamentEffectId; }
      set { this.m_CallCardOrnamentEffectId = value; m_isHave_CallCardOrnamentEffectId = true; }
    }
  
    private bool m_isHave_HangPieceSlotList;
    /// <summary>
    /// The initializer gives every new instance an empty list without raising
    /// has_HangPieceSlotList. That flag turns true only when the setter is called.
    /// </summary>
    private global::System.Collections.Generic.List<int> m_HangPieceSlotList = new global::System.Collections.Generic.List<int>();
    public bool has_HangPieceSlotList
    {
      get { return m_isHave_HangPieceSlotList; }
    }
    public global::System.Collections.Generic.List<int> HangPieceSlotList
    {
      get { return this.m_HangPieceSlotList; }
      // The setter accepts null. Serialize then writes no slots, and the next read creates a new
      // empty list before adding to it.
      set { this.m_HangPieceSlotList = value; m_isHave_HangPieceSlotList = true; }
    }
  
    private bool m_isHave_CallCardCurSkinId;
    private int m_CallCardCurSkinId;
    public bool has_CallCardCurSkinId
    {
      get { return m_isHave_CallCardCurSkinId; }
    }
    public int CallCardCurSkinId
    {
      get { return this.m_CallCardCurSkinId; }
      set { this.m_CallCardCurSkinId = value; m_isHave_CallCardCurSkinId = true; }
    }
  
    private bool m_isHave_guild;
    private ulong m_guild;
    public bool has_guild
    {
      get { return m_isHave_guild; }
    }
    /// <summary>
    /// Initially 0 with has_guild false. Readers replace this with ulong.MaxValue when the stream
    /// carries no guild.
    /// </summary>
    public ulong guild
    {
      get { return this.m_guild; }
      set { this.m_guild = value; m_isHave_guild = true; }
    }
  
    private bool m_isHave_guildName;
    private string m_guildName;
    public bool has_guildName
    {
      get { return m_isHave_guildName; }
    }
    public string guildName
    {
      get { return this.m_guildName; }
      set { this.m_guildName = value; m_isHave_guildName = true; }
    }
  
    private bool m_isHave_titleId;
    private int m_titleId;
    public bool has_titleId
    {
      get { return m_isHave_titleId; }
    }
    public int titleId
    {
      get { return this.m_titleId; }
      set { this.m_titleId = value; m_isHave_titleId = true; }
    }
  
    private bool m_isHave_msdkPlatData;
    private _MsdkPlatData m_msdkPlatData;
    public bool has_msdkPlatData
    {
      get { return m_isHave_msdkPlatData; }
    }
    /// <summary>
    /// Holds the nested message for field 29. The stream readers merge into this object when it is
    /// non-null instead of replacing it.
    /// </summary>
    public _MsdkPlatData msdkPlatData
    {
      get { return this.m_msdkPlatData; }
      set { this.m_msdkPlatData = value; m_isHave_msdkPlatData = true; }
    }
  
    private bool m_isHave_titleName;
    private string m_titleName;
    public bool has_titleName
    {
      get { return m_isHave_titleName; }
    }
    /// <summary>
    /// Field 30, written only when non-null and read with a varint length prefix like the other
    /// strings.
    /// </summary>
    public string titleName
    {
      get { return this.m_titleName; }
      set { this.m_titleName = value; m_isHave_titleName = true; }
    }
  }
}
