/*
 * Reads and writes one protocol-buffer message using SilentOrbit's ProtocolParser for varints and
 * keys. The message holds integer amounts, four float multipliers, a repeated list of _DROP_ITEM
 * entries, five repeated _DROP_ADDITION lists, a rule id and a flag. Every reading path builds or
 * reuses an instance and hands it to one of three stream loops, which differ only in where they
 * stop: at end of stream, after a varint length prefix's worth of bytes, or after a caller-given
 * length. Serialize writes the fields back in field-number order, and the has_ flags raised by the
 * property setters decide which scalar fields it emits.
 */
namespace ProtobufPacket
{
    /// <summary>
    /// Marks the type for .NET runtime serialization, which works on the private backing fields and
    /// presence flags below, not on the protobuf encoding produced by Serialize.
    /// </summary>
    [global::System.Serializable]
    public class _DROP_LIST
    {
        /// <summary>
        /// A new instance starts with every presence flag false, every scalar at its type default
        /// and every list empty but not null, so Serialize on it writes zero bytes.
        /// </summary>
        public _DROP_LIST() { }
        /// <summary>
        /// Parses into a fresh instance through the unframed loop, which stops only at end of
        /// stream, so the stream must hold exactly one message and nothing after it.
        /// </summary>
        public static _DROP_LIST Deserialize(global::System.IO.Stream stream)
        {
            var instance = new _DROP_LIST();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Reads a varint length prefix and then exactly that many bytes as one message, leaving
        /// the stream positioned right after it; this is the reader that matches
        /// SerializeLengthDelimited.
        /// </summary>
        public static _DROP_LIST DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            // A fresh instance means no earlier list entries can be merged into the result.
            _DROP_LIST instance = new _DROP_LIST();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// No prefix is read here; the caller supplies the body length and parsing stops after that
        /// many bytes.
        /// </summary>
        public static _DROP_LIST DeserializeLength(global::System.IO.Stream stream, int length)
        {
            _DROP_LIST instance = new _DROP_LIST();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// Wrapping the array in a MemoryStream makes the end of the array the end of the message,
        /// which is what the unframed loop needs to stop.
        /// </summary>
        public static _DROP_LIST Deserialize(byte[] buffer)
        {
            _DROP_LIST instance = new _DROP_LIST();
            // Disposing the MemoryStream releases only the wrapper; the caller's array is left as
            // it was.
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Merges the bytes into an existing instance and returns that same object: scalars present
        /// in the data overwrite, while repeated entries are appended to whatever the lists already
        /// hold.
        /// </summary>
        public static _DROP_LIST Deserialize(byte[] buffer, _DROP_LIST instance)
        {
            // Returning from inside the using block still disposes the MemoryStream, after the
            // parse has finished.
            using (var ms = new global::System.IO.MemoryStream(buffer))
                return Deserialize(ms, instance);
        }

        /// <summary>
        /// Core parser for an unframed message: it reads one key at a time until ReadByte returns
        /// -1, so any bytes following the message are read as more fields. Scalars read here go
        /// through the setters and so raise their has_ flags; lists are only created when the
        /// caller has set them to null, and are never cleared.
        /// </summary>
        public static _DROP_LIST Deserialize(global::System.IO.Stream stream, _DROP_LIST instance)
        {
            // The BinaryReader is used only for the four fixed32 floats, which it reads as
            // little-endian, the same byte order protobuf uses for fixed32. It is not disposed, so
            // the caller's stream stays open.
            global::System.IO.BinaryReader br = new global::System.IO.BinaryReader(stream);
            // The list properties are initialised non-null, so these checks only matter when a
            // caller assigned null; assigning here goes through the setters and raises the
            // matching has_ flag.
            if (instance.drops == null)
                instance.drops = new global::System.Collections.Generic.List<_DROP_ITEM>();
            if (instance.bindyuanbaoAddition == null)
                instance.bindyuanbaoAddition = new global::System.Collections.Generic.List<_DROP_ADDITION>();
            if (instance.goldAddition == null)
                instance.goldAddition = new global::System.Collections.Generic.List<_DROP_ADDITION>();
            if (instance.expAddition == null)
                instance.expAddition = new global::System.Collections.Generic.List<_DROP_ADDITION>();
            if (instance.cardexpAddition == null)
                instance.cardexpAddition = new global::System.Collections.Generic.List<_DROP_ADDITION>();
            if (instance.staminaAddition == null)
                instance.staminaAddition = new global::System.Collections.Generic.List<_DROP_ADDITION>();
            // Each pass consumes one field: a key, then its payload. A clean end of stream between
            // fields is the only way out of this loop apart from an exception.
            while (true)
            {
                // ReadByte gives -1 only at end of stream; any other result is a single byte from
                // 0 to 255.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                // Fast path: for fields 1 to 15 the whole protobuf key fits in one byte, (field <<
                // 3) | wire type, so the raw byte is matched directly. Example: 58 = 7 << 3 | 2,
                // field 7 length-delimited; 101 = 12 << 3 | 5, field 12 fixed32.
                switch (keyByte)
                {
                    case 8:
                        // Varint fields are read as 64-bit and cast to int, keeping the low 32
                        // bits; a negative int that Serialize wrote as a sign-extended 64-bit
                        // varint comes back unchanged after this cast.
                        instance.yuanbao = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.bindyuanbao = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.gold = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.exp = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.cardexp = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48:
                        instance.stamina = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 58:
                        // Field 7 repeats: every occurrence appends one _DROP_ITEM, which reads
                        // its own length prefix and leaves the stream at the next key.
                        instance.drops.Add(_DROP_ITEM.DeserializeLengthDelimited(stream));
                        continue;
                    case 64:
                        // Fields 8 to 11 use the same varint handling as fields 1 to 6; key bytes
                        // step by 8 because the field number sits above the three wire-type bits.
                        instance.yun1 = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 72:
                        instance.yun2 = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 80:
                        instance.yun3 = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 88:
                        instance.luck = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 101:
                        // Wire type 5 carries exactly four bytes, read straight as a float with no
                        // varint decoding.
                        instance.bindyuanbaoMulti = br.ReadSingle();
                        continue;
                    case 109:
                        instance.goldMulti = br.ReadSingle();
                        continue;
                    case 117:
                        instance.staminaMulti = br.ReadSingle();
                        continue;
                    case 125:
                        instance.expMulti = br.ReadSingle();
                        continue;
                    // Keys for fields 16 and up take two varint bytes (for example 130, 1 for
                    // field 16 length-delimited), so their first byte never matches a case above;
                    // any other unmatched single-byte key also lands here.
                    default:
                        {
                            // ReadKey takes the already-consumed first byte and reads any
                            // continuation bytes to rebuild the full field number and wire type.
                            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                            // These case labels are field numbers, not key bytes: case 16 here is
                            // field 16, unrelated to the outer case 16, which is the byte for
                            // field 2 as a varint.
                            switch (key.Field)
                            {
                                // Field number 0 is never valid in protobuf, so a zero field means
                                // the reader is out of step with the data, and parsing stops with
                                // an exception.
                                case 0:
                                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                                case 16:
                                    if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                    {
                                        // Each length-delimited field 16 appends one
                                        // _DROP_ADDITION; the entry parses its own length prefix,
                                        // as with drops.
                                        instance.bindyuanbaoAddition.Add(_DROP_ADDITION.DeserializeLengthDelimited(stream));
                                        continue;
                                    }
                                    break;
                                case 17:
                                    if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                    {
                                        instance.goldAddition.Add(_DROP_ADDITION.DeserializeLengthDelimited(stream));
                                        continue;
                                    }
                                    break;
                                case 18:
                                    if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                    {
                                        instance.expAddition.Add(_DROP_ADDITION.DeserializeLengthDelimited(stream));
                                        continue;
                                    }
                                    break;
                                case 19:
                                    if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                    {
                                        instance.cardexpAddition.Add(_DROP_ADDITION.DeserializeLengthDelimited(stream));
                                        continue;
                                    }
                                    break;
                                case 20:
                                    if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                    {
                                        instance.staminaAddition.Add(_DROP_ADDITION.DeserializeLengthDelimited(stream));
                                        continue;
                                    }
                                    break;
                                case 21:
                                    if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    {
                                        // Field 21 is a plain varint even though its key takes two
                                        // bytes, 168 then 1.
                                        instance.awardExtraRuleId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                        continue;
                                    }
                                    break;
                                case 22:
                                    if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    {
                                        // ReadBool decodes the varint that WriteBool produces in
                                        // Serialize.
                                        instance.isFirstDrop = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                                        continue;
                                    }
                                    break;
                                // Unknown fields are skipped according to their wire type, so data
                                // carrying extra fields still parses; the skipped values are not
                                // kept and will be absent if this instance is serialized again.
                                default:
                                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                    break;
                            }
                            // This break leaves the outer switch, not the loop, so the while goes
                            // on to the next key.
                            break;
                        }
                }
            }

            // Reached only through the end-of-stream break at the top of the loop.
            return instance;
        }

        /// <summary>
        /// Same field handling as the unframed loop, but bounded by a varint length prefix read
        /// first. Stream.Position is read on every pass, so the stream must support it; the
        /// instance is updated in place and returned.
        /// </summary>
        public static _DROP_LIST DeserializeLengthDelimited(global::System.IO.Stream stream, _DROP_LIST instance)
        {
            // Lists are made non-null before the prefix is read, so even a zero-length message
            // leaves them usable.
            global::System.IO.BinaryReader br = new global::System.IO.BinaryReader(stream);
            if (instance.drops == null)
                instance.drops = new global::System.Collections.Generic.List<_DROP_ITEM>();
            if (instance.bindyuanbaoAddition == null)
                instance.bindyuanbaoAddition = new global::System.Collections.Generic.List<_DROP_ADDITION>();
            if (instance.goldAddition == null)
                instance.goldAddition = new global::System.Collections.Generic.List<_DROP_ADDITION>();
            if (instance.expAddition == null)
                instance.expAddition = new global::System.Collections.Generic.List<_DROP_ADDITION>();
            if (instance.cardexpAddition == null)
                instance.cardexpAddition = new global::System.Collections.Generic.List<_DROP_ADDITION>();
            if (instance.staminaAddition == null)
                instance.staminaAddition = new global::System.Collections.Generic.List<_DROP_ADDITION>();
            // The prefix becomes an absolute end offset. Example: the prefix byte 5 sits at offset
            // 10; after reading it Position is 11, so limit is 16 and bytes 11 to 15 form the
            // body.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Landing exactly on limit ends the message; landing past it means a field's
                // payload ran over the declared length, which is reported rather than accepted.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                // Unlike the unframed loop, end of stream here means the data ended before the
                // declared length, so it is an error.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.yuanbao = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.bindyuanbao = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.gold = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.exp = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.cardexp = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48:
                        instance.stamina = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 58:
                        // The nested item reads its own prefix, so its bytes count toward this
                        // message's limit through Position alone; an item that runs past the limit
                        // makes the check above throw on the next pass.
                        instance.drops.Add(_DROP_ITEM.DeserializeLengthDelimited(stream));
                        continue;
                    case 64:
                        instance.yun1 = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 72:
                        instance.yun2 = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 80:
                        instance.yun3 = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 88:
                        instance.luck = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 101:
                        instance.bindyuanbaoMulti = br.ReadSingle();
                        continue;
                    case 109:
                        instance.goldMulti = br.ReadSingle();
                        continue;
                    case 117:
                        instance.staminaMulti = br.ReadSingle();
                        continue;
                    case 125:
                        instance.expMulti = br.ReadSingle();
                        continue;
                    default:
                        {
                            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                            switch (key.Field)
                            {
                                case 0:
                                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                                case 16:
                                    if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                    {
                                        instance.bindyuanbaoAddition.Add(_DROP_ADDITION.DeserializeLengthDelimited(stream));
                                        continue;
                                    }
                                    break;
                                case 17:
                                    if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                    {
                                        instance.goldAddition.Add(_DROP_ADDITION.DeserializeLengthDelimited(stream));
                                        continue;
                                    }
                                    break;
                                case 18:
                                    if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                    {
                                        instance.expAddition.Add(_DROP_ADDITION.DeserializeLengthDelimited(stream));
                                        continue;
                                    }
                                    break;
                                case 19:
                                    if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                    {
                                        instance.cardexpAddition.Add(_DROP_ADDITION.DeserializeLengthDelimited(stream));
                                        continue;
                                    }
                                    break;
                                case 20:
                                    if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                    {
                                        instance.staminaAddition.Add(_DROP_ADDITION.DeserializeLengthDelimited(stream));
                                        continue;
                                    }
                                    break;
                                case 21:
                                    if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    {
                                        instance.awardExtraRuleId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                        continue;
                                    }
                                    break;
                                case 22:
                                    if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    {
                                        instance.isFirstDrop = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                                        continue;
                                    }
                                    break;
                                default:
                                    // Skipped bytes still advance Position, so the limit check
                                    // stays correct after an unknown field.
                                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                    break;
                            }
                            break;
                        }
                }
            }

            // Reached only when Position equals limit exactly.
            return instance;
        }

        /// <summary>
        /// Bounded like the prefixed reader, but the body length comes from the caller and no
        /// prefix byte is consumed; Position must be readable.
        /// </summary>
        public static _DROP_LIST DeserializeLength(global::System.IO.Stream stream, int length, _DROP_LIST instance)
        {
            global::System.IO.BinaryReader br = new global::System.IO.BinaryReader(stream);
            if (instance.drops == null)
                instance.drops = new global::System.Collections.Generic.List<_DROP_ITEM>();
            if (instance.bindyuanbaoAddition == null)
                instance.bindyuanbaoAddition = new global::System.Collections.Generic.List<_DROP_ADDITION>();
            if (instance.goldAddition == null)
                instance.goldAddition = new global::System.Collections.Generic.List<_DROP_ADDITION>();
            if (instance.expAddition == null)
                instance.expAddition = new global::System.Collections.Generic.List<_DROP_ADDITION>();
            if (instance.cardexpAddition == null)
                instance.cardexpAddition = new global::System.Collections.Generic.List<_DROP_ADDITION>();
            if (instance.staminaAddition == null)
                instance.staminaAddition = new global::System.Collections.Generic.List<_DROP_ADDITION>();
            // Example: Position 40 and length 12 give limit 52; with length 0 the first check ends
            // the loop at once and the instance comes back with only its lists ensured non-null.
            long limit = stream.Position + length;
            while (true)
            {
                // The check runs before each key, so a message ending on a field boundary stops
                // without touching bytes that belong to whatever follows it.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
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
                        instance.yuanbao = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.bindyuanbao = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.gold = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.exp = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.cardexp = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48:
                        instance.stamina = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 58:
                        instance.drops.Add(_DROP_ITEM.DeserializeLengthDelimited(stream));
                        continue;
                    case 64:
                        instance.yun1 = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 72:
                        instance.yun2 = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 80:
                        instance.yun3 = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 88:
                        instance.luck = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 101:
                        instance.bindyuanbaoMulti = br.ReadSingle();
                        continue;
                    case 109:
                        instance.goldMulti = br.ReadSingle();
                        continue;
                    case 117:
                        instance.staminaMulti = br.ReadSingle();
                        continue;
                    case 125:
                        instance.expMulti = br.ReadSingle();
                        continue;
                    default:
                        {
                            global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                            switch (key.Field)
                            {
                                case 0:
                                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                                case 16:
                                    if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                    {
                                        instance.bindyuanbaoAddition.Add(_DROP_ADDITION.DeserializeLengthDelimited(stream));
                                        continue;
                                    }
                                    break;
                                case 17:
                                    if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                    {
                                        instance.goldAddition.Add(_DROP_ADDITION.DeserializeLengthDelimited(stream));
                                        continue;
                                    }
                                    break;
                                case 18:
                                    if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                    {
                                        instance.expAddition.Add(_DROP_ADDITION.DeserializeLengthDelimited(stream));
                                        continue;
                                    }
                                    break;
                                case 19:
                                    if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                    {
                                        instance.cardexpAddition.Add(_DROP_ADDITION.DeserializeLengthDelimited(stream));
                                        continue;
                                    }
                                    break;
                                case 20:
                                    if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.LengthDelimited)
                                    {
                                        instance.staminaAddition.Add(_DROP_ADDITION.DeserializeLengthDelimited(stream));
                                        continue;
                                    }
                                    break;
                                case 21:
                                    if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    {
                                        instance.awardExtraRuleId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                                        continue;
                                    }
                                    break;
                                case 22:
                                    if (key.WireType == global::SilentOrbit.ProtocolBuffers.Wire.Varint)
                                    {
                                        instance.isFirstDrop = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                                        continue;
                                    }
                                    break;
                                default:
                                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                                    break;
                            }
                            break;
                        }
                }
            }

