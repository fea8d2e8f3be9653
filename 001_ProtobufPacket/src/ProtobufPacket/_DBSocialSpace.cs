/*
 * Holds one record of repeated nested messages, int counters, ulong lists and three int date
 * parts, and converts it to and from the protocol buffer wire format through the SilentOrbit
 * ProtocolParser helpers. Every Deserialize variant creates or takes an instance and makes sure
 * the six lists exist. It then loops over keys: single-byte keys for fields 1 to 13 go to a case
 * that appends to a list or overwrites a scalar, and any other key is decoded in full and its
 * value skipped. The variants differ only in where reading stops: at end of stream, after a varint
 * length prefix's worth of bytes, or after a length the caller gives. Serialize writes fields in
 * ascending field number, and each scalar's has_ flag, raised by its property setter, decides
 * whether that scalar is written.
 */
namespace ProtobufPacket {
    [System.Serializable]
    public class _DBSocialSpace {
        /// <summary>
        /// Each m_isHave_ flag pairs with the field below it and is raised only by the matching
        /// property setter; Serialize reads the scalar flags to decide which ints to write, while
        /// for lists it checks only for null.
        /// </summary>
        private bool m_isHave_RecentVisitUsers;
        /// <summary>
        /// The six lists start as empty lists, so a fresh instance can be filled by Deserialize or
        /// serialized as zero entries; their has_ flags stay false until a setter assigns a list.
        /// </summary>
        private System.Collections.Generic.List<_DBSocialSpaceUserVisit> m_RecentVisitUsers = new System.Collections.Generic.List<_DBSocialSpaceUserVisit>();
        private bool m_isHave_GiftNum;
        private int m_GiftNum;
        private bool m_isHave_RecentGiftRecvUsers;
        private System.Collections.Generic.List<_DBSocialSpaceUserGiftRecv> m_RecentGiftRecvUsers = new System.Collections.Generic.List<_DBSocialSpaceUserGiftRecv>();
        private bool m_isHave_MeiLiNum;
        private int m_MeiLiNum;
        private bool m_isHave_RecentSendUsers;
        private System.Collections.Generic.List<_DBSocialSpaceUserFlowerSend> m_RecentSendUsers = new System.Collections.Generic.List<_DBSocialSpaceUserFlowerSend>();
        private bool m_isHave_RenQi;
        private int m_RenQi;
        private bool m_isHave_TodayRenQi;
        private int m_TodayRenQi;
        private bool m_isHave_CardShow;
        private System.Collections.Generic.List<ulong> m_CardShow = new System.Collections.Generic.List<ulong>();
        private bool m_isHave_TodayVisit;
        private System.Collections.Generic.List<ulong> m_TodayVisit = new System.Collections.Generic.List<ulong>();
        private bool m_isHave_TodayTryGift;
        private System.Collections.Generic.List<ulong> m_TodayTryGift = new System.Collections.Generic.List<ulong>();
        private bool m_isHave_Year;
        private int m_Year;
        private bool m_isHave_Month;
        private int m_Month;
        private bool m_isHave_Day;
        private int m_Day;
        public _DBSocialSpace() {
        }
        /// <summary>
        /// Reads fields until the stream reports end of data, so everything left in the stream is
        /// taken as this one message; the length-delimited or length variants are needed when more
        /// data follows.
        /// </summary>
        public static _DBSocialSpace Deserialize(System.IO.Stream stream) {
            _DBSocialSpace instance = new _DBSocialSpace();
            Deserialize(stream, instance);
            return instance;
        }
        /// <summary>
        /// Expects a varint byte count before the message body and stops after exactly that many
        /// bytes, which lets several messages sit one after another in one stream.
        /// </summary>
        public static _DBSocialSpace DeserializeLengthDelimited(System.IO.Stream stream) {
            _DBSocialSpace instance = new _DBSocialSpace();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        /// <summary>
        /// The caller supplies the body length instead of it being read from the stream; for
        /// example, length 12 starting at position 100 stops reading at position 112.
        /// </summary>
        public static _DBSocialSpace DeserializeLength(System.IO.Stream stream, int length) {
            _DBSocialSpace instance = new _DBSocialSpace();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        /// <summary>
        /// Wraps the array in a MemoryStream and reads it to its end; an empty array yields an
        /// instance with all defaults and no scalar has_ flag set.
        /// </summary>
        public static _DBSocialSpace Deserialize(byte[] buffer) {
            _DBSocialSpace instance = new _DBSocialSpace();
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// Fills the given instance instead of a new one: list fields are appended to and scalars
        /// overwritten, so reusing an instance merges the new data into the old.
        /// </summary>
        public static _DBSocialSpace Deserialize(byte[] buffer, _DBSocialSpace instance) {
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static _DBSocialSpace Deserialize(System.IO.Stream stream, _DBSocialSpace instance) {
            // These checks matter because a caller may have assigned null through a list setter;
            // assigning a new list here also raises that list's has_ flag.
            if (instance.RecentVisitUsers == null)
                instance.RecentVisitUsers = new System.Collections.Generic.List<_DBSocialSpaceUserVisit>();
            if (instance.RecentGiftRecvUsers == null)
                instance.RecentGiftRecvUsers = new System.Collections.Generic.List<_DBSocialSpaceUserGiftRecv>();
            if (instance.RecentSendUsers == null)
                instance.RecentSendUsers = new System.Collections.Generic.List<_DBSocialSpaceUserFlowerSend>();
            if (instance.CardShow == null)
                instance.CardShow = new System.Collections.Generic.List<ulong>();
            if (instance.TodayVisit == null)
                instance.TodayVisit = new System.Collections.Generic.List<ulong>();
            if (instance.TodayTryGift == null)
                instance.TodayTryGift = new System.Collections.Generic.List<ulong>();
            // A -1 from ReadByte where a key is expected means the message is complete; this is
            // the only normal exit of the loop.
            while (true) {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                // Each case label is a whole key byte, field number times eight plus wire type: 10
                // is field 1 with wire type 2 (length-delimited message), 16 is field 2 with wire
                // type 0 (varint), up to 104 for field 13. Matching the raw byte avoids decoding
                // the key for known fields.
                switch (keyByte) {
                case 10:
                    // Repeated message field: each occurrence of key 10 adds one element, read
                    // through the element type's length-prefixed reader so it stops at the end of
                    // its own bytes.
                    instance.RecentVisitUsers.Add(_DBSocialSpaceUserVisit.DeserializeLengthDelimited(stream));
                    continue;
                case 16:
                    // The varint is read as 64 bits and cast unchecked to int, keeping the low 32
                    // bits; a negative value written by Serialize as 18446744073709551615 comes
                    // back as -1. Assigning through the property also raises has_GiftNum.
                    instance.GiftNum = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 26:
                    instance.RecentGiftRecvUsers.Add(_DBSocialSpaceUserGiftRecv.DeserializeLengthDelimited(stream));
                    continue;
                case 32:
                    instance.MeiLiNum = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 42:
                    instance.RecentSendUsers.Add(_DBSocialSpaceUserFlowerSend.DeserializeLengthDelimited(stream));
                    continue;
                case 48:
                    instance.RenQi = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 56:
                    instance.TodayRenQi = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 64:
                    // Repeated ulong fields arrive as key byte 64 followed by one varint per
                    // element, the same layout Serialize writes, so each occurrence appends one
                    // value.
                    instance.CardShow.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                    continue;
                case 72:
                    instance.TodayVisit.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                    continue;
                case 80:
                    instance.TodayTryGift.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                    continue;
                case 88:
                    instance.Year = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 96:
                    instance.Month = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 104:
                    instance.Day = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                }
                // Reached for keys the switch does not name, including multi-byte keys for field
                // numbers 16 and up; ReadKey completes the key from its first byte so SkipKey can
                // step over the value by wire type, and the field is dropped.
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) keyByte, stream);
                uint field = key.Field;
                // Field number 0 is not valid in the wire format, so reaching it means the reader
                // is out of step with the data.
                if (field == 0U)
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        public static _DBSocialSpace DeserializeLengthDelimited(System.IO.Stream stream, _DBSocialSpace instance) {
            if (instance.RecentVisitUsers == null)
                instance.RecentVisitUsers = new System.Collections.Generic.List<_DBSocialSpaceUserVisit>();
            if (instance.RecentGiftRecvUsers == null)
                instance.RecentGiftRecvUsers = new System.Collections.Generic.List<_DBSocialSpaceUserGiftRecv>();
            if (instance.RecentSendUsers == null)
                instance.RecentSendUsers = new System.Collections.Generic.List<_DBSocialSpaceUserFlowerSend>();
            if (instance.CardShow == null)
                instance.CardShow = new System.Collections.Generic.List<ulong>();
            if (instance.TodayVisit == null)
                instance.TodayVisit = new System.Collections.Generic.List<ulong>();
            if (instance.TodayTryGift == null)
                instance.TodayTryGift = new System.Collections.Generic.List<ulong>();
            // The prefix is read as an unsigned 32-bit varint, and the end is kept as an absolute
            // stream position, so the stream must support Position.
            long num = (long) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            long position = stream.Position + num;
            while (true) {
                // Ending exactly on the computed position is the normal exit; being past it means
                // a value ran over the declared length, and that is reported instead of silently
                // reading into the next message.
                if (stream.Position >= position) {
                    if (stream.Position == position)
                        break;
                    throw new System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                // Inside a declared length, running out of bytes is an error rather than the end
                // of the message, unlike in the unbounded Deserialize.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte) {
                case 10:
                    instance.RecentVisitUsers.Add(_DBSocialSpaceUserVisit.DeserializeLengthDelimited(stream));
                    continue;
                case 16:
                    instance.GiftNum = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 26:
                    instance.RecentGiftRecvUsers.Add(_DBSocialSpaceUserGiftRecv.DeserializeLengthDelimited(stream));
                    continue;
                case 32:
                    instance.MeiLiNum = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 42:
                    instance.RecentSendUsers.Add(_DBSocialSpaceUserFlowerSend.DeserializeLengthDelimited(stream));
                    continue;
                case 48:
                    instance.RenQi = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 56:
                    instance.TodayRenQi = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 64:
                    instance.CardShow.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                    continue;
                case 72:
                    instance.TodayVisit.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                    continue;
                case 80:
                    instance.TodayTryGift.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                    continue;
                case 88:
                    instance.Year = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 96:
                    instance.Month = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 104:
                    instance.Day = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                }
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) keyByte, stream);
                uint field = key.Field;
                if (field == 0U)
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        public static _DBSocialSpace DeserializeLength(System.IO.Stream stream, int length, _DBSocialSpace instance) {
            if (instance.RecentVisitUsers == null)
                instance.RecentVisitUsers = new System.Collections.Generic.List<_DBSocialSpaceUserVisit>();
            if (instance.RecentGiftRecvUsers == null)
                instance.RecentGiftRecvUsers = new System.Collections.Generic.List<_DBSocialSpaceUserGiftRecv>();
            if (instance.RecentSendUsers == null)
                instance.RecentSendUsers = new System.Collections.Generic.List<_DBSocialSpaceUserFlowerSend>();
            if (instance.CardShow == null)
                instance.CardShow = new System.Collections.Generic.List<ulong>();
            if (instance.TodayVisit == null)
                instance.TodayVisit = new System.Collections.Generic.List<ulong>();
            if (instance.TodayTryGift == null)
                instance.TodayTryGift = new System.Collections.Generic.List<ulong>();
            // Same bounded loop as the length-delimited reader, but starting from the current
            // position with no prefix consumed; length 0 returns at once with only the lists
            // ensured.
            long position = stream.Position + (long) length;
            while (true) {
                if (stream.Position >= position) {
                    if (stream.Position == position)
                        break;
                    throw new System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte) {
                case 10:
                    instance.RecentVisitUsers.Add(_DBSocialSpaceUserVisit.DeserializeLengthDelimited(stream));
                    continue;
                case 16:
                    instance.GiftNum = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 26:
                    instance.RecentGiftRecvUsers.Add(_DBSocialSpaceUserGiftRecv.DeserializeLengthDelimited(stream));
                    continue;
                case 32:
                    instance.MeiLiNum = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 42:
                    instance.RecentSendUsers.Add(_DBSocialSpaceUserFlowerSend.DeserializeLengthDelimited(stream));
                    continue;
                case 48:
                    instance.RenQi = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 56:
                    instance.TodayRenQi = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 64:
                    instance.CardShow.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                    continue;
                case 72:
                    instance.TodayVisit.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                    continue;
                case 80:
                    instance.TodayTryGift.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                    continue;
                case 88:
                    instance.Year = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 96:
                    instance.Month = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                case 104:
                    instance.Day = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                    continue;
                }
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte) keyByte, stream);
                uint field = key.Field;
                if (field == 0U)
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }
        /// <summary>
        /// Lists are written whenever they are non-null, one key per element, so an empty list
        /// writes nothing; scalars are written only when their has_ flag is set, so a value
        /// explicitly set to 0 is written while an untouched default is not.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, _DBSocialSpace instance) {
            if (instance.RecentVisitUsers != null)
                foreach (_DBSocialSpaceUserVisit _DBSocialSpaceUserVisit1 in instance.RecentVisitUsers) {
                    stream.WriteByte(10);
                    // Each nested element is first serialized to a scratch MemoryStream because
                    // its byte count has to be written as a varint before its body.
                    using (System.IO.MemoryStream memoryStream = new System.IO.MemoryStream()) {
                        _DBSocialSpaceUserVisit.Serialize((System.IO.Stream) memoryStream, _DBSocialSpaceUserVisit1);
                        uint length = (uint) memoryStream.Length;
                        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
                        // GetBuffer returns the internal array, which can be longer than the data,
                        // so the write is limited to the measured length.
                        stream.Write(memoryStream.GetBuffer(), 0, (int) length);
                    }
                }
            if (instance.has_GiftNum) {
                stream.WriteByte(16);
                // The int is converted to ulong with sign extension, so a negative value takes a
                // full 10-byte varint; the readers cast it back to the same int.
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.GiftNum);
            }
            if (instance.RecentGiftRecvUsers != null)
                foreach (_DBSocialSpaceUserGiftRecv _DBSocialSpaceUserGiftRecv1 in instance.RecentGiftRecvUsers) {
                    stream.WriteByte(26);
                    using (System.IO.MemoryStream memoryStream = new System.IO.MemoryStream()) {
                        _DBSocialSpaceUserGiftRecv.Serialize((System.IO.Stream) memoryStream, _DBSocialSpaceUserGiftRecv1);
                        uint length = (uint) memoryStream.Length;
                        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
                        stream.Write(memoryStream.GetBuffer(), 0, (int) length);
                    }
                }
            if (instance.has_MeiLiNum) {
                stream.WriteByte(32);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.MeiLiNum);
            }
            if (instance.RecentSendUsers != null)
                foreach (_DBSocialSpaceUserFlowerSend _DBSocialSpaceUserFlowerSend1 in instance.RecentSendUsers) {
                    stream.WriteByte(42);
                    using (System.IO.MemoryStream memoryStream = new System.IO.MemoryStream()) {
                        _DBSocialSpaceUserFlowerSend.Serialize((System.IO.Stream) memoryStream, _DBSocialSpaceUserFlowerSend1);
                        uint length = (uint) memoryStream.Length;
                        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
                        stream.Write(memoryStream.GetBuffer(), 0, (int) length);
                    }
                }
            if (instance.has_RenQi) {
                stream.WriteByte(48);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.RenQi);
            }
            if (instance.has_TodayRenQi) {
                stream.WriteByte(56);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.TodayRenQi);
            }
            if (instance.CardShow != null)
                foreach (ulong num in instance.CardShow) {
                    stream.WriteByte(64);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, num);
                }
            if (instance.TodayVisit != null)
                foreach (ulong num in instance.TodayVisit) {
                    stream.WriteByte(72);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, num);
                }
            if (instance.TodayTryGift != null)
                foreach (ulong num in instance.TodayTryGift) {
                    stream.WriteByte(80);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, num);
                }
            if (instance.has_Year) {
                stream.WriteByte(88);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.Year);
            }
            if (instance.has_Month) {
                stream.WriteByte(96);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.Month);
            }
            // The last field uses an early return instead of an if block, so any field added after
            // it has to go before this check.
            if (!instance.has_Day)
                return;
            stream.WriteByte(104);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.Day);
        }
        /// <summary>
        /// ToArray copies exactly the written bytes, unlike GetBuffer, so the returned array's
        /// length equals the message length.
        /// </summary>
        public static byte[] SerializeToBytes(_DBSocialSpace instance) {
            using (System.IO.MemoryStream memoryStream = new System.IO.MemoryStream()) {
                Serialize((System.IO.Stream) memoryStream, instance);
                return memoryStream.ToArray();
            }
        }
        /// <summary>
        /// Serializes to a temporary array first so the byte count is known, then writes that count
        /// as a varint followed by the bytes, the layout DeserializeLengthDelimited expects.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, _DBSocialSpace instance) {
            byte[] buffer = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        /// <summary>
        /// The list has_ flags report only whether a setter has run, not whether the list has
        /// entries; Deserialize raises one only when it had to replace a null list.
        /// </summary>
        public bool has_RecentVisitUsers {
            get {
                return this.m_isHave_RecentVisitUsers;
            }
        }
        /// <summary>
        /// The getter returns the live list, so adding to it changes what Serialize writes without
        /// touching has_RecentVisitUsers.
        /// </summary>
        public System.Collections.Generic.List<_DBSocialSpaceUserVisit> RecentVisitUsers {
            get {
                return this.m_RecentVisitUsers;
            }
            set {
                this.m_RecentVisitUsers = value;
                this.m_isHave_RecentVisitUsers = true;
            }
        }
        public bool has_GiftNum {
            get {
                return this.m_isHave_GiftNum;
            }
        }
        /// <summary>
        /// Setting any value, 0 included, marks the field present so Serialize writes it; nothing
        /// in this class clears the flag again.
        /// </summary>
        public int GiftNum {
            get {
                return this.m_GiftNum;
            }
            set {
                this.m_GiftNum = value;
                this.m_isHave_GiftNum = true;
            }
        }
        public bool has_RecentGiftRecvUsers {
            get {
                return this.m_isHave_RecentGiftRecvUsers;
            }
        }
        public System.Collections.Generic.List<_DBSocialSpaceUserGiftRecv> RecentGiftRecvUsers {
            get {
                return this.m_RecentGiftRecvUsers;
            }
            set {
                this.m_RecentGiftRecvUsers = value;
                this.m_isHave_RecentGiftRecvUsers = true;
            }
        }
        public bool has_MeiLiNum {
            get {
                return this.m_isHave_MeiLiNum;
            }
        }
        public int MeiLiNum {
            get {
                return this.m_MeiLiNum;
            }
            set {
                this.m_MeiLiNum = value;
                this.m_isHave_MeiLiNum = true;
            }
        }
        public bool has_RecentSendUsers {
            get {
                return this.m_isHave_RecentSendUsers;
            }
        }
        public System.Collections.Generic.List<_DBSocialSpaceUserFlowerSend> RecentSendUsers {
            get {
                return this.m_RecentSendUsers;
            }
            set {
                this.m_RecentSendUsers = value;
                this.m_isHave_RecentSendUsers = true;
            }
        }
        public bool has_RenQi {
            get {
                return this.m_isHave_RenQi;
            }
        }
        public int RenQi {
            get {
                return this.m_RenQi;
            }
            set {
                this.m_RenQi = value;
                this.m_isHave_RenQi = true;
            }
        }
        public bool has_TodayRenQi {
            get {
                return this.m_isHave_TodayRenQi;
            }
        }
        public int TodayRenQi {
            get {
                return this.m_TodayRenQi;
            }
            set {
                this.m_TodayRenQi = value;
                this.m_isHave_TodayRenQi = true;
            }
        }
        public bool has_CardShow {
            get {
                return this.m_isHave_CardShow;
            }
        }
        /// <summary>
        /// CardShow, TodayVisit and TodayTryGift hold ulong values that Serialize writes without
        /// any cast, unlike the int fields.
        /// </summary>
        public System.Collections.Generic.List<ulong> CardShow {
            get {
                return this.m_CardShow;
            }
            set {
                this.m_CardShow = value;
                this.m_isHave_CardShow = true;
            }
        }
        public bool has_TodayVisit {
            get {
                return this.m_isHave_TodayVisit;
            }
        }
        public System.Collections.Generic.List<ulong> TodayVisit {
            get {
                return this.m_TodayVisit;
            }
            set {
                this.m_TodayVisit = value;
                this.m_isHave_TodayVisit = true;
            }
        }
        public bool has_TodayTryGift {
            get {
                return this.m_isHave_TodayTryGift;
            }
        }
        public System.Collections.Generic.List<ulong> TodayTryGift {
            get {
                return this.m_TodayTryGift;
            }
            set {
                this.m_TodayTryGift = value;
                this.m_isHave_TodayTryGift = true;
            }
        }
        public bool has_Year {
            get {
                return this.m_isHave_Year;
            }
        }
        /// <summary>
        /// Year, Month and Day are three independent ints with no range checks; each is written
        /// only if its own setter has run, so a record can carry a Month without a Year.
        /// </summary>
        public int Year {
            get {
                return this.m_Year;
            }
            set {
                this.m_Year = value;
                this.m_isHave_Year = true;
            }
        }
        public bool has_Month {
            get {
                return this.m_isHave_Month;
            }
        }
        public int Month {
            get {
                return this.m_Month;
            }
            set {
                this.m_Month = value;
                this.m_isHave_Month = true;
            }
        }
        public bool has_Day {
            get {
                return this.m_isHave_Day;
            }
        }
        public int Day {
            get {
                return this.m_Day;
            }
            set {
                this.m_Day = value;
                this.m_isHave_Day = true;
            }
        }
    }
}
