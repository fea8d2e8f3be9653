/*
 * Carries two repeated integer fields, a list of ints as field 1 and a list of longs as field 2,
 * and converts them to and from protobuf wire format with the SilentOrbit ProtocolParser helpers.
 * The readers append each occurrence of a field to its list, and Serialize writes one key and one
 * varint per element. Each list has a presence flag, but only the list setters raise it, and
 * neither the readers nor Serialize check it.
 */
using System.Collections.Generic;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class _DynamicAttribute
	{
		/// <summary>
		/// These flags stay false while elements are only added to the existing lists. Only
		/// assigning a list through the property raises them.
		/// </summary>
		private bool m_isHave_paramsInt32 = false;
		private bool m_isHave_paramsInt64 = false;
		/// <summary>
		/// Both lists start empty, so a fresh instance serializes to zero bytes.
		/// </summary>
		private List<int> m_paramsInt32 = new List<int>();
		private List<long> m_paramsInt64 = new List<long>();

		public _DynamicAttribute()
		{
		}

		/// <summary>
		/// Consumes the stream to its end. Use the length-bounded readers when other data follows
		/// the message.
		/// </summary>
		public static _DynamicAttribute Deserialize(global::System.IO.Stream stream)
		{
			_DynamicAttribute instance = new _DynamicAttribute();
			Deserialize(stream, instance);
			return instance;
		}

		public static _DynamicAttribute DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			_DynamicAttribute instance = new _DynamicAttribute();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static _DynamicAttribute DeserializeLength(global::System.IO.Stream stream, int length)
		{
			_DynamicAttribute instance = new _DynamicAttribute();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static _DynamicAttribute Deserialize(byte[] buffer)
		{
			_DynamicAttribute instance = new _DynamicAttribute();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reusing an instance appends to its existing lists rather than replacing them, so the
		/// result holds the old elements followed by those from the buffer.
		/// </summary>
		public static _DynamicAttribute Deserialize(byte[] buffer, _DynamicAttribute instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static _DynamicAttribute Deserialize(global::System.IO.Stream stream, _DynamicAttribute instance)
		{
            // A null list is replaced through the setter, which also sets its presence flag. A
            // non-null list is kept and appended to.
            if (instance.paramsInt32 == null)
                instance.paramsInt32 = new List<int>();
            if (instance.paramsInt64 == null)
                instance.paramsInt64 = new List<long>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					// Only the unpacked form is read, with one key per element: key 8 is a varint
					// for field 1 and key 16 a varint for field 2. A packed list arrives with wire
					// type 2 (key bytes 10 and 18), so the default branch skips it and none of its
					// elements are added.
					case 8:
						// Narrowing keeps the low 32 bits, so a negative int written as a ten-byte
						// varint reads back as the same int.
						instance.paramsInt32.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					case 16:
						// The ulong is reinterpreted as a long, so values above long.MaxValue come
						// back negative, which matches how Serialize casts them.
						instance.paramsInt64.Add((long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					default:
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}

		public static _DynamicAttribute DeserializeLengthDelimited(global::System.IO.Stream stream, _DynamicAttribute instance)
		{
            if (instance.paramsInt32 == null)
                instance.paramsInt32 = new List<int>();
            if (instance.paramsInt64 == null)
                instance.paramsInt64 = new List<long>();
			// For example, prefix 04 read from position 0 leaves Position at 1 and sets limit to
			// 5. That is room for the body 08 05 10 07, two one-byte elements.
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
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
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.paramsInt32.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					case 16:
						instance.paramsInt64.Add((long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					default:
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}

        public static _DynamicAttribute DeserializeLength(global::System.IO.Stream stream, int length, _DynamicAttribute instance)
		{
            if (instance.paramsInt32 == null)
                instance.paramsInt32 = new List<int>();
            if (instance.paramsInt64 == null)
                instance.paramsInt64 = new List<long>();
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
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.paramsInt32.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					case 16:
						instance.paramsInt64.Add((long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					default:
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}

		public static void Serialize(global::System.IO.Stream stream, _DynamicAttribute instance)
		{
            // All field 1 elements are written in list order before any of field 2. For example,
            // paramsInt32 [5] and paramsInt64 [7] give 08 05 10 07.
            if (instance.paramsInt32 != null)
                foreach (int elem in instance.paramsInt32)
                {
                    stream.WriteByte(8);
                    // The cast sign-extends a negative int, so -1 takes ten bytes on the wire.
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)elem);
                }
            if (instance.paramsInt64 != null)
                foreach (long elem in instance.paramsInt64)
                {
                    stream.WriteByte(16);
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)elem);
                }
		}

		public static byte[] SerializeToBytes(_DynamicAttribute instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Serializes into a temporary buffer because the length prefix must be known before the
		/// body is written. An instance with two empty lists produces the single byte 00.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, _DynamicAttribute instance)
		{
			byte[] data = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}

		/// <summary>
		/// This says nothing about whether the list has elements. An instance created with its own
		/// lists still reports false after a reader adds elements to them.
		/// </summary>
		public bool has_paramsInt32
		{
			get { return m_isHave_paramsInt32; }
		}

        public List<int> paramsInt32
		{
			get { return m_paramsInt32; }
			set
			{
				m_paramsInt32 = value;
				m_isHave_paramsInt32 = true;
			}
		}

		public bool has_paramsInt64
		{
			get { return m_isHave_paramsInt64; }
		}

        public List<long> paramsInt64
		{
			get { return m_paramsInt64; }
			set
			{
				m_paramsInt64 = value;
				m_isHave_paramsInt64 = true;
			}
		}
    }
}
