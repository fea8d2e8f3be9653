/*
 * Encodes and decodes four protocol-buffer messages with the SilentOrbit ProtocolParser helpers:
 * GC_STORY_STAR_AWARD holds a repeated integer field 1, _GuildShopItem and _GuildShopBuyItem each
 * hold two varint fields 1 and 2, and _GuildShop holds a varint field 1 plus a repeated field 2 of
 * nested _GuildShopItem messages. Every class has the same shape: the convenience Deserialize
 * overloads create an instance or wrap a byte array in a MemoryStream, then hand off to three core
 * readers that differ only in where they stop (end of stream, a varint length prefix, or a
 * caller-given length). Each reader matches single-byte keys for known fields, skips unknown
 * fields through ReadKey and SkipKey, and rejects field 0. Writers emit a scalar only when its
 * has_ flag is set and a list whenever it is non-null, and SerializeLengthDelimited prefixes the
 * body with its byte count so that the delimited readers, including _GuildShop's nested item
 * reader, can find where it ends.
 */
namespace ProtobufPacket
{
    /// <summary>
    /// Message with a single repeated varint field 1 (AwardFlag); each element goes on the wire as
    /// its own key byte 8 followed by a varint.
    /// </summary>
    [global::System.Serializable]
    public class GC_STORY_STAR_AWARD
    {
        /// <summary>
        /// Becomes true only through the AwardFlag setter, so reading elements into the existing
        /// list leaves it false; Serialize does not consult it.
        /// </summary>
        private bool m_isHave_AwardFlag;
        /// <summary>
        /// Starts as an empty list, so the null checks in the readers only matter after a caller
        /// has assigned null through the setter.
        /// </summary>
        private global::System.Collections.Generic.List<int> m_AwardFlag = new global::System.Collections.Generic.List<int>();
        public GC_STORY_STAR_AWARD()
        {
        }

