/*
 * Defines four protocol-buffer message types and their wire encoding, built on the SilentOrbit
 * ProtocolParser varint and key helpers. Each message keeps every scalar in a private field paired
 * with a presence flag; only the property setters raise a flag, and Serialize writes only flagged
 * fields, in ascending field-number order. Three deserialize paths share the same per-key switch
 * and differ only in where reading stops: at end of stream, at a varint length prefix, or at a
 * caller-supplied byte count. The record type holds a repeated nested message, and it delegates
 * each element to _DBPieceDonateTransition's own length-delimited read and its Serialize.
 */
using System;
using System.Collections.Generic;

namespace ProtobufPacket
{
    #region CG PIECE
    /// <summary>
    /// Message with one repeated nested field (field 2) and seven scalar fields, all
    /// varint-encoded. Scalars behave as optional: a field left unset is absent from the output,
    /// while one set to zero is still written.
    /// </summary>
    [global::System.Serializable]
  	public class _DBPieceDonateItem
  	{
  	    /// <summary>
  	    /// Every m_isHave_ flag starts false and is only ever set to true by the matching property
  	    /// setter, including when the deserializers assign a value read from the wire; nothing here
  	    /// clears a flag once it is set.
  	    /// </summary>
  	    private bool m_isHave_AskGuid = false;
  	    private ulong m_AskGuid;
  	    private bool m_isHave_Transition = false;
  	    /// <summary>
  	    /// Starts as an empty list rather than null, so the repeated field can be appended to
  	    /// during deserialization and iterated by Serialize without further setup.
  	    /// </summary>
  	    private List<ProtobufPacket._DBPieceDonateTransition> m_Transition = new List<ProtobufPacket._DBPieceDonateTransition>();
  	    private bool m_isHave_AskNum = false;
  	    /// <summary>
  	    /// The int fields hold values that travel as 64-bit varints; the deserializers narrow them
  	    /// with an (int) cast, and Serialize widens them with a (ulong) cast.
  	    /// </summary>
  	    private int m_AskNum = default;
  	    private bool m_isHave_PieceID = false;
  	    private int m_PieceID = default;
  	    private bool m_isHave_AskTime = false;
  	    /// <summary>
  	    /// Stored and encoded as a full unsigned 64-bit varint, with no cast in either direction.
  	    /// </summary>
  	    private ulong m_AskTime = default;
  	    private bool m_isHave_Year = false;
  	    private int m_Year = default;
  	    private bool m_isHave_Day = false;
  	    private int m_Day = default;
  	    private bool m_isHave_PlatId = false;
  	    private int m_PlatId = default;
  
          public _DBPieceDonateItem() {}
  
          /// <summary>
          /// Reads fields until ReadByte reports end of stream, so everything left in the stream is
          /// parsed as this one message; use the length-bounded overloads when more data follows
          /// it.
          /// </summary>
          public static _DBPieceDonateItem Deserialize(global::System.IO.Stream stream)
          {
              _DBPieceDonateItem instance = new _DBPieceDonateItem();
              Deserialize(stream, instance);
              return instance;
          }
  
          /// <summary>
          /// Expects a varint byte count before the message body and stops exactly at the end of
          /// that body; this is the read side of SerializeLengthDelimited.
          /// </summary>
          public static _DBPieceDonateItem DeserializeLengthDelimited(global::System.IO.Stream stream)
          {
              _DBPieceDonateItem instance = new _DBPieceDonateItem();
              DeserializeLengthDelimited(stream, instance);
              return instance;
          }
  
          /// <summary>
          /// Like DeserializeLengthDelimited, except the caller supplies the byte count instead of
          /// reading it from the stream.
          /// </summary>
          public static _DBPieceDonateItem DeserializeLength(global::System.IO.Stream stream, int length)
          {
              _DBPieceDonateItem instance = new _DBPieceDonateItem();
              DeserializeLength(stream, length, instance);
              return instance;
          }
  
          /// <summary>
          /// Wraps the whole array in a MemoryStream, so the entire buffer must hold exactly one
          /// message with no trailing bytes.
          /// </summary>
          public static _DBPieceDonateItem Deserialize(byte[] buffer)
          {
              _DBPieceDonateItem instance = new _DBPieceDonateItem();
              using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                  Deserialize(ms, instance);
              return instance;
          }
  
          /// <summary>
          /// Merges into an existing instance: scalar fields present in the buffer overwrite
          /// earlier values, and Transition elements are appended after any already in the list.
          /// </summary>
          public static _DBPieceDonateItem Deserialize(byte[] buffer, _DBPieceDonateItem instance)
          {
              using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                  Deserialize(ms, instance);
              return instance;
          }
  
