/*
 * Carries a condition type enum as field 1, a repeated list of ulong guids as field 2 and an
 * optional int level as field 3, and converts them to and from protobuf wire format through the
 * SilentOrbit ProtocolParser helpers. The readers first reset condType to
 * MailConditionType.Invalid and make sure a guid list exists, then assign or append each field
 * they meet. Serialize always writes condType, writes one entry per guid, and writes level only
 * when its presence flag is set.
 */
using System.Collections.Generic;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class _MailConditions
	{
		/// <summary>
		/// The condType flag becomes true as soon as any reader runs, because the reset goes
		/// through the setter. Serialize ignores the flag and always writes condType anyway.
		/// </summary>
		private bool m_isHave_condType = false;
		private MailConditionType m_condType;
		private bool m_isHave_guids = false;
		private bool m_isHave_level = false;
		private int m_level;
		/// <summary>
		/// Starts empty, so guids are appended to this list unless a caller assigns a different
		/// one.
		/// </summary>
		private List<ulong> m_guids = new List<ulong>();

		public _MailConditions()
		{
		}

		public static _MailConditions Deserialize(global::System.IO.Stream stream)
		{
			_MailConditions instance = new _MailConditions();
			Deserialize(stream, instance);
			return instance;
		}

		public static _MailConditions DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			_MailConditions instance = new _MailConditions();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static _MailConditions DeserializeLength(global::System.IO.Stream stream, int length)
		{
			_MailConditions instance = new _MailConditions();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static _MailConditions Deserialize(byte[] buffer)
		{
			_MailConditions instance = new _MailConditions();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// When filling an existing instance, condType is reset and guids are appended to the
		/// existing list. Level keeps its previous value if the buffer has no field 3.
		/// </summary>
		public static _MailConditions Deserialize(byte[] buffer, _MailConditions instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static _MailConditions Deserialize(global::System.IO.Stream stream, _MailConditions instance)
		{
			// This reset makes a message without field 1 end as Invalid rather than keep an
			// earlier value. Level gets no such reset.
			instance.condType = MailConditionType.Invalid;
            if (instance.guids == null)
                instance.guids = new List<ulong>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					case 8:
						// The varint is cast straight to the enum, so an unlisted number is stored
						// as it is rather than rejected.
						instance.condType = (MailConditionType)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						// Each key 16 adds one guid. Guids stay unsigned from end to end, so no
						// narrowing takes place. A packed list (key byte 18) goes to the default
						// branch and is skipped.
						instance.guids.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					case 24:
						// Only the low 32 bits of the varint are kept for level.
						instance.level = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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

		public static _MailConditions DeserializeLengthDelimited(global::System.IO.Stream stream, _MailConditions instance)
		{
			instance.condType = MailConditionType.Invalid;
            if (instance.guids == null)
                instance.guids = new List<ulong>();
			// The limit counts from the first body byte, after the varint prefix is consumed. For
			// example, prefix 05 read from position 0 gives a limit of 6.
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
						instance.condType = (MailConditionType)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.guids.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					case 24:
						instance.level = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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

        public static _MailConditions DeserializeLength(global::System.IO.Stream stream, int length, _MailConditions instance)
		{
			instance.condType = MailConditionType.Invalid;
            if (instance.guids == null)
                instance.guids = new List<ulong>();
			// A length of 0 ends the loop at once, leaving condType as Invalid and guids
			// untouched.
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
						instance.condType = (MailConditionType)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.guids.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					case 24:
						instance.level = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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

		public static void Serialize(global::System.IO.Stream stream, _MailConditions instance)
		{
			// condType is written even if it was never set. A fresh instance holds enum value 0,
			// so it gives 08 00.
			stream.WriteByte(8);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.condType);
            if (instance.guids != null)
            foreach (ulong elem in instance.guids)
            {
                stream.WriteByte(16);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)elem);
            }
			// The flag decides, not the value: a level explicitly set to 0 is written as 18 00,
			// while an unset level writes nothing.
			if (instance.has_level)
			{
				stream.WriteByte(24);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.level);
			}
		}

		public static byte[] SerializeToBytes(_MailConditions instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(global::System.IO.Stream stream, _MailConditions instance)
		{
			// The body is buffered so its length can be written first as a varint. A fresh
			// instance's two-byte body 08 00 comes out as 02 08 00.
			byte[] data = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}

		public bool has_condType
		{
			get { return m_isHave_condType; }
		}

		public MailConditionType condType
		{
			get { return m_condType; }
			set
			{
				m_condType = value;
				m_isHave_condType = true;
			}
		}

        /// <summary>
        /// True only after guids is assigned, including by a reader that found the list null.
        /// Adding elements leaves the flag unchanged.
        /// </summary>
        public bool has_guids
        {
            get { return m_isHave_guids; }
        }

        public List<ulong> guids
        {
            get { return m_guids; }
            set { m_guids = value; m_isHave_guids = true; }
        }

		public bool has_level
		{
			get { return m_isHave_level; }
		}

		public int level
		{
			get { return m_level; }
			set
			{
				m_level = value;
				m_isHave_level = true;
			}
		}
	}

}
