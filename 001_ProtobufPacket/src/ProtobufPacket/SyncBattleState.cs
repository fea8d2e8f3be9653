/*
 * Groups one nested BattleSync message with two repeated lists, of RoleSync and AITargetSync
 * entries, and converts them to and from protobuf wire format. Every nested value is
 * length-delimited: tags 10, 18 and 26 are fields 1, 2 and 3 with wire type 2. Each tag is
 * followed by a varint length and the child's bytes, and the readers pass each value to the child
 * type's DeserializeLengthDelimited. Unlike the scalar messages, Serialize chooses what to write
 * by null checks, not by the has_ flags. The readers append to the lists and merge into an
 * existing battleSync, so reusing an instance accumulates content.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ProtobufPacket
{
    [System.Serializable]
    public class SyncBattleState
    {
        /// <summary>
        /// Raised by the setter, but Serialize ignores it and writes battleSync whenever it is
        /// non-null. Assigning null therefore leaves has_battleSync true while nothing is sent.
        /// </summary>
        bool m_isHave_battleSync;
        public BattleSync battleSync
        {
            get{return this.m_battleSync;}
            set{this.m_battleSync = value;this.m_isHave_battleSync=true;}
        }
        BattleSync m_battleSync;
        public bool has_battleSync
        {
            get{return this.m_isHave_battleSync;}
        }
        bool m_isHave_roleSyncs;
        public List<RoleSync> roleSyncs
        {
            get{return this.m_roleSyncs;}
            set{this.m_roleSyncs = value;this.m_isHave_roleSyncs=true;}
        }
        /// <summary>
        /// Starts as an empty list without raising has_roleSyncs. The flag turns true only when the
        /// setter runs, including when a reader replaces a null list.
        /// </summary>
        private System.Collections.Generic.List<RoleSync> m_roleSyncs = new System.Collections.Generic.List<RoleSync>();
        public bool has_roleSyncs
        {
            get{return this.m_isHave_roleSyncs;}
        }
        bool m_isHave_aiTargetSync;
        public List<AITargetSync> aiTargetSync
        {
            get{return this.m_aiTargetSync;}
            set{this.m_aiTargetSync = value;this.m_isHave_aiTargetSync=true;}
        }
        /// <summary>
        /// Same pattern as m_roleSyncs: non-null from construction, with its flag still false.
        /// </summary>
        private System.Collections.Generic.List<AITargetSync> m_aiTargetSync = new System.Collections.Generic.List<AITargetSync>();
        public bool has_aiTargetSync
        {
            get{return this.m_isHave_aiTargetSync;}
        }
        public static SyncBattleState Deserialize(System.IO.Stream stream)
        {
            SyncBattleState instance = new SyncBattleState();Deserialize(stream, instance);return instance;
        }
        public static SyncBattleState DeserializeLengthDelimited(System.IO.Stream stream)
        {
            SyncBattleState instance = new SyncBattleState();DeserializeLengthDelimited(stream, instance);return instance;
        }
        public static SyncBattleState DeserializeLength(System.IO.Stream stream, int length)
        {
            SyncBattleState instance = new SyncBattleState();DeserializeLength(stream, length, instance);return instance;
        }
        public static SyncBattleState Deserialize(byte[] buffer)
        {
            SyncBattleState instance = new SyncBattleState();
            using(var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Merges into the given instance: list entries are appended after the existing ones, and
        /// an existing battleSync is updated in place.
        /// </summary>
        public static SyncBattleState Deserialize(byte[] buffer, SyncBattleState instance)
        {
            using(var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static SyncBattleState Deserialize(System.IO.Stream stream, SyncBattleState instance)
        {
            // Lists nulled through the setter are recreated so the Add calls below never meet
            // null; going through the setter also raises their has_ flags.
            if(instance.roleSyncs == null)
                instance.roleSyncs = new System.Collections.Generic.List<RoleSync>();
            if(instance.aiTargetSync == null)
                instance.aiTargetSync = new System.Collections.Generic.List<AITargetSync>();
            while (true)
            {
                int num = stream.ReadByte();
                // End of stream ends the top-level message. An empty stream leaves battleSync as
                // it was (null on a new instance) and the lists unchanged.
                if (num == -1)
                    break;
                switch(num)
                {
                    // Field 1 is a single embedded message. When one already exists, a further
                    // field 1 is merged into it by the in-place overload, so later values
                    // overwrite earlier ones field by field, as in protobuf merging of a singular
                    // message.
                    case 10:
                        if(instance.battleSync == null)
                            instance.battleSync = BattleSync.DeserializeLengthDelimited(stream);
                        else
                            BattleSync.DeserializeLengthDelimited(stream, instance.battleSync);
                        continue;
                    case 18:
                        // Each occurrence of field 2 adds one list entry with its own length
                        // prefix, and entries keep their stream order.
                        instance.roleSyncs.Add(RoleSync.DeserializeLengthDelimited(stream));
                        continue;
                    case 26:
                        // Same for field 3. AITargetSync's prefixed reader throws if an entry
                        // overruns its own prefix.
                        instance.aiTargetSync.Add(AITargetSync.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        // Other bytes are decoded as full keys and their values skipped; field 0
                        // means misaligned input.
                        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                        if (key.Field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        public static SyncBattleState DeserializeLengthDelimited(System.IO.Stream stream, SyncBattleState instance)
        {
            if(instance.roleSyncs == null)
                instance.roleSyncs = new System.Collections.Generic.List<RoleSync>();
            if(instance.aiTargetSync == null)
                instance.aiTargetSync = new System.Collections.Generic.List<AITargetSync>();
            // The absolute end is the varint prefix plus Position. For example, a prefix of 20 at
            // Position 2 ends at 22, and every child read inside must finish by then or the check
            // after the loop fails.
            long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            length += stream.Position;
            while(stream.Position < length)
            {
                int num = stream.ReadByte();
                if (num == -1)
                    throw new System.IO.EndOfStreamException();
                switch(num)
                {
                    case 10:
                        if(instance.battleSync == null)
                            instance.battleSync = BattleSync.DeserializeLengthDelimited(stream);
                        else
                            BattleSync.DeserializeLengthDelimited(stream, instance.battleSync);
                        continue;
                    case 18:
                        instance.roleSyncs.Add(RoleSync.DeserializeLengthDelimited(stream));
                        continue;
                    case 26:
                        instance.aiTargetSync.Add(AITargetSync.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                        if (key.Field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            // A Position past the end means a child or a skipped value crossed the declared
            // boundary.
            if(stream.Position != length)
                throw new System.InvalidOperationException("Read past max limit");
            return instance;
        }
        public static SyncBattleState DeserializeLength(System.IO.Stream stream, int length, SyncBattleState instance)
        {
            if(instance.roleSyncs == null)
                instance.roleSyncs = new System.Collections.Generic.List<RoleSync>();
            if(instance.aiTargetSync == null)
                instance.aiTargetSync = new System.Collections.Generic.List<AITargetSync>();
            // The limit comes from the caller rather than from a prefix in the stream.
            long limit = stream.Position + length;
            while(stream.Position < limit)
            {
                int num = stream.ReadByte();
                if (num == -1)
                    throw new System.IO.EndOfStreamException();
                switch(num)
                {
                    case 10:
                        if(instance.battleSync == null)
                            instance.battleSync = BattleSync.DeserializeLengthDelimited(stream);
                        else
                            BattleSync.DeserializeLengthDelimited(stream, instance.battleSync);
                        continue;
                    case 18:
                        instance.roleSyncs.Add(RoleSync.DeserializeLengthDelimited(stream));
                        continue;
                    case 26:
                        instance.aiTargetSync.Add(AITargetSync.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                        if (key.Field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            if(stream.Position != limit)
                throw new System.InvalidOperationException("Read past max limit");
            return instance;
        }
        /// <summary>
        /// Writes battleSync, then every roleSyncs entry, then every aiTargetSync entry, each as
        /// tag byte, varint length and body. An empty list writes nothing, and a list of three
        /// entries writes its tag three times.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, SyncBattleState instance)
        {
            if (instance.battleSync != null)
            {
                stream.WriteByte((byte)10);
                // The child is serialized into a scratch MemoryStream first, because its byte
                // length must be written before its body.
                using(var msTemp = new System.IO.MemoryStream())
                {
                    BattleSync.Serialize(msTemp, instance.battleSync);
                    uint templength = (uint)msTemp.Length;
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, templength);
                    // GetBuffer exposes the stream's internal array, which can be longer than the
                    // data, so the write is bounded by templength rather than by the array size.
                    stream.Write(msTemp.GetBuffer(), 0, (int)templength);
                }
            }
            if(instance.roleSyncs != null)
            {
                foreach (var i in instance.roleSyncs)
                {
                    stream.WriteByte((byte)18);
                    using(var msTemp = new System.IO.MemoryStream())
                    {
                        RoleSync.Serialize(msTemp, i);
                        uint templength = (uint)msTemp.Length;
                        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, templength);
                        stream.Write(msTemp.GetBuffer(), 0, (int)templength);
                    }
                }
            }
            if(instance.aiTargetSync != null)
            {
                foreach (var i in instance.aiTargetSync)
                {
                    stream.WriteByte((byte)26);
                    using(var msTemp = new System.IO.MemoryStream())
                    {
                        AITargetSync.Serialize(msTemp, i);
                        uint templength = (uint)msTemp.Length;
                        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, templength);
                        stream.Write(msTemp.GetBuffer(), 0, (int)templength);
                    }
                }
            }
        }
        /// <summary>
        /// ToArray copies only the bytes written, unlike the GetBuffer calls in Serialize.
        /// </summary>
        public static byte[] SerializeToBytes(SyncBattleState instance)
        {
            using(var stream = new System.IO.MemoryStream())
            {
                Serialize(stream, instance);
                return stream.ToArray();
            }
        }
        /// <summary>
        /// Builds the full body first so its size is known, then writes the varint length and the
        /// body, matching DeserializeLengthDelimited.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, SyncBattleState instance)
        {
            var data = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
    }
}
