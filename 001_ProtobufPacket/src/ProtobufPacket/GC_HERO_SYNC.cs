/*
 * Reads and writes a message carrying a list of hero records, a level, an experience value, a
 * current hero id, a default skin, a list of talisman records and a list of integer talisman
 * skins. It uses the Protocol Buffers wire format through the SilentOrbit ProtocolParser helpers.
 * The byte-array and stream Deserialize overloads lead into three decode loops, which stop at end
 * of stream, after a varint length prefix's worth of bytes, or after a length the caller gives.
 * Nested _HERO and _TALISMAN records are each framed as a length-prefixed body: they are written
 * through their own Serialize and read back through their own DeserializeLengthDelimited on the
 * shared stream. Each property setter raises the presence flag that the matching has_ property
 * reports.
 */
using System;
using System.Collections.Generic;

namespace ProtobufPacket
{
    [global::System.Serializable]
    public class GC_HERO_SYNC
    {
        /// <summary>
        /// The list starts empty from the field initializer without raising this flag. The flag
        /// becomes true only when HeroList is assigned through its setter.
        /// </summary>
        private bool m_isHave_HeroList;
        private List<global::ProtobufPacket._HERO> m_HeroList = new List<global::ProtobufPacket._HERO>();
        private bool m_isHave_Level;
        private int m_Level;
        private bool m_isHave_Exp;
        private int m_Exp;
        private bool m_isHave_CurHeroId;
        private int m_CurHeroId;
        /// <summary>
        /// Of all the presence flags, only this one changes what Serialize emits. DefaultSkin is
        /// written only when this flag is true, while Level, Exp and CurHeroId are written
        /// regardless.
        /// </summary>
        private bool m_isHave_DefaultSkin;
        private int m_DefaultSkin;
        private bool m_isHave_TalismanList;
        private List<global::ProtobufPacket._TALISMAN> m_TalismanList = new List<global::ProtobufPacket._TALISMAN>();
        private bool m_isHave_TalismanSkinList;
        private List<int> m_TalismanSkinList = new List<int>();

        public GC_HERO_SYNC() { }

        /// <summary>
        /// Reads to the end of the stream, so nothing may follow the message in it.
        /// </summary>
        public static global::ProtobufPacket.GC_HERO_SYNC Deserialize(global::System.IO.Stream stream)
        {
            global::ProtobufPacket.GC_HERO_SYNC instance = new global::ProtobufPacket.GC_HERO_SYNC();
            global::ProtobufPacket.GC_HERO_SYNC.Deserialize(stream, instance);
            return instance;
        }

