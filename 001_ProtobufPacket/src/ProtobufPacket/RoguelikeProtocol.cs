/*
 * Defines four message types that turn objects into protobuf wire bytes and back through the
 * SilentOrbit ProtocolParser. A floor message holds a repeated list of point messages, and a
 * start-reply message nests one _RoguelikeData message. Each type has the same set of static entry
 * points. The Deserialize overloads read until the stream ends, DeserializeLengthDelimited first
 * reads a varint byte count, and DeserializeLength takes that count from the caller; all of them
 * fill one instance through the property setters. Serialize writes only set or non-null fields,
 * and SerializeLengthDelimited adds the byte count that DeserializeLengthDelimited expects.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using scg = global::System.Collections.Generic;
namespace ProtobufPacket {
  #region Messages
  
  /// <summary>
  /// Message with one repeated field, number 1 on the wire, whose items are _RoguelikePoint
  /// messages, each written as its own length-prefixed block.
  /// </summary>
  [global::System.Serializable]
  public class _RoguelikeFloor {
      /// <summary>
      /// Turns true only when the PointList setter runs, so adding items to the list that was
      /// created here leaves it false, and Serialize does not consult it.
      /// </summary>
      bool _PointListIsSet;
      /// <summary>
      /// Starts non-null, so a new floor serializes as zero bytes until points are added, and the
      /// null checks in the readers only matter after a caller assigns null.
      /// </summary>
      private scg::List<_RoguelikePoint> _PointList = new scg::List<_RoguelikePoint>();
      public bool has_PointList { get {
        return _PointListIsSet;
      }}
      public scg::List<_RoguelikePoint> PointList {
        get { return _PointList; }
        set {
          _PointListIsSet = true;
          _PointList = value;
        }       
      }
      /// <summary>
      /// Treats everything up to the end of the stream as one floor, so the stream must hold
      /// exactly this message and nothing after it.
      /// </summary>
      public static _RoguelikeFloor Deserialize(global::System.IO.Stream stream) {
        return (_RoguelikeFloor) Deserialize(stream, new _RoguelikeFloor());
      }
      /// <summary>
      /// For a floor that sits inside a larger stream behind a varint byte count, such as one
      /// written by SerializeLengthDelimited.
      /// </summary>
      public static _RoguelikeFloor DeserializeLengthDelimited(global::System.IO.Stream stream) {
        _RoguelikeFloor instance = new _RoguelikeFloor();
        DeserializeLengthDelimited(stream, instance);
        return instance;
      }
      /// <summary>
      /// The caller supplies the byte count instead of reading it from the stream; this reads from
      /// the current Position, so the stream must report Position.
      /// </summary>
      public static _RoguelikeFloor DeserializeLength(global::System.IO.Stream stream, int length) {
        _RoguelikeFloor instance = new _RoguelikeFloor();
        DeserializeLength(stream, length, instance);
        return instance;
      }
      /// <summary>
      /// Wraps the array in a MemoryStream that is disposed after reading; the whole array has to
      /// be one floor message.
      /// </summary>
      public static _RoguelikeFloor Deserialize(byte[] buffer) {
        _RoguelikeFloor instance = new _RoguelikeFloor();
        using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
          return (_RoguelikeFloor) Deserialize(ms, instance);
      }

    	/// <summary>
    	/// Reads into a caller-supplied instance, so points that the instance already holds are
    	/// kept and the decoded points are appended after them.
    	/// </summary>
    	public static _RoguelikeFloor Deserialize(byte[] buffer, _RoguelikeFloor instance) {
    		using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
    			return (_RoguelikeFloor) Deserialize(ms, instance);
    	}

      /// <summary>
      /// Core reader: each loop pass takes one key byte, reads a point for key 10 and skips any
      /// other field. It stops only when ReadByte returns -1.
      /// </summary>
      public static _RoguelikeFloor Deserialize(global::System.IO.Stream stream, _RoguelikeFloor instance) {
        // Goes through the setter, so a null list that gets replaced also marks has_PointList as
        // true.
        if(instance.PointList == null) instance.PointList = new scg::List<_RoguelikePoint>();
        while (true) {
          // A single byte is enough for the keys matched here, because fields 1 and 2 fit in
          // one-byte keys; longer keys fall to the default branch.
          int tag = stream.ReadByte();
          if (tag == -1)
            break;
          switch (tag) {
            default: {
              // The byte already consumed is passed in with the stream, so the key is decoded
              // starting from that byte rather than from the next one.
              var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)tag, stream);
              // A field number of 0 is not valid in protobuf, so this usually means the reader has
              // lost its place in the stream.
              if (key.Field == 0)
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
              // Unknown fields are stepped over according to their wire type, which lets messages
              // with extra fields still decode.
              SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              break;
            }
            // 10 is (1 << 3) | 2, which means field 1 with the length-delimited wire type, so
            // every occurrence adds one more point to the list.
            case 10: {
              instance.PointList.Add(global::ProtobufPacket._RoguelikePoint.DeserializeLengthDelimited(stream));
              break;
            }
          }
        }
        
        return instance;
      }

      public static _RoguelikeFloor DeserializeLengthDelimited(global::System.IO.Stream stream, _RoguelikeFloor instance) {
        if(instance.PointList == null) instance.PointList = new scg::List<_RoguelikePoint>();
        // The prefix is a varint byte count; adding the current Position turns it into an absolute
        // end offset. For example, prefix 4 read at position 6 gives a limit of 10.
        long limit = (long) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
        limit += stream.Position;
        while (true) {
        // Landing exactly on the limit ends the message. Overshooting it means a nested read
        // crossed the boundary, so the data is rejected instead of being silently accepted.
        if (stream.Position >= limit)
        	{
        		if (stream.Position == limit)
        			break;
        		else
        			throw new global::System.InvalidOperationException("Read past max limit");
        	}
        	int tag = stream.ReadByte();
        	// Unlike the unbounded reader, running out of bytes before the limit is an error,
        	// because the prefix promised more data.
        	if (tag == -1)
        		throw new global::System.IO.EndOfStreamException();
        	switch (tag) {
            default: {
              var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)tag, stream);
              if (key.Field == 0)
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
              SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              break;
            }
            case 10: {
              instance.PointList.Add(global::ProtobufPacket._RoguelikePoint.DeserializeLengthDelimited(stream));
              break;
            }
          }
        }

        
        return instance;
      }

      public static _RoguelikeFloor DeserializeLength(global::System.IO.Stream stream, int length, _RoguelikeFloor instance) {
        if(instance.PointList == null) instance.PointList = new scg::List<_RoguelikePoint>();
        // Works the same as the length-delimited reader, except the count comes from the argument;
        // with length 0 the loop ends at once and nothing is read.
        long limit = stream.Position + length;
        while (true) {
        if (stream.Position >= limit)
        	{
        		if (stream.Position == limit)
        			break;
        		else
        			throw new global::System.InvalidOperationException("Read past max limit");
        	}
        	int tag = stream.ReadByte();
        	if (tag == -1)
        		throw new global::System.IO.EndOfStreamException();
        	switch (tag) {
            default: {
              var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)tag, stream);
              if (key.Field == 0)
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
              SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              break;
            }
            case 10: {
              instance.PointList.Add(global::ProtobufPacket._RoguelikePoint.DeserializeLengthDelimited(stream));
              break;
            }
          }
        }

        
        return instance;
      }

      /// <summary>
      /// Writes each point as key 10, a varint length and then the point bytes. Points are kept in
      /// list order, and an empty or null list writes nothing.
      /// </summary>
      public static void Serialize(global::System.IO.Stream stream, _RoguelikeFloor instance) {
        if (instance.PointList != null) {
          foreach (_RoguelikePoint element in instance.PointList) {
            stream.WriteByte((byte)10);
            // Each point is first written to a scratch stream, because its length has to be known
            // before the length prefix can be written.
            using (var ms = new global::System.IO.MemoryStream()) {
              global::ProtobufPacket._RoguelikePoint.Serialize(ms, element);
              uint length = (uint)ms.Length;
              SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
              // GetBuffer returns the internal array, which can be larger than the data, so only
              // the first length bytes are copied. For a point with EventId 3, that writes 0x0A
              // 0x02 0x08 0x03.
              stream.Write(ms.GetBuffer(), 0, (int)length);
            }
          }
        }
      }

      /// <summary>
      /// ToArray copies exactly the written bytes, so the result can be handed on after the scratch
      /// stream is disposed.
      /// </summary>
      public static byte[] SerializeToBytes(_RoguelikeFloor instance) {
        using (var ms = new global::System.IO.MemoryStream()) {
          Serialize(ms, instance);
          return ms.ToArray();
        }
      }
      
      /// <summary>
      /// Writes a varint byte count before the body, which is the framing that
      /// DeserializeLengthDelimited reads back.
      /// </summary>
      public static void SerializeLengthDelimited(System.IO.Stream stream, _RoguelikeFloor instance) {
        byte[] buffer = SerializeToBytes(instance);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
        stream.Write(buffer, 0, buffer.Length);
      }
      
  }
  
  /// <summary>
  /// Message with two optional varint fields, numbered 1 and 2, each paired with a flag that
  /// records whether it was assigned.
  /// </summary>
  [global::System.Serializable]
  public class _RoguelikePoint {
      /// <summary>
      /// Set by the EventId setter, including during deserialization. Serialize writes field 1 only
      /// when this flag is true, so an EventId of 0 that was explicitly set is still written.
      /// </summary>
      bool _EventIdIsSet;
      private int _EventId;
      public bool has_EventId { get {
        return _EventIdIsSet;
      }}
      public int EventId {
        get { return _EventId; }
        set {
          _EventIdIsSet = true;
          _EventId = value;
        }       
      }
  
      /// <summary>
      /// Same pattern as EventId, for field 2: without the flag, BranchRoad is left out of the
      /// output.
      /// </summary>
      bool _BranchRoadIsSet;
      private int _BranchRoad;
      public bool has_BranchRoad { get {
        return _BranchRoadIsSet;
      }}
      public int BranchRoad {
        get { return _BranchRoad; }
        set {
          _BranchRoadIsSet = true;
          _BranchRoad = value;
        }       
      }
      public static _RoguelikePoint Deserialize(global::System.IO.Stream stream) {
        return (_RoguelikePoint) Deserialize(stream, new _RoguelikePoint());
      }
      public static _RoguelikePoint DeserializeLengthDelimited(global::System.IO.Stream stream) {
        _RoguelikePoint instance = new _RoguelikePoint();
        DeserializeLengthDelimited(stream, instance);
        return instance;
      }
      public static _RoguelikePoint DeserializeLength(global::System.IO.Stream stream, int length) {
        _RoguelikePoint instance = new _RoguelikePoint();
        DeserializeLength(stream, length, instance);
        return instance;
      }
      public static _RoguelikePoint Deserialize(byte[] buffer) {
        _RoguelikePoint instance = new _RoguelikePoint();
        using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
          return (_RoguelikePoint) Deserialize(ms, instance);
      }

    	public static _RoguelikePoint Deserialize(byte[] buffer, _RoguelikePoint instance) {
    		using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
    			return (_RoguelikePoint) Deserialize(ms, instance);
    	}

      /// <summary>
      /// Reads keys until the stream ends. A later occurrence of the same field overwrites the
      /// earlier value, because it simply calls the setter again.
      /// </summary>
      public static _RoguelikePoint Deserialize(global::System.IO.Stream stream, _RoguelikePoint instance) {
        while (true) {
          int tag = stream.ReadByte();
          if (tag == -1)
            break;
          switch (tag) {
            default: {
              var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)tag, stream);
              if (key.Field == 0)
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
              SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              break;
            }
            // 8 is (1 << 3) | 0, field 1 with the varint wire type.
            case 8: {
              // Reads the varint as 64 bits and then casts it to int. A negative id written as a
              // 64-bit varint, such as -1, therefore comes back as the same negative value.
              instance.EventId = (int)(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
              break;
            }
            // 16 is (2 << 3) | 0, field 2 with the varint wire type.
            case 16: {
              instance.BranchRoad = (int)(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
              break;
            }
          }
        }
        
        return instance;
      }

      public static _RoguelikePoint DeserializeLengthDelimited(global::System.IO.Stream stream, _RoguelikePoint instance) {
        // The same bounded loop as in the floor message. The floor reader calls this for each
        // key-10 block, so a point must end exactly at its prefix limit.
        long limit = (long) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
        limit += stream.Position;
        while (true) {
        if (stream.Position >= limit)
        	{
        		if (stream.Position == limit)
        			break;
        		else
        			throw new global::System.InvalidOperationException("Read past max limit");
        	}
        	int tag = stream.ReadByte();
        	if (tag == -1)
        		throw new global::System.IO.EndOfStreamException();
        	switch (tag) {
            default: {
              var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)tag, stream);
              if (key.Field == 0)
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
              SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              break;
            }
            case 8: {
              instance.EventId = (int)(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
              break;
            }
            case 16: {
              instance.BranchRoad = (int)(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
              break;
            }
          }
        }

        
        return instance;
      }

      public static _RoguelikePoint DeserializeLength(global::System.IO.Stream stream, int length, _RoguelikePoint instance) {
        // Limit comes from the caller's length instead of a prefix in the stream.
        long limit = stream.Position + length;
        while (true) {
        if (stream.Position >= limit)
        	{
        		if (stream.Position == limit)
        			break;
        		else
        			throw new global::System.InvalidOperationException("Read past max limit");
        	}
        	int tag = stream.ReadByte();
        	if (tag == -1)
        		throw new global::System.IO.EndOfStreamException();
        	switch (tag) {
            default: {
              var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)tag, stream);
              if (key.Field == 0)
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
              SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              break;
            }
            case 8: {
              instance.EventId = (int)(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
              break;
            }
            case 16: {
              instance.BranchRoad = (int)(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
              break;
            }
          }
        }

        
        return instance;
      }

      /// <summary>
      /// Output depends only on the has_ flags and follows field order. A point with neither field
      /// set serializes to zero bytes, and EventId 3 alone gives 0x08 0x03.
      /// </summary>
      public static void Serialize(global::System.IO.Stream stream, _RoguelikePoint instance) {
        if (instance.has_EventId) {
          stream.WriteByte((byte)8);
          // The int is widened to ulong before encoding, so a negative value is sign-extended and
          // takes the full 10-byte varint.
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.EventId);
        }
        if (instance.has_BranchRoad) {
          stream.WriteByte((byte)16);
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.BranchRoad);
        }
      }

      public static byte[] SerializeToBytes(_RoguelikePoint instance) {
        using (var ms = new global::System.IO.MemoryStream()) {
          Serialize(ms, instance);
          return ms.ToArray();
        }
      }
      
      /// <summary>
      /// The length prefix counts only the body bytes. For EventId 3 and BranchRoad 1, the body is
      /// 4 bytes, so 0x04 is written first.
      /// </summary>
      public static void SerializeLengthDelimited(System.IO.Stream stream, _RoguelikePoint instance) {
        byte[] buffer = SerializeToBytes(instance);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
        stream.Write(buffer, 0, buffer.Length);
      }
      
  }
  
  /// <summary>
  /// Message with one optional unsigned 64-bit varint field, number 1, holding a card identifier.
  /// </summary>
  [global::System.Serializable]
  public class CG_ROGUELIKE_START {
      /// <summary>
      /// Only the setter turns this on, so Serialize leaves out a CardGuid that was never assigned,
      /// even when reading it returns 0.
      /// </summary>
      bool _CardGuidIsSet;
      private ulong _CardGuid;
      public bool has_CardGuid { get {
        return _CardGuidIsSet;
      }}
      public ulong CardGuid {
        get { return _CardGuid; }
        set {
          _CardGuidIsSet = true;
          _CardGuid = value;
        }       
      }
      public static CG_ROGUELIKE_START Deserialize(global::System.IO.Stream stream) {
        return (CG_ROGUELIKE_START) Deserialize(stream, new CG_ROGUELIKE_START());
      }
      public static CG_ROGUELIKE_START DeserializeLengthDelimited(global::System.IO.Stream stream) {
        CG_ROGUELIKE_START instance = new CG_ROGUELIKE_START();
        DeserializeLengthDelimited(stream, instance);
        return instance;
      }
      public static CG_ROGUELIKE_START DeserializeLength(global::System.IO.Stream stream, int length) {
        CG_ROGUELIKE_START instance = new CG_ROGUELIKE_START();
        DeserializeLength(stream, length, instance);
        return instance;
      }
      public static CG_ROGUELIKE_START Deserialize(byte[] buffer) {
        CG_ROGUELIKE_START instance = new CG_ROGUELIKE_START();
        using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
          return (CG_ROGUELIKE_START) Deserialize(ms, instance);
      }

    	public static CG_ROGUELIKE_START Deserialize(byte[] buffer, CG_ROGUELIKE_START instance) {
    		using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
    			return (CG_ROGUELIKE_START) Deserialize(ms, instance);
    	}

      /// <summary>
      /// Reads until end of stream; only key 8 is taken, and every other field is skipped.
      /// </summary>
      public static CG_ROGUELIKE_START Deserialize(global::System.IO.Stream stream, CG_ROGUELIKE_START instance) {
        while (true) {
          int tag = stream.ReadByte();
          if (tag == -1)
            break;
          switch (tag) {
            default: {
              var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)tag, stream);
              if (key.Field == 0)
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
              SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              break;
            }
            // 8 is field 1 with the varint wire type; the value is stored as a ulong without any
            // narrowing cast.
            case 8: {
              instance.CardGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              break;
            }
          }
        }
        
        return instance;
      }

      public static CG_ROGUELIKE_START DeserializeLengthDelimited(global::System.IO.Stream stream, CG_ROGUELIKE_START instance) {
        // For example, a prefix of 3 read at position 0 gives a limit of 3, which is just enough
        // for key 8 and a two-byte varint.
        long limit = (long) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
        limit += stream.Position;
        while (true) {
        if (stream.Position >= limit)
        	{
        		if (stream.Position == limit)
        			break;
        		else
        			throw new global::System.InvalidOperationException("Read past max limit");
        	}
        	int tag = stream.ReadByte();
        	if (tag == -1)
        		throw new global::System.IO.EndOfStreamException();
        	switch (tag) {
            default: {
              var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)tag, stream);
              if (key.Field == 0)
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
              SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              break;
            }
            case 8: {
              instance.CardGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              break;
            }
          }
        }

        
        return instance;
      }

      public static CG_ROGUELIKE_START DeserializeLength(global::System.IO.Stream stream, int length, CG_ROGUELIKE_START instance) {
        // When length is shorter than the encoded field, the varint read crosses the limit and the
        // overshoot check throws.
        long limit = stream.Position + length;
        while (true) {
        if (stream.Position >= limit)
        	{
        		if (stream.Position == limit)
        			break;
        		else
        			throw new global::System.InvalidOperationException("Read past max limit");
        	}
        	int tag = stream.ReadByte();
        	if (tag == -1)
        		throw new global::System.IO.EndOfStreamException();
        	switch (tag) {
            default: {
              var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)tag, stream);
              if (key.Field == 0)
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
              SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              break;
            }
            case 8: {
              instance.CardGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
              break;
            }
          }
        }

        
        return instance;
      }

      /// <summary>
      /// Writes key 8 and the varint only when the flag is set. For CardGuid 300, that gives 0x08
      /// 0xAC 0x02.
      /// </summary>
      public static void Serialize(global::System.IO.Stream stream, CG_ROGUELIKE_START instance) {
        if (instance.has_CardGuid) {
          stream.WriteByte((byte)8);
          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.CardGuid);
        }
      }

      public static byte[] SerializeToBytes(CG_ROGUELIKE_START instance) {
        using (var ms = new global::System.IO.MemoryStream()) {
          Serialize(ms, instance);
          return ms.ToArray();
        }
      }
      
      public static void SerializeLengthDelimited(System.IO.Stream stream, CG_ROGUELIKE_START instance) {
        // For CardGuid 300, the 3-byte body is preceded by a prefix byte of 0x03.
        byte[] buffer = SerializeToBytes(instance);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
        stream.Write(buffer, 0, buffer.Length);
      }
      
  }
  
  /// <summary>
  /// Message with one optional nested field, number 1, that holds a _RoguelikeData message in
  /// length-delimited form.
  /// </summary>
  [global::System.Serializable]
  public class GC_ROGUELIKE_START {
      /// <summary>
      /// Set by the property setter. Serialize decides by checking for null instead, so this flag
      /// does not affect the output.
      /// </summary>
      bool _RoguelikeDataIsSet;
      private global::ProtobufPacket._RoguelikeData _RoguelikeData;
      public bool has_RoguelikeData { get {
        return _RoguelikeDataIsSet;
      }}
      public global::ProtobufPacket._RoguelikeData RoguelikeData {
        get { return _RoguelikeData; }
        set {
          _RoguelikeDataIsSet = true;
          _RoguelikeData = value;
        }       
      }
      public static GC_ROGUELIKE_START Deserialize(System.IO.Stream stream) {
        return (GC_ROGUELIKE_START) Deserialize(stream, new GC_ROGUELIKE_START());
      }
      public static GC_ROGUELIKE_START DeserializeLengthDelimited(System.IO.Stream stream) {
        GC_ROGUELIKE_START instance = new GC_ROGUELIKE_START();
        DeserializeLengthDelimited(stream, instance);
        return instance;
      }
      public static GC_ROGUELIKE_START DeserializeLength(System.IO.Stream stream, int length) {
        GC_ROGUELIKE_START instance = new GC_ROGUELIKE_START();
        DeserializeLength(stream, length, instance);
        return instance;
      }
      public static GC_ROGUELIKE_START Deserialize(byte[] buffer) {
        GC_ROGUELIKE_START instance = new GC_ROGUELIKE_START();
        using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
          return (GC_ROGUELIKE_START) Deserialize(ms, instance);
      }

    	public static GC_ROGUELIKE_START Deserialize(byte[] buffer, GC_ROGUELIKE_START instance) {
    		using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
    			return (GC_ROGUELIKE_START) Deserialize(ms, instance);
    	}

      /// <summary>
      /// Reads until end of stream, handling key 10 and skipping every other field.
      /// </summary>
      public static GC_ROGUELIKE_START Deserialize(System.IO.Stream stream, GC_ROGUELIKE_START instance) {
        while (true) {
          int tag = stream.ReadByte();
          if (tag == -1)
            break;
          switch (tag) {
            default: {
              var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)tag, stream);
              if (key.Field == 0)
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
              SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              break;
            }
            // 10 is field 1 with the length-delimited wire type, so the nested message is read
            // through its own length prefix.
            case 10: {
              // The first occurrence creates a new nested object. Later ones are read into the
              // existing object, so repeated occurrences of field 1 build up in one object instead
              // of replacing it.
              if (instance.RoguelikeData == null)
                instance.RoguelikeData = global::ProtobufPacket._RoguelikeData.DeserializeLengthDelimited(stream);
              else
                global::ProtobufPacket._RoguelikeData.DeserializeLengthDelimited(stream, instance.RoguelikeData);
              break;
            }
          }
        }
        
        return instance;
      }

      public static GC_ROGUELIKE_START DeserializeLengthDelimited(System.IO.Stream stream, GC_ROGUELIKE_START instance) {
        // An absolute end offset, as in the other bounded readers; the nested _RoguelikeData read
        // has to stop inside it.
        long limit = (long) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
        limit += stream.Position;
        while (true) {
        if (stream.Position >= limit)
        	{
        		if (stream.Position == limit)
        			break;
        		else
        			throw new global::System.InvalidOperationException("Read past max limit");
        	}
        	int tag = stream.ReadByte();
        	if (tag == -1)
        		throw new global::System.IO.EndOfStreamException();
        	switch (tag) {
            default: {
              var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)tag, stream);
              if (key.Field == 0)
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
              SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              break;
            }
            case 10: {
              // Same create-or-merge rule as the unbounded reader, here limited by the prefix.
              if (instance.RoguelikeData == null)
                instance.RoguelikeData = global::ProtobufPacket._RoguelikeData.DeserializeLengthDelimited(stream);
              else
                global::ProtobufPacket._RoguelikeData.DeserializeLengthDelimited(stream, instance.RoguelikeData);
              break;
            }
          }
        }

        
        return instance;
      }

      public static GC_ROGUELIKE_START DeserializeLength(System.IO.Stream stream, int length, GC_ROGUELIKE_START instance) {
        // The limit comes from the caller's length, and the nested block has to end on or before
        // it.
        long limit = stream.Position + length;
        while (true) {
        if (stream.Position >= limit)
        	{
        		if (stream.Position == limit)
        			break;
        		else
        			throw new global::System.InvalidOperationException("Read past max limit");
        	}
        	int tag = stream.ReadByte();
        	if (tag == -1)
        		throw new global::System.IO.EndOfStreamException();
        	switch (tag) {
            default: {
              var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)tag, stream);
              if (key.Field == 0)
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
              SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
              break;
            }
            case 10: {
              // Same create-or-merge rule, limited by the caller's length.
              if (instance.RoguelikeData == null)
                instance.RoguelikeData = global::ProtobufPacket._RoguelikeData.DeserializeLengthDelimited(stream);
              else
                global::ProtobufPacket._RoguelikeData.DeserializeLengthDelimited(stream, instance.RoguelikeData);
              break;
            }
          }
        }

        
        return instance;
      }

      /// <summary>
      /// Writes field 1 only when the nested object is non-null; a null RoguelikeData produces an
      /// empty message.
      /// </summary>
      public static void Serialize(global::System.IO.Stream stream, GC_ROGUELIKE_START instance) {
        if (instance.RoguelikeData != null) {
          stream.WriteByte((byte)10);
          using (var ms = new global::System.IO.MemoryStream()) {
            global::ProtobufPacket._RoguelikeData.Serialize(ms, instance.RoguelikeData);
            // The nested message is written to a scratch stream first, because its size goes
            // before it as the prefix.
            uint length = (uint)ms.Length;
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
            // Only length bytes are copied, because the array returned by GetBuffer can have
            // unused space at the end.
            stream.Write(ms.GetBuffer(), 0, (int)length);
          }
        }
      }

      public static byte[] SerializeToBytes(GC_ROGUELIKE_START instance) {
        using (var ms = new global::System.IO.MemoryStream()) {
          Serialize(ms, instance);
          return ms.ToArray();
        }
      }
      
      /// <summary>
      /// Adds a varint byte count in front of the whole message, so a reader can use
      /// DeserializeLengthDelimited to stop at its end.
      /// </summary>
      public static void SerializeLengthDelimited(System.IO.Stream stream, GC_ROGUELIKE_START instance) {
        byte[] buffer = SerializeToBytes(instance);
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
        stream.Write(buffer, 0, buffer.Length);
      }
      
  }
  #endregion
}

#endregion Designer generated code
