/*
 * Defines four protocol-buffer messages that read and write themselves with the SilentOrbit
 * ProtocolParser helpers: a request holding one integer boss type, a reply wrapping a nested
 * _WorldBoss object, a message holding one integer card id, and a record with two counters, a
 * nested _CARD, an id and two lists of ulong values. Every field has a has_ flag that only its
 * property setter turns on, and Serialize writes integer fields only when that flag is set. Each
 * group of static Deserialize overloads feeds one of two loops: one reads until the stream ends,
 * the other stops at a byte limit. The length-delimited forms read a varint byte count first and
 * then run the bounded loop. Serialize writes each present field as a one-byte key followed by its
 * value, and SerializeLengthDelimited puts a varint byte count in front of that output so several
 * messages can follow one another in a stream.
 */
#pragma warning disable 1591, 0169, 1573, 0612, 0618, 169
namespace ProtobufPacket
{
    /// <summary>
    /// Marked Serializable for .NET runtime serializers, which work separately from the protobuf
    /// methods below.
    /// </summary>
    [global::System.Serializable]
    public class CG_WORLDBOSS_CREATE
    {
        #region Public Properties
        /// <summary>
        /// Presence flag for BossType. Only the setter turns it on, including the setter calls made
        /// during deserialization. Serialize checks this flag rather than comparing the value to
        /// zero, so an explicitly assigned 0 is still written.
        /// </summary>
        public bool has_BossType { get { return m_isHave_BossType; } }
        private bool m_isHave_BossType = false;
        private int m_BossType;
        public int BossType
        {
            get { return m_BossType; }
            set { m_BossType = value; m_isHave_BossType = true; }
        }

        #endregion
        /// <summary>
        /// A new instance has BossType absent. Every static reader that creates its own target
        /// starts from this empty state.
        /// </summary>
        public CG_WORLDBOSS_CREATE() {}

        #region Static Serialize / Deserialize methods
        /// <summary>
        /// Reads fields until the stream reports end of data. Any bytes after this message would be
        /// parsed as more of its fields, so use the length-delimited form when messages are
        /// concatenated in one stream.
        /// </summary>
        public static CG_WORLDBOSS_CREATE Deserialize(global::System.IO.Stream stream)
        {
            CG_WORLDBOSS_CREATE newInstance = new CG_WORLDBOSS_CREATE();
            Deserialize(stream, newInstance);
            return newInstance;
        }

        /// <summary>
        /// Expects a varint byte count before the body, in the layout SerializeLengthDelimited
        /// writes, and consumes exactly that many bytes.
        /// </summary>
        public static CG_WORLDBOSS_CREATE DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            CG_WORLDBOSS_CREATE newInstance = new CG_WORLDBOSS_CREATE();
            DeserializeLengthDelimited(stream, newInstance);
            return newInstance;
        }

        /// <summary>
        /// The caller supplies the body length. The stream must support Position because the
        /// bounded loop compares against it.
        /// </summary>
        public static CG_WORLDBOSS_CREATE DeserializeLength(global::System.IO.Stream stream, int length)
        {
            CG_WORLDBOSS_CREATE newInstance = new CG_WORLDBOSS_CREATE();
            DeserializeLength(stream, length, newInstance);
            return newInstance;
        }

        public static CG_WORLDBOSS_CREATE Deserialize(byte[] buffer)
        {
            CG_WORLDBOSS_CREATE newInstance = new CG_WORLDBOSS_CREATE();
            // The array is wrapped in a MemoryStream that is disposed after reading, so the
            // unbounded loop ends exactly at the end of the array.
            using (var stream = new global::System.IO.MemoryStream(buffer))
                Deserialize(stream, newInstance);
            return newInstance;
        }

        /// <summary>
        /// Fills an existing instance. Fields present in the buffer overwrite the old values, while
        /// absent fields keep their previous values and has_ flags.
        /// </summary>
        public static CG_WORLDBOSS_CREATE Deserialize(byte[] buffer, CG_WORLDBOSS_CREATE instance)
        {
            using (var stream = new global::System.IO.MemoryStream(buffer))
                Deserialize(stream, instance);
            return instance;
        }