        public static global::ProtobufPacket.GC_HERO_SYNC DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            global::ProtobufPacket.GC_HERO_SYNC instance = new global::ProtobufPacket.GC_HERO_SYNC();
            global::ProtobufPacket.GC_HERO_SYNC.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static global::ProtobufPacket.GC_HERO_SYNC DeserializeLength(global::System.IO.Stream stream, int length)
        {
            global::ProtobufPacket.GC_HERO_SYNC instance = new global::ProtobufPacket.GC_HERO_SYNC();
            global::ProtobufPacket.GC_HERO_SYNC.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static global::ProtobufPacket.GC_HERO_SYNC Deserialize(byte[] buffer)
        {
            global::ProtobufPacket.GC_HERO_SYNC instance = new global::ProtobufPacket.GC_HERO_SYNC();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                global::ProtobufPacket.GC_HERO_SYNC.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Merging into an existing instance appends to its three lists and overwrites any scalar
        /// field present in the buffer. Scalars absent from the buffer keep their values and flags.
        /// </summary>
        public static global::ProtobufPacket.GC_HERO_SYNC Deserialize(byte[] buffer, global::ProtobufPacket.GC_HERO_SYNC instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                return global::ProtobufPacket.GC_HERO_SYNC.Deserialize(ms, instance);
        }


        public static global::ProtobufPacket.GC_HERO_SYNC Deserialize(global::System.IO.Stream stream, global::ProtobufPacket.GC_HERO_SYNC instance)
        {
            // These guards recreate any list a caller set to null, so the Add calls below cannot
            // throw. Recreating a list goes through its setter, which raises that list's presence
            // flag.
            if (instance.HeroList == null)
                instance.HeroList = new List<global::ProtobufPacket._HERO>();
            if (instance.TalismanList == null)
                instance.TalismanList = new List<global::ProtobufPacket._TALISMAN>();
            if (instance.TalismanSkinList == null)
                instance.TalismanSkinList = new List<int>();
            while (true)
            {
                // The key bytes follow (field << 3) | wireType. 10 is field 1 length-delimited,
                // 16, 24, 32 and 40 are fields 2 to 5 as varints, 50 is field 6 length-delimited,
                // and 56 is field 7 as a varint.
                int key = stream.ReadByte();
                if (key == -1)
                    break;
                switch (key)
                {
                    default:
                        {
                            // Any key byte not listed is decoded in full and its payload skipped,
                            // so fields without a case here pass without error.
                            global::SilentOrbit.ProtocolBuffers.Key k = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
                            if (k.Field == 0)
                                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, k);
                            continue;
                        }
                    case 10:
                        // The nested reader gets the shared stream positioned at the varint length
                        // that Serialize writes before each hero body. It must leave the stream
                        // just after that body so the next key is read correctly.
                        instance.HeroList.Add(global::ProtobufPacket._HERO.DeserializeLengthDelimited(stream));
                        continue;
                    case 16:
                        // The 64-bit varint is cast to int, which in the unchecked context keeps
                        // the low 32 bits, so a negative value written as ten bytes round-trips.
                        instance.Level = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.Exp = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.CurHeroId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        // Assigning through the setter raises has_DefaultSkin. A decoded message
                        // that contained field 5 therefore writes it again when re-serialized, and
                        // one that did not contain it does not.
                        instance.DefaultSkin = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 50:
                        // Each talisman occurrence appends one record, decoded from its own
                        // length-prefixed body.
                        instance.TalismanList.Add(global::ProtobufPacket._TALISMAN.DeserializeLengthDelimited(stream));
                        continue;
                    case 56:
                        // Each skin value arrives as its own key-plus-varint pair. A packed form
                        // of field 7 would use key byte 58, which has no case here and is skipped.
                        instance.TalismanSkinList.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                }
            }

            return instance;
        }

        public static global::ProtobufPacket.GC_HERO_SYNC DeserializeLengthDelimited(global::System.IO.Stream stream, global::ProtobufPacket.GC_HERO_SYNC instance)
        {
            if (instance.HeroList == null)
                instance.HeroList = new List<global::ProtobufPacket._HERO>();
            if (instance.TalismanList == null)
                instance.TalismanList = new List<global::ProtobufPacket._TALISMAN>();
            if (instance.TalismanSkinList == null)
                instance.TalismanSkinList = new List<int>();
            // The varint body length plus the position after the prefix gives the absolute limit.
            // For example, a length of 20 read ending at position 2 gives a limit of 22.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int key = stream.ReadByte();
                // Running out of bytes before the limit means the input is truncated.
                if (key == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (key)
                {
                    default:
                        {
                            global::SilentOrbit.ProtocolBuffers.Key k = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
                            if (k.Field == 0)
                                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, k);
                            continue;
                        }
                    case 10:
                        // A nested record read here shares the outer limit. If its own framing
                        // carries Position past the outer limit, the loop ends and the final
                        // position check throws.
                        instance.HeroList.Add(global::ProtobufPacket._HERO.DeserializeLengthDelimited(stream));
                        continue;
                    case 16:
                        instance.Level = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.Exp = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.CurHeroId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.DefaultSkin = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 50:
                        instance.TalismanList.Add(global::ProtobufPacket._TALISMAN.DeserializeLengthDelimited(stream));
                        continue;
                    case 56:
                        instance.TalismanSkinList.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                }
            }

            // Rejects any read that overshot the body, instead of returning with bytes of whatever
            // follows consumed.
            if (stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }

        public static global::ProtobufPacket.GC_HERO_SYNC DeserializeLength(global::System.IO.Stream stream, int length, global::ProtobufPacket.GC_HERO_SYNC instance)
        {
            if (instance.HeroList == null)
                instance.HeroList = new List<global::ProtobufPacket._HERO>();
            if (instance.TalismanList == null)
                instance.TalismanList = new List<global::ProtobufPacket._TALISMAN>();
            if (instance.TalismanSkinList == null)
                instance.TalismanSkinList = new List<int>();
            // The caller supplies the byte count, and no prefix is read.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int key = stream.ReadByte();
                if (key == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (key)
                {
                    default:
                        {
                            global::SilentOrbit.ProtocolBuffers.Key k = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)key, stream);
                            if (k.Field == 0)
                                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, k);
                            continue;
                        }
                    case 10:
                        instance.HeroList.Add(global::ProtobufPacket._HERO.DeserializeLengthDelimited(stream));
                        continue;
                    case 16:
                        instance.Level = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.Exp = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.CurHeroId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.DefaultSkin = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 50:
                        instance.TalismanList.Add(global::ProtobufPacket._TALISMAN.DeserializeLengthDelimited(stream));
                        continue;
                    case 56:
                        instance.TalismanSkinList.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                }
            }

            if (stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }
        
