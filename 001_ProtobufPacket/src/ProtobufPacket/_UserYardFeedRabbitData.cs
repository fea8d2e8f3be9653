/*
 * Holds a user's yard rabbit state as a protobuf message: an int counter (field 1), a repeated
 * list of _YardFeedInfo entries (field 2) and two bools (fields 3 and 4). Scalar setters raise
 * has_ flags, and Serialize writes a scalar only when its flag is set, but writes the list
 * whenever it is non-null. The stream readers reset the scalars through the setters, which raises
 * their flags, so a decoded instance re-serializes all three scalars even when the input lacked
 * them. The list is created only when null and is never cleared.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	/// <summary>
	/// A new instance has an empty list but has_FeedOtherRabbitInfo false. Assigning the list, even
	/// to null, sets the flag.
	/// </summary>
	[Serializable]
    public class _UserYardFeedRabbitData
    {
        private bool m_isHave_MemberJoinRabbitBattleTimes;
        private int m_MemberJoinRabbitBattleTimes;
        private bool m_isHave_FeedOtherRabbitInfo;
        /// <summary>
        /// Starts non-null so that Add works on a fresh instance without a null check.
        /// </summary>
        private List<_YardFeedInfo> m_FeedOtherRabbitInfo = new List<_YardFeedInfo>();
        private bool m_isHave_IsTdGatherFood;
        private bool m_IsTdGatherFood;
        private bool m_isHave_IsNeedResetRabbitState;
        private bool m_IsNeedResetRabbitState;

        public _UserYardFeedRabbitData()
        {
        }

        public bool has_MemberJoinRabbitBattleTimes
        {
            get { return m_isHave_MemberJoinRabbitBattleTimes; }
        }
        public int MemberJoinRabbitBattleTimes
        {
            get { return m_MemberJoinRabbitBattleTimes; }
            set { m_MemberJoinRabbitBattleTimes = value; m_isHave_MemberJoinRabbitBattleTimes = true; }
        }
        public bool has_FeedOtherRabbitInfo
        {
            get { return m_isHave_FeedOtherRabbitInfo; }
        }
        public List<_YardFeedInfo> FeedOtherRabbitInfo
        {
            get { return m_FeedOtherRabbitInfo; }
            set { m_FeedOtherRabbitInfo = value; m_isHave_FeedOtherRabbitInfo = true; }
        }
        public bool has_IsTdGatherFood
        {
            get { return m_isHave_IsTdGatherFood; }
        }
        public bool IsTdGatherFood
        {
            get { return m_IsTdGatherFood; }
            set { m_IsTdGatherFood = value; m_isHave_IsTdGatherFood = true; }
        }
        public bool has_IsNeedResetRabbitState
        {
            get { return m_isHave_IsNeedResetRabbitState; }
        }
        public bool IsNeedResetRabbitState
        {
            get { return m_IsNeedResetRabbitState; }
            set { m_IsNeedResetRabbitState = value; m_isHave_IsNeedResetRabbitState = true; }
        }
        public static _UserYardFeedRabbitData Deserialize(Stream stream)
        {
            _UserYardFeedRabbitData instance = new _UserYardFeedRabbitData();
            Deserialize(stream, instance);
            return instance;
        }

        public static _UserYardFeedRabbitData DeserializeLengthDelimited(Stream stream)
        {
            _UserYardFeedRabbitData instance = new _UserYardFeedRabbitData();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static _UserYardFeedRabbitData DeserializeLength(Stream stream, int length)
        {
            _UserYardFeedRabbitData instance = new _UserYardFeedRabbitData();
			DeserializeLength(stream, length, instance);
			return instance;
        }
        
        public static _UserYardFeedRabbitData Deserialize(byte[] buffer)
        {
            _UserYardFeedRabbitData instance = new _UserYardFeedRabbitData();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        public static _UserYardFeedRabbitData Deserialize(byte[] buffer, _UserYardFeedRabbitData instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
		/// <summary>
		/// Reads the whole remaining stream. Defaults are assigned before the loop so that absent
		/// scalars read as 0 or false instead of keeping earlier values; the list is the exception.
		/// </summary>
		public static _UserYardFeedRabbitData Deserialize(Stream stream, _UserYardFeedRabbitData instance)
		{
            instance.MemberJoinRabbitBattleTimes = 0;
            // Only a null list is replaced, and an existing one keeps its items, so decoding twice
            // into one instance doubles them.
            if(instance.FeedOtherRabbitInfo == null)
                instance.FeedOtherRabbitInfo = new List<_YardFeedInfo>();
            instance.IsTdGatherFood = (bool)false;
            instance.IsNeedResetRabbitState = (bool)false;
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					case 8:
						// Key 8 is field 1 as a varint. The 64-bit value is truncated to int, so a
						// value written from -1 (as ulong 0xFFFFFFFFFFFFFFFF) reads back as -1.
						instance.MemberJoinRabbitBattleTimes = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
					// Key 18 is field 2 with wire type 2. Each occurrence holds one
					// length-prefixed entry, appended in stream order.
					case 18:
					    instance.FeedOtherRabbitInfo.Add(_YardFeedInfo.DeserializeLengthDelimited(stream));
					    continue;
					// Keys 24 and 32 are fields 3 and 4, each a varint bool.
					case 24:
						instance.IsTdGatherFood = ProtocolParser.ReadBool(stream);
                        continue;
					case 32:
						instance.IsNeedResetRabbitState = ProtocolParser.ReadBool(stream);
                        continue;
				
					// Other keys are decoded in full. Field 0 throws as corrupt input, and unknown
					// fields are skipped.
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

		public static _UserYardFeedRabbitData DeserializeLengthDelimited(Stream stream, _UserYardFeedRabbitData instance)
        {
            instance.MemberJoinRabbitBattleTimes = 0;
            if(instance.FeedOtherRabbitInfo == null)
                instance.FeedOtherRabbitInfo = new List<_YardFeedInfo>();
            instance.IsTdGatherFood = (bool)false;
            instance.IsNeedResetRabbitState = (bool)false;
			// The prefix length plus the Position after the prefix gives an absolute end. For
			// example, a one-byte prefix of 6 read at Position 0 gives limit 7.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				// Hitting end of stream inside the declared length throws, unlike in the unbounded
				// reader.
				if (keyByte == -1)
					throw new EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.MemberJoinRabbitBattleTimes = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
					case 18:
					    instance.FeedOtherRabbitInfo.Add(_YardFeedInfo.DeserializeLengthDelimited(stream));
					    continue;
					case 24:
						instance.IsTdGatherFood = ProtocolParser.ReadBool(stream);
                        continue;
					case 32:
						instance.IsNeedResetRabbitState = ProtocolParser.ReadBool(stream);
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
			
			// A value that crosses the end leaves Position beyond limit, which is rejected.
			if (stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}

		public static _UserYardFeedRabbitData DeserializeLength(Stream stream, int length, _UserYardFeedRabbitData instance)
        {
            instance.MemberJoinRabbitBattleTimes = 0;
            if(instance.FeedOtherRabbitInfo == null)
                instance.FeedOtherRabbitInfo = new List<_YardFeedInfo>();
            instance.IsTdGatherFood = (bool)false;
            instance.IsNeedResetRabbitState = (bool)false;
			// The caller supplies the length and no prefix is read. A length of 0 reads nothing
			// and returns the defaults.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.MemberJoinRabbitBattleTimes = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
					case 18:
					    instance.FeedOtherRabbitInfo.Add(_YardFeedInfo.DeserializeLengthDelimited(stream));
					    continue;
					case 24:
						instance.IsTdGatherFood = ProtocolParser.ReadBool(stream);
                        continue;
					case 32:
						instance.IsNeedResetRabbitState = ProtocolParser.ReadBool(stream);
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
        /// Writes fields in number order. For example, MemberJoinRabbitBattleTimes = 3, one list
        /// entry with a 2-byte body and IsTdGatherFood = true give 08 03, then 12 02 plus the 2
        /// bytes, then 18 01.
        /// </summary>
        public static void Serialize(Stream stream, _UserYardFeedRabbitData instance)
        {
            if(instance.has_MemberJoinRabbitBattleTimes)
            {
                stream.WriteByte(8);
                // A negative count is sign-extended to ulong, so it takes the maximum of ten
                // varint bytes.
                ProtocolParser.WriteUInt64(stream, (ulong)instance.MemberJoinRabbitBattleTimes);
            }
            // The list is gated on null, not on has_FeedOtherRabbitInfo, and an empty list writes
            // nothing.
            if (instance.FeedOtherRabbitInfo != null)
            {
                foreach (_YardFeedInfo i in instance.FeedOtherRabbitInfo)
                {
                    stream.WriteByte(18);
                    // Each entry is serialized to its own scratch stream so that its length can be
                    // written before its bytes. GetBuffer may be longer than the data, hence the
                    // explicit length.
                    using (var ms = new MemoryStream())
                    {
	                    _YardFeedInfo.Serialize(ms, i);
	                    uint length = (uint)ms.Length;
	                    ProtocolParser.WriteUInt32(stream, length);
	                    stream.Write(ms.GetBuffer(), 0, (int)length);
	                }
                }
            }
            if(instance.has_IsTdGatherFood)
            {
                stream.WriteByte(24);
                ProtocolParser.WriteBool(stream, instance.IsTdGatherFood);
            }
            if(instance.has_IsNeedResetRabbitState)
            {
                stream.WriteByte(32);
                ProtocolParser.WriteBool(stream, instance.IsNeedResetRabbitState);
            }
        }
        
		public static byte[] SerializeToBytes(_UserYardFeedRabbitData instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Wraps the whole message in one more length prefix, the form DeserializeLengthDelimited
		/// reads back.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, _UserYardFeedRabbitData instance)
        {
            byte[] buffer = _UserYardFeedRabbitData.SerializeToBytes(instance);
            uint length = (uint)buffer.Length;
            ProtocolParser.WriteUInt32(stream, length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }
    
}
