/*
 * Defines four protocol-buffer messages, each with its own reader and writer built on the
 * SilentOrbit ProtocolParser helpers: an NPC trigger with two ids and a success flag, a record
 * with an id and a 64-bit time, a story-level impact with two ints, and a one-field flag request.
 * Every class has the same shape. Static Deserialize overloads build or refill an instance by
 * reading tag bytes and dispatching on them, and Serialize writes tags and varints back. Each
 * property pairs its value with a has_ flag that the setter raises. The three read modes differ
 * only in where they stop: at end of stream, at a varint length prefix, or at a byte count the
 * caller gives. SerializeLengthDelimited writes exactly the prefixed form that
 * DeserializeLengthDelimited reads, so those two belong together when several messages share one
 * stream.
 */
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	//S->C
	//GC_TRIGGER_NPC_MISC = 90031,						//触发npc主线任务(2013.7.31)
[System.Serializable]public class GC_TRIGGER_NPC_MISC
{
    /// <summary>
    /// Each value has a matching m_isHave_ flag that starts false and is raised only by the
    /// property setter. A has_ property therefore reports whether a value was assigned or read, not
    /// whether it differs from zero.
    /// </summary>
    private bool m_isHave_miscId = false;
    private uint m_miscId = 0;
    private bool m_isHave_sceneNpcId = false;
    private uint m_sceneNpcId = 0;
    private bool m_isHave_succeed = false;
    private bool m_succeed = false;
    public GC_TRIGGER_NPC_MISC()
    {
    }

    /// <summary>
    /// Reads until the stream is exhausted, so everything left in the stream is treated as one
    /// message; use the length-delimited form when more data follows it.
    /// </summary>
    public static GC_TRIGGER_NPC_MISC Deserialize(System.IO.Stream stream)
    {
        GC_TRIGGER_NPC_MISC instance = new GC_TRIGGER_NPC_MISC();
        Deserialize(stream, instance);
        return instance;
    }

    /// <summary>
    /// Expects a varint byte count before the message body, the layout SerializeLengthDelimited
    /// produces.
    /// </summary>
    public static GC_TRIGGER_NPC_MISC DeserializeLengthDelimited(System.IO.Stream stream)
    {
        GC_TRIGGER_NPC_MISC instance = new GC_TRIGGER_NPC_MISC();
        DeserializeLengthDelimited(stream, instance);
        return instance;
    }

    /// <summary>
    /// The caller supplies the byte count instead of a prefix being read; the stream must support
    /// Position, because the bounded loop compares against it.
    /// </summary>
    public static GC_TRIGGER_NPC_MISC DeserializeLength(System.IO.Stream stream, int length)
    {
        GC_TRIGGER_NPC_MISC instance = new GC_TRIGGER_NPC_MISC();
        DeserializeLength(stream, length, instance);
        return instance;
    }

    /// <summary>
    /// Reads the whole buffer as a single message, since the stream form stops only at end of data.
    /// </summary>
    public static GC_TRIGGER_NPC_MISC Deserialize(byte[] buffer)
    {
        GC_TRIGGER_NPC_MISC instance = new GC_TRIGGER_NPC_MISC();
        using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
            Deserialize(ms, instance);
        return instance;
    }

    /// <summary>
    /// Refills an existing instance instead of creating one: fields absent from the buffer keep
    /// whatever values and has_ flags the instance already had.
    /// </summary>
    public static GC_TRIGGER_NPC_MISC Deserialize(byte[] buffer, GC_TRIGGER_NPC_MISC instance)
    {
        using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
            Deserialize(ms, instance);
        return instance;
    }

    /// <summary>
    /// Each pass reads one byte as a key. Protobuf keys are (field &lt;&lt; 3) | wire type, so 8,
    /// 16 and 24 are fields 1, 2 and 3 with varint wire type 0, and each fits in one byte, which is
    /// why a plain byte switch can handle them.
    /// </summary>
    public static GC_TRIGGER_NPC_MISC Deserialize(System.IO.Stream stream, GC_TRIGGER_NPC_MISC instance)
    {
        while (true)
        {
            int num = stream.ReadByte();
            // ReadByte returns -1 only at end of stream, and here that is the normal way out of
            // the loop, not an error.
            if (num == -1)
            {
                break;
            }
            switch (num)
            {
                case 8:
                    instance.miscId = ProtocolParser.ReadUInt32(stream);
                    continue;
                case 16:
                    instance.sceneNpcId = ProtocolParser.ReadUInt32(stream);
                    continue;
                case 24:
                    instance.succeed = ProtocolParser.ReadBool(stream);
                    continue;
            }
            // Any other byte is an unknown field or a known field sent with a different wire type;
            // 10, for example, is field 1 as length-delimited. The consumed byte is passed to
            // ReadKey so the rest of a multi-byte key is read from that point, and SkipKey then
            // drops the payload so that later fields still line up.
            SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte)num, stream);
            uint field = key.Field;
            // Field number 0 is invalid in protobuf, so seeing it means the reader has lost its
            // place; throwing here keeps it from skipping through garbage.
            if (field == 0)
                throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
        }
        return instance;
    }

    public static GC_TRIGGER_NPC_MISC DeserializeLengthDelimited(System.IO.Stream stream, GC_TRIGGER_NPC_MISC instance)
    {
        // The prefix gives the body size. Adding the position after the prefix turns it into an
        // absolute end offset: a prefix of 6 read at offset 0 leaves Position at 1, so the message
        // must end at 7.
        long num = ProtocolParser.ReadUInt32(stream);
        num += stream.Position;
        while (true)
        {
            // Landing exactly on the end offset finishes the message. Going past it means a value
            // ran over the declared size, and that is reported instead of silently eating into the
            // next message.
            if (stream.Position >= num)
            {
                if (stream.Position == num)
                    break;
                else
                    throw new System.InvalidOperationException("Read past max limit");
            }
            int num2 = stream.ReadByte();
            // Unlike the read-to-end form, running out of bytes before the declared end is an
            // error, because the prefix promised more data.
            if (num2 == -1)
                throw new System.IO.EndOfStreamException();
            switch (num2)
            {
                case 8:
                    instance.miscId = ProtocolParser.ReadUInt32(stream);
                    continue;
                case 16:
                    instance.sceneNpcId = ProtocolParser.ReadUInt32(stream);
                    continue;
                case 24:
                    instance.succeed = ProtocolParser.ReadBool(stream);
                    continue;
            }
            SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte)num2, stream);
            uint field = key.Field;
            if (field == 0)
                throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
        }
        return instance;
    }

    public static GC_TRIGGER_NPC_MISC DeserializeLength(System.IO.Stream stream, int length, GC_TRIGGER_NPC_MISC instance)
    {
        // Same bounded loop, but the caller sets the end: starting at Position 20 with length 5,
        // the loop must stop at exactly 25. A length of 0 returns at once with nothing read, and a
        // negative length puts the end behind Position, so the first check throws.
        long num = stream.Position + length;
        while (true)
        {
            if (stream.Position >= num)
            {
                if (stream.Position == num)
                    break;
                else
                    throw new System.InvalidOperationException("Read past max limit");
            }
            int num2 = stream.ReadByte();
            if (num2 == -1)
                throw new System.IO.EndOfStreamException();
            switch (num2)
            {
                case 8:
                    instance.miscId = ProtocolParser.ReadUInt32(stream);
                    continue;
                case 16:
                    instance.sceneNpcId = ProtocolParser.ReadUInt32(stream);
                    continue;
                case 24:
                    instance.succeed = ProtocolParser.ReadBool(stream);
                    continue;
            }
            SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte)num2, stream);
            uint field = key.Field;
            if (field == 0)
                throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
        }
        return instance;
    }

    /// <summary>
    /// Writes all three fields every time and ignores the has_ flags, so unset values go out as
    /// their defaults. A fresh instance encodes to six bytes: 08 00 10 00 18 00.
    /// </summary>
    public static void Serialize(System.IO.Stream stream, GC_TRIGGER_NPC_MISC instance)
    {
        stream.WriteByte((byte)8);
        ProtocolParser.WriteUInt32(stream, (uint)instance.miscId);
        stream.WriteByte((byte)16);
        ProtocolParser.WriteUInt32(stream, (uint)instance.sceneNpcId);
        stream.WriteByte((byte)24);
        ProtocolParser.WriteBool(stream, (bool)instance.succeed);
    }

    /// <summary>
    /// Builds the message in a MemoryStream so that its finished length is known, which
    /// SerializeLengthDelimited depends on.
    /// </summary>
    public static byte[] SerializeToBytes(GC_TRIGGER_NPC_MISC instance)
    {
        using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
        {
            Serialize(ms, instance);
            return ms.ToArray();
        }
    }

    public static void SerializeLengthDelimited(System.IO.Stream stream, GC_TRIGGER_NPC_MISC instance)
    {
        // The body is built in full first so that its byte count can be written as a varint prefix
        // ahead of it. A fresh instance gives prefix 6 followed by the six bytes shown in
        // Serialize.
        byte[] buffer = SerializeToBytes(instance);
        ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
        stream.Write(buffer, 0, buffer.Length);
    }

    /// <summary>
    /// Serialize in this class does not check this flag.
    /// </summary>
    public bool has_miscId
    {
        get { return m_isHave_miscId; }
    }
    public uint miscId
    {
        get
        {
            return m_miscId;
        }
        set
        {
            // The Deserialize methods assign through these setters, so every field read from the
            // stream ends up marked present, even when its value is the default.
            m_miscId = value;
            m_isHave_miscId = true;
        }
    }
    public bool has_sceneNpcId
    {
        get { return m_isHave_sceneNpcId; }
    }
    public uint sceneNpcId
    {
        get
        {
            return m_sceneNpcId;
        }
        set
        {
            m_sceneNpcId = value;
            m_isHave_sceneNpcId = true;
        }
    }
    public bool has_succeed
    {
        get { return m_isHave_succeed; }
    }
    public bool succeed
    {
        get
        {
            return m_succeed;
        }
        set
        {
            m_succeed = value;
            m_isHave_succeed = true;
        }
    }
}

	//_MiscData
