/*
 * Holds one guild-battle attachment record, made of two guild identifiers, an index, a timer, a
 * repeated event log and a match result, and converts it to and from the protocol buffer wire
 * format through the SilentOrbit ProtocolParser helpers. The static Deserialize overloads lead
 * into three loops that differ only in where they stop: at the end of the stream, after a varint
 * length prefix, or after a length the caller gives. Each loop applies defaults and then
 * dispatches on key bytes 8 to 48. Serialize writes fields 1 to 6 in order; it writes most scalars
 * only when their has_ flag is set but always writes the match result. The length-delimited
 * variants wrap that body in a varint length prefix.
 */
namespace ProtobufPacket
{
    [global::System.Serializable]
    public class GuildBattle_Guild_Attach
    {
        #region Default && Constructor

        /// <summary>
        /// Each presence flag is raised only by its property setter and is never lowered in this
        /// class.
        /// </summary>
        private bool m_isHave_attachGuild = false;
        private ulong m_attachGuild;
        private bool m_isHave_attachGuildIndex = false;
        private int m_attachGuildIndex;
        private bool m_isHave_finallyTimer = false;
        private ulong m_finallyTimer;
        private bool m_isHave_eventLog = false;
        private bool m_isHave_guild = false;
        private ulong m_guild;
        private bool m_isHave_matchRes = false;
        /// <summary>
        /// GVG_MATCH_RES is not declared in this class; its value is stored exactly as cast from
        /// the wire.
        /// </summary>
        private GVG_MATCH_RES m_matchRes;
        /// <summary>
        /// Begins empty and non-null, while has_eventLog stays false until the setter is used.
        /// </summary>
        private global::System.Collections.Generic.List<GuildBattle_Event> m_eventLog = new global::System.Collections.Generic.List<GuildBattle_Event>();



        public GuildBattle_Guild_Attach()
        {
        }

        #endregion

        #region Global static Deserialize MethodSet


