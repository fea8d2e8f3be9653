/*
 * Encodes and decodes two protobuf messages, where one is nested inside the other. _EmojLikeInfo
 * holds two int varint fields, key and value, and _EmojPackInfo holds packId and haveNum plus a
 * repeated field 3 of _EmojLikeInfo entries. Both classes follow the same pattern: a setter stores
 * a value and raises its has_ flag, Serialize writes only the scalars whose flag is set, and the
 * static Deserialize overloads feed an unbounded loop, a loop bounded by a varint length prefix,
 * or a loop bounded by a length the caller gives. Each nested entry travels as a length-delimited
 * record, so _EmojPackInfo's readers call _EmojLikeInfo.DeserializeLengthDelimited for every tag
 * 26, and its writer puts a length prefix before each entry's bytes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class _EmojLikeInfo
	{
		/// <summary>
		/// These flags become true only through the setters and are never cleared, so they show
		/// whether a value was ever assigned, not whether it differs from 0.
		/// </summary>
		private bool m_isHave_key;
		private int m_key;
		private bool m_isHave_value;
		private int m_value;
		public _EmojLikeInfo()
		{
		}

		public bool has_key
		{
			get { return m_isHave_key; }
		}

		public int key
		{
			get
			{
				return m_key;
			}

			set
			{
				m_key = value;
				m_isHave_key = true;
			}

		}

		public bool has_value
		{
			get { return m_isHave_value; }
		}

		public int value
		{
			get
			{
				return m_value;
			}

			set
			{
				m_value = value;
				m_isHave_value = true;
			}

		}

		public static _EmojLikeInfo Deserialize(Stream stream)
		{
			var instance = new _EmojLikeInfo();
			Deserialize(stream, instance);
			return instance;
		}

		public static _EmojLikeInfo DeserializeLengthDelimited(Stream stream)
		{
			var instance = new _EmojLikeInfo();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static _EmojLikeInfo DeserializeLength(Stream stream, int length)
		{
			var instance = new _EmojLikeInfo();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static _EmojLikeInfo Deserialize(byte[] buffer)
		{
			var instance = new _EmojLikeInfo();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static _EmojLikeInfo Deserialize(byte[] buffer, _EmojLikeInfo instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Consumes bytes until the end of the stream, so it suits a buffer that holds one whole
		/// message. Tags 8 and 16 are the one-byte keys for varint fields 1 and 2.
		/// </summary>
		public static _EmojLikeInfo Deserialize(Stream stream, _EmojLikeInfo instance)
		{
			while (true)
			{
				int b = stream.ReadByte();
				if (b == -1)
					break;

				switch (b)
				{
					case 8:
						// Values are written as sign-extended 64-bit varints, and the int cast
						// keeps the low 32 bits, so negative keys and values come back unchanged.
						instance.key = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.value = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
					{
						// Any tag other than the known ones is parsed as a full key and its
						// payload is skipped. A field number of 0 is invalid protobuf and aborts
						// the read.
						Key key = ProtocolParser.ReadKey((byte)b, stream);
						if (key.Field == 0)
							throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			
			return instance;
		}

		public static _EmojLikeInfo DeserializeLengthDelimited(Stream stream, _EmojLikeInfo instance)
		{
			// The varint prefix sets an absolute end position: a prefix of 4 read when Position is
			// 20 gives a limit of 24. The loop exits only when Position lands exactly on 24, and
			// it throws if a field read carries it further.
			long length = ProtocolParser.ReadUInt32(stream);
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				
				int b = stream.ReadByte();
				if (b == -1)
					throw new System.IO.EndOfStreamException();

				switch (b)
				{
					case 8:
						instance.key = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.value = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
					{
						Key key = ProtocolParser.ReadKey((byte)b, stream);
						if (key.Field == 0)
							throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			
			return instance;
		}
		public static _EmojLikeInfo DeserializeLength(Stream stream, int length, _EmojLikeInfo instance)
		{
			// This is the same bounded loop as the length-prefixed reader, but the caller supplies
			// the length, so no prefix is read. The stream needs a readable Position.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				
				int b = stream.ReadByte();
				if (b == -1)
					throw new System.IO.EndOfStreamException();

				switch (b)
				{
					case 8:
						instance.key = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.value = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
					{
						Key key = ProtocolParser.ReadKey((byte)b, stream);
						if (key.Field == 0)
							throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			
			return instance;
		}

		public static void Serialize(Stream stream, _EmojLikeInfo instance)
		{
			// Unset fields are left out, so an entry with neither flag set serializes to zero
			// bytes.
			if (instance.has_key)
			{
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.key);
			}

			if (instance.has_value)
			{
				stream.WriteByte(16);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.value);
			}


		}
		
		public static byte[] SerializeToBytes(_EmojLikeInfo instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, _EmojLikeInfo instance)
		{
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}

	[global::System.Serializable]
	public class _EmojPackInfo
	{
		private bool m_isHave_packId;
		private int m_packId;
		private bool m_isHave_haveNum;
		private int m_haveNum;
		/// <summary>
		/// has_info becomes true only when the info property is assigned. Adding items to the
		/// default list leaves it false, and Serialize does not consult it.
		/// </summary>
		private bool m_isHave_info;

		/// <summary>
		/// Starts as an empty list, so info stays non-null unless a caller assigns null.
		/// </summary>
		private List<_EmojLikeInfo> m_info = new List<_EmojLikeInfo>();
		public _EmojPackInfo()
		{
		}

		public bool has_packId
		{
			get { return m_isHave_packId; }
		}

		public int packId
		{
			get
			{
				return m_packId;
			}

			set
			{
				m_packId = value;
				m_isHave_packId = true;
			}

		}

		public bool has_haveNum
		{
			get { return m_isHave_haveNum; }
		}

		public int haveNum
		{
			get
			{
				return m_haveNum;
			}

			set
			{
				m_haveNum = value;
				m_isHave_haveNum = true;
			}

		}

		public bool has_info
		{
			get { return m_isHave_info; }
		}

		public List<_EmojLikeInfo> info
		{
			get
			{
				return m_info;
			}

			set
			{
				m_info = value;
				m_isHave_info = true;
			}

		}

		public static _EmojPackInfo Deserialize(Stream stream)
		{
			var instance = new _EmojPackInfo();
			Deserialize(stream, instance);
			return instance;
		}

		public static _EmojPackInfo DeserializeLengthDelimited(Stream stream)
		{
			var instance = new _EmojPackInfo();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static _EmojPackInfo DeserializeLength(Stream stream, int length)
		{
			var instance = new _EmojPackInfo();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static _EmojPackInfo Deserialize(byte[] buffer)
		{
			var instance = new _EmojPackInfo();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static _EmojPackInfo Deserialize(byte[] buffer, _EmojPackInfo instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// A null info list is replaced before reading so that tag 26 has somewhere to append.
		/// Entries are appended and never cleared, so reading into an instance that already has
		/// entries adds to them.
		/// </summary>
		public static _EmojPackInfo Deserialize(Stream stream, _EmojPackInfo instance)
		{
			if(instance.info == null)
				instance.info = new List<_EmojLikeInfo>();
			while (true)
			{
				int b = stream.ReadByte();
				if (b == -1)
					break;

				switch (b)
				{
					case 8:
						instance.packId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.haveNum = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					// Tag 26 is (3 << 3) | 2, which is field 3 with the length-delimited wire
					// type. Each occurrence carries one entry bounded by its own prefix, so N
					// entries on the wire give N tags and N appended items.
					case 26:
						instance.info.Add(_EmojLikeInfo.DeserializeLengthDelimited(stream));
						continue;
					default:
					{
						Key key = ProtocolParser.ReadKey((byte)b, stream);
						if (key.Field == 0)
							throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			
			return instance;
		}

		public static _EmojPackInfo DeserializeLengthDelimited(Stream stream, _EmojPackInfo instance)
		{
			if(instance.info == null)
				instance.info = new List<_EmojLikeInfo>();
			long length = ProtocolParser.ReadUInt32(stream);
			// Each nested entry is bounded by its own prefix, and this limit bounds the whole
			// pack. An entry that ends past the pack's limit therefore makes the next check at the
			// top of the loop throw.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				
				int b = stream.ReadByte();
				if (b == -1)
					throw new System.IO.EndOfStreamException();

				switch (b)
				{
					case 8:
						instance.packId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.haveNum = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 26:
						instance.info.Add(_EmojLikeInfo.DeserializeLengthDelimited(stream));
						continue;
					default:
					{
						Key key = ProtocolParser.ReadKey((byte)b, stream);
						if (key.Field == 0)
							throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			
			return instance;
		}
		public static _EmojPackInfo DeserializeLength(Stream stream, int length, _EmojPackInfo instance)
		{
			if(instance.info == null)
				instance.info = new List<_EmojLikeInfo>();
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				
				int b = stream.ReadByte();
				if (b == -1)
					throw new System.IO.EndOfStreamException();

				switch (b)
				{
					case 8:
						instance.packId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.haveNum = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 26:
						instance.info.Add(_EmojLikeInfo.DeserializeLengthDelimited(stream));
						continue;
					default:
					{
						Key key = ProtocolParser.ReadKey((byte)b, stream);
						if (key.Field == 0)
							throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
					}
				}
			}
			
			return instance;
		}

		public static void Serialize(Stream stream, _EmojPackInfo instance)
		{
			if (instance.has_packId)
			{
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.packId);
			}

			if (instance.has_haveNum)
			{
				stream.WriteByte(16);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.haveNum);
			}


			// Only null is checked here, not has_info, so every entry in the list is written. An
			// empty list writes nothing for field 3.
			if (instance.info != null)
			{
				foreach(_EmojLikeInfo entry in instance.info)
				{
					stream.WriteByte(26);
					// Each entry is encoded into a scratch stream first so its byte length can be
					// written as the varint prefix. GetBuffer can return an array longer than the
					// data, so only length bytes are copied.
					using(var ms = new MemoryStream())
					{
						_EmojLikeInfo.Serialize(ms, entry);
						uint length = (uint)ms.Length;
						ProtocolParser.WriteUInt32(stream, length);
						stream.Write(ms.GetBuffer(), 0, (int)length);
					}
				}
			}
		}
		
		public static byte[] SerializeToBytes(_EmojPackInfo instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Wraps the whole pack in one more length prefix, which is the form
		/// DeserializeLengthDelimited reads.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, _EmojPackInfo instance)
		{
			var data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
}
