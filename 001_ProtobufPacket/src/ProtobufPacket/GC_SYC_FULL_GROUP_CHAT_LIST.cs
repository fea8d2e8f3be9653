/* 初始化数据 */

namespace ProtobufPacket {
	using global::System;
	using global::System.Collections.Generic;
	using global::System.Text;
	using global::System.IO;
	
	using global::SilentOrbit.ProtocolBuffers;


	
	/// <summary>
	/// Holds a list of group chats plus one boolean, and its static methods read and write it in
	/// the same wire format. A read into an existing instance appends groups and overwrites the
	/// flag.
	/// </summary>
	[global::System.Serializable]
	public class GC_SYC_FULL_GROUP_CHAT_LIST {

		private bool m_isHave_Groups;
		public bool has_Groups {
		    get { return m_isHave_Groups; }
		}
        /// <summary>
        /// Reads append groups one element at a time with no check for duplicates. has_Groups stays
        /// false unless a whole list is assigned.
        /// </summary>
        private List<global::ProtobufPacket._GROUP_CHAT> m_Groups = new List<global::ProtobufPacket._GROUP_CHAT>();
		public List<global::ProtobufPacket._GROUP_CHAT> Groups {
			get { return m_Groups; }
            set { 
                m_Groups = value;
                m_isHave_Groups = true;
            }
		}

		private bool m_isHave_flag;
		public bool has_flag {
		    get { return m_isHave_flag; }
		}
	
		/// <summary>
		/// has_flag separates "never set" from "set to false". Serialize writes tag 16 only when
		/// has_flag is true, so an explicit false is sent as a zero value while an unset flag is
		/// left out.
		/// </summary>
		private bool m_flag = default(bool);
		public bool flag {
		    get { return m_flag; }
		    set { 
                m_flag = value;
                m_isHave_flag = true;
            }
		}
		
		public static GC_SYC_FULL_GROUP_CHAT_LIST Deserialize(Stream stream)
		{
            GC_SYC_FULL_GROUP_CHAT_LIST instance = new GC_SYC_FULL_GROUP_CHAT_LIST();
			Deserialize(stream, instance);
            return instance;
		}

        public static GC_SYC_FULL_GROUP_CHAT_LIST DeserializeLengthDelimited(Stream stream) {

			GC_SYC_FULL_GROUP_CHAT_LIST instance = new GC_SYC_FULL_GROUP_CHAT_LIST();
			DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static GC_SYC_FULL_GROUP_CHAT_LIST DeserializeLength(Stream stream, int length) {

			GC_SYC_FULL_GROUP_CHAT_LIST instance = new GC_SYC_FULL_GROUP_CHAT_LIST();
			DeserializeLength(stream, length, instance);
            return instance;
        }

		/// <summary>
		/// The byte array must contain exactly one undelimited message, since the read runs until
		/// the wrapping MemoryStream ends.
		/// </summary>
		public static GC_SYC_FULL_GROUP_CHAT_LIST Deserialize(byte[] buffer)
		{
            GC_SYC_FULL_GROUP_CHAT_LIST instance = new GC_SYC_FULL_GROUP_CHAT_LIST();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
            return instance;
		}

		public static GC_SYC_FULL_GROUP_CHAT_LIST Deserialize(byte[] buffer, GC_SYC_FULL_GROUP_CHAT_LIST instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

        public static GC_SYC_FULL_GROUP_CHAT_LIST Deserialize(Stream stream, GC_SYC_FULL_GROUP_CHAT_LIST instance) {
			// Guards the Add in case 10 in case a caller has assigned a null list.
			if(instance.Groups == null)
                instance.Groups = new List<global::ProtobufPacket._GROUP_CHAT>();
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
				// Key 10 is field 1 length-delimited and 16 is field 2 varint.
				switch (keyByte)
				{
					case 10:
                        // Each group is its own length-prefixed sub-message. The nested read
                        // consumes the prefix, stops at that group's end and leaves the stream at
                        // the next key here.
                        instance.Groups.Add(global::ProtobufPacket._GROUP_CHAT.DeserializeLengthDelimited(stream));
						continue;
					case 16:
                        // Repeated occurrences of the flag overwrite one another, so the last one
                        // read wins.
                        instance.flag = ProtocolParser.ReadBool(stream);
						continue;
				}
                Key key = ProtocolParser.ReadKey((byte)keyByte, stream);

				uint field = key.Field; if ( field == 0 ) throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream"); ProtocolParser.SkipKey(stream, key);

            }
	
			return instance;
        }

        public static GC_SYC_FULL_GROUP_CHAT_LIST DeserializeLengthDelimited(Stream stream, GC_SYC_FULL_GROUP_CHAT_LIST instance) {
			if(instance.Groups == null)
                instance.Groups = new List<global::ProtobufPacket._GROUP_CHAT>();
			// For example, reading a prefix byte of 3 from position 0 leaves Position at 1, so the
			// loop stops once Position reaches 4.
			long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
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
			   
				// Running out of bytes before limit throws, because the prefix promised more.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
				    case 10:
				        instance.Groups.Add(global::ProtobufPacket._GROUP_CHAT.DeserializeLengthDelimited(stream));
				        continue;
				    case 16:
				        instance.flag = ProtocolParser.ReadBool(stream);
				        continue;
				}
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				
				uint field = key.Field; if ( field == 0 ) throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream"); ProtocolParser.SkipKey(stream, key);
				
			}
			
			return instance;
        }

        public static GC_SYC_FULL_GROUP_CHAT_LIST DeserializeLength(Stream stream, int length, GC_SYC_FULL_GROUP_CHAT_LIST instance) {
			if(instance.Groups == null)
                instance.Groups = new List<global::ProtobufPacket._GROUP_CHAT>();
			// No prefix is read here: the caller's length is added to the current position. A
			// length of 0 returns at once, with the instance unchanged apart from a possibly
			// restored list.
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
				        instance.Groups.Add(global::ProtobufPacket._GROUP_CHAT.DeserializeLengthDelimited(stream));
				        continue;
				    case 16:
				        instance.flag = ProtocolParser.ReadBool(stream);
				        continue;
				}
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				
				uint field = key.Field; if ( field == 0 ) throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream"); ProtocolParser.SkipKey(stream, key);
				
			}
			
			return instance;
        }

		public static void Serialize(Stream stream, GC_SYC_FULL_GROUP_CHAT_LIST instance)
		{
            if (instance.Groups != null)
            {
                // Every group gets its own tag and length prefix, mirroring case 10; an empty list
                // writes nothing.
                foreach(var i in instance.Groups)
                {
                    stream.WriteByte(10);
                    // GetBuffer exposes the scratch stream's internal array, which can be longer
                    // than the data, so only datalen bytes are copied.
                    using (MemoryStream m = new MemoryStream())
                    {
                        global::ProtobufPacket._GROUP_CHAT.Serialize(m, i);
                        uint datalen = (uint)m.Length;
                        ProtocolParser.WriteUInt32(stream, datalen);
                        stream.Write(m.GetBuffer(), 0, (int)datalen);
                    }
                }
            }
            if(instance.has_flag)
            {
                stream.WriteByte(16);
                ProtocolParser.WriteBool(stream, instance.flag);
            }
		}

		public static byte[] SerializeToBytes(GC_SYC_FULL_GROUP_CHAT_LIST instance)
		{
			// ToArray copies exactly the bytes written, unlike GetBuffer.
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

        public static void SerializeLengthDelimited(Stream stream, GC_SYC_FULL_GROUP_CHAT_LIST instance)
        {
            // The body is serialized in full before its varint size is written, since the size
            // must come first.
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

	}
	
}