[System.Serializable]public class _MiscData
{
    /// <summary>
    /// Unlike the NPC trigger message, this class's Serialize checks the has_ flags, so unassigned
    /// fields are left out of the output entirely.
    /// </summary>
    private bool m_isHave_miscId = false;
    private uint m_miscId = 0;
    private bool m_isHave_triggerTime = false;
    private long m_triggerTime = 0;
    public _MiscData()
    {
    }

    public static _MiscData Deserialize(System.IO.Stream stream)
    {
        _MiscData instance = new _MiscData();
        Deserialize(stream, instance);
        return instance;
    }

    public static _MiscData DeserializeLengthDelimited(System.IO.Stream stream)
    {
        _MiscData instance = new _MiscData();
        DeserializeLengthDelimited(stream, instance);
        return instance;
    }

    public static _MiscData DeserializeLength(System.IO.Stream stream, int length)
    {
        _MiscData instance = new _MiscData();
        DeserializeLength(stream, length, instance);
        return instance;
    }

    public static _MiscData Deserialize(byte[] buffer)
    {
        _MiscData instance = new _MiscData();
        using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
            Deserialize(ms, instance);
        return instance;
    }

    public static _MiscData Deserialize(byte[] buffer, _MiscData instance)
    {
        using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
            Deserialize(ms, instance);
        return instance;
    }

    public static _MiscData Deserialize(System.IO.Stream stream, _MiscData instance)
    {
        // triggerTime is preset to -1 before reading, so a stream without field 2 leaves it at -1
        // instead of 0. The preset goes through the setter, so has_triggerTime becomes true on
        // every read path, and a later Serialize writes field 2 even if the input lacked it.
        instance.triggerTime = -1;
        while (true)
        {
            int num = stream.ReadByte();
            if (num == -1)
            {
                break;
            }
            switch (num)
            {
                case 8:
                    instance.miscId = ProtocolParser.ReadUInt32(stream);
                    continue;
                case 16:
                    // The varint is read as unsigned 64-bit and reinterpreted as long, so wire
                    // values at or above 2^63 become negative, and the all-ones pattern comes back
                    // as -1.
                    instance.triggerTime = (long)ProtocolParser.ReadUInt64(stream);
                    continue;
            }
            SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte)num, stream);
            uint field = key.Field;
            if (field == 0)
                throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
        }
        return instance;
    }

    public static _MiscData DeserializeLengthDelimited(System.IO.Stream stream, _MiscData instance)
    {
        // The preset comes before the length prefix is read and has the same effect as in the
        // read-to-end form, including on an empty body.
        instance.triggerTime = -1;
        long num = ProtocolParser.ReadUInt32(stream);
        num += stream.Position;
        while (true)
        {
            if (stream.Position >= num)
            {
                if (stream.Position == num)
                    break;
                else
                    throw new System.InvalidOperationException("Read past max limit");
            }
            int num2 = stream.ReadByte();
            if (num2 == -1)
                throw new System.IO.EndOfStreamException();
            switch (num2)
            {
                case 8:
                    instance.miscId = ProtocolParser.ReadUInt32(stream);
                    continue;
                case 16:
                    instance.triggerTime = (long)ProtocolParser.ReadUInt64(stream);
                    continue;
            }
            SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte)num2, stream);
            uint field = key.Field;
            if (field == 0)
                throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
        }
        return instance;
    }

    public static _MiscData DeserializeLength(System.IO.Stream stream, int length, _MiscData instance)
    {
        // With a length of 0 the loop exits at once, yet the instance still reports a triggerTime
        // of -1 as present.
        instance.triggerTime = -1;
        long num = stream.Position + length;
        while (true)
        {
            if (stream.Position >= num)
            {
                if (stream.Position == num)
                    break;
                else
                    throw new System.InvalidOperationException("Read past max limit");
            }
            int num2 = stream.ReadByte();
            if (num2 == -1)
                throw new System.IO.EndOfStreamException();
            switch (num2)
            {
                case 8:
                    instance.miscId = ProtocolParser.ReadUInt32(stream);
                    continue;
                case 16:
                    instance.triggerTime = (long)ProtocolParser.ReadUInt64(stream);
                    continue;
            }
            SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte)num2, stream);
            uint field = key.Field;
            if (field == 0)
                throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
        }
        return instance;
    }

    public static void Serialize(System.IO.Stream stream, _MiscData instance)
    {
        // Only fields marked present are written, so an instance with neither value set serializes
        // to zero bytes.
        if (instance.has_miscId)
        {
            stream.WriteByte((byte)8);
            ProtocolParser.WriteUInt32(stream, (uint)instance.miscId);
        }
        if (instance.has_triggerTime)
        {
            stream.WriteByte((byte)16);
            // The cast to ulong keeps the bit pattern, so -1 goes out as a ten-byte varint: 64
            // bits at seven bits per byte.
            ProtocolParser.WriteUInt64(stream, (ulong)instance.triggerTime);
        }
    }

    public static byte[] SerializeToBytes(_MiscData instance)
    {
        using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
        {
            Serialize(ms, instance);
            return ms.ToArray();
        }
    }

    public static void SerializeLengthDelimited(System.IO.Stream stream, _MiscData instance)
    {
        byte[] buffer = SerializeToBytes(instance);
        ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
        stream.Write(buffer, 0, buffer.Length);
    }

    public bool has_miscId
    {
        get { return m_isHave_miscId; }
    }
    public uint miscId
    {
        get
        {
            return m_miscId;
        }
        set
        {
            m_miscId = value;
            m_isHave_miscId = true;
        }
    }
    /// <summary>
    /// After any Deserialize call this is true, because of the -1 preset.
    /// </summary>
    public bool has_triggerTime
    {
        get { return m_isHave_triggerTime; }
    }
    public long triggerTime
    {
        get
        {
            return m_triggerTime;
        }
        set
        {
            m_triggerTime = value;
            m_isHave_triggerTime = true;
        }
    }
}


	//GC_STORYLEVEL_GET_NEW_IMPACT = 120534,					//新获得剧情关瞬间状态
