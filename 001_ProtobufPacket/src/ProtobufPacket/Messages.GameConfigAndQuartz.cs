/*
 * Holds protocol buffer messages built on the SilentOrbit ProtocolParser helpers: a set of
 * game-config properties, plus three message classes that convert between objects and protobuf
 * wire bytes. Every property setter stores its value and raises a matching has_ flag, and the
 * serializers use those flags to decide which optional scalars to write. Each class reads in one
 * of three ways: until end of stream, up to a varint length prefix, or up to a caller-given byte
 * count. All three share the same tag switch, which skips unknown fields. Writing nests each
 * _QUARTZ item by first serializing it to a scratch stream so its length can be written ahead of
 * its bytes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
  public partial class GC_SYNC_GAMECONFIG
  {
    /// <summary>
    /// The only 64-bit value in this group; the properties that follow are 32-bit ints or bools.
    /// </summary>
    public Int64 WorldBossAllEndTime
    {
      get{return m_WorldBossAllEndTime;}
      // Assigning any value, including 0 or false, raises the has_ flag. Nothing here ever lowers
      // it, so has_ means "assigned at least once", not "non-default".
      set
        {
          m_WorldBossAllEndTime = value;
          m_isHave_WorldBossAllEndTime = true;
        }
    }

    /// <summary>
    /// Reads only the flag raised by the setter below, so a caller can tell an explicit 0 from a
    /// field that was never assigned.
    /// </summary>
    public bool has_WorldBossEnergyMax
    {
      get{return m_isHave_WorldBossEnergyMax;}
    }
    public Int32 WorldBossEnergyMax
    {
      get{return m_WorldBossEnergyMax;}
      set
        {
          m_WorldBossEnergyMax = value;
          m_isHave_WorldBossEnergyMax = true;
        }
    }

    public bool has_EnergyRecoverInterval
    {
      get{return m_isHave_EnergyRecoverInterval;}
    }
    public Int32 EnergyRecoverInterval
    {
      get{return m_EnergyRecoverInterval;}
      set
        {
          m_EnergyRecoverInterval = value;
          m_isHave_EnergyRecoverInterval = true;
        }
    }

    public bool has_EnergyRecoverValue
    {
      get{return m_isHave_EnergyRecoverValue;}
    }
    public Int32 EnergyRecoverValue
    {
      get{return m_EnergyRecoverValue;}
      set
        {
          m_EnergyRecoverValue = value;
          m_isHave_EnergyRecoverValue = true;
        }
    }

    public bool has_EnergyBuyCostYuanBao
    {
      get{return m_isHave_EnergyBuyCostYuanBao;}
    }
    public Int32 EnergyBuyCostYuanBao
    {
      get{return m_EnergyBuyCostYuanBao;}
      set
        {
          m_EnergyBuyCostYuanBao = value;
          m_isHave_EnergyBuyCostYuanBao = true;
        }
    }

    public bool has_EnergyBuyInc
    {
      get{return m_isHave_EnergyBuyInc;}
    }
    public Int32 EnergyBuyInc
    {
      get{return m_EnergyBuyInc;}
      set
        {
          m_EnergyBuyInc = value;
          m_isHave_EnergyBuyInc = true;
        }
    }

    public bool has_WorldBossTicketItemId
    {
      get{return m_isHave_WorldBossTicketItemId;}
    }
    public Int32 WorldBossTicketItemId
    {
      get{return m_WorldBossTicketItemId;}
      set
        {
          m_WorldBossTicketItemId = value;
          m_isHave_WorldBossTicketItemId = true;
        }
    }

    public bool has_WorldBossCreateCostTicket
    {
      get{return m_isHave_WorldBossCreateCostTicket;}
    }
    public Int32 WorldBossCreateCostTicket
    {
      get{return m_WorldBossCreateCostTicket;}
      set
        {
          m_WorldBossCreateCostTicket = value;
          m_isHave_WorldBossCreateCostTicket = true;
        }
    }

    public bool has_WorldBossSpecialCardId
    {
      get{return m_isHave_WorldBossSpecialCardId;}
    }
    public Int32 WorldBossSpecialCardId
    {
      get{return m_WorldBossSpecialCardId;}
      set
        {
          m_WorldBossSpecialCardId = value;
          m_isHave_WorldBossSpecialCardId = true;
        }
    }

    public bool has_WorldBossCoinItemId
    {
      get{return m_isHave_WorldBossCoinItemId;}
    }
    public Int32 WorldBossCoinItemId
    {
      get{return m_WorldBossCoinItemId;}
      set
        {
          m_WorldBossCoinItemId = value;
          m_isHave_WorldBossCoinItemId = true;
        }
    }

    public bool has_WorldBossFighterDailyCount
    {
      get{return m_isHave_WorldBossFighterDailyCount;}
    }
    public Int32 WorldBossFighterDailyCount
    {
      get{return m_WorldBossFighterDailyCount;}
      set
        {
          m_WorldBossFighterDailyCount = value;
          m_isHave_WorldBossFighterDailyCount = true;
        }
    }

    public bool has_WorldBossBattlePos
    {
      get{return m_isHave_WorldBossBattlePos;}
    }
    public Int32 WorldBossBattlePos
    {
      get{return m_WorldBossBattlePos;}
      set
        {
          m_WorldBossBattlePos = value;
          m_isHave_WorldBossBattlePos = true;
        }
    }

    public bool has_CardThemeDayAgreeAwardMinCount
    {
      get{return m_isHave_CardThemeDayAgreeAwardMinCount;}
    }
    public Int32 CardThemeDayAgreeAwardMinCount
    {
      get{return m_CardThemeDayAgreeAwardMinCount;}
      set
        {
          m_CardThemeDayAgreeAwardMinCount = value;
          m_isHave_CardThemeDayAgreeAwardMinCount = true;
        }
    }

    public bool has_CardThemeDayAgreeAwardYuanBaoCount
    {
      get{return m_isHave_CardThemeDayAgreeAwardYuanBaoCount;}
    }
    public Int32 CardThemeDayAgreeAwardYuanBaoCount
    {
      get{return m_CardThemeDayAgreeAwardYuanBaoCount;}
      set
        {
          m_CardThemeDayAgreeAwardYuanBaoCount = value;
          m_isHave_CardThemeDayAgreeAwardYuanBaoCount = true;
        }
    }

    public bool has_TreasureDayBuryNumber
    {
      get{return m_isHave_TreasureDayBuryNumber;}
    }
    public Int32 TreasureDayBuryNumber
    {
      get{return m_TreasureDayBuryNumber;}
      set
        {
          m_TreasureDayBuryNumber = value;
          m_isHave_TreasureDayBuryNumber = true;
        }
    }

    /// <summary>
    /// The bool options use the same pair, so has_IsOpenYardProd separates an explicit false from a
    /// value that was never assigned.
    /// </summary>
    public bool has_IsOpenYardProd
    {
      get{return m_isHave_IsOpenYardProd;}
    }
    public bool IsOpenYardProd
    {
      get{return m_IsOpenYardProd;}
      set
        {
          m_IsOpenYardProd = value;
          m_isHave_IsOpenYardProd = true;
        }
    }

    public bool has_IsOpenPandoraFeature
    {
      get{return m_isHave_IsOpenPandoraFeature;}
    }
    public bool IsOpenPandoraFeature
    {
      get{return m_IsOpenPandoraFeature;}
      set
        {
          m_IsOpenPandoraFeature = value;
          m_isHave_IsOpenPandoraFeature = true;
        }
    }

    public bool has_QuartzBagSize
    {
      get{return m_isHave_QuartzBagSize;}
    }
    public Int32 QuartzBagSize
    {
      get{return m_QuartzBagSize;}
      set
        {
          m_QuartzBagSize = value;
          m_isHave_QuartzBagSize = true;
        }
    }

    public bool has_WorldBossSpecialCardScoreFactor
    {
      get{return m_isHave_WorldBossSpecialCardScoreFactor;}
    }
    public Int32 WorldBossSpecialCardScoreFactor
    {
      get{return m_WorldBossSpecialCardScoreFactor;}
      set
        {
          m_WorldBossSpecialCardScoreFactor = value;
          m_isHave_WorldBossSpecialCardScoreFactor = true;
        }
    }

    public bool has_IsOpenTeamOneMoreTime
    {
      get{return m_isHave_IsOpenTeamOneMoreTime;}
    }
    public bool IsOpenTeamOneMoreTime
    {
      get{return m_IsOpenTeamOneMoreTime;}
      set
        {
          m_IsOpenTeamOneMoreTime = value;
          m_isHave_IsOpenTeamOneMoreTime = true;
        }
    }

    public bool has_TimeZoneOffset
    {
      get{return m_isHave_TimeZoneOffset;}
    }
    /// <summary>
    /// A plain Int32 with no conversion or range check here; whatever is assigned is stored as is
    /// and marks the field present.
    /// </summary>
    public Int32 TimeZoneOffset
    {
      get{return m_TimeZoneOffset;}
      set
        {
          m_TimeZoneOffset = value;
          m_isHave_TimeZoneOffset = true;
        }
    }

    public bool has_IsOpenPayRebateFlag
    {
      get{return m_isHave_IsOpenPayRebateFlag;}
    }
    public bool IsOpenPayRebateFlag
    {
      get{return m_IsOpenPayRebateFlag;}
      set
        {
          m_IsOpenPayRebateFlag = value;
          m_isHave_IsOpenPayRebateFlag = true;
        }
    }

    public bool has_IsOpenFirstPayRebateDouble
    {
      get{return m_isHave_IsOpenFirstPayRebateDouble;}
    }
    public bool IsOpenFirstPayRebateDouble
    {
      get{return m_IsOpenFirstPayRebateDouble;}
      set
        {
          m_IsOpenFirstPayRebateDouble = value;
          m_isHave_IsOpenFirstPayRebateDouble = true;
        }
    }

    public bool has_IsOpenFirstPayRebateDoubleFlag
    {
      get{return m_isHave_IsOpenFirstPayRebateDoubleFlag;}
    }
    public bool IsOpenFirstPayRebateDoubleFlag
    {
      get{return m_IsOpenFirstPayRebateDoubleFlag;}
      set
        {
          m_IsOpenFirstPayRebateDoubleFlag = value;
          m_isHave_IsOpenFirstPayRebateDoubleFlag = true;
        }
    }

    public bool has_IsShareToFacebookOpen
    {
      get{return m_isHave_IsShareToFacebookOpen;}
    }
    public bool IsShareToFacebookOpen
    {
      get{return m_IsShareToFacebookOpen;}
      set
        {
          m_IsShareToFacebookOpen = value;
          m_isHave_IsShareToFacebookOpen = true;
        }
    }
  }
}

namespace ProtobufPacket
{
   /// <summary>
   /// A message with one repeated nested field (QuartzList, field 1) and two optional varint ints
   /// (ResetStone, field 2; StrengthenStone, field 3).
   /// </summary>
   [Serializable]
  public class GC_QUARTZ_SYNC
  {
    public GC_QUARTZ_SYNC()
    {
    }

    /// <summary>
    /// Treats everything up to end of stream as this one message, so the stream must not hold
    /// anything after it.
    /// </summary>
    public static GC_QUARTZ_SYNC Deserialize(Stream stream)
    {
      var instance = new GC_QUARTZ_SYNC();
      Deserialize(stream, instance);
      return instance;
    }

    /// <summary>
    /// Expects a varint byte-count prefix before the message body and stops exactly at that count,
    /// so several messages can sit back to back in one stream.
    /// </summary>
    public static GC_QUARTZ_SYNC DeserializeLengthDelimited(Stream stream)
    {
      GC_QUARTZ_SYNC instance = new GC_QUARTZ_SYNC();
      GC_QUARTZ_SYNC.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    /// <summary>
    /// Like the length-delimited form, but the caller already knows the body size, so no prefix is
    /// read.
    /// </summary>
    public static GC_QUARTZ_SYNC DeserializeLength(Stream stream, int length)
    {
      GC_QUARTZ_SYNC instance = new GC_QUARTZ_SYNC();
      GC_QUARTZ_SYNC.DeserializeLength(stream, length, instance);
      return instance;
    }

    /// <summary>
    /// The MemoryStream ends where the array ends, so the end-of-stream loop reads exactly the
    /// buffer's contents.
    /// </summary>
    public static GC_QUARTZ_SYNC Deserialize(byte[] buffer)
    {
      var instance = new GC_QUARTZ_SYNC();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Fills a caller-supplied instance, so list items are appended to any it already holds and
    /// scalars are overwritten only if their tags appear.
    /// </summary>
    public static GC_QUARTZ_SYNC Deserialize(byte[] buffer, GC_QUARTZ_SYNC instance)
    {
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Reads one tag byte at a time and dispatches on it. Single-byte tags for known fields are
    /// matched directly, and anything else is decoded as a full key and skipped.
    /// </summary>
    public static GC_QUARTZ_SYNC Deserialize(Stream stream, GC_QUARTZ_SYNC instance)
    {
      // The list field starts out non-null, so this only runs if a caller assigned null. Going
      // through the setter also raises has_QuartzList.
      if(instance.QuartzList == null)
        instance.QuartzList = new System.Collections.Generic.List<ProtobufPacket._QUARTZ>();
      while (true)
      {
        // -1 here is a clean end of message, not an error, because this overload has no declared
        // length to fall short of.
        int num = stream.ReadByte();
        if(num == -1)
          break;
        switch (num)
        {
          // Tag 10 is field 1 with wire type 2 (1<<3 | 2). The stream is handed on, positioned at
          // the item's length prefix, and each occurrence adds one list entry.
          case 10:
            instance.QuartzList.Add(ProtobufPacket._QUARTZ.DeserializeLengthDelimited(stream));
            continue;
          // Tag 16 is field 2 as a varint (2<<3 | 0), and tag 24 below is field 3 as a varint.
          case 16:
            // The 64-bit varint is cut to its low 32 bits. A value written as (ulong)(-5) becomes
            // 0xFFFFFFFFFFFFFFFB and casts back to -5.
            instance.ResetStone = (int) ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.StrengthenStone = (int) ProtocolParser.ReadUInt64(stream);
            continue;
          // Covers tags for unknown fields and any key longer than one byte. ReadKey uses the
          // first byte already read and continues reading varint bytes from the stream.
          default:
            Key key = ProtocolParser.ReadKey((byte) num, stream);
            uint field = key.Field;
            // A field number of 0 cannot occur in valid protobuf data, so it means the stream is
            // misaligned or corrupt.
            if(field == 0U)
              throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            // Skipping by wire type lets messages that carry extra fields still parse without
            // losing position.
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    public static GC_QUARTZ_SYNC DeserializeLengthDelimited(Stream stream, GC_QUARTZ_SYNC instance)
    {
      if(instance.QuartzList == null)
        instance.QuartzList = new System.Collections.Generic.List<ProtobufPacket._QUARTZ>();
      // The prefix is read as a varint before the body, so the limit is counted from the position
      // right after it.
      long limit = (long) ProtocolParser.ReadUInt32(stream);
      // If a 5-byte body has its 1-byte prefix at position 0, the position is 1 after the read, so
      // the limit is 6.
      limit += stream.Position;
      while (true)
      {
        // Landing exactly on the limit ends the message. Going past it means a field ran over the
        // declared size, which is reported instead of reading into the next message.
        if(stream.Position >= limit)
        {
          if(stream.Position == limit)
            break;
          throw new InvalidOperationException("Read past max limit");
        }
        int num2 = stream.ReadByte();
        // Running out of data before the declared length is reached is an error here, unlike in
        // the unbounded overload.
        if(num2 == -1)
          throw new EndOfStreamException();
        switch (num2)
        {
          case 10:
            instance.QuartzList.Add(ProtobufPacket._QUARTZ.DeserializeLengthDelimited(stream));
            continue;
          case 16:
            instance.ResetStone = (int) ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.StrengthenStone = (int) ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte) num2, stream);
            uint field = key.Field;
            if(field == 0U)
              throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    public static GC_QUARTZ_SYNC DeserializeLength(Stream stream, int length, GC_QUARTZ_SYNC instance)
    {
      if(instance.QuartzList == null)
        instance.QuartzList = new System.Collections.Generic.List<ProtobufPacket._QUARTZ>();
      // Needs a stream that supports Position. The limit is counted from wherever the stream is
      // when the call starts.
      long limit = stream.Position + length;
      while (true)
      {
        if(stream.Position >= limit)
        {
          if(stream.Position == limit)
            break;
          throw new InvalidOperationException("Read past max limit");
        }
        int num = stream.ReadByte();
        if(num == -1)
          throw new EndOfStreamException();
        switch (num)
        {
          case 10:
            instance.QuartzList.Add(ProtobufPacket._QUARTZ.DeserializeLengthDelimited(stream));
            continue;
          case 16:
            instance.ResetStone = (int) ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.StrengthenStone = (int) ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte) num, stream);
            uint field = key.Field;
            if(field == 0U)
              throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    /// <summary>
    /// Writes fields in number order: each list item, then the two scalars only when their has_
    /// flags are raised.
    /// </summary>
    public static void Serialize(Stream stream, GC_QUARTZ_SYNC instance)
    {
      // The list is written whenever it is non-null, whatever has_QuartzList says. An empty list
      // writes nothing.
      if (instance.QuartzList != null)
      {
        foreach (var _str in (System.Collections.Generic.IEnumerable<ProtobufPacket._QUARTZ>) instance.QuartzList)
        {
          stream.WriteByte((byte) 10);
          // Each item is serialized to its own scratch stream first, because its byte length must
          // be written before its content.
          using (System.IO.MemoryStream msTempAutoRelease = new System.IO.MemoryStream())
          {
            ProtobufPacket._QUARTZ.Serialize(msTempAutoRelease, _str);
            uint num2 = (uint) msTempAutoRelease.Length;
            ProtocolParser.WriteUInt32(stream, num2);
            // GetBuffer may return a larger internal array, so only the first Length bytes are
            // written.
            stream.Write(msTempAutoRelease.GetBuffer(), 0, (int) num2);
          }
        }
      }
      // Only explicitly assigned values are written. A ResetStone set to 0 is still written, and
      // one never set is omitted.
      if(instance.has_ResetStone)
      {
        stream.WriteByte((byte) 16);
        // A negative int sign-extends to a 64-bit value, so it always takes 10 varint bytes. For
        // example, -1 writes as ten bytes.
        ProtocolParser.WriteUInt64(stream, (ulong) instance.ResetStone);
      }
      if(!instance.has_StrengthenStone)
        return;
      stream.WriteByte((byte) 24);
      ProtocolParser.WriteUInt64(stream, (ulong) instance.StrengthenStone);
    }

    /// <summary>
    /// ToArray copies exactly Length bytes, so the result has no spare capacity, unlike GetBuffer.
    /// </summary>
    public static byte[] SerializeToBytes(GC_QUARTZ_SYNC instance)
    {
      using (var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Serializes the whole message to an array first to learn its size, then writes the varint
    /// size and the bytes. This matches what DeserializeLengthDelimited expects.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, GC_QUARTZ_SYNC instance)
    {
      byte[] buffer = GC_QUARTZ_SYNC.SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

    /// <summary>
    /// Raised only by the QuartzList setter. Adding items to the existing list leaves it unchanged.
    /// </summary>
    private bool m_isHave_QuartzList;
    /// <summary>
    /// Starts as an empty list, so reading QuartzList never returns null unless null was assigned.
    /// </summary>
    private System.Collections.Generic.List<ProtobufPacket._QUARTZ> m_QuartzList = new System.Collections.Generic.List<ProtobufPacket._QUARTZ>(); private bool m_isHave_ResetStone;
    private int m_ResetStone; private bool m_isHave_StrengthenStone;
    private int m_StrengthenStone; 
    public bool has_QuartzList
    {
      get{return m_isHave_QuartzList;}
    }
    /// <summary>
    /// The getter returns the live list. Appends made by callers or by the deserializers change
    /// this instance directly.
    /// </summary>
    public System.Collections.Generic.List<ProtobufPacket._QUARTZ> QuartzList
    {
      get{return m_QuartzList;}
      set
        {
          m_QuartzList = value;
          m_isHave_QuartzList = true;
        }
    }

    public bool has_ResetStone
    {
      get{return m_isHave_ResetStone;}
    }
    public int ResetStone
    {
      get{return m_ResetStone;}
      set
        {
          m_ResetStone = value;
          m_isHave_ResetStone = true;
        }
    }

    public bool has_StrengthenStone
    {
      get{return m_isHave_StrengthenStone;}
    }
    public int StrengthenStone
    {
      get{return m_StrengthenStone;}
      set
        {
          m_StrengthenStone = value;
          m_isHave_StrengthenStone = true;
        }
    }
  }
}


namespace ProtobufPacket {
 /// <summary>
 /// A message with one repeated nested field, NewQuartz, as field 1. It uses the same read and
 /// write scheme as GC_QUARTZ_SYNC.
 /// </summary>
 [Serializable]
  public class GC_QUARTZ_ADD
  {
    private bool m_isHave_NewQuartz;
    /// <summary>
    /// Starts empty, so deserializing into a new instance appends to this list without going
    /// through the setter, and has_NewQuartz stays false.
    /// </summary>
    private System.Collections.Generic.List<ProtobufPacket._QUARTZ> m_NewQuartz = new System.Collections.Generic.List<ProtobufPacket._QUARTZ>(); 
    public GC_QUARTZ_ADD()
    {
    }

    public static GC_QUARTZ_ADD Deserialize(Stream stream)
    {
      var instance = new GC_QUARTZ_ADD();
      Deserialize(stream, instance);
      return instance;
    }

    public static GC_QUARTZ_ADD DeserializeLengthDelimited(Stream stream)
    {
      GC_QUARTZ_ADD instance = new GC_QUARTZ_ADD();
      GC_QUARTZ_ADD.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static GC_QUARTZ_ADD DeserializeLength(Stream stream, int length)
    {
      GC_QUARTZ_ADD instance = new GC_QUARTZ_ADD();
      GC_QUARTZ_ADD.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static GC_QUARTZ_ADD Deserialize(byte[] buffer)
    {
      var instance = new GC_QUARTZ_ADD();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static GC_QUARTZ_ADD Deserialize(byte[] buffer, GC_QUARTZ_ADD instance)
    {
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Reads until end of stream. Each tag 10 adds one nested item, and other keys are validated
    /// and skipped.
    /// </summary>
    public static GC_QUARTZ_ADD Deserialize(Stream stream, GC_QUARTZ_ADD instance)
    {
      if(instance.NewQuartz == null)
        instance.NewQuartz = new System.Collections.Generic.List<ProtobufPacket._QUARTZ>();
      while (true)
      {
        int num = stream.ReadByte();
        if(num == -1)
          break;
        switch (num)
        {
          // Tag 10 is field 1 with wire type 2. Repeated entries keep their order of appearance in
          // the list.
          case 10:
            instance.NewQuartz.Add(ProtobufPacket._QUARTZ.DeserializeLengthDelimited(stream));
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte) num, stream);
            uint field = key.Field;
            if(field == 0U)
              throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    /// <summary>
    /// Reads a varint length prefix and then stops exactly at the end of the body. An overrun
    /// throws InvalidOperationException, and early end of data throws EndOfStreamException.
    /// </summary>
    public static GC_QUARTZ_ADD DeserializeLengthDelimited(Stream stream, GC_QUARTZ_ADD instance)
    {
      if(instance.NewQuartz == null)
        instance.NewQuartz = new System.Collections.Generic.List<ProtobufPacket._QUARTZ>();
      long limit = (long) ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        if(stream.Position >= limit)
        {
          if(stream.Position == limit)
            break;
          throw new InvalidOperationException("Read past max limit");
        }
        int num2 = stream.ReadByte();
        if(num2 == -1)
          throw new EndOfStreamException();
        switch (num2)
        {
          case 10:
            instance.NewQuartz.Add(ProtobufPacket._QUARTZ.DeserializeLengthDelimited(stream));
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte) num2, stream);
            uint field = key.Field;
            if(field == 0U)
              throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    /// <summary>
    /// Bounded by a length the caller supplies rather than a prefix, with the same overrun and
    /// end-of-data checks.
    /// </summary>
    public static GC_QUARTZ_ADD DeserializeLength(Stream stream, int length, GC_QUARTZ_ADD instance)
    {
      if(instance.NewQuartz == null)
        instance.NewQuartz = new System.Collections.Generic.List<ProtobufPacket._QUARTZ>();
      long limit = stream.Position + length;
      while (true)
      {
        if(stream.Position >= limit)
        {
          if(stream.Position == limit)
            break;
          throw new InvalidOperationException("Read past max limit");
        }
        int num = stream.ReadByte();
        if(num == -1)
          throw new EndOfStreamException();
        switch (num)
        {
          case 10:
            instance.NewQuartz.Add(ProtobufPacket._QUARTZ.DeserializeLengthDelimited(stream));
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte) num, stream);
            uint field = key.Field;
            if(field == 0U)
              throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    /// <summary>
    /// Writes each item as tag 10, its varint byte length, then its bytes. A null or empty list
    /// produces an empty message.
    /// </summary>
    public static void Serialize(Stream stream, GC_QUARTZ_ADD instance)
    {
      if(instance.NewQuartz != null)
      {
        foreach (var _str in (System.Collections.Generic.IEnumerable<ProtobufPacket._QUARTZ>) instance.NewQuartz)
        {
          stream.WriteByte((byte) 10);
          using (System.IO.MemoryStream msTempAutoRelease = new System.IO.MemoryStream())
          {
            ProtobufPacket._QUARTZ.Serialize(msTempAutoRelease, _str);
            uint num2 = (uint) msTempAutoRelease.Length;
            ProtocolParser.WriteUInt32(stream, num2);
            stream.Write(msTempAutoRelease.GetBuffer(), 0, (int) num2);
          }
        }
      }
    }

    public static byte[] SerializeToBytes(GC_QUARTZ_ADD instance)
    {
      using (var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Writes the varint size of the complete serialized body ahead of it, so a reader can find
    /// where this message ends.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, GC_QUARTZ_ADD instance)
    {
      byte[] buffer = GC_QUARTZ_ADD.SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

    public bool has_NewQuartz
    {
      get{return m_isHave_NewQuartz;}
    }
    public System.Collections.Generic.List<ProtobufPacket._QUARTZ> NewQuartz
    {
      get{return m_NewQuartz;}
      set
        {
          m_NewQuartz = value;
          m_isHave_NewQuartz = true;
        }
    }
  }
}



namespace ProtobufPacket {
  /// <summary>
  /// A message with a single 64-bit varint field, CardGuid, as field 1.
  /// </summary>
  [Serializable]
  public class CG_ORBMENT_RESET
  {
    public CG_ORBMENT_RESET()
    {
    }

    public static CG_ORBMENT_RESET Deserialize(Stream stream)
    {
      var instance = new CG_ORBMENT_RESET();
      Deserialize(stream, instance);
      return instance;
    }

    public static CG_ORBMENT_RESET DeserializeLengthDelimited(Stream stream)
    {
      CG_ORBMENT_RESET instance = new CG_ORBMENT_RESET();
      CG_ORBMENT_RESET.DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static CG_ORBMENT_RESET DeserializeLength(Stream stream, int length)
    {
      CG_ORBMENT_RESET instance = new CG_ORBMENT_RESET();
      CG_ORBMENT_RESET.DeserializeLength(stream, length, instance);
      return instance;
    }

    public static CG_ORBMENT_RESET Deserialize(byte[] buffer)
    {
      var instance = new CG_ORBMENT_RESET();
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    public static CG_ORBMENT_RESET Deserialize(byte[] buffer, CG_ORBMENT_RESET instance)
    {
      using (var ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }

    /// <summary>
    /// Unbounded read: each tag 8 overwrites CardGuid, so if the field repeats, the last value
    /// wins.
    /// </summary>
    public static CG_ORBMENT_RESET Deserialize(Stream stream, CG_ORBMENT_RESET instance)
    {
      while (true)
      {
        int num = stream.ReadByte();
        if(num == -1)
          break;
        switch (num)
        {
          // Tag 8 is field 1 as a varint (1<<3 | 0). The full unsigned 64-bit range is kept with
          // no narrowing.
          case 8:
            // Assigning through the property also raises has_CardGuid, so a parsed message reports
            // the field as present.
            instance.CardGuid = ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte) num, stream);
            uint field = key.Field;
            if(field == 0U)
              throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    /// <summary>
    /// The limit is the varint prefix plus the position after reading it, and parsing must end
    /// exactly on it.
    /// </summary>
    public static CG_ORBMENT_RESET DeserializeLengthDelimited(Stream stream, CG_ORBMENT_RESET instance)
    {
      long limit = (long) ProtocolParser.ReadUInt32(stream);
      limit += stream.Position;
      while (true)
      {
        if(stream.Position >= limit)
        {
          if(stream.Position == limit)
            break;
          throw new InvalidOperationException("Read past max limit");
        }
        int num2 = stream.ReadByte();
        if(num2 == -1)
          throw new EndOfStreamException();
        switch (num2)
        {
          case 8:
            instance.CardGuid = ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte) num2, stream);
            uint field = key.Field;
            if(field == 0U)
              throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    public static CG_ORBMENT_RESET DeserializeLength(Stream stream, int length, CG_ORBMENT_RESET instance)
    {
      long limit = stream.Position + length;
      while (true)
      {
        if(stream.Position >= limit)
        {
          if(stream.Position == limit)
            break;
          throw new InvalidOperationException("Read past max limit");
        }
        int num = stream.ReadByte();
        if(num == -1)
          throw new EndOfStreamException();
        switch (num)
        {
          case 8:
            instance.CardGuid = ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            Key key = ProtocolParser.ReadKey((byte) num, stream);
            uint field = key.Field;
            if(field == 0U)
              throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
        }
      }
      return instance;
    }

    /// <summary>
    /// Writes CardGuid even when has_CardGuid is false, so an instance that was never set still
    /// emits tag 8 followed by a single 0 byte.
    /// </summary>
    public static void Serialize(Stream stream, CG_ORBMENT_RESET instance)
    {
      stream.WriteByte((byte) 8);
      ProtocolParser.WriteUInt64(stream, instance.CardGuid);
    }

    public static byte[] SerializeToBytes(CG_ORBMENT_RESET instance)
    {
      using (var ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    /// <summary>
    /// Builds the whole body as an array before writing its size, so the size prefix is always
    /// exact.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, CG_ORBMENT_RESET instance)
    {
      byte[] buffer = CG_ORBMENT_RESET.SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
      stream.Write(buffer, 0, buffer.Length);
    }

    /// <summary>
    /// Raised only by the CardGuid setter. Serialize does not consult it.
    /// </summary>
    private bool m_isHave_CardGuid;
    private UInt64 m_CardGuid; 
    public bool has_CardGuid
    {
      get{return m_isHave_CardGuid;}
    }
    public UInt64 CardGuid
    {
      get{return m_CardGuid;}
      set
        {
          m_CardGuid = value;
          m_isHave_CardGuid = true;
        }
    }
  }
}
