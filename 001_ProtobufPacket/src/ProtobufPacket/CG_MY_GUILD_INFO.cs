/*
 * Carries a single enum field, SyncType, and converts it to and from protocol-buffer wire format
 * with one encoder and three decoding loops that differ only in where they stop. Every decoder
 * first assigns GIST_NONE through the property. As a result, a decoded message always reports
 * has_SyncType as true and falls back to GIST_NONE when field 1 is absent. Serialize always writes
 * SyncType, so the field stays present across a round trip.
 */
namespace ProtobufPacket
{
    [System.Serializable]
    public class CG_MY_GUILD_INFO
    {
        /// <summary>
        /// Raised only by the SyncType setter. Because each decoder assigns a default first, this
        /// flag is true after any decode, whatever the input.
        /// </summary>
        private bool m_isHave_SyncType;
        private GuildInfoSyncType m_SyncType;
        public CG_MY_GUILD_INFO() {}
        public static CG_MY_GUILD_INFO Deserialize(System.IO.Stream stream) { CG_MY_GUILD_INFO instance = new CG_MY_GUILD_INFO(); Deserialize(stream, instance); return instance;  }
        public static CG_MY_GUILD_INFO DeserializeLengthDelimited(System.IO.Stream stream){ CG_MY_GUILD_INFO instance = new CG_MY_GUILD_INFO(); DeserializeLengthDelimited(stream, instance); return instance;  }
        public static CG_MY_GUILD_INFO DeserializeLength(System.IO.Stream stream, int length){ CG_MY_GUILD_INFO instance = new CG_MY_GUILD_INFO(); DeserializeLength(stream, length, instance); return instance; }
        public static CG_MY_GUILD_INFO Deserialize(byte[] buffer) { CG_MY_GUILD_INFO instance = new CG_MY_GUILD_INFO(); using (System.IO.MemoryStream m = new System.IO.MemoryStream(buffer)) { Deserialize(m, instance);  } return instance; }
        /// <summary>
        /// Reuses the caller's instance, but its SyncType is first reset to GIST_NONE, so a prior
        /// value never survives input that lacks field 1.
        /// </summary>
        public static CG_MY_GUILD_INFO Deserialize(byte[] buffer, CG_MY_GUILD_INFO instance) { using(System.IO.MemoryStream m = new System.IO.MemoryStream(buffer)) { Deserialize(m, instance); } return instance; }
        
        /// <summary>
        /// Reads until end of stream; byte 8 is field 1 with varint wire type. Example: bytes {8,
        /// 1} store (GuildInfoSyncType)1, while an empty stream returns at once with SyncType =
        /// GIST_NONE.
        /// </summary>
        public static CG_MY_GUILD_INFO Deserialize(System.IO.Stream stream, CG_MY_GUILD_INFO instance)
        {
            instance.SyncType = GuildInfoSyncType.GIST_NONE;
            while(true)
            {
                int num = stream.ReadByte();
                switch(num)
                {
                    case -1:
                        return instance;
                    case 8:
                        instance.SyncType = (GuildInfoSyncType)(int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:

                        {
                        // Unknown keys are completed by ReadKey and skipped by wire type. Field
                        // number 0 cannot occur in valid protobuf data, so it aborts decoding.
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num, stream);

                        uint field = key.Field;
                        if (field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");

                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                        }
                }
            }
            
        }
        /// <summary>
        /// Assigning the default before reading the prefix means a zero-length prefix still yields
        /// GIST_NONE with has_SyncType set. In that case the loop never runs, because Position
        /// already equals num.
        /// </summary>
        public static CG_MY_GUILD_INFO DeserializeLengthDelimited(System.IO.Stream stream, CG_MY_GUILD_INFO instance)
        {
            instance.SyncType = GuildInfoSyncType.GIST_NONE;
            long num = (long) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            num += stream.Position;
            while(stream.Position < num)
            {
                int num2 = stream.ReadByte();
                if (num2 == -1)
                    throw new System.IO.EndOfStreamException();

                switch(num2)
                {
                    case 8:
                        instance.SyncType = (GuildInfoSyncType)(int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:

                        {
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num2, stream);

                        uint field = key.Field;
                        if (field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");

                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                        }
                }
            }
                
            // Catches a value whose varint ran past the declared length.
            if(stream.Position != num)
                throw new System.InvalidOperationException("Read past max limit");
            
            return instance;
        }
        /// <summary>
        /// The caller supplies the byte count. With length 0 nothing is read and only the default
        /// is applied.
        /// </summary>
        public static CG_MY_GUILD_INFO DeserializeLength(System.IO.Stream stream, int length, CG_MY_GUILD_INFO instance)
        {
            instance.SyncType = GuildInfoSyncType.GIST_NONE;
            long num = stream.Position + (long)length;
            while(stream.Position < num)
            {
                int num2 = stream.ReadByte();
                if (num2 == -1)
                    throw new System.IO.EndOfStreamException();

                switch(num2)
                {
                    case 8:
                        instance.SyncType = (GuildInfoSyncType)(int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:

                        {
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) num2, stream);

                        uint field = key.Field;
                        if (field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");

                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                        }
                }
            }
                
            if(stream.Position != num)
                throw new System.InvalidOperationException("Read past max limit");
            
            return instance;
        }
        /// <summary>
        /// There is no has_ check, so SyncType is emitted on every call. A fresh instance, whose
        /// SyncType is the zero enum value, encodes as the bytes {8, 0}.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, CG_MY_GUILD_INFO instance)
        {
            stream.WriteByte(8);



                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)((int)instance.SyncType));
        }
        public static byte[] SerializeToBytes(CG_MY_GUILD_INFO instance) { using(System.IO.MemoryStream m = new System.IO.MemoryStream()) { Serialize(m, instance); return m.ToArray(); } }
        /// <summary>
        /// Writes the varint byte count of the serialized body ahead of it, the layout
        /// DeserializeLengthDelimited expects.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, CG_MY_GUILD_INFO instance) { byte[] buffer = SerializeToBytes(instance); SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length); stream.Write(buffer, 0, buffer.Length); }
        public bool has_SyncType{get { return m_isHave_SyncType;}}
        public GuildInfoSyncType SyncType{get{return m_SyncType; } set{ m_SyncType = value; m_isHave_SyncType=true; } }

    }
}