[System.Serializable]public class GC_STORYLEVEL_GET_NEW_IMPACT
{
    /// <summary>
    /// Both values are signed ints, but they travel as unsigned 64-bit varints and are converted by
    /// casts at each end.
    /// </summary>
    private bool m_isHave_impactId = false;
    private int m_impactId = 0;
    private bool m_isHave_id = false;
    private int m_id = 0;
    public GC_STORYLEVEL_GET_NEW_IMPACT()
    {
    }

    public static GC_STORYLEVEL_GET_NEW_IMPACT Deserialize(System.IO.Stream stream)
    {
        GC_STORYLEVEL_GET_NEW_IMPACT instance = new GC_STORYLEVEL_GET_NEW_IMPACT();
        Deserialize(stream, instance);
        return instance;
    }

    public static GC_STORYLEVEL_GET_NEW_IMPACT DeserializeLengthDelimited(System.IO.Stream stream)
    {
        GC_STORYLEVEL_GET_NEW_IMPACT instance = new GC_STORYLEVEL_GET_NEW_IMPACT();
        DeserializeLengthDelimited(stream, instance);
        return instance;
    }

    public static GC_STORYLEVEL_GET_NEW_IMPACT DeserializeLength(System.IO.Stream stream, int length)
    {
        GC_STORYLEVEL_GET_NEW_IMPACT instance = new GC_STORYLEVEL_GET_NEW_IMPACT();
        DeserializeLength(stream, length, instance);
        return instance;
    }

    public static GC_STORYLEVEL_GET_NEW_IMPACT Deserialize(byte[] buffer)
    {
        GC_STORYLEVEL_GET_NEW_IMPACT instance = new GC_STORYLEVEL_GET_NEW_IMPACT();
        using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
            Deserialize(ms, instance);
        return instance;
    }

    public static GC_STORYLEVEL_GET_NEW_IMPACT Deserialize(byte[] buffer, GC_STORYLEVEL_GET_NEW_IMPACT instance)
    {
        using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
            Deserialize(ms, instance);
        return instance;
    }

    public static GC_STORYLEVEL_GET_NEW_IMPACT Deserialize(System.IO.Stream stream, GC_STORYLEVEL_GET_NEW_IMPACT instance)
    {
        while (true)
        {
            int num = stream.ReadByte();
            if (num == -1)
            {
                break;
            }
            switch (num)
            {
                case 8:
                    // The 64-bit varint is cut to its low 32 bits by the cast. A negative value
                    // written by Serialize is sign-extended to 64 bits, so reading it here still
                    // recovers the int: -1 goes out as all ones, and the low 32 bits give -1
                    // again.
                    instance.impactId = (int)ProtocolParser.ReadUInt64(stream);
                    continue;
                case 16:
                    instance.id = (int)ProtocolParser.ReadUInt64(stream);
                    continue;
            }
            SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte)num, stream);
            uint field = key.Field;
            if (field == 0)
                throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
        }
        return instance;
    }

    public static GC_STORYLEVEL_GET_NEW_IMPACT DeserializeLengthDelimited(System.IO.Stream stream, GC_STORYLEVEL_GET_NEW_IMPACT instance)
    {
        // A prefix of 0 makes the end equal to the current position, so the loop exits at once and
        // returns the instance unchanged.
        long num = ProtocolParser.ReadUInt32(stream);
        num += stream.Position;
        while (true)
        {
            if (stream.Position >= num)
            {
                if (stream.Position == num)
                    break;
                else
                    throw new System.InvalidOperationException("Read past max limit");
            }
            int num2 = stream.ReadByte();
            if (num2 == -1)
                throw new System.IO.EndOfStreamException();
            switch (num2)
            {
                case 8:
                    instance.impactId = (int)ProtocolParser.ReadUInt64(stream);
                    continue;
                case 16:
                    instance.id = (int)ProtocolParser.ReadUInt64(stream);
                    continue;
            }
            SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte)num2, stream);
            uint field = key.Field;
            if (field == 0)
                throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
        }
        return instance;
    }

    public static GC_STORYLEVEL_GET_NEW_IMPACT DeserializeLength(System.IO.Stream stream, int length, GC_STORYLEVEL_GET_NEW_IMPACT instance)
    {
        // Same bounds rule as the length-delimited reader, with the end taken from the caller's
        // length instead of a prefix.
        long num = stream.Position + length;
        while (true)
        {
            if (stream.Position >= num)
            {
                if (stream.Position == num)
                    break;
                else
                    throw new System.InvalidOperationException("Read past max limit");
            }
            int num2 = stream.ReadByte();
            if (num2 == -1)
                throw new System.IO.EndOfStreamException();
            switch (num2)
            {
                case 8:
                    instance.impactId = (int)ProtocolParser.ReadUInt64(stream);
                    continue;
                case 16:
                    instance.id = (int)ProtocolParser.ReadUInt64(stream);
                    continue;
            }
            SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte)num2, stream);
            uint field = key.Field;
            if (field == 0)
                throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
        }
        return instance;
    }

    public static void Serialize(System.IO.Stream stream, GC_STORYLEVEL_GET_NEW_IMPACT instance)
    {
        // impactId is written even if it was never set, while id is written only when has_id is
        // true, so a fresh instance encodes as the two bytes 08 00.
        stream.WriteByte((byte)8);
        // The cast of a negative int to ulong sign-extends, so any negative impactId takes ten
        // bytes on the wire.
        ProtocolParser.WriteUInt64(stream, (ulong)instance.impactId);
        if (instance.has_id)
        {
            stream.WriteByte((byte)16);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.id);
        }
    }

    public static byte[] SerializeToBytes(GC_STORYLEVEL_GET_NEW_IMPACT instance)
    {
        using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
        {
            Serialize(ms, instance);
            return ms.ToArray();
        }
    }

    public static void SerializeLengthDelimited(System.IO.Stream stream, GC_STORYLEVEL_GET_NEW_IMPACT instance)
    {
        byte[] buffer = SerializeToBytes(instance);
        ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
        stream.Write(buffer, 0, buffer.Length);
    }

    /// <summary>
    /// Tracked, but not checked by Serialize, which writes impactId regardless.
    /// </summary>
    public bool has_impactId
    {
        get { return m_isHave_impactId; }
    }
    public int impactId
    {
        get
        {
            return m_impactId;
        }
        set
        {
            m_impactId = value;
            m_isHave_impactId = true;
        }
    }
    /// <summary>
    /// Decides whether Serialize emits field 2.
    /// </summary>
    public bool has_id
    {
        get { return m_isHave_id; }
    }
    public int id
    {
        get
        {
            return m_id;
        }
        set
        {
            m_id = value;
            m_isHave_id = true;
        }
    }
}


	//消息包 MID = 24004
	//设置BOSS出场标识
