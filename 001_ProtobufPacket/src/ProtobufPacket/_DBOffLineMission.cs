/*
 * Reads and writes a protocol-buffers record of six fields: id and acceptTime as int varints,
 * isNew and ret as bools, a repeated embedded _CARD message (field 4, length-delimited) and a long
 * CombatEffectiveness. The three Deserialize loops share one tag switch and differ only in how
 * they find the end of the record. Each embedded card is handed to
 * _CARD.DeserializeLengthDelimited, and the loop then resumes. Serialize writes a scalar only when
 * its has_ flag is set, writes cards whenever the list is non-null, and emits fields in number
 * order 1 to 6.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket 
{ 
[global::System.Serializable]
    public  class _DBOffLineMission
{
	      /// <summary>
	      /// Six presence flags pair with the backing fields. A flag turns true only when its
	      /// setter runs, which includes every assignment made during parsing.
	      /// </summary>
	      private bool m_isHave_id = false;
      private int m_id = default(int);
      private bool m_isHave_acceptTime = false;
      private int m_acceptTime = default(int);
      private bool m_isHave_isNew = false;
      private bool m_isNew = default(bool);
      private bool m_isHave_cards = false;
      private bool m_isHave_ret = false;
      private bool m_ret = default(bool);

      private bool m_isHave_CombatEffectiveness = false;
      private long m_CombatEffectiveness = default(long);
      public _DBOffLineMission()
      {
      }
      public static _DBOffLineMission Deserialize(Stream stream)
      {
          _DBOffLineMission instance = new _DBOffLineMission();
          _DBOffLineMission.Deserialize(stream, instance);
          return instance;
      }
      public static _DBOffLineMission DeserializeLengthDelimited(Stream stream)
      {
          _DBOffLineMission instance = new _DBOffLineMission();
          _DBOffLineMission.DeserializeLengthDelimited(stream, instance);
          return instance;
      }
      public static _DBOffLineMission DeserializeLength(Stream stream, int length)
      {
          _DBOffLineMission instance = new _DBOffLineMission();
          _DBOffLineMission.DeserializeLength(stream, length, instance);
          return instance;
      }
      public static _DBOffLineMission Deserialize(byte[] buffer)
      {
          _DBOffLineMission instance = new _DBOffLineMission();
          using (var ms = new MemoryStream(buffer))
              _DBOffLineMission.Deserialize(ms, instance);
          return instance;
      }
      public static _DBOffLineMission Deserialize(byte[] buffer, _DBOffLineMission instance)
      {
          using (var ms = new MemoryStream(buffer))
              return _DBOffLineMission.Deserialize(ms, instance);
      }
      /// <summary>
      /// Nothing is reset first. On a reused instance, fields absent from the stream keep their old
      /// values and flags, and parsed cards are appended to those already in the list.
      /// </summary>
      public static _DBOffLineMission Deserialize(Stream stream, _DBOffLineMission instance)
      {
          // Provides a list to append to if the setter was earlier given null.
          if(instance.cards == null)
              instance.cards = new List<_CARD>();
          while (true)
          {
              int num = stream.ReadByte();
              if (num == -1)
                  break;
              // Tags 8, 16, 24, 40 and 48 are varint fields 1, 2, 3, 5 and 6. Tag 34 is field 4
              // with wire type 2, a length-prefixed embedded message.
              switch (num)
              {
                  case 8:
                      instance.id = (int)ProtocolParser.ReadUInt64(stream);
                      continue;
                  case 16:
                      // The varint is truncated to int, so only the low 32 bits survive.
                      instance.acceptTime = (int)ProtocolParser.ReadUInt64(stream);
                      continue;
                  case 24:
                      instance.isNew = ProtocolParser.ReadBool(stream);
                      continue;
                  case 34:
                      // The card's length prefix and body are read by
                      // _CARD.DeserializeLengthDelimited, and the loop continues from wherever
                      // that call leaves the stream.
                      instance.cards.Add(_CARD.DeserializeLengthDelimited(stream));
                      continue;
                  case 40:
                      instance.ret = ProtocolParser.ReadBool(stream);
                      continue;
                  case 48:
                      // Reinterpreting the ulong as long restores negative values that Serialize
                      // wrote as ten-byte varints.
                      instance.CombatEffectiveness = (long)ProtocolParser.ReadUInt64(stream);
                      continue;
              }
              // An unrecognised tag is decoded from the byte already read plus any continuation
              // bytes, and its value is then skipped, so fields unknown here do not stop the
              // parse.
              Key key = ProtocolParser.ReadKey((byte)num, stream);
              uint fieldId = key.Field;
              if (fieldId == 0U)
                  throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
              
              ProtocolParser.SkipKey(stream, key);
          }
          return instance;
      }
      public static _DBOffLineMission DeserializeLengthDelimited(Stream stream, _DBOffLineMission instance)
      {
          if(instance.cards == null)
              instance.cards = new List<_CARD>();
          // The absolute end is the position just after the varint prefix plus the prefix value. A
          // record nested in _DBOffLineMissions relies on this to stop before its parent's next
          // tag.
          long limit = ProtocolParser.ReadUInt32(stream);
          limit += stream.Position;
          while (true)
          { 
              // Stopping exactly on the limit is normal. Being past it means a value straddled the
              // declared length.
              if(stream.Position >= limit)
              {
                  if (stream.Position == limit)
                      break;
                  else
                      throw new System.InvalidOperationException("Read past max limit");
              }
              // A stream that ends before the limit throws rather than returning a partial record.
              int num = stream.ReadByte();
              if (num == -1)
                  throw new EndOfStreamException();
              switch (num)
              {
                  case 8:
                      instance.id = (int)ProtocolParser.ReadUInt64(stream);
                      continue;
                  case 16:
                      instance.acceptTime = (int)ProtocolParser.ReadUInt64(stream);
                      continue;
                  case 24:
                      instance.isNew = ProtocolParser.ReadBool(stream);
                      continue;
                  case 34:
                      instance.cards.Add(_CARD.DeserializeLengthDelimited(stream));
                      continue;
                  case 40:
                      instance.ret = ProtocolParser.ReadBool(stream);
                      continue;
                  case 48:
                      instance.CombatEffectiveness = (long)ProtocolParser.ReadUInt64(stream);
                      continue;
              }
              Key key = ProtocolParser.ReadKey((byte)num, stream);
              uint fieldId = key.Field;
              if (fieldId == 0U)
                  throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
              
              ProtocolParser.SkipKey(stream, key);
          }
          return instance;
      }
      public static _DBOffLineMission DeserializeLength(Stream stream, int length, _DBOffLineMission instance)
      {
          if(instance.cards == null)
              instance.cards = new List<_CARD>();
          // The length comes from the caller, so the stream must already be positioned at the
          // first tag.
          long limit = stream.Position + length;
          while (true)
          { 
              if(stream.Position >= limit)
              {
                  if (stream.Position == limit)
                      break;
                  else
                      throw new System.InvalidOperationException("Read past max limit");
              }
              int num = stream.ReadByte();
              if (num == -1)
                  throw new EndOfStreamException();
              switch (num)
              {
                  case 8:
                      instance.id = (int)ProtocolParser.ReadUInt64(stream);
                      continue;
                  case 16:
                      instance.acceptTime = (int)ProtocolParser.ReadUInt64(stream);
                      continue;
                  case 24:
                      instance.isNew = ProtocolParser.ReadBool(stream);
                      continue;
                  case 34:
                      instance.cards.Add(_CARD.DeserializeLengthDelimited(stream));
                      continue;
                  case 40:
                      instance.ret = ProtocolParser.ReadBool(stream);
                      continue;
                  case 48:
                      instance.CombatEffectiveness = (long)ProtocolParser.ReadUInt64(stream);
                      continue;
              }
              Key key = ProtocolParser.ReadKey((byte)num, stream);
              uint fieldId = key.Field;
              if (fieldId == 0U)
                  throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
              
              ProtocolParser.SkipKey(stream, key);
          }
          return instance;
      }
      public static void Serialize(Stream stream, _DBOffLineMission instance)
      {
          // Scalars that were never assigned are omitted, so a new instance with an empty cards
          // list serializes to zero bytes.
          if(instance.has_id == true)
          {
            stream.WriteByte(8);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.id);
          }
          if(instance.has_acceptTime == true)
          {
            stream.WriteByte(16);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.acceptTime);
          }
          if(instance.has_isNew == true)
          {
            stream.WriteByte(24);
            // Written whenever flagged, even if false, so an explicitly assigned false is present
            // again after a round trip.
            ProtocolParser.WriteBool(stream, instance.isNew);
          }
            if (instance.cards != null)
            {
                foreach (var item in instance.cards)
                {
                    // Each card is encoded into its own buffer first, because the varint length
                    // prefix must come before the card bytes. For example, a card that serializes
                    // to 3 bytes goes out as 34, 3, then those 3 bytes.
                    stream.WriteByte(34);
                    using (var ms = new MemoryStream())
                    {
                        _CARD.Serialize(ms, item);
                        uint length = (uint)ms.Length;
                        ProtocolParser.WriteUInt32(stream, length);
                        // GetBuffer returns the MemoryStream's internal array, which can be longer
                        // than the data, so passing length writes only the serialized bytes.
                        stream.Write(ms.GetBuffer(), 0, (int)length);
                    }
                }
            }
          if(instance.has_ret == true)
          {
            stream.WriteByte(40);
            ProtocolParser.WriteBool(stream, instance.ret);
          }

          if(instance.has_CombatEffectiveness == true)
          {
            stream.WriteByte(48);
            // Casting a negative value to ulong sign-extends it, so it takes ten bytes on the
            // wire.
            ProtocolParser.WriteUInt64(stream, (ulong)instance.CombatEffectiveness);
          }
      }
      public static byte[] SerializeToBytes(_DBOffLineMission instance)
      {
          using (var ms = new MemoryStream())
          {
              _DBOffLineMission.Serialize(ms, instance);
              return ms.ToArray();
          }
      }
      public static void SerializeLengthDelimited(Stream stream, _DBOffLineMission instance)
      {
          // Serializing to an array first supplies the exact length for the prefix.
          byte[] buffer = _DBOffLineMission.SerializeToBytes(instance);
          uint length = (uint)buffer.Length;
          ProtocolParser.WriteUInt32(stream, length);
          stream.Write(buffer, 0, buffer.Length);
      }
    public bool has_id
    {
        get{ return this.m_isHave_id; }
    }
      [global::System.ComponentModel.DefaultValue(default(int))]
    public int id
    {
        get{ return m_id; }
        set
        {
            m_id = value;
            m_isHave_id = true;
            
        }
    }
    public bool has_acceptTime
    {
        get{ return this.m_isHave_acceptTime; }
    }
      [global::System.ComponentModel.DefaultValue(default(int))]
    public int acceptTime
    {
        get{ return m_acceptTime; }
        set
        {
            m_acceptTime = value;
            m_isHave_acceptTime = true;
            
        }
    }
    public bool has_isNew
    {
        get{ return this.m_isHave_isNew; }
    }
      [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isNew
    {
        get{ return m_isNew; }
        set
        {
            m_isNew = value;
            m_isHave_isNew = true;
            
        }
    }
    public bool has_cards
    {
        get{ return this.m_isHave_cards; }
    }
      /// <summary>
      /// The list is present and empty from construction, so has_cards stays false unless a list is
      /// assigned through the setter. Adding cards does not set the flag, and Serialize ignores it.
      /// </summary>
      private List<_CARD> m_cards = new List<_CARD>();

    public List<_CARD> cards
    {
        get{ return m_cards; }
        set
        {
            m_cards = value;
            m_isHave_cards = true;
            
        }
    }
    public bool has_ret
    {
        get{ return this.m_isHave_ret; }
    }
      [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool ret
    {
        get{ return m_ret; }
        set
        {
            m_ret = value;
            m_isHave_ret = true;
            
        }
    }
    public bool has_CombatEffectiveness
    {
        get{ return this.m_isHave_CombatEffectiveness; }
    }
      [global::System.ComponentModel.DefaultValue(default(long))]
    public long CombatEffectiveness
    {
        get{ return m_CombatEffectiveness; }
        set
        {
            m_CombatEffectiveness = value;
            m_isHave_CombatEffectiveness = true;
            
        }
    }

  }
}
