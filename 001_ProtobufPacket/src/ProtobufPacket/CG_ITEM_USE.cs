/*
 * Carries three varint fields in the protocol buffer wire format: packtype (field 1), itemguid
 * (field 2) and itemNum (field 3). Deserialization reads keys one at a time, stores the three
 * known fields directly and skips any other key. It does so under one of three framings: until end
 * of stream, up to a varint length prefix, or up to a caller-given length. Serialize writes all
 * three fields in field order, and setters record presence in has_ flags that serialization does
 * not consult.
 */
using System;
using System.IO;

using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [Serializable]
    public class CG_ITEM_USE
    {
        public CG_ITEM_USE()
        {
        }

#region Initialize
        public static CG_ITEM_USE Deserialize(Stream stream)
        {
            CG_ITEM_USE instance = new CG_ITEM_USE();
            Deserialize(stream, instance);
            return instance;
        }

        public static CG_ITEM_USE DeserializeLengthDelimited(Stream stream)
        {
            CG_ITEM_USE instance = new CG_ITEM_USE();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static CG_ITEM_USE DeserializeLength(Stream stream, int length)
        {
            CG_ITEM_USE instance = new CG_ITEM_USE();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CG_ITEM_USE Deserialize(byte[] buffer)
        {
            CG_ITEM_USE instance = new CG_ITEM_USE();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reuses the passed instance; fields not in the buffer are left as they were, and that
        /// same instance is returned.
        /// </summary>
        public static CG_ITEM_USE Deserialize(byte[] buffer, CG_ITEM_USE instance)
        {
            using (MemoryStream ms = new MemoryStream(buffer))
                return Deserialize(ms, instance);
        }

		public static CG_ITEM_USE Deserialize(Stream stream, CG_ITEM_USE instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					break;
				}

                // 8, 16 and 24 are the one-byte keys for fields 1, 2 and 3 with the varint wire
                // type (field number times eight, plus type 0).
                switch (keyByte)
                {
                    case 8:
                        instance.packtype = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        // itemguid is the only field kept at full 64 bits, so no cast is applied
                        // and values above int range survive the round trip.
                        instance.itemguid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        // Truncated to the low 32 bits; a count of 3 arrives as the single byte
                        // 03.
                        instance.itemNum = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                }
				
				// Unmatched keys, including these same fields under a different wire type, are
				// decoded in full and their values skipped, so unknown fields do not stop parsing.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if(key.Field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);
			}
            return instance;
		}

	    public static CG_ITEM_USE DeserializeLengthDelimited(Stream stream, CG_ITEM_USE instance)
        {
        	// Position is taken after the prefix is consumed: a one-byte prefix 0C read from
        	// offset 4 leaves Position at 5, so limit is 17.
        	long limit = (long)ProtocolParser.ReadUInt32(stream);
        	limit += stream.Position;
        	while(stream.Position < limit)
        	{
                int keyByte = stream.ReadByte();
                // Inside a framed message, running out of bytes before the limit is an error,
                // unlike the unframed Deserialize where end of stream ends the message.
                if (keyByte == -1) throw new EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.packtype = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.itemguid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.itemNum = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                }
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if(key.Field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);
            }

            // Equality is required; a value that crossed the limit throws instead of being
            // accepted.
            if(stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
            return instance;
        }

		public static CG_ITEM_USE DeserializeLength(Stream stream, int length, CG_ITEM_USE instance)
		{
            // The caller supplies the length and no prefix is read. Length 0 returns the instance
            // unchanged, while a negative length skips the loop and then throws at the limit
            // check.
            long limit = stream.Position + length;
            while(stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1) throw new EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.packtype = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.itemguid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.itemNum = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                
                Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if(key.Field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
                                
                ProtocolParser.SkipKey(stream, key);
            }
            if(stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
            return instance;
		}

#endregion

#region Serialize

        /// <summary>
        /// All three fields are written unconditionally; packtype is cast to ulong, so a negative
        /// value is sign-extended and takes ten varint bytes.
        /// </summary>
        public static void Serialize(Stream stream, CG_ITEM_USE instance)
        {
            stream.WriteByte(0x8);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.packtype);

            stream.WriteByte(0x10);
            ProtocolParser.WriteUInt64(stream, instance.itemguid);

            stream.WriteByte(0x18);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.itemNum);
        }
        
        /// <summary>
        /// ToArray copies only the written bytes, giving an array exactly the message length.
        /// </summary>
        public static byte[] SerializeToBytes(CG_ITEM_USE instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// Writes the byte count as a varint before the body, matching what
        /// DeserializeLengthDelimited reads.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, CG_ITEM_USE instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
#endregion

        #region Properties


        /// <summary>
        /// has_ flags turn true on the first assignment and are never reset.
        /// </summary>
        private bool m_isHave_packtype;
        public bool has_packtype
        {
            get { return m_isHave_packtype; }
        }

        private int m_packtype;
        public int packtype
        {
            get { return m_packtype; }
            set
            {
                m_packtype = value;
                m_isHave_packtype = true;
            }
        }


        private bool m_isHave_itemguid;
        public bool has_itemguid
        {
            get { return m_isHave_itemguid; }
        }

        private ulong m_itemguid;
        public ulong itemguid
        {
            get { return m_itemguid; }
            set
            {
                m_itemguid = value;
                m_isHave_itemguid = true;
            }
        }


        private bool m_isHave_itemNum;
        public bool has_itemNum
        {
            get { return m_isHave_itemNum; }
        }

        private int m_itemNum;
        public int itemNum
        {
            get { return m_itemNum; }
            set
            {
                m_itemNum = value;
                m_isHave_itemNum = true;
            }
        }
        #endregion
    }
}
