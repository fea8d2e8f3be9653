/*
 * Reads and writes one response message in Protocol Buffers encoding with the SilentOrbit
 * ProtocolParser helpers. The message holds an enum result, three repeated lists of 64-bit ids, an
 * optional count and a repeated list of strings, each backed by a private value plus an m_isHave
 * flag that the setter raises. The three stream readers first reset ret and make sure all four
 * lists exist, then loop over single-byte keys, appending repeated entries and skipping unknown
 * fields. They differ in whether they stop at end of stream, at the end given by a varint length
 * prefix, or after a caller-given length. Serialize writes the fields in field-number order,
 * SerializeToBytes captures that output as an array, and SerializeLengthDelimited prefixes the
 * array with its length.
 */
using System.Collections.Generic;

namespace ProtobufPacket{
		/// <summary>
		/// Response message whose readers accept fields 2 to 7 as single-byte keys; no field 1 is
		/// read or written by this class.
		/// </summary>
		[global::System.Serializable]
	public class GC_QUICK_GET_GIVE_FRIEND_POINT_RET
	{
		#region Static interface

		/// <summary>
		/// Reads a new instance until end of stream; the two-argument overload describes the field
		/// handling.
		/// </summary>
		public static GC_QUICK_GET_GIVE_FRIEND_POINT_RET Deserialize(System.IO.Stream stream)
		{
			var instance = new GC_QUICK_GET_GIVE_FRIEND_POINT_RET();
			Deserialize(stream, instance);
			return instance;
		}

