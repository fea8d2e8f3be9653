/*
 * Defines four protocol buffer message types whose static methods read and write the protobuf wire
 * format through SilentOrbit.ProtocolBuffers.ProtocolParser. Every property setter stores the
 * value and raises a matching has_ flag. Each Serialize writes a scalar field only when that flag
 * is set, so an explicitly assigned zero still goes on the wire. Reading is done by three loops
 * per type: one that runs to the end of the stream, one bounded by a varint length prefix, and one
 * bounded by a length the caller passes in. The other overloads only create an instance or wrap a
 * byte array in a MemoryStream, then delegate to those loops.
 */
#pragma warning disable 1591, 0612, 3021

#region Designer generated code

namespace ProtobufPacket {

  #region Messages
    /// <summary>
    /// Message with two optional varint fields: field 1 is ticketNum and field 2 is isTdBattle.
    /// Each pair of private fields holds a value plus a presence flag, so an unset field can be
    /// told apart from one set to 0 or false.
    /// </summary>
    [global::System.Serializable]
    public class GC_SYNC_GUILDBOSSTRAIL {
    /// <summary>
    /// Presence flag for field 1. Only the ticketNum setter raises it and nothing lowers it, so
    /// once it is set, every later Serialize writes the field.
    /// </summary>
    private bool m_isHave_ticketNum;
    private int m_ticketNum;
    public bool has_ticketNum{
      get{
        return m_isHave_ticketNum;
      }
    }
    /// <summary>
    /// Assigning any value, 0 included, marks the field present. Reading while has_ticketNum is
    /// false returns the default 0.
    /// </summary>
    public int ticketNum {
      get { return m_ticketNum;}
      set {
		m_ticketNum = value;
		m_isHave_ticketNum = true;
      }
    }

    private bool m_isHave_isTdBattle;
    private bool m_isTdBattle;
    public bool has_isTdBattle{
      get{
        return m_isHave_isTdBattle;
      }
    }
    /// <summary>
    /// Assigning false still counts as present, so Serialize will emit field 2 with value 0.
    /// </summary>
    public bool isTdBattle {
      get { return m_isTdBattle;}
      set {
		m_isTdBattle = value;
		m_isHave_isTdBattle = true;
      }
    }


    /// <summary>
    /// Treats everything up to the end of the stream as one message. If more data follows in the
    /// same stream, use the length-delimited form instead.
    /// </summary>
    public static GC_SYNC_GUILDBOSSTRAIL Deserialize(global::System.IO.Stream stream)
    {
        GC_SYNC_GUILDBOSSTRAIL instance = new GC_SYNC_GUILDBOSSTRAIL();
        Deserialize(stream, instance);
        return instance;
    }
    
    /// <summary>
    /// Expects a varint byte count in front of the message, in the layout that
    /// SerializeLengthDelimited writes.
    /// </summary>
    public static GC_SYNC_GUILDBOSSTRAIL DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
        GC_SYNC_GUILDBOSSTRAIL instance = new GC_SYNC_GUILDBOSSTRAIL();
        DeserializeLengthDelimited(stream, instance);
        return instance;
    }
    
    /// <summary>
    /// Takes the byte count from the caller rather than from the stream, for framing that carries
    /// the length somewhere else.
    /// </summary>
    public static GC_SYNC_GUILDBOSSTRAIL DeserializeLength(global::System.IO.Stream stream, int length)
    {
        GC_SYNC_GUILDBOSSTRAIL instance = new GC_SYNC_GUILDBOSSTRAIL();
        DeserializeLength(stream, length, instance);
        return instance;
    }
    
    /// <summary>
    /// The MemoryStream wrapping the array is disposed once parsing ends. An empty array gives an
    /// instance where nothing was read, and only the reset in the stream overload has been applied.
    /// </summary>
    public static GC_SYNC_GUILDBOSSTRAIL Deserialize(byte[] buffer)
    {
        GC_SYNC_GUILDBOSSTRAIL instance = new GC_SYNC_GUILDBOSSTRAIL();
        using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
            Deserialize(ms, instance);
        return instance;
    }
    