          /// <summary>
          /// Core unbounded parser. Every field is first matched against its exact one-byte key;
          /// anything else falls to the general key reader, which either skips the field or rejects
          /// it.
          /// </summary>
          public static _DBPieceDonateItem Deserialize(global::System.IO.Stream stream, _DBPieceDonateItem instance)
          {
              // The Transition setter accepts null, so a caller-provided instance can arrive with
              // no list; a fresh one is created here before any element is appended.
              if(instance.Transition == null)
                  instance.Transition = new List<ProtobufPacket._DBPieceDonateTransition>();
              while (true)
              {
                  // A protobuf key is (field number << 3) | wire type. For field numbers 1 to 15
                  // it fits in one byte, which is why the known fields can be matched on this
                  // single byte.
                  int keyByte = stream.ReadByte();
                  // A clean end of stream between fields is the normal way this overload ends; an
                  // end of stream in the middle of a field's value is left to the ProtocolParser
                  // read calls.
                  if (keyByte == -1)
                      break;
                  
                  switch (keyByte)
                  {
                      // 8 = field 1, wire type 0 (varint).
                      case 8:
                          instance.AskGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                          continue;
                      // 18 = field 2, wire type 2 (length-delimited). Each occurrence holds one
                      // nested message, read through its own length prefix and added to the list,
                      // so N occurrences give N list items in stream order.
                      case 18:
                          instance.Transition.Add(_DBPieceDonateTransition.DeserializeLengthDelimited(stream));
                          continue;
                      case 24:
                          // 24 = field 3, varint. The cast keeps the low 32 bits, so a negative
                          // int that Serialize widened to ulong, such as -1 written as
                          // 0xFFFFFFFFFFFFFFFF, comes back as -1.
                          instance.AskNum = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                          continue;
                      case 32:
                          // 32 = field 4, varint.
                          instance.PieceID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                          continue;
                      case 40:
                          // 40 = field 5, varint, kept at full 64 bits.
                          instance.AskTime = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                          continue;
                      case 48:
                          // 48, 56 and 64 are fields 6, 7 and 8, all varints truncated to int the
                          // same way.
                          instance.Year = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                          continue;
                      case 56:
                          instance.Day = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                          continue;
                      case 64:
                          instance.PlatId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                          continue;
      
                    default:
                          // Reached for keys with other field numbers or wire types, and for
                          // multi-byte keys. ReadKey combines the byte already consumed with any
                          // remaining key bytes to recover the field number and wire type.
                          SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                          uint field = key.Field;
                          // Field number 0 is not valid in protobuf, so a zero here means the
                          // stream is not positioned at a key; parsing stops with an exception
                          // rather than misreading the bytes that follow.
                          if(field == 0)
                              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                          // Unknown fields are discarded, not kept. SkipKey uses the wire type to
                          // step over exactly one value, which lets messages that carry extra
                          // fields still parse.
                          SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                          continue;
                  }
              }
              
              return instance;
          }
  
          /// <summary>
          /// Bounded parser. It requires a stream whose Position is readable, because the loop
          /// compares Position against an absolute end offset.
          /// </summary>
          public static _DBPieceDonateItem DeserializeLengthDelimited(global::System.IO.Stream stream, _DBPieceDonateItem instance)
          {
              if(instance.Transition == null)
                  instance.Transition = new List<ProtobufPacket._DBPieceDonateTransition>();
              // The prefix is a relative length; adding the current Position turns it into an
              // absolute end. Example: a prefix of 12 read when Position becomes 5 gives limit 17,
              // and the loop parses bytes 5 through 16.
              long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
              limit += stream.Position;
              while(stream.Position < limit)
              {
              int keyByte = stream.ReadByte();
                  // Inside a declared length, running out of bytes means the data is truncated, so
                  // this throws instead of returning a partial message as the unbounded overload
                  // would.
                  if (keyByte == -1)
                      throw new global::System.IO.EndOfStreamException();
                  switch (keyByte)
                  {
                      case 8:
                          instance.AskGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                          continue;
                      case 18:
                          instance.Transition.Add(_DBPieceDonateTransition.DeserializeLengthDelimited(stream));
                          continue;
                      case 24:
                          instance.AskNum = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                          continue;
                      case 32:
                          instance.PieceID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                          continue;
                      case 40:
                          instance.AskTime = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                          continue;
                      case 48:
                          instance.Year = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                          continue;
                      case 56:
                          instance.Day = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                          continue;
                      case 64:
                          instance.PlatId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                          continue;
      
                      default:
                          SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                          uint field = key.Field;
                          if(field == 0)
                              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                          SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                          continue;
                  }
              }
              
          // The loop exits once Position reaches or passes limit. Landing beyond it means the last
          // field's value ran over the declared length, which is treated as malformed input.
          if(stream.Position != limit)
              throw new global::System.InvalidOperationException("Read past max limit");
              return instance;
          }
  
