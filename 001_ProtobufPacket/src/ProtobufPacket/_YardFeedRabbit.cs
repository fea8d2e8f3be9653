/*
 * Holds an eleven-field protobuf message, with two nested enums for fields 1 and 2 and a has_ flag
 * per field that its setter raises. The Deserialize overloads, like those of _YardFeedInfo, differ
 * only in where reading stops. Each first restores defaults and then decodes varint fields through
 * ProtocolParser, skipping unknown ones. Serialize decides separately for each field whether to
 * write it: it compares fields 1 and 2 with enum defaults and uses the has_ flags for the rest. As
 * a result, what a round trip writes depends on which defaults deserialization set.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace ProtobufPacket
{
    [System.Serializable]
	public class _YardFeedRabbit
	{
		public _YardFeedRabbit(){}


		/// <summary>
		/// Each property below follows one pattern: a private flag, a read-only has_ getter, and a
		/// setter that stores the value and raises the flag even when the value equals the default.
		/// </summary>
		private bool m_isHave_CurrRabbitState = false;
		public bool has_CurrRabbitState  
		{
			get{return m_isHave_CurrRabbitState;}
		}
		/// <summary>
		/// Starts as default(RabbitStateType), which is 0 and names no member because the enum
		/// begins at 1; a new instance holds 0 here until a setter or a deserialize runs.
		/// </summary>
		private _YardFeedRabbit.RabbitStateType m_CurrRabbitState = default(_YardFeedRabbit.RabbitStateType);
		public _YardFeedRabbit.RabbitStateType CurrRabbitState
		{
			get{return m_CurrRabbitState;}
			set
			{
				m_CurrRabbitState = value;
				m_isHave_CurrRabbitState = true;
			}
		}

		private bool m_isHave_CurrRabbitShape = false;
		public bool has_CurrRabbitShape  
		{
			get{return m_isHave_CurrRabbitShape;}
		}
		/// <summary>
		/// Also starts at 0, which is outside RabbitShapeType's members until it is set.
		/// </summary>
		private _YardFeedRabbit.RabbitShapeType m_CurrRabbitShape = default(_YardFeedRabbit.RabbitShapeType);
		public _YardFeedRabbit.RabbitShapeType CurrRabbitShape
		{
			get{return m_CurrRabbitShape;}
			set
			{
				m_CurrRabbitShape = value;
				m_isHave_CurrRabbitShape = true;
			}
		}

		private bool m_isHave_RabbitTotalGrowthValue = false;
		public bool has_RabbitTotalGrowthValue  
		{
			get{return m_isHave_RabbitTotalGrowthValue;}
		}
		private Int32 m_RabbitTotalGrowthValue = default(Int32);
		public Int32 RabbitTotalGrowthValue
		{
			get{return m_RabbitTotalGrowthValue;}
			set
			{
				m_RabbitTotalGrowthValue = value;
				m_isHave_RabbitTotalGrowthValue = true;
			}
		}

		private bool m_isHave_OwnerFeedRabbitTimes = false;
		public bool has_OwnerFeedRabbitTimes  
		{
			get{return m_isHave_OwnerFeedRabbitTimes;}
		}
		private Int32 m_OwnerFeedRabbitTimes = default(Int32);
		public Int32 OwnerFeedRabbitTimes
		{
			get{return m_OwnerFeedRabbitTimes;}
			set
			{
				m_OwnerFeedRabbitTimes = value;
				m_isHave_OwnerFeedRabbitTimes = true;
			}
		}

		private bool m_isHave_OtherFeedRabbitTimes = false;
		public bool has_OtherFeedRabbitTimes  
		{
			get{return m_isHave_OtherFeedRabbitTimes;}
		}
		private Int32 m_OtherFeedRabbitTimes = default(Int32);
		public Int32 OtherFeedRabbitTimes
		{
			get{return m_OtherFeedRabbitTimes;}
			set
			{
				m_OtherFeedRabbitTimes = value;
				m_isHave_OtherFeedRabbitTimes = true;
			}
		}

		private bool m_isHave_NeedTouchTimes = false;
		public bool has_NeedTouchTimes  
		{
			get{return m_isHave_NeedTouchTimes;}
		}
		private Int32 m_NeedTouchTimes = default(Int32);
		public Int32 NeedTouchTimes
		{
			get{return m_NeedTouchTimes;}
			set
			{
				m_NeedTouchTimes = value;
				m_isHave_NeedTouchTimes = true;
			}
		}

		private bool m_isHave_CurrSatiety = false;
		public bool has_CurrSatiety  
		{
			get{return m_isHave_CurrSatiety;}
		}
		private Int32 m_CurrSatiety = default(Int32);
		public Int32 CurrSatiety
		{
			get{return m_CurrSatiety;}
			set
			{
				m_CurrSatiety = value;
				m_isHave_CurrSatiety = true;
			}
		}

		private bool m_isHave_CurrNutrition = false;
		public bool has_CurrNutrition  
		{
			get{return m_isHave_CurrNutrition;}
		}
		private Int32 m_CurrNutrition = default(Int32);
		public Int32 CurrNutrition
		{
			get{return m_CurrNutrition;}
			set
			{
				m_CurrNutrition = value;
				m_isHave_CurrNutrition = true;
			}
		}

		private bool m_isHave_CurrMoodValue = false;
		public bool has_CurrMoodValue  
		{
			get{return m_isHave_CurrMoodValue;}
		}
		private Int32 m_CurrMoodValue = default(Int32);
		public Int32 CurrMoodValue
		{
			get{return m_CurrMoodValue;}
			set
			{
				m_CurrMoodValue = value;
				m_isHave_CurrMoodValue = true;
			}
		}

		private bool m_isHave_CurrDailyGrowthValue = false;
		public bool has_CurrDailyGrowthValue  
		{
			get{return m_isHave_CurrDailyGrowthValue;}
		}
		private Int32 m_CurrDailyGrowthValue = default(Int32);
		public Int32 CurrDailyGrowthValue
		{
			get{return m_CurrDailyGrowthValue;}
			set
			{
				m_CurrDailyGrowthValue = value;
				m_isHave_CurrDailyGrowthValue = true;
			}
		}

		private bool m_isHave_CurrFeedFineFoodTimes = false;
		public bool has_CurrFeedFineFoodTimes  
		{
			get{return m_isHave_CurrFeedFineFoodTimes;}
		}
		private Int32 m_CurrFeedFineFoodTimes = default(Int32);
		public Int32 CurrFeedFineFoodTimes
		{
			get{return m_CurrFeedFineFoodTimes;}
			set
			{
				m_CurrFeedFineFoodTimes = value;
				m_isHave_CurrFeedFineFoodTimes = true;
			}
		}


        
        /// <summary>
        /// These wrappers each build a new instance and pass it to the overload that fills an
        /// existing one; the byte-array forms read from a MemoryStream over the buffer.
        /// </summary>
        public static _YardFeedRabbit Deserialize(Stream stream)
        {
    	    _YardFeedRabbit instance = new _YardFeedRabbit();
            Deserialize(stream, instance);
		    return instance;
            

        }

        
        public static _YardFeedRabbit DeserializeLengthDelimited(Stream stream)
        {
            _YardFeedRabbit instance = new _YardFeedRabbit();
		    DeserializeLengthDelimited(stream, instance);
		    return instance;
        }
	
	    public static _YardFeedRabbit DeserializeLength(Stream stream, int length)
        {
            _YardFeedRabbit instance = new _YardFeedRabbit();
		    DeserializeLength(stream, length, instance);
		    return instance;
        }
   
		
		public static _YardFeedRabbit Deserialize(byte[] buffer)
		{
            _YardFeedRabbit instance = new _YardFeedRabbit();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

        public static _YardFeedRabbit Deserialize(byte[] buffer, _YardFeedRabbit instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

		/// <summary>
		/// Reads fields until the stream ends; because every field is reset first, values from an
		/// earlier message on a reused instance do not carry over.
		/// </summary>
		public static _YardFeedRabbit Deserialize(Stream stream, _YardFeedRabbit instance)
		{
            // Defaults are assigned through the setters, so after any deserialize these eight
            // fields report has_ true even when the stream lacked them. RabbitTotalGrowthValue and
            // the two feed counts are cleared without the setters, and keep has_ false unless read.
            instance.CurrRabbitState = _YardFeedRabbit.RabbitStateType.CanFeed;
            instance.CurrRabbitShape = _YardFeedRabbit.RabbitShapeType.Normal;
            instance.NeedTouchTimes = 0;
            instance.CurrSatiety = 0;
            instance.CurrNutrition = 0;
            instance.CurrMoodValue = 0;
            instance.CurrDailyGrowthValue = 0;
            instance.CurrFeedFineFoodTimes = 0;
            instance.m_RabbitTotalGrowthValue = default(Int32);
            instance.m_isHave_RabbitTotalGrowthValue = false;
            instance.m_OwnerFeedRabbitTimes = default(Int32);
            instance.m_isHave_OwnerFeedRabbitTimes = false;
            instance.m_OtherFeedRabbitTimes = default(Int32);
            instance.m_isHave_OtherFeedRabbitTimes = false;
			// There is no length bound here: ReadByte returning -1 is the only normal exit, so
			// anything after the message in the stream is decoded into it.
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					// Keys 8 through 88 in steps of 8 are fields 1 to 11 with wire type 0 (field
					// << 3); each fits in one byte because the field numbers stay below 16.
					case 8:
						// The enum cast does not check the value, so a wire value such as 7 is
						// stored even though no RabbitStateType member has it.
						instance.CurrRabbitState = (_YardFeedRabbit.RabbitStateType) ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.CurrRabbitShape = (_YardFeedRabbit.RabbitShapeType) ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						// Narrowed to int, which keeps the low 32 bits and so restores negatives
						// written by Serialize: -5 sent as 0xFFFFFFFFFFFFFFFB reads back as -5.
						instance.RabbitTotalGrowthValue = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.OwnerFeedRabbitTimes = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.OtherFeedRabbitTimes = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						instance.NeedTouchTimes = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 56:
						instance.CurrSatiety = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 64:
						instance.CurrNutrition = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 72:
						instance.CurrMoodValue = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 80:
						instance.CurrDailyGrowthValue = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 88:
						instance.CurrFeedFineFoodTimes = (int)ProtocolParser.ReadUInt64(stream);
						continue;
						// Any other byte is the first byte of a key that ReadKey completes; field
						// 0 is rejected as invalid protobuf, and other unknown fields are skipped
						// according to their wire type.
						default:
						    Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						    if (key.Field == 0)
								throw new Exception("Invalid field id: 0, something went wrong in the stream");
							ProtocolParser.SkipKey(stream, key);
						    continue;
				}
			}
				
			return instance;
		}
        
        /// <summary>
        /// Same resets as Deserialize, done before the length prefix is read, so the instance is
        /// already reset if reading the prefix then fails.
        /// </summary>
        public static _YardFeedRabbit DeserializeLengthDelimited(Stream stream, _YardFeedRabbit instance)
        {
            instance.CurrRabbitState = _YardFeedRabbit.RabbitStateType.CanFeed;
            instance.CurrRabbitShape = _YardFeedRabbit.RabbitShapeType.Normal;
            instance.NeedTouchTimes = 0;
            instance.CurrSatiety = 0;
            instance.CurrNutrition = 0;
            instance.CurrMoodValue = 0;
            instance.CurrDailyGrowthValue = 0;
            instance.CurrFeedFineFoodTimes = 0;
            instance.m_RabbitTotalGrowthValue = default(Int32);
            instance.m_isHave_RabbitTotalGrowthValue = false;
            instance.m_OwnerFeedRabbitTimes = default(Int32);
            instance.m_isHave_OwnerFeedRabbitTimes = false;
            instance.m_OtherFeedRabbitTimes = default(Int32);
            instance.m_isHave_OtherFeedRabbitTimes = false;
			// The varint prefix gives the message's byte count; adding it to Position requires a
			// stream that supports Position.
			long length = ProtocolParser.ReadUInt32(stream);
			long limit = stream.Position + length;
			while(true)
			{
				// Reading ends exactly at the limit. Being beyond it means a value crossed the
				// prefixed length, and end of stream before the limit throws EndOfStreamException.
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
				
				
				switch (keyByte)
				{
					case 8:
						instance.CurrRabbitState = (_YardFeedRabbit.RabbitStateType) ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.CurrRabbitShape = (_YardFeedRabbit.RabbitShapeType) ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.RabbitTotalGrowthValue = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.OwnerFeedRabbitTimes = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.OtherFeedRabbitTimes = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						instance.NeedTouchTimes = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 56:
						instance.CurrSatiety = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 64:
						instance.CurrNutrition = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 72:
						instance.CurrMoodValue = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 80:
						instance.CurrDailyGrowthValue = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 88:
						instance.CurrFeedFineFoodTimes = (int)ProtocolParser.ReadUInt64(stream);
						continue;
						default:
						    Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						    if (key.Field == 0)
								throw new Exception("Invalid field id: 0, something went wrong in the stream");
							ProtocolParser.SkipKey(stream, key);
						    continue;
				}
			}
				
		    return instance;
        }
		

		/// <summary>
		/// Bounded like DeserializeLengthDelimited, but the caller supplies the byte count, so no
		/// prefix is read from the stream.
		/// </summary>
		public static _YardFeedRabbit DeserializeLength(Stream stream, int length, _YardFeedRabbit instance)
		{
            instance.CurrRabbitState = _YardFeedRabbit.RabbitStateType.CanFeed;
            instance.CurrRabbitShape = _YardFeedRabbit.RabbitShapeType.Normal;
            instance.NeedTouchTimes = 0;
            instance.CurrSatiety = 0;
            instance.CurrNutrition = 0;
            instance.CurrMoodValue = 0;
            instance.CurrDailyGrowthValue = 0;
            instance.CurrFeedFineFoodTimes = 0;
            instance.m_RabbitTotalGrowthValue = default(Int32);
            instance.m_isHave_RabbitTotalGrowthValue = false;
            instance.m_OwnerFeedRabbitTimes = default(Int32);
            instance.m_isHave_OwnerFeedRabbitTimes = false;
            instance.m_OtherFeedRabbitTimes = default(Int32);
            instance.m_isHave_OtherFeedRabbitTimes = false;
			// With a length of 0 the loop exits at once, and the instance keeps only the defaults
			// set above.
			long limit = stream.Position + length;
			while(true)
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
				
				
				switch (keyByte)
				{
					case 8:
						instance.CurrRabbitState = (_YardFeedRabbit.RabbitStateType) ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.CurrRabbitShape = (_YardFeedRabbit.RabbitShapeType) ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.RabbitTotalGrowthValue = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.OwnerFeedRabbitTimes = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.OtherFeedRabbitTimes = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						instance.NeedTouchTimes = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 56:
						instance.CurrSatiety = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 64:
						instance.CurrNutrition = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 72:
						instance.CurrMoodValue = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 80:
						instance.CurrDailyGrowthValue = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 88:
						instance.CurrFeedFineFoodTimes = (int)ProtocolParser.ReadUInt64(stream);
						continue;
						default:
						    Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						    if (key.Field == 0)
								throw new Exception("Invalid field id: 0, something went wrong in the stream");
							ProtocolParser.SkipKey(stream, key);
						    continue;
				}
			}
				
		    return instance;
		}
		
		/// <summary>
		/// Writes fields in number order, leaves out fields judged absent, and adds no length
		/// prefix.
		/// </summary>
		public static void Serialize(Stream stream, _YardFeedRabbit instance)
		{
			// Fields 1 and 2 are left out when they equal CanFeed or Normal, not by has_ flags,
			// which matches the defaults the readers restore. A new instance still writes 08 00 10
			// 00 for them, because its enum fields hold 0.
			if(instance.CurrRabbitState != _YardFeedRabbit.RabbitStateType.CanFeed)
			{
				stream.WriteByte(8);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.CurrRabbitState);
			}
			if(instance.CurrRabbitShape != _YardFeedRabbit.RabbitShapeType.Normal)
			{
				stream.WriteByte(16);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.CurrRabbitShape);
			}
			// From here on the has_ flags decide. Fields 3 to 5 are written only if they were set
			// or read, because the readers clear their flags.
			if(instance.has_RabbitTotalGrowthValue)
			{
				stream.WriteByte(24);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.RabbitTotalGrowthValue);
			}
			if(instance.has_OwnerFeedRabbitTimes)
			{
				stream.WriteByte(32);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.OwnerFeedRabbitTimes);
			}
			if(instance.has_OtherFeedRabbitTimes)
			{
				stream.WriteByte(40);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.OtherFeedRabbitTimes);
			}
			// After any deserialize, fields 6 to 11 have has_ true, so re-serializing writes them
			// even when they are 0; a message lacking field 6 comes back with the bytes 30 00.
			if(instance.has_NeedTouchTimes)
			{
				stream.WriteByte(48);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.NeedTouchTimes);
			}
			if(instance.has_CurrSatiety)
			{
				stream.WriteByte(56);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.CurrSatiety);
			}
			if(instance.has_CurrNutrition)
			{
				stream.WriteByte(64);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.CurrNutrition);
			}
			if(instance.has_CurrMoodValue)
			{
				stream.WriteByte(72);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.CurrMoodValue);
			}
			if(instance.has_CurrDailyGrowthValue)
			{
				stream.WriteByte(80);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.CurrDailyGrowthValue);
			}
			if(instance.has_CurrFeedFineFoodTimes)
			{
				stream.WriteByte(88);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.CurrFeedFineFoodTimes);
			}
		}

        /// <summary>
        /// Serializes into a MemoryStream and returns a copy of its contents from ToArray before
        /// the stream is disposed.
        /// </summary>
        public static byte[] SerializeToBytes(_YardFeedRabbit instance)
        {
            using(var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
    
        /// <summary>
        /// Buffers the message first so its byte count is known, then writes that count as a varint
        /// followed by the bytes, which is the layout DeserializeLengthDelimited expects.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, _YardFeedRabbit instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (UInt32)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        #region enums
        
        /// <summary>
        /// These numbers are the wire values for field 1; CanFeed is the value the readers restore
        /// and Serialize leaves out.
        /// </summary>
        public enum RabbitStateType
        {
            CanFeed = 1,
			NeedTouch = 2,
			Battle = 3,
        }
        
        
        /// <summary>
        /// These numbers are the wire values for field 2; Normal is restored by the readers and
        /// left out by Serialize.
        /// </summary>
        public enum RabbitShapeType
        {
            Normal = 1,
			Middle = 2,
			Big = 3,
			Craze = 4,
        }
		#endregion
    }
	
}
