#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::SilentOrbit.ProtocolBuffers;
using scg = global::System.Collections.Generic;
namespace ProtobufPacket
{
    /// <summary>
    /// Team message with fields 1 to 7: members, round scores and times, actor index, found
    /// differences, wrong time and a voice id. Repeated fields are lists. Single-value fields are
    /// ints or a ulong, each paired with a has_ flag.
    /// </summary>
    [global::System.Serializable]
    public class _SpotDiffTeam
    {
        /// <summary>
        /// Presence flag for the member list. Only the MemberList setter turns it on, so adding
        /// items through the getter leaves it false.
        /// </summary>
        private bool m_isHave_MemberList = false;
        /// <summary>
        /// Starts as an empty list rather than null, so callers can Add to it at once. The readers
        /// below then keep this list instead of assigning a new one.
        /// </summary>
        private scg::List<_SpotDiffMember> m_MemberList = new scg::List<_SpotDiffMember>();

        public bool has_MemberList
        {
            get {
                return m_isHave_MemberList;
            }
        }

        /// <summary>
        /// The getter returns the live list, and changes to it are seen by Serialize. The setter
        /// swaps in a new list, which may be null, and marks the field present.
        /// </summary>
        public scg::List<_SpotDiffMember> MemberList {
            get {
                return m_MemberList;
            }

            set {
                m_MemberList = value;
                m_isHave_MemberList = true;
            }
        }

        private bool m_isHave_RoundScore = false;
        /// <summary>
        /// Repeated int field 2. Serialize writes each element with its own key byte 16, so the
        /// list keeps its order and may hold duplicates.
        /// </summary>
        private scg::List<int> m_RoundScore = new scg::List<int>();

        public bool has_RoundScore
        {
            get {
                return m_isHave_RoundScore;
            }
        }

        public scg::List<int> RoundScore {
            get {
                return m_RoundScore;
            }

            set {
                m_RoundScore = value;
                m_isHave_RoundScore = true;
            }
        }

        private bool m_isHave_RoundTime = false;
        private scg::List<int> m_RoundTime = new scg::List<int>();

        public bool has_RoundTime
        {
            get {
                return m_isHave_RoundTime;
            }
        }

        public scg::List<int> RoundTime {
            get {
                return m_RoundTime;
            }

            set {
                m_RoundTime = value;
                m_isHave_RoundTime = true;
            }
        }

        private bool m_isHave_ActorIndex = false;
        /// <summary>
        /// Single-value field 4. The flag, not the value, decides whether Serialize writes it, so
        /// an explicit 0 is sent while a never-set field is left out.
        /// </summary>
        private int m_ActorIndex = default(int);

        public bool has_ActorIndex
        {
            get {
                return m_isHave_ActorIndex;
            }
        }

        public int ActorIndex {
            get {
                return m_ActorIndex;
            }

            set {
                m_ActorIndex = value;
                // Any assignment marks the field present, even assigning the default 0.
                // Deserialize also goes through this setter, so a field read from the stream is
                // written back out.
                m_isHave_ActorIndex = true;
            }
        }

        private bool m_isHave_FindDiff = false;
        private scg::List<int> m_FindDiff = new scg::List<int>();

        public bool has_FindDiff
        {
            get {
                return m_isHave_FindDiff;
            }
        }

        public scg::List<int> FindDiff {
            get {
                return m_FindDiff;
            }

            set {
                m_FindDiff = value;
                m_isHave_FindDiff = true;
            }
        }


        private bool m_isHave_WrongTime = false;
        private int m_WrongTime = default(int);

        public bool has_WrongTime
        {
            get {
                return m_isHave_WrongTime;
            }
        }

        public int WrongTime {
            get {
                return m_WrongTime;
            }

            set {
                m_WrongTime = value;
                m_isHave_WrongTime = true;
            }
        }


        private bool m_isHave_GVoiceGuid = false;
        /// <summary>
        /// Unsigned 64-bit field 7. It is stored and sent as a varint with no cast, so values above
        /// int range survive a round trip.
        /// </summary>
        private ulong m_GVoiceGuid = default(ulong);

