/*
 * Holds one guild record for a guild battle and converts it to and from the protocol buffer wire
 * format through the SilentOrbit ProtocolParser helpers. The static Deserialize overloads all lead
 * into three loops that differ only in where they stop: at the end of the stream, after a varint
 * length prefix, or after a length the caller gives. Each loop creates or reuses an instance,
 * applies defaults and then dispatches on the key byte. Serialize writes field 1 as repeated
 * nested GuildBattle_Point messages, field 2 as the state varint and field 3 as the timer varint,
 * and the length-delimited variants wrap that body in a length prefix. Every property setter also
 * raises its has_ flag, and Serialize checks that flag for the timer.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace ProtobufPacket
{
    [global::System.Serializable]
    public class GuildBattle_Guild
    {
        #region Default && Constructor

        /// <summary>
        /// Each presence flag is raised only by its property setter, and nothing shown lowers it,
        /// so it records whether a value was ever assigned rather than whether it came from the
        /// wire.
        /// </summary>
        private bool m_isHave_points = false;
        private bool m_isHave_state = false;
        private global::ProtobufPacket.GuildBattle_Guild.GUILD_BATTLE_GUILD_STATE m_state;
        private bool m_isHave_finallyTimer = false;
        private ulong m_finallyTimer;
        /// <summary>
        /// Starts as an empty list, so points is never null on a fresh instance even though
        /// has_points stays false until the setter runs.
        /// </summary>
        private global::System.Collections.Generic.List<GuildBattle_Point> m_points = new global::System.Collections.Generic.List<GuildBattle_Point>();


        /// <summary>
        /// Empty; all defaults come from the field initializers above.
        /// </summary>
        public GuildBattle_Guild()
        {
        }

        #endregion

        #region Enum
    public enum GUILD_BATTLE_GUILD_STATE
    {
        /// <summary>
        /// NORMAL is the value the deserializers assign before reading, so a message without field
        /// 2 decodes as NORMAL.
        /// </summary>
        NORMAL = 0,
        DEFEAT = 1
    }

        #endregion

        #region Global static Deserialize MethodSet


        /// <summary>
        /// Reads until the stream reports its end, so the stream must hold exactly this message;
        /// use DeserializeLengthDelimited when more data follows.
        /// </summary>
        public static GuildBattle_Guild Deserialize(global::System.IO.Stream stream)
        {
            var instance = new GuildBattle_Guild();
            Deserialize(stream, instance);
            return instance;
        }

        public static GuildBattle_Guild DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            var instance = new GuildBattle_Guild();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// length counts bytes from the current stream position, and the read must end exactly
        /// there.
        /// </summary>
        public static GuildBattle_Guild DeserializeLength(global::System.IO.Stream stream, int length)
        {
            var instance = new GuildBattle_Guild();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// Wrapping the array in a MemoryStream makes the end of the array the end of the message.
        /// </summary>
        public static GuildBattle_Guild Deserialize(byte[] buffer)
        {
            var instance = new GuildBattle_Guild();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }


        /// <summary>
        /// Fills the caller's instance, so points already in its list are kept and decoded points
        /// are appended after them.
        /// </summary>
        public static GuildBattle_Guild Deserialize(byte[] buffer, GuildBattle_Guild instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static GuildBattle_Guild Deserialize(global::System.IO.Stream stream, GuildBattle_Guild instance)
        {
            // Replaces a null list left by the setter so the Add calls below cannot hit null; this
            // assignment also raises has_points.
            if(instance.points == null)
                instance.points = new global::System.Collections.Generic.List<GuildBattle_Point>();
            // The value is assigned through the setter, so has_state is true after any decode,
            // even when field 2 is absent.
            instance.state = GuildBattle_Guild.GUILD_BATTLE_GUILD_STATE.NORMAL;

            while (true)
            {
                // ReadByte returns -1 only at the end of the stream, which is the normal exit for
                // this top-level form.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                // Single-byte keys are (field << 3) | wire type: 10 is field 1 length-delimited,
                // 16 is field 2 varint, and 24 is field 3 varint.
                switch (keyByte)
                {
                    case 10:
                        instance.points.Add(GuildBattle_Point.DeserializeLengthDelimited(stream));
                        continue;
                    case 16:
                        // The varint is cast straight to the enum, so numbers other than 0 and 1
                        // are stored without any check.
                        instance.state = (GuildBattle_Guild.GUILD_BATTLE_GUILD_STATE) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.finallyTimer = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Any other key, including a known field sent with a different wire type, is
                    // decoded in full by ReadKey (it may span more bytes) and its value is
                    // skipped, so unknown data is dropped rather than kept.
                    default:
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        // Field number 0 cannot occur in valid data, so it signals a misaligned
                        // read.
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }

        public static GuildBattle_Guild DeserializeLengthDelimited(global::System.IO.Stream stream, GuildBattle_Guild instance)
        {
            if(instance.points == null)
                instance.points = new global::System.Collections.Generic.List<GuildBattle_Point>();
            instance.state = GuildBattle_Guild.GUILD_BATTLE_GUILD_STATE.NORMAL;

            // The prefix is read before Position is added, so limit excludes the prefix bytes; for
            // example, a prefix of 5 that leaves Position at 12 gives a limit of 17.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
        limit += stream.Position;

            while (true)
            {
                // Stopping exactly at limit is the only clean exit. Going past it means a nested
                // value ran beyond this message's bytes, and reaching the end of the stream first
                // throws below.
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
                    case 10:
                        instance.points.Add(GuildBattle_Point.DeserializeLengthDelimited(stream));
                        continue;
                    case 16:
                        instance.state = (GuildBattle_Guild.GUILD_BATTLE_GUILD_STATE) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.finallyTimer = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
        
        public static GuildBattle_Guild DeserializeLength(global::System.IO.Stream stream, int length, GuildBattle_Guild instance)
        {
            if(instance.points == null)
                instance.points = new global::System.Collections.Generic.List<GuildBattle_Point>();
            instance.state = GuildBattle_Guild.GUILD_BATTLE_GUILD_STATE.NORMAL;

            // Same bounded loop as the length-delimited form, except the caller supplies the
            // length instead of a prefix being read.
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
                    case 10:
                        instance.points.Add(GuildBattle_Point.DeserializeLengthDelimited(stream));
                        continue;
                    case 16:
                        instance.state = (GuildBattle_Guild.GUILD_BATTLE_GUILD_STATE) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.finallyTimer = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
        /// Fields are written in the order 1, 2, 3, matching the key values the readers switch on.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, GuildBattle_Guild instance)
        {
            // Tests the list for null, not has_points, so points added to the initial list are
            // written even though the flag is false.
            if(instance.points != null)
            {
                foreach (var item in instance.points)
                {
                    stream.WriteByte(10);
                    // Each point is first written to a scratch stream so its byte length is known
                    // before the length prefix is written.
                    using(var ms = new global::System.IO.MemoryStream())
                    {
                        GuildBattle_Point.Serialize(ms, item);
                        uint length = (uint)ms.Length;
                        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
                        // GetBuffer may return a backing array larger than the data, so only
                        // length bytes are copied.
                        stream.Write(ms.GetBuffer(), 0, (int)length);
                    }
                }
            }
                // State is written on every call regardless of has_state, so a default NORMAL
                // still costs two bytes (16, 0).
                stream.WriteByte(16);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.state);
            // The timer is written only after its setter has run, so a timer that was never set is
            // left out rather than sent as 0.
            if(instance.has_finallyTimer)
            {
                stream.WriteByte(24);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.finallyTimer);
            }
        }

        /// <summary>
        /// ToArray returns exactly the bytes written, which SerializeLengthDelimited relies on for
        /// its prefix.
        /// </summary>
        public static byte[] SerializeToBytes(GuildBattle_Guild instance)
        {
            using(var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GuildBattle_Guild instance)
        {
            // The body is built in full first so its length is known; for example, a 3-byte body
            // is written as the byte 3 followed by those 3 bytes.
            byte[] buffer = GuildBattle_Guild.SerializeToBytes(instance);
            uint length = (uint)buffer.Length;
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
            stream.Write(buffer, 0, buffer.Length);
        }

        #endregion


        #region Property points
        /// <summary>
        /// Becomes true only after a list is assigned through points; adding to the existing list
        /// does not change it.
        /// </summary>
        public bool has_points{
            get{
                return m_isHave_points;
            }
        }
        
        public global::System.Collections.Generic.List<GuildBattle_Point> points
        {
            get
            {
                return this.m_points;
            }
            set
            {
                this.m_points = value;
                this.m_isHave_points = true;
            }
        }

        #endregion

        #region Property state
        public bool has_state{
            get{
                return m_isHave_state;
            }
        }
        
        public global::ProtobufPacket.GuildBattle_Guild.GUILD_BATTLE_GUILD_STATE state
        {
            get
            {
                return this.m_state;
            }
            set
            {
                this.m_state = value;
                this.m_isHave_state = true;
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

    }
}
