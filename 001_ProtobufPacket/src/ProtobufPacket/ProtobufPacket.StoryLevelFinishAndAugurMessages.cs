/*
 * Two protocol-buffer message classes that convert between objects and bytes:
 * GC_UPDATE_STORY_LEVEL_FIN holds one flag, two repeated integer fields and two repeated nested
 * messages, and _Augur holds eleven scalar fields. Each class has three readers. One reads until
 * the stream ends, one reads a varint length prefix and then that many bytes, and one reads a
 * caller-given byte count. Every reader matches single-byte wire tags in a switch and hands any
 * other key to ProtocolParser so it can be skipped. Writers emit a field only when its has_ flag
 * is set (for scalars) or its list is non-null. The length-prefixed writer and reader are designed
 * to be used as a pair.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
namespace ProtobufPacket
{
	/// <summary>
	/// Wire tags are built as (field number &lt;&lt; 3) | wire type. So 8, 16 and 24 are fields 1
	/// to 3 as varints, while 34 and 42 are fields 4 and 5 as length-delimited nested messages.
	/// </summary>
	[global::System.Serializable]
	public class GC_UPDATE_STORY_LEVEL_FIN
  {
			public GC_UPDATE_STORY_LEVEL_FIN() {}
		/// <summary>
		/// Each m_isHave_ flag becomes true only through its property setter, and it is never
		/// cleared. For Full, the flag decides whether Serialize writes the field.
		/// </summary>
		private bool m_isHave_Full;
		private bool m_Full;
		private bool m_isHave_Finished_Levels;
		/// <summary>
		/// The lists start out empty and non-null, so the readers' null checks normally leave them
		/// alone. Adding items through Add does not set the matching m_isHave_ flag.
		/// </summary>
		private List<int> m_Finished_Levels = new List<int>();
		private bool m_isHave_Stars;
		private List<int> m_Stars = new List<int>();
		private bool m_isHave_AwardFlagData;
		private List<_DBStoryCopySceneAward> m_AwardFlagData = new List<_DBStoryCopySceneAward>();
		private bool m_isHave_QuartzSetData;
		private List<_DBStoryCopySceneQuartzSet> m_QuartzSetData = new List<_DBStoryCopySceneQuartzSet>();
/// <summary>
/// Reads a message that fills the whole stream. Reading stops only when ReadByte reports end of
/// stream, so no other data may follow the message.
/// </summary>
public static GC_UPDATE_STORY_LEVEL_FIN Deserialize(global::System.IO.Stream stream)
		{
			GC_UPDATE_STORY_LEVEL_FIN instance = new GC_UPDATE_STORY_LEVEL_FIN();
			Deserialize(stream, instance);
			return instance;
		}
	
		/// <summary>
		/// Reads a varint length prefix and then exactly that many bytes, leaving the stream
		/// positioned just after the message. It pairs with SerializeLengthDelimited.
		/// </summary>
		public static GC_UPDATE_STORY_LEVEL_FIN DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			GC_UPDATE_STORY_LEVEL_FIN instance = new GC_UPDATE_STORY_LEVEL_FIN();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
    /// <summary>
    /// The caller already knows the body size, so no prefix is read. The stream must report
    /// Position, because the end point is computed from it.
    /// </summary>
    public static GC_UPDATE_STORY_LEVEL_FIN DeserializeLength(global::System.IO.Stream stream, int length)
    {
      GC_UPDATE_STORY_LEVEL_FIN instance = new GC_UPDATE_STORY_LEVEL_FIN();
      DeserializeLength(stream, length, instance);
      return instance;
    }
		/// <summary>
		/// Wraps the array in a MemoryStream, so the whole array is treated as one message.
		/// </summary>
		public static GC_UPDATE_STORY_LEVEL_FIN Deserialize(byte[] buffer)
		{
			GC_UPDATE_STORY_LEVEL_FIN instance = new GC_UPDATE_STORY_LEVEL_FIN();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Fills a caller-supplied instance. Because list fields are appended to, reusing an
		/// instance adds to its earlier contents instead of replacing them.
		/// </summary>
		public static GC_UPDATE_STORY_LEVEL_FIN Deserialize(byte[] buffer, GC_UPDATE_STORY_LEVEL_FIN instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
    /// <summary>
    /// Reads tags until end of stream. Repeated fields may appear any number of times and in any
    /// order, and each occurrence appends one item.
    /// </summary>
    public static GC_UPDATE_STORY_LEVEL_FIN Deserialize(global::System.IO.Stream stream, GC_UPDATE_STORY_LEVEL_FIN instance)
    {
      // A caller can assign null through the setters. These checks restore empty lists so the Add
      // calls below cannot hit a null reference.
      if (instance.Finished_Levels == null)
        instance.Finished_Levels = new List<int>();
      if (instance.Stars == null)
        instance.Stars = new List<int>();
      if (instance.AwardFlagData == null)
        instance.AwardFlagData = new List<_DBStoryCopySceneAward>();
      if (instance.QuartzSetData == null)
        instance.QuartzSetData = new List<_DBStoryCopySceneQuartzSet>();
      while (true)
			{
				// A tag of 128 or more takes more than one byte. That case misses every switch
				// case and falls through to ReadKey, which receives this first byte and reads the
				// rest.
				int num = stream.ReadByte();
				if (num == -1)
					break;
				switch (num)
        {
          case 8:
            // Full is set through the property, so has_Full becomes true even when the value read
            // is false.
            instance.Full = ProtocolParser.ReadBool(stream);
            continue;
          case 16:
            // Negative ints are written as 64-bit varints by Serialize, so the value read here is
            // cast back to int. For example, -1 goes out as (ulong)0xFFFFFFFFFFFFFFFF in 10 varint
            // bytes, and the low 32 bits read back as -1.
            instance.Finished_Levels.Add((int)ProtocolParser.ReadUInt64(stream));
            continue;
          case 24:
            instance.Stars.Add((int)ProtocolParser.ReadUInt64(stream));
            continue;
          case 34:
            // The matching Serialize branch writes a length prefix followed by the nested bytes.
            // The nested reader called here must therefore consume both.
            instance.AwardFlagData.Add(_DBStoryCopySceneAward.DeserializeLengthDelimited(stream));
            continue;
          case 42:
            instance.QuartzSetData.Add(_DBStoryCopySceneQuartzSet.DeserializeLengthDelimited(stream));
            continue;
        }
				// Handles unknown or multi-byte tags. Any field number other than 0 is skipped
				// according to its wire type, so newer senders with extra fields can still be
				// read.
				Key key = ProtocolParser.ReadKey((byte)num, stream);
        uint field = key.Field;
        if (field != 0u)
        {
          ProtocolParser.SkipKey(stream, key);
          continue;
        }
				// A field number of 0 is never valid in the wire format. It usually means the
				// reader is out of step with the data.
				throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
      }
			return instance;
		}
		/// <summary>
		/// Same parsing as the unbounded reader, except the loop is bounded by an absolute end
		/// position instead of end of stream.
		/// </summary>
		public static GC_UPDATE_STORY_LEVEL_FIN DeserializeLengthDelimited(global::System.IO.Stream stream, GC_UPDATE_STORY_LEVEL_FIN instance)
		{
			if(instance.Finished_Levels == null)
				instance.Finished_Levels = new List<int>();
			if(instance.Stars == null)
				instance.Stars = new List<int>();
			if(instance.AwardFlagData == null)
				instance.AwardFlagData = new List<_DBStoryCopySceneAward>();
			if(instance.QuartzSetData == null)
				instance.QuartzSetData = new List<_DBStoryCopySceneQuartzSet>();
			// The prefix is a varint. It is widened to long so that adding the stream position
			// cannot overflow an int.
			long limit = ProtocolParser.ReadUInt32(stream);
            // Example: a prefix of 5 read when Position is 10 gives limit 15. The loop runs while
            // Position is below 15 and finishes cleanly only at exactly 15.
            limit += stream.Position;
            while (true)
            {
                if (stream.Position < limit)
                {
                    int num = stream.ReadByte();
                    switch (num)
                    {
                        // Running out of data before the announced length is reached is an error
                        // here. In the unbounded reader, the same condition is the normal way to
                        // stop.
                        case -1:
                            throw new System.IO.EndOfStreamException();
                        case 8:
						instance.Full = ProtocolParser.ReadBool(stream);
						continue;
						case 16:
						instance.Finished_Levels.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
						case 24:
						instance.Stars.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
						case 34:
                            instance.AwardFlagData.Add(_DBStoryCopySceneAward.DeserializeLengthDelimited(stream));
							continue;
						case 42:
                            instance.QuartzSetData.Add(_DBStoryCopySceneQuartzSet.DeserializeLengthDelimited(stream));
							continue;
                    }
				
                    Key key = ProtocolParser.ReadKey((byte)num, stream);
                    uint field = key.Field;
                    if (field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				
                    ProtocolParser.SkipKey(stream, key);
                    continue;
                }
                // Position can pass the limit when a field's bytes cross the boundary. That means
                // the length prefix and the content disagree, so the reader throws instead of
                // returning a partly read message.
                if (stream.Position == limit)
                    break;
                else
                    throw new System.InvalidOperationException("Read past max limit");
            }
			return instance;
		}
		/// <summary>
		/// Identical to DeserializeLengthDelimited except for how the limit is obtained. A length
		/// of 0 reads nothing, provided Position is read correctly.
		/// </summary>
		public static GC_UPDATE_STORY_LEVEL_FIN DeserializeLength(global::System.IO.Stream stream, int length, GC_UPDATE_STORY_LEVEL_FIN instance)
		{
			if(instance.Finished_Levels == null)
				instance.Finished_Levels = new List<int>();
			if(instance.Stars == null)
				instance.Stars = new List<int>();
			if(instance.AwardFlagData == null)
				instance.AwardFlagData = new List<_DBStoryCopySceneAward>();
			if(instance.QuartzSetData == null)
				instance.QuartzSetData = new List<_DBStoryCopySceneQuartzSet>();
			// length is an int, so the sum is done in long and cannot overflow.
			long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position < limit)
                {
                    int num = stream.ReadByte();
                    switch (num)
                    {
                        case -1:
                            throw new System.IO.EndOfStreamException();
                        case 8:
						instance.Full = ProtocolParser.ReadBool(stream);
						continue;
						case 16:
						instance.Finished_Levels.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
						case 24:
						instance.Stars.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
						case 34:
                            instance.AwardFlagData.Add(_DBStoryCopySceneAward.DeserializeLengthDelimited(stream));
							continue;
						case 42:
                            instance.QuartzSetData.Add(_DBStoryCopySceneQuartzSet.DeserializeLengthDelimited(stream));
							continue;
                    }
				
                    Key key = ProtocolParser.ReadKey((byte)num, stream);
                    uint field = key.Field;
                    if (field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				
                    ProtocolParser.SkipKey(stream, key);
                    continue;
                }
                if (stream.Position == limit)
                    break;
                else
                    throw new System.InvalidOperationException("Read past max limit");
            }
			return instance;
		}
	
  /// <summary>
  /// Fields are written in field-number order. For scalars the has_ flag decides inclusion. For
  /// lists only a null check applies, so has_Finished_Levels and the other list flags do not affect
  /// output.
  /// </summary>
  public static void Serialize(global::System.IO.Stream stream, GC_UPDATE_STORY_LEVEL_FIN instance)
		{
			if(instance.has_Full)
			{
				// The tag is written before the value, matching case 8 in the readers.
				stream.WriteByte(8);
				ProtocolParser.WriteBool(stream, instance.Full);
			}
			if(instance.Finished_Levels != null)
			{
				// Each list element gets its own tag and value, which is the unpacked repeated
				// encoding. An empty list writes nothing.
				foreach(var element in instance.Finished_Levels)
				{
					stream.WriteByte(16);
					// The cast sign-extends negative values. For example, -2 becomes
					// 0xFFFFFFFFFFFFFFFE and takes 10 varint bytes, where a positive value of the
					// same size would take far fewer.
					ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
			if(instance.Stars != null)
			{
				foreach(var element in instance.Stars)
				{
					stream.WriteByte(24);
					ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
			if (instance.AwardFlagData != null)
			{
				foreach(var element in instance.AwardFlagData)
				{
					stream.WriteByte(34);
					// Each nested message is first written to a scratch stream, because its byte
					// length has to be written before its body.
					using (var ms = new MemoryStream())
					{
						_DBStoryCopySceneAward.Serialize(ms, element);
						// Length is read after the nested Serialize call so that it counts every
						// byte that call wrote.
						uint bytesLength = (uint)ms.Length;
						ProtocolParser.WriteUInt32(stream, bytesLength);
						// GetBuffer returns the stream's internal array, which can be longer than
						// the data. Only bytesLength bytes are copied.
						stream.Write(ms.GetBuffer(), 0, (int)bytesLength);
					}
				}
			}
			if (instance.QuartzSetData != null)
			{
				foreach(var element in instance.QuartzSetData)
				{
					// Same length-prefix scheme as AwardFlagData, using tag 42 (field 5).
					stream.WriteByte(42);
					using (var ms = new MemoryStream())
					{
						_DBStoryCopySceneQuartzSet.Serialize(ms, element);
						uint bytesLength = (uint)ms.Length;
						ProtocolParser.WriteUInt32(stream, bytesLength);
						stream.Write(ms.GetBuffer(), 0, (int)bytesLength);
					}
				}
			}
		}
		/// <summary>
		/// ToArray copies exactly the written bytes, unlike GetBuffer above. The result can be
		/// passed to Deserialize(byte[]).
		/// </summary>
		public static byte[] SerializeToBytes(GC_UPDATE_STORY_LEVEL_FIN instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
	
		/// <summary>
		/// Serializes the whole message first so its size is known, then writes that size as a
		/// varint prefix. This is the layout that DeserializeLengthDelimited and the nested-message
		/// readers expect.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_UPDATE_STORY_LEVEL_FIN instance)
		{
			byte[] bytes = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)bytes.Length);
			stream.Write(bytes, 0, bytes.Length);
		}
	
  
  
    /// <summary>
    /// Reports whether Full was ever assigned. Serialize uses it to decide whether field 1 is
    /// written.
    /// </summary>
    public bool has_Full
    {
      get
      {
        return m_isHave_Full;
      }
    }
				public bool Full
		{
			get
			{
				return m_Full;
			}
			set
			{
				m_Full = value;
        m_isHave_Full = true;
			}
		}
    public bool has_Finished_Levels
    {
      get
      {
        return m_isHave_Finished_Levels;
      }
    }
    /// <summary>
    /// Assigning a list here replaces the reference instead of copying it. Later changes made by
    /// the caller show up in this message.
    /// </summary>
    public List<int> Finished_Levels
		{
			get
			{
				return m_Finished_Levels;
			}
			set
			{
				// The flag is set even when value is null. Serialize then skips the field because
				// of its own null check.
				m_Finished_Levels = value;
        m_isHave_Finished_Levels = true;
			}
		}
    public bool has_Stars
    {
      get
      {
        return m_isHave_Stars;
      }
    }
    public List<int> Stars
		{
			get
			{
				return m_Stars;
			}
			set
			{
				m_Stars = value;
        m_isHave_Stars = true;
			}
		}
    public bool has_AwardFlagData
    {
      get
      {
        return m_isHave_AwardFlagData;
      }
    }
    /// <summary>
    /// The nested messages are held as references, and the getter returns the live list.
    /// </summary>
    public List<_DBStoryCopySceneAward> AwardFlagData
		{
			get
			{
				return m_AwardFlagData;
			}
			set
			{
				m_AwardFlagData = value;
        m_isHave_AwardFlagData = true;
			}
		}
    public bool has_QuartzSetData
    {
      get
      {
        return m_isHave_QuartzSetData;
      }
    }
    public List<_DBStoryCopySceneQuartzSet> QuartzSetData
		{
			get
			{
				return m_QuartzSetData;
			}
			set
			{
				m_QuartzSetData = value;
        m_isHave_QuartzSetData = true;
			}
		}
  }
}

namespace ProtobufPacket
{
	/// <summary>
	/// All eleven fields are scalars with varint tags 8, 16, and so on up to 88 (fields 1 to 11). A
	/// field that appears more than once ends up holding its last value.
	/// </summary>
	[global::System.Serializable]
	public class _Augur
  {
			public _Augur() {}
		/// <summary>
		/// Each field has a matching has_ flag. The flag stays false until the property is
		/// assigned, and Serialize writes only the fields whose flag is set.
		/// </summary>
		private bool m_isHave_Guid;
		private ulong m_Guid;
		private bool m_isHave_Id;
		private int m_Id;
		private bool m_isHave_Count;
		private int m_Count;
		private bool m_isHave_LeftTime;
		private int m_LeftTime;
		private bool m_isHave_Open;
		private bool m_Open;
		private bool m_isHave_Valid;
		private bool m_Valid;
		private bool m_isHave_OpenTime;
		private int m_OpenTime;
		private bool m_isHave_ValidTimestamp;
		private long m_ValidTimestamp;
		private bool m_isHave_Amount;
		private int m_Amount;
		private bool m_isHave_Value1;
		private int m_Value1;
		private bool m_isHave_Value2;
		private int m_Value2;
/// <summary>
/// Like the other class's reader, this consumes the stream until it ends.
/// </summary>
public static _Augur Deserialize(global::System.IO.Stream stream)
		{
			_Augur instance = new _Augur();
			Deserialize(stream, instance);
			return instance;
		}
	
		public static _Augur DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			_Augur instance = new _Augur();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
    public static _Augur DeserializeLength(global::System.IO.Stream stream, int length)
    {
      _Augur instance = new _Augur();
      DeserializeLength(stream, length, instance);
      return instance;
    }
		public static _Augur Deserialize(byte[] buffer)
		{
			_Augur instance = new _Augur();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Fields that are missing from the buffer keep their previous values and flags on the
		/// supplied instance. Fields that are present are overwritten.
		/// </summary>
		public static _Augur Deserialize(byte[] buffer, _Augur instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
    /// <summary>
    /// There are no lists here, so unlike the other class no null checks are needed before the
    /// loop.
    /// </summary>
    public static _Augur Deserialize(global::System.IO.Stream stream, _Augur instance)
    {
      while (true)
			{
				int num = stream.ReadByte();
				if (num == -1)
					break;
				switch (num)
        {
          case 8:
            // Guid is already ulong, so it is assigned without a cast.
            instance.Guid = ProtocolParser.ReadUInt64(stream);
            continue;
          case 16:
            instance.Id = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.Count = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 32:
            instance.LeftTime = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 40:
            instance.Open = ProtocolParser.ReadBool(stream);
            continue;
          case 48:
            instance.Valid = ProtocolParser.ReadBool(stream);
            continue;
          case 56:
            instance.OpenTime = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 64:
            // The cast keeps all 64 bits. A value written from a negative long reads back as the
            // same negative number.
            instance.ValidTimestamp = (long)ProtocolParser.ReadUInt64(stream);
            continue;
          case 72:
            // Values of 2^31 or more wrap around when cast. For example, 2147483648 reads back as
            // -2147483648.
            instance.Amount = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 80:
            instance.Value1 = (int)ProtocolParser.ReadUInt64(stream);
            continue;
          case 88:
            instance.Value2 = (int)ProtocolParser.ReadUInt64(stream);
            continue;
        }
				// Keys longer than one byte, or tags with no case above, are decoded here and
				// skipped unless their field number is 0.
				Key key = ProtocolParser.ReadKey((byte)num, stream);
        uint field = key.Field;
        if (field != 0u)
        {
          ProtocolParser.SkipKey(stream, key);
          continue;
        }
				throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
      }
			return instance;
		}
		/// <summary>
		/// The limit logic is the same as in GC_UPDATE_STORY_LEVEL_FIN. A message with no fields
		/// ends right after its prefix, and zero fields are read.
		/// </summary>
		public static _Augur DeserializeLengthDelimited(global::System.IO.Stream stream, _Augur instance)
		{
			// Widened to long so that adding Position stays safe from int overflow.
			long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if (stream.Position < limit)
                {
                    int num = stream.ReadByte();
                    switch (num)
                    {
                        case -1:
                            throw new System.IO.EndOfStreamException();
                        case 8:
						instance.Guid = ProtocolParser.ReadUInt64(stream);
						continue;
						case 16:
						instance.Id = (int)ProtocolParser.ReadUInt64(stream);
						continue;
						case 24:
						instance.Count = (int)ProtocolParser.ReadUInt64(stream);
						continue;
						case 32:
						instance.LeftTime = (int)ProtocolParser.ReadUInt64(stream);
						continue;
						case 40:
						instance.Open = ProtocolParser.ReadBool(stream);
						continue;
						case 48:
						instance.Valid = ProtocolParser.ReadBool(stream);
						continue;
						case 56:
						instance.OpenTime = (int)ProtocolParser.ReadUInt64(stream);
						continue;
						case 64:
						instance.ValidTimestamp = (long)ProtocolParser.ReadUInt64(stream);
						continue;
						case 72:
						instance.Amount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
						case 80:
						instance.Value1 = (int)ProtocolParser.ReadUInt64(stream);
						continue;
						case 88:
						instance.Value2 = (int)ProtocolParser.ReadUInt64(stream);
						continue;
                    }
				
                    Key key = ProtocolParser.ReadKey((byte)num, stream);
                    uint field = key.Field;
                    if (field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				
                    ProtocolParser.SkipKey(stream, key);
                    continue;
                }
                // The body must end exactly on the limit. Overshooting means the prefix is
                // inconsistent with the data.
                if (stream.Position == limit)
                    break;
                else
                    throw new System.InvalidOperationException("Read past max limit");
            }
			return instance;
		}
		public static _Augur DeserializeLength(global::System.IO.Stream stream, int length, _Augur instance)
		{
			// Needs a stream that reports Position. The limit is absolute, not relative.
			long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position < limit)
                {
                    int num = stream.ReadByte();
                    switch (num)
                    {
                        case -1:
                            throw new System.IO.EndOfStreamException();
                        case 8:
						instance.Guid = ProtocolParser.ReadUInt64(stream);
						continue;
						case 16:
						instance.Id = (int)ProtocolParser.ReadUInt64(stream);
						continue;
						case 24:
						instance.Count = (int)ProtocolParser.ReadUInt64(stream);
						continue;
						case 32:
						instance.LeftTime = (int)ProtocolParser.ReadUInt64(stream);
						continue;
						case 40:
						instance.Open = ProtocolParser.ReadBool(stream);
						continue;
						case 48:
						instance.Valid = ProtocolParser.ReadBool(stream);
						continue;
						case 56:
						instance.OpenTime = (int)ProtocolParser.ReadUInt64(stream);
						continue;
						case 64:
						instance.ValidTimestamp = (long)ProtocolParser.ReadUInt64(stream);
						continue;
						case 72:
						instance.Amount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
						case 80:
						instance.Value1 = (int)ProtocolParser.ReadUInt64(stream);
						continue;
						case 88:
						instance.Value2 = (int)ProtocolParser.ReadUInt64(stream);
						continue;
                    }
				
                    Key key = ProtocolParser.ReadKey((byte)num, stream);
                    uint field = key.Field;
                    if (field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				
                    ProtocolParser.SkipKey(stream, key);
                    continue;
                }
                if (stream.Position == limit)
                    break;
                else
                    throw new System.InvalidOperationException("Read past max limit");
            }
			return instance;
		}
	
  /// <summary>
  /// Fields are written in field-number order, and only those whose property was assigned. A fresh
  /// instance serializes to zero bytes.
  /// </summary>
  public static void Serialize(global::System.IO.Stream stream, _Augur instance)
		{
			if(instance.has_Guid)
			{
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, instance.Guid);
			}
			if(instance.has_Id)
			{
				stream.WriteByte(16);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.Id);
			}
			if(instance.has_Count)
			{
				stream.WriteByte(24);
				// Sign extension makes a negative Count take 10 bytes. Readers cast back to int
				// and recover the original value.
				ProtocolParser.WriteUInt64(stream, (ulong)instance.Count);
			}
			if(instance.has_LeftTime)
			{
				stream.WriteByte(32);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.LeftTime);
			}
			if(instance.has_Open)
			{
				stream.WriteByte(40);
				ProtocolParser.WriteBool(stream, instance.Open);
			}
			if(instance.has_Valid)
			{
				stream.WriteByte(48);
				ProtocolParser.WriteBool(stream, instance.Valid);
			}
			if(instance.has_OpenTime)
			{
				stream.WriteByte(56);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.OpenTime);
			}
			if(instance.has_ValidTimestamp)
			{
				stream.WriteByte(64);
				// The long-to-ulong cast keeps the bit pattern, which matches the reverse cast in
				// the readers.
				ProtocolParser.WriteUInt64(stream, (ulong)instance.ValidTimestamp);
			}
			if(instance.has_Amount)
			{
				stream.WriteByte(72);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.Amount);
			}
			if(instance.has_Value1)
			{
				stream.WriteByte(80);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.Value1);
			}
			if(instance.has_Value2)
			{
				stream.WriteByte(88);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.Value2);
			}
		}
		/// <summary>
		/// Returns just the written bytes.
		/// </summary>
		public static byte[] SerializeToBytes(_Augur instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
	
		/// <summary>
		/// Writes a varint length then the body, which is the layout DeserializeLengthDelimited
		/// expects.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, _Augur instance)
		{
			byte[] bytes = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)bytes.Length);
			stream.Write(bytes, 0, bytes.Length);
		}
	
  
  
    public bool has_Guid
    {
      get
      {
        return m_isHave_Guid;
      }
    }
				/// <summary>
				/// Assigning any value, including 0, marks the field as present, so it is written
				/// on the next Serialize.
				/// </summary>
				public ulong Guid
		{
			get
			{
				return m_Guid;
			}
			set
			{
				m_Guid = value;
        m_isHave_Guid = true;
			}
		}
    public bool has_Id
    {
      get
      {
        return m_isHave_Id;
      }
    }
				public int Id
		{
			get
			{
				return m_Id;
			}
			set
			{
				m_Id = value;
        m_isHave_Id = true;
			}
		}
    public bool has_Count
    {
      get
      {
        return m_isHave_Count;
      }
    }
				public int Count
		{
			get
			{
				return m_Count;
			}
			set
			{
				m_Count = value;
        m_isHave_Count = true;
			}
		}
    public bool has_LeftTime
    {
      get
      {
        return m_isHave_LeftTime;
      }
    }
				public int LeftTime
		{
			get
			{
				return m_LeftTime;
			}
			set
			{
				m_LeftTime = value;
        m_isHave_LeftTime = true;
			}
		}
    public bool has_Open
    {
      get
      {
        return m_isHave_Open;
      }
    }
				public bool Open
		{
			get
			{
				return m_Open;
			}
			set
			{
				m_Open = value;
        m_isHave_Open = true;
			}
		}
    public bool has_Valid
    {
      get
      {
        return m_isHave_Valid;
      }
    }
				public bool Valid
		{
			get
			{
				return m_Valid;
			}
			set
			{
				m_Valid = value;
        m_isHave_Valid = true;
			}
		}
    public bool has_OpenTime
    {
      get
      {
        return m_isHave_OpenTime;
      }
    }
				public int OpenTime
		{
			get
			{
				return m_OpenTime;
			}
			set
			{
				m_OpenTime = value;
        m_isHave_OpenTime = true;
			}
		}
    public bool has_ValidTimestamp
    {
      get
      {
        return m_isHave_ValidTimestamp;
      }
    }
				/// <summary>
				/// Stored as long and sent as a 64-bit varint. Unlike the int fields, no truncation
				/// happens on read.
				/// </summary>
				public long ValidTimestamp
		{
			get
			{
				return m_ValidTimestamp;
			}
			set
			{
				m_ValidTimestamp = value;
        m_isHave_ValidTimestamp = true;
			}
		}
    public bool has_Amount
    {
      get
      {
        return m_isHave_Amount;
      }
    }
				public int Amount
		{
			get
			{
				return m_Amount;
			}
			set
			{
				m_Amount = value;
        m_isHave_Amount = true;
			}
		}
    public bool has_Value1
    {
      get
      {
        return m_isHave_Value1;
      }
    }
				public int Value1
		{
			get
			{
				return m_Value1;
			}
			set
			{
				m_Value1 = value;
        m_isHave_Value1 = true;
			}
		}
    public bool has_Value2
    {
      get
      {
        return m_isHave_Value2;
      }
    }
				/// <summary>
				/// The setter sets m_isHave_Value2, which makes Serialize emit tag 88 and the
				/// value.
				/// </summary>
				public int Value2
		{
			get
			{
				return m_Value2;
			}
			set
			{
				m_Value2 = value;
        m_isHave_Value2 = true;
			}
		}
  }
}
