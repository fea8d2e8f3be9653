/*
 * Reads and writes a protobuf message whose only content is a repeated field 1 of nested
 * _GuildBattle_MemberAward messages. Each key byte 10 in the stream is parsed by the element
 * type's length-delimited reader and appended to the award list; other keys are decoded and
 * skipped. Serialize writes one key, length prefix and body per list element, in list order. The
 * three stream readers differ only in where reading stops, and the other overloads create an
 * instance or wrap a byte array around them.
 */
using System;
namespace ProtobufPacket
{
  [Serializable]
  public class GC_RET_GVG_AWARD
  {
    
    /// <summary>
    /// Set only through the award setter. The list created by the field initializer does not set
    /// it, and adding elements to the list never changes it, so after a normal read has_award can
    /// be false even with elements present.
    /// </summary>
    private bool m_isHave_award;
    private System.Collections.Generic.List<_GuildBattle_MemberAward> m_award = new System.Collections.Generic.List<_GuildBattle_MemberAward>();
        public static GC_RET_GVG_AWARD Deserialize(global::System.IO.Stream stream)
        {
            GC_RET_GVG_AWARD instance = new GC_RET_GVG_AWARD();
            GC_RET_GVG_AWARD.Deserialize(stream, instance);
            return instance;
        }
        
        public static GC_RET_GVG_AWARD DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            GC_RET_GVG_AWARD instance = new GC_RET_GVG_AWARD();
            GC_RET_GVG_AWARD.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static GC_RET_GVG_AWARD DeserializeLength(global::System.IO.Stream stream, int length)
        {
            GC_RET_GVG_AWARD instance = new GC_RET_GVG_AWARD();
            GC_RET_GVG_AWARD.DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static GC_RET_GVG_AWARD Deserialize(byte[] buffer)
        {
            GC_RET_GVG_AWARD instance = new GC_RET_GVG_AWARD();
            using (var ms = new global::System.IO.MemoryStream(buffer))
			{
                GC_RET_GVG_AWARD.Deserialize(ms, instance);
                return instance;
            }
        }
        
        public static GC_RET_GVG_AWARD Deserialize(byte[] buffer, GC_RET_GVG_AWARD instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
			{
                GC_RET_GVG_AWARD.Deserialize(ms, instance);
            }
            return instance;
        }
        
        public static GC_RET_GVG_AWARD Deserialize(global::System.IO.Stream stream, GC_RET_GVG_AWARD instance)
        {
            // The setter can store null, so the list is recreated before reading. Elements are
            // appended and never cleared, so reading into an instance that already holds awards
            // adds to them.
            if(instance.award == null)
                instance.award = new System.Collections.Generic.List<_GuildBattle_MemberAward>();
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                {
                    break;
                }
                switch (num)
                {
						// Byte 10 is field 1 with wire type 2. Each occurrence is one whole
						// element, so a stream with three such entries yields three list items.
						case 10:
						{
                            instance.award.Add(_GuildBattle_MemberAward.DeserializeLengthDelimited(stream));
						    continue;
					    }
                }

                // Any other key, including multi-byte ones, is completed by ReadKey and its
                // payload is skipped.
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                uint field = key.Field;
                if (field == 0U)
                  throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        
        public static GC_RET_GVG_AWARD DeserializeLengthDelimited(global::System.IO.Stream stream, GC_RET_GVG_AWARD instance)
        {
            if(instance.award == null)
                instance.award = new System.Collections.Generic.List<_GuildBattle_MemberAward>();
            // The prefix plus the current Position is the absolute end of this message. For a
            // prefix of 8 read at position 30, the loop ends exactly at 38.
            long limit = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // An element whose own length prefix runs past the outer limit leaves Position
                // beyond it, and this is thrown rather than accepted.
                if(stream.Position >= limit)
                    if(stream.Position == limit)
                      break;
                    else
                      throw new global::System.InvalidOperationException("Read past max limit");
                int num = stream.ReadByte();
                if (num == -1)
                    throw new System.IO.EndOfStreamException();
                switch (num)
                {
						case 10:
						{
                            instance.award.Add(_GuildBattle_MemberAward.DeserializeLengthDelimited(stream));
						    continue;
					    }
                }

                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                uint field = key.Field;
                if (field == 0U)
                  throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        
        public static GC_RET_GVG_AWARD DeserializeLength(global::System.IO.Stream stream, int length, GC_RET_GVG_AWARD instance)
        {
            if(instance.award == null)
                instance.award = new System.Collections.Generic.List<_GuildBattle_MemberAward>();
            // The length the caller gives replaces the prefix, so the stream must already be at
            // the first key.
            long limit = stream.Position + length;
            while (true)
            {
                if(stream.Position >= limit)
                    if(stream.Position == limit)
                      break;
                    else
                      throw new global::System.InvalidOperationException("Read past max limit");
                int num = stream.ReadByte();
                if (num == -1)
                    throw new System.IO.EndOfStreamException();
                switch (num)
                {
						case 10:
						{
                            instance.award.Add(_GuildBattle_MemberAward.DeserializeLengthDelimited(stream));
						    continue;
					    }
                }

                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                uint field = key.Field;
                if (field == 0U)
                  throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        
        public static void Serialize(global::System.IO.Stream stream, GC_RET_GVG_AWARD instance)
        {
            // A null or empty list writes nothing, giving an empty body. A null list can occur
            // because the setter accepts null.
            if(instance.award != null)
            {
                foreach (_GuildBattle_MemberAward element in instance.award)
                {
                    stream.WriteByte(10);
                    // Each element is built in a scratch stream so that its size is known before
                    // the prefix is written. Only the first length bytes of GetBuffer are copied,
                    // since the internal array can be larger.
                    using (var ms = new global::System.IO.MemoryStream())
                    {
                        _GuildBattle_MemberAward.Serialize(ms, element);
                        uint length = (uint)ms.Length;
                        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
                        stream.Write(ms.GetBuffer(), 0, (int)length);
                    }
                }
            }
        }
        
        public static byte[] SerializeToBytes(GC_RET_GVG_AWARD instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                GC_RET_GVG_AWARD.Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// Writes the body size as a varint and then the body, which is the layout
        /// DeserializeLengthDelimited reads.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_RET_GVG_AWARD instance)
        {
            byte[] buffer = GC_RET_GVG_AWARD.SerializeToBytes(instance);
            uint length = (uint)buffer.Length;
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
            stream.Write(buffer, 0, buffer.Length);
        }
    
    
      public bool has_award
      {
        get
        {
            return this.m_isHave_award;
        }
      }
      public System.Collections.Generic.List<_GuildBattle_MemberAward> award
      {
        get
        {
             return this.m_award;
        }
        // Replaces the list object itself and marks has_award, even for a null or empty list.
        set
        {
            this.m_award = value;
            this.m_isHave_award = true;
        }
      }
  }
}