            // Returns the same instance that was passed in.
            return instance;
        }

        /// <summary>
        /// Writes the message with no outer length prefix, fields in ascending field-number order.
        /// Scalars are written only when their has_ flag is set, so an explicitly assigned 0 is
        /// written while an untouched field is not; list fields ignore their has_ flags and write
        /// one entry per element, skipping only a null list.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, _DROP_LIST instance)
        {
            // The BinaryWriter handles the four floats, writing each as four little-endian bytes
            // to match fixed32; it is left undisposed so the caller's stream stays open.
            global::System.IO.BinaryWriter bw = new global::System.IO.BinaryWriter(stream);
            if (instance.has_yuanbao)
            {
                // Key byte 8 is field 1 with wire type 0 (varint); the following blocks use 16,
                // 24, 32, 40 and 48 for fields 2 to 6.
                stream.WriteByte(8);
                // Casting a negative int to ulong sign-extends it, so a negative amount takes the
                // full ten varint bytes; positive values take one byte per seven bits, for example
                // 300 becomes 172, 2.
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.yuanbao);
            }
            if (instance.has_bindyuanbao)
            {
                stream.WriteByte(16);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.bindyuanbao);
            }
            if (instance.has_gold)
            {
                stream.WriteByte(24);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.gold);
            }
            if (instance.has_exp)
            {
                stream.WriteByte(32);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.exp);
            }
            if (instance.has_cardexp)
            {
                stream.WriteByte(40);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.cardexp);
            }
            if (instance.has_stamina)
            {
                stream.WriteByte(48);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.stamina);
            }
            if (instance.drops != null)
            {
                foreach (_DROP_ITEM i in instance.drops)
                {
                    // Key 58 is field 7 with wire type 2; a key, a length and a body are written
                    // for each item, which is how a repeated message field is encoded.
                    stream.WriteByte(58);
                    // Each item is serialized into a scratch MemoryStream first, because the
                    // length prefix must come before the body and isn't known until the body
                    // exists.
                    using (var ms = new global::System.IO.MemoryStream())
                    {
                        _DROP_ITEM.Serialize(ms, i);
                        uint msLen = (uint)ms.Length;
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msLen);
                        // GetBuffer returns the MemoryStream's internal array, which can be longer
                        // than the data written, so only msLen bytes are copied.
                        stream.Write(ms.GetBuffer(), 0, (int)msLen);
                    }
                }
            }
            if (instance.has_yun1)
            {
                stream.WriteByte(64);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.yun1);
            }
            if (instance.has_yun2)
            {
                stream.WriteByte(72);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.yun2);
            }
            if (instance.has_yun3)
            {
                stream.WriteByte(80);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.yun3);
            }
            if (instance.has_luck)
            {
                stream.WriteByte(88);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.luck);
            }
            if (instance.has_bindyuanbaoMulti)
            {
                // Key 101 is field 12 with wire type 5; exactly four bytes follow, and 109, 117
                // and 125 do the same for fields 13 to 15.
                stream.WriteByte(101);
                bw.Write(instance.bindyuanbaoMulti);
            }
            if (instance.has_goldMulti)
            {
                stream.WriteByte(109);
                bw.Write(instance.goldMulti);
            }
            if (instance.has_staminaMulti)
            {
                stream.WriteByte(117);
                bw.Write(instance.staminaMulti);
            }
            if (instance.has_expMulti)
            {
                stream.WriteByte(125);
                bw.Write(instance.expMulti);
            }
            if (instance.bindyuanbaoAddition != null)
            {
                foreach (_DROP_ADDITION i in instance.bindyuanbaoAddition)
                {
                    // Fields 16 and above need a two-byte key: 130, 1 decodes to (130 - 128) + 1 *
                    // 128 = 130, which is field 16 (130 >> 3) with wire type 2 (130 & 7).
                    stream.Write(new byte[] { 130, 1 }, 0, 2);
                    using (var ms = new global::System.IO.MemoryStream())
                    {
                        _DROP_ADDITION.Serialize(ms, i);
                        uint msLen = (uint)ms.Length;
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msLen);
                        stream.Write(ms.GetBuffer(), 0, (int)msLen);
                    }
                }
            }
            if (instance.goldAddition != null)
            {
                foreach (_DROP_ADDITION i in instance.goldAddition)
                {
                    // 138, 1 decodes to 138, field 17 with wire type 2; the next three lists use
                    // 146, 154 and 162 for fields 18 to 20.
                    stream.Write(new byte[] { 138, 1 }, 0, 2);
                    using (var ms = new global::System.IO.MemoryStream())
                    {
                        _DROP_ADDITION.Serialize(ms, i);
                        uint msLen = (uint)ms.Length;
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msLen);
                        stream.Write(ms.GetBuffer(), 0, (int)msLen);
                    }
                }
            }
            if (instance.expAddition != null)
            {
                foreach (_DROP_ADDITION i in instance.expAddition)
                {
                    stream.Write(new byte[] { 146, 1 }, 0, 2);
                    using (var ms = new global::System.IO.MemoryStream())
                    {
                        _DROP_ADDITION.Serialize(ms, i);
                        uint msLen = (uint)ms.Length;
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msLen);
                        stream.Write(ms.GetBuffer(), 0, (int)msLen);
                    }
                }
            }
            if (instance.cardexpAddition != null)
            {
                foreach (_DROP_ADDITION i in instance.cardexpAddition)
                {
                    stream.Write(new byte[] { 154, 1 }, 0, 2);
                    using (var ms = new global::System.IO.MemoryStream())
                    {
                        _DROP_ADDITION.Serialize(ms, i);
                        uint msLen = (uint)ms.Length;
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msLen);
                        stream.Write(ms.GetBuffer(), 0, (int)msLen);
                    }
                }
            }
            if (instance.staminaAddition != null)
            {
                foreach (_DROP_ADDITION i in instance.staminaAddition)
                {
                    stream.Write(new byte[] { 162, 1 }, 0, 2);
                    using (var ms = new global::System.IO.MemoryStream())
                    {
                        _DROP_ADDITION.Serialize(ms, i);
                        uint msLen = (uint)ms.Length;
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msLen);
                        stream.Write(ms.GetBuffer(), 0, (int)msLen);
                    }
                }
            }
            if (instance.has_awardExtraRuleId)
            {
                // 168, 1 decodes to 168 = 21 << 3 | 0, a varint field.
                stream.Write(new byte[] { 168, 1 }, 0, 2);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.awardExtraRuleId);
            }
            if (instance.has_isFirstDrop)
            {
                // 176, 1 is field 22 as a varint; WriteBool emits the value as a varint 0 or 1.
                stream.Write(new byte[] { 176, 1 }, 0, 2);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.isFirstDrop);
            }
        }

        /// <summary>
        /// Produces the bare message bytes with no length prefix; ToArray copies exactly the
        /// written length, unlike GetBuffer.
        /// </summary>
        public static byte[] SerializeToBytes(global::ProtobufPacket._DROP_LIST instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The whole message is built in memory first because its length must come before it; the
        /// output is what DeserializeLengthDelimited reads back. Example: a message whose only set
        /// field is yuanbao = 5 serializes to 8, 5, so this writes 2, 8, 5.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, _DROP_LIST instance)
        {
            byte[] buffer = global::ProtobufPacket._DROP_LIST.SerializeToBytes(instance);
            // Length is never negative, so the uint cast gives the exact byte count as the prefix.
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        #region Properties

        /// <summary>
        /// Each scalar below pairs a value with a presence flag. The flag starts false, is raised
        /// by any assignment, including assigning the default value, and no member here lowers it
        /// again; Serialize reads only the flag when deciding whether to emit the field.
        /// </summary>
        public bool has_yuanbao
        {
            get
            {
                return this.m_isHave_yuanbao;
            }
        }
        private bool m_isHave_yuanbao = false;
        private int m_yuanbao = default(int);

        /// <summary>
        /// An unset field reads as 0, the same as an explicit 0; only has_yuanbao tells them apart.
        /// </summary>
        public int yuanbao
        {
            get
            {
                return this.m_yuanbao;
            }
            set
            {
                this.m_yuanbao = value;
                this.m_isHave_yuanbao = true;
            }
        }

        public bool has_bindyuanbao
        {
            get
            {
                return this.m_isHave_bindyuanbao;
            }
        }
        private bool m_isHave_bindyuanbao = false;
        private int m_bindyuanbao = default(int);

        public int bindyuanbao
        {
            get
            {
                return this.m_bindyuanbao;
            }
            set
            {
                this.m_bindyuanbao = value;
                this.m_isHave_bindyuanbao = true;
            }
        }

        public bool has_gold
        {
            get
            {
                return this.m_isHave_gold;
            }
        }
        private bool m_isHave_gold = false;
        private int m_gold = default(int);

        public int gold
        {
            get
            {
                return this.m_gold;
            }
            set
            {
                this.m_gold = value;
                this.m_isHave_gold = true;
            }
        }

        public bool has_exp
        {
            get
            {
                return this.m_isHave_exp;
            }
        }
        private bool m_isHave_exp = false;
        private int m_exp = default(int);

        public int exp
        {
            get
            {
                return this.m_exp;
            }
            set
            {
                this.m_exp = value;
                this.m_isHave_exp = true;
            }
        }

        public bool has_cardexp
        {
            get
            {
                return this.m_isHave_cardexp;
            }
        }
        private bool m_isHave_cardexp = false;
        private int m_cardexp = default(int);

        public int cardexp
        {
            get
            {
                return this.m_cardexp;
            }
            set
            {
                this.m_cardexp = value;
                this.m_isHave_cardexp = true;
            }
        }

        public bool has_stamina
        {
            get
            {
                return this.m_isHave_stamina;
            }
        }
        private bool m_isHave_stamina = false;
        private int m_stamina = default(int);

        public int stamina
        {
            get
            {
                return this.m_stamina;
            }
            set
            {
                this.m_stamina = value;
                this.m_isHave_stamina = true;
            }
        }

        /// <summary>
        /// has_drops only records that the list reference was replaced through the setter; adding
        /// items to the existing list leaves it false, and Serialize does not consult it.
        /// </summary>
        public bool has_drops
        {
            get
            {
                return this.m_isHave_drops;
            }
        }
        private bool m_isHave_drops = false;
        /// <summary>
        /// The list exists from construction, so drops is non-null unless a caller assigns null;
        /// Serialize skips a null list, and the parse loops replace it with a new one.
        /// </summary>
        private global::System.Collections.Generic.List<_DROP_ITEM> m_drops = new global::System.Collections.Generic.List<_DROP_ITEM>();

        public global::System.Collections.Generic.List<_DROP_ITEM> drops
        {
            get
            {
                return this.m_drops;
            }
            set
            {
                // The setter keeps the caller's list reference, so later changes to that list show
                // through this property.
                this.m_drops = value;

                this.m_isHave_drops = true;
            }
        }

        public bool has_yun1
        {
            get
            {
                return this.m_isHave_yun1;
            }
        }
        private bool m_isHave_yun1 = false;
        private int m_yun1 = default(int);

        public int yun1
        {
            get
            {
                return this.m_yun1;
            }
            set
            {
                this.m_yun1 = value;
                this.m_isHave_yun1 = true;
            }
        }

        public bool has_yun2
        {
            get
            {
                return this.m_isHave_yun2;
            }
        }
        private bool m_isHave_yun2 = false;
        private int m_yun2 = default(int);

        public int yun2
        {
            get
            {
                return this.m_yun2;
            }
            set
            {
                this.m_yun2 = value;
                this.m_isHave_yun2 = true;
            }
        }

        public bool has_yun3
        {
            get
            {
                return this.m_isHave_yun3;
            }
        }
        private bool m_isHave_yun3 = false;
        private int m_yun3 = default(int);

        public int yun3
        {
            get
            {
                return this.m_yun3;
            }
            set
            {
                this.m_yun3 = value;
                this.m_isHave_yun3 = true;
            }
        }

        public bool has_luck
        {
            get
            {
                return this.m_isHave_luck;
            }
        }
        private bool m_isHave_luck = false;
        private int m_luck = default(int);

        public int luck
        {
            get
            {
                return this.m_luck;
            }
            set
            {
                this.m_luck = value;
                this.m_isHave_luck = true;
            }
        }

        /// <summary>
        /// The float fields follow the same presence pattern; any value set here, 0.0 included, is
        /// written as four bytes.
        /// </summary>
        public bool has_bindyuanbaoMulti
        {
            get
            {
                return this.m_isHave_bindyuanbaoMulti;
            }
        }
        private bool m_isHave_bindyuanbaoMulti = false;
        private float m_bindyuanbaoMulti = default(float);

        public float bindyuanbaoMulti
        {
            get
            {
                return this.m_bindyuanbaoMulti;
            }
            set
            {
                this.m_bindyuanbaoMulti = value;
                this.m_isHave_bindyuanbaoMulti = true;
            }
        }

        public bool has_goldMulti
        {
            get
            {
                return this.m_isHave_goldMulti;
            }
        }
        private bool m_isHave_goldMulti = false;
        private float m_goldMulti = default(float);

        public float goldMulti
        {
            get
            {
                return this.m_goldMulti;
            }
            set
            {
                this.m_goldMulti = value;
                this.m_isHave_goldMulti = true;
            }
        }

        public bool has_staminaMulti
        {
            get
            {
                return this.m_isHave_staminaMulti;
            }
        }
        private bool m_isHave_staminaMulti = false;
        private float m_staminaMulti = default(float);

        public float staminaMulti
        {
            get
            {
                return this.m_staminaMulti;
            }
            set
            {
                this.m_staminaMulti = value;
                this.m_isHave_staminaMulti = true;
            }
        }

        public bool has_expMulti
        {
            get
            {
                return this.m_isHave_expMulti;
            }
        }
        private bool m_isHave_expMulti = false;
        private float m_expMulti = default(float);

        public float expMulti
        {
            get
            {
                return this.m_expMulti;
            }
            set
            {
                this.m_expMulti = value;
                this.m_isHave_expMulti = true;
            }
        }

        /// <summary>
        /// The five addition lists share one element type and differ on the wire only in their key
        /// bytes (fields 16 to 20), so an entry's meaning comes from which list holds it.
        /// </summary>
        public bool has_bindyuanbaoAddition
        {
            get
            {
                return this.m_isHave_bindyuanbaoAddition;
            }
        }
        private bool m_isHave_bindyuanbaoAddition = false;
        /// <summary>
        /// Starts non-null like drops; replacing it through the setter raises
        /// has_bindyuanbaoAddition even when the new value is null.
        /// </summary>
        private global::System.Collections.Generic.List<_DROP_ADDITION> m_bindyuanbaoAddition = new global::System.Collections.Generic.List<_DROP_ADDITION>();

        public global::System.Collections.Generic.List<_DROP_ADDITION> bindyuanbaoAddition
        {
            get
            {
                return this.m_bindyuanbaoAddition;
            }
            set
            {
                this.m_bindyuanbaoAddition = value;

                this.m_isHave_bindyuanbaoAddition = true;
            }
        }

        public bool has_goldAddition
        {
            get
            {
                return this.m_isHave_goldAddition;
            }
        }
        private bool m_isHave_goldAddition = false;
        private global::System.Collections.Generic.List<_DROP_ADDITION> m_goldAddition = new global::System.Collections.Generic.List<_DROP_ADDITION>();

        public global::System.Collections.Generic.List<_DROP_ADDITION> goldAddition
        {
            get
            {
                return this.m_goldAddition;
            }
            set
            {
                this.m_goldAddition = value;

                this.m_isHave_goldAddition = true;
            }
        }

        public bool has_expAddition
        {
            get
            {
                return this.m_isHave_expAddition;
            }
        }
        private bool m_isHave_expAddition = false;
        private global::System.Collections.Generic.List<_DROP_ADDITION> m_expAddition = new global::System.Collections.Generic.List<_DROP_ADDITION>();

        public global::System.Collections.Generic.List<_DROP_ADDITION> expAddition
        {
            get
            {
                return this.m_expAddition;
            }
            set
            {
                this.m_expAddition = value;

                this.m_isHave_expAddition = true;
            }
        }

        public bool has_cardexpAddition
        {
            get
            {
                return this.m_isHave_cardexpAddition;
            }
        }
        private bool m_isHave_cardexpAddition = false;
        private global::System.Collections.Generic.List<_DROP_ADDITION> m_cardexpAddition = new global::System.Collections.Generic.List<_DROP_ADDITION>();

        public global::System.Collections.Generic.List<_DROP_ADDITION> cardexpAddition
        {
            get
            {
                return this.m_cardexpAddition;
            }
            set
            {
                this.m_cardexpAddition = value;

                this.m_isHave_cardexpAddition = true;
            }
        }

        public bool has_staminaAddition
        {
            get
            {
                return this.m_isHave_staminaAddition;
            }
        }
        private bool m_isHave_staminaAddition = false;
        private global::System.Collections.Generic.List<_DROP_ADDITION> m_staminaAddition = new global::System.Collections.Generic.List<_DROP_ADDITION>();

        public global::System.Collections.Generic.List<_DROP_ADDITION> staminaAddition
        {
            get
            {
                return this.m_staminaAddition;
            }
            set
            {
                this.m_staminaAddition = value;

                this.m_isHave_staminaAddition = true;
            }
        }

        /// <summary>
        /// Field 21 takes a two-byte key; while unset, Serialize omits it and a reader gets 0.
        /// </summary>
        public bool has_awardExtraRuleId
        {
            get
            {
                return this.m_isHave_awardExtraRuleId;
            }
        }
        private bool m_isHave_awardExtraRuleId = false;
        private int m_awardExtraRuleId = default(int);

        public int awardExtraRuleId
        {
            get
            {
                return this.m_awardExtraRuleId;
            }
            set
            {
                this.m_awardExtraRuleId = value;
                this.m_isHave_awardExtraRuleId = true;
            }
        }

        /// <summary>
        /// Presence matters most for a bool: false is written only if it was assigned, so a reader
        /// can tell an explicit false from an absent field through has_isFirstDrop.
        /// </summary>
        public bool has_isFirstDrop
        {
            get
            {
                return this.m_isHave_isFirstDrop;
            }
        }
        private bool m_isHave_isFirstDrop = false;
        private bool m_isFirstDrop = default(bool);

        public bool isFirstDrop
        {
            get
            {
                return this.m_isFirstDrop;
            }
            set
            {
                this.m_isFirstDrop = value;
                this.m_isHave_isFirstDrop = true;
            }
        }

        #endregion
    }
}
