/*
 * Holds three optional scalar fields: two ints under fields 1 and 2 and a boolean under field 3.
 * Each field is paired with a presence flag that its setter raises. Serialize writes a one-byte
 * key and a varint value for each flagged field, and the three stream-based Deserialize overloads
 * read the same keys back, differing only in where they stop. These readers reset nothing first,
 * so reading into an existing instance keeps the earlier values of fields the input lacks.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [global::System.Serializable]
	public class GC_BATTLE_ROON_BATTLE_TIMES
    {
		
		/// <summary>
		/// Serialize checks these flags rather than the values, so a count set to 0 is still sent,
		/// while an unassigned one is left out.
		/// </summary>
		private bool m_isHave_battleTimes;
		private int m_battleTimes;

		private bool m_isHave_curBattleTimes;
		private int m_curBattleTimes;

		private bool m_isHave_need2Punish;
		private bool m_need2Punish;

        public GC_BATTLE_ROON_BATTLE_TIMES()
        {
		}

		
		public static GC_BATTLE_ROON_BATTLE_TIMES Deserialize(global::System.IO.Stream stream)
		{
			GC_BATTLE_ROON_BATTLE_TIMES instance = new GC_BATTLE_ROON_BATTLE_TIMES();
			return Deserialize(stream, instance);
		}

		public static GC_BATTLE_ROON_BATTLE_TIMES DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			GC_BATTLE_ROON_BATTLE_TIMES instance = new GC_BATTLE_ROON_BATTLE_TIMES();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_BATTLE_ROON_BATTLE_TIMES DeserializeLength(global::System.IO.Stream stream, int length)
		{
			GC_BATTLE_ROON_BATTLE_TIMES instance = new GC_BATTLE_ROON_BATTLE_TIMES();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_BATTLE_ROON_BATTLE_TIMES Deserialize(byte[] buffer)
        {
            GC_BATTLE_ROON_BATTLE_TIMES instance = new GC_BATTLE_ROON_BATTLE_TIMES();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        public static GC_BATTLE_ROON_BATTLE_TIMES Deserialize(byte[] buffer, GC_BATTLE_ROON_BATTLE_TIMES instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static GC_BATTLE_ROON_BATTLE_TIMES Deserialize(Stream stream, GC_BATTLE_ROON_BATTLE_TIMES instance)
        {
            while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				// 8, 16 and 24 are the one-byte keys for fields 1, 2 and 3 with wire type 0
				// (varint), i.e. the field number shifted left by three.
				switch (keyByte)
				{
					
					case 8:
						
						// The varint is read as 64 bits and narrowed to int, keeping the low 32
						// bits. This matches the sign-extending write, so -1 written as a 64-bit
						// value with all bits set reads back as -1.
						instance.battleTimes = (int)ProtocolParser.ReadUInt64(stream);
							continue;
						case 16:
						
						instance.curBattleTimes = (int)ProtocolParser.ReadUInt64(stream);
					continue;
					case 24:
						
						instance.need2Punish = ProtocolParser.ReadBool(stream);
							continue;
				}
				
				
				// Unknown fields fall through the switch: their key is decoded in full and the
				// value skipped by wire type.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint fieldId = key.Field;
				if (fieldId == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			
			
			return instance;
		}

		public static GC_BATTLE_ROON_BATTLE_TIMES DeserializeLengthDelimited(Stream stream, GC_BATTLE_ROON_BATTLE_TIMES instance)
        {
            
            // The limit is the prefix plus the position after it; e.g. a prefix of 6 that leaves
            // Position at 1 gives 7, and reading must stop exactly at 7 or it fails.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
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
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					
					case 8:
						
						instance.battleTimes = (int)ProtocolParser.ReadUInt64(stream);
						continue;
						case 16:
						
						instance.curBattleTimes = (int)ProtocolParser.ReadUInt64(stream);
					continue;
					case 24:
						
						instance.need2Punish = ProtocolParser.ReadBool(stream);
						continue;
				}
				
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint fieldId = key.Field;
				if (fieldId == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			
			
			return instance;
        }
		
		public static GC_BATTLE_ROON_BATTLE_TIMES DeserializeLength(Stream stream, int length, GC_BATTLE_ROON_BATTLE_TIMES instance)
        {
            
            // The length is counted from the current position. A negative length gives a limit
            // already passed, so the first check throws.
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
				// Hitting end of input before the limit raises an error instead of returning a
				// partial message.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					
					case 8:
						
						instance.battleTimes = (int)ProtocolParser.ReadUInt64(stream);
						continue;
						case 16:
						
						instance.curBattleTimes = (int)ProtocolParser.ReadUInt64(stream);
					continue;
					case 24:
						
						instance.need2Punish = ProtocolParser.ReadBool(stream);
						continue;
				}
				
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint fieldId = key.Field;
				if (fieldId == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			
			
			return instance;
        }

        /// <summary>
        /// Fields are written in field-number order, each only if its flag is set. An instance with
        /// no field assigned serializes to zero bytes.
        /// </summary>
        public static void Serialize(Stream stream, GC_BATTLE_ROON_BATTLE_TIMES instance)
		{
			
			if(instance.has_battleTimes)
			{
				
				stream.WriteByte(8);
				
				// Casting int to ulong sign-extends, so a negative count is written as a ten-byte
				// varint; e.g. 5 writes the single byte 5.
				ProtocolParser.WriteUInt64(stream, (ulong)instance.battleTimes);
			}
			
			if(instance.has_curBattleTimes)
			{
				
				stream.WriteByte(16);
				
				ProtocolParser.WriteUInt64(stream, (ulong)instance.curBattleTimes);
			}
			
			if(instance.has_need2Punish)
			{
				
				stream.WriteByte(24);
				
				// Only the flag decides presence, so need2Punish set to false is still written as
				// key 24 followed by a zero byte.
				ProtocolParser.WriteBool(stream, instance.need2Punish);
			}
		}
		
		
		public static byte[] SerializeToBytes(GC_BATTLE_ROON_BATTLE_TIMES instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// The message is serialized into a buffer first so its byte count can be written as the
		/// prefix that DeserializeLengthDelimited uses to set its limit.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GC_BATTLE_ROON_BATTLE_TIMES instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            uint length = (uint)buffer.Length;
            ProtocolParser.WriteUInt32(stream, length);
            stream.Write(buffer, 0, buffer.Length);
        }
		
        public bool has_battleTimes
        {
            get { return this.m_isHave_battleTimes; }
        }
        public int battleTimes
        {
            get { return m_battleTimes; }
            // Setting any value, including 0, marks the field present for Serialize.
            set
            {
                m_battleTimes = value;
                m_isHave_battleTimes = true;
            }
        }

        public bool has_curBattleTimes
        {
            get { return this.m_isHave_curBattleTimes; }
        }
        public int curBattleTimes
        {
            get { return m_curBattleTimes; }
            set
            {
                m_curBattleTimes = value;
                m_isHave_curBattleTimes = true;
            }
        }

        public bool has_need2Punish
        {
            get { return this.m_isHave_need2Punish; }
        }
        public bool need2Punish
        {
            get { return m_need2Punish; }
            set
            {
                m_need2Punish = value;
                m_isHave_need2Punish = true;
            }
        }
    }
	
}
