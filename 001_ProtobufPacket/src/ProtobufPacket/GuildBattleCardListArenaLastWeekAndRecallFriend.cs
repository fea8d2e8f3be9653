/*
 * Converts a set of message classes to and from the protocol buffer wire format using the
 * SilentOrbit ProtocolParser helpers. Each class has three readers that share one loop.
 * Deserialize reads until the stream ends, DeserializeLengthDelimited first reads a varint byte
 * count, and DeserializeLength takes the count from the caller; the other overloads wrap these
 * around a fresh instance or a byte array. Nested messages link the classes:
 * _DB_GuildBattle_CardList_Group holds repeated _DB_GuildBattle_CardList_Guild entries and
 * CG_RECALL_FRINED holds one _RecallFriend. Each child is read through its own length-delimited
 * reader and written through a scratch MemoryStream, so its length prefix is known before it is
 * written. Unknown fields are skipped, so messages carrying extra fields still parse.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
using System.IO;

namespace ProtobufPacket
{

    /// <summary>
    /// Message with a single repeated field 1 of nested _DB_GuildBattle_CardList_Guild messages.
    /// </summary>
    [System.Serializable]
    public class _DB_GuildBattle_CardList_Group
    {
      private bool _m_isHaveinfo = false;
      /// <summary>
      /// Starts as an empty list rather than null, so readers can append to it at once; the has
      /// flag stays false until the setter is used.
      /// </summary>
      private List<_DB_GuildBattle_CardList_Guild> _m_info = new List<_DB_GuildBattle_CardList_Guild>();
      
      public _DB_GuildBattle_CardList_Group() {}
            
      /// <summary>
      /// Parses a fresh instance from the current position until the stream reports its end, so any
      /// bytes after the message would be read as more fields.
      /// </summary>
      public static _DB_GuildBattle_CardList_Group Deserialize(Stream stream)
      {
        _DB_GuildBattle_CardList_Group instance = new _DB_GuildBattle_CardList_Group();
        Deserialize(stream, instance);
        return instance;
      }

      /// <summary>
      /// Expects a varint byte count before the message body and stops exactly at that count,
      /// leaving the stream positioned just after it.
      /// </summary>
      public static _DB_GuildBattle_CardList_Group DeserializeLengthDelimited(Stream stream)
      {
        _DB_GuildBattle_CardList_Group instance = new _DB_GuildBattle_CardList_Group();
        _DB_GuildBattle_CardList_Group.DeserializeLengthDelimited(stream, instance);
        return instance;
      }

      /// <summary>
      /// The caller supplies the byte count, for bodies whose length is known from outside the
      /// stream.
      /// </summary>
      public static _DB_GuildBattle_CardList_Group DeserializeLength(Stream stream, int length)
      {
        _DB_GuildBattle_CardList_Group instance = new _DB_GuildBattle_CardList_Group();
        _DB_GuildBattle_CardList_Group.DeserializeLength(stream, length, instance);
        return instance;
      }

      /// <summary>
      /// The array is read whole, and the MemoryStream is disposed once parsing finishes.
      /// </summary>
      public static _DB_GuildBattle_CardList_Group Deserialize(byte[] buffer)
      {
        _DB_GuildBattle_CardList_Group instance = new _DB_GuildBattle_CardList_Group();
        using (var ms = new MemoryStream(buffer))
          Deserialize(ms, instance);
        return instance;
      }

      /// <summary>
      /// Merges into the given instance: list items are appended to what is already there rather
      /// than replacing it.
      /// </summary>
      public static _DB_GuildBattle_CardList_Group Deserialize(byte[] buffer, _DB_GuildBattle_CardList_Group instance)
      {
        using (var ms = new MemoryStream(buffer))
          Deserialize(ms, instance);
        return instance;
      }

      /// <summary>
      /// Reads keys until ReadByte returns -1. Single-byte keys for known fields are matched
      /// directly; any other byte is passed to ReadKey as the first byte of a varint key.
      /// </summary>
      public static _DB_GuildBattle_CardList_Group Deserialize(Stream stream, _DB_GuildBattle_CardList_Group instance)
      {
        // Restores a list if a caller set info to null, so the Add calls below cannot hit a null
        // reference. Because this goes through the setter, it also marks has_info true.
        if(instance.info == null)
          instance.info = new List<_DB_GuildBattle_CardList_Guild>();
        while (true)
        {
          int keyByte = stream.ReadByte();
          if (keyByte != -1)
          {
            // 10 is field 1 with wire type 2, length-delimited: (1 << 3) | 2. The child reader
            // consumes its own length prefix and body.
            if (keyByte == 10)
            {
              instance.info.Add(_DB_GuildBattle_CardList_Guild.DeserializeLengthDelimited(stream));
              continue;
            }
            Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
            uint field = key.Field;
            // Field number 0 is never valid in protocol buffers, so a zero here means the reader
            // has lost its place in the data.
            if (field == 0U)
              throw new Exception("Invalid field id: 0, something went wrong in the stream");
            // Unknown fields are skipped according to their wire type, so data carrying fields
            // this class does not know still parses.
            ProtocolParser.SkipKey(stream, key);
            continue;
          }
          break;
        }
        return instance;
      }
            
      public static _DB_GuildBattle_CardList_Group DeserializeLengthDelimited(Stream stream, _DB_GuildBattle_CardList_Group instance)
      {
        if(instance.info == null)
          instance.info = new List<_DB_GuildBattle_CardList_Guild>();
        // Byte count prefix. The limit is an absolute stream position, so the stream must support
        // reading Position.
        long length = (long) ProtocolParser.ReadUInt32(stream);
        long limit = stream.Position + length;
        while (true)
        {
          // Loops while the position is before the limit rather than until the stream ends, so the
          // bytes of a following message are left unread.
          if (stream.Position < limit)
          {
            int keyByte = stream.ReadByte();
            if (keyByte != -1)
            {
              if (keyByte == 10)
              {
                instance.info.Add(_DB_GuildBattle_CardList_Guild.DeserializeLengthDelimited(stream));
                continue;
              }
              Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
              uint field = key.Field;
              if (field == 0U)
                throw new Exception("Invalid field id: 0, something went wrong in the stream");
              ProtocolParser.SkipKey(stream, key);
              continue;
            }
            // The stream ended before the declared length was consumed, so the message is
            // truncated.
            throw new EndOfStreamException();
          }
          // A nested read or a skipped field can run past the limit when the declared lengths
          // disagree, and ending beyond it raises an error. Example: with a limit of 20, a child
          // that ends at 23 raises this error.
          if (stream.Position != limit)
            throw new InvalidOperationException("Read past max limit");
          break;
        }
        return instance;
      }

      /// <summary>
      /// Same loop as the length-delimited reader, except that the byte count comes from the caller
      /// rather than from a prefix in the stream.
      /// </summary>
      public static _DB_GuildBattle_CardList_Group DeserializeLength(Stream stream, int length, _DB_GuildBattle_CardList_Group instance)
      {
        if(instance.info == null)
          instance.info = new List<_DB_GuildBattle_CardList_Guild>();
        long limit = stream.Position + (long) length;
        while (true)
        {
          if (stream.Position < limit)
          {
            int keyByte = stream.ReadByte();
            if (keyByte != -1)
            {
              if (keyByte == 10)
              {
                instance.info.Add(_DB_GuildBattle_CardList_Guild.DeserializeLengthDelimited(stream));
                continue;
              }
              Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
              uint field = key.Field;
              if (field == 0U)
                throw new Exception("Invalid field id: 0, something went wrong in the stream");
              ProtocolParser.SkipKey(stream, key);
              continue;
            }
            throw new EndOfStreamException();
          }
          if (stream.Position != limit)
            throw new InvalidOperationException("Read past max limit");
          break;
        }
        return instance;
      }
            
      /// <summary>
      /// Writes nothing when info is null or empty, which reads back as an empty list. has_info is
      /// not consulted.
      /// </summary>
      public static void Serialize(Stream stream, _DB_GuildBattle_CardList_Group instance)
      {
        if(instance.info != null)
        {
            foreach (_DB_GuildBattle_CardList_Guild item_info in instance.info)
            {
                stream.WriteByte((byte) 10);
                // Each child is serialized into a scratch buffer first because its varint length
                // must be written before its bytes.
                using (MemoryStream buffer = new MemoryStream())
                {
                    _DB_GuildBattle_CardList_Guild.Serialize(buffer, item_info);
                    uint len = (uint) buffer.Length;
                    ProtocolParser.WriteUInt32(stream, len);
                    // GetBuffer returns the internal array, which may be longer than the written
                    // data, so only len bytes are copied. Example: a 3-byte child is written as
                    // key 10, length 3, then those 3 bytes.
                    stream.Write(buffer.GetBuffer(), 0, (int) len);
                }
            }
        }
      }

      public static byte[] SerializeToBytes(_DB_GuildBattle_CardList_Group instance)
      {
        using (var ms = new MemoryStream())
        {
          Serialize(ms, instance);
          // ToArray copies only the written bytes, unlike GetBuffer.
          return ms.ToArray();
        }
      }
            
      /// <summary>
      /// Produces the form that DeserializeLengthDelimited reads: a varint byte count followed by
      /// the body.
      /// </summary>
      public static void SerializeLengthDelimited(Stream stream, _DB_GuildBattle_CardList_Group instance)
      {
        byte[] bytes = SerializeToBytes(instance);
        ProtocolParser.WriteUInt32(stream, (uint) bytes.Length);
        stream.Write(bytes,0,bytes.Length);
      }
            
      /// <summary>
      /// True only after the info setter has run; appending to the list does not change it.
      /// </summary>
      public bool has_info
      {
        get{ return _m_isHaveinfo; }
      }
            
      public List<_DB_GuildBattle_CardList_Guild> info
      {
          get{ return _m_info; }
          set{ _m_info = value; _m_isHaveinfo = true; }
      }
    }
    
    /// <summary>
    /// Message with a repeated string field 1 and an integer field 2 written as a varint.
    /// </summary>
    [System.Serializable]
    public class _ArenaLastWeekRank
    {
      private bool _m_isHavePlayerNameList = false;
      private bool _m_isHaveRefreshTime = false;
      private List<string> _m_PlayerNameList = new List<string>();
      /// <summary>
      /// Defaults to 0; has_RefreshTime tells an unset value apart from an assigned zero.
      /// </summary>
      private int _m_RefreshTime = default(int);
      
      public _ArenaLastWeekRank() {}
            
      public static _ArenaLastWeekRank Deserialize(Stream stream)
      {
        _ArenaLastWeekRank instance = new _ArenaLastWeekRank();
        Deserialize(stream, instance);
        return instance;
      }

      public static _ArenaLastWeekRank DeserializeLengthDelimited(Stream stream)
      {
        _ArenaLastWeekRank instance = new _ArenaLastWeekRank();
        _ArenaLastWeekRank.DeserializeLengthDelimited(stream, instance);
        return instance;
      }

      public static _ArenaLastWeekRank DeserializeLength(Stream stream, int length)
      {
        _ArenaLastWeekRank instance = new _ArenaLastWeekRank();
        _ArenaLastWeekRank.DeserializeLength(stream, length, instance);
        return instance;
      }

      public static _ArenaLastWeekRank Deserialize(byte[] buffer)
      {
        _ArenaLastWeekRank instance = new _ArenaLastWeekRank();
        using (var ms = new MemoryStream(buffer))
          Deserialize(ms, instance);
        return instance;
      }

      public static _ArenaLastWeekRank Deserialize(byte[] buffer, _ArenaLastWeekRank instance)
      {
        using (var ms = new MemoryStream(buffer))
          Deserialize(ms, instance);
        return instance;
      }

      /// <summary>
      /// Field 1 repeats, so each occurrence is appended; for field 2, a later value overwrites an
      /// earlier one.
      /// </summary>
      public static _ArenaLastWeekRank Deserialize(Stream stream, _ArenaLastWeekRank instance)
      {
        if(instance.PlayerNameList == null)
          instance.PlayerNameList = new List<string>();
        while (true)
        {
          int keyByte = stream.ReadByte();
          if (keyByte != -1)
          {
            switch (keyByte)
            {
              case 10:
                instance.PlayerNameList.Add(ProtocolParser.ReadString(stream));
                continue;
              // 16 is field 2 with wire type 0, a varint: (2 << 3) | 0.
              case 16:
                // The 64-bit varint is cast to int, which keeps the low 32 bits. This undoes the
                // widening in Serialize, so -1, written as 0xFFFFFFFFFFFFFFFF, reads back as -1.
                instance.RefreshTime = (int) ProtocolParser.ReadUInt64(stream);
                continue;
              default:
                Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
                uint field = key.Field;
                if (field == 0U)
                  throw new Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
                continue;
            }
          }
          else
            break;
        }
        return instance;
      }
            
      /// <summary>
      /// Same field handling as Deserialize, bounded by the prefix length instead of the end of the
      /// stream.
      /// </summary>
      public static _ArenaLastWeekRank DeserializeLengthDelimited(Stream stream, _ArenaLastWeekRank instance)
      {
        if(instance.PlayerNameList == null)
          instance.PlayerNameList = new List<string>();
        long length = (long) ProtocolParser.ReadUInt32(stream);
        long limit = stream.Position + length;
        while (true)
        {
          if (stream.Position < limit)
          {
            int keyByte = stream.ReadByte();
            switch (keyByte)
            {
              // In the length-bounded readers, reaching the end of the stream before the limit is
              // an error rather than a normal stop.
              case -1:
                throw new EndOfStreamException();
              case 10:
                instance.PlayerNameList.Add(ProtocolParser.ReadString(stream));
                continue;
              case 16:
                instance.RefreshTime = (int) ProtocolParser.ReadUInt64(stream);
                continue;
              default:
                Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
                uint field = key.Field;
                if (field == 0U)
                  throw new Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
                continue;
            }
          }
          else
          {
            if (stream.Position != limit)
              throw new InvalidOperationException("Read past max limit");
            break;
          }
        }
        return instance;
      }

      /// <summary>
      /// Caller-provided byte count; fields are parsed as in Deserialize.
      /// </summary>
      public static _ArenaLastWeekRank DeserializeLength(Stream stream, int length, _ArenaLastWeekRank instance)
      {
        if(instance.PlayerNameList == null)
          instance.PlayerNameList = new List<string>();
        long limit = stream.Position + (long) length;
        while (true)
        {
          if (stream.Position < limit)
          {
            int keyByte = stream.ReadByte();
            switch (keyByte)
            {
              case -1:
                throw new EndOfStreamException();
              case 10:
                instance.PlayerNameList.Add(ProtocolParser.ReadString(stream));
                continue;
              case 16:
                instance.RefreshTime = (int) ProtocolParser.ReadUInt64(stream);
                continue;
              default:
                Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
                uint field = key.Field;
                if (field == 0U)
                  throw new Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
                continue;
            }
          }
          else
          {
            if (stream.Position != limit)
              throw new InvalidOperationException("Read past max limit");
            break;
          }
        }
        return instance;
      }
            
      /// <summary>
      /// Each name is written as key 10, then its UTF-8 bytes with a length prefix through
      /// WriteBytes. RefreshTime is written only after its setter has been called, so a default 0
      /// that was never assigned is left out, while an assigned 0 is written.
      /// </summary>
      public static void Serialize(Stream stream, _ArenaLastWeekRank instance)
      {
        if(instance.PlayerNameList != null)
        {
            foreach (string item_playerNameList in instance.PlayerNameList)
            {
                stream.WriteByte((byte) 10);
                ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(item_playerNameList));
            }
        }
        if (instance.has_RefreshTime)
        {
          stream.WriteByte((byte) 16);
          // Converting a negative int to ulong sign-extends it, so a negative RefreshTime takes
          // the full ten-byte varint.
          ProtocolParser.WriteUInt64(stream, (ulong) instance.RefreshTime);
        }
      }

      public static byte[] SerializeToBytes(_ArenaLastWeekRank instance)
      {
        using (var ms = new MemoryStream())
        {
          Serialize(ms, instance);
          return ms.ToArray();
        }
      }
            
      public static void SerializeLengthDelimited(Stream stream, _ArenaLastWeekRank instance)
      {
        byte[] bytes = SerializeToBytes(instance);
        ProtocolParser.WriteUInt32(stream, (uint) bytes.Length);
        stream.Write(bytes,0,bytes.Length);
      }
            
      public bool has_PlayerNameList
      {
        get{ return _m_isHavePlayerNameList; }
      }
            
      public List<string> PlayerNameList
      {
          get{ return _m_PlayerNameList; }
          // Assigning a list replaces the one the readers append to and sets the has flag.
          set{ _m_PlayerNameList = value; _m_isHavePlayerNameList = true; }
      }

      public bool has_RefreshTime
      {
        get{ return _m_isHaveRefreshTime; }
      }
            
      public int RefreshTime
      {
          get{ return _m_RefreshTime; }
          set{ _m_RefreshTime = value; _m_isHaveRefreshTime = true; }
      }
    }
    
    /// <summary>
    /// Message with a string field 1 and an unsigned 64-bit varint field 2.
    /// </summary>
    [System.Serializable]
    public class _RecallFriend
    {
      private bool _m_isHaveopenid = false;
      private bool _m_isHaveguid = false;
      private string _m_openid = default(string);
      private ulong _m_guid = default(ulong);
      
      public _RecallFriend() {}
            
      public static _RecallFriend Deserialize(Stream stream)
      {
        _RecallFriend instance = new _RecallFriend();
        Deserialize(stream, instance);
        return instance;
      }

      public static _RecallFriend DeserializeLengthDelimited(Stream stream)
      {
        _RecallFriend instance = new _RecallFriend();
        _RecallFriend.DeserializeLengthDelimited(stream, instance);
        return instance;
      }

      public static _RecallFriend DeserializeLength(Stream stream, int length)
      {
        _RecallFriend instance = new _RecallFriend();
        _RecallFriend.DeserializeLength(stream, length, instance);
        return instance;
      }

      public static _RecallFriend Deserialize(byte[] buffer)
      {
        _RecallFriend instance = new _RecallFriend();
        using (var ms = new MemoryStream(buffer))
          Deserialize(ms, instance);
        return instance;
      }

      public static _RecallFriend Deserialize(byte[] buffer, _RecallFriend instance)
      {
        using (var ms = new MemoryStream(buffer))
          Deserialize(ms, instance);
        return instance;
      }

      /// <summary>
      /// There is no list to prepare here. Both fields are single values, so a repeated key
      /// overwrites the earlier value.
      /// </summary>
      public static _RecallFriend Deserialize(Stream stream, _RecallFriend instance)
      {
        while (true)
        {
          int keyByte = stream.ReadByte();
          if (keyByte != -1)
          {
            switch (keyByte)
            {
                case 10:
                    // ReadString consumes a length prefix and that many bytes, decoded as text.
                    instance.openid = ProtocolParser.ReadString(stream);
                    continue;
                case 16:
                    // Unlike RefreshTime, the varint is kept as the full 64-bit value.
                    instance.guid = ProtocolParser.ReadUInt64(stream);
                    continue;

              default:
                Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
                uint field = key.Field;
                if (field == 0U)
                  throw new Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
                continue;
            }
          }
          else
            break;
        }
        return instance;
      }
            
      /// <summary>
      /// Fields are parsed the same way as in Deserialize; only the stop condition differs, being
      /// bounded by the prefix length.
      /// </summary>
      public static _RecallFriend DeserializeLengthDelimited(Stream stream, _RecallFriend instance)
      {
        long length = (long) ProtocolParser.ReadUInt32(stream);
        long limit = stream.Position + length;
        while (true)
        {
          if (stream.Position < limit)
          {
            int keyByte = stream.ReadByte();
            switch (keyByte)
            {
              case -1:
                throw new EndOfStreamException();
        case 10:
          instance.openid = ProtocolParser.ReadString(stream);
          continue;
        case 16:
          instance.guid = ProtocolParser.ReadUInt64(stream);
          continue;

              default:
                Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
                uint field = key.Field;
                if (field == 0U)
                  throw new Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
                continue;
            }
          }
          else
          {
            if (stream.Position != limit)
              throw new InvalidOperationException("Read past max limit");
            break;
          }
        }
        return instance;
      }

      /// <summary>
      /// Bounded by the caller's byte count, with the same per-field handling as the other two
      /// readers.
      /// </summary>
      public static _RecallFriend DeserializeLength(Stream stream, int length, _RecallFriend instance)
      {
        long limit = stream.Position + (long) length;
        while (true)
        {
          if (stream.Position < limit)
          {
            int keyByte = stream.ReadByte();
            switch (keyByte)
            {
              case -1:
                throw new EndOfStreamException();
        case 10:
          instance.openid = ProtocolParser.ReadString(stream);
          continue;
        case 16:
          instance.guid = ProtocolParser.ReadUInt64(stream);
          continue;
              default:
                Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
                uint field = key.Field;
                if (field == 0U)
                  throw new Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
                continue;
            }
          }
          else
          {
            if (stream.Position != limit)
              throw new InvalidOperationException("Read past max limit");
            break;
          }
        }
        return instance;
      }
            
      /// <summary>
      /// openid is written whenever it is non-null, regardless of has_openid. guid depends on
      /// has_guid, so a guid of 0 is written only if it was assigned.
      /// </summary>
      public static void Serialize(Stream stream, _RecallFriend instance)
      {
        if (instance.openid != null)
        {
          stream.WriteByte((byte) 10);
          ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.openid));
        }
        if (instance.has_guid)
        {
          stream.WriteByte((byte) 16);
          ProtocolParser.WriteUInt64(stream, instance.guid);
        }
      }

      public static byte[] SerializeToBytes(_RecallFriend instance)
      {
        using (var ms = new MemoryStream())
        {
          Serialize(ms, instance);
          return ms.ToArray();
        }
      }
            
      public static void SerializeLengthDelimited(Stream stream, _RecallFriend instance)
      {
        byte[] bytes = SerializeToBytes(instance);
        ProtocolParser.WriteUInt32(stream, (uint) bytes.Length);
        stream.Write(bytes,0,bytes.Length);
      }
            
      public bool has_openid
      {
        get{ return _m_isHaveopenid; }
      }
            
      public string openid
      {
          get{ return _m_openid; }
          // Setting openid to null still marks has_openid true, but Serialize then leaves the
          // field out.
          set{ _m_openid = value; _m_isHaveopenid = true; }
      }

      public bool has_guid
      {
        get{ return _m_isHaveguid; }
      }
            
      public ulong guid
      {
          get{ return _m_guid; }
          // Any assignment, including 0, makes Serialize write field 2.
          set{ _m_guid = value; _m_isHaveguid = true; }
      }
    }
    
    /// <summary>
    /// Message whose only field 1 is an embedded _RecallFriend.
    /// </summary>
    [System.Serializable]
    public class CG_RECALL_FRINED
    {
      private bool _m_isHavefriend = false;
      /// <summary>
      /// Null until field 1 is read or the setter is used; Serialize writes nothing while it stays
      /// null.
      /// </summary>
      private _RecallFriend _m_friend = null;
      
      public CG_RECALL_FRINED() {}
            
      public static CG_RECALL_FRINED Deserialize(Stream stream)
      {
        CG_RECALL_FRINED instance = new CG_RECALL_FRINED();
        Deserialize(stream, instance);
        return instance;
      }

      public static CG_RECALL_FRINED DeserializeLengthDelimited(Stream stream)
      {
        CG_RECALL_FRINED instance = new CG_RECALL_FRINED();
        CG_RECALL_FRINED.DeserializeLengthDelimited(stream, instance);
        return instance;
      }

      public static CG_RECALL_FRINED DeserializeLength(Stream stream, int length)
      {
        CG_RECALL_FRINED instance = new CG_RECALL_FRINED();
        CG_RECALL_FRINED.DeserializeLength(stream, length, instance);
        return instance;
      }

      public static CG_RECALL_FRINED Deserialize(byte[] buffer)
      {
        CG_RECALL_FRINED instance = new CG_RECALL_FRINED();
        using (var ms = new MemoryStream(buffer))
          Deserialize(ms, instance);
        return instance;
      }

      public static CG_RECALL_FRINED Deserialize(byte[] buffer, CG_RECALL_FRINED instance)
      {
        using (var ms = new MemoryStream(buffer))
          Deserialize(ms, instance);
        return instance;
      }

      public static CG_RECALL_FRINED Deserialize(Stream stream, CG_RECALL_FRINED instance)
      {
        while (true)
        {
          int keyByte = stream.ReadByte();
          if (keyByte != -1)
          {
            if (keyByte == 10)
            {
              // The first occurrence creates the child. A later field 1 merges into the existing
              // child, so its fields are overwritten only where the new bytes carry them.
              if (instance.friend == null)
                instance.friend = _RecallFriend.DeserializeLengthDelimited(stream);
              else
                _RecallFriend.DeserializeLengthDelimited(stream, instance.friend);
              continue;
            }
            Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
            uint field = key.Field;
            if (field == 0U)
              throw new Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
            continue;
          }
          break;
        }
        return instance;
      }
            
      /// <summary>
      /// The outer length bounds the whole message and the child reader checks its own inner
      /// length. The final position check catches an inner length that runs past the outer one.
      /// </summary>
      public static CG_RECALL_FRINED DeserializeLengthDelimited(Stream stream, CG_RECALL_FRINED instance)
      {
        long length = (long) ProtocolParser.ReadUInt32(stream);
        long limit = stream.Position + length;
        while (true)
        {
          if (stream.Position < limit)
          {
            int keyByte = stream.ReadByte();
            if (keyByte != -1)
            {
              if (keyByte == 10)
              {
                if (instance.friend == null)
                  instance.friend = _RecallFriend.DeserializeLengthDelimited(stream);
                else
                  _RecallFriend.DeserializeLengthDelimited(stream, instance.friend);
                continue;
              }
              Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
              uint field = key.Field;
              if (field == 0U)
                throw new Exception("Invalid field id: 0, something went wrong in the stream");
              ProtocolParser.SkipKey(stream, key);
              continue;
            }
            throw new EndOfStreamException();
          }
          if (stream.Position != limit)
            throw new InvalidOperationException("Read past max limit");
          break;
        }
        return instance;
      }

      /// <summary>
      /// Bounded by the caller's byte count; the child still reads its own nested length prefix.
      /// </summary>
      public static CG_RECALL_FRINED DeserializeLength(Stream stream, int length, CG_RECALL_FRINED instance)
      {
        long limit = stream.Position + (long) length;
        while (true)
        {
          if (stream.Position < limit)
          {
            int keyByte = stream.ReadByte();
            if (keyByte != -1)
            {
              if (keyByte == 10)
              {
                if (instance.friend == null)
                  instance.friend = _RecallFriend.DeserializeLengthDelimited(stream);
                else
                  _RecallFriend.DeserializeLengthDelimited(stream, instance.friend);
                continue;
              }
              Key key = ProtocolParser.ReadKey((byte) keyByte, stream);
              uint field = key.Field;
              if (field == 0U)
                throw new Exception("Invalid field id: 0, something went wrong in the stream");
              ProtocolParser.SkipKey(stream, key);
              continue;
            }
            throw new EndOfStreamException();
          }
          if (stream.Position != limit)
            throw new InvalidOperationException("Read past max limit");
          break;
        }
        return instance;
      }
            
      /// <summary>
      /// Uses the same buffer-then-prefix pattern as the guild list, for a single child.
      /// </summary>
      public static void Serialize(Stream stream, CG_RECALL_FRINED instance)
      {
        if (instance.friend != null)
        {
            stream.WriteByte((byte) 10);
            using (MemoryStream buffer = new MemoryStream())
            {
              _RecallFriend.Serialize(buffer, instance.friend);
              uint len = (uint) buffer.Length;
              ProtocolParser.WriteUInt32(stream, len);
              stream.Write(buffer.GetBuffer(), 0, (int) len);
            }
          }
      }

      public static byte[] SerializeToBytes(CG_RECALL_FRINED instance)
      {
        using (var ms = new MemoryStream())
        {
          Serialize(ms, instance);
          return ms.ToArray();
        }
      }
            
      public static void SerializeLengthDelimited(Stream stream, CG_RECALL_FRINED instance)
      {
        byte[] bytes = SerializeToBytes(instance);
        ProtocolParser.WriteUInt32(stream, (uint) bytes.Length);
        stream.Write(bytes,0,bytes.Length);
      }
            
      /// <summary>
      /// True after any assignment to friend, including one made by the readers when field 1 first
      /// appears.
      /// </summary>
      public bool has_friend
      {
        get{ return _m_isHavefriend; }
      }
            
      public _RecallFriend friend
      {
          get{ return _m_friend; }
          // The has flag turns true even when null is assigned.
          set{ _m_friend = value; _m_isHavefriend = true; }
      }
    }
}
