/*
 * Converts two messages to and from the protobuf wire format using the SilentOrbit ProtocolParser
 * helpers: one carries an option value and a count, the other carries seven integer counters. Each
 * type pairs a private value field with a presence flag that its property setter raises.
 * Serialization writes a field only when its flag is set, except the option, which is always
 * written. The byte-array, new-instance and length-bounded entry points all lead into three
 * parsing loops per type. Those loops read single-byte tags, assign matching fields through the
 * setters and skip fields they do not know. Length-delimited writers serialize to a byte array
 * first, so the varint length prefix can come before the body.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket{
    #region Messages
    /// <summary>
    /// A message with two varint fields: field 1 is the nested STAMINAEXPSTORE_OPT enum and field 2
    /// is an int. Both are optional on the wire, but every stream parser fills field 1 with
    /// STAMINAEXPSTORE_OPT_EXP before reading, and Serialize writes field 1 unconditionally.
    /// </summary>
    [Serializable]
	public class CG_STAMINAEXPSTORE_OPT
	{
	    public CG_STAMINAEXPSTORE_OPT(){}
        #region Instance values
		/// <summary>
		/// Raised only by the opt setter and never lowered, so it stays true once any parse or
		/// assignment has run.
		/// </summary>
		private bool m_isHave_opt;
		private CG_STAMINAEXPSTORE_OPT.STAMINAEXPSTORE_OPT m_opt;
		/// <summary>
		/// Raised by the num setter; Serialize checks it to decide whether field 2 is written at
		/// all, so a num of 0 that was assigned is still emitted.
		/// </summary>
		private bool m_isHave_num;
		private int m_num;
        #endregion
        #region Constructors

        #endregion
        #region Static Deserialize methods
        /// <summary>
        /// Takes and array of bytes to parse as a new instance of CG_STAMINAEXPSTORE_OPT
        /// </summary>
        /// <param name="stream"></param>
        /// <returns></returns>
        public static CG_STAMINAEXPSTORE_OPT Deserialize(Stream stream)
        {
             // Consumes the stream to its end, because the loop it delegates to stops only when
             // ReadByte returns -1; use DeserializeLength or DeserializeLengthDelimited when more
             // data follows the message.
             CG_STAMINAEXPSTORE_OPT instance = new CG_STAMINAEXPSTORE_OPT();
            Deserialize(stream, instance);
            return instance;
        }
        /// <summary>
        /// Takes a length-delimited stream to parse as a new instance of CG_STAMINAEXPSTORE_OPT
        /// </summary>
        /// <param name="stream"></param>
        /// <returns></returns>
        public static CG_STAMINAEXPSTORE_OPT DeserializeLengthDelimited(Stream stream)
        {
             // Expects a varint byte count before the body, and that count bounds how far parsing
             // reads.
             CG_STAMINAEXPSTORE_OPT instance = new CG_STAMINAEXPSTORE_OPT();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        /// <summary>
        /// Takes a stream of a specified length to parse as a new instance of CG_STAMINAEXPSTORE_OPT
        /// </summary>
        /// <param name="stream"></param>
        /// <returns></returns>
        public static CG_STAMINAEXPSTORE_OPT DeserializeLength(Stream stream, int length)
        {
             // The caller supplies the byte count instead of a prefix; a length of 0 yields an
             // instance holding only the default opt.
             CG_STAMINAEXPSTORE_OPT instance = new CG_STAMINAEXPSTORE_OPT();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        /// <summary>
        /// Parses the binary stream representing a CG_STAMINAEXPSTORE_OPT to an already existing instance.
        /// </summary>
		/// <param name="buffer"></param>
        /// <returns>A new instance of CG_STAMINAEXPSTORE_OPT</returns>
        public static CG_STAMINAEXPSTORE_OPT Deserialize(byte[] buffer)
        {
            CG_STAMINAEXPSTORE_OPT instance = new CG_STAMINAEXPSTORE_OPT();
            // The whole buffer is treated as one message, since the stream loop runs to the
            // buffer's end, and the MemoryStream is disposed afterwards.
            using(var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Parses the binary stream representing a CG_STAMINAEXPSTORE_OPT to an already existing instance.
        /// </summary>
		/// <param name="buffer"></param>
		/// <param name="instance">An already existing intance to parse the buffer into.</param>
        /// <returns>An the instance parameter with the parsed values.</returns>
        public static CG_STAMINAEXPSTORE_OPT Deserialize(byte[] buffer, CG_STAMINAEXPSTORE_OPT instance)
        {
            // Fields absent from the buffer keep whatever the passed instance already held, except
            // opt, which the stream overload resets first.
            using(var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Parses the binary stream representing a CG_STAMINAEXPSTORE_OPT to an already existing instance.
        /// </summary>
        /// <param name="stream">An already existing intance to parse the buffer into.</param>
        /// <param name="instance">An already existing intance to parse the buffer into.</param>
        /// <returns>An the instance parameter with the parsed values.</returns>
        public static CG_STAMINAEXPSTORE_OPT Deserialize(Stream stream, CG_STAMINAEXPSTORE_OPT instance)
        {
            // Resets opt to the enum's zero member before reading, which also sets has_opt. An
            // input without field 1 therefore still reports has_opt as true and opt as
            // STAMINAEXPSTORE_OPT_EXP.
            instance.opt = STAMINAEXPSTORE_OPT.STAMINAEXPSTORE_OPT_EXP;
            while (true)
            {
                int キー;
                // Each tag is read as one byte; a protobuf key is the field number shifted left
                // three bits plus a wire type, so keys for field numbers 1 to 15 fit in a single
                // byte.
                キー = stream.ReadByte();
                switch(キー)
                {
                    // ReadByte returns -1 at end of stream, and that is the only normal exit of
                    // this loop.
                    case -1:
                        goto 終ループ;
                    // 8 is field 1 with wire type 0 (varint): 1 << 3 | 0.
                    case 8:
                        {

                            // The varint is cast straight to the enum, so a value outside 0 to 3,
                            // such as 7, is stored as an undefined enum value with no error. A
                            // repeated field 1 overwrites the earlier one.
                            instance.opt = (STAMINAEXPSTORE_OPT)ProtocolParser.ReadUInt64(stream);


                            break;
                        }
                    // 16 is field 2 with varint wire type: 2 << 3 | 0.
                    case 16:
                        {

                            // Under default unchecked arithmetic the cast keeps only the low 32
                            // bits. A negative num written as a sign-extended 64-bit varint, such
                            // as -1 sent as 0xFFFFFFFFFFFFFFFF, therefore reads back as -1.
                            instance.num = (System.Int32)ProtocolParser.ReadUInt64(stream);


                            break;
                        }
                    // Any other byte is taken as the first byte of a longer or non-varint key.
                    // ReadKey completes the key and SkipKey discards the value according to its
                    // wire type, so fields this class does not handle are passed over rather than
                    // rejected.
                    default:
                    {
                        var key = ProtocolParser.ReadKey((byte)キー, stream);
                        switch(key.Field)
                        {
                            // Field number 0 is not valid in protobuf, so reaching it means the
                            // reader has lost its place in the data.
                            case 0: throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        }
                        ProtocolParser.SkipKey(stream, key);
                        break;
                    }
                }
            }

            // The goto leaves both the switch and the while loop, which a break inside the switch
            // cannot do.
            終ループ:
            return instance;
        }

        /// <summary>
        /// Parses a length-delimited stream of bytes to an already existing instance.
        /// </summary>
		/// <param name="stream">Should contain the varint length immediately followed by the binary representation of the instance.</param>
        /// <returns>An the instance parameter with the parsed values.</returns>
        public static CG_STAMINAEXPSTORE_OPT DeserializeLengthDelimited(Stream stream, CG_STAMINAEXPSTORE_OPT instance)
        {
            // As in the unbounded parser, opt is defaulted and flagged before any bytes are read.
            instance.opt = STAMINAEXPSTORE_OPT.STAMINAEXPSTORE_OPT_EXP;
            // The prefix is read as a varint, and adding the position after it gives the absolute
            // end offset, so the stream must support Position. Example: a prefix of 4 that leaves
            // Position at 10 gives limit 14.
            long limit = (long)ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Stopping exactly on the limit is the normal exit; overshooting means a field's
                // value ran across the message boundary, and that throws.
                if(stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                int キー;
                キー = stream.ReadByte();
                // Unlike the unbounded loop, running out of data before the limit is an error
                // here, because the prefix promised more bytes.
                if (キー == -1)
                    throw new System.IO.EndOfStreamException();
                switch(キー)
                {
                    case 8:
                        {

                            // Decoded as in the unbounded loop: the varint is cast to the enum
                            // without a range check.
                            instance.opt = (STAMINAEXPSTORE_OPT)ProtocolParser.ReadUInt64(stream);


                            break;
                        }
                    case 16:
                        {

                            // The low 32 bits of the varint become num and raise has_num.
                            instance.num = (System.Int32)ProtocolParser.ReadUInt64(stream);


                            break;
                        }
                    default:
                    {
                        // Unknown keys are completed and skipped, and their values count toward
                        // the limit like any other bytes.
                        var key = ProtocolParser.ReadKey((byte)キー, stream);
                        switch(key.Field)
                        {
                            case 0: throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        }
                        ProtocolParser.SkipKey(stream, key);
                        break;
                    }
                }
            }
            return instance;
        }

        /// <summary>
        /// Parses the binary stream representing a CG_STAMINAEXPSTORE_OPT of a specified length to an already existing instance.
        /// </summary>
        /// <param name="stream">An already existing intance to parse the buffer into.</param>
        /// <param name="length">How many bytes in the stream belongs to the CG_STAMINAEXPSTORE_OPT.</param>
        /// <returns>An the instance parameter with the parsed values.</returns>
        public static CG_STAMINAEXPSTORE_OPT DeserializeLength(Stream stream, int length, CG_STAMINAEXPSTORE_OPT instance)
        {
            // opt is defaulted here too, so all three stream parsers agree on what an absent field
            // 1 means.
            instance.opt = STAMINAEXPSTORE_OPT.STAMINAEXPSTORE_OPT_EXP;
            // The limit is computed from the current position, so the stream must already sit at
            // the first tag; with a length of 0 the loop exits at once.
            long limit = stream.Position + length;
            while (true)
            {
                if(stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                int キー;
                キー = stream.ReadByte();
                if (キー == -1)
                    throw new System.IO.EndOfStreamException();
                switch(キー)
                {
                    case 8:
                        {

                            instance.opt = (STAMINAEXPSTORE_OPT)ProtocolParser.ReadUInt64(stream);


                            break;
                        }
                    case 16:
                        {

                            instance.num = (System.Int32)ProtocolParser.ReadUInt64(stream);


                            break;
                        }
                    default:
                    {
                        var key = ProtocolParser.ReadKey((byte)キー, stream);
                        switch(key.Field)
                        {
                            case 0: throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        }
                        ProtocolParser.SkipKey(stream, key);
                        break;
                    }
                }
            }
            return instance;
        }
        #endregion

        #region Serialize methods

        /// <summary>
        /// Writes tag 8 and opt as a varint on every call; when has_opt is false the zero member is
        /// written. Field 2 follows only when has_num is set. Example: opt
        /// STAMINAEXPSTORE_OPT_STAMINA with num 5 produces the bytes 08 01 10 05.
        /// </summary>
        public static void Serialize(Stream stream, CG_STAMINAEXPSTORE_OPT instance)
        {

            stream.WriteByte((byte) 8);

            ProtocolParser.WriteUInt64(stream, (ulong) instance.opt);

            if(instance.has_num)
            {

                stream.WriteByte((byte) 16);


                // The ulong cast sign-extends a negative num, so it takes ten varint bytes.
                ProtocolParser.WriteUInt64(stream, (ulong) instance.num);

            }
        }

        /// <summary>
        /// ToArray returns only the bytes written, not the MemoryStream's spare capacity.
        /// </summary>
        public static byte[] SerializeToBytes(CG_STAMINAEXPSTORE_OPT instance)
        {
            using(var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Serializes to an array first because the length prefix must be known before the body is
        /// written. For the four-byte example above the output is 04 08 01 10 05, the layout
        /// DeserializeLengthDelimited reads back.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, CG_STAMINAEXPSTORE_OPT instance)
        {
            var data = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

        #endregion

        #region Properties
        /// <summary>
        /// No member clears this flag; once set by a parser or the setter, it remains true for the
        /// life of the instance.
        /// </summary>
        public bool has_opt{ get{ return m_isHave_opt;}}
        public CG_STAMINAEXPSTORE_OPT.STAMINAEXPSTORE_OPT opt
        {
            get { return m_opt;}
            // Assigning any value, including the zero member, marks the field present.
            set { m_opt = value; m_isHave_opt = true;}
        }

        public bool has_num{ get{ return m_isHave_num;}}
        public int num
        {
            get { return m_num;}
            // Setting num to 0 still marks it present, so Serialize emits 10 00 for it.
            set { m_num = value; m_isHave_num = true;}
        }
		/// <summary>
		/// Values of field 1; the parsers fall back to STAMINAEXPSTORE_OPT_EXP, the zero member,
		/// when the field is missing.
		/// </summary>
		public enum STAMINAEXPSTORE_OPT
		{
			STAMINAEXPSTORE_OPT_EXP = 0,

			STAMINAEXPSTORE_OPT_STAMINA = 1,

			STAMINAEXPSTORE_OPT_LVUP = 2,

			STAMINAEXPSTORE_OPT_SPROUTINGNEWEXP = 3
		}
		#endregion
	}

    /// <summary>
    /// A message of seven optional int fields, each encoded as a varint with its own presence flag.
    /// Tags 8 to 56 map to lv, Stamina, Exp, UseExp, UseStamina, SproutingNewExp and
    /// UseSproutingNewExp in that order. Unlike CG_STAMINAEXPSTORE_OPT, no field gets a default
    /// during parsing.
    /// </summary>
    [Serializable]
	public class _DBStaminaExpStore
	{
	    public _DBStaminaExpStore(){}
        #region Instance values
		/// <summary>
		/// Each m_isHave_ flag below is set only by the matching property setter and is what
		/// Serialize consults; the paired value field stays 0 until assigned.
		/// </summary>
		private bool m_isHave_lv;
		private int m_lv;
		private bool m_isHave_Stamina;
		private int m_Stamina;
		private bool m_isHave_Exp;
		private int m_Exp;
		private bool m_isHave_UseExp;
		private int m_UseExp;
		private bool m_isHave_UseStamina;
		private int m_UseStamina;
		private bool m_isHave_SproutingNewExp;
		private int m_SproutingNewExp;
		private bool m_isHave_UseSproutingNewExp;
		private int m_UseSproutingNewExp;
        #endregion
        #region Constructors

        #endregion
        #region Static Deserialize methods
        /// <summary>
        /// Takes and array of bytes to parse as a new instance of _DBStaminaExpStore
        /// </summary>
        /// <param name="stream"></param>
        /// <returns></returns>
        public static _DBStaminaExpStore Deserialize(Stream stream)
        {
             // Reads until end of stream, because the unbounded loop has no other exit.
             _DBStaminaExpStore instance = new _DBStaminaExpStore();
            Deserialize(stream, instance);
            return instance;
        }
        /// <summary>
        /// Takes a length-delimited stream to parse as a new instance of _DBStaminaExpStore
        /// </summary>
        /// <param name="stream"></param>
        /// <returns></returns>
        public static _DBStaminaExpStore DeserializeLengthDelimited(Stream stream)
        {
             // Needs a varint byte count before the body.
             _DBStaminaExpStore instance = new _DBStaminaExpStore();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        /// <summary>
        /// Takes a stream of a specified length to parse as a new instance of _DBStaminaExpStore
        /// </summary>
        /// <param name="stream"></param>
        /// <returns></returns>
        public static _DBStaminaExpStore DeserializeLength(Stream stream, int length)
        {
             // Parses exactly length bytes, starting at the current position.
             _DBStaminaExpStore instance = new _DBStaminaExpStore();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        /// <summary>
        /// Parses the binary stream representing a _DBStaminaExpStore to an already existing instance.
        /// </summary>
		/// <param name="buffer"></param>
        /// <returns>A new instance of _DBStaminaExpStore</returns>
        public static _DBStaminaExpStore Deserialize(byte[] buffer)
        {
            _DBStaminaExpStore instance = new _DBStaminaExpStore();
            // The buffer is parsed as one complete message, and the MemoryStream is disposed
            // afterwards.
            using(var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Parses the binary stream representing a _DBStaminaExpStore to an already existing instance.
        /// </summary>
		/// <param name="buffer"></param>
		/// <param name="instance">An already existing intance to parse the buffer into.</param>
        /// <returns>An the instance parameter with the parsed values.</returns>
        public static _DBStaminaExpStore Deserialize(byte[] buffer, _DBStaminaExpStore instance)
        {
            // This type sets nothing before parsing, so fields not present in the buffer keep the
            // passed instance's values and flags.
            using(var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Parses the binary stream representing a _DBStaminaExpStore to an already existing instance.
        /// </summary>
        /// <param name="stream">An already existing intance to parse the buffer into.</param>
        /// <param name="instance">An already existing intance to parse the buffer into.</param>
        /// <returns>An the instance parameter with the parsed values.</returns>
        public static _DBStaminaExpStore Deserialize(Stream stream, _DBStaminaExpStore instance)
        {
            // No defaults are applied before the loop, so reusing an instance merges the newly
            // read fields over the old ones.
            while (true)
            {
                int キー;
                キー = stream.ReadByte();
                switch(キー)
                {
                    // ReadByte returns -1 only at end of stream, which is the loop's single normal
                    // exit.
                    case -1:
                        goto 終ループ;
                    // Tags 8 through 56, in steps of 8, are fields 1 to 7 with varint wire type;
                    // for instance 24 is 3 << 3 | 0, the Exp field.
                    case 8:
                        {

                            // The cast keeps the low 32 bits, and a later occurrence of the same
                            // tag overwrites this value.
                            instance.lv = (System.Int32)ProtocolParser.ReadUInt64(stream);


                            break;
                        }
                    case 16:
                        {

                            instance.Stamina = (System.Int32)ProtocolParser.ReadUInt64(stream);


                            break;
                        }
                    case 24:
                        {

                            instance.Exp = (System.Int32)ProtocolParser.ReadUInt64(stream);


                            break;
                        }
                    case 32:
                        {

                            instance.UseExp = (System.Int32)ProtocolParser.ReadUInt64(stream);


                            break;
                        }
                    case 40:
                        {

                            instance.UseStamina = (System.Int32)ProtocolParser.ReadUInt64(stream);


                            break;
                        }
                    case 48:
                        {

                            instance.SproutingNewExp = (System.Int32)ProtocolParser.ReadUInt64(stream);


                            break;
                        }
                    case 56:
                        {

                            instance.UseSproutingNewExp = (System.Int32)ProtocolParser.ReadUInt64(stream);


                            break;
                        }
                    default:
                    {
                        // Keys not matched above, including multi-byte keys and other wire types,
                        // are completed by ReadKey and skipped by SkipKey.
                        var key = ProtocolParser.ReadKey((byte)キー, stream);
                        switch(key.Field)
                        {
                            // Field 0 means the reader is out of step with the data, so parsing
                            // stops with an exception.
                            case 0: throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        }
                        ProtocolParser.SkipKey(stream, key);
                        break;
                    }
                }
            }

            // Reached only by the goto from the end-of-stream case.
            終ループ:
            return instance;
        }

        /// <summary>
        /// Parses a length-delimited stream of bytes to an already existing instance.
        /// </summary>
		/// <param name="stream">Should contain the varint length immediately followed by the binary representation of the instance.</param>
        /// <returns>An the instance parameter with the parsed values.</returns>
        public static _DBStaminaExpStore DeserializeLengthDelimited(Stream stream, _DBStaminaExpStore instance)
        {
            // Absolute end offset: the decoded prefix plus the position right after it, so the
            // stream must report Position.
            long limit = (long)ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Parsing ends only when the position lands exactly on the limit; a value that
                // straddles the limit throws.
                if(stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                int キー;
                キー = stream.ReadByte();
                // Thrown when the prefix declared more bytes than the stream holds.
                if (キー == -1)
                    throw new System.IO.EndOfStreamException();
                switch(キー)
                {
                    case 8:
                        {

                            instance.lv = (System.Int32)ProtocolParser.ReadUInt64(stream);


                            break;
                        }
                    case 16:
                        {

                            instance.Stamina = (System.Int32)ProtocolParser.ReadUInt64(stream);


                            break;
                        }
                    case 24:
                        {

                            instance.Exp = (System.Int32)ProtocolParser.ReadUInt64(stream);


                            break;
                        }
                    case 32:
                        {

                            instance.UseExp = (System.Int32)ProtocolParser.ReadUInt64(stream);


                            break;
                        }
                    case 40:
                        {

                            instance.UseStamina = (System.Int32)ProtocolParser.ReadUInt64(stream);


                            break;
                        }
                    case 48:
                        {

                            instance.SproutingNewExp = (System.Int32)ProtocolParser.ReadUInt64(stream);


                            break;
                        }
                    case 56:
                        {

                            // Field 7; like the others it accepts any varint and keeps its low 32
                            // bits.
                            instance.UseSproutingNewExp = (System.Int32)ProtocolParser.ReadUInt64(stream);


                            break;
                        }
                    default:
                    {
                        // Skipped unknown values still advance Position toward the limit.
                        var key = ProtocolParser.ReadKey((byte)キー, stream);
                        switch(key.Field)
                        {
                            case 0: throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        }
                        ProtocolParser.SkipKey(stream, key);
                        break;
                    }
                }
            }
            return instance;
        }

        /// <summary>
        /// Parses the binary stream representing a _DBStaminaExpStore of a specified length to an already existing instance.
        /// </summary>
        /// <param name="stream">An already existing intance to parse the buffer into.</param>
        /// <param name="length">How many bytes in the stream belongs to the _DBStaminaExpStore.</param>
        /// <returns>An the instance parameter with the parsed values.</returns>
        public static _DBStaminaExpStore DeserializeLength(Stream stream, int length, _DBStaminaExpStore instance)
        {
            // With a length of 0 the loop returns at once and the instance is left unchanged.
            long limit = stream.Position + length;
            while (true)
            {
                if(stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                int キー;
                キー = stream.ReadByte();
                if (キー == -1)
                    throw new System.IO.EndOfStreamException();
                switch(キー)
                {
                    case 8:
                        {

                            instance.lv = (System.Int32)ProtocolParser.ReadUInt64(stream);


                            break;
                        }
                    case 16:
                        {

                            instance.Stamina = (System.Int32)ProtocolParser.ReadUInt64(stream);


                            break;
                        }
                    case 24:
                        {

                            instance.Exp = (System.Int32)ProtocolParser.ReadUInt64(stream);


                            break;
                        }
                    case 32:
                        {

                            instance.UseExp = (System.Int32)ProtocolParser.ReadUInt64(stream);


                            break;
                        }
                    case 40:
                        {

                            instance.UseStamina = (System.Int32)ProtocolParser.ReadUInt64(stream);


                            break;
                        }
                    case 48:
                        {

                            instance.SproutingNewExp = (System.Int32)ProtocolParser.ReadUInt64(stream);


                            break;
                        }
                    case 56:
                        {

                            instance.UseSproutingNewExp = (System.Int32)ProtocolParser.ReadUInt64(stream);


                            break;
                        }
                    default:
                    {
                        var key = ProtocolParser.ReadKey((byte)キー, stream);
                        switch(key.Field)
                        {
                            case 0: throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        }
                        ProtocolParser.SkipKey(stream, key);
                        break;
                    }
                }
            }
            return instance;
        }
        #endregion

        #region Serialize methods

        /// <summary>
        /// Writes each field whose flag is set, in field-number order, as a tag byte followed by a
        /// varint value. Absent fields produce nothing, so an instance with no setters called
        /// serializes to zero bytes. Example: lv 3 and Stamina 300 give 08 03 10 AC 02, since 300
        /// encodes as AC 02.
        /// </summary>
        public static void Serialize(Stream stream, _DBStaminaExpStore instance)
        {
            if(instance.has_lv)
            {

                stream.WriteByte((byte) 8);


                // The ulong cast sign-extends negative values to 64 bits, so they take ten bytes;
                // the parser's int cast restores them.
                ProtocolParser.WriteUInt64(stream, (ulong) instance.lv);

            }
            if(instance.has_Stamina)
            {

                stream.WriteByte((byte) 16);


                ProtocolParser.WriteUInt64(stream, (ulong) instance.Stamina);

            }
            if(instance.has_Exp)
            {

                stream.WriteByte((byte) 24);


                ProtocolParser.WriteUInt64(stream, (ulong) instance.Exp);

            }
            if(instance.has_UseExp)
            {

                stream.WriteByte((byte) 32);


                ProtocolParser.WriteUInt64(stream, (ulong) instance.UseExp);

            }
            if(instance.has_UseStamina)
            {

                stream.WriteByte((byte) 40);


                ProtocolParser.WriteUInt64(stream, (ulong) instance.UseStamina);

            }
            if(instance.has_SproutingNewExp)
            {

                stream.WriteByte((byte) 48);


                ProtocolParser.WriteUInt64(stream, (ulong) instance.SproutingNewExp);

            }
            // The last field written; the parsers dispatch on each tag, so field order on the wire
            // does not matter to them.
            if(instance.has_UseSproutingNewExp)
            {

                stream.WriteByte((byte) 56);


                ProtocolParser.WriteUInt64(stream, (ulong) instance.UseSproutingNewExp);

            }
        }

        /// <summary>
        /// Returns exactly the written bytes, or an empty array when no field is present.
        /// </summary>
        public static byte[] SerializeToBytes(_DBStaminaExpStore instance)
        {
            using(var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The body is built first so its byte count can be written as the varint prefix; an empty
        /// message becomes the single byte 00.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, _DBStaminaExpStore instance)
        {
            var data = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

        #endregion

        #region Properties

        /// <summary>
        /// The has_ properties have no setter and no reset; only the value setters change them.
        /// </summary>
        public bool has_lv{ get{ return m_isHave_lv;}}
        public int lv
        {
            get { return m_lv;}
            // Assigning 0 still marks lv present, so it is serialized as 08 00.
            set { m_lv = value; m_isHave_lv = true;}
        }

        public bool has_Stamina{ get{ return m_isHave_Stamina;}}
        public int Stamina
        {
            get { return m_Stamina;}
            set { m_Stamina = value; m_isHave_Stamina = true;}
        }

		/// <summary>
		/// EXP
        /// </summary>
        public bool has_Exp{ get{ return m_isHave_Exp;}}
        public int Exp
        {
            get { return m_Exp;}
            set { m_Exp = value; m_isHave_Exp = true;}
        }

        public bool has_UseExp{ get{ return m_isHave_UseExp;}}
        public int UseExp
        {
            get { return m_UseExp;}
            set { m_UseExp = value; m_isHave_UseExp = true;}
        }

        public bool has_UseStamina{ get{ return m_isHave_UseStamina;}}
        public int UseStamina
        {
            get { return m_UseStamina;}
            set { m_UseStamina = value; m_isHave_UseStamina = true;}
        }

		/// <summary>
		/// SPROUTINGNEWEXP
        /// </summary>
        public bool has_SproutingNewExp{ get{ return m_isHave_SproutingNewExp;}}
        public int SproutingNewExp
        {
            get { return m_SproutingNewExp;}
            // The setter stores the value and raises the flag that Serialize checks before writing
            // tag 48.
            set { m_SproutingNewExp = value; m_isHave_SproutingNewExp = true;}
        }

		/// <summary>
		/// USESPROUTINGNEWEXP
        /// </summary>
        public bool has_UseSproutingNewExp{ get{ return m_isHave_UseSproutingNewExp;}}
        public int UseSproutingNewExp
        {
            get { return m_UseSproutingNewExp;}
            // Field 7, written with tag 56 when this setter has run.
            set { m_UseSproutingNewExp = value; m_isHave_UseSproutingNewExp = true;}
        }
        #endregion
    }

	#endregion	
}
