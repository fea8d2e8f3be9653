/*
 * Defines three protocol-buffer message classes for card-evaluation data and moves them to and
 * from streams and byte arrays, using the SilentOrbit ProtocolParser helpers for varints and keys.
 * Each class keeps a private value and a presence flag per field; the public setters set the flag,
 * and Serialize writes a scalar field only when its flag is set, while repeated lists are written
 * whenever they are non-null. Every byte-array, stream and length-limited entry point leads into
 * one of three read loops per class. Those loops dispatch on the first key byte, fill the
 * instance, and pass unknown fields to ReadKey and SkipKey. GC_CARD_EVALUATE nests _DBEvaluate
 * records, writing each through a scratch buffer with a length prefix and reading them back with
 * _DBEvaluate.DeserializeLengthDelimited.
 */
using System;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;


namespace ProtobufPacket
{
#region InstrIng gc_card_evaluate.protobuf

/// <summary>
/// The key bytes used by its read and write methods give this message six fields: a ulong guid
/// (field 1), an int cardId (field 2), two repeated ulong lists (fields 3 and 4), repeated nested
/// _DBEvaluate records (field 5) and a uint total (field 6).
/// </summary>
[global::System.Serializable]
    public class GC_CARD_EVALUATE {
        /// <summary>
        /// Each m_isHave_ flag records whether its field was assigned through the property setter,
        /// and nothing in the class ever clears it. The read paths set scalar flags only for fields
        /// present in the input, so a value such as guid 0 can still be told apart from an absent
        /// field.
        /// </summary>
        private bool m_isHave_guid;
        private ulong m_guid;
        private bool m_isHave_cardId;
        private int m_cardId;
        /// <summary>
        /// Only the list setters set these list flags. Appending elements to the existing list
        /// leaves them false, and Serialize does not consult them.
        /// </summary>
        private bool m_isHave_evaluatesTop;
        private bool m_isHave_evaluates;
        /// <summary>
        /// Lists start empty rather than null, so the read loops can append at once, and a fresh
        /// instance serializes no repeated entries.
        /// </summary>
        private global::System.Collections.Generic.List<ulong> m_evaluatesTop = new global::System.Collections.Generic.List<ulong>();
        private global::System.Collections.Generic.List<ulong> m_evaluates = new global::System.Collections.Generic.List<ulong>();
        private bool m_isHave_allEvaluates;
        private global::System.Collections.Generic.List<_DBEvaluate> m_allEvaluates = new global::System.Collections.Generic.List<_DBEvaluate>();
        private bool m_isHave_total;
        private uint m_total;

        public GC_CARD_EVALUATE() {
        }

        /// <summary>
        /// Reads fields until the stream reports end of data, so the stream must hold exactly one
        /// message with nothing after it.
        /// </summary>
        public static GC_CARD_EVALUATE Deserialize(global::System.IO.Stream stream) {
            GC_CARD_EVALUATE instance = new GC_CARD_EVALUATE();            
            GC_CARD_EVALUATE.Deserialize(stream, instance);            
            return instance;
        }

