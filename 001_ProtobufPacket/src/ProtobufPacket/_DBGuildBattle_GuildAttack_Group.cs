/*
 * Holds a list of GuildBattle_Guild_Attach records as repeated field 1 and converts it to and from
 * the protocol buffer wire format with the SilentOrbit ProtocolParser helpers. The static
 * Deserialize overloads share one loop shape that stops at the end of the stream, after a varint
 * length prefix, or after a length the caller gives, and each nested record is read through
 * GuildBattle_Guild_Attach.DeserializeLengthDelimited. Serialize writes each record as key 10,
 * then a length, then the record's bytes, so an empty or null list produces no output at all.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace ProtobufPacket
{
    [global::System.Serializable]
    public class _DBGuildBattle_GuildAttack_Group
    {
        #region Default && Constructor

        /// <summary>
        /// Raised only by the info setter; no code shown lowers it.
        /// </summary>
        private bool m_isHave_info = false;
        /// <summary>
        /// Non-null from the start, so records can be added without assigning info, though has_info
        /// then stays false.
        /// </summary>
        private global::System.Collections.Generic.List<GuildBattle_Guild_Attach> m_info = new global::System.Collections.Generic.List<GuildBattle_Guild_Attach>();


        public _DBGuildBattle_GuildAttack_Group()
        {
        }

        #endregion

        #region Global static Deserialize MethodSet


        /// <summary>
        /// Reads until the end of the stream; given an empty stream it returns an empty list.
        /// </summary>
        public static _DBGuildBattle_GuildAttack_Group Deserialize(global::System.IO.Stream stream)
        {
            var instance = new _DBGuildBattle_GuildAttack_Group();
            Deserialize(stream, instance);
            return instance;
        }

        public static _DBGuildBattle_GuildAttack_Group DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            var instance = new _DBGuildBattle_GuildAttack_Group();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static _DBGuildBattle_GuildAttack_Group DeserializeLength(global::System.IO.Stream stream, int length)
        {
            var instance = new _DBGuildBattle_GuildAttack_Group();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static _DBGuildBattle_GuildAttack_Group Deserialize(byte[] buffer)
        {
            var instance = new _DBGuildBattle_GuildAttack_Group();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }


        /// <summary>
        /// Records already in the instance's list stay, and decoded ones are appended after them.
        /// </summary>
        public static _DBGuildBattle_GuildAttack_Group Deserialize(byte[] buffer, _DBGuildBattle_GuildAttack_Group instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static _DBGuildBattle_GuildAttack_Group Deserialize(global::System.IO.Stream stream, _DBGuildBattle_GuildAttack_Group instance)
        {
            // Supplies a list only when it is null; this assignment also raises has_info.
            if(instance.info == null)
                instance.info = new global::System.Collections.Generic.List<GuildBattle_Guild_Attach>();

            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                // 10 is field 1 with wire type 2, that is (1 << 3) | 2, a length-delimited nested
                // record.
                switch (keyByte)
                {
                    case 10:
                        // The nested reader consumes its own length prefix and stops at its own
                        // end, so this loop resumes at the next key.
                        instance.info.Add(GuildBattle_Guild_Attach.DeserializeLengthDelimited(stream));
                        continue;
                    // Any other key is decoded by ReadKey and its value is skipped, so unknown
                    // fields are dropped.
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

        public static _DBGuildBattle_GuildAttack_Group DeserializeLengthDelimited(global::System.IO.Stream stream, _DBGuildBattle_GuildAttack_Group instance)
        {
            if(instance.info == null)
                instance.info = new global::System.Collections.Generic.List<GuildBattle_Guild_Attach>();

            // The prefix is read before Position is added, so limit points just past the body; for
            // example, a prefix of 20 with Position then at 2 gives a limit of 22.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
        limit += stream.Position;

            while (true)
            {
                // Only an exact landing on limit ends the loop; going past it means a nested
                // record overran this body.
                if(stream.Position >= limit)
                {
                    if(stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                // Running out of data before limit means the prefix claimed more bytes than exist.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();

                switch (keyByte)
                {
                    case 10:
                        instance.info.Add(GuildBattle_Guild_Attach.DeserializeLengthDelimited(stream));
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
        
        public static _DBGuildBattle_GuildAttack_Group DeserializeLength(global::System.IO.Stream stream, int length, _DBGuildBattle_GuildAttack_Group instance)
        {
            if(instance.info == null)
                instance.info = new global::System.Collections.Generic.List<GuildBattle_Guild_Attach>();

            // Here the caller gives the body length, counted from the current position.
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
                        instance.info.Add(GuildBattle_Guild_Attach.DeserializeLengthDelimited(stream));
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
        /// Uses a null check instead of has_info, so records added to the initial list are written.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, _DBGuildBattle_GuildAttack_Group instance)
        {
            if(instance.info != null)
            {
                foreach (var item in instance.info)
                {
                    stream.WriteByte(10);
                    // A scratch stream gives each record's length before its prefix is written,
                    // and only length bytes of the GetBuffer array are copied, since that array
                    // can hold spare capacity.
                    using(var ms = new global::System.IO.MemoryStream())
                    {
                        GuildBattle_Guild_Attach.Serialize(ms, item);
                        uint length = (uint)ms.Length;
                        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
                        stream.Write(ms.GetBuffer(), 0, (int)length);
                    }
                }
            }
        }

        public static byte[] SerializeToBytes(_DBGuildBattle_GuildAttack_Group instance)
        {
            using(var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// With an empty list the body is zero bytes, so the output is the single prefix byte 0.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, _DBGuildBattle_GuildAttack_Group instance)
        {
            byte[] buffer = _DBGuildBattle_GuildAttack_Group.SerializeToBytes(instance);
            uint length = (uint)buffer.Length;
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
            stream.Write(buffer, 0, buffer.Length);
        }

        #endregion


        #region Property info
        /// <summary>
        /// Stays false until a list is assigned through info, even if the existing list has items.
        /// </summary>
        public bool has_info{
            get{
                return m_isHave_info;
            }
        }
        
        public global::System.Collections.Generic.List<GuildBattle_Guild_Attach> info
        {
            get
            {
                return this.m_info;
            }
            set
            {
                this.m_info = value;
                this.m_isHave_info = true;
            }
        }

        #endregion

    }
}