        public static void Serialize(global::System.IO.Stream stream, global::ProtobufPacket.GC_HERO_SYNC instance)
        {
            // A null or empty hero list writes nothing for field 1.
            if (instance.HeroList != null)
            {
                foreach (global::ProtobufPacket._HERO element in instance.HeroList)
                {
                    stream.WriteByte(10);
                    // Each hero is serialized into its own MemoryStream first, because its byte
                    // length must come before it on the wire. For example, a 4-byte body goes out
                    // as 10, 4, then those 4 bytes.
                    using (var ms = new global::System.IO.MemoryStream())
                    {
                        global::ProtobufPacket._HERO.Serialize(ms, element);
                        // Length counts only the bytes written, which can be fewer than the size
                        // of the stream's internal array.
                        uint msLength = (uint)ms.Length;
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msLength);
                        // GetBuffer returns the internal array without copying it. That array may
                        // be longer than the data, which is why the count is limited to msLength.
                        stream.Write(ms.GetBuffer(), 0, (int)msLength);
                    }
                }
            }
            // Level, Exp and CurHeroId are emitted whether or not their flags are set, so unset
            // values go out as 0.
            stream.WriteByte(16);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Level);
            stream.WriteByte(24);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Exp);
            stream.WriteByte(32);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.CurHeroId);
            // DefaultSkin is emitted only when has_DefaultSkin is true. An instance that never had
            // the skin assigned therefore sends no field 5, and the receiver's flag stays false.
            if (instance.has_DefaultSkin)
            {
                stream.WriteByte(40);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.DefaultSkin);
            }
            if (instance.TalismanList != null)
            {
                foreach (global::ProtobufPacket._TALISMAN element in instance.TalismanList)
                {
                    stream.WriteByte(50);
                    using (var ms = new global::System.IO.MemoryStream())
                    {
                        // Talisman bodies use the same buffer-then-prefix framing as heroes, under
                        // key byte 50.
                        global::ProtobufPacket._TALISMAN.Serialize(ms, element);
                        uint msLength = (uint)ms.Length;
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msLength);
                        stream.Write(ms.GetBuffer(), 0, (int)msLength);
                    }
                }
            }
            // Each skin is written as its own key byte 56 and varint, one pair per element.
            // Negative values take ten bytes after the cast to ulong.
            if (instance.TalismanSkinList != null)
            {
                foreach (int element in instance.TalismanSkinList)
                {
                    stream.WriteByte(56);
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)element);
                }
            }
        }

        public static byte[] SerializeToBytes(global::ProtobufPacket.GC_HERO_SYNC instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                global::ProtobufPacket.GC_HERO_SYNC.Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, global::ProtobufPacket.GC_HERO_SYNC instance)
        {
            // The whole message is built in memory so its length can go first as a varint.
            byte[] buffer = global::ProtobufPacket.GC_HERO_SYNC.SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        public bool has_HeroList
        {
            get { return m_isHave_HeroList; }
        }
        public List<global::ProtobufPacket._HERO> HeroList
        {
            get { return m_HeroList; }
            set
            {
                // The setter stores the caller's list reference, so later changes to that list
                // reach this instance and the next Serialize call.
                m_HeroList = value;
                m_isHave_HeroList = true;
            }
        }
        public bool has_Level
        {
            get { return m_isHave_Level; }
        }
        public int Level
        {
            get { return m_Level; }
            set
            {
                m_Level = value;
                m_isHave_Level = true;
            }
        }
        public bool has_Exp
        {
            get { return m_isHave_Exp; }
        }
        public int Exp
        {
            get { return m_Exp; }
            set
            {
                m_Exp = value;
                m_isHave_Exp = true;
            }
        }
        public bool has_CurHeroId
        {
            get { return m_isHave_CurHeroId; }
        }
        public int CurHeroId
        {
            get { return m_CurHeroId; }
            set
            {
                m_CurHeroId = value;
                m_isHave_CurHeroId = true;
            }
        }
        public bool has_DefaultSkin
        {
            get { return m_isHave_DefaultSkin; }
        }
        /// <summary>
        /// Only this scalar's presence flag decides whether Serialize emits the field.
        /// </summary>
        public int DefaultSkin
        {
            get { return m_DefaultSkin; }
            set
            {
                m_DefaultSkin = value;
                m_isHave_DefaultSkin = true;
            }
        }
        public bool has_TalismanList
        {
            get { return m_isHave_TalismanList; }
        }
        /// <summary>
        /// Like HeroList, the setter keeps the given list reference rather than a copy.
        /// </summary>
        public List<global::ProtobufPacket._TALISMAN> TalismanList
        {
            get { return m_TalismanList; }
            set
            {
                m_TalismanList = value;
                m_isHave_TalismanList = true;
            }
        }
        public bool has_TalismanSkinList
        {
            get { return m_isHave_TalismanSkinList; }
        }
        /// <summary>
        /// The setter keeps the given reference, and setting null is allowed: Serialize then skips
        /// field 7, and the decode loops replace the null with a new list.
        /// </summary>
        public List<int> TalismanSkinList
        {
            get { return m_TalismanSkinList; }
            set
            {
                m_TalismanSkinList = value;
                m_isHave_TalismanSkinList = true;
            }
        }
    }
}