        /// <summary>
        /// Expects a varint byte-count prefix before the message body, the form that
        /// SerializeLengthDelimited writes.
        /// </summary>
        public static GC_CARD_EVALUATE DeserializeLengthDelimited(global::System.IO.Stream stream) {
            GC_CARD_EVALUATE instance = new GC_CARD_EVALUATE();
            GC_CARD_EVALUATE.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// Reads exactly length bytes from the current position, for when the caller already knows
        /// the message size. The stream must support Position.
        /// </summary>
        public static GC_CARD_EVALUATE DeserializeLength(global::System.IO.Stream stream, int length) {
            GC_CARD_EVALUATE instance = new GC_CARD_EVALUATE();
            GC_CARD_EVALUATE.DeserializeLength(stream, length, instance);
            return instance;
        }
        
        /// <summary>
        /// Wraps the buffer in a MemoryStream, so the whole array is treated as one message with no
        /// length prefix.
        /// </summary>
        public static GC_CARD_EVALUATE Deserialize(byte[] buffer) {
            GC_CARD_EVALUATE instance = new GC_CARD_EVALUATE();
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                GC_CARD_EVALUATE.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Merges the buffer into an existing instance: scalars present in the buffer overwrite the
        /// old values, and list entries are appended to whatever the lists already hold.
        /// </summary>
        public static GC_CARD_EVALUATE Deserialize(byte[] buffer, GC_CARD_EVALUATE instance) {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                GC_CARD_EVALUATE.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Core read loop for an unbounded stream. It finishes when ReadByte returns -1 at the
        /// point where a key byte is expected.
        /// </summary>
        public static GC_CARD_EVALUATE Deserialize(global::System.IO.Stream stream, GC_CARD_EVALUATE instance) {
            // A caller may have set a list to null, so it is replaced before anything is appended.
            // Because the replacement goes through the setter, it also turns on the matching has_
            // flag.
            if (instance.evaluatesTop == null)
                instance.evaluatesTop = new global::System.Collections.Generic.List<ulong>();
            if (instance.evaluates == null)
                instance.evaluates = new global::System.Collections.Generic.List<ulong>();
            if (instance.allEvaluates == null)
                instance.allEvaluates = new global::System.Collections.Generic.List<_DBEvaluate>();
            while (true)
            {
                // Each field starts with a key holding (field number << 3) | wire type. Keys for
                // field numbers 1 to 15 fit in one byte, which is what the case labels below
                // match.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                switch (keyByte)
                {
                    // 8 = (1 << 3) | 0, meaning field 1 with varint wire type.
                    case 8: //guid
                        instance.guid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16: //cardId
                        // The varint is read as 64 bits and cast to int, keeping the low 32 bits.
                        // A cardId of -1 written by Serialize arrives as 0xFFFFFFFFFFFFFFFF and
                        // casts back to -1.
                        instance.cardId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24: //evaluatesTop
                        // Each occurrence of key byte 24 appends one value. Only this unpacked
                        // form is matched: a packed encoding of field 3 would carry key byte 26,
                        // fall to the default branch and be skipped.
                        instance.evaluatesTop.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 32: //evaluates
                        // 32 = (4 << 3) | 0, read in the same one-key-per-element form as
                        // evaluatesTop.
                        instance.evaluates.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    // 42 = (5 << 3) | 2, meaning field 5 with length-delimited wire type. The
                    // nested reader first consumes the varint byte count and then that many bytes
                    // of one _DBEvaluate.
                    case 42: //allEvaluates
                        instance.allEvaluates.Add(_DBEvaluate.DeserializeLengthDelimited(stream));
                        continue;
                    case 48: //total
                        // 48 = (6 << 3) | 0. total is decoded as a 32-bit unsigned varint.
                        instance.total = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        {
                            // Any byte not matched above is parsed here as a full key starting
                            // from this byte. That covers multi-byte keys for field numbers above
                            // 15 and known fields arriving with an unexpected wire type.
                            Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                            switch (key.Field)
                            {
                                // Field number 0 is never valid in protobuf, so reaching it means
                                // the reader is out of step with the data rather than at an
                                // unknown field.
                                case 0:
                                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            }
                            // Unknown fields are consumed according to their wire type and
                            // discarded. They are not kept on the instance, so serializing it
                            // again drops them.
                            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            continue;
                        }
                }
            }

			
            return instance;
        }

        public static GC_CARD_EVALUATE DeserializeLengthDelimited(global::System.IO.Stream stream, GC_CARD_EVALUATE instance) {
            if (instance.evaluatesTop == null)
                instance.evaluatesTop = new global::System.Collections.Generic.List<ulong>();
            if (instance.evaluates == null)
                instance.evaluates = new global::System.Collections.Generic.List<ulong>();
            if (instance.allEvaluates == null)
                instance.allEvaluates = new global::System.Collections.Generic.List<_DBEvaluate>();
            // The byte count comes first as a varint, and limit marks where this message ends
            // inside the larger stream. For example, a one-byte prefix of 5 read at Position 10
            // leaves Position at 11, giving limit 16.
            long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            long limit = stream.Position + length;
            // Unlike the unbounded loop, this one stops at the limit, so bytes after the message,
            // such as the next message, are left unread.
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                // Running out of data before the limit is an error here, whereas the unbounded
                // overload treats end of stream as normal completion.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();

                switch (keyByte)
                {
                    case 8: //guid
                        instance.guid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16: //cardId
                        instance.cardId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24: //evaluatesTop
                        instance.evaluatesTop.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 32: //evaluates
                        instance.evaluates.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 42: //allEvaluates
                        instance.allEvaluates.Add(_DBEvaluate.DeserializeLengthDelimited(stream));
                        continue;
                    case 48: //total
                        instance.total = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        {
                            Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                            switch (key.Field)
                            {
                                case 0:
                                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            }
                            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            continue;
                        }

                }
            }
            // The limit is checked only between fields, so a last field that crosses it leaves
            // Position beyond the limit, and that case throws instead of returning. With limit 16,
            // a key byte at 15 followed by a two-byte varint ends at 18 and throws.
            if (stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
			
            return instance;
        }
        
        /// <summary>
        /// Same bounded loop as DeserializeLengthDelimited, but the length comes from the caller
        /// instead of a prefix in the stream. A length of 0 reads nothing and returns the instance
        /// with only the null-list repairs applied.
        /// </summary>
        public static GC_CARD_EVALUATE DeserializeLength(global::System.IO.Stream stream, int length, GC_CARD_EVALUATE instance) {
            if (instance.evaluatesTop == null)
                instance.evaluatesTop = new global::System.Collections.Generic.List<ulong>();
            if (instance.evaluates == null)
                instance.evaluates = new global::System.Collections.Generic.List<ulong>();
            if (instance.allEvaluates == null)
                instance.allEvaluates = new global::System.Collections.Generic.List<_DBEvaluate>();
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();

                switch (keyByte)
                {
                    case 8: //guid
                        instance.guid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16: //cardId
                        instance.cardId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24: //evaluatesTop
                        instance.evaluatesTop.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 32: //evaluates
                        instance.evaluates.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 42: //allEvaluates
                        instance.allEvaluates.Add(_DBEvaluate.DeserializeLengthDelimited(stream));
                        continue;
                    case 48: //total
                        instance.total = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
                        continue;
                    default:
                        {
                            Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                            switch (key.Field)
                            {
                                case 0:
                                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            }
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
        /// Writes fields in ascending field-number order. Scalars are emitted only when their has_
        /// flag is set, while repeated fields are emitted element by element whenever the list is
        /// non-null, whatever their flag says.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, GC_CARD_EVALUATE instance) {
            if (instance.has_guid)
            {
                stream.WriteByte(8);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.guid);
            }
            if (instance.has_cardId)
            {
                stream.WriteByte(16);
                // Casting a negative cardId to ulong sign-extends it, so it is written as a
                // ten-byte varint, while non-negative values take the usual short form.
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.cardId);
            }
            if (instance.evaluatesTop != null)
            {
                foreach(ulong evaluatesTopVal in instance.evaluatesTop)
                {
                    stream.WriteByte(24);
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, evaluatesTopVal);
                }
            }
            if (instance.evaluates != null)
            {
                foreach(ulong evaluatesVal in instance.evaluates)
                {
                    stream.WriteByte(32);
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, evaluatesVal);
                }
            }
            if (instance.allEvaluates != null)
            {
                foreach(_DBEvaluate instanceval in instance.allEvaluates)
                {
                    stream.WriteByte(42);
                    // Each nested record needs its length written before its bytes, so it is first
                    // serialized into a scratch MemoryStream to learn the size.
                    using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
                    {
                        _DBEvaluate.Serialize(ms, instanceval);
                        uint sizeVal = (uint)ms.Length;
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, sizeVal);
                        // GetBuffer returns the stream's internal array, which may be longer than
                        // the data. Only the first sizeVal bytes are copied, which avoids the
                        // extra copy that ToArray would make.
                        stream.Write(ms.GetBuffer(), 0, (int)sizeVal);
                    }
                }
            }
            if (instance.has_total)
            {
                stream.WriteByte(48);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, instance.total);
            }
        }
        
