/*
 * Reads and writes a three-field protocol buffers message through SilentOrbit's ProtocolParser: an
 * unsigned 64-bit guid and two repeated varint lists, cardPos and cardGuid. Three deserializers
 * share one key switch and stop at end of stream, after a varint length prefix, or after a
 * caller-given length. Serialize writes guid only when its flag is set, and writes each list
 * element under its own key.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{	
    [System.Serializable]
    public class _PosCardGuidMap
    {
        private bool m_isHave_guid;
        private bool m_isHave_cardPos;
        private bool m_isHave_cardGuid;


        /// <summary>
        /// The two lists are filled and written independently. Nothing here ties an index in
        /// cardPos to the same index in cardGuid or keeps their lengths equal.
        /// </summary>
        private ulong m_guid;
        private List<int> m_cardPos = new List<int>();
        private List<ulong> m_cardGuid = new List<ulong>();

        public _PosCardGuidMap()
		{
		}

		public static _PosCardGuidMap Deserialize(Stream stream)
		{
			_PosCardGuidMap instance = new _PosCardGuidMap();
			Deserialize(stream, instance);
			return instance;
		}
		public static _PosCardGuidMap DeserializeLengthDelimited(Stream stream)
		{
			_PosCardGuidMap instance = new _PosCardGuidMap();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static _PosCardGuidMap DeserializeLength(Stream stream, int length)
		{
			_PosCardGuidMap instance = new _PosCardGuidMap();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static _PosCardGuidMap Deserialize(byte[] buffer)
		{
			_PosCardGuidMap instance = new _PosCardGuidMap();
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static _PosCardGuidMap Deserialize(byte[] buffer, _PosCardGuidMap instance)
		{
			using(var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Stops at end of stream, taking all remaining bytes as this message. Elements are
		/// appended to whatever the lists already hold.
		/// </summary>
		public static _PosCardGuidMap Deserialize(Stream stream, _PosCardGuidMap instance)
		{
			if(instance.cardPos == null)
				instance.cardPos = new List<int>();
			if(instance.cardGuid == null)
				instance.cardGuid = new List<ulong>();

			while(true)
			{
				int rawKey = stream.ReadByte();

				if (rawKey == -1)
					break;
						
					switch (rawKey)
					{
					// Keys 8, 16 and 24 are fields 1, 2 and 3 with the varint wire type, since the
					// key is the field number times 8 plus the type.
					case 8:
						// guid keeps the full unsigned 64-bit value, while cardPos entries are
						// truncated to int by the cast.
						instance.guid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.cardPos.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 24:
						instance.cardGuid.Add(ProtocolParser.ReadUInt64(stream));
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

		public static _PosCardGuidMap DeserializeLengthDelimited(Stream stream, _PosCardGuidMap instance)
		{
			if(instance.cardPos == null)
				instance.cardPos = new List<int>();
			if(instance.cardGuid == null)
				instance.cardGuid = new List<ulong>();

			// For example, prefix 02 followed by 08 05 sets limit to 1 + 2 = 3 and guid to 5. A
			// skipped field that ends past 3 throws.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;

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
					instance.guid = ProtocolParser.ReadUInt64(stream);
					continue;
				case 16:
					instance.cardPos.Add((int)ProtocolParser.ReadUInt64(stream));
					continue;
				case 24:
					instance.cardGuid.Add(ProtocolParser.ReadUInt64(stream));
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

		public static _PosCardGuidMap DeserializeLength(Stream stream, int length, _PosCardGuidMap instance)
		{
			if(instance.cardPos == null)
				instance.cardPos = new List<int>();
			if(instance.cardGuid == null)
				instance.cardGuid = new List<ulong>();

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
					instance.guid = ProtocolParser.ReadUInt64(stream);
					continue;
				case 16:
					instance.cardPos.Add((int)ProtocolParser.ReadUInt64(stream));
					continue;
				case 24:
					instance.cardGuid.Add(ProtocolParser.ReadUInt64(stream));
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
		/// The lists are written whenever they are non-null, so an empty list writes nothing and
		/// has_cardPos plays no part here.
		/// </summary>
		public static void Serialize(Stream stream, _PosCardGuidMap instance)
		{
			if(instance.has_guid == true)
			{
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, instance.guid);
			}
			if(instance.cardPos != null)
			{
				foreach(var elem in instance.cardPos)
				{
					stream.WriteByte(16);
					// A negative position is sign-extended to 64 bits and written as a ten-byte
					// varint, and the int cast on read gives the same value back.
					ProtocolParser.WriteUInt64(stream, (ulong)elem);
				}
			}
			if(instance.cardGuid != null)
			{
				foreach(var elem in instance.cardGuid)
				{
					stream.WriteByte(24);
					ProtocolParser.WriteUInt64(stream, elem);
				}
			}
		}

		public static byte[] SerializeToBytes(_PosCardGuidMap instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, _PosCardGuidMap instance)
		{
			// The prefix is the varint byte count of the body, which is the form
			// DeserializeLengthDelimited reads.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		public bool has_guid
		{
			get{ return m_isHave_guid; }
		}  
		public ulong guid
		{
			get {return m_guid;}
			set
            {
                m_guid = value; 
                m_isHave_guid = true;
			}
		}

		public bool has_cardPos
		{
			get{ return m_isHave_cardPos; }
		}
		/// <summary>
		/// The setter replaces the list reference and raises has_cardPos. Adding to the existing
		/// list, as deserialization does, leaves the flag false.
		/// </summary>
		public List<int> cardPos
		{
			get {return m_cardPos;}
			set 
            {
                m_cardPos = value; 
                m_isHave_cardPos = true;
			}
		}

		public bool has_cardGuid
		{
			get{ return m_isHave_cardGuid; }
		}
		public List<ulong> cardGuid
		{
			get {return m_cardGuid;}
			set
            {
                m_cardGuid = value; 
                m_isHave_cardGuid = true;
			}
		}
	}
}
