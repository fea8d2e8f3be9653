/*
 * Reports the end of a battle: an integer id, an optional nested BattleRecord and three timing
 * numbers, encoded as protocol buffer fields 1 to 5. Scalar setters raise has_ flags that
 * Serialize checks, but the nested record is written whenever it is non-null. The record travels
 * as a length-prefixed sub-message. When decoding, it is either created fresh or merged into the
 * BattleRecord already attached to the instance. All Deserialize overloads share one key switch
 * inside three loops, which stop at end of stream, at a varint length prefix, or at a caller-given
 * length.
 */
using System;
using System.IO;
using System.Linq;

using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class CG_CLT_BATTLE_FINISH
	{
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

		/// <summary>
		/// has_record becomes true on any assignment, including during decoding, but Serialize
		/// tests record for null instead of reading this flag.
		/// </summary>
		public bool has_record{get{return m_isHave_record;}}
		private bool m_isHave_record=false;
		private BattleRecord m_record=default(BattleRecord);
		public BattleRecord record
		{
			get{return m_record;}
			set
			{
				m_record=value;
				m_isHave_record=true;
			}
		}

		public bool has_finTimestamp{get{return m_isHave_finTimestamp;}}
		private bool m_isHave_finTimestamp=false;
		/// <summary>
		/// finTimestamp is a 64-bit signed value. A negative value is cast to ulong and so encodes
		/// as a ten-byte varint.
		/// </summary>
		private long m_finTimestamp=default(long);
		public long finTimestamp
		{
			get{return m_finTimestamp;}
			set
			{
				m_finTimestamp=value;
				m_isHave_finTimestamp=true;
			}
		}

		public bool has_pauseTime{get{return m_isHave_pauseTime;}}
		private bool m_isHave_pauseTime=false;
		private int m_pauseTime=default(int);
		public int pauseTime
		{
			get{return m_pauseTime;}
			set
			{
				m_pauseTime=value;
				m_isHave_pauseTime=true;
			}
		}

		public bool has_runningTime{get{return m_isHave_runningTime;}}
		private bool m_isHave_runningTime=false;
		private int m_runningTime=default(int);
		public int runningTime
		{
			get{return m_runningTime;}
			set
			{
				m_runningTime=value;
				m_isHave_runningTime=true;
			}
		}

		public CG_CLT_BATTLE_FINISH()
		{
		}

		public static CG_CLT_BATTLE_FINISH Deserialize(Stream stream)
		{
            var instance = new CG_CLT_BATTLE_FINISH();
            Deserialize(stream, instance);
            return instance;
        }

		public static CG_CLT_BATTLE_FINISH DeserializeLengthDelimited(Stream stream)
		{
            var instance = new CG_CLT_BATTLE_FINISH();
            DeserializeLengthDelimited(stream, instance);
            return instance;
		}

		public static CG_CLT_BATTLE_FINISH DeserializeLength(Stream stream, int length)
		{
            var instance = new CG_CLT_BATTLE_FINISH();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CG_CLT_BATTLE_FINISH Deserialize(byte[] buffer)
		{
            var instance = new CG_CLT_BATTLE_FINISH();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
		}

		public static CG_CLT_BATTLE_FINISH Deserialize(byte[] buffer, CG_CLT_BATTLE_FINISH instance)
		{
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
		}

        /// <summary>
        /// Reads until ReadByte returns -1, so the stream must end where the message ends. The
        /// record is the only field that consumes a nested length-prefixed block.
        /// </summary>
        public static CG_CLT_BATTLE_FINISH Deserialize(Stream stream, CG_CLT_BATTLE_FINISH instance)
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
					// Key 18 is field 2 with wire type 2, length-delimited (2<<3 | 2). If a record
					// already exists, the incoming bytes merge into it instead of replacing it, so
					// fields the sub-message omits keep their earlier values.
					case 18:
						if(instance.record == null)
							instance.record = BattleRecord.DeserializeLengthDelimited(stream);
						else
							BattleRecord.DeserializeLengthDelimited(stream, instance.record);
						continue;
					// 24, 32 and 40 are fields 3, 4 and 5 as varints. The casts narrow the ulong
					// back to long or int, keeping the low bits, so negative values round-trip.
					case 24:
						instance.finTimestamp = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.pauseTime = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.runningTime = (int)ProtocolParser.ReadUInt64(stream);
						continue;

					default:
						// Unknown or multi-byte keys are decoded in full and skipped, and field 0
						// aborts decoding. The break leaves only the switch.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						break;
				}
			}

		    return instance;
        }

        public static CG_CLT_BATTLE_FINISH DeserializeLengthDelimited(Stream stream, CG_CLT_BATTLE_FINISH instance)
        {
            // The varint prefix plus the current Position gives an absolute end, so the stream
            // must report Position.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
			while (true)
            {
                if (stream.Position >= limit)
                {
                    // Stopping exactly on the limit ends the message. Reading beyond it means a
                    // field, possibly the nested record, ran past the boundary.
                    if (stream.Position == limit)
                        break;
                    else
                        throw new InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                // Running out of data before reaching the limit is treated as truncated input.
                if (keyByte == -1) 
                    throw new EndOfStreamException();

                switch(keyByte)
                {
                    case 8:
                        instance.id = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						if(instance.record == null)
							instance.record = BattleRecord.DeserializeLengthDelimited(stream);
						else
							BattleRecord.DeserializeLengthDelimited(stream, instance.record);
						continue;
					case 24:
						instance.finTimestamp = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.pauseTime = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.runningTime = (int)ProtocolParser.ReadUInt64(stream);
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

        public static CG_CLT_BATTLE_FINISH DeserializeLength(Stream stream, int length, CG_CLT_BATTLE_FINISH instance)
        {
			// The same bounded loop, with the length supplied by the caller instead of read from a
			// prefix.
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
					case 18:
						if(instance.record == null)
							instance.record = BattleRecord.DeserializeLengthDelimited(stream);
						else
							BattleRecord.DeserializeLengthDelimited(stream, instance.record);
						continue;
					case 24:
						instance.finTimestamp = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.pauseTime = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.runningTime = (int)ProtocolParser.ReadUInt64(stream);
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

        public static void Serialize(Stream stream, CG_CLT_BATTLE_FINISH instance)
		{
			if(instance.has_id)
			{
				stream.WriteByte(0x8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.id);
			}
			// The record is written whenever the reference is non-null, even if has_record is
			// false. The record is skipped when it is null, even after an explicit assignment.
			if(instance.record != null)
			{
				stream.WriteByte(0x12);
				// The record is serialized into a scratch stream first, because its byte count
				// must be written before its bytes.
				using(var msTemp = new MemoryStream())
				{
				    BattleRecord.Serialize(msTemp, instance.record);
				    uint length = (uint)msTemp.Length;
				    ProtocolParser.WriteUInt32(stream, length);
				    // GetBuffer returns the stream's internal array, which may be longer than the
				    // data, so only the first length bytes are copied.
				    stream.Write(msTemp.GetBuffer(), 0, (int)length);
				}
            }
			if(instance.has_finTimestamp)
			{
				stream.WriteByte(0x18);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.finTimestamp);
			}
			if(instance.has_pauseTime)
			{
				stream.WriteByte(0x20);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.pauseTime);
			}
			// Fields go out in ascending order. Example: id 3 and runningTime 60 with nothing else
			// set give 08 03 28 3C.
			if(instance.has_runningTime)
			{
				stream.WriteByte(0x28);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.runningTime);
			}
		}

		public static byte[] SerializeToBytes(CG_CLT_BATTLE_FINISH instance)
		{
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
		}

        public static void SerializeLengthDelimited(Stream stream, CG_CLT_BATTLE_FINISH instance)
        {
            // The whole message, nested record included, is buffered first so its total size can
            // be written as the varint prefix.
            byte[] buffer = SerializeToBytes(instance);
            uint length = (uint)buffer.Length;
            ProtocolParser.WriteUInt32(stream, length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }
	
}