[System.Serializable]public class CG_REQ_MARK_BOSS_FIRST_SHOW
{
    /// <summary>
    /// With flag unset the message body is empty.
    /// </summary>
    private bool m_isHave_flag = false;
    private int m_flag = 0;
    public CG_REQ_MARK_BOSS_FIRST_SHOW()
    {
    }

    public static CG_REQ_MARK_BOSS_FIRST_SHOW Deserialize(System.IO.Stream stream)
    {
        CG_REQ_MARK_BOSS_FIRST_SHOW instance = new CG_REQ_MARK_BOSS_FIRST_SHOW();
        Deserialize(stream, instance);
        return instance;
    }

    public static CG_REQ_MARK_BOSS_FIRST_SHOW DeserializeLengthDelimited(System.IO.Stream stream)
    {
        CG_REQ_MARK_BOSS_FIRST_SHOW instance = new CG_REQ_MARK_BOSS_FIRST_SHOW();
        DeserializeLengthDelimited(stream, instance);
        return instance;
    }

    public static CG_REQ_MARK_BOSS_FIRST_SHOW DeserializeLength(System.IO.Stream stream, int length)
    {
        CG_REQ_MARK_BOSS_FIRST_SHOW instance = new CG_REQ_MARK_BOSS_FIRST_SHOW();
        DeserializeLength(stream, length, instance);
        return instance;
    }

    public static CG_REQ_MARK_BOSS_FIRST_SHOW Deserialize(byte[] buffer)
    {
        CG_REQ_MARK_BOSS_FIRST_SHOW instance = new CG_REQ_MARK_BOSS_FIRST_SHOW();
        using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
            Deserialize(ms, instance);
        return instance;
    }

    public static CG_REQ_MARK_BOSS_FIRST_SHOW Deserialize(byte[] buffer, CG_REQ_MARK_BOSS_FIRST_SHOW instance)
    {
        using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
            Deserialize(ms, instance);
        return instance;
    }

    public static CG_REQ_MARK_BOSS_FIRST_SHOW Deserialize(System.IO.Stream stream, CG_REQ_MARK_BOSS_FIRST_SHOW instance)
    {
        while (true)
        {
            int num = stream.ReadByte();
            if (num == -1)
            {
                break;
            }
            switch (num)
            {
                case 8:
                    // Only tag 8 is recognised here; anything else, including field 1 sent with
                    // another wire type, is skipped by the fallback below.
                    instance.flag = (int)ProtocolParser.ReadUInt64(stream);
                    continue;
            }
            SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte)num, stream);
            uint field = key.Field;
            if (field == 0)
                throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
        }
        return instance;
    }

    public static CG_REQ_MARK_BOSS_FIRST_SHOW DeserializeLengthDelimited(System.IO.Stream stream, CG_REQ_MARK_BOSS_FIRST_SHOW instance)
    {
        // With an empty body, as a fresh instance produces, the prefix is 0 and the loop ends
        // straight away.
        long num = ProtocolParser.ReadUInt32(stream);
        num += stream.Position;
        while (true)
        {
            if (stream.Position >= num)
            {
                if (stream.Position == num)
                    break;
                else
                    throw new System.InvalidOperationException("Read past max limit");
            }
            int num2 = stream.ReadByte();
            if (num2 == -1)
                throw new System.IO.EndOfStreamException();
            switch (num2)
            {
                case 8:
                    instance.flag = (int)ProtocolParser.ReadUInt64(stream);
                    continue;
            }
            SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte)num2, stream);
            uint field = key.Field;
            if (field == 0)
                throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
        }
        return instance;
    }

    public static CG_REQ_MARK_BOSS_FIRST_SHOW DeserializeLength(System.IO.Stream stream, int length, CG_REQ_MARK_BOSS_FIRST_SHOW instance)
    {
        long num = stream.Position + length;
        while (true)
        {
            if (stream.Position >= num)
            {
                if (stream.Position == num)
                    break;
                else
                    throw new System.InvalidOperationException("Read past max limit");
            }
            int num2 = stream.ReadByte();
            if (num2 == -1)
                throw new System.IO.EndOfStreamException();
            switch (num2)
            {
                case 8:
                    instance.flag = (int)ProtocolParser.ReadUInt64(stream);
                    continue;
            }
            SilentOrbit.ProtocolBuffers.Key key = ProtocolParser.ReadKey((byte)num2, stream);
            uint field = key.Field;
            if (field == 0)
                throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            ProtocolParser.SkipKey(stream, key);
        }
        return instance;
    }

    public static void Serialize(System.IO.Stream stream, CG_REQ_MARK_BOSS_FIRST_SHOW instance)
    {
        // flag is optional on the wire: a fresh instance serializes to zero bytes, and
        // SerializeLengthDelimited then writes only a prefix of 0. Reading that back leaves
        // has_flag false, so a receiver can tell an unset flag from an explicit 0.
        if (instance.has_flag)
        {
            stream.WriteByte((byte)8);
            ProtocolParser.WriteUInt64(stream, (ulong)instance.flag);
        }
    }

    public static byte[] SerializeToBytes(CG_REQ_MARK_BOSS_FIRST_SHOW instance)
    {
        using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
        {
            Serialize(ms, instance);
            return ms.ToArray();
        }
    }

    public static void SerializeLengthDelimited(System.IO.Stream stream, CG_REQ_MARK_BOSS_FIRST_SHOW instance)
    {
        // For an unset flag this writes the single byte 00, the prefix for an empty body.
        byte[] buffer = SerializeToBytes(instance);
        ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
        stream.Write(buffer, 0, buffer.Length);
    }

    public bool has_flag
    {
        get { return m_isHave_flag; }
    }
    public int flag
    {
        get
        {
            return m_flag;
        }
        set
        {
            m_flag = value;
            m_isHave_flag = true;
        }
    }
}

}