        public static CG_WORLDBOSS_CREATE Deserialize(global::System.IO.Stream stream, CG_WORLDBOSS_CREATE instance)
        {
            while (true)
            {
                // Keys for field numbers below 16 fit in one byte, so the switch can match the raw
                // byte. A result of -1 means the stream is exhausted, which is the normal way this
                // unbounded form ends.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    // Key 8 is field 1 with wire type 0, computed as 1 << 3 | 0, meaning a varint
                    // value follows.
                    case 8:
                    {
                        // The varint is read as 64 bits and cast to int, which undoes Serialize's
                        // sign-extending cast. For example, -1 is sent as the 64-bit value with
                        // all bits set, a ten-byte varint, and the cast back gives -1 again.
                        instance.BossType = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    default:
                    {
                        // Any other byte may be the first byte of a longer key or of a field this
                        // class does not know. ReadKey finishes decoding the key and SkipKey
                        // discards the value according to its wire type, so extra fields in the
                        // data do not stop parsing.
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        // Field number 0 is not valid in protocol buffers, so a zero here means
                        // the reader has lost its place in the data.
                        if(key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                    }
                }
            }
            
            return instance;

        }

        public static CG_WORLDBOSS_CREATE DeserializeLengthDelimited(global::System.IO.Stream stream, CG_WORLDBOSS_CREATE instance)
        {
            // The prefix is a varint giving the number of body bytes that follow, not counting the
            // prefix itself.
            long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            return DeserializeLength(stream, (int)length, instance);
        }

        public static CG_WORLDBOSS_CREATE DeserializeLength(global::System.IO.Stream stream, int length, CG_WORLDBOSS_CREATE instance)
        {
            // limit is an absolute stream position: Position 10 with length 2 gives 12. The loop
            // ends cleanly only when reading lands exactly on that position.
            long limit = stream.Position + length;
            while (true)
            {
                if(stream.Position >= limit)
                {
                    // Passing the limit means the last field ran across the declared boundary, so
                    // the data and the declared length disagree and an exception is thrown.
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                // Unlike the unbounded loop, running out of data before the limit is an error,
                // because the length promised more bytes.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                    {
                        instance.BossType = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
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
        public static void Serialize(global::System.IO.Stream stream, CG_WORLDBOSS_CREATE instance)
        {
            // Only the BossType presence flag controls output, so a fresh instance serializes to
            // zero bytes.
            if(instance.has_BossType)
            {
                // Writes key 8 and then the value as a varint: BossType 3 gives the bytes 08 03.
                stream.WriteByte(8);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.BossType));
            }
        }
        
        public static byte[] SerializeToBytes(CG_WORLDBOSS_CREATE instance)
        {
            // The message is collected in memory, and ToArray copies exactly the bytes written.
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_WORLDBOSS_CREATE instance)
        {
            // The body is serialized to bytes first because its length must be written before it.
            // For BossType 3 the full output is 02 08 03, which DeserializeLengthDelimited reads
            // back.
            byte[] buffer = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        #endregion
    }
    
}

#pragma warning restore 1591, 0169, 1573, 0612, 0618, 169
#region Designer generated code

#pragma warning disable 1591, 0612, 3021
namespace ProtobufPacket
{
    [global::System.Serializable]
    public class GC_WORLDBOSS_CREATE
    {
        #region Public Properties
        /// <summary>
        /// The setter turns this flag on, but Serialize checks WorldBoss for null instead.
        /// Assigning null therefore sets the flag while nothing is written.
        /// </summary>
        public bool has_WorldBoss { get { return m_isHave_WorldBoss; } }
		private bool m_isHave_WorldBoss = false;
	
		private _WorldBoss m_WorldBoss = default(_WorldBoss);
		public _WorldBoss WorldBoss
		{
            get { return m_WorldBoss; }
            set { m_WorldBoss = value; m_isHave_WorldBoss = true; }
        }

        #endregion
        public GC_WORLDBOSS_CREATE() {}

        #region Static Serialize / Deserialize methods

        public static GC_WORLDBOSS_CREATE Deserialize(global::System.IO.Stream stream)
        {
            GC_WORLDBOSS_CREATE newInstance = new GC_WORLDBOSS_CREATE();
            Deserialize(stream, newInstance);
            return newInstance;
        }

        /// <summary>
        /// Reads the varint length written by SerializeLengthDelimited and then parses exactly that
        /// many bytes into a new instance.
        /// </summary>
        public static GC_WORLDBOSS_CREATE DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            GC_WORLDBOSS_CREATE newInstance = new GC_WORLDBOSS_CREATE();
            DeserializeLengthDelimited(stream, newInstance);
            return newInstance;
        }

        public static GC_WORLDBOSS_CREATE DeserializeLength(global::System.IO.Stream stream, int length)
        {
            GC_WORLDBOSS_CREATE newInstance = new GC_WORLDBOSS_CREATE();
            DeserializeLength(stream, length, newInstance);
            return newInstance;
        }

        public static GC_WORLDBOSS_CREATE Deserialize(byte[] buffer)
        {
            GC_WORLDBOSS_CREATE newInstance = new GC_WORLDBOSS_CREATE();
            using (var stream = new global::System.IO.MemoryStream(buffer))
                Deserialize(stream, newInstance);
            return newInstance;
        }

        public static GC_WORLDBOSS_CREATE Deserialize(byte[] buffer, GC_WORLDBOSS_CREATE instance)
        {
            using (var stream = new global::System.IO.MemoryStream(buffer))
                Deserialize(stream, instance);
            return instance;
        }

        public static GC_WORLDBOSS_CREATE Deserialize(global::System.IO.Stream stream, GC_WORLDBOSS_CREATE instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    // Key 10 is field 1 with wire type 2: a varint length followed by the nested
                    // _WorldBoss bytes.
                    case 10:
                    {
                        // When a WorldBoss object already exists, it is passed to the overload
                        // that takes an instance instead of being replaced. Reusing a
                        // GC_WORLDBOSS_CREATE therefore keeps the same nested object reference.
                        if(instance.WorldBoss == null)
                            instance.WorldBoss = _WorldBoss.DeserializeLengthDelimited(stream);
                        else
                            _WorldBoss.DeserializeLengthDelimited(stream, instance.WorldBoss);
                        continue;
                    }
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

        public static GC_WORLDBOSS_CREATE DeserializeLengthDelimited(global::System.IO.Stream stream, GC_WORLDBOSS_CREATE instance)
        {
            long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            return DeserializeLength(stream, (int)length, instance);
        }

        public static GC_WORLDBOSS_CREATE DeserializeLength(global::System.IO.Stream stream, int length, GC_WORLDBOSS_CREATE instance)
        {
            // The nested message read inside this loop must end at or before limit, or the check
            // at the top of the next pass throws.
            long limit = stream.Position + length;
            while (true)
            {
                if(stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 10:
                    {
                        if(instance.WorldBoss == null)
                            instance.WorldBoss = _WorldBoss.DeserializeLengthDelimited(stream);
                        else
                            _WorldBoss.DeserializeLengthDelimited(stream, instance.WorldBoss);
                        continue;
                    }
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
        public static void Serialize(global::System.IO.Stream stream, GC_WORLDBOSS_CREATE instance)
        {
            // The nested object is written only when it is non-null. Its length must come before
            // its bytes, so it is first serialized into a scratch MemoryStream to measure it.
            if(instance.WorldBoss != null)
            {
                stream.WriteByte(10);
                var msWorldBoss = new global::System.IO.MemoryStream();
                try
                {
                    _WorldBoss.Serialize(msWorldBoss, instance.WorldBoss);
                    // Length is the number of bytes written, not the capacity of the stream's
                    // internal array.
                    uint lengthWorldBoss = (uint)msWorldBoss.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, lengthWorldBoss);
                    // GetBuffer returns the internal array without copying it, and that array can
                    // be longer than the data, so only lengthWorldBoss bytes are written.
                    stream.Write(msWorldBoss.GetBuffer(), 0, (int)lengthWorldBoss);
                }
                finally
                {
                    // Disposed in finally so the scratch stream is released even if the nested
                    // Serialize throws.
                    msWorldBoss.Dispose();
                }
            }
        }

        public static byte[] SerializeToBytes(GC_WORLDBOSS_CREATE instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_WORLDBOSS_CREATE instance)
        {
            // Serializes the whole reply first so that its total length, including the nested
            // WorldBoss prefix, is known before the outer prefix is written.
            byte[] buffer = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        #endregion
    }
	
}

#pragma warning restore 1591, 0612, 3021
#endregion

#pragma warning disable 1591, 0169, 1573, 0612, 0618, 169
namespace ProtobufPacket
{
    [global::System.Serializable]
    public class GC_SYNC_CRAFT_CARD
    {
        #region Public Properties
        /// <summary>
        /// Presence flag for goingCraftCardId, turned on by the setter. An instance whose id was
        /// never assigned serializes to zero bytes.
        /// </summary>
        public bool has_goingCraftCardId { get { return m_isHave_goingCraftCardId; } }
        private bool m_isHave_goingCraftCardId = false;
        private int m_goingCraftCardId;
        public int goingCraftCardId
        {
            get { return m_goingCraftCardId; }
            set { m_goingCraftCardId = value; m_isHave_goingCraftCardId = true; }
        }

        #endregion
        public GC_SYNC_CRAFT_CARD() {}

        #region Static Serialize / Deserialize methods
        public static GC_SYNC_CRAFT_CARD Deserialize(global::System.IO.Stream stream)
        {
            GC_SYNC_CRAFT_CARD newInstance = new GC_SYNC_CRAFT_CARD();
            Deserialize(stream, newInstance);
            return newInstance;
        }

        public static GC_SYNC_CRAFT_CARD DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            GC_SYNC_CRAFT_CARD newInstance = new GC_SYNC_CRAFT_CARD();
            DeserializeLengthDelimited(stream, newInstance);
            return newInstance;
        }

        public static GC_SYNC_CRAFT_CARD DeserializeLength(global::System.IO.Stream stream, int length)
        {
            GC_SYNC_CRAFT_CARD newInstance = new GC_SYNC_CRAFT_CARD();
            DeserializeLength(stream, length, newInstance);
            return newInstance;
        }

        public static GC_SYNC_CRAFT_CARD Deserialize(byte[] buffer)
        {
            GC_SYNC_CRAFT_CARD newInstance = new GC_SYNC_CRAFT_CARD();
            using (var stream = new global::System.IO.MemoryStream(buffer))
                Deserialize(stream, newInstance);
            return newInstance;
        }

        public static GC_SYNC_CRAFT_CARD Deserialize(byte[] buffer, GC_SYNC_CRAFT_CARD instance)
        {
            using (var stream = new global::System.IO.MemoryStream(buffer))
                Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// The unbounded reader stops at end of stream, so it expects input that holds only this
        /// message.
        /// </summary>
        public static GC_SYNC_CRAFT_CARD Deserialize(global::System.IO.Stream stream, GC_SYNC_CRAFT_CARD instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    // Key 8 is field 1 as a varint, with the same encoding and int cast as
                    // BossType in CG_WORLDBOSS_CREATE.
                    case 8:
                    {
                        instance.goingCraftCardId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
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

        public static GC_SYNC_CRAFT_CARD DeserializeLengthDelimited(global::System.IO.Stream stream, GC_SYNC_CRAFT_CARD instance)
        {
            long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            return DeserializeLength(stream, (int)length, instance);
        }

        public static GC_SYNC_CRAFT_CARD DeserializeLength(global::System.IO.Stream stream, int length, GC_SYNC_CRAFT_CARD instance)
        {
            // Unknown fields skipped in the default branch still count toward the limit, because
            // skipping moves Position forward.
            long limit = stream.Position + length;
            while (true)
            {
                if(stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                    {
                        instance.goingCraftCardId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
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
        public static void Serialize(global::System.IO.Stream stream, GC_SYNC_CRAFT_CARD instance)
        {
            // Negative ids are sign-extended to 64 bits before writing, so each takes ten bytes on
            // the wire.
            if(instance.has_goingCraftCardId)
            {
                stream.WriteByte(8);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.goingCraftCardId));
            }
        }
        
        public static byte[] SerializeToBytes(GC_SYNC_CRAFT_CARD instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_SYNC_CRAFT_CARD instance)
        {
            // Length prefix followed by the body. An unset id gives a zero-byte body, so the
            // output is the single byte 00.
            byte[] buffer = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        #endregion
    }
    
}

#pragma warning restore 1591, 0169, 1573, 0612, 0618, 169
#region Designer generated code

#pragma warning disable 1591, 0612, 3021
namespace ProtobufPacket
{
    [global::System.Serializable]
    public class _DBCardThemeDay
    {
        #region Public Properties
        /// <summary>
        /// Each integer field has its own presence flag. hireCount and battleCount are written only
        /// after being assigned, even when the assigned value is 0.
        /// </summary>
        public bool has_hireCount { get { return m_isHave_hireCount; } }
		private bool m_isHave_hireCount = false;
	
		private int m_hireCount;
		public int hireCount
		{
            get { return m_hireCount; }
            set { m_hireCount = value; m_isHave_hireCount = true; }
        }

        public bool has_battleCount { get { return m_isHave_battleCount; } }
		private bool m_isHave_battleCount = false;
	
		private int m_battleCount;
		public int battleCount
		{
            get { return m_battleCount; }
            set { m_battleCount = value; m_isHave_battleCount = true; }
        }

        /// <summary>
        /// The setter turns the hireCard flag on, but both Serialize and the readers test hireCard
        /// for null instead of using the flag.
        /// </summary>
        public bool has_hireCard { get { return m_isHave_hireCard; } }
		private bool m_isHave_hireCard = false;
	
		private _CARD m_hireCard = default(_CARD);
		public _CARD hireCard
		{
            get { return m_hireCard; }
            set { m_hireCard = value; m_isHave_hireCard = true; }
        }

        /// <summary>
        /// This flag matters because every Deserialize overload assigns -1 through the setter
        /// before parsing. After any read it is therefore true, and the value stays -1 unless field
        /// 4 was present.
        /// </summary>
        public bool has_cardThemeDayId { get { return m_isHave_cardThemeDayId; } }
        private bool m_isHave_cardThemeDayId = false;
        private int m_cardThemeDayId;
        public int cardThemeDayId
        {
            get { return m_cardThemeDayId; }
            set { m_cardThemeDayId = value; m_isHave_cardThemeDayId = true; }
        }

        /// <summary>
        /// The list flags change only when a new list is assigned. Add calls during deserialization
        /// leave them false, and Serialize ignores them and writes whatever elements the lists
        /// hold.
        /// </summary>
        public bool has_todayAgreeGuid { get { return m_isHave_todayAgreeGuid; } }
        private bool m_isHave_todayAgreeGuid = false;
        /// <summary>
        /// Lists start empty rather than null, so Add works on a new instance without a check.
        /// </summary>
        private global::System.Collections.Generic.List<ulong> m_todayAgreeGuid = new global::System.Collections.Generic.List<ulong>();
        public global::System.Collections.Generic.List<ulong> todayAgreeGuid
        {
            get { return m_todayAgreeGuid; }
            set { m_todayAgreeGuid = value; m_isHave_todayAgreeGuid = true; }
        }

        public bool has_themeDayAgreeGuid { get { return m_isHave_themeDayAgreeGuid; } }
        private bool m_isHave_themeDayAgreeGuid = false;
        private global::System.Collections.Generic.List<ulong> m_themeDayAgreeGuid = new global::System.Collections.Generic.List<ulong>();
        public global::System.Collections.Generic.List<ulong> themeDayAgreeGuid
        {
            get { return m_themeDayAgreeGuid; }
            set { m_themeDayAgreeGuid = value; m_isHave_themeDayAgreeGuid = true; }
        }

        #endregion
        /// <summary>
        /// A new instance has both lists empty and every has_ flag false.
        /// </summary>
        public _DBCardThemeDay() {}

        #region Static Serialize / Deserialize methods

        public static _DBCardThemeDay Deserialize(global::System.IO.Stream stream)
        {
            _DBCardThemeDay newInstance = new _DBCardThemeDay();
            Deserialize(stream, newInstance);
            return newInstance;
        }

        public static _DBCardThemeDay DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            _DBCardThemeDay newInstance = new _DBCardThemeDay();
            DeserializeLengthDelimited(stream, newInstance);
            return newInstance;
        }

        public static _DBCardThemeDay DeserializeLength(global::System.IO.Stream stream, int length)
        {
            _DBCardThemeDay newInstance = new _DBCardThemeDay();
            DeserializeLength(stream, length, newInstance);
            return newInstance;
        }

        public static _DBCardThemeDay Deserialize(byte[] buffer)
        {
            _DBCardThemeDay newInstance = new _DBCardThemeDay();
            using (var stream = new global::System.IO.MemoryStream(buffer))
                Deserialize(stream, newInstance);
            return newInstance;
        }

        public static _DBCardThemeDay Deserialize(byte[] buffer, _DBCardThemeDay instance)
        {
            using (var stream = new global::System.IO.MemoryStream(buffer))
                Deserialize(stream, instance);
            return instance;
        }

        public static _DBCardThemeDay Deserialize(global::System.IO.Stream stream, _DBCardThemeDay instance)
        {
			// Setting -1 through the property marks the id as present. A later Serialize of the
			// result writes field 4 even when the input did not contain it, encoding -1 as ten
			// bytes.
			instance.cardThemeDayId = -1;
            // A list is null only if a caller assigned null, and is then replaced so Add below
            // cannot fail. An existing list is kept and appended to, so reading twice into one
            // instance accumulates the elements of both reads.
            if(instance.todayAgreeGuid == null)
                instance.todayAgreeGuid = new global::System.Collections.Generic.List<ulong>();
            if(instance.themeDayAgreeGuid == null)
                instance.themeDayAgreeGuid = new global::System.Collections.Generic.List<ulong>();
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    // Keys 8, 16, 32, 40 and 48 are fields 1, 2, 4, 5 and 6 as varints (field <<
                    // 3). Key 26 is field 3 with wire type 2, the length-prefixed _CARD.
                    case 8:
                    {
                        instance.hireCount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 16:
                    {
                        instance.battleCount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 26:
                    {
                        // An existing hireCard is passed to the _CARD reader that takes an
                        // instance rather than being replaced, so the same reference is kept.
                        if(instance.hireCard == null)
                            instance.hireCard = _CARD.DeserializeLengthDelimited(stream);
                        else
                            _CARD.DeserializeLengthDelimited(stream, instance.hireCard);
                        continue;
                    }
                    case 32:
                    {
                        instance.cardThemeDayId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 40:
                    {
                        // Each occurrence of key 40 appends one value, so elements arrive one per
                        // key. A packed list for field 5 would carry key 42, which falls to the
                        // default branch and is skipped.
                        instance.todayAgreeGuid.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    }
                    case 48:
                    {
                        // Field 6 is read the same way as field 5, one value per key 48, into the
                        // second list.
                        instance.themeDayAgreeGuid.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    }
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

        public static _DBCardThemeDay DeserializeLengthDelimited(global::System.IO.Stream stream, _DBCardThemeDay instance)
        {
			// The id and lists are reset here and again in DeserializeLength. Either way the reset
			// happens before any field is read, so the result is the same.
			instance.cardThemeDayId = -1;
            if(instance.todayAgreeGuid == null)
                instance.todayAgreeGuid = new global::System.Collections.Generic.List<ulong>();
            if(instance.themeDayAgreeGuid == null)
                instance.themeDayAgreeGuid = new global::System.Collections.Generic.List<ulong>();
            // The varint prefix is read after the reset, so the reset does not touch the stream.
            long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            return DeserializeLength(stream, (int)length, instance);
        }

        public static _DBCardThemeDay DeserializeLength(global::System.IO.Stream stream, int length, _DBCardThemeDay instance)
        {
			instance.cardThemeDayId = -1;
            if(instance.todayAgreeGuid == null)
                instance.todayAgreeGuid = new global::System.Collections.Generic.List<ulong>();
            if(instance.themeDayAgreeGuid == null)
                instance.themeDayAgreeGuid = new global::System.Collections.Generic.List<ulong>();
            // A nested hireCard consumes its own length prefix and bytes, and all of them must fit
            // inside this limit.
            long limit = stream.Position + length;
            while (true)
            {
                if(stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                    {
                        instance.hireCount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 16:
                    {
                        instance.battleCount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 26:
                    {
                        if(instance.hireCard == null)
                            instance.hireCard = _CARD.DeserializeLengthDelimited(stream);
                        else
                            _CARD.DeserializeLengthDelimited(stream, instance.hireCard);
                        continue;
                    }
                    case 32:
                    {
                        instance.cardThemeDayId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 40:
                    {
                        instance.todayAgreeGuid.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    }
                    case 48:
                    {
                        instance.themeDayAgreeGuid.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    }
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
        public static void Serialize(global::System.IO.Stream stream, _DBCardThemeDay instance)
        {
            // Fields are written in field-number order, 1 through 6. The readers accept them in
            // any order.
            if(instance.has_hireCount)
            {
                stream.WriteByte(8);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.hireCount));
            }
            if(instance.has_battleCount)
            {
                stream.WriteByte(16);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.battleCount));
            }
            // hireCard uses the same measure-then-write steps as WorldBoss: serialize to a scratch
            // stream, write the varint length, then write only the used part of the internal
            // array.
            if(instance.hireCard != null)
            {
                stream.WriteByte(26);
                var msHireCard = new global::System.IO.MemoryStream();
                try
                {
                    _CARD.Serialize(msHireCard, instance.hireCard);
                    uint lengthHireCard = (uint)msHireCard.Length;
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, lengthHireCard);
                    stream.Write(msHireCard.GetBuffer(), 0, (int)lengthHireCard);
                }
                finally
                {
                    msHireCard.Dispose();
                }
            }
            // After any Deserialize this flag is true, so an instance that has been read and then
            // written again always includes field 4.
            if(instance.has_cardThemeDayId)
            {
                stream.WriteByte(32);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, ((ulong)instance.cardThemeDayId));
            }
            // Each element is written with its own key, not packed: a todayAgreeGuid of 5 and 7
            // becomes 28 05 28 07 in hex. An empty list writes nothing.
            if(instance.todayAgreeGuid != null)
            {
                foreach(var elem in instance.todayAgreeGuid)
                {
                    stream.WriteByte(40);
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, elem);
                }
            }
            // themeDayAgreeGuid uses key 48, hex 30, in the same one-element-per-key form.
            if(instance.themeDayAgreeGuid != null)
            {
                foreach(var elem in instance.themeDayAgreeGuid)
                {
                    stream.WriteByte(48);
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, elem);
                }
            }
        }

        public static byte[] SerializeToBytes(_DBCardThemeDay instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                // The whole record, including the nested card and both lists, is collected so that
                // its total length is known.
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(global::System.IO.Stream stream, _DBCardThemeDay instance)
        {
            // The length prefix counts only the body. DeserializeLengthDelimited on the reading
            // side expects exactly this layout.
            byte[] buffer = SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        #endregion
    }
	
}

#pragma warning restore 1591, 0612, 3021
#endregion
