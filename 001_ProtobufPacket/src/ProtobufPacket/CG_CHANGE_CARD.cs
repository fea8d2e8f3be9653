/*
 * Carries up to four optional values, id, battlePos, cardGuid and heroId, and encodes them as
 * protocol buffer varint fields 1 to 4. Each setter raises a matching has_ flag, and Serialize
 * writes a field only when its flag is set, in ascending field order. The Deserialize overloads
 * share one decoding switch inside three loops: one reads to end of stream, one reads to a varint
 * length prefix, and one reads to a caller-given length. Decoding into an existing instance
 * merges, so a field missing from the input keeps its previous value and flag.
 */
using System;
using System.IO;
using System.Linq;

using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class CG_CHANGE_CARD
	{
		/// <summary>
		/// Like the other has_ properties, this turns true on the first assignment and stays true.
		/// A value of 0 is therefore still serialized once it has been set.
		/// </summary>
		public bool has_id{get{return m_isHave_id;}}
		private bool m_isHave_id=false;
		private int m_id=default(int);
		public int id
		{
			get{return m_id;}
			set
			{
				m_id=value;
				m_isHave_id=true;
			}
		}

		public bool has_battlePos{get{return m_isHave_battlePos;}}
		private bool m_isHave_battlePos=false;
		private int m_battlePos=default(int);
		public int battlePos
		{
			get{return m_battlePos;}
			set
			{
				m_battlePos=value;
				m_isHave_battlePos=true;
			}
		}

		public bool has_cardGuid{get{return m_isHave_cardGuid;}}
		private bool m_isHave_cardGuid=false;
		/// <summary>
		/// Unlike the int fields, cardGuid is a full 64-bit unsigned value, so it is stored and
		/// encoded without any narrowing.
		/// </summary>
		private ulong m_cardGuid=default(ulong);
		public ulong cardGuid
		{
			get{return m_cardGuid;}
			set
			{
				m_cardGuid=value;
				m_isHave_cardGuid=true;
			}
		}

		public bool has_heroId{get{return m_isHave_heroId;}}
		private bool m_isHave_heroId=false;
		private int m_heroId=default(int);
		public int heroId
		{
			get{return m_heroId;}
			set
			{
				m_heroId=value;
				m_isHave_heroId=true;
			}
		}

		public CG_CHANGE_CARD()
		{
		}

		public static CG_CHANGE_CARD Deserialize(Stream stream)
		{
            var instance = new CG_CHANGE_CARD();
            Deserialize(stream, instance);
            return instance;
        }

		public static CG_CHANGE_CARD DeserializeLengthDelimited(Stream stream)
		{
            var instance = new CG_CHANGE_CARD();
            DeserializeLengthDelimited(stream, instance);
            return instance;
		}

		public static CG_CHANGE_CARD DeserializeLength(Stream stream, int length)
		{
            var instance = new CG_CHANGE_CARD();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CG_CHANGE_CARD Deserialize(byte[] buffer)
		{
            var instance = new CG_CHANGE_CARD();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
		}

		public static CG_CHANGE_CARD Deserialize(byte[] buffer, CG_CHANGE_CARD instance)
		{
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
		}

        /// <summary>
        /// Consumes bytes until ReadByte returns -1, so nothing may follow the message in the
        /// stream. The fields may arrive in any order, and a repeated field overwrites the earlier
        /// value.
        /// </summary>
        public static CG_CHANGE_CARD Deserialize(Stream stream, CG_CHANGE_CARD instance)
		{
			while(true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1) 
					break;
				switch(keyByte)
				{
					case 8:
						instance.id = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					// The key bytes follow field<<3 with wire type 0: 16 is field 2, 24 is field 3
					// and 32 is field 4. Only fields below 16 fit this one-byte fast path.
					case 16:
						instance.battlePos = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						// No truncation happens here, so a cardGuid as large as ulong.MaxValue
						// round-trips exactly.
						instance.cardGuid = (ulong)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.heroId = (int)ProtocolParser.ReadUInt64(stream);
						continue;

					default:
						// Keys that do not match a known one-byte form are decoded in full. Field
						// 0 is rejected, and any other unknown field is skipped so newer senders
						// stay readable. The break exits only the switch.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						break;
				}
			}

		    return instance;
        }

        public static CG_CHANGE_CARD DeserializeLengthDelimited(Stream stream, CG_CHANGE_CARD instance)
        {
            // The limit is an absolute stream Position. Example: with prefix 9 read and Position
            // then at 1, decoding stops at 10.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
			while (true)
            {
                if (stream.Position >= limit)
                {
                    // An exact stop at the limit ends the message. Overshooting means a field
                    // crossed the declared length.
                    if (stream.Position == limit)
                        break;
                    else
                        throw new InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1) 
                    throw new EndOfStreamException();

                switch(keyByte)
                {
                    case 8:
                        instance.id = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.battlePos = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.cardGuid = (ulong)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.heroId = (int)ProtocolParser.ReadUInt64(stream);
						continue;

                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        break;
                }
            }

		    return instance;
        }

        public static CG_CHANGE_CARD DeserializeLength(Stream stream, int length, CG_CHANGE_CARD instance)
        {
			// No prefix is read here. The caller-given length is added to the current Position,
			// and the same stop rules apply.
			long limit = stream.Position + length; 
			while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1) 
                    throw new EndOfStreamException();

                switch(keyByte)
                {
                    case 8:
                        instance.id = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.battlePos = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.cardGuid = (ulong)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.heroId = (int)ProtocolParser.ReadUInt64(stream);
						continue;

                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        break;
                }
            }

		    return instance;
        }

        public static void Serialize(Stream stream, CG_CHANGE_CARD instance)
		{
			// The fields are written in ascending field order, with each int widened to ulong.
			// Example: id 1 and heroId 7 give 08 01 20 07. A negative battlePos or heroId becomes
			// a ten-byte varint.
			if(instance.has_id)
			{
				stream.WriteByte(0x8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.id);
			}
			if(instance.has_battlePos)
			{
				stream.WriteByte(0x10);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.battlePos);
			}
			if(instance.has_cardGuid)
			{
				stream.WriteByte(0x18);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.cardGuid);
			}
			if(instance.has_heroId)
			{
				stream.WriteByte(0x20);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.heroId);
			}
		}

		public static byte[] SerializeToBytes(CG_CHANGE_CARD instance)
		{
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
		}

        /// <summary>
        /// Buffers the whole message first so its byte count can go out as a varint prefix ahead of
        /// the body.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, CG_CHANGE_CARD instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            uint length = (uint)buffer.Length;
            ProtocolParser.WriteUInt32(stream, length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }
	
}
