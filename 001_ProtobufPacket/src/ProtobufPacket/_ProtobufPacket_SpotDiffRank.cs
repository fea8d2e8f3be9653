/*
 * Converts four message classes to and from the protocol buffer wire format, using the SilentOrbit
 * ProtocolParser for varints, keys and skipping. Each class has the same static entry points: the
 * overloads that create an instance hand off to a Deserialize, DeserializeLengthDelimited or
 * DeserializeLength overload that fills a given instance, and these three differ only in where
 * reading stops. Serialize writes the scalar fields that are set and every list element, and
 * SerializeToBytes and SerializeLengthDelimited build on it. Scalar fields carry a presence flag
 * that their setter raises, and only flagged scalars are written. List fields hold nested items
 * that are read and written through the item type's own DeserializeLengthDelimited and Serialize.
 */
namespace ProtobufPacket {
    /// <summary>
    /// Message with three optional integer fields, numbered 1 (RoundResult), 2 (RoundNum) and 3
    /// (ShowScoreThan), all encoded as varints.
    /// </summary>
    [System.Serializable]
    public class GC_SPOTDIFF_ROUND_OVER {
        /// <summary>
        /// Each value is paired with a presence flag. The flags start false and are raised only by
        /// the matching property setter, which the decoders also go through.
        /// </summary>
        private bool m_isHave_RoundResult;
        private int m_RoundResult;
        private bool m_isHave_RoundNum;
        private int m_RoundNum;
        private bool m_isHave_ShowScoreThan;
        private int m_ShowScoreThan;

        /// <summary>
        /// All flags stay false here, so serializing a fresh instance produces zero bytes.
        /// </summary>
        public GC_SPOTDIFF_ROUND_OVER() {
        }