        /// <summary>
        /// Consumes the stream to its end, so the stream must hold only this message.
        /// </summary>
        public static GuildBattle_Guild_Attach Deserialize(global::System.IO.Stream stream)
        {
            var instance = new GuildBattle_Guild_Attach();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Reads a varint length first and stops exactly after that many bytes, so any later data
        /// in the stream is left untouched.
        /// </summary>
        public static GuildBattle_Guild_Attach DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            var instance = new GuildBattle_Guild_Attach();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static GuildBattle_Guild_Attach DeserializeLength(global::System.IO.Stream stream, int length)
        {
            var instance = new GuildBattle_Guild_Attach();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static GuildBattle_Guild_Attach Deserialize(byte[] buffer)
        {
            var instance = new GuildBattle_Guild_Attach();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }


        /// <summary>
        /// Reuses the caller's instance: earlier event log entries remain and decoded ones are
        /// appended, and guild and finallyTimer keep their old values when their fields are absent.
        /// </summary>
        public static GuildBattle_Guild_Attach Deserialize(byte[] buffer, GuildBattle_Guild_Attach instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static GuildBattle_Guild_Attach Deserialize(global::System.IO.Stream stream, GuildBattle_Guild_Attach instance)
        {
            // Defaults are assigned through the setters, so has_attachGuild and
            // has_attachGuildIndex are true after any decode and Serialize will then write both;
            // an absent field 1 reads as ulong.MaxValue.
            instance.attachGuild = ulong.MaxValue;
            instance.attachGuildIndex = (int)(int)0;
            if(instance.eventLog == null)
                instance.eventLog = new global::System.Collections.Generic.List<GuildBattle_Event>();
            // A message without field 6 yields GVG_MATCH_NORMAL.
            instance.matchRes = GVG_MATCH_RES.GVG_MATCH_NORMAL;


            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                // Keys are (field << 3) | wire type: 8, 16, 24, 40 and 48 are varint fields 1, 2,
                // 3, 5 and 6, and 34 is length-delimited field 4.
                switch (keyByte)
                {
                    case 8:
                        instance.attachGuild = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        // The 64-bit varint is truncated to int, which undoes the sign extension
                        // applied on write; for example, -1 travels as 18446744073709551615 and
                        // reads back as -1.
                        instance.attachGuildIndex = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.finallyTimer = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 34:
                        // Each event is its own length-prefixed nested message, appended in wire
                        // order.
                        instance.eventLog.Add(GuildBattle_Event.DeserializeLengthDelimited(stream));
                        continue;
                    case 40:
                        instance.guild = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48:
                        instance.matchRes = (GVG_MATCH_RES) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Other keys, including known fields sent with an unexpected wire type, are
                    // fully decoded by ReadKey, and their values are skipped and discarded.
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        // A field number of 0 is never valid and shows that the read has lost
                        // alignment.
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }

        public static GuildBattle_Guild_Attach DeserializeLengthDelimited(global::System.IO.Stream stream, GuildBattle_Guild_Attach instance)
        {
            instance.attachGuild = ulong.MaxValue;
            instance.attachGuildIndex = (int)(int)0;
            if(instance.eventLog == null)
                instance.eventLog = new global::System.Collections.Generic.List<GuildBattle_Event>();
            instance.matchRes = GVG_MATCH_RES.GVG_MATCH_NORMAL;


            // limit is taken after the prefix is consumed, so it marks the byte just past this
            // message's body.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
        limit += stream.Position;

            while (true)
            {
                // Only landing exactly on limit ends the loop; being beyond it means a nested read
                // ran past the body.
                if(stream.Position >= limit)
                {
                    if(stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                // Reaching the end of the stream before limit means the prefix promised more bytes
                // than exist.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();

                switch (keyByte)
                {
                    case 8:
                        instance.attachGuild = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.attachGuildIndex = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.finallyTimer = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 34:
                        instance.eventLog.Add(GuildBattle_Event.DeserializeLengthDelimited(stream));
                        continue;
                    case 40:
                        instance.guild = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48:
                        instance.matchRes = (GVG_MATCH_RES) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }
        
        public static GuildBattle_Guild_Attach DeserializeLength(global::System.IO.Stream stream, int length, GuildBattle_Guild_Attach instance)
        {
            instance.attachGuild = ulong.MaxValue;
            instance.attachGuildIndex = (int)(int)0;
            if(instance.eventLog == null)
                instance.eventLog = new global::System.Collections.Generic.List<GuildBattle_Event>();
            instance.matchRes = GVG_MATCH_RES.GVG_MATCH_NORMAL;


            // The caller supplies the length, counted from the current position.
            long limit = stream.Position + length;

            while (true)
            {
                if(stream.Position >= limit)
                {
                    if(stream.Position == limit)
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
                        instance.attachGuild = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.attachGuildIndex = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.finallyTimer = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 34:
                        instance.eventLog.Add(GuildBattle_Event.DeserializeLengthDelimited(stream));
                        continue;
                    case 40:
                        instance.guild = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48:
                        instance.matchRes = (GVG_MATCH_RES) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }
        #endregion


        #region Global static Serialize MethodSet

        /// <summary>
        /// Fields are written in ascending order from 1 to 6, and each scalar except matchRes is
        /// written only when its setter has run.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, GuildBattle_Guild_Attach instance)
        {
            if(instance.has_attachGuild)
            {
                stream.WriteByte(8);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.attachGuild);
            }
            if(instance.has_attachGuildIndex)
            {
                stream.WriteByte(16);
                // A negative index becomes a 10-byte varint because the int is widened to a 64-bit
                // value with sign extension.
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.attachGuildIndex);
            }
            if(instance.has_finallyTimer)
            {
                stream.WriteByte(24);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.finallyTimer);
            }
            // Tests the list for null rather than has_eventLog, so events added to the initial
            // list are written.
            if(instance.eventLog != null)
            {
                foreach (var item in instance.eventLog)
                {
                    stream.WriteByte(34);
                    // Each event goes to a scratch stream first so its length can be written
                    // before its bytes.
                    using(var ms = new global::System.IO.MemoryStream())
                    {
                        GuildBattle_Event.Serialize(ms, item);
                        uint length = (uint)ms.Length;
                        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
                        // Only length bytes of the backing buffer are copied, since GetBuffer can
                        // return extra capacity.
                        stream.Write(ms.GetBuffer(), 0, (int)length);
                    }
                }
            }
            if(instance.has_guild)
            {
                stream.WriteByte(40);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.guild);
            }
            // matchRes is written even when has_matchRes is false, so the output always ends with
            // key 48 and a varint.
            stream.WriteByte(48);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.matchRes);
        }

        /// <summary>
        /// ToArray trims the result to exactly the bytes written.
        /// </summary>
        public static byte[] SerializeToBytes(GuildBattle_Guild_Attach instance)
        {
            using(var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GuildBattle_Guild_Attach instance)
        {
            // The body is built first so its exact size can be used as the prefix; for example, a
            // 4-byte body is written as the byte 4 followed by those 4 bytes.
            byte[] buffer = GuildBattle_Guild_Attach.SerializeToBytes(instance);
            uint length = (uint)buffer.Length;
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
            stream.Write(buffer, 0, buffer.Length);
        }

        #endregion


        #region Property attachGuild
        /// <summary>
        /// True after any decode, because the deserializers assign a default through the setter.
        /// </summary>
        public bool has_attachGuild{
            get{
                return m_isHave_attachGuild;
            }
        }
        
        public ulong attachGuild
        {
            get
            {
                return this.m_attachGuild;
            }
            set
            {
                this.m_attachGuild = value;
                this.m_isHave_attachGuild = true;
            }
        }

        #endregion

        #region Property attachGuildIndex
        public bool has_attachGuildIndex{
            get{
                return m_isHave_attachGuildIndex;
            }
        }
        
        public int attachGuildIndex
        {
            get
            {
                return this.m_attachGuildIndex;
            }
            set
            {
                this.m_attachGuildIndex = value;
                this.m_isHave_attachGuildIndex = true;
            }
        }

        #endregion

        #region Property finallyTimer
        public bool has_finallyTimer{
            get{
                return m_isHave_finallyTimer;
            }
        }
        
        public ulong finallyTimer
        {
            get
            {
                return this.m_finallyTimer;
            }
            set
            {
                this.m_finallyTimer = value;
                this.m_isHave_finallyTimer = true;
            }
        }

        #endregion

        #region Property eventLog
        /// <summary>
        /// False unless a list was assigned through eventLog; the deserializers assign one only
        /// when the list was null.
        /// </summary>
        public bool has_eventLog{
            get{
                return m_isHave_eventLog;
            }
        }
        
        public global::System.Collections.Generic.List<GuildBattle_Event> eventLog
        {
            get
            {
                return this.m_eventLog;
            }
            set
            {
                this.m_eventLog = value;
                this.m_isHave_eventLog = true;
            }
        }

        #endregion

        #region Property guild
        public bool has_guild{
            get{
                return m_isHave_guild;
            }
        }
        
        public ulong guild
        {
            get
            {
                return this.m_guild;
            }
            set
            {
                this.m_guild = value;
                this.m_isHave_guild = true;
            }
        }

        #endregion

        #region Property matchRes
        /// <summary>
        /// True after any decode, since the deserializers assign a default; Serialize does not
        /// check it.
        /// </summary>
        public bool has_matchRes{
            get{
                return m_isHave_matchRes;
            }
        }
        
        public GVG_MATCH_RES matchRes
        {
            get
            {
                return this.m_matchRes;
            }
            set
            {
                this.m_matchRes = value;
                this.m_isHave_matchRes = true;
            }
        }

        #endregion

    }
}
