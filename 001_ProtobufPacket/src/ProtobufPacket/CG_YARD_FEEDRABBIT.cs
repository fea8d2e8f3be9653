/*
 * Carries one yard feeding request as a protobuf message with three varint fields: an operation, a
 * yard id and a food kind. Each setter also raises a matching has_ flag. Serialize writes fields
 * in field-number order, skipping Op and Food when they hold their zero value and YardGuid when it
 * was never set. All the Deserialize overloads lead into three stream readers that differ only in
 * where the message ends: at end of stream, after a length prefix, or after a caller-given length.
 * The two bounded readers use stream.Position, so they need a stream that supports it.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
		/// <summary>
		///  喂养操作消息
		/// </summary>
	[Serializable]
    public class CG_YARD_FEEDRABBIT
    {
        /// <summary>
        /// Values travel as varints, and a received number outside this list is still cast in and
        /// kept as it is.
        /// </summary>
        public enum OpType
        {
            Invaild = 0, 
            GatherFood = 1, 
            FeedRabbit = 2, 
            TouchRabbit = 3, 
        }

        public enum FoodType
        {
            Nothing = 0, 
            Grass = 1, 
            Vegetable = 2, 
            Fruit = 3, 
            FineFood = 4, 
            /// <summary>
            /// None is an alias of Nothing and both are 0, so Serialize omits either one.
            /// </summary>
            None = Nothing,
        }

        public CG_YARD_FEEDRABBIT()
        {
        }
        
        /// <summary>
        /// Each m_isHave_ flag turns true on the first set, even when the value set equals the
        /// default, and nothing in this class turns it back off.
        /// </summary>
        private bool m_isHave_Op;
        private CG_YARD_FEEDRABBIT.OpType m_Op;
        private bool m_isHave_YardGuid;
        private ulong m_YardGuid;
        private bool m_isHave_Food;
        private CG_YARD_FEEDRABBIT.FoodType m_Food;
        public bool has_Op
        {
            get { return m_isHave_Op; }
        }
        public CG_YARD_FEEDRABBIT.OpType Op
        {
            get { return m_Op; }
            set { m_Op = value; m_isHave_Op = true; }
        }
        public bool has_YardGuid
        {
            get { return m_isHave_YardGuid; }
        }
        public ulong YardGuid
        {
            get { return m_YardGuid; }
            set { m_YardGuid = value; m_isHave_YardGuid = true; }
        }
        public bool has_Food
        {
            get { return m_isHave_Food; }
        }
        public CG_YARD_FEEDRABBIT.FoodType Food
        {
            get { return m_Food; }
            set { m_Food = value; m_isHave_Food = true; }
        }
        public static CG_YARD_FEEDRABBIT Deserialize(Stream stream)
        {
            CG_YARD_FEEDRABBIT instance = new CG_YARD_FEEDRABBIT();
			Deserialize(stream, instance);
			return instance;
        }

        public static CG_YARD_FEEDRABBIT DeserializeLengthDelimited(Stream stream)
        {
            CG_YARD_FEEDRABBIT instance = new CG_YARD_FEEDRABBIT();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static CG_YARD_FEEDRABBIT DeserializeLength(Stream stream, int length)
        {
            CG_YARD_FEEDRABBIT instance = new CG_YARD_FEEDRABBIT();
			DeserializeLength(stream, length, instance);
			return instance;
        }
        
        public static CG_YARD_FEEDRABBIT Deserialize(byte[] buffer)
        {
            CG_YARD_FEEDRABBIT instance = new CG_YARD_FEEDRABBIT();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        public static CG_YARD_FEEDRABBIT Deserialize(byte[] buffer, CG_YARD_FEEDRABBIT instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
		/// <summary>
		/// Reads key/value pairs until ReadByte reports end of stream, so the rest of the stream is
		/// taken as this message. Op and Food are first reset through their setters, which also
		/// sets has_Op and has_Food true whether or not the stream carries them. YardGuid keeps any
		/// earlier value when it is absent.
		/// </summary>
		public static CG_YARD_FEEDRABBIT Deserialize(Stream stream, CG_YARD_FEEDRABBIT instance)
		{
            instance.Op = CG_YARD_FEEDRABBIT.OpType.Invaild;
            instance.Food = CG_YARD_FEEDRABBIT.FoodType.Nothing;
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					// Key 8 is field 1 with wire type 0 (1<<3|0), so the bytes 08 02 give Op =
					// FeedRabbit.
					case 8:
						// The varint is narrowed to int before the enum cast, so only its low 32
						// bits count.
						instance.Op = (CG_YARD_FEEDRABBIT.OpType)(int)ProtocolParser.ReadUInt64(stream);
                        continue;
					case 16:
						instance.YardGuid = (ulong)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.Food = (CG_YARD_FEEDRABBIT.FoodType)(int)ProtocolParser.ReadUInt64(stream);
                        continue;
				
					// Any other key byte is read again as a full key, which may span more bytes.
					// Field 0 cannot occur in valid protobuf and aborts the read, while unknown
					// fields are skipped so that messages with extra fields still parse.
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0:
								throw new Exception("Invalid field id: 0, something went wrong in the stream");
							default:
								ProtocolParser.SkipKey(stream, key);
								break;
						}
						continue;
				}
			}	
			
			return instance;
		}

		public static CG_YARD_FEEDRABBIT DeserializeLengthDelimited(Stream stream, CG_YARD_FEEDRABBIT instance)
        {
            instance.Op = CG_YARD_FEEDRABBIT.OpType.Invaild;
            instance.Food = CG_YARD_FEEDRABBIT.FoodType.Nothing;
			// The length prefix becomes an absolute end position. For example, a one-byte prefix
			// of 4 read at position 10 leaves Position at 11 and limit at 15.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				// Running out of bytes before the limit is an error here, unlike in the unbounded
				// reader.
				if (keyByte == -1)
					throw new EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.Op = (CG_YARD_FEEDRABBIT.OpType)(int)ProtocolParser.ReadUInt64(stream);
                        continue;
					case 16:
						instance.YardGuid = (ulong)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.Food = (CG_YARD_FEEDRABBIT.FoodType)(int)ProtocolParser.ReadUInt64(stream);
                        continue;
				
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0:
								throw new Exception("Invalid field id: 0, something went wrong in the stream");
							default:
								ProtocolParser.SkipKey(stream, key);
								break;
						}
						continue;
				}
			}
			
			// A field whose value crosses the limit leaves Position past it. That case is rejected
			// rather than returning a message that took in the next message's bytes.
			if (stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}

		public static CG_YARD_FEEDRABBIT DeserializeLength(Stream stream, int length, CG_YARD_FEEDRABBIT instance)
        {
            instance.Op = CG_YARD_FEEDRABBIT.OpType.Invaild;
            instance.Food = CG_YARD_FEEDRABBIT.FoodType.Nothing;
			// The caller supplies the byte count, so no prefix is read.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.Op = (CG_YARD_FEEDRABBIT.OpType)(int)ProtocolParser.ReadUInt64(stream);
                        continue;
					case 16:
						instance.YardGuid = (ulong)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.Food = (CG_YARD_FEEDRABBIT.FoodType)(int)ProtocolParser.ReadUInt64(stream);
                        continue;
				
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						switch (key.Field)
						{
							case 0:
								throw new Exception("Invalid field id: 0, something went wrong in the stream");
							default:
								ProtocolParser.SkipKey(stream, key);
								break;
						}
						continue;
				}
			}
			
			if (stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}

    	
        /// <summary>
        /// Op and Food are gated on their value, not on their has_ flags, so an explicitly set
        /// Invaild or Nothing is dropped. For example, Op = FeedRabbit and Food = Grass with no
        /// YardGuid gives 08 02 18 01.
        /// </summary>
        public static void Serialize(Stream stream, CG_YARD_FEEDRABBIT instance)
        {
            if(instance.Op != CG_YARD_FEEDRABBIT.OpType.Invaild)
            {
                stream.WriteByte(8);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.Op);
            }
            if(instance.has_YardGuid)
            {
                stream.WriteByte(16);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.YardGuid);
            }
            if(instance.Food != CG_YARD_FEEDRABBIT.FoodType.Nothing)
            {
                stream.WriteByte(24);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.Food);
            }
        }
        
		/// <summary>
		/// ToArray copies only the written bytes, so the result has exactly the message length.
		/// </summary>
		public static byte[] SerializeToBytes(CG_YARD_FEEDRABBIT instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Writes a length prefix followed by the body, the form DeserializeLengthDelimited
		/// expects. The 4-byte body above gets prefix 04, for five bytes in all.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CG_YARD_FEEDRABBIT instance)
        {
            byte[] buffer = CG_YARD_FEEDRABBIT.SerializeToBytes(instance);
            uint length = (uint)buffer.Length;
            ProtocolParser.WriteUInt32(stream, length);
            stream.Write(buffer, 0, buffer.Length);
        }
	}
	
}