        public bool has_GVoiceGuid {
            get { return m_isHave_GVoiceGuid; }
        }

        public ulong GVoiceGuid {
            get { return m_GVoiceGuid; }
            set {
                m_GVoiceGuid = value;
                m_isHave_GVoiceGuid = true;
            }
        }


        public _SpotDiffTeam()
        {
        }

        /// <summary>
        /// Reads fields until the stream reports end-of-data. Use it only when the message fills
        /// the rest of the stream; a message nested inside another needs the length-delimited form.
        /// </summary>
        public static _SpotDiffTeam Deserialize(global::System.IO.Stream stream)
        {
            _SpotDiffTeam instance = new _SpotDiffTeam();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Expects a varint length prefix before the message body, the same shape that
        /// SerializeLengthDelimited writes.
        /// </summary>
        public static _SpotDiffTeam DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            _SpotDiffTeam instance = new _SpotDiffTeam();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// The caller supplies the byte count, so no prefix is read from the stream. Reading stops
        /// once exactly that many bytes are used.
        /// </summary>
        public static _SpotDiffTeam DeserializeLength(global::System.IO.Stream stream, int length)
        {
            _SpotDiffTeam instance = new _SpotDiffTeam();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// Wraps the array in a MemoryStream and reads to its end, so the array must hold one
        /// message with no length prefix.
        /// </summary>
        public static _SpotDiffTeam Deserialize(byte[] buffer)
        {
            _SpotDiffTeam instance = new _SpotDiffTeam();
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reads into an existing instance. Repeated fields are appended to the lists it already
        /// holds, and scalar fields found in the buffer overwrite its values.
        /// </summary>
        public static _SpotDiffTeam Deserialize(byte[] buffer, _SpotDiffTeam instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static _SpotDiffTeam Deserialize(global::System.IO.Stream stream, _SpotDiffTeam instance)
        {
            // A list is replaced only when it is null, so its has_ flag changes only then. Without
            // these checks, a caller that set a list to null would get a NullReferenceException on
            // the first Add.
            if (instance.MemberList == null)
                instance.MemberList = new scg::List<_SpotDiffMember>();
            if (instance.RoundScore == null)
                instance.RoundScore = new scg::List<int>();
            if (instance.RoundTime == null)
                instance.RoundTime = new scg::List<int>();
            if (instance.FindDiff == null)
                instance.FindDiff = new scg::List<int>();
            // A clean end of stream between fields is the only way out of this loop. An unknown
            // field 0 throws instead.
            while (true)
            {
                // Each key is (field number << 3) | wire type. For field numbers 1 to 15 it fits
                // in one byte, which lets the switch match it directly.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                switch (keyByte)
                {
                    // Key 10 = field 1, wire type 2 (length-delimited). The nested member reads
                    // its own length prefix and stops at its end.
                    case 10:
                        instance.MemberList.Add(_SpotDiffMember.DeserializeLengthDelimited(stream));
                        continue;
                    // Key 16 = field 2, wire type 0 (varint). The 64-bit value is cast to int,
                    // which keeps the low 32 bits. A negative int written as 0xFFFFFFFFFFFFFFFF
                    // therefore comes back as -1.
                    case 16:
                        instance.RoundScore.Add((int)pb.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 24:
                        instance.RoundTime.Add((int)pb.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 32:
                        // A scalar that appears more than once keeps the last value read. Every
                        // read goes through the setter, so has_ActorIndex becomes true.
                        instance.ActorIndex = (int)pb.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.FindDiff.Add((int)pb.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 48:
                        instance.WrongTime = (int)pb.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 56:
                        // Key 56 = field 7, varint. It is kept as the full ulong with no
                        // truncation.
                        instance.GVoiceGuid = pb.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        // The default case covers unknown fields and keys with other wire types.
                        // ReadKey is passed the byte already consumed, so a multi-byte key for
                        // field numbers of 16 and above is still decoded in full.
                        pb.Key key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        // A field number of 0 is invalid in this format. Here it means the stream
                        // is not at a key boundary, so reading stops rather than guessing.
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                        // Skips the unknown field's payload according to its wire type. The fields
                        // after it can then still be read, and its value is dropped.
                        pb.ProtocolParser.SkipKey(stream, key);
                    continue;
                }
            }
            return instance;
        }

        public static _SpotDiffTeam DeserializeLengthDelimited(global::System.IO.Stream stream, _SpotDiffTeam instance)
        {
            if (instance.MemberList == null)
                instance.MemberList = new scg::List<_SpotDiffMember>();
            if (instance.RoundScore == null)
                instance.RoundScore = new scg::List<int>();
            if (instance.RoundTime == null)
                instance.RoundTime = new scg::List<int>();
            if (instance.FindDiff == null)
                instance.FindDiff = new scg::List<int>();
            // Reads the varint byte count of the body. The limit is an absolute position, so the
            // stream must support Position.
            long limit = pb.ProtocolParser.ReadUInt32(stream);
            // Example: a length of 5 read when Position is 10 gives a limit of 15. The loop then
            // reads fields while Position is less than 15.
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                // Unlike the unbounded reader, running out of data inside the declared length is
                // an error, because the prefix promised more bytes.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                
                switch (keyByte)
                {
                    case 10:
                        instance.MemberList.Add(_SpotDiffMember.DeserializeLengthDelimited(stream));
                        continue;
                    case 16:
                        instance.RoundScore.Add((int)pb.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 24:
                        instance.RoundTime.Add((int)pb.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 32:
                        instance.ActorIndex = (int)pb.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.FindDiff.Add((int)pb.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 48:
                        instance.WrongTime = (int)pb.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 56:
                        instance.GVoiceGuid = pb.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        pb.Key key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                        pb.ProtocolParser.SkipKey(stream, key);
                    continue;
                }
            }

            // A field that started before the limit but ended after it leaves Position past the
            // limit. Example: limit 15 and a final varint ending at 17. That case is rejected
            // here.
            if (stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }

        public static _SpotDiffTeam DeserializeLength(global::System.IO.Stream stream, int length, _SpotDiffTeam instance)
        {
            if (instance.MemberList == null)
                instance.MemberList = new scg::List<_SpotDiffMember>();
            if (instance.RoundScore == null)
                instance.RoundScore = new scg::List<int>();
            if (instance.RoundTime == null)
                instance.RoundTime = new scg::List<int>();
            if (instance.FindDiff == null)
                instance.FindDiff = new scg::List<int>();
            // Same bounded loop as the length-delimited reader. The limit comes from the caller's
            // length, and no prefix is consumed.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                
                switch (keyByte)
                {
                    case 10:
                        instance.MemberList.Add(_SpotDiffMember.DeserializeLengthDelimited(stream));
                        continue;
                    case 16:
                        instance.RoundScore.Add((int)pb.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 24:
                        instance.RoundTime.Add((int)pb.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 32:
                        instance.ActorIndex = (int)pb.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.FindDiff.Add((int)pb.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 48:
                        instance.WrongTime = (int)pb.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 56:
                        instance.GVoiceGuid = pb.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        pb.Key key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                        pb.ProtocolParser.SkipKey(stream, key);
                    continue;
                }
            }

            // Ensures the last field did not run past the given length.
            if (stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }
        /// <summary>
        /// Writes fields in ascending number order. Lists are written whenever they are non-null,
        /// whatever their has_ flag says. Scalars are written only when their has_ flag is set.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, _SpotDiffTeam instance)
        {
            if (instance.MemberList != null)
            {
                foreach (_SpotDiffMember i in instance.MemberList)
                {
                    // Key 10 marks a length-delimited member. Its length must come before its
                    // bytes, so the member is first written to a scratch stream.
                    stream.WriteByte(10);
                    using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
                    {
                        _SpotDiffMember.Serialize(ms, i);
                        // The member's encoded size, which becomes the varint length prefix read
                        // by _SpotDiffMember.DeserializeLengthDelimited.
                        uint size = (uint)ms.Length;
                        pb.ProtocolParser.WriteUInt32(stream, size);
                        // GetBuffer returns the stream's internal array, which can be longer than
                        // the data. Only the first size bytes are copied.
                        stream.Write(ms.GetBuffer(), 0, (int)size);
                    }
                }
            }
            if (instance.RoundScore != null)
            {
                foreach (int i in instance.RoundScore)
                {
                    stream.WriteByte(16);
                    // The int is cast to ulong, so negatives are sign-extended. Example: -1
                    // becomes 0xFFFFFFFFFFFFFFFF, which takes ten varint bytes at seven bits per
                    // byte.
                    pb.ProtocolParser.WriteUInt64(stream, (ulong)i);
                }
            }
            if (instance.RoundTime != null)
            {
                foreach (int i in instance.RoundTime)
                {
                    stream.WriteByte(24);
                    pb.ProtocolParser.WriteUInt64(stream, (ulong)i);
                }
            }
            // The flag gates this write, so a team whose ActorIndex was never set sends no field
            // 4, and the reader leaves its flag false.
            if (instance.has_ActorIndex)
            {
                stream.WriteByte(32);
                pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.ActorIndex);
            }
            if (instance.FindDiff != null)
            {
                foreach (int i in instance.FindDiff)
                {
                    stream.WriteByte(40);
                    pb.ProtocolParser.WriteUInt64(stream, (ulong)i);
                }
            }
            if (instance.has_WrongTime)
            {
                stream.WriteByte(48);
                pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.WrongTime);
            }
            // Field 7 is written as an unsigned varint straight from the ulong.
            if (instance.has_GVoiceGuid) {
                stream.WriteByte(56);
                pb.ProtocolParser.WriteUInt64(stream, instance.GVoiceGuid);
            }
        }

        /// <summary>
        /// ToArray copies only the written bytes, so the result is exactly the encoded message with
        /// no length prefix.
        /// </summary>
        public static byte[] SerializeToBytes(_SpotDiffTeam instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Serializes to a buffer first so that its length is known. It then writes that length as
        /// a varint, followed by the body. This pairs with DeserializeLengthDelimited.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, _SpotDiffTeam instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            pb.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

    }

    /// <summary>
    /// Room message: field 1 is a list of teams, nested length-delimited. It also holds a single
    /// round time, lists of picture ids and difference indexes, a status, and a 64-bit room id.
    /// </summary>
    [global::System.Serializable]
    public class _SpotDiffRoom
    {
        private bool m_isHave_TeamInfo = false;
        private scg::List<_SpotDiffTeam> m_TeamInfo = new scg::List<_SpotDiffTeam>();

        public bool has_TeamInfo
        {
            get {
                return m_isHave_TeamInfo;
            }
        }

        public scg::List<_SpotDiffTeam> TeamInfo {
            get {
                return m_TeamInfo;
            }

            set {
                m_TeamInfo = value;
                m_isHave_TeamInfo = true;
            }
        }

        private bool m_isHave_RoundTime = false;
        /// <summary>
        /// Unlike the team's repeated RoundTime, this is a single int, field 2, so later values
        /// overwrite earlier ones when read.
        /// </summary>
        private int m_RoundTime = default(int);

        public bool has_RoundTime
        {
            get {
                return m_isHave_RoundTime;
            }
        }

        public int RoundTime {
            get {
                return m_RoundTime;
            }

            set {
                m_RoundTime = value;
                m_isHave_RoundTime = true;
            }
        }

        private bool m_isHave_PicId = false;
        private scg::List<int> m_PicId = new scg::List<int>();

        public bool has_PicId
        {
            get {
                return m_isHave_PicId;
            }
        }

        public scg::List<int> PicId {
            get {
                return m_PicId;
            }

            set {
                m_PicId = value;
                m_isHave_PicId = true;
            }
        }

        private bool m_isHave_DiffIndex = false;
        private scg::List<int> m_DiffIndex = new scg::List<int>();

        public bool has_DiffIndex
        {
            get {
                return m_isHave_DiffIndex;
            }
        }

        public scg::List<int> DiffIndex {
            get {
                return m_DiffIndex;
            }

            set {
                m_DiffIndex = value;
                m_isHave_DiffIndex = true;
            }
        }

        private bool m_isHave_Status = false;
        private int m_Status = default(int);

        public bool has_Status
        {
            get {
                return m_isHave_Status;
            }
        }

        public int Status {
            get {
                return m_Status;
            }

            set {
                m_Status = value;
                m_isHave_Status = true;
            }
        }

        /// <summary>
        /// Unsigned 64-bit field 6, sent as a varint with no cast.
        /// </summary>
        private bool m_isHave_RoomGuid = false;
        private ulong m_RoomGuid = default(ulong);

        public bool has_RoomGuid
        {
            get {
                return m_isHave_RoomGuid;
            }
        }

        public ulong RoomGuid {
            get {
                return m_RoomGuid;
            }

            set {
                m_RoomGuid = value;
                m_isHave_RoomGuid = true;
            }
        }

        public _SpotDiffRoom()
        {
        }

        public static _SpotDiffRoom Deserialize(global::System.IO.Stream stream)
        {
            _SpotDiffRoom instance = new _SpotDiffRoom();
            Deserialize(stream, instance);
            return instance;
        }

        public static _SpotDiffRoom DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            _SpotDiffRoom instance = new _SpotDiffRoom();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static _SpotDiffRoom DeserializeLength(global::System.IO.Stream stream, int length)
        {
            _SpotDiffRoom instance = new _SpotDiffRoom();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static _SpotDiffRoom Deserialize(byte[] buffer)
        {
            _SpotDiffRoom instance = new _SpotDiffRoom();
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static _SpotDiffRoom Deserialize(byte[] buffer, _SpotDiffRoom instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reads until the stream ends, using the same key dispatch as the team reader. Each team
        /// is read from its own length-delimited block.
        /// </summary>
        public static _SpotDiffRoom Deserialize(global::System.IO.Stream stream, _SpotDiffRoom instance)
        {
            if (instance.TeamInfo == null)
                instance.TeamInfo = new scg::List<_SpotDiffTeam>();
            if (instance.PicId == null)
                instance.PicId = new scg::List<int>();
            if (instance.DiffIndex == null)
                instance.DiffIndex = new scg::List<int>();
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                switch (keyByte)
                {
                    case 10:
                        // Key 10 = field 1, length-delimited. The team reader uses the prefix to
                        // stop at the team's end, and it throws if a team's fields overrun that
                        // boundary.
                        instance.TeamInfo.Add(_SpotDiffTeam.DeserializeLengthDelimited(stream));
                        continue;
                    case 16:
                        // Key 16 = field 2, varint. The value is cast to int, keeping the low 32
                        // bits.
                        instance.RoundTime = (int)pb.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.PicId.Add((int)pb.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 32:
                        instance.DiffIndex.Add((int)pb.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 40:
                        instance.Status = (int)pb.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48:
                        // Key 48 = field 6, varint. It is kept as the full ulong.
                        instance.RoomGuid = pb.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        pb.Key key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                        pb.ProtocolParser.SkipKey(stream, key);
                    continue;
                }
            }
            return instance;
        }

        public static _SpotDiffRoom DeserializeLengthDelimited(global::System.IO.Stream stream, _SpotDiffRoom instance)
        {
            if (instance.TeamInfo == null)
                instance.TeamInfo = new scg::List<_SpotDiffTeam>();
            if (instance.PicId == null)
                instance.PicId = new scg::List<int>();
            if (instance.DiffIndex == null)
                instance.DiffIndex = new scg::List<int>();
            // Reads the room's length prefix and turns it into an absolute end position. For
            // example, a prefix of 40 read at Position 100 gives a limit of 140.
            long limit = pb.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                
                switch (keyByte)
                {
                    case 10:
                        instance.TeamInfo.Add(_SpotDiffTeam.DeserializeLengthDelimited(stream));
                        continue;
                    case 16:
                        instance.RoundTime = (int)pb.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.PicId.Add((int)pb.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 32:
                        instance.DiffIndex.Add((int)pb.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 40:
                        instance.Status = (int)pb.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48:
                        instance.RoomGuid = pb.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        pb.Key key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                        pb.ProtocolParser.SkipKey(stream, key);
                    continue;
                }
            }

            // Rejects a room whose last field ended beyond the declared length.
            if (stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }

        public static _SpotDiffRoom DeserializeLength(global::System.IO.Stream stream, int length, _SpotDiffRoom instance)
        {
            if (instance.TeamInfo == null)
                instance.TeamInfo = new scg::List<_SpotDiffTeam>();
            if (instance.PicId == null)
                instance.PicId = new scg::List<int>();
            if (instance.DiffIndex == null)
                instance.DiffIndex = new scg::List<int>();
            // The caller gives the room's byte count directly, and no prefix is read.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                
                switch (keyByte)
                {
                    case 10:
                        instance.TeamInfo.Add(_SpotDiffTeam.DeserializeLengthDelimited(stream));
                        continue;
                    case 16:
                        instance.RoundTime = (int)pb.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.PicId.Add((int)pb.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 32:
                        instance.DiffIndex.Add((int)pb.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 40:
                        instance.Status = (int)pb.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48:
                        instance.RoomGuid = pb.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        pb.Key key = pb.ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

                        pb.ProtocolParser.SkipKey(stream, key);
                    continue;
                }
            }

            if (stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }
        /// <summary>
        /// Writes the teams first, then scalars and lists in ascending field order. Lists are
        /// written whenever they are non-null, and scalars only when flagged.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, _SpotDiffRoom instance)
        {
            if (instance.TeamInfo != null)
            {
                foreach (_SpotDiffTeam i in instance.TeamInfo)
                {
                    stream.WriteByte(10);
                    using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
                    {
                        // Each team is encoded in full into a scratch stream. Its size can then be
                        // written before its bytes, as the team's length-delimited reader expects.
                        _SpotDiffTeam.Serialize(ms, i);
                        uint size = (uint)ms.Length;
                        pb.ProtocolParser.WriteUInt32(stream, size);
                        stream.Write(ms.GetBuffer(), 0, (int)size);
                    }
                }
            }
            // RoundTime is sent only if it was set, by code or by a reader. A never-set value of 0
            // is omitted.
            if (instance.has_RoundTime)
            {
                stream.WriteByte(16);
                pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.RoundTime);
            }
            if (instance.PicId != null)
            {
                foreach (int i in instance.PicId)
                {
                    stream.WriteByte(24);
                    pb.ProtocolParser.WriteUInt64(stream, (ulong)i);
                }
            }
            if (instance.DiffIndex != null)
            {
                foreach (int i in instance.DiffIndex)
                {
                    stream.WriteByte(32);
                    pb.ProtocolParser.WriteUInt64(stream, (ulong)i);
                }
            }
            if (instance.has_Status)
            {
                stream.WriteByte(40);
                pb.ProtocolParser.WriteUInt64(stream, (ulong)instance.Status);
            }
            // Field 6 is written with key 48 as an unsigned varint.
            if (instance.has_RoomGuid)
            {
                stream.WriteByte(48);
                pb.ProtocolParser.WriteUInt64(stream, instance.RoomGuid);
            }
        }

        /// <summary>
        /// Returns exactly the encoded room bytes, with no length prefix. Deserialize(byte[]) reads
        /// this form.
        /// </summary>
        public static byte[] SerializeToBytes(_SpotDiffRoom instance)
        {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Prefixes the encoded room with its varint length so it can be read back with
        /// DeserializeLengthDelimited.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, _SpotDiffRoom instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            pb.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }
}


#pragma warning restore 1591, 0612, 3021
#endregion
