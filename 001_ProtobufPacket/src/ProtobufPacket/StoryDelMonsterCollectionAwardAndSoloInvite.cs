/*
 * Defines three protobuf message types, each holding optional scalar or string fields with a
 * paired presence flag, and converts them to and from the protobuf wire format using SilentOrbit's
 * ProtocolParser. Every type follows the same path: static Deserialize overloads create or reuse
 * an instance, read key bytes from a stream, dispatch on them, and assign through property setters
 * that also raise the presence flag. Serialize writes a key byte and then a value for each field
 * it chooses to emit. Reading comes in three modes: until end of stream, after a varint length
 * prefix, or for a caller-given byte count. SerializeLengthDelimited writes the same varint prefix
 * that DeserializeLengthDelimited expects.
 */
namespace ProtobufPacket
{
  using System;
  using System.IO;
  using SilentOrbit.ProtocolBuffers;
  using static SilentOrbit.ProtocolBuffers.ProtocolParser;

	/// <summary>
	/// Message with a single optional int at field 1, varint-encoded; because Serialize skips the
	/// field when it was never set, a fresh instance serializes to zero bytes.
	/// </summary>
	[Serializable]
	public class CG_STORY_LEVEL_DEL_MONSTER 
	{
    
		/// <summary>
		/// Only the monsterId setter raises this flag, and nothing here lowers it again.
		/// </summary>
		private bool m_isHave_monsterId;
		private int m_monsterId;
		
		/// <summary>
		/// Reads until the stream ends, so the stream must hold this message and nothing after it;
		/// use the length-bounded variants when more data follows.
		/// </summary>
		public static CG_STORY_LEVEL_DEL_MONSTER Deserialize(Stream stream)
		{
      var instance = new CG_STORY_LEVEL_DEL_MONSTER();
		  ProtobufPacket.CG_STORY_LEVEL_DEL_MONSTER.Deserialize(stream, instance);
		  return instance;
		}

