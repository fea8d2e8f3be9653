/*
 * Reads and writes a protobuf message describing one room member with six fields: a 64-bit guid
 * (1), an in-battle flag (2), a user object id (3), a nested _Player (4), a leader flag (5) and an
 * arena score (6). Three parsing loops dispatch on the single tag byte and store each value
 * through its property setter, which also raises the matching has_ flag. They differ only in
 * whether they stop at end of stream, after a varint length prefix, or after a length the caller
 * gives. Unknown tags are skipped. Serialize writes guid unconditionally, and writes each other
 * field only when its has_ flag is set or, for playerInfo, when it is non-null.
 */
namespace ProtobufPacket
{
    [System.Serializable]
    public class _BATTLE_ROOM_MEMBER
    {
        /// <summary>
        /// Each m_isHave_ flag is set only by its property setter and is never cleared. So a has_
        /// flag is true once the field has been parsed from the wire or assigned, and on a reused
        /// instance it stays true.
        /// </summary>
        private bool m_isHave_guid;
        /// <summary>
        /// Always serialized, even when has_guid is false, in which case the default 0 goes on the
        /// wire.
        /// </summary>
        private ulong m_guid;
        private bool m_isHave_isInBattle;
        private bool m_isInBattle;
        private bool m_isHave_userObjId;
        /// <summary>
        /// Travels as a varint of the value cast to ulong and is cast back to int when read, as the
        /// read and write sites below show.
        /// </summary>
        private int m_userObjId;
        private bool m_isHave_isLeader;
        private bool m_isLeader;
        private bool m_isHave_playerInfo;
        private _Player m_playerInfo;
        private bool m_isHave_ArenaScore;
        private int m_ArenaScore;

