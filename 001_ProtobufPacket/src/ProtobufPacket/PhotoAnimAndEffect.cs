/*
 * Reads and writes a small set of messages in the Protocol Buffers wire format: one request
 * carrying a single Id, two list messages, and two element types that each pair an id with a
 * status. Each class offers the same entry points: whole-stream, length-prefixed and fixed-length
 * readers, and writers to a stream or byte array. The list messages read each element by handing
 * the stream to the element's length-prefixed reader on tag 10. When writing, they serialize each
 * element into a scratch buffer so its size can be written before its bytes. Each scalar field
 * carries a presence flag that only its setter raises, and the writers emit only fields whose flag
 * is set.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
/// <summary>
/// Request message with one optional integer field, Id, stored as protobuf field 1 with varint
/// encoding.
/// </summary>
[global::System.Serializable]
	public class CG_REQ_PHOTOANIMUNLOCK
	{
		
		/// <summary>
		/// Presence flag for Id. It stays false until the Id setter runs, so an Id explicitly set
		/// to 0 is still written, while an untouched Id is omitted.
		/// </summary>
		private bool m_isHave_Id;
		/// <summary>
		/// Value returned by Id; it reads as 0 while unset.
		/// </summary>
		private int m_Id = default(int);
		public CG_REQ_PHOTOANIMUNLOCK()
		{
		}
		
		/// <summary>
		/// Allocates a fresh instance and fills it by reading until the end of the stream.
		/// </summary>
		public static CG_REQ_PHOTOANIMUNLOCK Deserialize(Stream stream)
		{
			CG_REQ_PHOTOANIMUNLOCK instance = new CG_REQ_PHOTOANIMUNLOCK();
			CG_REQ_PHOTOANIMUNLOCK.Deserialize(stream, instance);
			return instance;
		}
		
		public static CG_REQ_PHOTOANIMUNLOCK DeserializeLengthDelimited(Stream stream)
		{
			CG_REQ_PHOTOANIMUNLOCK instance = new CG_REQ_PHOTOANIMUNLOCK();
			CG_REQ_PHOTOANIMUNLOCK.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_REQ_PHOTOANIMUNLOCK DeserializeLength(Stream stream, int length)
		{
			CG_REQ_PHOTOANIMUNLOCK instance = new CG_REQ_PHOTOANIMUNLOCK();
			CG_REQ_PHOTOANIMUNLOCK.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		/// <summary>
		/// Wraps the array in a MemoryStream, so the whole array is parsed as one message.
		/// </summary>
		public static CG_REQ_PHOTOANIMUNLOCK Deserialize(byte[] buffer)
		{
			CG_REQ_PHOTOANIMUNLOCK instance = new CG_REQ_PHOTOANIMUNLOCK();
			using (var ms = new MemoryStream(buffer))
				CG_REQ_PHOTOANIMUNLOCK.Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Merges into the given instance: fields absent from the buffer keep their prior values,
		/// and fields present overwrite them.
		/// </summary>
		public static CG_REQ_PHOTOANIMUNLOCK Deserialize(byte[] buffer, CG_REQ_PHOTOANIMUNLOCK instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Treats everything up to the end of the stream as this message. A repeated field tag
		/// makes the later value win.
		/// </summary>
		public static CG_REQ_PHOTOANIMUNLOCK Deserialize(Stream stream, CG_REQ_PHOTOANIMUNLOCK instance)
		{
			while (true)
			{
				// Fast path: a one-byte tag is matched directly against the known field keys
				// before any general key decoding.
				int i = stream.ReadByte();
				if (i == -1)
					break;
				switch (i)
				{
					// Tag 8 is field 1 with wire type 0 (1 << 3 | 0), a varint.
					case 8:
						// The 64-bit varint is truncated to int, so a negative Id written as a
						// sign-extended ten-byte varint reads back to the same negative value.
						instance.Id = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				
					default:
						// Unrecognized or multi-byte tags are decoded as a full key, starting from
						// the byte already consumed.
						Key key = ProtocolParser.ReadKey((byte)i, stream);
							switch (key.Field)
							{
								// Field number 0 is never valid in protobuf, so reading it means
								// the stream is misaligned.
								case 0: throw new Exception("Invalid field id: 0, something went wrong in the stream");
							}
							// Unknown fields are skipped according to their wire type, so messages
							// with extra fields still parse.
							ProtocolParser.SkipKey(stream, key);
							continue;
					}
			}
			
			return instance;
		}
		
		public static CG_REQ_PHOTOANIMUNLOCK DeserializeLengthDelimited(Stream stream, CG_REQ_PHOTOANIMUNLOCK instance)
		{
			// Reads the varint length prefix that precedes the message body.
			long limit = ProtocolParser.ReadUInt32(stream);
			// Turns the length into an absolute end position. This requires a stream that reports
			// Position. Example: prefix 2 read, leaving Position at 10, gives a limit of 12.
			limit += stream.Position;
			while(true)
			{
				// Stops only when the position lands exactly on the limit. Overshooting means a
				// field ran across the message boundary, and that case throws.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				}
				int i = stream.ReadByte();
				// Inside a bounded message, running out of bytes before the limit is an error
				// rather than a normal end.
				if (i == -1)
					throw new EndOfStreamException();
				switch (i)
				{
					case 8:
						instance.Id = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				
					default:
						Key key = ProtocolParser.ReadKey((byte)i, stream);
							switch (key.Field)
							{
								case 0: throw new Exception("Invalid field id: 0, something went wrong in the stream");
							}
							ProtocolParser.SkipKey(stream, key);
							continue;
					}
			}
			
			return instance;
		}
		
		public static CG_REQ_PHOTOANIMUNLOCK DeserializeLength(Stream stream, int length, CG_REQ_PHOTOANIMUNLOCK instance)
		{
			// Same bounded loop as the prefixed reader, but the caller supplies the length, so no
			// prefix is read from the stream.
			long limit = stream.Position + length;
			while(true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				}
				int i = stream.ReadByte();
				if (i == -1)
					throw new EndOfStreamException();
				switch (i)
				{
					case 8:
						instance.Id = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				
					default:
						Key key = ProtocolParser.ReadKey((byte)i, stream);
							switch (key.Field)
							{
								case 0: throw new Exception("Invalid field id: 0, something went wrong in the stream");
							}
							ProtocolParser.SkipKey(stream, key);
							continue;
					}
			}
			
			return instance;
		}
		
		/// <summary>
		/// Writes nothing for an instance whose Id was never set, which yields a zero-length
		/// message.
		/// </summary>
		public static void Serialize(Stream stream, CG_REQ_PHOTOANIMUNLOCK instance)
		{
			if(instance.has_Id)
			{
				stream.WriteByte(8);
				// Casting a negative int to ulong sign-extends it. For example, -1 becomes all 64
				// bits set and occupies ten varint bytes.
				ProtocolParser.WriteUInt64(stream, (ulong)instance.Id);
			}
		}
		
		/// <summary>
		/// Serializes into a temporary MemoryStream and returns a copy sized to the written bytes.
		/// </summary>
		public static byte[] SerializeToBytes(CG_REQ_PHOTOANIMUNLOCK instance)
		{
			using (var ms = new MemoryStream())
			{
				CG_REQ_PHOTOANIMUNLOCK.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Writes the body length, then the body. Example: Id 5 gives body 08 05, so the output is
		/// 02 08 05.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CG_REQ_PHOTOANIMUNLOCK instance)
		{
			byte[] buffer = CG_REQ_PHOTOANIMUNLOCK.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		public bool has_Id
		{
			get{return m_isHave_Id;}
		}
		/// <summary>
		/// Setting Id, to any value, marks it present for Serialize.
		/// </summary>
		public int Id
		{
			get{return m_Id;}
			set{m_Id = value;m_isHave_Id=true;}
		}
	}

/// <summary>
/// Message holding a repeated list of _PhotoEffect elements, stored as field 1 with
/// length-delimited encoding.
/// </summary>
[global::System.Serializable]
	public class _PhotoEffectData
	{
		
		/// <summary>
		/// Set only by the PhotoEffect setter. Adding items to the list leaves it unchanged.
		/// </summary>
		private bool m_isHave_PhotoEffect;
		/// <summary>
		/// Starts as an empty list, so readers can Add to it without a null check on a freshly
		/// constructed instance.
		/// </summary>
		private List<_PhotoEffect> m_PhotoEffect = new List<_PhotoEffect>();
		public _PhotoEffectData()
		{
		}
		
		public static _PhotoEffectData Deserialize(Stream stream)
		{
			_PhotoEffectData instance = new _PhotoEffectData();
			_PhotoEffectData.Deserialize(stream, instance);
			return instance;
		}
		
		public static _PhotoEffectData DeserializeLengthDelimited(Stream stream)
		{
			_PhotoEffectData instance = new _PhotoEffectData();
			_PhotoEffectData.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static _PhotoEffectData DeserializeLength(Stream stream, int length)
		{
			_PhotoEffectData instance = new _PhotoEffectData();
			_PhotoEffectData.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static _PhotoEffectData Deserialize(byte[] buffer)
		{
			_PhotoEffectData instance = new _PhotoEffectData();
			using (var ms = new MemoryStream(buffer))
				_PhotoEffectData.Deserialize(ms, instance);
			return instance;
		}
		
		public static _PhotoEffectData Deserialize(byte[] buffer, _PhotoEffectData instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static _PhotoEffectData Deserialize(Stream stream, _PhotoEffectData instance)
		{
			// Restores a list only if a caller assigned null. Assigning through the setter here
			// also raises the presence flag.
			if(instance.PhotoEffect == null)
				instance.PhotoEffect = new List<_PhotoEffect>();
			while (true)
			{
				int i = stream.ReadByte();
				if (i == -1)
					break;
				switch (i)
				{
					// Tag 10 is field 1 with wire type 2 (1 << 3 | 2), a length-delimited embedded
					// message.
					case 10:
						// Each occurrence appends one element, so list order follows stream order.
						// Merging into an existing instance appends after the existing items.
						instance.PhotoEffect.Add(_PhotoEffect.DeserializeLengthDelimited(stream));
						continue;
				
					default:
						Key key = ProtocolParser.ReadKey((byte)i, stream);
							switch (key.Field)
							{
								case 0: throw new Exception("Invalid field id: 0, something went wrong in the stream");
							}
							ProtocolParser.SkipKey(stream, key);
							continue;
					}
			}
			
			return instance;
		}
		
		public static _PhotoEffectData DeserializeLengthDelimited(Stream stream, _PhotoEffectData instance)
		{
			if(instance.PhotoEffect == null)
				instance.PhotoEffect = new List<_PhotoEffect>();
			// Element reads inside the loop consume their own prefix and body, so after each
			// element the position should sit back on a tag boundary within this limit.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				}
				int i = stream.ReadByte();
				if (i == -1)
					throw new EndOfStreamException();
				switch (i)
				{
					case 10:
						instance.PhotoEffect.Add(_PhotoEffect.DeserializeLengthDelimited(stream));
						continue;
				
					default:
						Key key = ProtocolParser.ReadKey((byte)i, stream);
							switch (key.Field)
							{
								case 0: throw new Exception("Invalid field id: 0, something went wrong in the stream");
							}
							ProtocolParser.SkipKey(stream, key);
							continue;
					}
			}
			
			return instance;
		}
		
		public static _PhotoEffectData DeserializeLength(Stream stream, int length, _PhotoEffectData instance)
		{
			if(instance.PhotoEffect == null)
				instance.PhotoEffect = new List<_PhotoEffect>();
			// Bounded by the caller's length. Nested element reads still rely on their own length
			// prefixes.
			long limit = stream.Position + length;
			while(true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				}
				int i = stream.ReadByte();
				if (i == -1)
					throw new EndOfStreamException();
				switch (i)
				{
					case 10:
						instance.PhotoEffect.Add(_PhotoEffect.DeserializeLengthDelimited(stream));
						continue;
				
					default:
						Key key = ProtocolParser.ReadKey((byte)i, stream);
							switch (key.Field)
							{
								case 0: throw new Exception("Invalid field id: 0, something went wrong in the stream");
							}
							ProtocolParser.SkipKey(stream, key);
							continue;
					}
			}
			
			return instance;
		}
		
		/// <summary>
		/// Ignores has_PhotoEffect and writes one field-1 entry per list item. An empty or null
		/// list writes no bytes.
		/// </summary>
		public static void Serialize(Stream stream, _PhotoEffectData instance)
		{
			if(instance.PhotoEffect != null)
			{
				foreach(_PhotoEffect element in instance.PhotoEffect)
				{
					// The tag is written once per element, as repeated embedded messages are
					// encoded.
					stream.WriteByte(10);
					using (var ms = new MemoryStream())
					{
						// The element is written to a scratch stream first because its length must
						// precede its bytes.
						_PhotoEffect.Serialize(ms, element);
						uint the_size = (uint)ms.Length;
						ProtocolParser.WriteUInt32(stream, the_size);
						// GetBuffer returns the underlying array, which can be longer than the
						// data, so only the_size bytes are copied. Example: EffectId 3 and
						// CurStatus 1 give 08 03 10 01, which is written as 0A 04 08 03 10 01.
						stream.Write(ms.GetBuffer(), 0, (int)the_size);
					}
				}
			}
		}
		
		public static byte[] SerializeToBytes(_PhotoEffectData instance)
		{
			using (var ms = new MemoryStream())
			{
				_PhotoEffectData.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, _PhotoEffectData instance)
		{
			byte[] buffer = _PhotoEffectData.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		/// <summary>
		/// Reports whether the list was assigned through the setter, not whether it has items.
		/// After an ordinary read of a fresh instance it can be false while the list holds
		/// elements.
		/// </summary>
		public bool has_PhotoEffect
		{
			get{return m_isHave_PhotoEffect;}
		}
		public List<_PhotoEffect> PhotoEffect
		{
			get{return m_PhotoEffect;}
			set{m_PhotoEffect = value;m_isHave_PhotoEffect=true;}
		}
	}

/// <summary>
/// Same layout and behavior as _PhotoEffectData, but for a list of _PhotoAnim elements under field
/// 1.
/// </summary>
[global::System.Serializable]
	public class _PhotoAnimData
	{
		
		private bool m_isHave_PhotoAnim;
		private List<_PhotoAnim> m_PhotoAnim = new List<_PhotoAnim>();
		public _PhotoAnimData()
		{
		}
		
		public static _PhotoAnimData Deserialize(Stream stream)
		{
			_PhotoAnimData instance = new _PhotoAnimData();
			_PhotoAnimData.Deserialize(stream, instance);
			return instance;
		}
		
		public static _PhotoAnimData DeserializeLengthDelimited(Stream stream)
		{
			_PhotoAnimData instance = new _PhotoAnimData();
			_PhotoAnimData.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static _PhotoAnimData DeserializeLength(Stream stream, int length)
		{
			_PhotoAnimData instance = new _PhotoAnimData();
			_PhotoAnimData.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static _PhotoAnimData Deserialize(byte[] buffer)
		{
			_PhotoAnimData instance = new _PhotoAnimData();
			using (var ms = new MemoryStream(buffer))
				_PhotoAnimData.Deserialize(ms, instance);
			return instance;
		}
		
		public static _PhotoAnimData Deserialize(byte[] buffer, _PhotoAnimData instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static _PhotoAnimData Deserialize(Stream stream, _PhotoAnimData instance)
		{
			// The null guard matters only when a caller has assigned null to PhotoAnim before
			// merging into the instance.
			if(instance.PhotoAnim == null)
				instance.PhotoAnim = new List<_PhotoAnim>();
			while (true)
			{
				int i = stream.ReadByte();
				if (i == -1)
					break;
				switch (i)
				{
					case 10:
						// Each _PhotoAnim reads its own length prefix and stops at its limit,
						// returning control here at the next outer tag.
						instance.PhotoAnim.Add(_PhotoAnim.DeserializeLengthDelimited(stream));
						continue;
				
					default:
						Key key = ProtocolParser.ReadKey((byte)i, stream);
							switch (key.Field)
							{
								case 0: throw new Exception("Invalid field id: 0, something went wrong in the stream");
							}
							ProtocolParser.SkipKey(stream, key);
							continue;
					}
			}
			
			return instance;
		}
		
		public static _PhotoAnimData DeserializeLengthDelimited(Stream stream, _PhotoAnimData instance)
		{
			if(instance.PhotoAnim == null)
				instance.PhotoAnim = new List<_PhotoAnim>();
			// The outer limit includes every nested element's prefix and body, so the nested reads
			// must leave the position exactly where their data ends.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				}
				int i = stream.ReadByte();
				if (i == -1)
					throw new EndOfStreamException();
				switch (i)
				{
					case 10:
						instance.PhotoAnim.Add(_PhotoAnim.DeserializeLengthDelimited(stream));
						continue;
				
					default:
						Key key = ProtocolParser.ReadKey((byte)i, stream);
							switch (key.Field)
							{
								case 0: throw new Exception("Invalid field id: 0, something went wrong in the stream");
							}
							ProtocolParser.SkipKey(stream, key);
							continue;
					}
			}
			
			return instance;
		}
		
		public static _PhotoAnimData DeserializeLength(Stream stream, int length, _PhotoAnimData instance)
		{
			if(instance.PhotoAnim == null)
				instance.PhotoAnim = new List<_PhotoAnim>();
			// A length that does not cover whole elements ends in the overshoot exception rather
			// than a partial element.
			long limit = stream.Position + length;
			while(true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				}
				int i = stream.ReadByte();
				if (i == -1)
					throw new EndOfStreamException();
				switch (i)
				{
					case 10:
						instance.PhotoAnim.Add(_PhotoAnim.DeserializeLengthDelimited(stream));
						continue;
				
					default:
						Key key = ProtocolParser.ReadKey((byte)i, stream);
							switch (key.Field)
							{
								case 0: throw new Exception("Invalid field id: 0, something went wrong in the stream");
							}
							ProtocolParser.SkipKey(stream, key);
							continue;
					}
			}
			
			return instance;
		}
		
		/// <summary>
		/// Elements are written in list order, each prefixed with tag 10 and its byte length.
		/// </summary>
		public static void Serialize(Stream stream, _PhotoAnimData instance)
		{
			if(instance.PhotoAnim != null)
			{
				foreach(_PhotoAnim element in instance.PhotoAnim)
				{
					stream.WriteByte(10);
					using (var ms = new MemoryStream())
					{
						_PhotoAnim.Serialize(ms, element);
						uint the_size = (uint)ms.Length;
						ProtocolParser.WriteUInt32(stream, the_size);
						// Copies only the bytes written, not the scratch stream's full internal
						// buffer.
						stream.Write(ms.GetBuffer(), 0, (int)the_size);
					}
				}
			}
		}
		
		public static byte[] SerializeToBytes(_PhotoAnimData instance)
		{
			using (var ms = new MemoryStream())
			{
				_PhotoAnimData.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, _PhotoAnimData instance)
		{
			byte[] buffer = _PhotoAnimData.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		public bool has_PhotoAnim
		{
			get{return m_isHave_PhotoAnim;}
		}
		/// <summary>
		/// Replacing the whole list marks the field present. The new list is used as the instance's
		/// storage, with no copy.
		/// </summary>
		public List<_PhotoAnim> PhotoAnim
		{
			get{return m_PhotoAnim;}
			set{m_PhotoAnim = value;m_isHave_PhotoAnim=true;}
		}
	}

/// <summary>
/// Element with two optional integer fields: EffectId (field 1) and CurStatus (field 2), both
/// varints.
/// </summary>
[global::System.Serializable]
	public class _PhotoEffect
	{
	/// <summary>
	/// Nested status values. CurStatus is stored as a plain int, so values other than 0 and 1 are
	/// kept as they are and not checked against this enum.
	/// </summary>
	public enum Photo_Status
	{
				UnLock = 0,
				Lock = 1,
		
	}
		
		private bool m_isHave_EffectId;
		private int m_EffectId = default(int);
		private bool m_isHave_CurStatus;
		/// <summary>
		/// Holds a Photo_Status value as int: 0 is UnLock and 1 is Lock.
		/// </summary>
		private int m_CurStatus = default(int);
		public _PhotoEffect()
		{
		}
		
		public static _PhotoEffect Deserialize(Stream stream)
		{
			_PhotoEffect instance = new _PhotoEffect();
			_PhotoEffect.Deserialize(stream, instance);
			return instance;
		}
		
		public static _PhotoEffect DeserializeLengthDelimited(Stream stream)
		{
			_PhotoEffect instance = new _PhotoEffect();
			_PhotoEffect.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static _PhotoEffect DeserializeLength(Stream stream, int length)
		{
			_PhotoEffect instance = new _PhotoEffect();
			_PhotoEffect.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static _PhotoEffect Deserialize(byte[] buffer)
		{
			_PhotoEffect instance = new _PhotoEffect();
			using (var ms = new MemoryStream(buffer))
				_PhotoEffect.Deserialize(ms, instance);
			return instance;
		}
		
		public static _PhotoEffect Deserialize(byte[] buffer, _PhotoEffect instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static _PhotoEffect Deserialize(Stream stream, _PhotoEffect instance)
		{
			while (true)
			{
				int i = stream.ReadByte();
				if (i == -1)
					break;
				switch (i)
				{
					case 8:
						instance.EffectId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					// Tag 16 is field 2 with wire type 0 (2 << 3 | 0).
					case 16:
						// Sets CurStatus through its setter, so a status read as 0 (UnLock) still
						// counts as present.
						instance.CurStatus = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				
					default:
						Key key = ProtocolParser.ReadKey((byte)i, stream);
							switch (key.Field)
							{
								case 0: throw new Exception("Invalid field id: 0, something went wrong in the stream");
							}
							// Skipping unknown fields lets this element be read even if extra
							// fields follow EffectId and CurStatus.
							ProtocolParser.SkipKey(stream, key);
							continue;
					}
			}
			
			return instance;
		}
		
		public static _PhotoEffect DeserializeLengthDelimited(Stream stream, _PhotoEffect instance)
		{
			// This is the reader the list message calls for each tag-10 entry, so the prefix here
			// is the element size written by that list.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				}
				int i = stream.ReadByte();
				if (i == -1)
					throw new EndOfStreamException();
				switch (i)
				{
					case 8:
						instance.EffectId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.CurStatus = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				
					default:
						Key key = ProtocolParser.ReadKey((byte)i, stream);
							switch (key.Field)
							{
								case 0: throw new Exception("Invalid field id: 0, something went wrong in the stream");
							}
							ProtocolParser.SkipKey(stream, key);
							continue;
					}
			}
			
			return instance;
		}
		
		public static _PhotoEffect DeserializeLength(Stream stream, int length, _PhotoEffect instance)
		{
			// Bounded by an explicit length instead of a prefix. The same exact-limit rule
			// applies.
			long limit = stream.Position + length;
			while(true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				}
				int i = stream.ReadByte();
				if (i == -1)
					throw new EndOfStreamException();
				switch (i)
				{
					case 8:
						instance.EffectId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.CurStatus = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				
					default:
						Key key = ProtocolParser.ReadKey((byte)i, stream);
							switch (key.Field)
							{
								case 0: throw new Exception("Invalid field id: 0, something went wrong in the stream");
							}
							ProtocolParser.SkipKey(stream, key);
							continue;
					}
			}
			
			return instance;
		}
		
		/// <summary>
		/// Fields are written in field-number order, each only if set. Example: EffectId 7 with
		/// CurStatus unset gives just 08 07.
		/// </summary>
		public static void Serialize(Stream stream, _PhotoEffect instance)
		{
			if(instance.has_EffectId)
			{
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.EffectId);
			}
			if(instance.has_CurStatus)
			{
				stream.WriteByte(16);
				// The status is written as a varint of its int value, so Lock (1) takes one byte,
				// 10 01.
				ProtocolParser.WriteUInt64(stream, (ulong)instance.CurStatus);
			}
		}
		
		public static byte[] SerializeToBytes(_PhotoEffect instance)
		{
			using (var ms = new MemoryStream())
			{
				_PhotoEffect.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, _PhotoEffect instance)
		{
			byte[] buffer = _PhotoEffect.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		public bool has_EffectId
		{
			get{return m_isHave_EffectId;}
		}
		/// <summary>
		/// Assigning marks the field present, so Serialize writes it even when the value is 0.
		/// </summary>
		public int EffectId
		{
			get{return m_EffectId;}
			set{m_EffectId = value;m_isHave_EffectId=true;}
		}
		public bool has_CurStatus
		{
			get{return m_isHave_CurStatus;}
		}
		/// <summary>
		/// Independent of EffectId: either field can be present without the other.
		/// </summary>
		public int CurStatus
		{
			get{return m_CurStatus;}
			set{m_CurStatus = value;m_isHave_CurStatus=true;}
		}
	}

/// <summary>
/// Element with AnimId (field 1) and CurStatus (field 2), encoded the same way as _PhotoEffect.
/// </summary>
[global::System.Serializable]
	public class _PhotoAnim
	{
	/// <summary>
	/// Same two status values as _PhotoEffect.Photo_Status, declared separately for this type.
	/// </summary>
	public enum Photo_Status
	{
				UnLock = 0,
				Lock = 1,
		
	}
		
		private bool m_isHave_AnimId;
		private int m_AnimId = default(int);
		private bool m_isHave_CurStatus;
		/// <summary>
		/// Holds the numeric status. Its presence flag is separate from AnimId's.
		/// </summary>
		private int m_CurStatus = default(int);
		public _PhotoAnim()
		{
		}
		
		public static _PhotoAnim Deserialize(Stream stream)
		{
			_PhotoAnim instance = new _PhotoAnim();
			_PhotoAnim.Deserialize(stream, instance);
			return instance;
		}
		
		public static _PhotoAnim DeserializeLengthDelimited(Stream stream)
		{
			_PhotoAnim instance = new _PhotoAnim();
			_PhotoAnim.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static _PhotoAnim DeserializeLength(Stream stream, int length)
		{
			_PhotoAnim instance = new _PhotoAnim();
			_PhotoAnim.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static _PhotoAnim Deserialize(byte[] buffer)
		{
			_PhotoAnim instance = new _PhotoAnim();
			using (var ms = new MemoryStream(buffer))
				_PhotoAnim.Deserialize(ms, instance);
			return instance;
		}
		
		public static _PhotoAnim Deserialize(byte[] buffer, _PhotoAnim instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static _PhotoAnim Deserialize(Stream stream, _PhotoAnim instance)
		{
			while (true)
			{
				int i = stream.ReadByte();
				if (i == -1)
					break;
				switch (i)
				{
					case 8:
						instance.AnimId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					// Field 2 varint. A later occurrence of tag 16 overwrites an earlier one.
					case 16:
						instance.CurStatus = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				
					default:
						Key key = ProtocolParser.ReadKey((byte)i, stream);
							switch (key.Field)
							{
								case 0: throw new Exception("Invalid field id: 0, something went wrong in the stream");
							}
							ProtocolParser.SkipKey(stream, key);
							continue;
					}
			}
			
			return instance;
		}
		
		public static _PhotoAnim DeserializeLengthDelimited(Stream stream, _PhotoAnim instance)
		{
			// Called once per tag-10 entry by the animation list message's readers.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				}
				int i = stream.ReadByte();
				if (i == -1)
					throw new EndOfStreamException();
				switch (i)
				{
					case 8:
						instance.AnimId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.CurStatus = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				
					default:
						Key key = ProtocolParser.ReadKey((byte)i, stream);
							switch (key.Field)
							{
								case 0: throw new Exception("Invalid field id: 0, something went wrong in the stream");
							}
							ProtocolParser.SkipKey(stream, key);
							continue;
					}
			}
			
			return instance;
		}
		
		public static _PhotoAnim DeserializeLength(Stream stream, int length, _PhotoAnim instance)
		{
			// The limit is computed from the current position, so the stream must already sit at
			// the start of the element body.
			long limit = stream.Position + length;
			while(true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				}
				int i = stream.ReadByte();
				if (i == -1)
					throw new EndOfStreamException();
				switch (i)
				{
					case 8:
						instance.AnimId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.CurStatus = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				
					default:
						Key key = ProtocolParser.ReadKey((byte)i, stream);
							switch (key.Field)
							{
								case 0: throw new Exception("Invalid field id: 0, something went wrong in the stream");
							}
							ProtocolParser.SkipKey(stream, key);
							continue;
					}
			}
			
			return instance;
		}
		
		/// <summary>
		/// Example: AnimId 2 and CurStatus 0 set explicitly give 08 02 10 00. A status that was
		/// never set is left out.
		/// </summary>
		public static void Serialize(Stream stream, _PhotoAnim instance)
		{
			if(instance.has_AnimId)
			{
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.AnimId);
			}
			if(instance.has_CurStatus)
			{
				stream.WriteByte(16);
				// Negative statuses would be sign-extended to ten varint bytes, the same as with
				// the ids.
				ProtocolParser.WriteUInt64(stream, (ulong)instance.CurStatus);
			}
		}
		
		public static byte[] SerializeToBytes(_PhotoAnim instance)
		{
			using (var ms = new MemoryStream())
			{
				_PhotoAnim.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, _PhotoAnim instance)
		{
			// Builds the body first, since its length has to be known before the prefix can be
			// written.
			byte[] buffer = _PhotoAnim.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		public bool has_AnimId
		{
			get{return m_isHave_AnimId;}
		}
		public int AnimId
		{
			get{return m_AnimId;}
			set{m_AnimId = value;m_isHave_AnimId=true;}
		}
		public bool has_CurStatus
		{
			get{return m_isHave_CurStatus;}
		}
		/// <summary>
		/// Setting CurStatus marks it present, so a deliberate UnLock (0) is written rather than
		/// omitted.
		/// </summary>
		public int CurStatus
		{
			get{return m_CurStatus;}
			set{m_CurStatus = value;m_isHave_CurStatus=true;}
		}
	}
	
}