    public static CG_STORY_LEVEL_DEL_MONSTER DeserializeLengthDelimited(Stream stream)
    {
      var instance = new CG_STORY_LEVEL_DEL_MONSTER();
      ProtobufPacket.CG_STORY_LEVEL_DEL_MONSTER.DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    /// <summary>
    /// The length is taken as the byte count of this message starting at the current Position, so
    /// the stream must support Position.
    /// </summary>
    public static CG_STORY_LEVEL_DEL_MONSTER DeserializeLength(Stream stream, int length)
    {
      var instance = new CG_STORY_LEVEL_DEL_MONSTER();
      ProtobufPacket.CG_STORY_LEVEL_DEL_MONSTER.DeserializeLength(stream, length, instance);
      return instance;
    }
    
		/// <summary>
		/// The whole buffer is one message; an empty buffer yields an instance whose has_monsterId
		/// is false.
		/// </summary>
		public static ProtobufPacket.CG_STORY_LEVEL_DEL_MONSTER Deserialize(byte[] buffer)
		{
			ProtobufPacket.CG_STORY_LEVEL_DEL_MONSTER instance = new ProtobufPacket.CG_STORY_LEVEL_DEL_MONSTER();
			using (var ms = new MemoryStream(buffer))
				ProtobufPacket.CG_STORY_LEVEL_DEL_MONSTER.Deserialize(ms, instance);
			return instance;
		}

    /// <summary>
    /// Fills a caller-supplied instance, so fields absent from the buffer keep their earlier values
    /// and presence flags; reuse does not reset anything.
    /// </summary>
    public static CG_STORY_LEVEL_DEL_MONSTER Deserialize(byte[] buffer, CG_STORY_LEVEL_DEL_MONSTER instance)
    {
      using (var ms = new MemoryStream(buffer))
        ProtobufPacket.CG_STORY_LEVEL_DEL_MONSTER.Deserialize(ms, instance);
      return instance;
    }
		
		/// <summary>
		/// Each key byte 8 is field 1 with wire type 0 (1 &lt;&lt; 3 | 0), matched directly as one
		/// byte; any other key, including multi-byte keys, falls to the default branch.
		/// </summary>
		public static ProtobufPacket.CG_STORY_LEVEL_DEL_MONSTER Deserialize(Stream stream, ProtobufPacket.CG_STORY_LEVEL_DEL_MONSTER instance)
		{
			while (true)
			{
				// A -1 from ReadByte means end of stream, which is the only normal way out of this
				// loop.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					case 8:
						// The varint is read as 64 bits and cast, keeping the low 32 bits, so -1
						// written as the 10-byte varint 0xFFFFFFFFFFFFFFFF reads back as -1; if
						// the field repeats, the last value wins.
						instance.monsterId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						// ReadKey finishes decoding the key from this byte plus any continuation
						// bytes into field number and wire type, and SkipKey consumes the value
						// according to that wire type, so unknown fields are passed over.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						// Field number 0 is never valid in protobuf and usually means the reader
						// is misaligned inside the data.
						if(key.Field == 0)
							throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}

			return instance;
		}
	
    public static ProtobufPacket.CG_STORY_LEVEL_DEL_MONSTER DeserializeLengthDelimited(Stream stream, CG_STORY_LEVEL_DEL_MONSTER instance)
    {
			// The varint length prefix is read as uint32 and widened to long before it is added to
			// the position.
			long length = ProtocolParser.ReadUInt32(stream);
			
			// The limit is an absolute stream position: with Position 10 after the prefix and
			// length 5, parsing must stop at exactly 15.
			long limit = stream.Position + length;
			while (true)
			{
				// Checked before every key. Landing exactly on the limit ends parsing, while
				// overshooting means a value ran past the declared length. A zero length returns
				// at once without reading a byte.
				if (stream.Position >= limit)
				{
				    if(stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				
				int keyByte = stream.ReadByte();
				// Inside a declared length, running out of data is an error, unlike the
				// read-to-end overload, where it ends parsing.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.monsterId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
		
      return instance;
    }
    
    public static ProtobufPacket.CG_STORY_LEVEL_DEL_MONSTER DeserializeLength(Stream stream, int length, CG_STORY_LEVEL_DEL_MONSTER instance)
    {
			// Same bounded loop with the length supplied by the caller; a negative length puts the
			// limit behind Position, so the first check throws.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
				    if(stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.monsterId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
		
      return instance;
    }
		
		/// <summary>
		/// The field is written only when its flag is set; a negative value cast to ulong becomes a
		/// 10-byte varint.
		/// </summary>
		public static void Serialize(Stream stream, ProtobufPacket.CG_STORY_LEVEL_DEL_MONSTER instance)
		{
			if(instance.has_monsterId)
			{
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.monsterId);
			}
		}
		
		/// <summary>
		/// Serializes into memory so the caller, or SerializeLengthDelimited, knows the exact size.
		/// </summary>
		public static byte[] SerializeToBytes(ProtobufPacket.CG_STORY_LEVEL_DEL_MONSTER instance)
		{
			using (var ms = new MemoryStream())
			{
				ProtobufPacket.CG_STORY_LEVEL_DEL_MONSTER.Serialize(ms, instance);
				return ms.ToArray();
			}
		}

    /// <summary>
    /// The body is built first because the prefix needs its length: monsterId 5 gives body 08 05
    /// and output 02 08 05.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, ProtobufPacket.CG_STORY_LEVEL_DEL_MONSTER instance)
    {
      var data = ProtobufPacket.CG_STORY_LEVEL_DEL_MONSTER.SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint) data.Length);
      stream.Write(data, 0, data.Length);
    }

		public bool has_monsterId
		{
			get{ return this.m_isHave_monsterId;}
		}
		/// <summary>
		/// Assigning any value, including 0, raises the flag, so an explicit 0 still serializes as
		/// 08 00.
		/// </summary>
		public int monsterId
		{
			get{ return this.m_monsterId;}
			set{ this.m_monsterId = value;this.m_isHave_monsterId = true;}
		}
		
	}
	
	
}

namespace ProtobufPacket
{
  using System;
  using System.IO;
  using SilentOrbit.ProtocolBuffers;
  using static SilentOrbit.ProtocolBuffers.ProtocolParser;

	/// <summary>
	/// Message with a single int at field 1; unlike the first message, Serialize emits the field
	/// whether or not it was set.
	/// </summary>
	[Serializable]
	public class GC_COLLECTIONGROUP_RECEIVEAWARD 
	{
    
		/// <summary>
		/// Read only through has_GroupId; Serialize does not consult it.
		/// </summary>
		private bool m_isHave_GroupId;
		private int m_GroupId;
		
