/*
 * Encodes and decodes one group-creation message in protocol buffer wire format: a name, an icon
 * number, a repeated list of member ids and one nested _GROUP_CHAT_MEMBER. Every Deserialize
 * overload ends in one of three read loops, which differ only in where the message stops: at end
 * of stream, at a varint length read first, or at a length the caller passes. Serialize writes the
 * fields in tag order, and SerializeToBytes and SerializeLengthDelimited wrap it. Each property
 * setter also raises that property's presence flag.
 */
namespace ProtobufPacket {
	using global::System;
	using global::System.Collections.Generic;
	using global::System.Text;
	using global::System.IO;
	
	using global::SilentOrbit.ProtocolBuffers;


	
	[global::System.Serializable]
	public class CG_GROUP_CREATE {

		/// <summary>
		/// Set only by the GroupName setter and never cleared, so it stays true once any value,
		/// even null, is assigned. Serialize decides whether to write the name by a null test
		/// instead.
		/// </summary>
		private bool m_isHave_GroupName;
		public bool has_GroupName {
		    get { return m_isHave_GroupName; }
		}
	
		private string m_GroupName = default(string);
		public string GroupName {
		    get { return m_GroupName; }
		    set {
                m_GroupName = value;
                m_isHave_GroupName = true;
            }
		}

		private bool m_isHave_GroupIcon;
		public bool has_GroupIcon {
		    get { return m_isHave_GroupIcon; }
		}
	
		private ulong m_GroupIcon = default(ulong);
		public ulong GroupIcon {
		    get { return m_GroupIcon; }
		    set { 
                // Assigning zero still marks the icon present, so Serialize then writes tag 16
                // with a zero value rather than omitting the field.
                m_GroupIcon = value;
                m_isHave_GroupIcon = true;
            }
		}

		private bool m_isHave_MemberGuids;
		public bool has_MemberGuids {
		    get { return m_isHave_MemberGuids; }
		}
        /// <summary>
        /// Starts as an empty list, so adding ids leaves has_MemberGuids false. The flag rises only
        /// when a whole list is assigned, as the read loops do when they find null.
        /// </summary>
        private List<ulong> m_MemberGuids = new List<ulong>();
		public List<ulong> MemberGuids {
			get { return m_MemberGuids; }
            set { 
                m_MemberGuids = value;
                m_isHave_MemberGuids = true;
            }
		}

		private bool m_isHave_z_creater;
		public bool has_z_creater {
		    get { return m_isHave_z_creater; }
		}
	
		private global::ProtobufPacket._GROUP_CHAT_MEMBER m_z_creater = null;
		public global::ProtobufPacket._GROUP_CHAT_MEMBER z_creater {
		    get { return m_z_creater; }
		    set {
                m_z_creater = value;
                m_isHave_z_creater = true;
            }
		}
		
		/// <summary>
		/// Reads to the end of the stream, so the stream must hold this one message and nothing
		/// after it.
		/// </summary>
		public static CG_GROUP_CREATE Deserialize(Stream stream)
		{
            CG_GROUP_CREATE instance = new CG_GROUP_CREATE();
			Deserialize(stream, instance);
            return instance;
		}

