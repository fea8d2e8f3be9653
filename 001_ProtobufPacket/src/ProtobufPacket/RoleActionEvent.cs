/*
 * Carries five optional values, four ints and one float, and reads and writes them as protobuf
 * fields 1 to 5. Each setter marks its field present, and Serialize emits only the marked fields,
 * in field-number order. All three readers decode through the setters, so every decoded field is
 * marked. The unbounded reader runs to the end of the stream, and the two bounded readers stop at
 * an end offset computed from Stream.Position. Keys not matched by the switch are decoded with
 * ReadKey and skipped. A field seen twice keeps its last value.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class RoleActionEvent
	{
		/// <summary>
		/// Each m_isHave_ flag is set by its own setter and never cleared. Assigning 0 to a field
		/// therefore still causes it to be written.
		/// </summary>
		private bool m_isHave_roleId;
		private int m_roleId;
		private bool m_isHave_animId;
		private int m_animId;
		private bool m_isHave_effectId;
		private int m_effectId;
		private bool m_isHave_paopao;
		private int m_paopao;
		private bool m_isHave_paopaoTime;
		private float m_paopaoTime;
		public RoleActionEvent(){}
		
		public bool has_roleId
		{
			get{ return m_isHave_roleId;}
		}
		public int roleId
		{
			get
			{
				return this.m_roleId;
			}
			set
			{
				this.m_roleId = value;
				this.m_isHave_roleId = true;
			}
		}
		public bool has_animId
		{
			get{ return m_isHave_animId;}
		}
		public int animId
		{
			get
			{
				return this.m_animId;
			}
			set
			{
				this.m_animId = value;
				this.m_isHave_animId = true;
			}
		}
		public bool has_effectId
		{
			get{ return m_isHave_effectId;}
		}
		public int effectId
		{
			get
			{
				return this.m_effectId;
			}
			set
			{
				this.m_effectId = value;
				this.m_isHave_effectId = true;
			}
		}
		public bool has_paopao
		{
			get{ return m_isHave_paopao;}
		}
		public int paopao
		{
			get
			{
				return this.m_paopao;
			}
			set
			{
				this.m_paopao = value;
				this.m_isHave_paopao = true;
			}
		}
		public bool has_paopaoTime
		{
			get{ return m_isHave_paopaoTime;}
		}
		public float paopaoTime
		{
			get
			{
				return this.m_paopaoTime;
			}
			set
			{
				this.m_paopaoTime = value;
				this.m_isHave_paopaoTime = true;
			}
		}

        public static RoleActionEvent Deserialize(Stream stream)
        {
            RoleActionEvent instance = new RoleActionEvent();
            RoleActionEvent.Deserialize(stream, instance);
            return instance;
        }

        public static RoleActionEvent DeserializeLengthDelimited(Stream stream)
        {
            RoleActionEvent instance = new RoleActionEvent();
            RoleActionEvent.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static RoleActionEvent DeserializeLength(Stream stream, int length)
        {
            RoleActionEvent instance = new RoleActionEvent();
            RoleActionEvent.DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static RoleActionEvent Deserialize(byte[] buffer)
        {
            RoleActionEvent instance = new RoleActionEvent();
            using (MemoryStream stream = new MemoryStream(buffer))
                RoleActionEvent.Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Decodes into the caller's instance, so fields absent from buffer keep their current
        /// values.
        /// </summary>
        public static RoleActionEvent Deserialize(byte[] buffer, RoleActionEvent instance)
        {
            using (MemoryStream stream = new MemoryStream(buffer))
                RoleActionEvent.Deserialize(stream, instance);
            return instance;
        }

        public static RoleActionEvent Deserialize(Stream stream, RoleActionEvent instance)
        {
            // Used only for the float field. The int fields are read as varints directly from the
            // stream.
            BinaryReader binaryReader = new BinaryReader(stream);
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                    break;
                switch (num)
                {
                    // The case labels are one-byte keys, (field << 3) | wire type: 8, 16, 24 and
                    // 32 are fields 1 to 4 as varints, and 45 is field 5 as fixed32.
                    case 8:
                        // Each int is read as a 64-bit varint and narrowed to int, which reverses
                        // the sign extension that Serialize applies to negative values.
                        instance.roleId = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.animId = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.effectId = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.paopao = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 45:
                        // Reads four little-endian bytes as the fixed32 float.
                        instance.paopaoTime = binaryReader.ReadSingle();
                        continue;
                }
                // Reached only when no case matched, including a known field number sent with an
                // unexpected wire type. That field is skipped rather than decoded.
                Key key = ProtocolParser.ReadKey((byte) num, stream);
                uint field = key.Field;
                // Field 0 is invalid in protobuf, so it signals a misaligned or corrupt stream.
                if (field == 0U)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static RoleActionEvent DeserializeLengthDelimited(Stream stream, RoleActionEvent instance)
        {
            BinaryReader binaryReader = new BinaryReader(stream);
            long num1 = (long) ProtocolParser.ReadUInt32(stream);
            // num1 is the prefixed body length, and num2 is the absolute end of the body.
            long num2 = stream.Position + num1;
            while (true)
            {
                if (stream.Position >= num2)
                {
                    // Stopping exactly at the end completes the message. Passing it means a value
                    // crossed the declared boundary, which throws.
                    if (stream.Position == num2)
                        break;
                    throw new InvalidOperationException("Read past max limit");
                }
                int num3 = stream.ReadByte();
                // The input ran out before the declared body length was reached.
                if (num3 == -1)
                    throw new EndOfStreamException();
                switch (num3)
                {
                    case 8:
                        instance.roleId = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.animId = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.effectId = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.paopao = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 45:
                        instance.paopaoTime = binaryReader.ReadSingle();
                        continue;
                }
                Key key = ProtocolParser.ReadKey((byte) num3, stream);
                uint field = key.Field;
                if (field == 0U)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static RoleActionEvent DeserializeLength(Stream stream, int length, RoleActionEvent instance)
        {
            BinaryReader binaryReader = new BinaryReader(stream);
            // The body length comes from the caller, so no prefix is read first.
            long num = stream.Position + (long) length;
            while (true)
            {
                if (stream.Position >= num)
                {
                    if (stream.Position == num)
                        break;
                    throw new InvalidOperationException("Read past max limit");
                }
                int num2 = stream.ReadByte();
                if (num2 == -1)
                    throw new EndOfStreamException();
                switch (num2)
                {
                    case 8:
                        instance.roleId = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.animId = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.effectId = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.paopao = (int) ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 45:
                        instance.paopaoTime = binaryReader.ReadSingle();
                        continue;
                }
                Key key = ProtocolParser.ReadKey((byte) num2, stream);
                uint field = key.Field;
                if (field == 0U)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static void Serialize(Stream stream, RoleActionEvent instance)
        {
            // Written to only for the float field. The varint fields go straight to the stream
            // through ProtocolParser.
            BinaryWriter binaryWriter = new BinaryWriter(stream);
            // Fields are written in ascending field order, and each one only when its flag is set.
            if (instance.has_roleId)
            {
                stream.WriteByte((byte) 8);
                // Casting int to ulong sign-extends, so a negative roleId costs ten varint bytes
                // instead of one to five.
                ProtocolParser.WriteUInt64(stream, (ulong) instance.roleId);
            }
            if (instance.has_animId)
            {
                stream.WriteByte((byte) 16);
                ProtocolParser.WriteUInt64(stream, (ulong) instance.animId);
            }
            if (instance.has_effectId)
            {
                stream.WriteByte((byte) 24);
                ProtocolParser.WriteUInt64(stream, (ulong) instance.effectId);
            }
            if (instance.has_paopao)
            {
                stream.WriteByte((byte) 32);
                ProtocolParser.WriteUInt64(stream, (ulong) instance.paopao);
            }
            // If the float is unset, the method ends after the int fields. An instance with
            // nothing set writes zero bytes.
            if (!instance.has_paopaoTime)
                return;
            stream.WriteByte((byte) 45);
            // Example: roleId = 1 and paopaoTime = 2.0f with nothing else set produce 08 01 2D 00
            // 00 00 40.
            binaryWriter.Write(instance.paopaoTime);
        }
        
        public static byte[] SerializeToBytes(RoleActionEvent instance)
        {
            using (MemoryStream stream = new MemoryStream())
            {
                RoleActionEvent.Serialize(stream, instance);
                return stream.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, RoleActionEvent instance)
        {
            // Builds the body in memory so its length can be prefixed. For the example above, this
            // writes 07 followed by the seven bytes.
            byte[] buffer = RoleActionEvent.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
	}

}