		/// <summary>
		/// Reads until the stream ends, so it cannot be used when other data follows in the same
		/// stream.
		/// </summary>
		public static GC_COLLECTIONGROUP_RECEIVEAWARD Deserialize(Stream stream)
		{
      var instance = new GC_COLLECTIONGROUP_RECEIVEAWARD();
		  ProtobufPacket.GC_COLLECTIONGROUP_RECEIVEAWARD.Deserialize(stream, instance);
		  return instance;
		}

    public static GC_COLLECTIONGROUP_RECEIVEAWARD DeserializeLengthDelimited(Stream stream)
    {
      var instance = new GC_COLLECTIONGROUP_RECEIVEAWARD();
      ProtobufPacket.GC_COLLECTIONGROUP_RECEIVEAWARD.DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static GC_COLLECTIONGROUP_RECEIVEAWARD DeserializeLength(Stream stream, int length)
    {
      var instance = new GC_COLLECTIONGROUP_RECEIVEAWARD();
      ProtobufPacket.GC_COLLECTIONGROUP_RECEIVEAWARD.DeserializeLength(stream, length, instance);
      return instance;
    }
    
		public static ProtobufPacket.GC_COLLECTIONGROUP_RECEIVEAWARD Deserialize(byte[] buffer)
		{
			ProtobufPacket.GC_COLLECTIONGROUP_RECEIVEAWARD instance = new ProtobufPacket.GC_COLLECTIONGROUP_RECEIVEAWARD();
			using (var ms = new MemoryStream(buffer))
				ProtobufPacket.GC_COLLECTIONGROUP_RECEIVEAWARD.Deserialize(ms, instance);
			return instance;
		}

    /// <summary>
    /// Populates an existing instance, keeping any field the buffer does not carry.
    /// </summary>
    public static GC_COLLECTIONGROUP_RECEIVEAWARD Deserialize(byte[] buffer, GC_COLLECTIONGROUP_RECEIVEAWARD instance)
    {
      using (var ms = new MemoryStream(buffer))
        ProtobufPacket.GC_COLLECTIONGROUP_RECEIVEAWARD.Deserialize(ms, instance);
      return instance;
    }
		
		/// <summary>
		/// Same dispatch as the first message: key byte 8 sets GroupId, and unknown keys are
		/// skipped.
		/// </summary>
		public static ProtobufPacket.GC_COLLECTIONGROUP_RECEIVEAWARD Deserialize(Stream stream, ProtobufPacket.GC_COLLECTIONGROUP_RECEIVEAWARD instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					case 8:
						// Low 32 bits of the varint are kept, so a value encoded from a negative
						// int round-trips.
						instance.GroupId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}

			return instance;
		}
	
    /// <summary>
    /// Parses exactly the number of bytes given by the leading varint and fails if a field crosses
    /// that boundary.
    /// </summary>
    public static ProtobufPacket.GC_COLLECTIONGROUP_RECEIVEAWARD DeserializeLengthDelimited(Stream stream, GC_COLLECTIONGROUP_RECEIVEAWARD instance)
    {
			long length = ProtocolParser.ReadUInt32(stream);
			
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
				    if(stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.GroupId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
		
      return instance;
    }
    
    /// <summary>
    /// Caller provides the byte count; the stream's Position must be readable for the limit check.
    /// </summary>
    public static ProtobufPacket.GC_COLLECTIONGROUP_RECEIVEAWARD DeserializeLength(Stream stream, int length, GC_COLLECTIONGROUP_RECEIVEAWARD instance)
    {
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
				    if(stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.GroupId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
		
      return instance;
    }
		
		/// <summary>
		/// Always writes key 8 and the value, so an unset instance becomes 08 00, and parsing that
		/// back sets has_GroupId to true with value 0.
		/// </summary>
		public static void Serialize(Stream stream, ProtobufPacket.GC_COLLECTIONGROUP_RECEIVEAWARD instance)
		{
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.GroupId);
		}
		
		public static byte[] SerializeToBytes(ProtobufPacket.GC_COLLECTIONGROUP_RECEIVEAWARD instance)
		{
			using (var ms = new MemoryStream())
			{
				ProtobufPacket.GC_COLLECTIONGROUP_RECEIVEAWARD.Serialize(ms, instance);
				return ms.ToArray();
			}
		}

    /// <summary>
    /// The output is the varint body length followed by the body, for example 02 08 07 for GroupId
    /// 7.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, ProtobufPacket.GC_COLLECTIONGROUP_RECEIVEAWARD instance)
    {
      var data = ProtobufPacket.GC_COLLECTIONGROUP_RECEIVEAWARD.SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint) data.Length);
      stream.Write(data, 0, data.Length);
    }

