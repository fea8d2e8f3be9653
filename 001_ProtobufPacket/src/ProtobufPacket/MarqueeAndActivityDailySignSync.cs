/*
 * Defines three protobuf message classes whose static readers and writers walk the wire format key
 * byte by key byte using SilentOrbit's ProtocolParser. Each class reads in three modes: to end of
 * stream, after a varint length prefix, or for a length the caller supplies. All three modes
 * dispatch on single-byte keys and skip unknown fields. GC_ACTIVITY_DAILY_SIGN_SYNC carries one
 * _DBActivityDailySign as field 1 and hands that field to the nested class's length-delimited
 * reader and to its Serialize. Property setters flip a has_ flag, and _DBActivityDailySign writes
 * each of its scalar fields only when that flag is set.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;

namespace ProtobufPacket
{
  #region Enum
  #endregion
}
#region Packets
namespace ProtobufPacket
{
  /// <summary>
  /// Message with a single string, field 1; key byte 10 is 1 &lt;&lt; 3 plus wire type 2
  /// (length-delimited).
  /// </summary>
  [Serializable]
  public class GC_NEW_MARQUEE
  {
    public GC_NEW_MARQUEE () {}
  
    /// <summary>
    /// Reads until the stream reports its end, so everything remaining is taken as one message;
    /// messages framed back to back need the length-delimited form.
    /// </summary>
    public static GC_NEW_MARQUEE Deserialize(Stream stream)
    {
      GC_NEW_MARQUEE instance = new GC_NEW_MARQUEE();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static GC_NEW_MARQUEE DeserializeLengthDelimited(Stream stream)
    {
      GC_NEW_MARQUEE instance = new GC_NEW_MARQUEE();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    /// <summary>
    /// length is the body size in bytes, counted from the stream's current Position.
    /// </summary>
    public static GC_NEW_MARQUEE DeserializeLength(Stream stream, int length)
    {
      GC_NEW_MARQUEE instance = new GC_NEW_MARQUEE();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static GC_NEW_MARQUEE Deserialize(byte[] buffer)
    {
      GC_NEW_MARQUEE instance = new GC_NEW_MARQUEE();
      using(MemoryStream ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    /// <summary>
    /// Merges into the given instance and returns that same reference; a field present in the
    /// buffer overwrites, and an absent one keeps its old value.
    /// </summary>
    public static GC_NEW_MARQUEE Deserialize(byte[] buffer, GC_NEW_MARQUEE instance)
    {
      using(MemoryStream ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    } 

		public static GC_NEW_MARQUEE Deserialize(Stream stream, GC_NEW_MARQUEE instance)
    {
			while(true)
      {
				// Reaching end of stream is the normal stop in this reader, while the bounded
				// readers below throw on it.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
          break;
				switch(keyByte)
        {
				  default:
				  {

            // Any key byte other than the known one lands here, including multi-byte keys for
            // fields above 15; ReadKey completes the key from the stream, and SkipKey discards the
            // value by its wire type.
            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            // Protobuf has no field 0, so a zero here means the stream is misaligned or corrupt.
            if (field == 0)
                throw new Exception("Invalid field id: 0, something went wrong in the stream");

            ProtocolParser.SkipKey(stream, key);
					  continue;
				  }
				  case 10:
					  instance.Content = ProtocolParser.ReadString(stream);
					  continue;
				}
			}
      return instance;
		}
    
    public static GC_NEW_MARQUEE DeserializeLengthDelimited(Stream stream, GC_NEW_MARQUEE instance)
    {
      // The prefix is a varint byte count, and limit is the absolute position where this message
      // must end; this relies on the stream supporting Position.
      long length = ProtocolParser.ReadUInt32(stream);
      long limit = stream.Position + length;
      while (true)
      {
        // Stopping exactly on limit ends the message; passing it means a value ran across the
        // boundary, and this is reported rather than accepted.
        if (stream.Position >= limit)
          if (stream.Position == limit)
            break;
          else
            throw new System.InvalidOperationException("Read past max limit");
        int keyByte = stream.ReadByte();
        // Inside the bounded region, running out of bytes before limit is an error.
        if (keyByte == -1)
          throw new EndOfStreamException();
        switch (keyByte)
        {
          default:
            {
              Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
              uint field = key.Field;
              if (field == 0)
                throw new Exception("Invalid field id: 0, something went wrong in the stream");
              ProtocolParser.SkipKey(stream, key);
              continue;
            }
          case 10:
            instance.Content = ProtocolParser.ReadString(stream);
            continue;
        }
      }
      return instance;
    }
    
    public static GC_NEW_MARQUEE DeserializeLength(Stream stream, int length, GC_NEW_MARQUEE instance)
    {
      // Same bounded loop, but the length comes from the caller; e.g. Position 5 and length 12
      // give limit 17, and the loop must stop at exactly 17.
      long limit = stream.Position + length;
      while(true)
      {
        if (stream.Position >= limit)
          if (stream.Position == limit)
            break;
          else
            throw new System.InvalidOperationException("Read past max limit");
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
          throw new EndOfStreamException();
				switch(keyByte)
        {
				  default:
				  {

            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
                throw new Exception("Invalid field id: 0, something went wrong in the stream");

            ProtocolParser.SkipKey(stream, key);
					  continue;
				  }
				  case 10:
					  instance.Content = ProtocolParser.ReadString(stream);
					  continue;
				}
			}
      return instance;
		}

  
    public static void Serialize(Stream stream, GC_NEW_MARQUEE instance)
    {
      // Content is required here: serializing without it throws instead of writing an empty
      // message.
      if (instance.Content == null)
          throw new ArgumentNullException("Content", "Required by proto specification.");
			stream.WriteByte(10);
      // The string goes out as UTF-8 bytes under wire type 2, which ReadString decodes on the read
      // side.
      ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.Content));
    }
    
    public static byte[] SerializeToBytes(GC_NEW_MARQUEE instance)
    {
      using(MemoryStream ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(Stream stream, GC_NEW_MARQUEE instance)
    {
      // Serializes to an array first, because the varint length prefix has to be written before
      // the body and counts only body bytes.
      byte[] data = GC_NEW_MARQUEE.SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
    private bool m_isHave_Content;
    private string m_Content;
    public bool has_Content
    {
			get { return m_isHave_Content; }
		}
    public string Content
    {
      get { return m_Content; }
      // Any assignment, null included, sets has_Content; the readers use this setter, so
      // has_Content is true after reading a field 1.
      set { m_Content = value; m_isHave_Content = true; }
    }
  }
  
}
namespace ProtobufPacket
{
  /// <summary>
  /// Six varint fields: 1 and 5 are repeated and unpacked, one key byte per element, and 2, 3, 4
  /// and 6 are single ints. Each key byte is field &lt;&lt; 3 with wire type 0, e.g. 24 = 3
  /// &lt;&lt; 3 for SaveSignTimes.
  /// </summary>
  [Serializable]
  public class _DBActivityDailySign
  {
    public _DBActivityDailySign () {}
  
    public static _DBActivityDailySign Deserialize(Stream stream)
    {
      _DBActivityDailySign instance = new _DBActivityDailySign();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static _DBActivityDailySign DeserializeLengthDelimited(Stream stream)
    {
      _DBActivityDailySign instance = new _DBActivityDailySign();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static _DBActivityDailySign DeserializeLength(Stream stream, int length)
    {
      _DBActivityDailySign instance = new _DBActivityDailySign();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static _DBActivityDailySign Deserialize(byte[] buffer)
    {
      _DBActivityDailySign instance = new _DBActivityDailySign();
      using(MemoryStream ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static _DBActivityDailySign Deserialize(byte[] buffer, _DBActivityDailySign instance)
    {
      using(MemoryStream ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    } 

		public static _DBActivityDailySign Deserialize(Stream stream, _DBActivityDailySign instance)
    {
      // Lists are created only when null, and existing contents are kept, so reading into a used
      // instance appends the repeated elements instead of replacing them.
      if(instance.DailySign == null)
				instance.DailySign = new List<int>();
      if(instance.DailySignPhase == null)
				instance.DailySignPhase = new List<int>();
      // The reset goes through the setter, so has_DailySignVersion becomes true; a later Serialize
      // then writes field 6 as 0 even when the input had none.
      instance.DailySignVersion = 0;
			while(true)
      {
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
          break;
				switch(keyByte)
        {
				  case 8:
					  // Each varint is read as 64 bits and cast to int, which keeps the low 32
					  // bits; -1 written as 0xFFFFFFFFFFFFFFFF comes back as -1.
					  instance.DailySign.Add((int)ProtocolParser.ReadUInt64(stream));
					  continue;
				  case 16:
            instance.ActivityDays = (int)ProtocolParser.ReadUInt64(stream);
					  continue;
				  case 24:
            instance.SaveSignTimes = (int)ProtocolParser.ReadUInt64(stream);
					  continue;
				  case 32:
            instance.TodaySaveSignTimes = (int)ProtocolParser.ReadUInt64(stream);
					  continue;
				  case 40:
					  instance.DailySignPhase.Add((int)ProtocolParser.ReadUInt64(stream));
					  continue;
				  case 48:
					  instance.DailySignVersion = (int)ProtocolParser.ReadUInt64(stream);
					  continue;
				  // A packed encoding of field 1 or 5 (key 10 or 42, wire type 2) matches no case
				  // and is skipped here, leaving the list unchanged.
				  default:
				  {

            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
                throw new Exception("Invalid field id: 0, something went wrong in the stream");

            ProtocolParser.SkipKey(stream, key);
					  continue;
				  }
				}
			}
      return instance;
		}
    
    public static _DBActivityDailySign DeserializeLengthDelimited(Stream stream, _DBActivityDailySign instance)
    {
      // Same preparation as the unbounded reader, done before the length prefix is consumed.
      if(instance.DailySign == null)
				instance.DailySign = new List<int>();
      if(instance.DailySignPhase == null)
				instance.DailySignPhase = new List<int>();
      instance.DailySignVersion = 0;
      long length = ProtocolParser.ReadUInt32(stream);
      // limit marks where the body ends; the loop below must land exactly on it.
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit)
          if (stream.Position == limit)
            break;
          else
            throw new System.InvalidOperationException("Read past max limit");
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new EndOfStreamException();
        switch (keyByte)
        {
          case 8:
            instance.DailySign.Add((int)ProtocolParser.ReadUInt64(stream));
            continue;
          case 16:
            instance.ActivityDays = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.SaveSignTimes = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 32:
            instance.TodaySaveSignTimes = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 40:
            instance.DailySignPhase.Add((int)ProtocolParser.ReadUInt64(stream));
            continue;
          case 48:
            instance.DailySignVersion = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          default:
            {
              Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
              uint field = key.Field;
              if (field == 0)
                throw new Exception("Invalid field id: 0, something went wrong in the stream");
              ProtocolParser.SkipKey(stream, key);
              continue;
            }
        }
      }
      return instance;
    }
    
    public static _DBActivityDailySign DeserializeLength(Stream stream, int length, _DBActivityDailySign instance)
    {
      // Same preparation as the other readers, so all three modes share the append and
      // version-reset behaviour.
      if(instance.DailySign == null)
				instance.DailySign = new List<int>();
      if(instance.DailySignPhase == null)
				instance.DailySignPhase = new List<int>();
      instance.DailySignVersion = 0;
      long limit = stream.Position + length;
      while(true)
      {
        if (stream.Position >= limit)
          if (stream.Position == limit)
            break;
          else
            throw new System.InvalidOperationException("Read past max limit");
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
          throw new EndOfStreamException();
				switch(keyByte)
        {
				  case 8:
					  instance.DailySign.Add((int)ProtocolParser.ReadUInt64(stream));
					  continue;
				  case 16:
            instance.ActivityDays = (int)ProtocolParser.ReadUInt64(stream);
					  continue;
				  case 24:
            instance.SaveSignTimes = (int)ProtocolParser.ReadUInt64(stream);
					  continue;
				  case 32:
            instance.TodaySaveSignTimes = (int)ProtocolParser.ReadUInt64(stream);
					  continue;
				  case 40:
					  instance.DailySignPhase.Add((int)ProtocolParser.ReadUInt64(stream));
					  continue;
				  case 48:
					  instance.DailySignVersion = (int)ProtocolParser.ReadUInt64(stream);
					  continue;
				  default:
				  {

            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
                throw new Exception("Invalid field id: 0, something went wrong in the stream");

            ProtocolParser.SkipKey(stream, key);
					  continue;
				  }
				}
			}
      return instance;
		}

  
    public static void Serialize(Stream stream, _DBActivityDailySign instance)
    {
      // Repeated fields are written whenever the list is non-null, regardless of has_DailySign; an
      // empty list writes nothing.
      if(instance.DailySign != null)
      {
        foreach(int element in instance.DailySign)
        {
        stream.WriteByte(8);
        // A negative element cast to ulong becomes a ten-byte varint, and the reader's int cast
        // restores it.
        ProtocolParser.WriteUInt64(stream, (ulong)element);
        }
      }
      // Each scalar is written only when its has_ flag is set, so an assigned 0 is still written
      // and an unassigned field is left out.
      if(instance.has_ActivityDays)
      {
			stream.WriteByte(16);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.ActivityDays);
      }
      if(instance.has_SaveSignTimes)
      {
			stream.WriteByte(24);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.SaveSignTimes);
      }
      if(instance.has_TodaySaveSignTimes)
      {
			stream.WriteByte(32);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.TodaySaveSignTimes);
      }
      // Written after fields 2 to 4, so the output follows field number order; the readers accept
      // any order.
      if(instance.DailySignPhase != null)
      {
        foreach(int element in instance.DailySignPhase)
        {
          stream.WriteByte(40);
          ProtocolParser.WriteUInt64(stream, (ulong)element);
        }
      }
      if(instance.has_DailySignVersion)
      {
			stream.WriteByte(48);
        ProtocolParser.WriteUInt64(stream, (ulong)instance.DailySignVersion);
      }
    }
    
    public static byte[] SerializeToBytes(_DBActivityDailySign instance)
    {
      using(MemoryStream ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(Stream stream, _DBActivityDailySign instance)
    {
      // The body is built first so its byte count can precede it as a varint, the framing
      // DeserializeLengthDelimited reads back.
      byte[] data = _DBActivityDailySign.SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
    private bool m_isHave_DailySign;
    /// <summary>
    /// Starts as an empty list, so the readers can append to it at once; has_DailySign stays false
    /// until the setter runs.
    /// </summary>
    private List<int> m_DailySign = new List<int>();
    public bool has_DailySign
    {
			get { return m_isHave_DailySign; }
		}
    public List<int> DailySign
    {
      get { return m_DailySign; }
      // Replacing the list sets has_DailySign, but Serialize looks only at whether the list is
      // null.
      set { m_DailySign = value; m_isHave_DailySign = true; }
    }
    private bool m_isHave_ActivityDays;
    private int m_ActivityDays;
    public bool has_ActivityDays
    {
			get { return m_isHave_ActivityDays; }
		}
    public int ActivityDays
    {
      get { return m_ActivityDays; }
      set { m_ActivityDays = value; m_isHave_ActivityDays = true; }
    }
    private bool m_isHave_SaveSignTimes;
    private int m_SaveSignTimes;
    public bool has_SaveSignTimes
    {
			get { return m_isHave_SaveSignTimes; }
		}
    public int SaveSignTimes
    {
      get { return m_SaveSignTimes; }
      set { m_SaveSignTimes = value; m_isHave_SaveSignTimes = true; }
    }
    private bool m_isHave_TodaySaveSignTimes;
    private int m_TodaySaveSignTimes;
    public bool has_TodaySaveSignTimes
    {
			get { return m_isHave_TodaySaveSignTimes; }
		}
    public int TodaySaveSignTimes
    {
      get { return m_TodaySaveSignTimes; }
      set { m_TodaySaveSignTimes = value; m_isHave_TodaySaveSignTimes = true; }
    }
    private bool m_isHave_DailySignPhase;
    /// <summary>
    /// Same pattern as DailySign: empty list by default, flag set only through the setter.
    /// </summary>
    private List<int> m_DailySignPhase = new List<int>();
    public bool has_DailySignPhase
    {
			get { return m_isHave_DailySignPhase; }
		}
    public List<int> DailySignPhase
    {
      get { return m_DailySignPhase; }
      set { m_DailySignPhase = value; m_isHave_DailySignPhase = true; }
    }
    private bool m_isHave_DailySignVersion;
    private int m_DailySignVersion;
    public bool has_DailySignVersion
    {
			get { return m_isHave_DailySignVersion; }
		}
    public int DailySignVersion
    {
      get { return m_DailySignVersion; }
      set { m_DailySignVersion = value; m_isHave_DailySignVersion = true; }
    }
  }
  
}
namespace ProtobufPacket
{
  /// <summary>
  /// Wraps one _DBActivityDailySign as embedded field 1 (key byte 10, wire type 2).
  /// </summary>
  [Serializable]
  public class GC_ACTIVITY_DAILY_SIGN_SYNC
  {
    public GC_ACTIVITY_DAILY_SIGN_SYNC () {}
  
    public static GC_ACTIVITY_DAILY_SIGN_SYNC Deserialize(Stream stream)
    {
      GC_ACTIVITY_DAILY_SIGN_SYNC instance = new GC_ACTIVITY_DAILY_SIGN_SYNC();
      Deserialize(stream, instance);
      return instance;
    }
    
    public static GC_ACTIVITY_DAILY_SIGN_SYNC DeserializeLengthDelimited(Stream stream)
    {
      GC_ACTIVITY_DAILY_SIGN_SYNC instance = new GC_ACTIVITY_DAILY_SIGN_SYNC();
      DeserializeLengthDelimited(stream, instance);
      return instance;
    }

    public static GC_ACTIVITY_DAILY_SIGN_SYNC DeserializeLength(Stream stream, int length)
    {
      GC_ACTIVITY_DAILY_SIGN_SYNC instance = new GC_ACTIVITY_DAILY_SIGN_SYNC();
      DeserializeLength(stream, length, instance);
      return instance;
    }

    public static GC_ACTIVITY_DAILY_SIGN_SYNC Deserialize(byte[] buffer)
    {
      GC_ACTIVITY_DAILY_SIGN_SYNC instance = new GC_ACTIVITY_DAILY_SIGN_SYNC();
      using(MemoryStream ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    }
    
    public static GC_ACTIVITY_DAILY_SIGN_SYNC Deserialize(byte[] buffer, GC_ACTIVITY_DAILY_SIGN_SYNC instance)
    {
      using(MemoryStream ms = new MemoryStream(buffer))
        Deserialize(ms, instance);
      return instance;
    } 

		public static GC_ACTIVITY_DAILY_SIGN_SYNC Deserialize(Stream stream, GC_ACTIVITY_DAILY_SIGN_SYNC instance)
    {
			while(true)
      {
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
          break;
				switch(keyByte)
        {
				  default:
				  {

            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
                throw new Exception("Invalid field id: 0, something went wrong in the stream");

            ProtocolParser.SkipKey(stream, key);
					  continue;
				  }
				  case 10:
            // A nested instance is built only for the first field 1; a repeated field 1 merges
            // into the existing one and appends to its lists.
            if(instance.DailySign == null)
							instance.DailySign = _DBActivityDailySign.DeserializeLengthDelimited(stream);
						else
							_DBActivityDailySign.DeserializeLengthDelimited(stream, instance.DailySign);
					  continue;
				}
			}
      return instance;
		}
    
    public static GC_ACTIVITY_DAILY_SIGN_SYNC DeserializeLengthDelimited(Stream stream, GC_ACTIVITY_DAILY_SIGN_SYNC instance)
    {
      long length = ProtocolParser.ReadUInt32(stream);
      long limit = stream.Position + length;
      while (true)
      {
        if (stream.Position >= limit)
          if (stream.Position == limit)
            break;
          else
            throw new System.InvalidOperationException("Read past max limit");
        int keyByte = stream.ReadByte();
        if (keyByte == -1)
          throw new EndOfStreamException();
        switch (keyByte)
        {
          default:
            {
              Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
              uint field = key.Field;
              if (field == 0)
                throw new Exception("Invalid field id: 0, something went wrong in the stream");
              ProtocolParser.SkipKey(stream, key);
              continue;
            }
          case 10:
            // The nested reader consumes its own length prefix and stops on its limit, so this
            // loop resumes right after the embedded message.
            if(instance.DailySign == null)
              instance.DailySign = _DBActivityDailySign.DeserializeLengthDelimited(stream);
            else
              _DBActivityDailySign.DeserializeLengthDelimited(stream, instance.DailySign);
            continue;
        }
      }
      return instance;
    }
    
    public static GC_ACTIVITY_DAILY_SIGN_SYNC DeserializeLength(Stream stream, int length, GC_ACTIVITY_DAILY_SIGN_SYNC instance)
    {
      long limit = stream.Position + length;
      while(true)
      {
        if (stream.Position >= limit)
          if (stream.Position == limit)
            break;
          else
            throw new System.InvalidOperationException("Read past max limit");
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
          throw new EndOfStreamException();
				switch(keyByte)
        {
				  default:
				  {

            Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            uint field = key.Field;
            if (field == 0)
                throw new Exception("Invalid field id: 0, something went wrong in the stream");

            ProtocolParser.SkipKey(stream, key);
					  continue;
				  }
				  case 10:
            if(instance.DailySign == null)
							instance.DailySign = _DBActivityDailySign.DeserializeLengthDelimited(stream);
						else
							_DBActivityDailySign.DeserializeLengthDelimited(stream, instance.DailySign);
					  continue;
				}
			}
      return instance;
		}

  
    public static void Serialize(Stream stream, GC_ACTIVITY_DAILY_SIGN_SYNC instance)
    {
      // Field 1 is left out when DailySign is null, its default, so a fresh sync message
      // serializes to zero bytes.
      if(instance.DailySign != null)
      {
			// The nested message is serialized into a scratch stream first, so its length is known
			// before the varint prefix is written.
			stream.WriteByte(10);
        using(MemoryStream ms = new MemoryStream())
        {
        	_DBActivityDailySign.Serialize(ms, instance.DailySign);
          uint bytes = (uint)ms.Length;
          ProtocolParser.WriteUInt32(stream, bytes);
          // GetBuffer returns the internal array, which can be longer than the data written, so
          // only bytes bytes are copied.
          stream.Write(ms.GetBuffer(), 0, (int)bytes);
        }
      }
    }
    
    public static byte[] SerializeToBytes(GC_ACTIVITY_DAILY_SIGN_SYNC instance)
    {
      using(MemoryStream ms = new MemoryStream())
      {
        Serialize(ms, instance);
        return ms.ToArray();
      }
    }

    public static void SerializeLengthDelimited(Stream stream, GC_ACTIVITY_DAILY_SIGN_SYNC instance)
    {
      // Same framing as the other classes: the body's byte count as a varint, then the body.
      byte[] data = GC_ACTIVITY_DAILY_SIGN_SYNC.SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint)data.Length);
      stream.Write(data, 0, data.Length);
    }
    private bool m_isHave_DailySign;
    /// <summary>
    /// Null until assigned or read; the readers create it on the first field 1.
    /// </summary>
    private _DBActivityDailySign m_DailySign;
    public bool has_DailySign
    {
			get { return m_isHave_DailySign; }
		}
    public _DBActivityDailySign DailySign
    {
      get { return m_DailySign; }
      // The readers assign through this setter only when DailySign was null, so merging into an
      // existing object leaves the flag as it was.
      set { m_DailySign = value; m_isHave_DailySign = true; }
    }
  }
  
}
#endregion
