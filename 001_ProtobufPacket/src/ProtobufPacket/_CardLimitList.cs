/*
 * Encodes and decodes two lists of unsigned 64-bit ids: TodayUsedCardList as field 1 and
 * TodayDiedCardList as field 2, with each element written as its own varint field. Every read path
 * first replaces a null list with an empty one and then appends each element it meets. Reading
 * into an existing instance therefore adds to what is there instead of replacing it. Serialize
 * walks both lists in order, so the order within each list survives a round trip. Elements of the
 * two fields may be mixed together in the input and still land in the right list.
 * GC_SYNC_CRADLIMITLIST reads and writes this type as a nested length-prefixed block.
 */
namespace ProtobufPacket
{
    [global::System.Serializable]
    public class _CardLimitList
    {
        /// <summary>
        /// Starts false even though the list below starts as an empty list. Only the list setter
        /// turns it on, and Serialize ignores it.
        /// </summary>
        private bool m_isHave_TodayUsedCardList;
        /// <summary>
        /// Starts as an empty list, so Add works on a fresh instance before any null guard is
        /// needed.
        /// </summary>
        private global::System.Collections.Generic.List<ulong> m_TodayUsedCardList = new global::System.Collections.Generic.List<ulong>();
  
        private bool m_isHave_TodayDiedCardList;
        private global::System.Collections.Generic.List<ulong> m_TodayDiedCardList = new global::System.Collections.Generic.List<ulong>();
  
        public _CardLimitList() {}

        public static _CardLimitList Deserialize(global::System.IO.Stream stream)
        {
            _CardLimitList instance = new _CardLimitList();
            Deserialize(stream, instance);
            return instance;
        }
			
        public static _CardLimitList DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            _CardLimitList instance = new _CardLimitList();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static _CardLimitList DeserializeLength(global::System.IO.Stream stream, int length)
        {
            _CardLimitList instance = new _CardLimitList();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// An empty buffer gives two empty lists with both has_ flags false.
        /// </summary>
        public static _CardLimitList Deserialize(byte[] buffer)
        {
            _CardLimitList instance = new _CardLimitList();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Elements already in the given instance's lists stay, and the decoded ones are added
        /// after them.
        /// </summary>
        public static _CardLimitList Deserialize(byte[] buffer, _CardLimitList instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static _CardLimitList Deserialize(global::System.IO.Stream stream, _CardLimitList instance)
        {
            // The setter can store null, so this guard restores an empty list before Add is
            // called. Going through the setter also sets the matching has_ flag.
            if(instance.TodayUsedCardList == null)
                instance.TodayUsedCardList = new global::System.Collections.Generic.List<ulong>();
            if(instance.TodayDiedCardList == null)
                instance.TodayDiedCardList = new global::System.Collections.Generic.List<ulong>();
            // Reads to end of stream, so the stream must hold this message alone; end of stream at
            // a key boundary is the normal exit.
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    // Key 8 is field 1 and key 16 is field 2, both varint. Each occurrence adds
                    // one element, so duplicates are kept and order follows the stream.
                    case 8:
                        instance.TodayUsedCardList.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 16:
                        instance.TodayDiedCardList.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    default:
                    {
						// Any other key is decoded in full and its value skipped by wire type;
						// field 0 cannot occur in a valid stream and aborts the read.
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;	
					}					
                }
            }
            return instance;
        }
			
        public static _CardLimitList DeserializeLengthDelimited(global::System.IO.Stream stream, _CardLimitList instance)
        {
            if(instance.TodayUsedCardList == null)
                instance.TodayUsedCardList = new global::System.Collections.Generic.List<ulong>();
            if(instance.TodayDiedCardList == null)
                instance.TodayDiedCardList = new global::System.Collections.Generic.List<ulong>();
            // The varint body length plus the position after the prefix gives the absolute end.
            // Example: prefix 04 read at position 10 leaves Position 11, so limit is 15.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while(true)
            {
                // Stopping exactly at limit ends the block. A varint that runs past it leaves
                // Position beyond limit, and the read throws instead of eating the next message's
                // bytes.
                if (stream.Position >= limit)
                    if (stream.Position == limit)
                        break;
                    else throw new global::System.InvalidOperationException("Read past max limit");
                int keyByte = stream.ReadByte();
                // Inside a declared length, running out of bytes is an error, unlike in the loop
                // that reads to end of stream.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.TodayUsedCardList.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 16:
                        instance.TodayDiedCardList.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    default:
                    {
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;	
					}					
                }
            }
            return instance;
        }

        public static _CardLimitList DeserializeLength(global::System.IO.Stream stream, int length, _CardLimitList instance)
        {
            if(instance.TodayUsedCardList == null)
                instance.TodayUsedCardList = new global::System.Collections.Generic.List<ulong>();
            if(instance.TodayDiedCardList == null)
                instance.TodayDiedCardList = new global::System.Collections.Generic.List<ulong>();
            // The caller gives the length instead of a prefix in the stream; the null guards and
            // bounds checks match the prefixed reader.
            long limit = stream.Position + length;
            while(true)
            {
                if (stream.Position >= limit)
                    if (stream.Position == limit)
                        break;
                    else throw new global::System.InvalidOperationException("Read past max limit");
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.TodayUsedCardList.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 16:
                        instance.TodayDiedCardList.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    default:
                    {
						var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;	
					}					
                }
            }
            return instance;
        }
			
        public static void Serialize(global::System.IO.Stream stream, _CardLimitList instance)
        {
					
                // Each element gets its own key byte, so an empty list writes nothing and n
                // elements cost n key bytes plus their varints. Example: used ids [5, 300] give 08
                // 05 08 AC 02, since 300 needs two varint bytes.
                if(instance.TodayUsedCardList != null)
                {
                    foreach(var element in instance.TodayUsedCardList)
                    {
                        stream.WriteByte((byte)8); //field=1, type=VarInt
                            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)element);
                    }
                }
					

					
                // Died ids come after all used ids; for example [1] adds 10 01.
                if(instance.TodayDiedCardList != null)
                {
                    foreach(var element in instance.TodayDiedCardList)
                    {
                        stream.WriteByte((byte)16); //field=2, type=VarInt
                            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)element);
                    }
                }
					

				
            
        }
			
        public static byte[] SerializeToBytes(_CardLimitList instance)
        {
            using(var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
			
		/// <summary>
		/// Example: used [5] and died [1] give the body 08 05 10 01, written here after the prefix
		/// 04.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, _CardLimitList instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
			

        public bool has_TodayUsedCardList
        {
            get{ return m_isHave_TodayUsedCardList; }
        }
        public global::System.Collections.Generic.List<ulong> TodayUsedCardList
        {
            get { return m_TodayUsedCardList; }
            // Stores the caller's list object itself, so later changes to that list show up in
            // what Serialize writes.
            set { m_TodayUsedCardList = value; m_isHave_TodayUsedCardList = true;}
        }
                    
        public bool has_TodayDiedCardList
        {
            get{ return m_isHave_TodayDiedCardList; }
        }
        public global::System.Collections.Generic.List<ulong> TodayDiedCardList
        {
            get { return m_TodayDiedCardList; }
            // Like the other setter, stores the reference as given, and assigning null marks the
            // field present.
            set { m_TodayDiedCardList = value; m_isHave_TodayDiedCardList = true;}
        }
                    
    }
}