		public bool has_GroupId
		{
			get{ return this.m_isHave_GroupId;}
		}
		/// <summary>
		/// The setter raises the presence flag along with the value.
		/// </summary>
		public int GroupId
		{
			get{ return this.m_GroupId;}
			set{ this.m_GroupId = value;this.m_isHave_GroupId = true;}
		}
		
	}
	
	
}

namespace ProtobufPacket
{
  using System;
  using System.IO;
  using SilentOrbit.ProtocolBuffers;
  using static SilentOrbit.ProtocolBuffers.ProtocolParser;

	/// <summary>
	/// Message with ten fields numbered 1 to 10: ints and ulongs sent as varints, plus three UTF-8
	/// strings sent length-delimited.
	/// </summary>
	[Serializable]
	public class GC_SOLO_INVITE 
	{
    
		/// <summary>
		/// Each value field is paired with a flag that its property setter raises and nothing
		/// lowers.
		/// </summary>
		private bool m_isHave_SenderGuid;
		private ulong m_SenderGuid;
		
		private bool m_isHave_SenderLevel;
		private int m_SenderLevel;
		
		private bool m_isHave_SenderIcon;
		private ulong m_SenderIcon;
		
		private bool m_isHave_SenderName;
		private string m_SenderName;
		
		private bool m_isHave_SendContent;
		private string m_SendContent;
		
		private bool m_isHave_SenderHeadFrame;
		private int m_SenderHeadFrame;
		
		private bool m_isHave_ReceiverLevel;
		private int m_ReceiverLevel;
		
		private bool m_isHave_ReceiverIcon;
		private ulong m_ReceiverIcon;
		
		private bool m_isHave_ReceiverName;
		private string m_ReceiverName;
		
		private bool m_isHave_ReceiverHeadFrame;
		private int m_ReceiverHeadFrame;
		
		/// <summary>
		/// Reads fields until the stream ends; missing fields keep their defaults, with flags
		/// false.
		/// </summary>
		public static GC_SOLO_INVITE Deserialize(Stream stream)
		{
      var instance = new GC_SOLO_INVITE();
		  ProtobufPacket.GC_SOLO_INVITE.Deserialize(stream, instance);
		  return instance;
		}

    public static GC_SOLO_INVITE DeserializeLengthDelimited(Stream stream)
    {
      var instance = new GC_SOLO_INVITE();
      ProtobufPacket.GC_SOLO_INVITE.DeserializeLengthDelimited(stream, instance);
      return instance;
    }
    
    public static GC_SOLO_INVITE DeserializeLength(Stream stream, int length)
    {
      var instance = new GC_SOLO_INVITE();
      ProtobufPacket.GC_SOLO_INVITE.DeserializeLength(stream, length, instance);
      return instance;
    }
    
		public static ProtobufPacket.GC_SOLO_INVITE Deserialize(byte[] buffer)
		{
			ProtobufPacket.GC_SOLO_INVITE instance = new ProtobufPacket.GC_SOLO_INVITE();
			using (var ms = new MemoryStream(buffer))
				ProtobufPacket.GC_SOLO_INVITE.Deserialize(ms, instance);
			return instance;
		}

    public static GC_SOLO_INVITE Deserialize(byte[] buffer, GC_SOLO_INVITE instance)
    {
      using (var ms = new MemoryStream(buffer))
        ProtobufPacket.GC_SOLO_INVITE.Deserialize(ms, instance);
      return instance;
    }
		
		/// <summary>
		/// Key bytes 8, 16, 24, 48, 56, 64 and 80 are varint fields 1, 2, 3, 6, 7, 8 and 10; 34, 42
		/// and 74 are length-delimited fields 4, 5 and 9 (for example 4 &lt;&lt; 3 | 2 = 34). Field
		/// numbers up to 15 fit a one-byte key, so every known field hits a direct case.
		/// </summary>
		public static ProtobufPacket.GC_SOLO_INVITE Deserialize(Stream stream, ProtobufPacket.GC_SOLO_INVITE instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					case 8:
						// The ulong fields take the full 64-bit varint with no truncation.
						instance.SenderGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.SenderLevel = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.SenderIcon = ProtocolParser.ReadUInt64(stream);
						continue;
					case 34:
						// ReadString consumes a varint length and then that many bytes, decoding
						// them as a string.
						instance.SenderName = ProtocolParser.ReadString(stream);
						continue;
					case 42:
						instance.SendContent = ProtocolParser.ReadString(stream);
						continue;
					case 48:
						// Int fields keep only the low 32 bits of the varint.
						instance.SenderHeadFrame = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 56:
						instance.ReceiverLevel = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 64:
						instance.ReceiverIcon = ProtocolParser.ReadUInt64(stream);
						continue;
					case 74:
						instance.ReceiverName = ProtocolParser.ReadString(stream);
						continue;
					case 80:
						instance.ReceiverHeadFrame = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}

