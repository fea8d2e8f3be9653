/*
 * Message classes that read and write the protocol-buffer wire format through pb::ProtocolParser.
 * _MisItem holds five optional fields, GC_UPDATE_MIS carries a repeated list of _MisItem, and the
 * two CG_REQ classes each carry one uint64 Guid. Every class has three readers: one reads to the
 * end of the stream, one reads a varint length prefix and stops at that byte count, and one stops
 * after a length the caller gives. All three share one key-matching loop that skips unknown
 * fields. Writing goes through Serialize, and SerializeToBytes and SerializeLengthDelimited build
 * on it; property setters raise the has_ flags that decide which _MisItem fields get written.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::SilentOrbit.ProtocolBuffers;
using System;
using System.Collections.Generic;
using System.IO;


namespace ProtobufPacket
{
	/// <summary>
	/// One record with fields numbered 1 to 5, all sent as varints. Key bytes 8, 16, 24, 32 and 40
	/// are the field number shifted left three bits, with wire type 0.
	/// </summary>
	[global::System.Serializable]
	public class _MisItem
	{
		/// <summary>
		/// Each presence flag starts false and is raised only by its property setter, so a field
		/// that was never assigned is left out by Serialize.
		/// </summary>
		bool m_isHave_MisId = false;
		int m_MisId;

		bool m_isHave_IsDone = false;
		bool m_IsDone;

		bool m_isHave_CardGuid = false;
		ulong m_CardGuid;

		bool m_isHave_Params = false;
		/// <summary>
		/// The list starts empty and has_Params stays false, but Serialize ignores has_Params and
		/// writes whatever the list holds.
		/// </summary>
		List<int> m_Params = new List<int>();

		bool m_isHave_IsAwakenMis = false;
		bool m_IsAwakenMis;
		public _MisItem()
		{
		}
		#region Static methods

		/// <summary>
		/// Deserialize the instance from a stream (Without using the length or fixed size pre/postfix)
		/// </summary>
		public static _MisItem Deserialize(global::System.IO.Stream stream)
		{
			// A fresh instance starts with empty Params, whereas the overloads that take an
			// instance add to whatever that instance already holds.
			_MisItem instance = new _MisItem();
			Deserialize(stream, instance);
			return instance;
		}

		/// <summary>
		/// Deserialize a message from stream (Uses length pre/postfix as opposed to the static Deserialize method)
		/// </summary>
		public static _MisItem DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			_MisItem instance = new _MisItem();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		/// <summary>
		/// This is the same bounded read as DeserializeLengthDelimited, except that the caller
		/// supplies the byte count instead of a varint prefix being read.
		/// </summary>
		public static _MisItem DeserializeLength(global::System.IO.Stream stream, int length)
		{
			_MisItem instance = new _MisItem();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		/// <summary>
		/// The whole buffer is treated as one message with no length prefix, and reading stops at
		/// the buffer's end.
		/// </summary>
		public static _MisItem Deserialize(byte[] buffer)
		{
			_MisItem instance = new _MisItem();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

        /// <summary>
        /// This merges into an existing instance. Fields absent from the buffer keep their earlier
        /// values and Params entries are appended, so pass a new instance for a clean read.
        /// </summary>
        public static _MisItem Deserialize(byte[] buffer, _MisItem instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        #endregion


        #region IProto interface

        public static _MisItem Deserialize(global::System.IO.Stream stream, _MisItem instance)
		{
			// If Params was set to null, it is recreated through the setter, and that also sets
			// has_Params to true.
			if(instance.Params == null)
				instance.Params = new List<int>();
			// The loop ends only when ReadByte returns -1, so in this form the message must be the
			// last thing on the stream.
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
                    break;

                // This fast path matches the raw first key byte, since single-byte keys cover
                // fields 1 to 15. For example, 8 = (1 << 3) | 0, which is field 1 as a varint.
                switch(keyByte)
                {
					case 8:
						// The varint is read as 64 bits and then truncated to int, which turns the
						// ten-byte encoding of a negative MisId back into the original negative
						// value.
						instance.MisId = (int)pb::ProtocolParser.ReadUInt64(stream);
					break;
					case 16:
						// When the same scalar key appears more than once, each read overwrites
						// the last, so the final occurrence wins.
						instance.IsDone = pb::ProtocolParser.ReadBool(stream);
					break;
					case 24:
						instance.CardGuid = pb::ProtocolParser.ReadUInt64(stream);
					break;
					case 32:
						// Each key byte 32 appends one element, so values keep wire order and
						// duplicates are kept. Only the one-value-per-key form is matched; any
						// other encoding of field 4 falls to the default branch.
						instance.Params.Add((int)pb::ProtocolParser.ReadUInt64(stream));
					break;
					case 40:
						instance.IsAwakenMis = pb::ProtocolParser.ReadBool(stream);
					break;
					default:
						// For any other key, ReadKey finishes decoding the varint key from the
						// byte already read. Field 0 is rejected as corrupt input, and every other
						// field is skipped according to its wire type.
						pb::Key key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
						switch(key.Field)
                        {
							case 0: throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						}
						pb::ProtocolParser.SkipKey(stream, key);
					break;
				}
			}
			return instance;
		}

		/// <summary>
		/// The stream must support Position, because the end of the message is tracked by absolute
		/// offset.
		/// </summary>
		public static _MisItem DeserializeLengthDelimited(global::System.IO.Stream stream, _MisItem instance)
		{
			if(instance.Params == null)
				instance.Params = new List<int>();
			// The limit is the prefix value plus the position just after the prefix. For example,
			// a prefix of 4 that ends at position 10 gives a limit of 14.
			long limit = pb::ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;

			while (true)
			{
				// Landing exactly on the limit ends the message. Being past it means a value
				// overran the declared length, and that throws.
				if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
                }
				int keyByte = stream.ReadByte();
				// Unlike the unbounded reader, end of stream before the limit is an error, because
				// the prefix promised more bytes.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
                switch(keyByte)
                {
					case 8:
						instance.MisId = (int)pb::ProtocolParser.ReadUInt64(stream);
					break;
					case 16:
						instance.IsDone = pb::ProtocolParser.ReadBool(stream);
					break;
					case 24:
						instance.CardGuid = pb::ProtocolParser.ReadUInt64(stream);
					break;
					case 32:
						instance.Params.Add((int)pb::ProtocolParser.ReadUInt64(stream));
					break;
					case 40:
						instance.IsAwakenMis = pb::ProtocolParser.ReadBool(stream);
					break;
					default:
						pb::Key key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
						switch(key.Field)
                        {
							case 0: throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						}
						pb::ProtocolParser.SkipKey(stream, key);
					break;
				}
			}
			return instance;
		}

		/// <summary>
		/// The caller must place the stream at the first byte of the body.
		/// </summary>
		public static _MisItem DeserializeLength(global::System.IO.Stream stream, int length, _MisItem instance)
		{
			if(instance.Params == null)
				instance.Params = new List<int>();
			// A length of 0 makes the limit equal the current position, so the loop exits at once
			// and the instance is returned unchanged.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
                }
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
                switch(keyByte)
                {
					case 8:
						instance.MisId = (int)pb::ProtocolParser.ReadUInt64(stream);
					break;
					case 16:
						instance.IsDone = pb::ProtocolParser.ReadBool(stream);
					break;
					case 24:
						instance.CardGuid = pb::ProtocolParser.ReadUInt64(stream);
					break;
					case 32:
						instance.Params.Add((int)pb::ProtocolParser.ReadUInt64(stream));
					break;
					case 40:
						instance.IsAwakenMis = pb::ProtocolParser.ReadBool(stream);
					break;
					default:
						pb::Key key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
						switch(key.Field)
                        {
							case 0: throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						}
						pb::ProtocolParser.SkipKey(stream, key);
					break;
				}
			}
			return instance;
		}
		
		/// <summary>
		/// Fields are written in number order, and a scalar is written only when its has flag is
		/// set. For example, IsDone assigned false through the setter is still written as bytes 16,
		/// 0.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, _MisItem instance)
		{
			if(instance.has_MisId)
			{
				stream.WriteByte(8);
				// The cast sign-extends a negative int. MisId -1 becomes 0xFFFFFFFFFFFFFFFF, which
				// takes ten varint bytes.
				pb::ProtocolParser.WriteUInt64(stream, (ulong)instance.MisId);
			}
			if(instance.has_IsDone)
			{
				stream.WriteByte(16);
				pb::ProtocolParser.WriteBool(stream, instance.IsDone);
			}
			if(instance.has_CardGuid)
			{
				stream.WriteByte(24);
				pb::ProtocolParser.WriteUInt64(stream, instance.CardGuid);
			}
			// One key 32 plus one varint is written per element whenever the list is non-null, and
			// an empty list writes nothing.
			if(instance.Params != null)
			{
				foreach (var item in instance.Params)
				{
					stream.WriteByte(32);
					pb::ProtocolParser.WriteUInt64(stream, (ulong)item);
				}
			}
			if(instance.has_IsAwakenMis)
			{
				stream.WriteByte(40);
				pb::ProtocolParser.WriteBool(stream, instance.IsAwakenMis);
			}
		}

        /// <summary>
        /// The whole message is buffered in memory, and a copy trimmed to the written length is
        /// returned.
        /// </summary>
        public static byte[] SerializeToBytes(_MisItem instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
		
		/// <summary>
		/// The body is serialized first because its length must be written before it. This is the
		/// layout DeserializeLengthDelimited reads; for example, body 08 05 goes out as 02 08 05.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, _MisItem instance)
		{
            byte[] buffer = SerializeToBytes(instance);
			pb::ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		#endregion

		#region Nested messages
		#endregion

		#region Properties

		/// <summary>
		/// After a read, a has_ flag is true only if that field's key appeared in the input.
		/// </summary>
		public bool has_MisId{ get { return m_isHave_MisId; } }
		public int MisId
		{
			get { return m_MisId; }
			set {
				m_MisId = value;
				m_isHave_MisId = true;
			}
		}
		public bool has_IsDone{ get { return m_isHave_IsDone; } }
		public bool IsDone
		{
			get { return m_IsDone; }
			set {
				m_IsDone = value;
				m_isHave_IsDone = true;
			}
		}
		public bool has_CardGuid{ get { return m_isHave_CardGuid; } }
		/// <summary>
		/// uint64
		/// </summary>
		public ulong CardGuid
		{
			get { return m_CardGuid; }
			set {
				m_CardGuid = value;
				m_isHave_CardGuid = true;
			}
		}
		/// <summary>
		/// The readers call Params.Add rather than the setter, so has_Params stays false after
		/// reading unless Params was null and had to be recreated.
		/// </summary>
		public bool has_Params{ get { return m_isHave_Params; } }
		/// <summary>
		/// The setter stores the given reference, so the list is shared with the caller.
		/// </summary>
		public List<int> Params
		{
			get { return m_Params; }
			set {
				m_Params = value;
				m_isHave_Params = true;
			}
		}
		public bool has_IsAwakenMis{ get { return m_isHave_IsAwakenMis; } }
		public bool IsAwakenMis
		{
			get { return m_IsAwakenMis; }
			set {
				m_IsAwakenMis = value;
				m_isHave_IsAwakenMis = true;
			}
		}
		#endregion
	}
	/// <summary>
	/// Wrapper whose only field, 1, is a repeated embedded _MisItem. Its key byte is 10 = (1
	/// &lt;&lt; 3) | 2, where wire type 2 means length-delimited.
	/// </summary>
	[global::System.Serializable]
	public class GC_UPDATE_MIS
	{
		bool m_isHave_Items = false;
		List<_MisItem> m_Items = new List<_MisItem>();
		public GC_UPDATE_MIS()
		{
		}
		#region Static methods

		/// <summary>
		/// Deserialize the instance from a stream (Without using the length or fixed size pre/postfix)
		/// </summary>
		public static GC_UPDATE_MIS Deserialize(global::System.IO.Stream stream)
		{
			GC_UPDATE_MIS instance = new GC_UPDATE_MIS();
			Deserialize(stream, instance);
			return instance;
		}

		/// <summary>
		/// Deserialize a message from stream (Uses length pre/postfix as opposed to the static Deserialize method)
		/// </summary>
		public static GC_UPDATE_MIS DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			GC_UPDATE_MIS instance = new GC_UPDATE_MIS();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_UPDATE_MIS DeserializeLength(global::System.IO.Stream stream, int length)
		{
			GC_UPDATE_MIS instance = new GC_UPDATE_MIS();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		/// <summary>
		/// The whole buffer is read as one GC_UPDATE_MIS, and each nested item inside carries its
		/// own length prefix.
		/// </summary>
		public static GC_UPDATE_MIS Deserialize(byte[] buffer)
		{
			GC_UPDATE_MIS instance = new GC_UPDATE_MIS();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

        public static GC_UPDATE_MIS Deserialize(byte[] buffer, GC_UPDATE_MIS instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        #endregion


        #region IProto interface

        public static GC_UPDATE_MIS Deserialize(global::System.IO.Stream stream, GC_UPDATE_MIS instance)
		{
			// As in _MisItem, a null list is recreated through the setter, which raises has_Items.
			if(instance.Items == null)
				instance.Items = new List<_MisItem>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
                    break;

                switch(keyByte)
                {
					case 10:
						// Only the key byte has been consumed at this point.
						// _MisItem.DeserializeLengthDelimited reads the item's own length prefix
						// and stops at its end, leaving the stream on the next outer key.
						instance.Items.Add(_MisItem.DeserializeLengthDelimited(stream));
					break;
					default:
						pb::Key key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
						switch(key.Field)
                        {
							case 0: throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						}
						pb::ProtocolParser.SkipKey(stream, key);
					break;
				}
			}
			return instance;
		}

		public static GC_UPDATE_MIS DeserializeLengthDelimited(global::System.IO.Stream stream, GC_UPDATE_MIS instance)
		{
			if(instance.Items == null)
				instance.Items = new List<_MisItem>();
			// This outer limit bounds the whole list, so every nested item must end within it or
			// the next position check throws.
			long limit = pb::ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;

			while (true)
			{
				if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
                }
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
                switch(keyByte)
                {
					case 10:
						instance.Items.Add(_MisItem.DeserializeLengthDelimited(stream));
					break;
					default:
						pb::Key key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
						switch(key.Field)
                        {
							case 0: throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						}
						pb::ProtocolParser.SkipKey(stream, key);
					break;
				}
			}
			return instance;
		}

		public static GC_UPDATE_MIS DeserializeLength(global::System.IO.Stream stream, int length, GC_UPDATE_MIS instance)
		{
			if(instance.Items == null)
				instance.Items = new List<_MisItem>();
			// The items are counted in bytes, so the caller's length must cover every nested
			// prefix and body.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
                }
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
                switch(keyByte)
                {
					case 10:
						instance.Items.Add(_MisItem.DeserializeLengthDelimited(stream));
					break;
					default:
						pb::Key key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
						switch(key.Field)
                        {
							case 0: throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						}
						pb::ProtocolParser.SkipKey(stream, key);
					break;
				}
			}
			return instance;
		}
		
		public static void Serialize(global::System.IO.Stream stream, GC_UPDATE_MIS instance)
		{
			if(instance.Items != null)
			{
				foreach (var item in instance.Items)
				{
					// Each item is framed as key 10, then a varint byte length, then the item
					// body.
					stream.WriteByte(10);
					using (var ms = new global::System.IO.MemoryStream())
					{
						_MisItem.Serialize(ms, item);
						// The body is measured in a temporary stream because its length has to be
						// written ahead of it.
						uint packedSize = (uint)ms.Length;
						pb::ProtocolParser.WriteUInt32(stream, packedSize);
						// GetBuffer returns the internal array, which can be longer than the data,
						// so only packedSize bytes are copied. For example, an item holding only
						// MisId 5 has body 08 05, and the output is 0A 02 08 05.
						stream.Write(ms.GetBuffer(), 0, (int)packedSize); // avoid byte[] alloc from ToArray
					}
				}
			}
		}

        public static byte[] SerializeToBytes(GC_UPDATE_MIS instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
		
		/// <summary>
		/// The prefix here counts every byte of every framed item, which is the outer limit that
		/// DeserializeLengthDelimited checks.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GC_UPDATE_MIS instance)
		{
            byte[] buffer = SerializeToBytes(instance);
			pb::ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		#endregion

		#region Nested messages
		#endregion

		#region Properties

		/// <summary>
		/// The readers call Items.Add rather than the setter, so has_Items stays false after
		/// reading unless Items was null and had to be recreated.
		/// </summary>
		public bool has_Items{ get { return m_isHave_Items; } }
		/// <summary>
		/// _MisItem
		/// </summary>
		public List<_MisItem> Items
		{
			get { return m_Items; }
			set {
				m_Items = value;
				m_isHave_Items = true;
			}
		}
		#endregion
	}
	/// <summary>
	/// Carries a single uint64 as field 1, under key byte 8.
	/// </summary>
	[global::System.Serializable]
	public class CG_REQ_OPEN_AWAKEN_MIS
	{
		bool m_isHave_Guid = false;
		/// <summary>
		/// uint64
		/// </summary>
		ulong m_Guid;
		public CG_REQ_OPEN_AWAKEN_MIS()
		{
		}
		#region Static methods

		/// <summary>
		/// Deserialize the instance from a stream (Without using the length or fixed size pre/postfix)
		/// </summary>
		public static CG_REQ_OPEN_AWAKEN_MIS Deserialize(global::System.IO.Stream stream)
		{
			CG_REQ_OPEN_AWAKEN_MIS instance = new CG_REQ_OPEN_AWAKEN_MIS();
			Deserialize(stream, instance);
			return instance;
		}

		/// <summary>
		/// Deserialize a message from stream (Uses length pre/postfix as opposed to the static Deserialize method)
		/// </summary>
		public static CG_REQ_OPEN_AWAKEN_MIS DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			CG_REQ_OPEN_AWAKEN_MIS instance = new CG_REQ_OPEN_AWAKEN_MIS();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_REQ_OPEN_AWAKEN_MIS DeserializeLength(global::System.IO.Stream stream, int length)
		{
			CG_REQ_OPEN_AWAKEN_MIS instance = new CG_REQ_OPEN_AWAKEN_MIS();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CG_REQ_OPEN_AWAKEN_MIS Deserialize(byte[] buffer)
		{
			CG_REQ_OPEN_AWAKEN_MIS instance = new CG_REQ_OPEN_AWAKEN_MIS();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

        public static CG_REQ_OPEN_AWAKEN_MIS Deserialize(byte[] buffer, CG_REQ_OPEN_AWAKEN_MIS instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        #endregion


        #region IProto interface

        /// <summary>
        /// When key 8 repeats, each read overwrites Guid, so the last one wins.
        /// </summary>
        public static CG_REQ_OPEN_AWAKEN_MIS Deserialize(global::System.IO.Stream stream, CG_REQ_OPEN_AWAKEN_MIS instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
                    break;

                switch(keyByte)
                {
					case 8:
						instance.Guid = pb::ProtocolParser.ReadUInt64(stream);
					break;
					default:
						pb::Key key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
						switch(key.Field)
                        {
							case 0: throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						}
						pb::ProtocolParser.SkipKey(stream, key);
					break;
				}
			}
			return instance;
		}

		public static CG_REQ_OPEN_AWAKEN_MIS DeserializeLengthDelimited(global::System.IO.Stream stream, CG_REQ_OPEN_AWAKEN_MIS instance)
		{
			long limit = pb::ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;

			while (true)
			{
				if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
                }
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
                switch(keyByte)
                {
					case 8:
						instance.Guid = pb::ProtocolParser.ReadUInt64(stream);
					break;
					default:
						pb::Key key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
						switch(key.Field)
                        {
							case 0: throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						}
						pb::ProtocolParser.SkipKey(stream, key);
					break;
				}
			}
			return instance;
		}

		public static CG_REQ_OPEN_AWAKEN_MIS DeserializeLength(global::System.IO.Stream stream, int length, CG_REQ_OPEN_AWAKEN_MIS instance)
		{
			// A length of 0 reads nothing, leaving Guid and has_Guid as they were.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
                }
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
                switch(keyByte)
                {
					case 8:
						instance.Guid = pb::ProtocolParser.ReadUInt64(stream);
					break;
					default:
						pb::Key key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
						switch(key.Field)
                        {
							case 0: throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						}
						pb::ProtocolParser.SkipKey(stream, key);
					break;
				}
			}
			return instance;
		}
		
		/// <summary>
		/// Guid is written even when has_Guid is false, so an unset instance encodes as 08 00. For
		/// example, Guid 300 encodes as 08 AC 02: the low seven bits with the continuation bit,
		/// then 300 &gt;&gt; 7 = 2.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, CG_REQ_OPEN_AWAKEN_MIS instance)
		{
			stream.WriteByte(8);
			pb::ProtocolParser.WriteUInt64(stream, instance.Guid);
		}

        public static byte[] SerializeToBytes(CG_REQ_OPEN_AWAKEN_MIS instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
		
		public static void SerializeLengthDelimited(Stream stream, CG_REQ_OPEN_AWAKEN_MIS instance)
		{
            byte[] buffer = SerializeToBytes(instance);
			pb::ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		#endregion

		#region Nested messages
		#endregion

		#region Properties

		public bool has_Guid{ get { return m_isHave_Guid; } }
		/// <summary>
		/// uint64
		/// </summary>
		public ulong Guid
		{
			get { return m_Guid; }
			set {
				m_Guid = value;
				m_isHave_Guid = true;
			}
		}
		#endregion
	}
	/// <summary>
	/// Its encoding is byte-for-byte the same as CG_REQ_OPEN_AWAKEN_MIS (field 1, key byte 8), so
	/// the type has to be known before the bytes are decoded.
	/// </summary>
	[global::System.Serializable]
	public class CG_REQ_ABANDON_AWAKEN_MIS
	{
		bool m_isHave_Guid = false;
		/// <summary>
		/// uint64
		/// </summary>
		ulong m_Guid;
		public CG_REQ_ABANDON_AWAKEN_MIS()
		{
		}
		#region Static methods

		/// <summary>
		/// Deserialize the instance from a stream (Without using the length or fixed size pre/postfix)
		/// </summary>
		public static CG_REQ_ABANDON_AWAKEN_MIS Deserialize(global::System.IO.Stream stream)
		{
			CG_REQ_ABANDON_AWAKEN_MIS instance = new CG_REQ_ABANDON_AWAKEN_MIS();
			Deserialize(stream, instance);
			return instance;
		}

		/// <summary>
		/// Deserialize a message from stream (Uses length pre/postfix as opposed to the static Deserialize method)
		/// </summary>
		public static CG_REQ_ABANDON_AWAKEN_MIS DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			CG_REQ_ABANDON_AWAKEN_MIS instance = new CG_REQ_ABANDON_AWAKEN_MIS();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_REQ_ABANDON_AWAKEN_MIS DeserializeLength(global::System.IO.Stream stream, int length)
		{
			CG_REQ_ABANDON_AWAKEN_MIS instance = new CG_REQ_ABANDON_AWAKEN_MIS();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CG_REQ_ABANDON_AWAKEN_MIS Deserialize(byte[] buffer)
		{
			CG_REQ_ABANDON_AWAKEN_MIS instance = new CG_REQ_ABANDON_AWAKEN_MIS();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

        public static CG_REQ_ABANDON_AWAKEN_MIS Deserialize(byte[] buffer, CG_REQ_ABANDON_AWAKEN_MIS instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        #endregion


        #region IProto interface

        public static CG_REQ_ABANDON_AWAKEN_MIS Deserialize(global::System.IO.Stream stream, CG_REQ_ABANDON_AWAKEN_MIS instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
                    break;

                switch(keyByte)
                {
					case 8:
						instance.Guid = pb::ProtocolParser.ReadUInt64(stream);
					break;
					default:
						pb::Key key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
						switch(key.Field)
                        {
							case 0: throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						}
						pb::ProtocolParser.SkipKey(stream, key);
					break;
				}
			}
			return instance;
		}

		public static CG_REQ_ABANDON_AWAKEN_MIS DeserializeLengthDelimited(global::System.IO.Stream stream, CG_REQ_ABANDON_AWAKEN_MIS instance)
		{
			long limit = pb::ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;

			while (true)
			{
				if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
                }
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
                switch(keyByte)
                {
					case 8:
						instance.Guid = pb::ProtocolParser.ReadUInt64(stream);
					break;
					default:
						pb::Key key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
						switch(key.Field)
                        {
							case 0: throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						}
						pb::ProtocolParser.SkipKey(stream, key);
					break;
				}
			}
			return instance;
		}

		public static CG_REQ_ABANDON_AWAKEN_MIS DeserializeLength(global::System.IO.Stream stream, int length, CG_REQ_ABANDON_AWAKEN_MIS instance)
		{
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
                }
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
                switch(keyByte)
                {
					case 8:
						instance.Guid = pb::ProtocolParser.ReadUInt64(stream);
					break;
					default:
						pb::Key key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
						switch(key.Field)
                        {
							case 0: throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						}
						pb::ProtocolParser.SkipKey(stream, key);
					break;
				}
			}
			return instance;
		}
		
		public static void Serialize(global::System.IO.Stream stream, CG_REQ_ABANDON_AWAKEN_MIS instance)
		{
			// As in the open request, the write is unconditional, so a default Guid of 0 still
			// produces the two bytes 08 00.
			stream.WriteByte(8);
			pb::ProtocolParser.WriteUInt64(stream, instance.Guid);
		}

        public static byte[] SerializeToBytes(CG_REQ_ABANDON_AWAKEN_MIS instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
		
		/// <summary>
		/// The prefix equals the body length, which for a single varint field is 2 to 11 bytes.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CG_REQ_ABANDON_AWAKEN_MIS instance)
		{
            byte[] buffer = SerializeToBytes(instance);
			pb::ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		#endregion

		#region Nested messages
		#endregion

		#region Properties

		public bool has_Guid{ get { return m_isHave_Guid; } }
		/// <summary>
		/// uint64
		/// </summary>
		public ulong Guid
		{
			get { return m_Guid; }
			set {
				m_Guid = value;
				m_isHave_Guid = true;
			}
		}
		#endregion
	}
}

#endregion