        public static CG_GROUP_CREATE DeserializeLengthDelimited(Stream stream) {

			CG_GROUP_CREATE instance = new CG_GROUP_CREATE();
			DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CG_GROUP_CREATE DeserializeLength(Stream stream, int length) {

			CG_GROUP_CREATE instance = new CG_GROUP_CREATE();
			DeserializeLength(stream, length, instance);
            return instance;
        }

		public static CG_GROUP_CREATE Deserialize(byte[] buffer)
		{
            CG_GROUP_CREATE instance = new CG_GROUP_CREATE();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
            return instance;
		}

		public static CG_GROUP_CREATE Deserialize(byte[] buffer, CG_GROUP_CREATE instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

        public static CG_GROUP_CREATE Deserialize(Stream stream, CG_GROUP_CREATE instance) {
			if(instance.MemberGuids == null)
                instance.MemberGuids = new List<ulong>();
            while (true)
            {
                // In this unbounded loop, end of stream is the normal end of the message, not an
                // error.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
				// A key byte is (field number << 3) | wire type: 10 is field 1 length-delimited,
				// 16 is field 2 varint, 24 is field 3 varint and 34 is field 4 length-delimited.
				// Only keys that fit in one byte can match here; all others fall through to the
				// key parser below.
				switch (keyByte)
				{
					case 10:
                        instance.GroupName = ProtocolParser.ReadString(stream);
						continue;
					case 16:
                        instance.GroupIcon = ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
                        // Ids arrive unpacked, one tag per value, and are appended, so reading
                        // twice into one instance doubles the list.
                        instance.MemberGuids.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 34:
						// An existing creator object is merged into, so it keeps any of its fields
						// that the new bytes do not set.
						if(instance.z_creater == null)
							instance.z_creater = global::ProtobufPacket._GROUP_CHAT_MEMBER.DeserializeLengthDelimited(stream);
						else
							global::ProtobufPacket._GROUP_CHAT_MEMBER.DeserializeLengthDelimited(stream, instance.z_creater);
						continue;
				}
                // ReadKey finishes decoding the key from the byte already consumed. SkipKey then
                // discards that field's value according to its wire type, so unknown fields do not
                // stop the read.
                Key key = ProtocolParser.ReadKey((byte)keyByte, stream);

				// Field number 0 is invalid in the wire format, so it signals misaligned or
				// corrupt input.
				uint field = key.Field; if ( field == 0 ) throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream"); ProtocolParser.SkipKey(stream, key);

            }
	
			return instance;
        }

        public static CG_GROUP_CREATE DeserializeLengthDelimited(Stream stream, CG_GROUP_CREATE instance) {
			if(instance.MemberGuids == null)
                instance.MemberGuids = new List<ulong>();
			// limit becomes an absolute position. For example, reading a one-byte prefix of 5 from
			// position 0 leaves Position at 1, so limit is 6.
			long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
			while (true)
			{
				// Ending exactly on limit finishes the message. Overshooting means a field ran
				// past the declared length, which throws instead of consuming the next message's
				// bytes.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
                    {
						break;
                    }
					else
						throw new InvalidOperationException("Read past max limit");
				}
			   
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
				    case 10:
				        instance.GroupName = ProtocolParser.ReadString(stream);
				        continue;
				    case 16:
				        instance.GroupIcon = ProtocolParser.ReadUInt64(stream);
				        continue;
				    case 24:
				        instance.MemberGuids.Add(ProtocolParser.ReadUInt64(stream));
				        continue;
				    case 34:
				        if(instance.z_creater == null)
				            instance.z_creater = global::ProtobufPacket._GROUP_CHAT_MEMBER.DeserializeLengthDelimited(stream);
				        else
				            global::ProtobufPacket._GROUP_CHAT_MEMBER.DeserializeLengthDelimited(stream, instance.z_creater);
				        continue;
				}
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				
				uint field = key.Field; if ( field == 0 ) throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream"); ProtocolParser.SkipKey(stream, key);
				
			}
			
			return instance;
        }

        public static CG_GROUP_CREATE DeserializeLength(Stream stream, int length, CG_GROUP_CREATE instance) {
			if(instance.MemberGuids == null)
                instance.MemberGuids = new List<ulong>();
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
                    {
						break;
                    }
					else
						throw new InvalidOperationException("Read past max limit");
				}
			   
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
				    case 10:
				        instance.GroupName = ProtocolParser.ReadString(stream);
				        continue;
				    case 16:
				        instance.GroupIcon = ProtocolParser.ReadUInt64(stream);
				        continue;
				    case 24:
				        instance.MemberGuids.Add(ProtocolParser.ReadUInt64(stream));
				        continue;
				    case 34:
				        if(instance.z_creater == null)
				            instance.z_creater = global::ProtobufPacket._GROUP_CHAT_MEMBER.DeserializeLengthDelimited(stream);
				        else
				            global::ProtobufPacket._GROUP_CHAT_MEMBER.DeserializeLengthDelimited(stream, instance.z_creater);
				        continue;
				}
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				
				uint field = key.Field; if ( field == 0 ) throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream"); ProtocolParser.SkipKey(stream, key);
				
			}
			
			return instance;
        }

		public static void Serialize(Stream stream, CG_GROUP_CREATE instance)
		{
            // The name is UTF-8 encoded and written with a length prefix under tag 10.
            if (instance.GroupName != null)
            {
                stream.WriteByte(10);
                ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.GroupName));
            }
            if(instance.has_GroupIcon)
            {
                stream.WriteByte(16);
                ProtocolParser.WriteUInt64(stream, instance.GroupIcon);
            }
            if (instance.MemberGuids != null)
            {
                // One tag byte per id mirrors the case 24 read; an empty list writes nothing.
                foreach(var i in instance.MemberGuids)
                {
                    stream.WriteByte(24);
                    ProtocolParser.WriteUInt64(stream, i);
                }
            }
            if (instance.z_creater != null)
            {
                stream.WriteByte(34);
                // The creator is written to a scratch stream first because its byte length must
                // come before it on the wire.
                using (MemoryStream m = new MemoryStream())
                {
                    global::ProtobufPacket._GROUP_CHAT_MEMBER.Serialize(m, instance.z_creater);
                    uint datalen = (uint)m.Length;
                    ProtocolParser.WriteUInt32(stream, datalen);
                    stream.Write(m.GetBuffer(), 0, (int)datalen);
                }
            }
		}

		public static byte[] SerializeToBytes(CG_GROUP_CREATE instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

        public static void SerializeLengthDelimited(Stream stream, CG_GROUP_CREATE instance)
        {
            // The whole body is built first to learn its size, then written after that size as a
            // varint, which is the layout DeserializeLengthDelimited reads.
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

	}
	
}