        public static _BATTLE_ROOM_MEMBER Deserialize(System.IO.Stream stream)
        {
            var instance = new _BATTLE_ROOM_MEMBER();
            _BATTLE_ROOM_MEMBER.Deserialize(stream, instance);
            return instance;
        }
        public static _BATTLE_ROOM_MEMBER DeserializeLengthDelimited(System.IO.Stream stream)
        {
            var instance = new _BATTLE_ROOM_MEMBER();
            _BATTLE_ROOM_MEMBER.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static _BATTLE_ROOM_MEMBER DeserializeLength(System.IO.Stream stream, int length)
        {
            var instance = new _BATTLE_ROOM_MEMBER();
            _BATTLE_ROOM_MEMBER.DeserializeLength(stream, length, instance);
            return instance;
        }
        public static _BATTLE_ROOM_MEMBER Deserialize(byte[] buffer)
        {
            var instance = new _BATTLE_ROOM_MEMBER();
            using (var ms = new System.IO.MemoryStream(buffer))
                _BATTLE_ROOM_MEMBER.Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Parses into an existing instance. Fields present in the buffer overwrite their values,
        /// absent fields keep theirs, and playerInfo is merged into the existing object.
        /// </summary>
        public static _BATTLE_ROOM_MEMBER Deserialize(byte[] buffer, _BATTLE_ROOM_MEMBER instance) 
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                _BATTLE_ROOM_MEMBER.Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Reads until ReadByte returns -1, so the stream must end where this message ends.
        /// </summary>
        public static _BATTLE_ROOM_MEMBER Deserialize(System.IO.Stream stream, _BATTLE_ROOM_MEMBER instance)
        {
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                {
                    break;
                }
                // Tags at or below 24 are the varint fields 1 to 3, and tags above 24 are fields 4
                // to 6. Any byte not matched in either group falls through to the skip logic
                // below.
                if (num <= 24)
                {
                    // Tag 8 is (1 << 3) | 0, field 1 encoded as a varint.
                    if (num == 8)
                    {
                        instance.guid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    // Tag 16 is (2 << 3) | 0. ReadBool reads the varint boolean.
                    if (num == 16)
                    {
                        instance.isInBattle = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    if (num == 24)
                    {
                        // The 64-bit varint is truncated to int. A value written from -1 arrives
                        // as 18446744073709551615 and casts back to -1, because only the low 32
                        // bits are kept.
                        instance.userObjId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                }
                else
                {
                    // Tag 40 is (5 << 3) | 0. It is tested before 34, but tags are matched by
                    // value, so the order of fields on the wire does not matter.
                    if (num == 40)
                    {
                        instance.isLeader = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    // Tag 34 is (4 << 3) | 2, the length-delimited player. A repeated occurrence
                    // is merged into the existing playerInfo.
                    if (num == 34)
                    {
                        if (instance.playerInfo == null)
                            instance.playerInfo = _Player.DeserializeLengthDelimited(stream);
                        else
                            _Player.DeserializeLengthDelimited(stream, instance.playerInfo);
                        continue;
                    }
                    if (num == 48)
                    {
                        // Tag 48 is (6 << 3) | 0, with the same truncating cast as userObjId.
                        instance.ArenaScore = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                }
                // For an unknown key, the key is decoded from the byte already read and its value
                // is skipped by wire type. Field 0 is invalid and aborts the parse.
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                uint field = key.Field;
                if (field != 0U)
                {
                    SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                }
                else
                {
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                }
            }
            return instance;
        }
        public static _BATTLE_ROOM_MEMBER DeserializeLengthDelimited(System.IO.Stream stream, _BATTLE_ROOM_MEMBER instance)
        {
            // The absolute end is the prefix length plus the Position after the prefix. For
            // example, a prefix of 12 that ends at Position 4 gives 16, and the loop stops there.
            long num = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            num += stream.Position;
            while (stream.Position < num)
            {
                int num2 = stream.ReadByte();
                // A bounded body must not run out, so end of stream inside it throws.
                if (num2 == -1)
                {
                    throw new System.IO.EndOfStreamException();
                }
                if (num2 <= 24)
                {
                    if (num2 == 8)
                    {
                        instance.guid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    if (num2 == 16)
                    {
                        instance.isInBattle = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    if (num2 == 24)
                    {
                        instance.userObjId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                }
                else
                {
                    if (num2 == 40)
                    {
                        instance.isLeader = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    if (num2 == 34)
                    {
                        if (instance.playerInfo == null)
                            instance.playerInfo = _Player.DeserializeLengthDelimited(stream);
                        else
                            _Player.DeserializeLengthDelimited(stream, instance.playerInfo);
                        continue;
                    }
                    if (num2 == 48)
                    {
                        instance.ArenaScore = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                }
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num2, stream);
                uint field = key.Field;
                if (field != 0U)
                {
                    SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                }
                else
                {
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                }
            }
            // Thrown when a nested read or a skipped field overshoots the end offset, for example
            // a player prefix that claims more bytes than remain in this body.
            if (stream.Position != num)
            {
                throw new System.InvalidOperationException("Read past max limit");
            }
            return instance;
        }
        public static _BATTLE_ROOM_MEMBER DeserializeLength(System.IO.Stream stream, int length, _BATTLE_ROOM_MEMBER instance)
        {
            // Works like the loop above, but the byte count comes from the caller instead of a
            // prefix.
            long num = stream.Position + (long)length;
            while (stream.Position < num)
            {
                int num2 = stream.ReadByte();
                if (num2 == -1)
                {
                    throw new System.IO.EndOfStreamException();
                }
                if (num2 <= 24)
                {
                    if (num2 == 8)
                    {
                        instance.guid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    if (num2 == 16)
                    {
                        instance.isInBattle = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    if (num2 == 24)
                    {
                        instance.userObjId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                }
                else
                {
                    if (num2 == 40)
                    {
                        instance.isLeader = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    }
                    if (num2 == 34)
                    {
                        if (instance.playerInfo == null)
                            instance.playerInfo = _Player.DeserializeLengthDelimited(stream);
                        else
                            _Player.DeserializeLengthDelimited(stream, instance.playerInfo);
                        continue;
                    }
                    if (num2 == 48)
                    {
                        instance.ArenaScore = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                }
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num2, stream);
                uint field = key.Field;
                if (field != 0U)
                {
                    SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                }
                else
                {
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                }
            }
            if (stream.Position != num)
            {
                throw new System.InvalidOperationException("Read past max limit");
            }
            return instance;
        }
        /// <summary>
        /// Writes the fields in the order 1, 2, 3, 5, 4, 6. The readers match by tag, so they
        /// accept this order.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, _BATTLE_ROOM_MEMBER instance)
        {
            // guid is written with no has_guid check, so every serialized member carries field 1.
            stream.WriteByte(8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.guid);
            if (instance.has_isInBattle)
            {
                stream.WriteByte(16);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.isInBattle);
            }
            if (instance.has_userObjId)
            {
                stream.WriteByte(24);
                // Casting an int to ulong sign-extends it. So -1 becomes a 64-bit value that takes
                // a 10-byte varint, while a small positive id such as 5 takes one byte.
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.userObjId);
            }
            if (instance.has_isLeader)
            {
                stream.WriteByte(40);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.isLeader);
            }
            // playerInfo is judged by being non-null rather than by has_playerInfo. Its length is
            // measured through a scratch stream so it can be written before the bytes.
            if (instance.playerInfo != null)
            {
                stream.WriteByte(34);
                using (var ms_0 = new System.IO.MemoryStream())
                {
                    _Player.Serialize(ms_0, instance.playerInfo);
                    uint num_1 = (uint)ms_0.Length;
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, num_1);
                    // Only num_1 bytes of the backing array are valid, because GetBuffer can
                    // return extra capacity.
                    stream.Write(ms_0.GetBuffer(), 0, (int)num_1);
                }
            }
            if (instance.has_ArenaScore)
            {
                stream.WriteByte(48);
                // Negative scores are sign-extended in the same way as userObjId and read back
                // through the same truncating cast.
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.ArenaScore);
            }
        }
        public static byte[] SerializeToBytes(_BATTLE_ROOM_MEMBER instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                _BATTLE_ROOM_MEMBER.Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        /// <summary>
        /// Produces the varint-length-prefixed form that DeserializeLengthDelimited reads. This is
        /// the same framing GC_SYNC_BATTLE_ROOM_INFO writes around each member it serializes.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, _BATTLE_ROOM_MEMBER instance)
        {
            byte[] bytes = _BATTLE_ROOM_MEMBER.SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)bytes.Length);
            stream.Write(bytes, 0, bytes.Length);
        }

        public bool has_guid
        {
            get { return this.m_isHave_guid; }
        }

        public ulong guid
        {
            get {return this.m_guid; }
            set{ this.m_guid = value; this.m_isHave_guid = true;}
        }

        public bool has_isInBattle
        {
            get { return this.m_isHave_isInBattle; }
        }

        public bool isInBattle
        {
            get {return this.m_isInBattle; }
            set{ this.m_isInBattle = value; this.m_isHave_isInBattle = true;}
        }

        public bool has_userObjId
        {
            get { return this.m_isHave_userObjId; }
        }

        public int userObjId
        {
            get {return this.m_userObjId; }
            set{ this.m_userObjId = value; this.m_isHave_userObjId = true;}
        }

        public bool has_isLeader
        {
            get { return this.m_isHave_isLeader; }
        }

        public bool isLeader
        {
            get {return this.m_isLeader; }
            set{ this.m_isLeader = value; this.m_isHave_isLeader = true;}
        }

        public bool has_playerInfo
        {
            get { return this.m_isHave_playerInfo; }
        }

        public _Player playerInfo
        {
            get {return this.m_playerInfo; }
            set{ this.m_playerInfo = value; this.m_isHave_playerInfo = true;}
        }

        public bool has_ArenaScore
        {
            get { return this.m_isHave_ArenaScore; }
        }

        public int ArenaScore
        {
            get {return this.m_ArenaScore; }
            set{ this.m_ArenaScore = value; this.m_isHave_ArenaScore = true;}
        }
    }

}