		/// <summary>
		/// Reads a varint length prefix and then exactly that many bytes into a new instance.
		/// </summary>
		public static GC_QUICK_GET_GIVE_FRIEND_POINT_RET DeserializeLengthDelimited(System.IO.Stream stream)
		{
			GC_QUICK_GET_GIVE_FRIEND_POINT_RET instance = new GC_QUICK_GET_GIVE_FRIEND_POINT_RET();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// Reads exactly length bytes from the current position into a new instance.
		/// </summary>
		public static GC_QUICK_GET_GIVE_FRIEND_POINT_RET DeserializeLength(System.IO.Stream stream, int length)
		{
			GC_QUICK_GET_GIVE_FRIEND_POINT_RET instance = new GC_QUICK_GET_GIVE_FRIEND_POINT_RET();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		/// <summary>
		/// Wraps the array in a MemoryStream, which is disposed on return, and reads to its end.
		/// </summary>
		public static GC_QUICK_GET_GIVE_FRIEND_POINT_RET Deserialize(byte[] buffer)
		{
			var instance = new GC_QUICK_GET_GIVE_FRIEND_POINT_RET();
			using(var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Fills the caller's instance from the array and returns that same object; its lists are
		/// appended to, not cleared.
		/// </summary>
		public static GC_QUICK_GET_GIVE_FRIEND_POINT_RET Deserialize(byte[] buffer, GC_QUICK_GET_GIVE_FRIEND_POINT_RET instance)
		{
			using(var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Unbounded reader that stops when ReadByte returns -1, so it suits a buffer holding
		/// exactly one whole message.
		/// </summary>
		public static GC_QUICK_GET_GIVE_FRIEND_POINT_RET Deserialize(System.IO.Stream stream, GC_QUICK_GET_GIVE_FRIEND_POINT_RET instance)
		{
			
			// ret is reset before reading so that a message without field 2 decodes as fpr_get,
			// the enum's value 0. Going through the setter also makes has_ret true whether or not
			// the field was present.
			instance.ret = FRIEND_POINT_RET.fpr_get;
			// The lists start empty from the field initializers, so these checks act only when a
			// caller has assigned null. Existing contents are kept, and decoded elements are
			// appended after them.
			if(instance.dailyGetFriendPointGuids == null)
				instance.dailyGetFriendPointGuids = new List<ulong>();
			if(instance.dailyGiveFriendPointGuids == null)
				instance.dailyGiveFriendPointGuids = new List<ulong>();
			if(instance.dailyCanGetFriendPointGuids == null)
				instance.dailyCanGetFriendPointGuids = new List<ulong>();
			if(instance.recallOpenIds == null)
				instance.recallOpenIds = new List<string>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					
          // Key 16 is field 2 with varint encoding, and the enum travels as its integer value; for
          // example, bytes 0x10 0x01 give fpr_give. Numbers outside the enum are still cast and
          // stored.
          case 16:
            instance.ret = (FRIEND_POINT_RET) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          // Keys 24, 32 and 40 are fields 3, 4 and 5 with varint wire type. Each occurrence
          // carries one element, so a list of three ids arrives as three key-value pairs and is
          // appended in order. Adding through the getter leaves the matching has_ flag unchanged.
          case 24:
            instance.dailyGetFriendPointGuids.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 32:
            instance.dailyGiveFriendPointGuids.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 40:
            instance.dailyCanGetFriendPointGuids.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          // Key 48 is field 6 with varint encoding. The 64-bit value is cast to int, keeping the
          // low 32 bits, and a later occurrence overwrites an earlier one.
          case 48:
            instance.dailyGetFriendPointTimes = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          // Key 58 is field 7 with wire type 2, length-delimited: ReadString reads a varint byte
          // count and then that many bytes as UTF-8.
          case 58:
            instance.recallOpenIds.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
            continue;
				}
            
				
				// Any other byte is decoded as a full key and its value is skipped, so fields this
				// class does not declare are tolerated; field 0 means the stream has lost step
				// with the encoding.
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
	
		/// <summary>
		/// Same field handling as the unbounded reader, but the body ends at a varint length prefix
		/// measured from the position after the prefix, which needs a stream with a readable
		/// Position.
		/// </summary>
		public static GC_QUICK_GET_GIVE_FRIEND_POINT_RET DeserializeLengthDelimited(System.IO.Stream stream, GC_QUICK_GET_GIVE_FRIEND_POINT_RET instance)
		{
			
			instance.ret = FRIEND_POINT_RET.fpr_get;
			if(instance.dailyGetFriendPointGuids == null)
				instance.dailyGetFriendPointGuids = new List<ulong>();
			if(instance.dailyGiveFriendPointGuids == null)
				instance.dailyGiveFriendPointGuids = new List<ulong>();
			if(instance.dailyCanGetFriendPointGuids == null)
				instance.dailyCanGetFriendPointGuids = new List<ulong>();
			if(instance.recallOpenIds == null)
				instance.recallOpenIds = new List<string>();
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// Reaching the limit exactly ends the message. Overshooting means a value ran past
				// the declared length and aborts with an exception, and reaching end of stream
				// before the limit is also an error.
				if(stream.Position >= limit)
					if(stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					
          case 16:
            instance.ret = (FRIEND_POINT_RET) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.dailyGetFriendPointGuids.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 32:
            instance.dailyGiveFriendPointGuids.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 40:
            instance.dailyCanGetFriendPointGuids.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 48:
            instance.dailyGetFriendPointTimes = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 58:
            instance.recallOpenIds.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
            continue;
				}
            
				
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		/// <summary>
		/// Same as the length-delimited reader, but the caller gives the byte count; with length 0,
		/// only the resets above take place.
		/// </summary>
		public static GC_QUICK_GET_GIVE_FRIEND_POINT_RET DeserializeLength(System.IO.Stream stream, int length, GC_QUICK_GET_GIVE_FRIEND_POINT_RET instance)
		{
			
			instance.ret = FRIEND_POINT_RET.fpr_get;
			if(instance.dailyGetFriendPointGuids == null)
				instance.dailyGetFriendPointGuids = new List<ulong>();
			if(instance.dailyGiveFriendPointGuids == null)
				instance.dailyGiveFriendPointGuids = new List<ulong>();
			if(instance.dailyCanGetFriendPointGuids == null)
				instance.dailyCanGetFriendPointGuids = new List<ulong>();
			if(instance.recallOpenIds == null)
				instance.recallOpenIds = new List<string>();
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
					if(stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					
          case 16:
            instance.ret = (FRIEND_POINT_RET) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 24:
            instance.dailyGetFriendPointGuids.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 32:
            instance.dailyGiveFriendPointGuids.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 40:
            instance.dailyCanGetFriendPointGuids.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
            continue;
          case 48:
            instance.dailyGetFriendPointTimes = (int) global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            continue;
          case 58:
            instance.recallOpenIds.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream));
            continue;
				}
            
				
				var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		/// <summary>
		/// Writes fields in ascending field number, with each repeated element under its own key
		/// and no packing, which matches what the readers above expect.
		/// </summary>
		public static void Serialize(System.IO.Stream stream, GC_QUICK_GET_GIVE_FRIEND_POINT_RET instance)
		{
			
			// ret has no presence check and is written on every call, so even the default fpr_get
			// costs two bytes, 0x10 0x00.
			stream.WriteByte(16);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.ret);
      // A null list is skipped and an empty list writes nothing. Unlike the count, the lists are
      // emitted according to their contents, not their has_ flags.
      if(instance.dailyGetFriendPointGuids != null)
          foreach(var elem in instance.dailyGetFriendPointGuids)
        {
          stream.WriteByte(24);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, elem);
        }
      if(instance.dailyGiveFriendPointGuids != null)
          foreach(var elem in instance.dailyGiveFriendPointGuids)
        {
          stream.WriteByte(32);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, elem);
        }
      if(instance.dailyCanGetFriendPointGuids != null)
          foreach(var elem in instance.dailyCanGetFriendPointGuids)
        {
          stream.WriteByte(40);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, elem);
        }
      // The count is written only once its setter has run. The cast to ulong turns a negative
      // value into a ten-byte varint, which the reader's int cast turns back into the same number.
      if(instance.has_dailyGetFriendPointTimes)
      {
        stream.WriteByte(48);
        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.dailyGetFriendPointTimes);
      }
      // Each string is written as key 58, then WriteBytes adds the varint byte length before the
      // UTF-8 bytes. Example: "ab" becomes 0x3A 0x02 0x61 0x62.
      if(instance.recallOpenIds != null)
          foreach(var elem in instance.recallOpenIds)
        {
          stream.WriteByte(58);
          global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(elem));
        }
    }
		