        /// <summary>
        /// Reads until the stream reports end of data, so the stream must hold exactly one message
        /// and nothing after it.
        /// </summary>
        public static GC_STORY_STAR_AWARD Deserialize(global::System.IO.Stream stream)
        {
            GC_STORY_STAR_AWARD instance = new GC_STORY_STAR_AWARD();
            GC_STORY_STAR_AWARD.Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Expects a varint byte count before the message body; the stream must support Position,
        /// since the reader compares against it.
        /// </summary>
        public static GC_STORY_STAR_AWARD DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            GC_STORY_STAR_AWARD instance = new GC_STORY_STAR_AWARD();
            GC_STORY_STAR_AWARD.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// For callers that already know the body size, for example from an outer header, and so
        /// have no length prefix to read.
        /// </summary>
        public static GC_STORY_STAR_AWARD DeserializeLength(global::System.IO.Stream stream, int length)
        {
            GC_STORY_STAR_AWARD instance = new GC_STORY_STAR_AWARD();
            GC_STORY_STAR_AWARD.DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// The MemoryStream wraps the array, so the whole array is parsed as one message and is not
        /// copied.
        /// </summary>
        public static GC_STORY_STAR_AWARD Deserialize(byte[] buffer)
        {
            GC_STORY_STAR_AWARD instance = new GC_STORY_STAR_AWARD();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                GC_STORY_STAR_AWARD.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Appends into an instance the caller supplies: AwardFlag elements read from the buffer
        /// are added after any elements already in the list.
        /// </summary>
        public static GC_STORY_STAR_AWARD Deserialize(byte[] buffer, GC_STORY_STAR_AWARD instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                GC_STORY_STAR_AWARD.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Core unbounded reader: it loops key by key and stops cleanly only when ReadByte returns
        /// -1, so a truncated stream simply ends the message.
        /// </summary>
        public static GC_STORY_STAR_AWARD Deserialize(global::System.IO.Stream stream, GC_STORY_STAR_AWARD instance)
        {
            // Restores a list if a caller set AwardFlag to null; assigning through the setter here
            // also marks has_AwardFlag.
            if (instance.AwardFlag == null)
                instance.AwardFlag = new global::System.Collections.Generic.List<int>();
            while (true)
            {
                // ReadByte returns -1 at end of stream and 0 to 255 otherwise, which is why the
                // result is held in an int before the cast to byte below.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                // 8 is the key for field 1 with wire type 0 (1 << 3 | 0), the only layout this
                // reader accepts for AwardFlag.
                if (keyByte == 8)
                {
                    // The varint is read as 64 bits and truncated to int; a negative value written
                    // as ten bytes, such as -1 stored as 0xFFFFFFFFFFFFFFFF, truncates back to -1.
                    instance.AwardFlag.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                    continue;
                }
                else
                {
                    // Any other first byte, including field 1 with another wire type such as key
                    // 10, goes through ReadKey, which also takes in the extra bytes of multi-byte
                    // keys for fields 16 and above.
                    global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                    switch (key.Field)
                    {
                        // A field number of 0 is not a valid protobuf tag, so the reader stops
                        // with an exception instead of skipping.
                        case 0:
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        default:
                            // Unknown fields are consumed according to their wire type, so data
                            // from newer senders can be read without error.
                            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            continue;
                    }
                }
            }
            return instance;
        }

        /// <summary>
        /// Bounded reader: it reads a varint length, then parses only up to Position plus that
        /// length, which lets this message sit inside a larger stream.
        /// </summary>
        public static GC_STORY_STAR_AWARD DeserializeLengthDelimited(global::System.IO.Stream stream, GC_STORY_STAR_AWARD instance)
        {
            if (instance.AwardFlag == null)
                instance.AwardFlag = new global::System.Collections.Generic.List<int>();
            // The prefix is read before the start position is taken, so the limit counts from the
            // first body byte; with a prefix of 5 read when Position reaches 10, the limit is 15.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            // Because the check happens only between fields, a field whose bytes run past the
            // limit is read in full before the loop notices.
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                // Running out of data inside the declared length is an error here, unlike the
                // unbounded reader, where end of stream ends the message.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();

                if (keyByte == 8)
                {
                    instance.AwardFlag.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                    continue;
                }
                else
                {
                    global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                    switch (key.Field)
                    {
                        case 0:
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        default:
                            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            continue;
                    }
                }
            }
            // Catches the overrun described above: if the last field ends at 16 while the limit is
            // 15, the method throws instead of returning a message that took bytes from whatever
            // follows.
            if (stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }

        /// <summary>
        /// Same as the delimited reader, but the caller supplies the byte count; with Position 20
        /// and length 6, the reader stops at 26.
        /// </summary>
        public static GC_STORY_STAR_AWARD DeserializeLength(global::System.IO.Stream stream, int length, GC_STORY_STAR_AWARD instance)
        {
            if (instance.AwardFlag == null)
                instance.AwardFlag = new global::System.Collections.Generic.List<int>();
            // A length of 0 makes the limit equal to Position, so no bytes are read and the
            // instance comes back unchanged apart from the null-list check.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();

                if (keyByte == 8)
                {
                    instance.AwardFlag.Add((int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                    continue;
                }
                else
                {
                    global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                    switch (key.Field)
                    {
                        case 0:
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        default:
                            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            continue;
                    }
                }
            }
            // Same overrun check as the delimited reader, measured against the caller's length.
            if (stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }

        /// <summary>
        /// Writes the body without any length prefix; a null list writes nothing, and an empty list
        /// also writes zero bytes.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, GC_STORY_STAR_AWARD instance)
        {
            if (instance.AwardFlag != null)
            {
                foreach (var element in instance.AwardFlag)
                {
                    // The key byte is written again for every element, which is the unpacked
                    // repeated layout the readers expect.
                    stream.WriteByte(8);
                    // Casting a negative int to ulong sign-extends it, so -1 becomes
                    // 0xFFFFFFFFFFFFFFFF and takes ten varint bytes; the readers' int cast
                    // restores it.
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)element);
                }
            }
        }

        /// <summary>
        /// ToArray copies only the written bytes, so the result's length is the exact body size
        /// used by SerializeLengthDelimited.
        /// </summary>
        public static byte[] SerializeToBytes(GC_STORY_STAR_AWARD instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                GC_STORY_STAR_AWARD.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Serializes to a temporary array first, because the varint length must be written before
        /// the body; a body of 3 bytes is written as 03 followed by those 3 bytes.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_STORY_STAR_AWARD instance)
        {
            byte[] buffer = GC_STORY_STAR_AWARD.SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// Reports whether the AwardFlag setter has been called, not whether the list has elements.
        /// </summary>
        public bool has_AwardFlag
        {
            get
            {
                return m_isHave_AwardFlag;
            }
        }

        /// <summary>
        /// Hands out the live list, so elements added by callers or by the readers are seen by
        /// Serialize directly.
        /// </summary>
        public global::System.Collections.Generic.List<int> AwardFlag
        {
            get
            {
                return this.m_AwardFlag;
            }
            set
            {
                this.m_AwardFlag = value;
                // Setting the list, even to null, marks it as present.
                m_isHave_AwardFlag = true;
            }
        }
    }

}

namespace ProtobufPacket
{
    /// <summary>
    /// Message with two varint fields: ActiveTime as field 1 (key 8) and ShopItemID as field 2 (key
    /// 16); it is also the element type nested inside _GuildShop.
    /// </summary>
    [global::System.Serializable]
    public class _GuildShopItem
    {
        /// <summary>
        /// The has_ flags pair with the values so that Serialize can tell an unset field from one
        /// explicitly set to 0.
        /// </summary>
        private bool m_isHave_ActiveTime;
        /// <summary>
        /// Stored as long and written through a ulong cast, so negative values take ten varint
        /// bytes.
        /// </summary>
        private long m_ActiveTime;
        private bool m_isHave_ShopItemID;
        /// <summary>
        /// Read as a 64-bit varint and truncated to int when decoded.
        /// </summary>
        private int m_ShopItemID;
        public _GuildShopItem()
        {
        }

        public static _GuildShopItem Deserialize(global::System.IO.Stream stream)
        {
            _GuildShopItem instance = new _GuildShopItem();
            _GuildShopItem.Deserialize(stream, instance);
            return instance;
        }

        public static _GuildShopItem DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            _GuildShopItem instance = new _GuildShopItem();
            _GuildShopItem.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static _GuildShopItem DeserializeLength(global::System.IO.Stream stream, int length)
        {
            _GuildShopItem instance = new _GuildShopItem();
            _GuildShopItem.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static _GuildShopItem Deserialize(byte[] buffer)
        {
            _GuildShopItem instance = new _GuildShopItem();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                _GuildShopItem.Deserialize(ms, instance);
            return instance;
        }

        public static _GuildShopItem Deserialize(byte[] buffer, _GuildShopItem instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                _GuildShopItem.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Core unbounded reader; fields absent from the stream keep whatever values and has_ flags
        /// the instance already had.
        /// </summary>
        public static _GuildShopItem Deserialize(global::System.IO.Stream stream, _GuildShopItem instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                // Known single-byte keys are matched directly, so the common case never goes
                // through ReadKey.
                switch (keyByte)
                {
                    // Key 8 is field 1 with varint wire type (1 << 3 | 0).
                    case 8:
                        // Assigning through the setter sets has_ActiveTime, so a later Serialize
                        // writes the field back out even when its value is 0.
                        instance.ActiveTime = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Key 16 is field 2 with varint wire type (2 << 3 | 0).
                    case 16:
                        // If field 2 appears more than once, the last value read wins, as with any
                        // repeated scalar in this reader.
                        instance.ShopItemID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        // Everything else is decoded as a full key so it can either be rejected as
                        // field 0 or skipped by its wire type.
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            case 0:
                                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            default:
                                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                continue;
                        }
                }
            }
            return instance;
        }

        /// <summary>
        /// Used by _GuildShop for each nested item: the varint prefix bounds this item's fields so
        /// the parent can go on with its own fields afterwards.
        /// </summary>
        public static _GuildShopItem DeserializeLengthDelimited(global::System.IO.Stream stream, _GuildShopItem instance)
        {
            // The limit is computed after the prefix has been consumed; with a prefix of 4 read
            // when Position reaches 7, the item body is bytes 7 to 10.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();

                switch (keyByte)
                {
                    case 8:
                        instance.ActiveTime = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.ShopItemID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            case 0:
                                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            default:
                                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                continue;
                        }
                }
            }
            // Throws if the last field crossed the declared end, which would otherwise leave the
            // parent reading from the middle of a later field.
            if (stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }

        /// <summary>
        /// Caller-bounded reader; a negative length puts the limit below Position, so the loop
        /// never runs and the instance is returned as it was.
        /// </summary>
        public static _GuildShopItem DeserializeLength(global::System.IO.Stream stream, int length, _GuildShopItem instance)
        {
            // Requires a stream whose Position can be read, as with the delimited reader.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();

                switch (keyByte)
                {
                    case 8:
                        instance.ActiveTime = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.ShopItemID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            case 0:
                                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            default:
                                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                continue;
                        }
                }
            }
            if (stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }

        /// <summary>
        /// Writes only the fields whose has_ flag is set; a fresh instance with nothing assigned
        /// serializes to zero bytes.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, _GuildShopItem instance)
        {
            // With ActiveTime 100 and ShopItemID 5 both set, the output is 08 64 10 05: key,
            // varint 100, key, varint 5.
            if (instance.has_ActiveTime == true)
            {
                stream.WriteByte(8);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.ActiveTime);
            }

            if (instance.has_ShopItemID == true)
            {
                stream.WriteByte(16);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.ShopItemID);
            }

        }

        /// <summary>
        /// Returns an exact-length copy of the body, without a length prefix.
        /// </summary>
        public static byte[] SerializeToBytes(_GuildShopItem instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                _GuildShopItem.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Writes the varint length of the body and then the body, the layout
        /// DeserializeLengthDelimited reads back.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, _GuildShopItem instance)
        {
            byte[] buffer = _GuildShopItem.SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// True once ActiveTime has been assigned by a caller or by a reader, and it stays true
        /// afterwards.
        /// </summary>
        public bool has_ActiveTime
        {
            get
            {
                return m_isHave_ActiveTime;
            }
        }

        /// <summary>
        /// The setter marks the field present even when the value is 0.
        /// </summary>
        public long ActiveTime
        {
            get
            {
                return this.m_ActiveTime;
            }
            set
            {
                this.m_ActiveTime = value;
                // Nothing resets this flag, so reusing an instance for several reads keeps earlier
                // fields marked present.
                m_isHave_ActiveTime = true;
            }
        }
        public bool has_ShopItemID
        {
            get
            {
                return m_isHave_ShopItemID;
            }
        }

        /// <summary>
        /// Setting ShopItemID here is what makes Serialize write key 16.
        /// </summary>
        public int ShopItemID
        {
            get
            {
                return this.m_ShopItemID;
            }
            set
            {
                this.m_ShopItemID = value;
                m_isHave_ShopItemID = true;
            }
        }
    }
}

namespace ProtobufPacket
{
    /// <summary>
    /// Message holding a varint RefreshTime (field 1, key 8) and a repeated nested _GuildShopItem
    /// list (field 2, key 18, length-delimited).
    /// </summary>
    [global::System.Serializable]
    public class _GuildShop
    {
        /// <summary>
        /// Set by the RefreshTime setter; the readers themselves assign 0 first, so it is already
        /// true after any read.
        /// </summary>
        private bool m_isHave_RefreshTime;
        private long m_RefreshTime;
        /// <summary>
        /// Becomes true only when ActivatedItems is assigned, which the readers do only if the list
        /// was null; Serialize does not check it.
        /// </summary>
        private bool m_isHave_ActivatedItems;
        /// <summary>
        /// Starts empty, so items decoded into a fresh instance go into this list.
        /// </summary>
        private global::System.Collections.Generic.List<_GuildShopItem> m_ActivatedItems = new global::System.Collections.Generic.List<_GuildShopItem>();
        public _GuildShop()
        {
        }

        public static _GuildShop Deserialize(global::System.IO.Stream stream)
        {
            _GuildShop instance = new _GuildShop();
            _GuildShop.Deserialize(stream, instance);
            return instance;
        }

        public static _GuildShop DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            _GuildShop instance = new _GuildShop();
            _GuildShop.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static _GuildShop DeserializeLength(global::System.IO.Stream stream, int length)
        {
            _GuildShop instance = new _GuildShop();
            _GuildShop.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static _GuildShop Deserialize(byte[] buffer)
        {
            _GuildShop instance = new _GuildShop();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                _GuildShop.Deserialize(ms, instance);
            return instance;
        }

        public static _GuildShop Deserialize(byte[] buffer, _GuildShop instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                _GuildShop.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Core unbounded reader; nested items are read with their own length prefixes, so only the
        /// top level relies on end of stream.
        /// </summary>
        public static _GuildShop Deserialize(global::System.IO.Stream stream, _GuildShop instance)
        {
            // Resets RefreshTime before parsing so a stream without field 1 leaves it at 0; going
            // through the setter also marks has_RefreshTime, so Serialize then always writes key
            // 8.
            instance.RefreshTime = 0L;
            // Items are appended rather than replaced, so reading into a reused instance keeps its
            // earlier items ahead of the new ones.
            if (instance.ActivatedItems == null)
                instance.ActivatedItems = new global::System.Collections.Generic.List<_GuildShopItem>();
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                switch (keyByte)
                {
                    case 8:
                        instance.RefreshTime = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    // 18 is field 2 with wire type 2 (2 << 3 | 2), meaning a varint byte count
                    // followed by an embedded message.
                    case 18:
                        // The child reader consumes the length prefix and exactly that many bytes,
                        // leaving the stream at the next key of this message.
                        instance.ActivatedItems.Add(_GuildShopItem.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            case 0:
                                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            default:
                                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                continue;
                        }
                }
            }
            return instance;
        }

        /// <summary>
        /// Same parsing as the unbounded reader, bounded by a leading varint length; RefreshTime is
        /// reset and the list kept, as there.
        /// </summary>
        public static _GuildShop DeserializeLengthDelimited(global::System.IO.Stream stream, _GuildShop instance)
        {
            instance.RefreshTime = 0L;
            if (instance.ActivatedItems == null)
                instance.ActivatedItems = new global::System.Collections.Generic.List<_GuildShopItem>();
            // The outer limit covers the nested items too, since each item's bytes lie inside this
            // message's declared length.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();

                switch (keyByte)
                {
                    case 8:
                        instance.RefreshTime = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        instance.ActivatedItems.Add(_GuildShopItem.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            case 0:
                                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            default:
                                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                continue;
                        }
                }
            }
            if (stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }

        /// <summary>
        /// Caller-bounded variant; RefreshTime is reset to 0 and items are appended just as in the
        /// other readers.
        /// </summary>
        public static _GuildShop DeserializeLength(global::System.IO.Stream stream, int length, _GuildShop instance)
        {
            instance.RefreshTime = 0L;
            if (instance.ActivatedItems == null)
                instance.ActivatedItems = new global::System.Collections.Generic.List<_GuildShopItem>();
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();

                switch (keyByte)
                {
                    case 8:
                        instance.RefreshTime = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        instance.ActivatedItems.Add(_GuildShopItem.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            case 0:
                                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            default:
                                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                continue;
                        }
                }
            }
            if (stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }

        /// <summary>
        /// Writes RefreshTime only when flagged, then each item as key 18, a varint length and the
        /// item bytes.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, _GuildShop instance)
        {
            // After any of the readers has run, this flag is true, so a decoded message is written
            // out with key 8 even when field 1 was absent.
            if (instance.has_RefreshTime == true)
            {
                stream.WriteByte(8);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.RefreshTime);
            }

            // A null list writes no items and an empty list writes none either; has_ActivatedItems
            // plays no part.
            if (instance.ActivatedItems != null)
            {
                foreach (var element in instance.ActivatedItems)
                {
                    // The key byte goes out before the item is serialized, because the length has
                    // to come between key and body.
                    stream.WriteByte(18);
                    // Each item is written into its own buffer first so its length is known before
                    // any of its bytes reach the output stream.
                    using (var msElement = new global::System.IO.MemoryStream())
                    {
                        _GuildShopItem.Serialize(msElement, element);
                        // For the item 08 64 10 05, the length is 4, so the output for that
                        // element is 12 04 08 64 10 05.
                        uint msLen = (uint)msElement.Length;
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msLen);
                        // GetBuffer returns the stream's internal array, which can be longer than
                        // the data, so only msLen bytes are copied.
                        stream.Write(msElement.GetBuffer(), 0, (int)msLen);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the complete body, including every nested item with its key and length prefix.
        /// </summary>
        public static byte[] SerializeToBytes(_GuildShop instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                _GuildShop.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Adds the outer varint length, matching what DeserializeLengthDelimited on this class
        /// expects.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, _GuildShop instance)
        {
            byte[] buffer = _GuildShop.SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// True once RefreshTime has been assigned, which every reader does at its start.
        /// </summary>
        public bool has_RefreshTime
        {
            get
            {
                return m_isHave_RefreshTime;
            }
        }

        public long RefreshTime
        {
            get
            {
                return this.m_RefreshTime;
            }
            set
            {
                this.m_RefreshTime = value;
                m_isHave_RefreshTime = true;
            }
        }
        /// <summary>
        /// Reports only whether the list reference was assigned, not whether it holds items.
        /// </summary>
        public bool has_ActivatedItems
        {
            get
            {
                return m_isHave_ActivatedItems;
            }
        }

        /// <summary>
        /// Returns the live list, so callers can add items directly and Serialize will write them.
        /// </summary>
        public global::System.Collections.Generic.List<_GuildShopItem> ActivatedItems
        {
            get
            {
                return this.m_ActivatedItems;
            }
            set
            {
                this.m_ActivatedItems = value;
                m_isHave_ActivatedItems = true;
            }
        }
    }
}

namespace ProtobufPacket
{
    /// <summary>
    /// Message with two varint fields: ShopItemID as field 1 (key 8) and BuyCount as field 2 (key
    /// 16); its layout matches _GuildShopItem, with different meanings for the two fields.
    /// </summary>
    [global::System.Serializable]
    public class _GuildShopBuyItem
    {
        /// <summary>
        /// The flags let Serialize leave out fields that were never assigned, so a 0 that was set
        /// explicitly is still written.
        /// </summary>
        private bool m_isHave_ShopItemID;
        private int m_ShopItemID;
        private bool m_isHave_BuyCount;
        /// <summary>
        /// Written through a ulong cast, so a negative count is sent as a ten-byte varint and
        /// restored by the int truncation when read.
        /// </summary>
        private int m_BuyCount;
        public _GuildShopBuyItem()
        {
        }

        public static _GuildShopBuyItem Deserialize(global::System.IO.Stream stream)
        {
            _GuildShopBuyItem instance = new _GuildShopBuyItem();
            _GuildShopBuyItem.Deserialize(stream, instance);
            return instance;
        }

        public static _GuildShopBuyItem DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            _GuildShopBuyItem instance = new _GuildShopBuyItem();
            _GuildShopBuyItem.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static _GuildShopBuyItem DeserializeLength(global::System.IO.Stream stream, int length)
        {
            _GuildShopBuyItem instance = new _GuildShopBuyItem();
            _GuildShopBuyItem.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static _GuildShopBuyItem Deserialize(byte[] buffer)
        {
            _GuildShopBuyItem instance = new _GuildShopBuyItem();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                _GuildShopBuyItem.Deserialize(ms, instance);
            return instance;
        }

        public static _GuildShopBuyItem Deserialize(byte[] buffer, _GuildShopBuyItem instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                _GuildShopBuyItem.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Core unbounded reader; fields missing from the stream keep their previous values and
        /// flags.
        /// </summary>
        public static _GuildShopBuyItem Deserialize(global::System.IO.Stream stream, _GuildShopBuyItem instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                switch (keyByte)
                {
                    // Key 8 is field 1 as a varint; the setter marks ShopItemID present.
                    case 8:
                        instance.ShopItemID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Key 16 is field 2 as a varint; the setter marks BuyCount present.
                    case 16:
                        instance.BuyCount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            case 0:
                                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            default:
                                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                continue;
                        }
                }
            }
            return instance;
        }

        /// <summary>
        /// Reader for a message preceded by a varint length; with a prefix of 4 read at Position 0
        /// after the prefix, it parses bytes 0 to 3 and then checks that it stopped at 4.
        /// </summary>
        public static _GuildShopBuyItem DeserializeLengthDelimited(global::System.IO.Stream stream, _GuildShopBuyItem instance)
        {
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();

                switch (keyByte)
                {
                    case 8:
                        instance.ShopItemID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.BuyCount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            case 0:
                                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            default:
                                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                continue;
                        }
                }
            }
            if (stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }

        /// <summary>
        /// Reader for a caller-given body size; the stream must expose Position, and an overrun
        /// past the limit throws.
        /// </summary>
        public static _GuildShopBuyItem DeserializeLength(global::System.IO.Stream stream, int length, _GuildShopBuyItem instance)
        {
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();

                switch (keyByte)
                {
                    case 8:
                        instance.ShopItemID = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.BuyCount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        switch (key.Field)
                        {
                            case 0:
                                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            default:
                                global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                continue;
                        }
                }
            }
            if (stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }

        /// <summary>
        /// Writes only the flagged fields; with ShopItemID 7 and BuyCount 2 set, the output is 08
        /// 07 10 02.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, _GuildShopBuyItem instance)
        {
            // Field 1 is written first, but the readers accept the two fields in either order.
            if (instance.has_ShopItemID == true)
            {
                stream.WriteByte(8);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.ShopItemID);
            }

            // An unset BuyCount is left out of the output entirely, not written as 0.
            if (instance.has_BuyCount == true)
            {
                stream.WriteByte(16);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.BuyCount);
            }

        }

        /// <summary>
        /// Returns the exact body bytes, without a length prefix.
        /// </summary>
        public static byte[] SerializeToBytes(_GuildShopBuyItem instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                _GuildShopBuyItem.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Writes the varint byte count and then the body; a 4-byte body goes out as 04 followed by
        /// the 4 bytes.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, _GuildShopBuyItem instance)
        {
            byte[] buffer = _GuildShopBuyItem.SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// True once ShopItemID has been assigned; nothing clears it.
        /// </summary>
        public bool has_ShopItemID
        {
            get
            {
                return m_isHave_ShopItemID;
            }
        }

        public int ShopItemID
        {
            get
            {
                return this.m_ShopItemID;
            }
            set
            {
                this.m_ShopItemID = value;
                m_isHave_ShopItemID = true;
            }
        }
        public bool has_BuyCount
        {
            get
            {
                return m_isHave_BuyCount;
            }
        }

        /// <summary>
        /// The setter marks the field present, including when the value is 0.
        /// </summary>
        public int BuyCount
        {
            get
            {
                return this.m_BuyCount;
            }
            set
            {
                this.m_BuyCount = value;
                // This flag is what makes Serialize write key 16, even when the count is 0.
                m_isHave_BuyCount = true;
            }
        }
    }
}