	/// <summary>
	/// Parses into an existing instance. Fields absent from the buffer keep the values the instance
	/// already held, except isTdBattle, which the stream overload resets first.
	/// </summary>
	public static GC_SYNC_GUILDBOSSTRAIL Deserialize(byte[] buffer, GC_SYNC_GUILDBOSSTRAIL instance) {
        using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
            Deserialize(ms, instance);
        return instance;
    }

    public static GC_SYNC_GUILDBOSSTRAIL Deserialize(global::System.IO.Stream stream, GC_SYNC_GUILDBOSSTRAIL instance)
    {
            // This reset goes through the setter, so it also raises has_isTdBattle. A message
            // parsed without field 2 therefore still reports it present, and a later Serialize
            // writes field 2 as false.
            instance.isTdBattle = false;
			// Reaching the end of the stream where a key byte would start is the only normal way
			// out of this loop.
			while(true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					break;
				}
				// Known keys are matched on their first byte. The key is the field number shifted
				// left three bits, ORed with the wire type, so 8 is field 1 as a varint and 16 is
				// field 2 as a varint.
				switch (keyByte) {
									case 8: {
												// The varint is read as 64 bits and cast to int,
												// which keeps the low 32 bits. A negative ticketNum,
												// written as a ten-byte sign-extended varint,
												// therefore reads back unchanged; for example, -1
												// round-trips through 0xFFFFFFFFFFFFFFFF.
												instance.ticketNum = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
												continue;
											}
									case 16: {
												instance.isTdBattle = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
												continue;
											}
				}
				
					// Any other first byte is treated as the start of an unrecognised key. ReadKey
					// finishes decoding the varint key from that byte, and field 0 is rejected
					// because protobuf never assigns it. SkipKey then consumes the value according
					// to its wire type so parsing can continue.
					SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
		            if (key.Field == 0) {
		                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
		            }
		            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
							
			}
			
			
			return instance;
    }
    
    /// <summary>
    /// Same field handling as the unbounded Deserialize, except the message ends at a boundary
    /// computed from its prefix rather than at the end of the stream.
    /// </summary>
    public static GC_SYNC_GUILDBOSSTRAIL DeserializeLengthDelimited(global::System.IO.Stream stream, GC_SYNC_GUILDBOSSTRAIL instance)
    {
            instance.isTdBattle = false;
			// Turns the varint prefix into an absolute end position, which needs a stream that
			// supports Position. For example, a one-byte prefix of 4 read from offset 0 leaves
			// Position at 1, so limit becomes 5.
			long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(true)
			{
				// Landing exactly on limit ends the message. Having passed it means the last value
				// ran across the boundary, which raises an exception rather than consuming bytes
				// that belong to whatever follows.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit) {
						break;
					} else {
						throw new global::System.InvalidOperationException("Read past max limit");
					}
				}
				// Inside the bounds, end of stream is an error, unlike in the unbounded
				// Deserialize, because the prefix promised more bytes.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					throw new global::System.IO.EndOfStreamException();
				}
				switch (keyByte) {
									case 8: {
												instance.ticketNum = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
												continue;
											}
									case 16: {
												instance.isTdBattle = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
												continue;
											}
				}
				
					SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
		            if (key.Field == 0) {
		                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
		            }
		            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
							
			}
			
			
			return instance;
    }
    
    public static GC_SYNC_GUILDBOSSTRAIL DeserializeLength(global::System.IO.Stream stream, int length, GC_SYNC_GUILDBOSSTRAIL instance)
    {
            instance.isTdBattle = false;
			// Same bounded loop as the prefixed form, but the end is Position plus the caller's
			// length. A length of 0 returns immediately with only isTdBattle reset.
			long limit = stream.Position + length;
			while(true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit) {
						break;
					} else {
						throw new global::System.InvalidOperationException("Read past max limit");
					}
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					throw new global::System.IO.EndOfStreamException();
				}
				switch (keyByte) {
									case 8: {
												instance.ticketNum = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
												continue;
											}
									case 16: {
												instance.isTdBattle = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
												continue;
											}
				}
				
					SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
		            if (key.Field == 0) {
		                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
		            }
		            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
							
			}
			
			
			return instance;
    }



    
    /// <summary>
    /// Writes present fields in field-number order, each as a one-byte key followed by a varint.
    /// For example, ticketNum 300 with isTdBattle true gives 08 AC 02 10 01. A fresh instance with
    /// nothing set writes zero bytes.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, GC_SYNC_GUILDBOSSTRAIL instance)
    {
      if(instance.has_ticketNum)
      {
      stream.WriteByte(8);
      // The cast to ulong sign-extends, so a negative int takes ten varint bytes.
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.ticketNum);
      }
      if(instance.has_isTdBattle)
      {
      stream.WriteByte(16);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.isTdBattle);
      }
    }

    /// <summary>
    /// Buffers the message in memory so the caller gets an exact-length array. ToArray copies only
    /// the bytes that were written.
    /// </summary>
    public static byte[] SerializeToBytes(GC_SYNC_GUILDBOSSTRAIL instance)
    {
        using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
        {
            Serialize(ms, instance);
            return ms.ToArray();
        }
    }
    
    /// <summary>
    /// Serializes first to learn the byte count, then writes that count as a varint prefix followed
    /// by the body, which is what DeserializeLengthDelimited reads back. For example, the four-byte
    /// body 08 05 10 01 goes out as 04 08 05 10 01.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_SYNC_GUILDBOSSTRAIL instance)
    {
        byte[] buffer = SerializeToBytes(instance);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
        stream.Write(buffer, 0, buffer.Length);
    }
  }

    /// <summary>
    /// Message carrying a repeated nested-message field 1 of _DBAqBanPlay entries and an optional
    /// bool field 2, isAq.
    /// </summary>
    [global::System.Serializable]
    public class GC_SYNC_AQ_BAN_PLAY {
    private bool m_isHave_aqBanPlay;
    /// <summary>
    /// The list starts empty but non-null. has_aqBanPlay stays false until the list is replaced
    /// through the setter; adding items to the existing list does not raise it.
    /// </summary>
    private global::System.Collections.Generic.List<global::ProtobufPacket._DBAqBanPlay> m_aqBanPlay = new global::System.Collections.Generic.List<global::ProtobufPacket._DBAqBanPlay>();
    public bool has_aqBanPlay{
      get{
        return m_isHave_aqBanPlay;
      }
    }
    /// <summary>
    /// The setter accepts null. Serialize and each Deserialize overload deal with a null list
    /// before using it.
    /// </summary>
    public global::System.Collections.Generic.List<global::ProtobufPacket._DBAqBanPlay> aqBanPlay {
      get { return m_aqBanPlay;}
      set {
		m_aqBanPlay = value;
		m_isHave_aqBanPlay = true;
      }
    }

    private bool m_isHave_isAq;
    private bool m_isAq;
    public bool has_isAq{
      get{
        return m_isHave_isAq;
      }
    }
    public bool isAq {
      get { return m_isAq;}
      set {
		m_isAq = value;
		m_isHave_isAq = true;
      }
    }


    public static GC_SYNC_AQ_BAN_PLAY Deserialize(global::System.IO.Stream stream)
    {
        GC_SYNC_AQ_BAN_PLAY instance = new GC_SYNC_AQ_BAN_PLAY();
        Deserialize(stream, instance);
        return instance;
    }
    
    public static GC_SYNC_AQ_BAN_PLAY DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
        GC_SYNC_AQ_BAN_PLAY instance = new GC_SYNC_AQ_BAN_PLAY();
        DeserializeLengthDelimited(stream, instance);
        return instance;
    }
    
    public static GC_SYNC_AQ_BAN_PLAY DeserializeLength(global::System.IO.Stream stream, int length)
    {
        GC_SYNC_AQ_BAN_PLAY instance = new GC_SYNC_AQ_BAN_PLAY();
        DeserializeLength(stream, length, instance);
        return instance;
    }
    
    public static GC_SYNC_AQ_BAN_PLAY Deserialize(byte[] buffer)
    {
        GC_SYNC_AQ_BAN_PLAY instance = new GC_SYNC_AQ_BAN_PLAY();
        using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
            Deserialize(ms, instance);
        return instance;
    }
    
	public static GC_SYNC_AQ_BAN_PLAY Deserialize(byte[] buffer, GC_SYNC_AQ_BAN_PLAY instance) {
        using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
            Deserialize(ms, instance);
        return instance;
    }

    /// <summary>
    /// Unlike GC_SYNC_GUILDBOSSTRAIL, no scalar is reset here, so isAq and its flag carry over when
    /// an instance is reused and field 2 is absent.
    /// </summary>
    public static GC_SYNC_AQ_BAN_PLAY Deserialize(global::System.IO.Stream stream, GC_SYNC_AQ_BAN_PLAY instance)
    {
			  // A null list, possible only after the setter was given null, is replaced so entries
			  // can be appended. Because the replacement goes through the setter, it also raises
			  // has_aqBanPlay.
			  if(instance.aqBanPlay == null)
                instance.aqBanPlay = new global::System.Collections.Generic.List<global::ProtobufPacket._DBAqBanPlay>();
			while(true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					break;
				}
				switch (keyByte) {
									// Key 10 is field 1 with wire type 2 (length-delimited), so
									// each occurrence holds one nested message with its own length
									// prefix. Entries are appended, so parsing into a reused
									// instance adds to the items already in the list.
									case 10: {
												instance.aqBanPlay.Add(global::ProtobufPacket._DBAqBanPlay.DeserializeLengthDelimited(stream));
												continue;
											}
									case 16: {
												instance.isAq = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
												continue;
											}
				}
				
					// Field numbers other than 1 and 2, and fields 1 or 2 arriving with an
					// unexpected wire type, fall through to this point and are skipped.
					SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
		            if (key.Field == 0) {
		                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
		            }
		            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
							
			}
			
			
			return instance;
    }
    
    public static GC_SYNC_AQ_BAN_PLAY DeserializeLengthDelimited(global::System.IO.Stream stream, GC_SYNC_AQ_BAN_PLAY instance)
    {
			  if(instance.aqBanPlay == null)
                instance.aqBanPlay = new global::System.Collections.Generic.List<global::ProtobufPacket._DBAqBanPlay>();
			// Each nested entry read at key 10 consumes its own prefix and body, so those bytes
			// count against this outer limit as well.
			long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit) {
						break;
					} else {
						throw new global::System.InvalidOperationException("Read past max limit");
					}
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					throw new global::System.IO.EndOfStreamException();
				}
				switch (keyByte) {
									case 10: {
												instance.aqBanPlay.Add(global::ProtobufPacket._DBAqBanPlay.DeserializeLengthDelimited(stream));
												continue;
											}
									case 16: {
												instance.isAq = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
												continue;
											}
				}
				
					SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
		            if (key.Field == 0) {
		                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
		            }
		            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
							
			}
			
			
			return instance;
    }
    
    public static GC_SYNC_AQ_BAN_PLAY DeserializeLength(global::System.IO.Stream stream, int length, GC_SYNC_AQ_BAN_PLAY instance)
    {
			  if(instance.aqBanPlay == null)
                instance.aqBanPlay = new global::System.Collections.Generic.List<global::ProtobufPacket._DBAqBanPlay>();
			// The limit is fixed before any byte is read. A negative length puts it behind
			// Position, so the first check throws InvalidOperationException.
			long limit = stream.Position + length;
			while(true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit) {
						break;
					} else {
						throw new global::System.InvalidOperationException("Read past max limit");
					}
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					throw new global::System.IO.EndOfStreamException();
				}
				switch (keyByte) {
									case 10: {
												instance.aqBanPlay.Add(global::ProtobufPacket._DBAqBanPlay.DeserializeLengthDelimited(stream));
												continue;
											}
									case 16: {
												instance.isAq = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
												continue;
											}
				}
				
					SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
		            if (key.Field == 0) {
		                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
		            }
		            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
							
			}
			
			
			return instance;
    }



    
    /// <summary>
    /// Writes every list item whether or not has_aqBanPlay is set, while isAq is written only when
    /// present. An empty or null list writes nothing for field 1.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, GC_SYNC_AQ_BAN_PLAY instance)
    {
      if(instance.aqBanPlay != null)
      {
        foreach(global::ProtobufPacket._DBAqBanPlay item in instance.aqBanPlay)
        {
          stream.WriteByte(10);
          // Each item is serialized into its own MemoryStream first, because its byte count has to
          // precede it on the wire.
          using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
          {
            global::ProtobufPacket._DBAqBanPlay.Serialize(ms, item);
            uint msLength = (uint)ms.Length;
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msLength);
            // GetBuffer returns the stream's internal array, which can be longer than the data, so
            // only msLength bytes are copied; this avoids the extra copy ToArray would make. For
            // example, an item with a 3-byte body is written as 0A 03 followed by those 3 bytes.
            stream.Write(ms.GetBuffer(), 0, (int)msLength);
          }
        }
      }
      if(instance.has_isAq)
      {
      stream.WriteByte(16);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.isAq);
      }
    }

    /// <summary>
    /// Produces the body alone, without a prefix. Items nested inside it still carry their own
    /// prefixes.
    /// </summary>
    public static byte[] SerializeToBytes(GC_SYNC_AQ_BAN_PLAY instance)
    {
        using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
        {
            Serialize(ms, instance);
            return ms.ToArray();
        }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_SYNC_AQ_BAN_PLAY instance)
    {
        byte[] buffer = SerializeToBytes(instance);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
        stream.Write(buffer, 0, buffer.Length);
    }
  }

    /// <summary>
    /// Message of three optional varint fields: FoodId is field 1, CardId is field 2 and MagicId is
    /// field 3.
    /// </summary>
    [global::System.Serializable]
    public class _FairBill {
    /// <summary>
    /// Each id has its own presence flag, so a bill can carry any subset of the three ids, and only
    /// that subset is serialized.
    /// </summary>
    private bool m_isHave_FoodId;
    private int m_FoodId;
    public bool has_FoodId{
      get{
        return m_isHave_FoodId;
      }
    }
    public int FoodId {
      get { return m_FoodId;}
      set {
		m_FoodId = value;
		m_isHave_FoodId = true;
      }
    }

    private bool m_isHave_CardId;
    private int m_CardId;
    public bool has_CardId{
      get{
        return m_isHave_CardId;
      }
    }
    public int CardId {
      get { return m_CardId;}
      set {
		m_CardId = value;
		m_isHave_CardId = true;
      }
    }

    private bool m_isHave_MagicId;
    private int m_MagicId;
    public bool has_MagicId{
      get{
        return m_isHave_MagicId;
      }
    }
    public int MagicId {
      get { return m_MagicId;}
      set {
		m_MagicId = value;
		m_isHave_MagicId = true;
      }
    }


    public static _FairBill Deserialize(global::System.IO.Stream stream)
    {
        _FairBill instance = new _FairBill();
        Deserialize(stream, instance);
        return instance;
    }
    
    public static _FairBill DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
        _FairBill instance = new _FairBill();
        DeserializeLengthDelimited(stream, instance);
        return instance;
    }
    
    public static _FairBill DeserializeLength(global::System.IO.Stream stream, int length)
    {
        _FairBill instance = new _FairBill();
        DeserializeLength(stream, length, instance);
        return instance;
    }
    
    public static _FairBill Deserialize(byte[] buffer)
    {
        _FairBill instance = new _FairBill();
        using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
            Deserialize(ms, instance);
        return instance;
    }
    
	/// <summary>
	/// Nothing is reset before parsing, so an id missing from the buffer keeps its old value and
	/// presence flag from earlier use of the instance.
	/// </summary>
	public static _FairBill Deserialize(byte[] buffer, _FairBill instance) {
        using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
            Deserialize(ms, instance);
        return instance;
    }

    public static _FairBill Deserialize(global::System.IO.Stream stream, _FairBill instance)
    {
			while(true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					break;
				}
				// Key 24 is field 3 as a varint, and together with 8 and 16 it covers all three
				// ids. An id that appears twice in the stream is overwritten, so the last
				// occurrence wins.
				switch (keyByte) {
									case 8: {
												instance.FoodId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
												continue;
											}
									case 16: {
												instance.CardId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
												continue;
											}
									case 24: {
												instance.MagicId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
												continue;
											}
				}
				
					SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
		            if (key.Field == 0) {
		                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
		            }
		            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
							
			}
			
			
			return instance;
    }
    
    public static _FairBill DeserializeLengthDelimited(global::System.IO.Stream stream, _FairBill instance)
    {
			// ReadUInt32 returns an unsigned count. Holding it in a long before adding Position
			// keeps the sum from overflowing, even for prefixes near the uint maximum.
			long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit) {
						break;
					} else {
						throw new global::System.InvalidOperationException("Read past max limit");
					}
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					throw new global::System.IO.EndOfStreamException();
				}
				switch (keyByte) {
									case 8: {
												instance.FoodId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
												continue;
											}
									case 16: {
												instance.CardId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
												continue;
											}
									case 24: {
												instance.MagicId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
												continue;
											}
				}
				
					SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
		            if (key.Field == 0) {
		                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
		            }
		            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
							
			}
			
			
			return instance;
    }
    
    public static _FairBill DeserializeLength(global::System.IO.Stream stream, int length, _FairBill instance)
    {
			// Nothing is consumed for framing here, so the caller must have positioned the stream
			// at the first key byte.
			long limit = stream.Position + length;
			while(true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit) {
						break;
					} else {
						throw new global::System.InvalidOperationException("Read past max limit");
					}
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					throw new global::System.IO.EndOfStreamException();
				}
				switch (keyByte) {
									case 8: {
												instance.FoodId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
												continue;
											}
									case 16: {
												instance.CardId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
												continue;
											}
									case 24: {
												instance.MagicId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
												continue;
											}
				}
				
					SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
		            if (key.Field == 0) {
		                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
		            }
		            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
							
			}
			
			
			return instance;
    }



    
    /// <summary>
    /// FoodId 1, CardId 2 and MagicId 3 serialize to 08 01 10 02 18 03. Leaving CardId unset drops
    /// the middle pair, giving 08 01 18 03.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, _FairBill instance)
    {
      if(instance.has_FoodId)
      {
      stream.WriteByte(8);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.FoodId);
      }
      if(instance.has_CardId)
      {
      stream.WriteByte(16);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.CardId);
      }
      if(instance.has_MagicId)
      {
      stream.WriteByte(24);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.MagicId);
      }
    }

    public static byte[] SerializeToBytes(_FairBill instance)
    {
        using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
        {
            Serialize(ms, instance);
            return ms.ToArray();
        }
    }
    
    /// <summary>
    /// Pairs with DeserializeLengthDelimited, and is the form a parent message would need in order
    /// to embed this type as a length-delimited field.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, _FairBill instance)
    {
        byte[] buffer = SerializeToBytes(instance);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
        stream.Write(buffer, 0, buffer.Length);
    }
  }

    /// <summary>
    /// Message pairing a MagicId (field 1) with a Count (field 2), both varints with presence
    /// flags.
    /// </summary>
    [global::System.Serializable]
    public class _FairMagic {
    private bool m_isHave_MagicId;
    private int m_MagicId;
    public bool has_MagicId{
      get{
        return m_isHave_MagicId;
      }
    }
    public int MagicId {
      get { return m_MagicId;}
      set {
		m_MagicId = value;
		m_isHave_MagicId = true;
      }
    }

    /// <summary>
    /// Count is held as an int. A larger value read from the stream is cut to its low 32 bits by
    /// the cast in the readers.
    /// </summary>
    private bool m_isHave_Count;
    private int m_Count;
    public bool has_Count{
      get{
        return m_isHave_Count;
      }
    }
    public int Count {
      get { return m_Count;}
      set {
		m_Count = value;
		m_isHave_Count = true;
      }
    }


    public static _FairMagic Deserialize(global::System.IO.Stream stream)
    {
        _FairMagic instance = new _FairMagic();
        Deserialize(stream, instance);
        return instance;
    }
    
    public static _FairMagic DeserializeLengthDelimited(global::System.IO.Stream stream)
    {
        _FairMagic instance = new _FairMagic();
        DeserializeLengthDelimited(stream, instance);
        return instance;
    }
    
    public static _FairMagic DeserializeLength(global::System.IO.Stream stream, int length)
    {
        _FairMagic instance = new _FairMagic();
        DeserializeLength(stream, length, instance);
        return instance;
    }
    
    public static _FairMagic Deserialize(byte[] buffer)
    {
        _FairMagic instance = new _FairMagic();
        using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
            Deserialize(ms, instance);
        return instance;
    }
    
	public static _FairMagic Deserialize(byte[] buffer, _FairMagic instance) {
        using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
            Deserialize(ms, instance);
        return instance;
    }

    /// <summary>
    /// Only keys 8 and 16 are recognised here. A key such as 24, for field 3, goes down the skip
    /// path and changes nothing in the instance.
    /// </summary>
    public static _FairMagic Deserialize(global::System.IO.Stream stream, _FairMagic instance)
    {
			while(true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					break;
				}
				switch (keyByte) {
									case 8: {
												instance.MagicId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
												continue;
											}
									case 16: {
												instance.Count = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
												continue;
											}
				}
				
					SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
		            if (key.Field == 0) {
		                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
		            }
		            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
							
			}
			
			
			return instance;
    }
    
    /// <summary>
    /// Before the loop starts, reads the prefix and fixes the end position.
    /// </summary>
    public static _FairMagic DeserializeLengthDelimited(global::System.IO.Stream stream, _FairMagic instance)
    {
			long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit) {
						break;
					} else {
						throw new global::System.InvalidOperationException("Read past max limit");
					}
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					throw new global::System.IO.EndOfStreamException();
				}
				switch (keyByte) {
									case 8: {
												instance.MagicId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
												continue;
											}
									case 16: {
												instance.Count = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
												continue;
											}
				}
				
					SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
		            if (key.Field == 0) {
		                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
		            }
		            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
							
			}
			
			
			return instance;
    }
    
    public static _FairMagic DeserializeLength(global::System.IO.Stream stream, int length, _FairMagic instance)
    {
			// Bounded the same way as the prefixed reader, but it takes no prefix from the stream.
			long limit = stream.Position + length;
			while(true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit) {
						break;
					} else {
						throw new global::System.InvalidOperationException("Read past max limit");
					}
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					throw new global::System.IO.EndOfStreamException();
				}
				switch (keyByte) {
									case 8: {
												instance.MagicId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
												continue;
											}
									case 16: {
												instance.Count = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
												continue;
											}
				}
				
					SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
		            if (key.Field == 0) {
		                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
		            }
		            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
							
			}
			
			
			return instance;
    }



    
    /// <summary>
    /// A Count explicitly set to 0 still produces 10 00, whereas an unset Count writes nothing, and
    /// a reader then leaves has_Count false.
    /// </summary>
    public static void Serialize(global::System.IO.Stream stream, _FairMagic instance)
    {
      if(instance.has_MagicId)
      {
      stream.WriteByte(8);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.MagicId);
      }
      if(instance.has_Count)
      {
      stream.WriteByte(16);
      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Count);
      }
    }

    public static byte[] SerializeToBytes(_FairMagic instance)
    {
        using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
        {
            Serialize(ms, instance);
            return ms.ToArray();
        }
    }
    
    /// <summary>
    /// The plain Serialize output has no boundary of its own, so only this prefixed form can be
    /// followed by other data in the same stream and still be read back with
    /// DeserializeLengthDelimited.
    /// </summary>
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, _FairMagic instance)
    {
        byte[] buffer = SerializeToBytes(instance);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
        stream.Write(buffer, 0, buffer.Length);
    }
  }

  #endregion
  
}

#endregion Designer generated code