        /// <summary>
        /// Reads fields until the stream reports its end, so the message must fill the rest of the
        /// stream. Use DeserializeLengthDelimited when more data follows it.
        /// </summary>
        public static GC_SPOTDIFF_ROUND_OVER Deserialize(System.IO.Stream stream) {
            GC_SPOTDIFF_ROUND_OVER instance = new GC_SPOTDIFF_ROUND_OVER();
            GC_SPOTDIFF_ROUND_OVER.Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Expects a varint byte count in front of the message and stops reading after that many
        /// bytes.
        /// </summary>
        public static GC_SPOTDIFF_ROUND_OVER DeserializeLengthDelimited(System.IO.Stream stream) {
            GC_SPOTDIFF_ROUND_OVER instance = new GC_SPOTDIFF_ROUND_OVER();
            GC_SPOTDIFF_ROUND_OVER.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// Like DeserializeLengthDelimited, except the caller supplies the byte count and no prefix
        /// is read from the stream.
        /// </summary>
        public static GC_SPOTDIFF_ROUND_OVER DeserializeLength(System.IO.Stream stream, int length) {
            GC_SPOTDIFF_ROUND_OVER instance = new GC_SPOTDIFF_ROUND_OVER();
            GC_SPOTDIFF_ROUND_OVER.DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// The whole array is read as one message, because the MemoryStream ends where the buffer
        /// ends.
        /// </summary>
        public static GC_SPOTDIFF_ROUND_OVER Deserialize(byte[] buffer) {
            GC_SPOTDIFF_ROUND_OVER instance = new GC_SPOTDIFF_ROUND_OVER();
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
                GC_SPOTDIFF_ROUND_OVER.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fills the given instance and returns that same object. Fields missing from the buffer
        /// keep the values they already had.
        /// </summary>
        public static GC_SPOTDIFF_ROUND_OVER Deserialize(byte[] buffer, GC_SPOTDIFF_ROUND_OVER instance) {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
                return GC_SPOTDIFF_ROUND_OVER.Deserialize(ms, instance);
        }

        /// <summary>
        /// Merges into the instance. Scalars are overwritten each time their tag appears, so when a
        /// field occurs twice the later value wins. The single-byte tags 8, 16 and 24 are field
        /// numbers 1, 2 and 3 with wire type 0 (1&lt;&lt;3, 2&lt;&lt;3, 3&lt;&lt;3), matched
        /// without a full key decode.
        /// </summary>
        public static GC_SPOTDIFF_ROUND_OVER Deserialize(System.IO.Stream stream, GC_SPOTDIFF_ROUND_OVER instance) {
            while (true)
            {
                // ReadByte returns -1 only between fields here; reaching the end there is the
                // normal way out of the loop.
                int num = stream.ReadByte();
                if (num != -1)
                {
                    // Each value is read as a 64-bit varint and cast to int. In the default
                    // unchecked context this keeps the low 32 bits, so a written -1 reads back as
                    // -1, while a wire value of 4294967297 becomes 1.
                    if (num != 8)
                    {
                        if (num != 16)
                        {
                            if (num != 24)
                            {
                                // Any other first byte is treated as the start of a full key,
                                // which may span more bytes. Field 0 is rejected as corrupt input,
                                // and every other unknown field is skipped by its wire type, so
                                // extra fields do not stop decoding.
                                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                                uint field = key.Field;
                                if (field == 0U)
                                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            }
                            else
                                instance.ShowScoreThan = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        }
                        else
                            instance.RoundNum = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    }
                    else
                        instance.RoundResult = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                }
                else
                    break;
            }
            // Returns the same object it was given, which is also how the creating overloads get
            // their result.
            return instance;
        }

        /// <summary>
        /// The prefix sets an absolute end position, so the stream must support Position. Example:
        /// the bytes 4, 8, 1, 16, 2 from position 0 give length 4 and end 5, then RoundResult = 1
        /// and RoundNum = 2, and the loop stops exactly at 5.
        /// </summary>
        public static GC_SPOTDIFF_ROUND_OVER DeserializeLengthDelimited(System.IO.Stream stream, GC_SPOTDIFF_ROUND_OVER instance) {
            long num = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            long position = stream.Position;
            long num2 = num + position;
            while (stream.Position < num2)
            {
                int num3 = stream.ReadByte();
                // Inside the declared bounds, running out of data is an error rather than the end
                // of the message.
                if (num3 == -1)
                    throw new System.IO.EndOfStreamException();
                if (num3 != 8)
                {
                    if (num3 != 16)
                    {
                        if (num3 != 24)
                        {
                            // Unknown tags inside the bounds are skipped the same way as in
                            // Deserialize, and field 0 is rejected.
                            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num3, stream);
                            uint field = key.Field;
                            if (field == 0U)
                                throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        }
                        else
                            instance.ShowScoreThan = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    }
                    else
                        instance.RoundNum = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                }
                else
                    instance.RoundResult = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            }
            // A value that starts before the end but runs past it leaves Position beyond the end.
            // Example: prefix 1 followed by 8, 1 gives end 2, but reading the varint moves
            // Position to 3, so this throws.
            if (stream.Position != num2)
                throw new System.InvalidOperationException("Read past max limit");
            return instance;
        }

        /// <summary>
        /// The end is the current position plus length. A length of 0 reads nothing and returns the
        /// instance unchanged; a negative length does the same, because the end is then behind
        /// Position.
        /// </summary>
        public static GC_SPOTDIFF_ROUND_OVER DeserializeLength(System.IO.Stream stream, int length, GC_SPOTDIFF_ROUND_OVER instance) {
            long num = stream.Position + (long)length;
            while (stream.Position < num)
            {
                int num2 = stream.ReadByte();
                if (num2 == -1)
                    throw new System.IO.EndOfStreamException();
                if (num2 != 8)
                {
                    if (num2 != 16)
                    {
                        if (num2 != 24)
                        {
                            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num2, stream);
                            uint field = key.Field;
                            if (field == 0U)
                                throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        }
                        else
                            instance.ShowScoreThan = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    }
                    else
                        instance.RoundNum = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                }
                else
                    instance.RoundResult = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
            }
            if (stream.Position != num)
                throw new System.InvalidOperationException("Read past max limit");
            return instance;
        }

        /// <summary>
        /// Writes only flagged fields, always in the order 1, 2, 3, each as a one-byte tag followed
        /// by a varint. A field set to 0 is still written, as the tag plus a single 0 byte.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, GC_SPOTDIFF_ROUND_OVER instance) {
            if (instance.has_RoundResult)
            {
                stream.WriteByte((byte)8);
                // Casting a negative int to ulong sign-extends it, so -1 is written as the maximum
                // 64-bit value, a ten-byte varint. The int cast on the reading side restores it.
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.RoundResult);
            }
            if (instance.has_RoundNum)
            {
                stream.WriteByte((byte)16);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.RoundNum);
            }
            if (instance.has_ShowScoreThan)
            {
                stream.WriteByte((byte)24);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.ShowScoreThan);
            }
        }

        /// <summary>
        /// Serializes into a growable MemoryStream. ToArray copies only the bytes written, not the
        /// stream's spare capacity.
        /// </summary>
        public static byte[] SerializeToBytes(GC_SPOTDIFF_ROUND_OVER instance) {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
            {
                GC_SPOTDIFF_ROUND_OVER.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The length prefix has to come before the body, so the whole body is built first to learn
        /// its size. Example: with only RoundResult = 1 the body is 8, 1, and the stream receives
        /// 2, 8, 1.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, GC_SPOTDIFF_ROUND_OVER instance) {
            byte[] buffer = GC_SPOTDIFF_ROUND_OVER.SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// True once RoundResult has been assigned, by a caller or by a decoder. No member here
        /// resets it.
        /// </summary>
        public bool has_RoundResult {
            get {
                return this.m_isHave_RoundResult;
            }
        }

        public int RoundResult {
            get {
                return this.m_RoundResult;
            }
            // Assigning any value, 0 included, marks the field present, so it will be serialized.
            set {
                this.m_RoundResult = value;
                this.m_isHave_RoundResult = true;
            }
        }

        /// <summary>
        /// Raised only by the RoundNum setter and never lowered.
        /// </summary>
        public bool has_RoundNum {
            get {
                return this.m_isHave_RoundNum;
            }
        }

        public int RoundNum {
            get {
                return this.m_RoundNum;
            }
            // Any assignment marks RoundNum for serialization.
            set {
                this.m_RoundNum = value;
                this.m_isHave_RoundNum = true;
            }
        }

        /// <summary>
        /// Raised only by the ShowScoreThan setter and never lowered.
        /// </summary>
        public bool has_ShowScoreThan {
            get {
                return this.m_isHave_ShowScoreThan;
            }
        }

        public int ShowScoreThan {
            get {
                return this.m_ShowScoreThan;
            }
            // Any assignment marks ShowScoreThan for serialization.
            set {
                this.m_ShowScoreThan = value;
                this.m_isHave_ShowScoreThan = true;
            }
        }
    }

    /// <summary>
    /// Message with one repeated field, number 1, whose elements are _SpotDiffTeam values each
    /// carried as a length-delimited nested message.
    /// </summary>
    [System.Serializable]
    public class GC_SPOTDIFF_FINISH {
        /// <summary>
        /// Raised only when the TeamInfo setter runs. The decoders call the setter only when the
        /// list is null, and Serialize does not read this flag.
        /// </summary>
        private bool m_isHave_TeamInfo;
        /// <summary>
        /// Starts as an empty list, so decoders can append without calling the setter first.
        /// </summary>
        private System.Collections.Generic.List<_SpotDiffTeam> m_TeamInfo = new System.Collections.Generic.List<_SpotDiffTeam>();

        /// <summary>
        /// TeamInfo starts empty and non-null, so a fresh instance serializes to zero bytes.
        /// </summary>
        public GC_SPOTDIFF_FINISH() {
        }

        /// <summary>
        /// Reads elements until the stream ends; an element that runs out of data mid-way fails
        /// inside the element decoder.
        /// </summary>
        public static GC_SPOTDIFF_FINISH Deserialize(System.IO.Stream stream) {
            GC_SPOTDIFF_FINISH instance = new GC_SPOTDIFF_FINISH();
            GC_SPOTDIFF_FINISH.Deserialize(stream, instance);
            return instance;
        }

        public static GC_SPOTDIFF_FINISH DeserializeLengthDelimited(System.IO.Stream stream) {
            GC_SPOTDIFF_FINISH instance = new GC_SPOTDIFF_FINISH();
            GC_SPOTDIFF_FINISH.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static GC_SPOTDIFF_FINISH DeserializeLength(System.IO.Stream stream, int length) {
            GC_SPOTDIFF_FINISH instance = new GC_SPOTDIFF_FINISH();
            GC_SPOTDIFF_FINISH.DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// Reads the entire buffer as one message.
        /// </summary>
        public static GC_SPOTDIFF_FINISH Deserialize(byte[] buffer) {
            GC_SPOTDIFF_FINISH instance = new GC_SPOTDIFF_FINISH();
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
                GC_SPOTDIFF_FINISH.Deserialize(ms, instance);
            return instance;
        }

        public static GC_SPOTDIFF_FINISH Deserialize(byte[] buffer, GC_SPOTDIFF_FINISH instance) {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
                return GC_SPOTDIFF_FINISH.Deserialize(ms, instance);
        }

        /// <summary>
        /// A null list is replaced first, because the loop appends to it. Decoding appends to
        /// whatever the list already holds, so reusing an instance accumulates elements from every
        /// call.
        /// </summary>
        public static GC_SPOTDIFF_FINISH Deserialize(System.IO.Stream stream, GC_SPOTDIFF_FINISH instance) {
            if (instance.TeamInfo == null)
                instance.TeamInfo = new System.Collections.Generic.List<_SpotDiffTeam>();
            while (true)
            {
                int num = stream.ReadByte();
                if (num != -1)
                {
                    // Tag 10 is field 1 with wire type 2, length-delimited (1<<3 | 2). Each
                    // occurrence adds one element, read through its own length prefix.
                    if (num != 10)
                    {
                        // Any other key is checked for field 0 and then skipped by its wire type.
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                        uint field = key.Field;
                        if (field == 0U)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    }
                    else
                        instance.TeamInfo.Add(_SpotDiffTeam.DeserializeLengthDelimited(stream));
                }
                else
                    break;
            }
            return instance;
        }

        /// <summary>
        /// Same as Deserialize, but bounded by the outer length prefix. The element's inner prefix
        /// is read inside the bounds, so an element that ends past them makes the final position
        /// check throw.
        /// </summary>
        public static GC_SPOTDIFF_FINISH DeserializeLengthDelimited(System.IO.Stream stream, GC_SPOTDIFF_FINISH instance) {
            if (instance.TeamInfo == null)
                instance.TeamInfo = new System.Collections.Generic.List<_SpotDiffTeam>();
            long num = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            long position = stream.Position;
            long num2 = num + position;
            while (stream.Position < num2)
            {
                int num3 = stream.ReadByte();
                // End of data before the declared end is an error.
                if (num3 == -1)
                    throw new System.IO.EndOfStreamException();
                if (num3 != 10)
                {
                    SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num3, stream);
                    uint field = key.Field;
                    if (field == 0U)
                        throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                    SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                }
                else
                    instance.TeamInfo.Add(_SpotDiffTeam.DeserializeLengthDelimited(stream));
            }
            // Catches a read that crossed the declared end.
            if (stream.Position != num2)
                throw new System.InvalidOperationException("Read past max limit");
            return instance;
        }

        /// <summary>
        /// Bounded by a caller-given byte count instead of a prefix; with a count of 0 nothing is
        /// read, though a null list is still replaced.
        /// </summary>
        public static GC_SPOTDIFF_FINISH DeserializeLength(System.IO.Stream stream, int length, GC_SPOTDIFF_FINISH instance) {
            if (instance.TeamInfo == null)
                instance.TeamInfo = new System.Collections.Generic.List<_SpotDiffTeam>();
            long num = stream.Position + (long)length;
            while (stream.Position < num)
            {
                int num2 = stream.ReadByte();
                if (num2 == -1)
                    throw new System.IO.EndOfStreamException();
                if (num2 != 10)
                {
                    SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num2, stream);
                    uint field = key.Field;
                    if (field == 0U)
                        throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                    SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                }
                else
                    instance.TeamInfo.Add(_SpotDiffTeam.DeserializeLengthDelimited(stream));
            }
            if (stream.Position != num)
                throw new System.InvalidOperationException("Read past max limit");
            return instance;
        }

        /// <summary>
        /// A null list writes nothing, and so does an empty one. Each element becomes tag 10, a
        /// varint byte count, then its bytes; the count has to be known first, so each element is
        /// encoded into its own temporary stream.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, GC_SPOTDIFF_FINISH instance) {
            if (instance.TeamInfo != null)
            {
                foreach (_SpotDiffTeam current in instance.TeamInfo)
                {
                    stream.WriteByte((byte)10);
                    using (System.IO.MemoryStream memoryStream = new System.IO.MemoryStream())
                    {
                        _SpotDiffTeam.Serialize(memoryStream, current);
                        // Length is taken from what the element encoder wrote, and the cast to
                        // uint assumes it fits.
                        uint num = (uint)memoryStream.Length;
                        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, num);
                        // GetBuffer returns the internal array, which can be longer than the data,
                        // so only num bytes are copied. This avoids the extra copy that ToArray
                        // would make.
                        stream.Write(memoryStream.GetBuffer(), 0, (int)num);
                    }
                }
            }
        }

        /// <summary>
        /// Copies only the written bytes out of the stream.
        /// </summary>
        public static byte[] SerializeToBytes(GC_SPOTDIFF_FINISH instance) {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
            {
                GC_SPOTDIFF_FINISH.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Buffers the whole body so that its size can be written as the prefix before it.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, GC_SPOTDIFF_FINISH instance) {
            byte[] buffer = GC_SPOTDIFF_FINISH.SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// Reports whether TeamInfo was ever assigned, not whether the list has elements.
        /// </summary>
        public bool has_TeamInfo {
            get {
                return this.m_isHave_TeamInfo;
            }
        }

        public System.Collections.Generic.List<_SpotDiffTeam> TeamInfo {
            get {
                return this.m_TeamInfo;
            }
            // Null may be assigned: Serialize then writes nothing, and the next decode replaces it
            // with a new list.
            set {
                this.m_TeamInfo = value;
                this.m_isHave_TeamInfo = true;
            }
        }
    }

    /// <summary>
    /// Message with no fields. Its encoding is empty, and decoding only consumes and discards
    /// whatever fields the input holds.
    /// </summary>
    [System.Serializable]
    public class CG_SPOTDIFF_RANK {
        /// <summary>
        /// There is no state to set up.
        /// </summary>
        public CG_SPOTDIFF_RANK() {
        }

        public static CG_SPOTDIFF_RANK Deserialize(System.IO.Stream stream) {
            CG_SPOTDIFF_RANK instance = new CG_SPOTDIFF_RANK();
            CG_SPOTDIFF_RANK.Deserialize(stream, instance);
            return instance;
        }

        public static CG_SPOTDIFF_RANK DeserializeLengthDelimited(System.IO.Stream stream) {
            CG_SPOTDIFF_RANK instance = new CG_SPOTDIFF_RANK();
            CG_SPOTDIFF_RANK.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CG_SPOTDIFF_RANK DeserializeLength(System.IO.Stream stream, int length) {
            CG_SPOTDIFF_RANK instance = new CG_SPOTDIFF_RANK();
            CG_SPOTDIFF_RANK.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CG_SPOTDIFF_RANK Deserialize(byte[] buffer) {
            CG_SPOTDIFF_RANK instance = new CG_SPOTDIFF_RANK();
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
                CG_SPOTDIFF_RANK.Deserialize(ms, instance);
            return instance;
        }

        public static CG_SPOTDIFF_RANK Deserialize(byte[] buffer, CG_SPOTDIFF_RANK instance) {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
                return CG_SPOTDIFF_RANK.Deserialize(ms, instance);
        }

        /// <summary>
        /// Every key is decoded and its value skipped; field 0 still throws. The loop stops only at
        /// the end of the stream.
        /// </summary>
        public static CG_SPOTDIFF_RANK Deserialize(System.IO.Stream stream, CG_SPOTDIFF_RANK instance) {
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                    break;
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                uint field = key.Field;
                if (field == 0U)
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        /// <summary>
        /// Reads the length prefix and skips everything up to the end it gives. A prefix of 0
        /// consumes only the prefix byte.
        /// </summary>
        public static CG_SPOTDIFF_RANK DeserializeLengthDelimited(System.IO.Stream stream, CG_SPOTDIFF_RANK instance) {
            long num = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            long position = stream.Position;
            long num2 = num + position;
            while (stream.Position < num2)
            {
                int num3 = stream.ReadByte();
                // Data ending before the declared end is an error here as well.
                if (num3 == -1)
                    throw new System.IO.EndOfStreamException();
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num3, stream);
                uint field = key.Field;
                if (field == 0U)
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            // A skipped value that crosses the end makes this throw.
            if (stream.Position != num2)
                throw new System.InvalidOperationException("Read past max limit");
            return instance;
        }

        /// <summary>
        /// Skips exactly length bytes' worth of fields from the current position.
        /// </summary>
        public static CG_SPOTDIFF_RANK DeserializeLength(System.IO.Stream stream, int length, CG_SPOTDIFF_RANK instance) {
            long num = stream.Position + (long)length;
            while (stream.Position < num)
            {
                int num2 = stream.ReadByte();
                if (num2 == -1)
                    throw new System.IO.EndOfStreamException();
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num2, stream);
                uint field = key.Field;
                if (field == 0U)
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            if (stream.Position != num)
                throw new System.InvalidOperationException("Read past max limit");
            return instance;
        }

        /// <summary>
        /// Writes nothing, since there are no fields. SerializeToBytes therefore returns an empty
        /// array, and SerializeLengthDelimited writes only a single 0 byte, the varint for length
        /// zero.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, CG_SPOTDIFF_RANK instance) {
        }

        public static byte[] SerializeToBytes(CG_SPOTDIFF_RANK instance) {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
            {
                CG_SPOTDIFF_RANK.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// For this message the output is always the one-byte prefix 0 with no body.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, CG_SPOTDIFF_RANK instance) {
            byte[] buffer = CG_SPOTDIFF_RANK.SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }

    /// <summary>
    /// Message with a repeated field 1, RankList, of length-delimited _SpotDiffRankItem elements,
    /// and an optional varint field 2, PlayerPos.
    /// </summary>
    [System.Serializable]
    public class GC_SPOTDIFF_RANK {
        /// <summary>
        /// Presence flags. PlayerPos's flag decides whether it is written; the RankList flag is
        /// raised only by its setter and is not read by Serialize.
        /// </summary>
        private bool m_isHave_RankList;
        private bool m_isHave_PlayerPos;
        private int m_PlayerPos;
        /// <summary>
        /// Starts empty and non-null, so decoders can append at once.
        /// </summary>
        private System.Collections.Generic.List<_SpotDiffRankItem> m_RankList = new System.Collections.Generic.List<_SpotDiffRankItem>();

        /// <summary>
        /// A fresh instance has an empty list and PlayerPos unset, so it serializes to zero bytes.
        /// </summary>
        public GC_SPOTDIFF_RANK() {
        }

        public static GC_SPOTDIFF_RANK Deserialize(System.IO.Stream stream) {
            GC_SPOTDIFF_RANK instance = new GC_SPOTDIFF_RANK();
            GC_SPOTDIFF_RANK.Deserialize(stream, instance);
            return instance;
        }

        public static GC_SPOTDIFF_RANK DeserializeLengthDelimited(System.IO.Stream stream) {
            GC_SPOTDIFF_RANK instance = new GC_SPOTDIFF_RANK();
            GC_SPOTDIFF_RANK.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static GC_SPOTDIFF_RANK DeserializeLength(System.IO.Stream stream, int length) {
            GC_SPOTDIFF_RANK instance = new GC_SPOTDIFF_RANK();
            GC_SPOTDIFF_RANK.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static GC_SPOTDIFF_RANK Deserialize(byte[] buffer) {
            GC_SPOTDIFF_RANK instance = new GC_SPOTDIFF_RANK();
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
                GC_SPOTDIFF_RANK.Deserialize(ms, instance);
            return instance;
        }

        public static GC_SPOTDIFF_RANK Deserialize(byte[] buffer, GC_SPOTDIFF_RANK instance) {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
                return GC_SPOTDIFF_RANK.Deserialize(ms, instance);
        }

        /// <summary>
        /// Tag 10 appends one rank item and tag 16 (field 2, varint) sets PlayerPos. Fields may
        /// come in any order, items append to the existing contents, and a repeated PlayerPos keeps
        /// the last value.
        /// </summary>
        public static GC_SPOTDIFF_RANK Deserialize(System.IO.Stream stream, GC_SPOTDIFF_RANK instance) {
            if (instance.RankList == null)
                instance.RankList = new System.Collections.Generic.List<_SpotDiffRankItem>();
            while (true)
            {
                // Reaching the end of the stream between fields is the only normal exit.
                int num = stream.ReadByte();
                if (num != -1)
                {
                    if (num != 10)
                    {
                        if (num != 16)
                        {
                            // Unknown keys are skipped after the field-0 check, so the input may
                            // carry extra fields.
                            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                            uint field = key.Field;
                            if (field == 0U)
                                throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        }
                        else
                            instance.PlayerPos = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    }
                    else
                        instance.RankList.Add(_SpotDiffRankItem.DeserializeLengthDelimited(stream));
                }
                else
                    break;
            }
            return instance;
        }

        /// <summary>
        /// Bounded by the varint prefix. A nested rank item whose own length crosses the outer end
        /// leaves Position past it, and the final check throws.
        /// </summary>
        public static GC_SPOTDIFF_RANK DeserializeLengthDelimited(System.IO.Stream stream, GC_SPOTDIFF_RANK instance) {
            if (instance.RankList == null)
                instance.RankList = new System.Collections.Generic.List<_SpotDiffRankItem>();
            long num = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            long position = stream.Position;
            long num2 = num + position;
            while (stream.Position < num2)
            {
                int num3 = stream.ReadByte();
                // Data ending inside the declared bounds is an error.
                if (num3 == -1)
                    throw new System.IO.EndOfStreamException();
                if (num3 != 10)
                {
                    if (num3 != 16)
                    {
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num3, stream);
                        uint field = key.Field;
                        if (field == 0U)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    }
                    else
                        instance.PlayerPos = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                }
                else
                    instance.RankList.Add(_SpotDiffRankItem.DeserializeLengthDelimited(stream));
            }
            // Only an exact landing on the end position counts as success.
            if (stream.Position != num2)
                throw new System.InvalidOperationException("Read past max limit");
            return instance;
        }

        /// <summary>
        /// Uses a caller-given byte count as the bound. A null list is replaced before anything is
        /// read.
        /// </summary>
        public static GC_SPOTDIFF_RANK DeserializeLength(System.IO.Stream stream, int length, GC_SPOTDIFF_RANK instance) {
            if (instance.RankList == null)
                instance.RankList = new System.Collections.Generic.List<_SpotDiffRankItem>();
            long num = stream.Position + (long)length;
            while (stream.Position < num)
            {
                int num2 = stream.ReadByte();
                if (num2 == -1)
                    throw new System.IO.EndOfStreamException();
                if (num2 != 10)
                {
                    if (num2 != 16)
                    {
                        SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num2, stream);
                        uint field = key.Field;
                        if (field == 0U)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                    }
                    else
                        instance.PlayerPos = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                }
                else
                    instance.RankList.Add(_SpotDiffRankItem.DeserializeLengthDelimited(stream));
            }
            if (stream.Position != num)
                throw new System.InvalidOperationException("Read past max limit");
            return instance;
        }

        /// <summary>
        /// All rank items are written before PlayerPos, so the output order is field 1, then field
        /// 2, whatever order the fields arrived in.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, GC_SPOTDIFF_RANK instance) {
            if (instance.RankList != null)
            {
                foreach (_SpotDiffRankItem current in instance.RankList)
                {
                    // Each item gets tag 10, then its byte count, then its bytes. The temporary
                    // stream is there because the count must be written before the bytes.
                    stream.WriteByte((byte)10);
                    using (System.IO.MemoryStream memoryStream = new System.IO.MemoryStream())
                    {
                        _SpotDiffRankItem.Serialize(memoryStream, current);
                        uint num = (uint)memoryStream.Length;
                        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, num);
                        // Copies only num bytes, because the array from GetBuffer may be longer
                        // than the data.
                        stream.Write(memoryStream.GetBuffer(), 0, (int)num);
                    }
                }
            }
            // Written only if PlayerPos was assigned. A negative value becomes a ten-byte varint
            // through the ulong cast.
            if (instance.has_PlayerPos)
            {
                stream.WriteByte((byte)16);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.PlayerPos);
            }
        }

        /// <summary>
        /// Returns exactly the bytes Serialize wrote.
        /// </summary>
        public static byte[] SerializeToBytes(GC_SPOTDIFF_RANK instance) {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
            {
                GC_SPOTDIFF_RANK.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Buffers the body first so its length can be written in front of it.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, GC_SPOTDIFF_RANK instance) {
            byte[] buffer = GC_SPOTDIFF_RANK.SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// Reports whether RankList was assigned through its setter, not whether it holds items.
        /// </summary>
        public bool has_RankList {
            get {
                return this.m_isHave_RankList;
            }
        }

        public System.Collections.Generic.List<_SpotDiffRankItem> RankList {
            get {
                return this.m_RankList;
            }
            // Null may be assigned: Serialize skips a null list, and the decoders replace it
            // before appending.
            set {
                this.m_RankList = value;
                this.m_isHave_RankList = true;
            }
        }

        /// <summary>
        /// Raised only by the PlayerPos setter and never lowered.
        /// </summary>
        public bool has_PlayerPos {
            get {
                return this.m_isHave_PlayerPos;
            }
        }

        public int PlayerPos {
            get {
                return this.m_PlayerPos;
            }
            // Any assignment, 0 included, marks PlayerPos for serialization.
            set {
                this.m_PlayerPos = value;
                this.m_isHave_PlayerPos = true;
            }
        }
    }
}