			return instance;
		}
	
    /// <summary>
    /// Same field table as the read-to-end overload, bounded by the leading varint length.
    /// </summary>
    public static ProtobufPacket.GC_SOLO_INVITE DeserializeLengthDelimited(Stream stream, GC_SOLO_INVITE instance)
    {
			long length = ProtocolParser.ReadUInt32(stream);
			
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
				    if(stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				
				// End of stream before the limit is an error here.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.SenderGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.SenderLevel = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.SenderIcon = ProtocolParser.ReadUInt64(stream);
						continue;
					case 34:
						instance.SenderName = ProtocolParser.ReadString(stream);
						continue;
					case 42:
						instance.SendContent = ProtocolParser.ReadString(stream);
						continue;
					case 48:
						instance.SenderHeadFrame = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 56:
						instance.ReceiverLevel = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 64:
						instance.ReceiverIcon = ProtocolParser.ReadUInt64(stream);
						continue;
					case 74:
						instance.ReceiverName = ProtocolParser.ReadString(stream);
						continue;
					case 80:
						instance.ReceiverHeadFrame = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
		
      return instance;
    }
    
    /// <summary>
    /// Bounded by a caller-given length instead of a prefix; the stream must expose Position.
    /// </summary>
    public static ProtobufPacket.GC_SOLO_INVITE DeserializeLength(Stream stream, int length, GC_SOLO_INVITE instance)
    {
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
				    if(stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.SenderGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.SenderLevel = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.SenderIcon = ProtocolParser.ReadUInt64(stream);
						continue;
					case 34:
						instance.SenderName = ProtocolParser.ReadString(stream);
						continue;
					case 42:
						instance.SendContent = ProtocolParser.ReadString(stream);
						continue;
					case 48:
						instance.SenderHeadFrame = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 56:
						instance.ReceiverLevel = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 64:
						instance.ReceiverIcon = ProtocolParser.ReadUInt64(stream);
						continue;
					case 74:
						instance.ReceiverName = ProtocolParser.ReadString(stream);
						continue;
					case 80:
						instance.ReceiverHeadFrame = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
		
      return instance;
    }
		
		/// <summary>
		/// SenderGuid is written unconditionally; the other scalars depend on their flags, but the
		/// strings depend on being non-null, so a string set to null has its flag raised yet is
		/// omitted.
		/// </summary>
		public static void Serialize(Stream stream, ProtobufPacket.GC_SOLO_INVITE instance)
		{
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, instance.SenderGuid);
			if(instance.has_SenderLevel)
			{
				stream.WriteByte(16);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.SenderLevel);
			}
			if(instance.has_SenderIcon)
			{
				stream.WriteByte(24);
				ProtocolParser.WriteUInt64(stream, instance.SenderIcon);
			}
			if (instance.SenderName != null)
			{
				stream.WriteByte(34);
				// WriteBytes puts a varint byte count before the UTF-8 bytes: "ab" yields 22 02 61
				// 62, and an empty string yields 22 00.
				ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.SenderName));
			}
			if (instance.SendContent != null)
			{
				stream.WriteByte(42);
				ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.SendContent));
			}
			if(instance.has_SenderHeadFrame)
			{
				stream.WriteByte(48);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.SenderHeadFrame);
			}
			if(instance.has_ReceiverLevel)
			{
				stream.WriteByte(56);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.ReceiverLevel);
			}
			if(instance.has_ReceiverIcon)
			{
				stream.WriteByte(64);
				ProtocolParser.WriteUInt64(stream, instance.ReceiverIcon);
			}
			if (instance.ReceiverName != null)
			{
				stream.WriteByte(74);
				ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.ReceiverName));
			}
			if(instance.has_ReceiverHeadFrame)
			{
				stream.WriteByte(80);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.ReceiverHeadFrame);
			}
		}
		
		/// <summary>
		/// Collects the serialized fields in memory and returns them as one array.
		/// </summary>
		public static byte[] SerializeToBytes(ProtobufPacket.GC_SOLO_INVITE instance)
		{
			using (var ms = new MemoryStream())
			{
				ProtobufPacket.GC_SOLO_INVITE.Serialize(ms, instance);
				return ms.ToArray();
			}
		}

    /// <summary>
    /// The body is serialized first so its length can be written ahead of it as a varint.
    /// </summary>
    public static void SerializeLengthDelimited(Stream stream, ProtobufPacket.GC_SOLO_INVITE instance)
    {
      var data = ProtobufPacket.GC_SOLO_INVITE.SerializeToBytes(instance);
      ProtocolParser.WriteUInt32(stream, (uint) data.Length);
      stream.Write(data, 0, data.Length);
    }

		/// <summary>
		/// Serialize ignores this flag and always emits SenderGuid, so an unset instance still
		/// sends key 8 with value 0.
		/// </summary>
		public bool has_SenderGuid
		{
			get{ return this.m_isHave_SenderGuid;}
		}
		public ulong SenderGuid
		{
			get{ return this.m_SenderGuid;}
			set{ this.m_SenderGuid = value;this.m_isHave_SenderGuid = true;}
		}
		
		public bool has_SenderLevel
		{
			get{ return this.m_isHave_SenderLevel;}
		}
		public int SenderLevel
		{
			get{ return this.m_SenderLevel;}
			set{ this.m_SenderLevel = value;this.m_isHave_SenderLevel = true;}
		}
		
		public bool has_SenderIcon
		{
			get{ return this.m_isHave_SenderIcon;}
		}
		public ulong SenderIcon
		{
			get{ return this.m_SenderIcon;}
			set{ this.m_SenderIcon = value;this.m_isHave_SenderIcon = true;}
		}
		
		public bool has_SenderName
		{
			get{ return this.m_isHave_SenderName;}
		}
		/// <summary>
		/// Assigning null still raises has_SenderName, so has_SenderName does not say whether
		/// Serialize will write the field.
		/// </summary>
		public string SenderName
		{
			get{ return this.m_SenderName;}
			set{ this.m_SenderName = value;this.m_isHave_SenderName = true;}
		}
		
		public bool has_SendContent
		{
			get{ return this.m_isHave_SendContent;}
		}
		public string SendContent
		{
			get{ return this.m_SendContent;}
			set{ this.m_SendContent = value;this.m_isHave_SendContent = true;}
		}
		
		public bool has_SenderHeadFrame
		{
			get{ return this.m_isHave_SenderHeadFrame;}
		}
		public int SenderHeadFrame
		{
			get{ return this.m_SenderHeadFrame;}
			set{ this.m_SenderHeadFrame = value;this.m_isHave_SenderHeadFrame = true;}
		}
		
		public bool has_ReceiverLevel
		{
			get{ return this.m_isHave_ReceiverLevel;}
		}
		public int ReceiverLevel
		{
			get{ return this.m_ReceiverLevel;}
			set{ this.m_ReceiverLevel = value;this.m_isHave_ReceiverLevel = true;}
		}
		
		public bool has_ReceiverIcon
		{
			get{ return this.m_isHave_ReceiverIcon;}
		}
		public ulong ReceiverIcon
		{
			get{ return this.m_ReceiverIcon;}
			set{ this.m_ReceiverIcon = value;this.m_isHave_ReceiverIcon = true;}
		}
		
		public bool has_ReceiverName
		{
			get{ return this.m_isHave_ReceiverName;}
		}
		public string ReceiverName
		{
			get{ return this.m_ReceiverName;}
			set{ this.m_ReceiverName = value;this.m_isHave_ReceiverName = true;}
		}
		
		public bool has_ReceiverHeadFrame
		{
			get{ return this.m_isHave_ReceiverHeadFrame;}
		}
		/// <summary>
		/// Like every setter in these messages, this one raises the presence flag for any value,
		/// zero included, so the field is then serialized.
		/// </summary>
		public int ReceiverHeadFrame
		{
			get{ return this.m_ReceiverHeadFrame;}
			set{ this.m_ReceiverHeadFrame = value;this.m_isHave_ReceiverHeadFrame = true;}
		}
		
	}
	
	
}