          /// <summary>
          /// Same bounded loop as the length-delimited version; the byte count comes from the
          /// caller and is measured from the current Position. A length of 0 reads nothing and
          /// leaves the instance unchanged.
          /// </summary>
          public static _DBPieceDonateItem DeserializeLength(global::System.IO.Stream stream, int length, _DBPieceDonateItem instance)
          {
              if(instance.Transition == null)
                  instance.Transition = new List<ProtobufPacket._DBPieceDonateTransition>();
              // Example: Position 40 with length 10 gives limit 50.
              long limit = stream.Position + length;
              while(stream.Position < limit)
              {
              int keyByte = stream.ReadByte();
                  if (keyByte == -1)
                      throw new global::System.IO.EndOfStreamException();
                  switch (keyByte)
                  {
                      case 8:
                          instance.AskGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                          continue;
                      case 18:
                          instance.Transition.Add(_DBPieceDonateTransition.DeserializeLengthDelimited(stream));
                          continue;
                      case 24:
                          instance.AskNum = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                          continue;
                      case 32:
                          instance.PieceID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                          continue;
                      case 40:
                          instance.AskTime = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                          continue;
                      case 48:
                          instance.Year = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                          continue;
                      case 56:
                          instance.Day = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                          continue;
                      case 64:
                          instance.PlatId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                          continue;
      
                      default:
                          SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                          uint field = key.Field;
                          if(field == 0)
                              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                          SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                          continue;
                  }
              }
              
          if(stream.Position != limit)
              throw new global::System.InvalidOperationException("Read past max limit");
              return instance;
          }
          
  
          /// <summary>
          /// Writes only fields whose presence flag is set, using the same one-byte keys the
          /// parsers match on, in field-number order. Each element of Transition is always written,
          /// however the list was filled.
          /// </summary>
          public static void Serialize(global::System.IO.Stream stream, _DBPieceDonateItem instance)
          {
              if(instance.has_AskGuid)
              {
                  stream.WriteByte(8);
                  SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.AskGuid);
              }
              // A null list writes nothing for field 2, and so does an empty one.
              if (instance.Transition != null)
              {
                  foreach (_DBPieceDonateTransition item in instance.Transition)
                  {
                      stream.WriteByte(18);
                      // The nested message is serialized into a scratch stream first, because its
                      // byte length has to be written before its body.
                      using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
                      {
                          _DBPieceDonateTransition.Serialize(ms, item);
                          // The length is taken from the scratch stream's Length, the number of
                          // bytes actually written, not from the capacity of its buffer.
                          uint _size_item = (uint)ms.Length;
                          SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, _size_item);
                          // GetBuffer returns the stream's internal array, which can be longer
                          // than the data written, so only _size_item bytes are copied out.
                          stream.Write(ms.GetBuffer(), 0, (int)_size_item);
                      }
                  }
              }
              if(instance.has_AskNum)
              {
                  stream.WriteByte(24);
                  // A negative AskNum is sign-extended by the ulong cast and therefore takes the
                  // maximum 10 varint bytes; the (int) cast in the parsers reverses this.
                  SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.AskNum);
              }
              if(instance.has_PieceID)
              {
                  stream.WriteByte(32);
                  SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.PieceID);
              }
              if(instance.has_AskTime)
              {
                  stream.WriteByte(40);
                  SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.AskTime);
              }
              if(instance.has_Year)
              {
                  stream.WriteByte(48);
                  SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Year);
              }
              if(instance.has_Day)
              {
                  stream.WriteByte(56);
                  SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Day);
              }
              if(instance.has_PlatId)
              {
                  stream.WriteByte(64);
                  SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.PlatId);
              }
          }
  
          /// <summary>
          /// ToArray copies just the written bytes. An instance with no flagged scalars and an
          /// empty or null list gives a zero-length array.
          /// </summary>
          public static byte[] SerializeToBytes(_DBPieceDonateItem instance)
          {
              using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
              {
                  Serialize(ms, instance);
                  return ms.ToArray();
              }
          }
  
          /// <summary>
          /// Writes the varint byte count and then the body. The output is exactly what
          /// DeserializeLengthDelimited expects, so several messages can be written back to back
          /// into one stream and read back one at a time.
          /// </summary>
          public static void SerializeLengthDelimited(global::System.IO.Stream stream, _DBPieceDonateItem instance)
          {
              byte[] buffer = SerializeToBytes(instance);
              SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
              stream.Write(buffer, 0, buffer.Length);
          }
  
          /// <summary>
          /// True once AskGuid has been assigned, whether by a caller or by a parser that met field
          /// 1, even if the value assigned is 0.
          /// </summary>
          public bool has_AskGuid
          {
              get{ return m_isHave_AskGuid;}
          }
          public ulong AskGuid
          {
              get { return m_AskGuid;}
              // Assigning any value, including 0, marks the field as present so that Serialize
              // writes it.
              set { m_AskGuid=value; m_isHave_AskGuid = true;}
          }
  
  
          /// <summary>
          /// Reports only whether the Transition setter has been called. The list starts out
          /// non-null, and Serialize writes whatever items it holds whatever this flag says.
          /// </summary>
          public bool has_Transition
          {
              get{ return m_isHave_Transition;}
          }
          public List<ProtobufPacket._DBPieceDonateTransition> Transition
          {
              get { return m_Transition;}
              // Replaces the list reference, including with null; the parsers replace a null list
              // with an empty one before appending.
              set { m_Transition=value; m_isHave_Transition = true;}
          }
  
          public bool has_AskNum
          {
              get{ return m_isHave_AskNum;}
          }
          /// <summary>
          /// Setting AskNum marks field 3 as present; the remaining setters below do the same for
          /// their own fields.
          /// </summary>
          public int AskNum
          {
              get { return m_AskNum;}
              set { m_AskNum=value; m_isHave_AskNum = true;}
          }
  
          public bool has_PieceID
          {
              get{ return m_isHave_PieceID;}
          }
          public int PieceID
          {
              get { return m_PieceID;}
              set { m_PieceID=value; m_isHave_PieceID = true;}
          }
  
          public bool has_AskTime
          {
              get{ return m_isHave_AskTime;}
          }
          /// <summary>
          /// Assigned from field 5 without narrowing, so any ulong value round-trips unchanged.
          /// </summary>
          public ulong AskTime
          {
              get { return m_AskTime;}
              set { m_AskTime=value; m_isHave_AskTime = true;}
          }
  
          public bool has_Year
          {
              get{ return m_isHave_Year;}
          }
          public int Year
          {
              get { return m_Year;}
              set { m_Year=value; m_isHave_Year = true;}
          }
  
          public bool has_Day
          {
              get{ return m_isHave_Day;}
          }
          public int Day
          {
              get { return m_Day;}
              set { m_Day=value; m_isHave_Day = true;}
          }
  
          public bool has_PlatId
          {
              get{ return m_isHave_PlatId;}
          }
          public int PlatId
          {
              get { return m_PlatId;}
              set { m_PlatId=value; m_isHave_PlatId = true;}
          }
      }
      #endregion
    #region CG PIECE
    /// <summary>
    /// Two-field message in which both fields are int varints: pieceID is field 1 and num is field
    /// 2.
    /// </summary>
    [global::System.Serializable]
  	public class CG_PIECE_BEG_FOR_DONATION
  	{
  	    /// <summary>
  	    /// Each value has its own presence flag, set only through the property setter, so an unset
  	    /// field is left out of Serialize output.
  	    /// </summary>
  	    private bool m_isHave_pieceID = false;
  	    private int m_pieceID = default;
  	    private bool m_isHave_num = false;
  	    private int m_num = default;
  
          public CG_PIECE_BEG_FOR_DONATION() {}
  
          /// <summary>
          /// Consumes the stream to its end; a stream with no bytes produces an instance with both
          /// flags false.
          /// </summary>
          public static CG_PIECE_BEG_FOR_DONATION Deserialize(global::System.IO.Stream stream)
          {
              CG_PIECE_BEG_FOR_DONATION instance = new CG_PIECE_BEG_FOR_DONATION();
              Deserialize(stream, instance);
              return instance;
          }
  
          /// <summary>
          /// Reads a varint length and then exactly that many bytes; the counterpart of
          /// SerializeLengthDelimited below.
          /// </summary>
          public static CG_PIECE_BEG_FOR_DONATION DeserializeLengthDelimited(global::System.IO.Stream stream)
          {
              CG_PIECE_BEG_FOR_DONATION instance = new CG_PIECE_BEG_FOR_DONATION();
              DeserializeLengthDelimited(stream, instance);
              return instance;
          }
  
          /// <summary>
          /// The caller supplies the body length; reading starts at the current Position.
          /// </summary>
          public static CG_PIECE_BEG_FOR_DONATION DeserializeLength(global::System.IO.Stream stream, int length)
          {
              CG_PIECE_BEG_FOR_DONATION instance = new CG_PIECE_BEG_FOR_DONATION();
              DeserializeLength(stream, length, instance);
              return instance;
          }
  
          /// <summary>
          /// The buffer must contain this message and nothing else, because the parse runs until
          /// the MemoryStream ends.
          /// </summary>
          public static CG_PIECE_BEG_FOR_DONATION Deserialize(byte[] buffer)
          {
              CG_PIECE_BEG_FOR_DONATION instance = new CG_PIECE_BEG_FOR_DONATION();
              using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                  Deserialize(ms, instance);
              return instance;
          }
  
          /// <summary>
          /// Fields found in the buffer overwrite the matching values on the given instance; fields
          /// that are absent keep their earlier values and flags.
          /// </summary>
          public static CG_PIECE_BEG_FOR_DONATION Deserialize(byte[] buffer, CG_PIECE_BEG_FOR_DONATION instance)
          {
              using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                  Deserialize(ms, instance);
              return instance;
          }
  
          /// <summary>
          /// Same dispatch as the other messages: exact single-byte keys for known fields, and the
          /// general key path for everything else.
          /// </summary>
          public static CG_PIECE_BEG_FOR_DONATION Deserialize(global::System.IO.Stream stream, CG_PIECE_BEG_FOR_DONATION instance)
          {
              while (true)
              {
                  int keyByte = stream.ReadByte();
                  if (keyByte == -1)
                      break;
                  
                  switch (keyByte)
                  {
                      case 8:
                          // 8 = field 1, varint, narrowed to int.
                          instance.pieceID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                          continue;
                      // 16 = field 2 (2 << 3 = 16), wire type 0.
                      case 16:
                          instance.num = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                          continue;
      
                    default:
                          // Keys with other field numbers or wire types come here; field 0 is
                          // rejected and anything else is skipped by wire type.
                          SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                          uint field = key.Field;
                          if(field == 0)
                              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                          SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                          continue;
                  }
              }
              
              return instance;
          }
  
          public static CG_PIECE_BEG_FOR_DONATION DeserializeLengthDelimited(global::System.IO.Stream stream, CG_PIECE_BEG_FOR_DONATION instance)
          {
              // Example: a prefix of 4 read when Position becomes 1 gives limit 5, for instance
              // key 8 with a one-byte value followed by key 16 with a one-byte value.
              long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
              limit += stream.Position;
              while(stream.Position < limit)
              {
              int keyByte = stream.ReadByte();
                  // Truncated input inside the declared length is an error here, unlike the
                  // unbounded overload.
                  if (keyByte == -1)
                      throw new global::System.IO.EndOfStreamException();
                  switch (keyByte)
                  {
                      case 8:
                          instance.pieceID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                          continue;
                      case 16:
                          instance.num = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                          continue;
      
                      default:
                          SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                          uint field = key.Field;
                          if(field == 0)
                              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                          SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                          continue;
                  }
              }
              
          // A value whose varint ran past the declared length leaves Position above limit and is
          // rejected.
          if(stream.Position != limit)
              throw new global::System.InvalidOperationException("Read past max limit");
              return instance;
          }
  
          public static CG_PIECE_BEG_FOR_DONATION DeserializeLength(global::System.IO.Stream stream, int length, CG_PIECE_BEG_FOR_DONATION instance)
          {
              // Uses a caller-given length from the current Position in place of a prefix read
              // from the stream.
              long limit = stream.Position + length;
              while(stream.Position < limit)
              {
              int keyByte = stream.ReadByte();
                  if (keyByte == -1)
                      throw new global::System.IO.EndOfStreamException();
                  switch (keyByte)
                  {
                      case 8:
                          instance.pieceID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                          continue;
                      case 16:
                          instance.num = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                          continue;
      
                      default:
                          SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                          uint field = key.Field;
                          if(field == 0)
                              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                          SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                          continue;
                  }
              }
              
          if(stream.Position != limit)
              throw new global::System.InvalidOperationException("Read past max limit");
              return instance;
          }
          
  
          /// <summary>
          /// Writes each present field as key byte then varint, field 1 before field 2. With
          /// neither flag set, nothing is written.
          /// </summary>
          public static void Serialize(global::System.IO.Stream stream, CG_PIECE_BEG_FOR_DONATION instance)
          {
              if(instance.has_pieceID)
              {
                  stream.WriteByte(8);
                  // Negative values are sign-extended to 64 bits, giving a 10-byte varint.
                  SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.pieceID);
              }
              if(instance.has_num)
              {
                  stream.WriteByte(16);
                  SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.num);
              }
          }
  
          /// <summary>
          /// Returns a new array holding exactly the bytes Serialize wrote.
          /// </summary>
          public static byte[] SerializeToBytes(CG_PIECE_BEG_FOR_DONATION instance)
          {
              using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
              {
                  Serialize(ms, instance);
                  return ms.ToArray();
              }
          }
  
          /// <summary>
          /// Length-prefixed form for writing several messages into one stream;
          /// DeserializeLengthDelimited reads it back.
          /// </summary>
          public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_PIECE_BEG_FOR_DONATION instance)
          {
              byte[] buffer = SerializeToBytes(instance);
              SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
              stream.Write(buffer, 0, buffer.Length);
          }
  
          public bool has_pieceID
          {
              get{ return m_isHave_pieceID;}
          }
          public int pieceID
          {
              get { return m_pieceID;}
              // Assigning 0 still sets the flag, so field 1 is written with a value of 0 rather
              // than omitted.
              set { m_pieceID=value; m_isHave_pieceID = true;}
          }
  
          public bool has_num
          {
              get{ return m_isHave_num;}
          }
          public int num
          {
              get { return m_num;}
              // Marks field 2 present on every assignment.
              set { m_num=value; m_isHave_num = true;}
          }
      }
      #endregion
    #region CG PIECE
    /// <summary>
    /// Two-field message: pieceID is an int varint (field 1) and targetGuid is an unsigned 64-bit
    /// varint (field 2).
    /// </summary>
    [global::System.Serializable]
  	public class CG_PIECE_MAKE_DONATION
  	{
  	    private bool m_isHave_pieceID = false;
  	    private int m_pieceID = default;
  	    private bool m_isHave_targetGuid = false;
  	    /// <summary>
  	    /// Left without an explicit initializer, so it holds the ulong default of 0 until it is
  	    /// assigned.
  	    /// </summary>
  	    private ulong m_targetGuid;
  
          public CG_PIECE_MAKE_DONATION() {}
  
          /// <summary>
          /// Reads until end of stream; fields not present in the data keep their defaults with
          /// their flags false.
          /// </summary>
          public static CG_PIECE_MAKE_DONATION Deserialize(global::System.IO.Stream stream)
          {
              CG_PIECE_MAKE_DONATION instance = new CG_PIECE_MAKE_DONATION();
              Deserialize(stream, instance);
              return instance;
          }
  
          /// <summary>
          /// Expects a varint byte count first and stops at the end of that body.
          /// </summary>
          public static CG_PIECE_MAKE_DONATION DeserializeLengthDelimited(global::System.IO.Stream stream)
          {
              CG_PIECE_MAKE_DONATION instance = new CG_PIECE_MAKE_DONATION();
              DeserializeLengthDelimited(stream, instance);
              return instance;
          }
  
          /// <summary>
          /// Byte count comes from the caller, measured from the current Position.
          /// </summary>
          public static CG_PIECE_MAKE_DONATION DeserializeLength(global::System.IO.Stream stream, int length)
          {
              CG_PIECE_MAKE_DONATION instance = new CG_PIECE_MAKE_DONATION();
              DeserializeLength(stream, length, instance);
              return instance;
          }
  
          /// <summary>
          /// The buffer is parsed as a single message that runs to its end.
          /// </summary>
          public static CG_PIECE_MAKE_DONATION Deserialize(byte[] buffer)
          {
              CG_PIECE_MAKE_DONATION instance = new CG_PIECE_MAKE_DONATION();
              using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                  Deserialize(ms, instance);
              return instance;
          }
  
          /// <summary>
          /// Merges the buffer into the given instance, overwriting only the fields that the buffer
          /// contains.
          /// </summary>
          public static CG_PIECE_MAKE_DONATION Deserialize(byte[] buffer, CG_PIECE_MAKE_DONATION instance)
          {
              using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                  Deserialize(ms, instance);
              return instance;
          }
  
          /// <summary>
          /// Unbounded parse that stops at the first end of stream found between fields.
          /// </summary>
          public static CG_PIECE_MAKE_DONATION Deserialize(global::System.IO.Stream stream, CG_PIECE_MAKE_DONATION instance)
          {
              while (true)
              {
                  int keyByte = stream.ReadByte();
                  if (keyByte == -1)
                      break;
                  
                  switch (keyByte)
                  {
                      case 8:
                          instance.pieceID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                          continue;
                      case 16:
                          // 16 = field 2, varint, stored at full 64 bits with no cast.
                          instance.targetGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                          continue;
      
                    default:
                          // Handles keys the switch does not know, throwing on field 0 and
                          // skipping everything else by wire type.
                          SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                          uint field = key.Field;
                          if(field == 0)
                              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                          SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                          continue;
                  }
              }
              
              return instance;
          }
  
          public static CG_PIECE_MAKE_DONATION DeserializeLengthDelimited(global::System.IO.Stream stream, CG_PIECE_MAKE_DONATION instance)
          {
              // Relative prefix plus the current Position gives the absolute end offset, so the
              // stream must expose Position.
              long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
              limit += stream.Position;
              while(stream.Position < limit)
              {
              int keyByte = stream.ReadByte();
                  // Running out of data before the limit throws EndOfStreamException.
                  if (keyByte == -1)
                      throw new global::System.IO.EndOfStreamException();
                  switch (keyByte)
                  {
                      case 8:
                          instance.pieceID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                          continue;
                      case 16:
                          instance.targetGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                          continue;
      
                      default:
                          SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                          uint field = key.Field;
                          if(field == 0)
                              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                          SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                          continue;
                  }
              }
              
          // Guards against the last value running past the declared end.
          if(stream.Position != limit)
              throw new global::System.InvalidOperationException("Read past max limit");
              return instance;
          }
  
          public static CG_PIECE_MAKE_DONATION DeserializeLength(global::System.IO.Stream stream, int length, CG_PIECE_MAKE_DONATION instance)
          {
              // Example: Position 0 with length 3 gives limit 3, enough for key 8 plus a one-byte
              // pieceID and nothing more.
              long limit = stream.Position + length;
              while(stream.Position < limit)
              {
              int keyByte = stream.ReadByte();
                  if (keyByte == -1)
                      throw new global::System.IO.EndOfStreamException();
                  switch (keyByte)
                  {
                      case 8:
                          instance.pieceID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                          continue;
                      case 16:
                          instance.targetGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                          continue;
      
                      default:
                          SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                          uint field = key.Field;
                          if(field == 0)
                              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                          SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                          continue;
                  }
              }
              
          if(stream.Position != limit)
              throw new global::System.InvalidOperationException("Read past max limit");
              return instance;
          }
          
  
          /// <summary>
          /// Writes pieceID and then targetGuid, each only when its flag is set.
          /// </summary>
          public static void Serialize(global::System.IO.Stream stream, CG_PIECE_MAKE_DONATION instance)
          {
              if(instance.has_pieceID)
              {
                  stream.WriteByte(8);
                  SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.pieceID);
              }
              if(instance.has_targetGuid)
              {
                  stream.WriteByte(16);
                  // targetGuid is written as a varint unchanged; values of 2^63 and above take 10
                  // bytes.
                  SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.targetGuid);
              }
          }
  
          /// <summary>
          /// Produces the bare body with no length prefix.
          /// </summary>
          public static byte[] SerializeToBytes(CG_PIECE_MAKE_DONATION instance)
          {
              using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
              {
                  Serialize(ms, instance);
                  return ms.ToArray();
              }
          }
  
          /// <summary>
          /// Writes a length prefix so that the DeserializeLengthDelimited overloads can find where
          /// the message ends.
          /// </summary>
          public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_PIECE_MAKE_DONATION instance)
          {
              byte[] buffer = SerializeToBytes(instance);
              SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
              stream.Write(buffer, 0, buffer.Length);
          }
  
          public bool has_pieceID
          {
              get{ return m_isHave_pieceID;}
          }
          public int pieceID
          {
              get { return m_pieceID;}
              set { m_pieceID=value; m_isHave_pieceID = true;}
          }
  
          public bool has_targetGuid
          {
              get{ return m_isHave_targetGuid;}
          }
          public ulong targetGuid
          {
              get { return m_targetGuid;}
              // Marks field 2 present whenever targetGuid is assigned, including assignments made
              // by the parsers.
              set { m_targetGuid=value; m_isHave_targetGuid = true;}
          }
      }
      #endregion
    
    #region CG PIECE
    /// <summary>
    /// Message with no fields. Its encoded body is always empty, and parsing only validates and
    /// skips whatever keys the input contains.
    /// </summary>
    [global::System.Serializable]
  	public class CG_PIECE_SYNC_REQ
  	{
          public CG_PIECE_SYNC_REQ() {}
  
          /// <summary>
          /// Reads until end of stream, skipping every field found; the result carries no data.
          /// </summary>
          public static CG_PIECE_SYNC_REQ Deserialize(global::System.IO.Stream stream)
          {
              CG_PIECE_SYNC_REQ instance = new CG_PIECE_SYNC_REQ();
              Deserialize(stream, instance);
              return instance;
          }
  
          /// <summary>
          /// Consumes a varint length and that many bytes of body.
          /// </summary>
          public static CG_PIECE_SYNC_REQ DeserializeLengthDelimited(global::System.IO.Stream stream)
          {
              CG_PIECE_SYNC_REQ instance = new CG_PIECE_SYNC_REQ();
              DeserializeLengthDelimited(stream, instance);
              return instance;
          }
  
          /// <summary>
          /// Consumes the given number of bytes from the current Position.
          /// </summary>
          public static CG_PIECE_SYNC_REQ DeserializeLength(global::System.IO.Stream stream, int length)
          {
              CG_PIECE_SYNC_REQ instance = new CG_PIECE_SYNC_REQ();
              DeserializeLength(stream, length, instance);
              return instance;
          }
  
          /// <summary>
          /// The whole buffer is walked and skipped field by field.
          /// </summary>
          public static CG_PIECE_SYNC_REQ Deserialize(byte[] buffer)
          {
              CG_PIECE_SYNC_REQ instance = new CG_PIECE_SYNC_REQ();
              using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                  Deserialize(ms, instance);
              return instance;
          }
  
          /// <summary>
          /// Returns the given instance unchanged, since no field is ever stored.
          /// </summary>
          public static CG_PIECE_SYNC_REQ Deserialize(byte[] buffer, CG_PIECE_SYNC_REQ instance)
          {
              using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                  Deserialize(ms, instance);
              return instance;
          }
  
          /// <summary>
          /// The switch has only a default branch, so every key goes through ReadKey and is either
          /// rejected for field 0 or skipped by wire type.
          /// </summary>
          public static CG_PIECE_SYNC_REQ Deserialize(global::System.IO.Stream stream, CG_PIECE_SYNC_REQ instance)
          {
              while (true)
              {
                  int keyByte = stream.ReadByte();
                  if (keyByte == -1)
                      break;
                  
                  switch (keyByte)
                  {
      
                    default:
                          SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                          uint field = key.Field;
                          if(field == 0)
                              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                          SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                          continue;
                  }
              }
              
              return instance;
          }
  
          public static CG_PIECE_SYNC_REQ DeserializeLengthDelimited(global::System.IO.Stream stream, CG_PIECE_SYNC_REQ instance)
          {
              // For the empty body that Serialize produces, the prefix is 0, so limit equals
              // Position and the loop body never runs.
              long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
              limit += stream.Position;
              while(stream.Position < limit)
              {
              int keyByte = stream.ReadByte();
                  // A declared length larger than the remaining data throws EndOfStreamException.
                  if (keyByte == -1)
                      throw new global::System.IO.EndOfStreamException();
                  switch (keyByte)
                  {
      
                      default:
                          SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                          uint field = key.Field;
                          if(field == 0)
                              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                          SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                          continue;
                  }
              }
              
          // Throws when the last skipped field extends past the declared length.
          if(stream.Position != limit)
              throw new global::System.InvalidOperationException("Read past max limit");
              return instance;
          }
  
          public static CG_PIECE_SYNC_REQ DeserializeLength(global::System.IO.Stream stream, int length, CG_PIECE_SYNC_REQ instance)
          {
              // A length of 0 reads nothing and returns at once.
              long limit = stream.Position + length;
              while(stream.Position < limit)
              {
              int keyByte = stream.ReadByte();
                  if (keyByte == -1)
                      throw new global::System.IO.EndOfStreamException();
                  switch (keyByte)
                  {
      
                      default:
                          SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                          uint field = key.Field;
                          if(field == 0)
                              throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                          SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                          continue;
                  }
              }
              
          if(stream.Position != limit)
              throw new global::System.InvalidOperationException("Read past max limit");
              return instance;
          }
          
  
          /// <summary>
          /// No fields exist, so nothing is written.
          /// </summary>
          public static void Serialize(global::System.IO.Stream stream, CG_PIECE_SYNC_REQ instance)
          {
          }
  
          /// <summary>
          /// Always returns a zero-length array.
          /// </summary>
          public static byte[] SerializeToBytes(CG_PIECE_SYNC_REQ instance)
          {
              using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
              {
                  Serialize(ms, instance);
                  return ms.ToArray();
              }
          }
  
          /// <summary>
          /// The body is empty, so this writes only the prefix: the single varint byte 0.
          /// </summary>
          public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_PIECE_SYNC_REQ instance)
          {
              byte[] buffer = SerializeToBytes(instance);
              SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
              stream.Write(buffer, 0, buffer.Length);
          }
  
      }
      #endregion
}
