/*
 * Reads and writes a battle-setup message in the protocol buffers wire format, using SilentOrbit's
 * ProtocolParser for varints and keys. Every field has an m_isHave_ flag that only its property
 * setter raises. Three deserializers share one field switch and differ only in where they stop: at
 * end of stream, after a varint length prefix, or after a caller-given length. Serialize writes
 * fields in ascending field-number order. It skips scalars whose flag is unset and lists or
 * options that are null. SerializeToBytes and SerializeLengthDelimited wrap it.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[System.Serializable]
	public class BattleInitData
	{
		/// <summary>
		/// Flags are only ever set to true, never cleared. For the scalar fields they decide
		/// whether Serialize writes the field. For the lists and queryOpts, Serialize tests for
		/// null instead, so those flags only record that the setter was called.
		/// </summary>
		private bool m_isHave_waveMax;
        private bool m_isHave_blues;
        private bool m_isHave_reds;
        private bool m_isHave_drops;
        private bool m_isHave_blueImpacts;
        private bool m_isHave_redImpacts;
        private bool m_isHave_queryOpts;
        private bool m_isHave_enableBubble;
        private bool m_isHave_arenaLevel;


        private int m_waveMax;
        /// <summary>
        /// The lists start non-null and empty, so deserialization can Add to them directly. Adding
        /// elements leaves has_blues and the similar flags false, because only the setter raises
        /// them.
        /// </summary>
        private List<WaveRoleData> m_blues = new List<WaveRoleData>();
        private List<WaveRoleData> m_reds = new List<WaveRoleData>();
        private List<WaveDropData> m_drops = new List<WaveDropData>();
        private List<int> m_blueImpacts = new List<int>();
        private List<int> m_redImpacts = new List<int>();
        private BattleResultQueryOption	m_queryOpts;
        private bool m_enableBubble;
        private int m_arenaLevel;


        public BattleInitData()
		{
		}

		/// <summary>
		/// The end-of-stream reader is used, so everything left in the stream is taken as this one
		/// message.
		/// </summary>
		public static BattleInitData Deserialize(Stream stream)
		{
			BattleInitData instance = new BattleInitData();
			Deserialize(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// Expects a varint byte count before the body, as written by SerializeLengthDelimited.
		/// </summary>
		public static BattleInitData DeserializeLengthDelimited(Stream stream)
		{
			BattleInitData instance = new BattleInitData();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// The caller supplies the byte count, so no prefix is read from the stream.
		/// </summary>
		public static BattleInitData DeserializeLength(Stream stream, int length)
		{
			BattleInitData instance = new BattleInitData();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static BattleInitData Deserialize(byte[] buffer)
		{
			BattleInitData instance = new BattleInitData();
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Merges into the given instance. Scalars are overwritten and list fields are appended to,
		/// not cleared.
		/// </summary>
		public static BattleInitData Deserialize(byte[] buffer, BattleInitData instance)
		{
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reads keys until ReadByte returns -1, so it has no length bound. The null checks
		/// recreate lists that were set to null through the setters, and this also raises their
		/// has_ flags.
		/// </summary>
		public static BattleInitData Deserialize(Stream stream, BattleInitData instance)
		{
			if(instance.blues == null)
				instance.blues = new List<WaveRoleData>();
			if(instance.reds == null)
				instance.reds = new List<WaveRoleData>();
			if(instance.drops == null)
				instance.drops = new List<WaveDropData>();
			if(instance.blueImpacts == null)
				instance.blueImpacts = new List<int>();
			if(instance.redImpacts == null)
				instance.redImpacts = new List<int>();

			while(true)
			{
				// Each case value is the field number times 8 plus the wire type. For example, 18
				// is field 2 with type 2 (length-delimited), and 40 is field 5 with type 0
				// (varint).
				int rawKey = stream.ReadByte();

				if (rawKey == -1)
					break;

				switch (rawKey)
                {
				case 8:
					// Varints are read as 64-bit values and truncated. For example, -1 is written
					// by Serialize as 0xFFFFFFFFFFFFFFFF in ten bytes and comes back as -1 after
					// the cast.
					instance.waveMax = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 18:
					// Each key 18 adds one element. The nested reader consumes that element's own
					// length prefix, so the loop resumes right after it.
					instance.blues.Add(WaveRoleData.DeserializeLengthDelimited(stream));
					continue;
				case 26:
					instance.reds.Add(WaveRoleData.DeserializeLengthDelimited(stream));
					continue;
				case 34:
					instance.drops.Add(WaveDropData.DeserializeLengthDelimited(stream));
					continue;
				case 40:
					instance.blueImpacts.Add((int)ProtocolParser.ReadUInt64(stream));
					continue;
				case 48:
					instance.redImpacts.Add((int)ProtocolParser.ReadUInt64(stream));
					continue;
				case 58:
					// A repeated field 7 merges into the existing options object instead of
					// replacing it.
					if(instance.queryOpts == null)
						instance.queryOpts = BattleResultQueryOption.DeserializeLengthDelimited(stream);
					else
						BattleResultQueryOption.DeserializeLengthDelimited(stream, instance.queryOpts);
					continue;
				case 64:
					instance.enableBubble = ProtocolParser.ReadBool(stream);
					continue;
				case 72:
					instance.arenaLevel = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				default:
					// Keys not matched above, including multi-byte keys for field numbers 16 and
					// up, are decoded from this first byte and skipped. A field number of 0 can
					// only come from a malformed stream.
					Key key = ProtocolParser.ReadKey((byte)rawKey, stream);
					uint fieldId = key.Field;

					if (fieldId == 0)
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
				    continue;
				}
			}
			return instance;
		}

		/// <summary>
		/// Reads a varint length, then parses until Position reaches the end of that span, so the
		/// stream must report Position. For example, bytes 02 08 03 give limit = 2 + 1 = 3 and set
		/// waveMax to 3.
		/// </summary>
		public static BattleInitData DeserializeLengthDelimited(Stream stream, BattleInitData instance)
		{
			if(instance.blues == null)
				instance.blues = new List<WaveRoleData>();
			if(instance.reds == null)
				instance.reds = new List<WaveRoleData>();
			if(instance.drops == null)
				instance.drops = new List<WaveDropData>();
			if(instance.blueImpacts == null)
				instance.blueImpacts = new List<int>();
			if(instance.redImpacts == null)
				instance.redImpacts = new List<int>();

			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;

			while(true)
			{
				// Landing exactly on the limit ends the message. Going past it means a nested
				// field overran the declared span, and this is reported instead of reading on into
				// the next data.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				int rawKey = stream.ReadByte();

				// Within a declared length, running out of bytes is an error, unlike the unbounded
				// Deserialize, where -1 is the normal end.
				if (rawKey == -1)
                    throw new System.IO.EndOfStreamException();

                switch (rawKey)
                {
				case 8:
					instance.waveMax = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 18:
					instance.blues.Add(WaveRoleData.DeserializeLengthDelimited(stream));
					continue;
				case 26:
					instance.reds.Add(WaveRoleData.DeserializeLengthDelimited(stream));
					continue;
				case 34:
					instance.drops.Add(WaveDropData.DeserializeLengthDelimited(stream));
					continue;
				case 40:
					instance.blueImpacts.Add((int)ProtocolParser.ReadUInt64(stream));
					continue;
				case 48:
					instance.redImpacts.Add((int)ProtocolParser.ReadUInt64(stream));
					continue;
				case 58:
					if(instance.queryOpts == null)
						instance.queryOpts = BattleResultQueryOption.DeserializeLengthDelimited(stream);
					else
						BattleResultQueryOption.DeserializeLengthDelimited(stream, instance.queryOpts);
					continue;
				case 64:
					instance.enableBubble = ProtocolParser.ReadBool(stream);
					continue;
				case 72:
					instance.arenaLevel = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				default:
					Key key = ProtocolParser.ReadKey((byte)rawKey, stream);
					uint fieldId = key.Field;

					if (fieldId == 0)
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
				    continue;
				}
			}
			return instance;
		}

		public static BattleInitData DeserializeLength(Stream stream, int length, BattleInitData instance)
		{
			if(instance.blues == null)
				instance.blues = new List<WaveRoleData>();
			if(instance.reds == null)
				instance.reds = new List<WaveRoleData>();
			if(instance.drops == null)
				instance.drops = new List<WaveDropData>();
			if(instance.blueImpacts == null)
				instance.blueImpacts = new List<int>();
			if(instance.redImpacts == null)
				instance.redImpacts = new List<int>();

			// Same bound check as the prefixed reader, but the span is measured from the current
			// Position using the length argument.
			long limit = stream.Position + length;

			while(true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				int rawKey = stream.ReadByte();

				if (rawKey == -1)
                    throw new System.IO.EndOfStreamException();

                switch (rawKey)
                {
				case 8:
					instance.waveMax = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 18:
					instance.blues.Add(WaveRoleData.DeserializeLengthDelimited(stream));
					continue;
				case 26:
					instance.reds.Add(WaveRoleData.DeserializeLengthDelimited(stream));
					continue;
				case 34:
					instance.drops.Add(WaveDropData.DeserializeLengthDelimited(stream));
					continue;
				case 40:
					instance.blueImpacts.Add((int)ProtocolParser.ReadUInt64(stream));
					continue;
				case 48:
					instance.redImpacts.Add((int)ProtocolParser.ReadUInt64(stream));
					continue;
				case 58:
					if(instance.queryOpts == null)
						instance.queryOpts = BattleResultQueryOption.DeserializeLengthDelimited(stream);
					else
						BattleResultQueryOption.DeserializeLengthDelimited(stream, instance.queryOpts);
					continue;
				case 64:
					instance.enableBubble = ProtocolParser.ReadBool(stream);
					continue;
				case 72:
					instance.arenaLevel = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				default:
					Key key = ProtocolParser.ReadKey((byte)rawKey, stream);
					uint fieldId = key.Field;

					if (fieldId == 0)
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
				    continue;
				}
			}
			return instance;
		}

		/// <summary>
		/// A scalar is written whenever its flag is set, even at a default value. For example,
		/// waveMax = 0 still emits 08 00 once it has been assigned.
		/// </summary>
		public static void Serialize(Stream stream, BattleInitData instance)
		{
			if(instance.has_waveMax == true)
			{
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.waveMax);
			}
			if(instance.blues != null)
			{
				foreach(var elem in instance.blues)
				{
					// Each element is encoded into a scratch stream first because its length must
					// come before its bytes. A 5-byte element becomes key 18, length 5, then the
					// five bytes.
					stream.WriteByte(18);
					using (var ms = new MemoryStream())
					{
						WaveRoleData.Serialize(ms, elem);
						uint length = (uint) ms.Length;
						ProtocolParser.WriteUInt32(stream, length);
						// GetBuffer exposes the internal array, which can be longer than the data,
						// so only the first length bytes are copied.
						stream.Write(ms.GetBuffer(), 0, (int)length);
					}
				}
			}
			if(instance.reds != null)
			{
				foreach(var elem in instance.reds)
				{
					stream.WriteByte(26);
					using (var ms = new MemoryStream())
					{
						WaveRoleData.Serialize(ms, elem);
						uint length = (uint) ms.Length;
						ProtocolParser.WriteUInt32(stream, length);
						stream.Write(ms.GetBuffer(), 0, (int)length);
					}
				}
			}
			if(instance.drops != null)
			{
				foreach(var elem in instance.drops)
				{
					stream.WriteByte(34);
					using (var ms = new MemoryStream())
					{
						WaveDropData.Serialize(ms, elem);
						uint length = (uint) ms.Length;
						ProtocolParser.WriteUInt32(stream, length);
						stream.Write(ms.GetBuffer(), 0, (int)length);
					}
				}
			}
			if(instance.blueImpacts != null)
			{
				foreach(var elem in instance.blueImpacts)
				{
					// Each value gets its own key, matching the one-value-per-key reads of keys 40
					// and 48.
					stream.WriteByte(40);
					ProtocolParser.WriteUInt64(stream, (ulong)elem);
				}
			}
			if(instance.redImpacts != null)
			{
				foreach(var elem in instance.redImpacts)
				{
					stream.WriteByte(48);
					ProtocolParser.WriteUInt64(stream, (ulong)elem);
				}
			}
			if(instance.queryOpts != null)
			{
				stream.WriteByte(58);
				using (var ms = new MemoryStream())
				{
					BattleResultQueryOption.Serialize(ms, instance.queryOpts);
					uint length = (uint) ms.Length;
					ProtocolParser.WriteUInt32(stream, length);
					stream.Write(ms.GetBuffer(), 0, (int)length);
				}
			}
			if(instance.has_enableBubble == true)
			{
				stream.WriteByte(64);
				ProtocolParser.WriteBool(stream, instance.enableBubble);
			}
			if(instance.has_arenaLevel == true)
			{
				stream.WriteByte(72);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.arenaLevel);
			}
		}

		public static byte[] SerializeToBytes(BattleInitData instance)
		{
			using(var ms = new MemoryStream())
            {
				Serialize(ms, instance);
				// ToArray returns a copy sized to the bytes written, not the larger internal
				// buffer.
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, BattleInitData instance)
		{
			// The body is serialized in full first, so its exact byte count is known for the
			// varint prefix.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

		public bool has_waveMax
		{
			get{ return m_isHave_waveMax; }
		}  
		public int waveMax
		{
			get { return m_waveMax;}
			set 
            {
                m_waveMax = value; 
                m_isHave_waveMax = true;
			}
		}

		public bool has_blues
		{
			get{ return m_isHave_blues; }
		}
		/// <summary>
		/// The setter stores the given reference and raises has_blues. Assigning null makes
		/// Serialize skip the field, and the next Deserialize call replaces it with an empty list.
		/// </summary>
		public List<WaveRoleData> blues
		{
			get { return m_blues;}
			set 
            {
                m_blues = value; 
                m_isHave_blues = true;
			}
		}
		
        public bool has_reds
		{
			get{ return m_isHave_reds; }
		}
		public List<WaveRoleData> reds
		{
			get { return m_reds;}
			set 
            {
                m_reds = value; 
                m_isHave_reds = true;
			}
		}

		public bool has_drops
		{
			get{ return m_isHave_drops; }
		}
		public List<WaveDropData> drops
		{
			get { return m_drops;}
			set 
            {
                m_drops = value; 
                m_isHave_drops = true;
			}
		}

		public bool has_blueImpacts
		{
			get{ return m_isHave_blueImpacts; }
		}
		public List<int> blueImpacts
		{
			get { return m_blueImpacts;}
			set 
            {
                m_blueImpacts = value; 
                m_isHave_blueImpacts = true;
			}
		}

		public bool has_redImpacts
		{
			get{ return m_isHave_redImpacts; }
		}
		public List<int> redImpacts
		{
			get { return m_redImpacts;}
			set 
            {
                m_redImpacts = value; 
                m_isHave_redImpacts = true;
			}
		}
		
        public bool has_queryOpts
        {
            get { return m_isHave_queryOpts; }
		}
        /// <summary>
        /// Reading field 7 into an instance with no options object goes through this setter and
        /// raises has_queryOpts. Merging into an existing object leaves the flag unchanged.
        /// </summary>
        public BattleResultQueryOption queryOpts
		{
			get {return m_queryOpts;}
			set
            {
                m_queryOpts = value;
                m_isHave_queryOpts = true;
			}
		}

        public bool has_enableBubble
        {
            get { return m_isHave_enableBubble; }
        }
        public bool enableBubble
        {
            get { return m_enableBubble; }
            set
            {
                m_enableBubble = value;
                m_isHave_enableBubble = true;
            }
        }

        public bool has_arenaLevel
        {
            get { return m_isHave_arenaLevel; }
        }
        public int arenaLevel
        {
            get { return m_arenaLevel; }
            set
            {
                m_arenaLevel = value;
                m_isHave_arenaLevel = true;
            }
        }
    }
}