        /// <summary>
        /// Produces the bare message bytes with no length prefix, the form that Deserialize(byte[])
        /// reads.
        /// </summary>
        public static byte[] SerializeToBytes(GC_CARD_EVALUATE instance) {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
            {
                GC_CARD_EVALUATE.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Serializes into a separate array first because the length prefix must come before the
        /// body, and the size is unknown until serialization finishes.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_CARD_EVALUATE instance) {
            byte[] bin = GC_CARD_EVALUATE.SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)bin.Length);
            stream.Write(bin, 0, bin.Length);
        }

        /// <summary>
        /// Read-only presence test. No member clears the flag, so once set it stays set for the
        /// life of the instance.
        /// </summary>
        public bool has_guid{
            get{ return m_isHave_guid;}
        }
        
        public ulong guid {
            get { return m_guid; }
            // Assigning any value, including 0, marks the field present and makes Serialize emit
            // it.
            set {
                m_guid = value;
                m_isHave_guid = true;
            }
        }

        public bool has_cardId{
            get{ return m_isHave_cardId;}
        }
        
        public int cardId {
            get { return m_cardId; }
            set {
                m_cardId = value;
                m_isHave_cardId = true;
            }
        }

        public bool has_evaluatesTop{
            get{ return m_isHave_evaluatesTop;}
        }
        
        public global::System.Collections.Generic.List<ulong> evaluatesTop {
            get { return m_evaluatesTop; }
            // Replacing the list marks it present. Null is accepted here: Serialize then writes no
            // entries, and the next deserialization replaces the null with an empty list.
            set {
                m_evaluatesTop = value;
                m_isHave_evaluatesTop = true;
            }
        }

        public bool has_evaluates{
            get{ return m_isHave_evaluates;}
        }
        
        public global::System.Collections.Generic.List<ulong> evaluates {
            get { return m_evaluates; }
            set {
                m_evaluates = value;
                m_isHave_evaluates = true;
            }
        }

        public bool has_allEvaluates{
            get{ return m_isHave_allEvaluates;}
        }
        
        public global::System.Collections.Generic.List<_DBEvaluate> allEvaluates {
            get { return m_allEvaluates; }
            set {
                m_allEvaluates = value;
                m_isHave_allEvaluates = true;
            }
        }

        public bool has_total{
            get{ return m_isHave_total;}
        }
        
        public uint total {
            get { return m_total; }
            set {
                m_total = value;
                m_isHave_total = true;
            }
        }

    }

    /// <summary>
    /// Three scalar varint fields: an int cardId (field 1) and two ulong values (fields 2 and 3).
    /// Field 1 here is cardId, whereas in GC_CARD_EVALUATE field 1 is guid.
    /// </summary>
    [global::System.Serializable]
    public class CG_CARD_EVALUATE_ZAN {
        private bool m_isHave_cardId;
        private int m_cardId;
        private bool m_isHave_evaluateGuid;
        private ulong m_evaluateGuid;
        private bool m_isHave_playerGuid;
        private ulong m_playerGuid;

        public CG_CARD_EVALUATE_ZAN() {
        }

        public static CG_CARD_EVALUATE_ZAN Deserialize(global::System.IO.Stream stream) {
            CG_CARD_EVALUATE_ZAN instance = new CG_CARD_EVALUATE_ZAN();            
            CG_CARD_EVALUATE_ZAN.Deserialize(stream, instance);            
            return instance;
        }

        public static CG_CARD_EVALUATE_ZAN DeserializeLengthDelimited(global::System.IO.Stream stream) {
            CG_CARD_EVALUATE_ZAN instance = new CG_CARD_EVALUATE_ZAN();
            CG_CARD_EVALUATE_ZAN.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static CG_CARD_EVALUATE_ZAN DeserializeLength(global::System.IO.Stream stream, int length) {
            CG_CARD_EVALUATE_ZAN instance = new CG_CARD_EVALUATE_ZAN();
            CG_CARD_EVALUATE_ZAN.DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static CG_CARD_EVALUATE_ZAN Deserialize(byte[] buffer) {
            CG_CARD_EVALUATE_ZAN instance = new CG_CARD_EVALUATE_ZAN();
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                CG_CARD_EVALUATE_ZAN.Deserialize(ms, instance);
            return instance;
        }

        public static CG_CARD_EVALUATE_ZAN Deserialize(byte[] buffer, CG_CARD_EVALUATE_ZAN instance) {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                CG_CARD_EVALUATE_ZAN.Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// With no lists, no null repair is needed. The loop only sets scalars, so a field absent
        /// from the input keeps whatever value and flag the instance already had.
        /// </summary>
        public static CG_CARD_EVALUATE_ZAN Deserialize(global::System.IO.Stream stream, CG_CARD_EVALUATE_ZAN instance) {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                switch (keyByte)
                {
                    case 8: //cardId
                        // Key 8 here is cardId, cast from a 64-bit varint to int as in
                        // GC_CARD_EVALUATE.
                        instance.cardId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16: //evaluateGuid
                        instance.evaluateGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24: //playerGuid
                        instance.playerGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        {
                            Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                            switch (key.Field)
                            {
                                case 0:
                                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            }
                            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            continue;
                        }
                }
            }

			
            return instance;
        }

        /// <summary>
        /// The varint length prefix is read first, and limit is the Position just after the prefix
        /// plus that length.
        /// </summary>
        public static CG_CARD_EVALUATE_ZAN DeserializeLengthDelimited(global::System.IO.Stream stream, CG_CARD_EVALUATE_ZAN instance) {
            long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();

                switch (keyByte)
                {
                    case 8: //cardId
                        instance.cardId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16: //evaluateGuid
                        instance.evaluateGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24: //playerGuid
                        instance.playerGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        {
                            Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                            switch (key.Field)
                            {
                                case 0:
                                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            }
                            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            continue;
                        }

                }
            }
            if (stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
			
            return instance;
        }
        
        public static CG_CARD_EVALUATE_ZAN DeserializeLength(global::System.IO.Stream stream, int length, CG_CARD_EVALUATE_ZAN instance) {
            // The length comes from the caller. The stream must support Position, because both the
            // loop bound and the final overrun check use it.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();

                switch (keyByte)
                {
                    case 8: //cardId
                        instance.cardId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16: //evaluateGuid
                        instance.evaluateGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24: //playerGuid
                        instance.playerGuid = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        {
                            Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                            switch (key.Field)
                            {
                                case 0:
                                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            }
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
        /// Emits only fields whose has_ flag is set, so a new instance serializes to zero bytes and
        /// reads back with every flag false.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, CG_CARD_EVALUATE_ZAN instance) {
            if (instance.has_cardId)
            {
                stream.WriteByte(8);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.cardId);
            }
            if (instance.has_evaluateGuid)
            {
                stream.WriteByte(16);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.evaluateGuid);
            }
            if (instance.has_playerGuid)
            {
                stream.WriteByte(24);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.playerGuid);
            }
        }
        
        public static byte[] SerializeToBytes(CG_CARD_EVALUATE_ZAN instance) {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
            {
                CG_CARD_EVALUATE_ZAN.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Writes the varint byte count and then the body, so the result can be read back with
        /// DeserializeLengthDelimited.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_CARD_EVALUATE_ZAN instance) {
            byte[] bin = CG_CARD_EVALUATE_ZAN.SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)bin.Length);
            stream.Write(bin, 0, bin.Length);
        }

        public bool has_cardId{
            get{ return m_isHave_cardId;}
        }
        
        public int cardId {
            get { return m_cardId; }
            set {
                m_cardId = value;
                m_isHave_cardId = true;
            }
        }

        public bool has_evaluateGuid{
            get{ return m_isHave_evaluateGuid;}
        }
        
        public ulong evaluateGuid {
            get { return m_evaluateGuid; }
            set {
                m_evaluateGuid = value;
                m_isHave_evaluateGuid = true;
            }
        }

        public bool has_playerGuid{
            get{ return m_isHave_playerGuid;}
        }
        
        public ulong playerGuid {
            get { return m_playerGuid; }
            set {
                m_playerGuid = value;
                m_isHave_playerGuid = true;
            }
        }

    }

    /// <summary>
    /// Two fields: a repeated ulong at field 2 (key 16) and a bool at field 4 (key 32). Field
    /// numbers 1 and 3 have no case of their own, so they reach the default branch and are skipped.
    /// </summary>
    [global::System.Serializable]
    public class GC_CARD_EVALUATE_ZAN {
        private bool m_isHave_evaluateZanGuids;
        private global::System.Collections.Generic.List<ulong> m_evaluateZanGuids = new global::System.Collections.Generic.List<ulong>();
        private bool m_isHave_isSyn;
        private bool m_isSyn;

        public GC_CARD_EVALUATE_ZAN() {
        }

        public static GC_CARD_EVALUATE_ZAN Deserialize(global::System.IO.Stream stream) {
            GC_CARD_EVALUATE_ZAN instance = new GC_CARD_EVALUATE_ZAN();            
            GC_CARD_EVALUATE_ZAN.Deserialize(stream, instance);            
            return instance;
        }

        public static GC_CARD_EVALUATE_ZAN DeserializeLengthDelimited(global::System.IO.Stream stream) {
            GC_CARD_EVALUATE_ZAN instance = new GC_CARD_EVALUATE_ZAN();
            GC_CARD_EVALUATE_ZAN.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static GC_CARD_EVALUATE_ZAN DeserializeLength(global::System.IO.Stream stream, int length) {
            GC_CARD_EVALUATE_ZAN instance = new GC_CARD_EVALUATE_ZAN();
            GC_CARD_EVALUATE_ZAN.DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static GC_CARD_EVALUATE_ZAN Deserialize(byte[] buffer) {
            GC_CARD_EVALUATE_ZAN instance = new GC_CARD_EVALUATE_ZAN();
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                GC_CARD_EVALUATE_ZAN.Deserialize(ms, instance);
            return instance;
        }

        public static GC_CARD_EVALUATE_ZAN Deserialize(byte[] buffer, GC_CARD_EVALUATE_ZAN instance) {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                GC_CARD_EVALUATE_ZAN.Deserialize(ms, instance);
            return instance;
        }

        public static GC_CARD_EVALUATE_ZAN Deserialize(global::System.IO.Stream stream, GC_CARD_EVALUATE_ZAN instance) {
            if (instance.evaluateZanGuids == null)
                instance.evaluateZanGuids = new global::System.Collections.Generic.List<ulong>();
            // isSyn is reset before reading so a reused instance does not keep an old value when
            // the input omits field 4. Because the reset goes through the setter, has_isSyn
            // becomes true on every read, and Serialize then writes field 4, as false if the input
            // lacked it.
            instance.isSyn = false;
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                switch (keyByte)
                {
                    // 16 = (2 << 3) | 0. Each occurrence appends one element, and earlier entries
                    // in a reused list are kept.
                    case 16: //evaluateZanGuids
                        instance.evaluateZanGuids.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 32: //isSyn
                        // 32 = (4 << 3) | 0. The bool travels as a varint and is decoded by
                        // ReadBool.
                        instance.isSyn = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    default:
                        {
                            Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                            switch (key.Field)
                            {
                                case 0:
                                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            }
                            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            continue;
                        }
                }
            }

			
            return instance;
        }

        public static GC_CARD_EVALUATE_ZAN DeserializeLengthDelimited(global::System.IO.Stream stream, GC_CARD_EVALUATE_ZAN instance) {
            if (instance.evaluateZanGuids == null)
                instance.evaluateZanGuids = new global::System.Collections.Generic.List<ulong>();
            // The reset happens before the prefix is read, so it applies even when the length
            // prefix is 0.
            instance.isSyn = false;
            long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();

                switch (keyByte)
                {
                    case 16: //evaluateZanGuids
                        instance.evaluateZanGuids.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 32: //isSyn
                        instance.isSyn = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    default:
                        {
                            Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                            switch (key.Field)
                            {
                                case 0:
                                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            }
                            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            continue;
                        }

                }
            }
            if (stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
			
            return instance;
        }
        
        public static GC_CARD_EVALUATE_ZAN DeserializeLength(global::System.IO.Stream stream, int length, GC_CARD_EVALUATE_ZAN instance) {
            if (instance.evaluateZanGuids == null)
                instance.evaluateZanGuids = new global::System.Collections.Generic.List<ulong>();
            instance.isSyn = false;
            // Here the limit is simply the current Position plus the caller's length, because no
            // prefix is read from the stream.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();

                switch (keyByte)
                {
                    case 16: //evaluateZanGuids
                        instance.evaluateZanGuids.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 32: //isSyn
                        instance.isSyn = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    default:
                        {
                            Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                            switch (key.Field)
                            {
                                case 0:
                                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            }
                            global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            continue;
                        }

                }
            }
            if (stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
			
            return instance;
        }
        
        public static void Serialize(global::System.IO.Stream stream, GC_CARD_EVALUATE_ZAN instance) {
            // List entries are written whenever the list is non-null, even when
            // has_evaluateZanGuids is false, since appending to the default list does not set that
            // flag.
            if (instance.evaluateZanGuids != null)
            {
                foreach(ulong evaluateZanGuidsVal in instance.evaluateZanGuids)
                {
                    stream.WriteByte(16);
                    global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, evaluateZanGuidsVal);
                }
            }
            // Field 4 is written only when has_isSyn is set, which holds after any deserializer
            // call or an explicit assignment.
            if (instance.has_isSyn)
            {
                stream.WriteByte(32);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.isSyn);
            }
        }
        
        public static byte[] SerializeToBytes(GC_CARD_EVALUATE_ZAN instance) {
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
            {
                GC_CARD_EVALUATE_ZAN.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_CARD_EVALUATE_ZAN instance) {
            byte[] bin = GC_CARD_EVALUATE_ZAN.SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)bin.Length);
            stream.Write(bin, 0, bin.Length);
        }

        public bool has_evaluateZanGuids{
            get{ return m_isHave_evaluateZanGuids;}
        }
        
        public global::System.Collections.Generic.List<ulong> evaluateZanGuids {
            get { return m_evaluateZanGuids; }
            set {
                m_evaluateZanGuids = value;
                m_isHave_evaluateZanGuids = true;
            }
        }

        public bool has_isSyn{
            get{ return m_isHave_isSyn;}
        }
        
        /// <summary>
        /// Assigning false still marks the field present, so Serialize writes an explicit false
        /// entry.
        /// </summary>
        public bool isSyn {
            get { return m_isSyn; }
            set {
                m_isSyn = value;
                m_isHave_isSyn = true;
            }
        }

    }

#endregion InstrIng gc_card_evaluate.protobuf

}