		public static byte[] SerializeToBytes(GC_QUICK_GET_GIVE_FRIEND_POINT_RET instance)
		{
			using(var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Builds the body first so that its byte length can precede it as a varint, the framing
		/// DeserializeLengthDelimited reads.
		/// </summary>
		public static void SerializeLengthDelimited(System.IO.Stream stream, GC_QUICK_GET_GIVE_FRIEND_POINT_RET instance)
		{
			var data = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}

		#endregion
		

    /// <summary>
    /// Values of ret, numbered 0 to 5 in declaration order by C# default; these integers are what
    /// travel on the wire, so reordering or inserting members changes the encoding.
    /// </summary>
    public enum FRIEND_POINT_RET
		{
			fpr_get,
			fpr_give,
			fpr_all,
			fpr_can_get,
			fpr_times,
			fpr_recall_info,
			
		}
		
		/// <summary>
		/// Each field pairs a value with an m_isHave flag that only its setter raises; nothing in
		/// this class clears a flag.
		/// </summary>
		private bool m_isHave_ret ;
		private FRIEND_POINT_RET m_ret ;
    private bool m_isHave_dailyGetFriendPointGuids ;
    private bool m_isHave_dailyGiveFriendPointGuids ;
    private bool m_isHave_dailyCanGetFriendPointGuids ;
    private bool m_isHave_dailyGetFriendPointTimes ;
    private int m_dailyGetFriendPointTimes ;
    private bool m_isHave_recallOpenIds ;
    /// <summary>
    /// The lists begin empty rather than null, so callers and Serialize can iterate them without a
    /// null check unless a null is assigned.
    /// </summary>
    private global::System.Collections.Generic.List<ulong> m_dailyGetFriendPointGuids = new global::System.Collections.Generic.List<ulong>();
    private global::System.Collections.Generic.List<ulong> m_dailyGiveFriendPointGuids = new global::System.Collections.Generic.List<ulong>();
    private global::System.Collections.Generic.List<ulong> m_dailyCanGetFriendPointGuids = new global::System.Collections.Generic.List<ulong>();
    private global::System.Collections.Generic.List<string> m_recallOpenIds = new global::System.Collections.Generic.List<string>();

		public bool has_ret
		{ 
			get{ return m_isHave_ret; }
		}
		public FRIEND_POINT_RET ret
		{
			get
			{
			    return m_ret;
			}
			set
			{
			    m_ret = value;
			    m_isHave_ret = true;				
			}
		}
    public bool has_dailyGetFriendPointGuids
    { 
			get{ return m_isHave_dailyGetFriendPointGuids; }
		}
    public global::System.Collections.Generic.List<ulong> dailyGetFriendPointGuids
    {
      get { return m_dailyGetFriendPointGuids; }
      // Assigning a list, including null, marks it present; changing the contents of the list
      // returned by the getter does not.
      set
      {
        m_dailyGetFriendPointGuids = value;
        m_isHave_dailyGetFriendPointGuids = true;
      }
    }
    
    public bool has_dailyGiveFriendPointGuids
    { 
			get{ return m_isHave_dailyGiveFriendPointGuids; }
		}
    public global::System.Collections.Generic.List<ulong> dailyGiveFriendPointGuids
    {
      get { return m_dailyGiveFriendPointGuids; }
      set
      {
        m_dailyGiveFriendPointGuids = value;
        m_isHave_dailyGiveFriendPointGuids = true;
      }
    }
    
    public bool has_dailyCanGetFriendPointGuids
    { 
			get{ return m_isHave_dailyCanGetFriendPointGuids; }
		}
    public global::System.Collections.Generic.List<ulong> dailyCanGetFriendPointGuids
    {
      get { return m_dailyCanGetFriendPointGuids; }
      set
      {
        m_dailyCanGetFriendPointGuids = value;
        m_isHave_dailyCanGetFriendPointGuids = true;
      }
    }
    
    public bool has_dailyGetFriendPointTimes
    { 
			get{ return m_isHave_dailyGetFriendPointTimes; }
		}
    public int dailyGetFriendPointTimes
    {
      get { return m_dailyGetFriendPointTimes; }
      set
      {
        m_dailyGetFriendPointTimes = value;
        m_isHave_dailyGetFriendPointTimes = true;
      }
    }
    
    public bool has_recallOpenIds
    { 
			get{ return m_isHave_recallOpenIds; }
		}
    public global::System.Collections.Generic.List<string> recallOpenIds
    {
      get { return m_recallOpenIds; }
      set
      {
        m_recallOpenIds = value;
        m_isHave_recallOpenIds = true;
      }
    }
    
	}
}
