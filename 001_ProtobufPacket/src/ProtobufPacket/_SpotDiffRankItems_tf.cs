using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
namespace ProtobufPacket{
    #region Messages

    /// <summary>
    /// Holds the spot-the-difference ranking list as a repeated field 1; each entry is written as
    /// its own length-prefixed _SpotDiffRankItem.
    /// </summary>
    [Serializable]
    public class _SpotDiffRankItems_tf
    {
        public _SpotDiffRankItems_tf(){}
        #region Instance values
        private bool m_isHave_infos;
        private List<_SpotDiffRankItem> m_infos = new List<_SpotDiffRankItem>();
        #endregion
        #region Constructors

        #endregion
        #region Static Deserialize methods
        /// <summary>
        /// Takes and array of bytes to parse as a new instance of _SpotDiffRankItems_tf
        /// </summary>
        /// <param name="stream"></param>
        /// <returns></returns>
        public static _SpotDiffRankItems_tf Deserialize(Stream stream)
        {
             // Reads until the stream ends, so the stream must hold only this message and nothing
             // after it.
             _SpotDiffRankItems_tf instance = new _SpotDiffRankItems_tf();
            Deserialize(stream, instance);
            return instance;
        }
        /// <summary>
        /// Takes a length-delimited stream to parse as a new instance of _SpotDiffRankItems_tf
        /// </summary>
        /// <param name="stream"></param>
        /// <returns></returns>
        public static _SpotDiffRankItems_tf DeserializeLengthDelimited(Stream stream)
        {
             // Expects a varint byte count before the message body; reading stops at that count,
             // not at the end of the stream.
             _SpotDiffRankItems_tf instance = new _SpotDiffRankItems_tf();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        /// <summary>
        /// Takes a stream of a specified length to parse as a new instance of _SpotDiffRankItems_tf
        /// </summary>
        /// <param name="stream"></param>
        /// <returns></returns>
        public static _SpotDiffRankItems_tf DeserializeLength(Stream stream, int length)
        {
             // The caller supplies the body length, so no length prefix is read from the stream.
             _SpotDiffRankItems_tf instance = new _SpotDiffRankItems_tf();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        /// <summary>
        /// Parses the binary stream representing a _SpotDiffRankItems_tf to an already existing instance.
        /// </summary>
		/// <param name="buffer"></param>
        /// <returns>A new instance of _SpotDiffRankItems_tf</returns>
        public static _SpotDiffRankItems_tf Deserialize(byte[] buffer)
        {
            _SpotDiffRankItems_tf instance = new _SpotDiffRankItems_tf();
            using(var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Parses the binary stream representing a _SpotDiffRankItems_tf to an already existing instance.
        /// </summary>
		/// <param name="buffer"></param>
		/// <param name="instance">An already existing intance to parse the buffer into.</param>
        /// <returns>An the instance parameter with the parsed values.</returns>
        public static _SpotDiffRankItems_tf Deserialize(byte[] buffer, _SpotDiffRankItems_tf instance)
        {
            // Entries are appended to instance.infos, so a reused instance keeps its earlier
            // entries.
            using(var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Parses the binary stream representing a _SpotDiffRankItems_tf to an already existing instance.
        /// </summary>
        /// <param name="stream">An already existing intance to parse the buffer into.</param>
        /// <param name="instance">An already existing intance to parse the buffer into.</param>
        /// <returns>An the instance parameter with the parsed values.</returns>
        public static _SpotDiffRankItems_tf Deserialize(Stream stream, _SpotDiffRankItems_tf instance)
        {
            // Creating the list through the setter also sets has_infos; an instance built by the
            // constructor already has a list, so has_infos stays false.
            if(instance.infos == null)
                instance.infos = new List<_SpotDiffRankItem>();
            while (true)
            {
                int キー;
                // ReadByte returns -1 at end of stream. That is the only normal exit here; a
                // cut-off message ends quietly, with any entries read so far kept.
                キー = stream.ReadByte();
                switch(キー)
                {
                    case -1:
                        goto 終ループ;
                    // Tag 10 is (field 1 << 3) | wire type 2, a length-delimited entry of infos.
                    // One tag is read per entry, so the list keeps the order of the stream.
                    case 10:
                        {

                            instance.infos.Add(_SpotDiffRankItem.DeserializeLengthDelimited(stream));


                            break;
                        }
                    // Any other tag is decoded as a full varint key so that unknown fields are
                    // skipped rather than rejected. A field number of 0 never appears in valid
                    // data, so it is treated as corruption.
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

            終ループ:
            return instance;
        }

        /// <summary>
        /// Parses a length-delimited stream of bytes to an already existing instance.
        /// </summary>
		/// <param name="stream">Should contain the varint length immediately followed by the binary representation of the instance.</param>
        /// <returns>An the instance parameter with the parsed values.</returns>
        public static _SpotDiffRankItems_tf DeserializeLengthDelimited(Stream stream, _SpotDiffRankItems_tf instance)
        {
            if(instance.infos == null)
                instance.infos = new List<_SpotDiffRankItem>();
            // limit is an absolute stream position. For example, a prefix of 5 read when Position
            // is 3 gives a limit of 8. The stream must support Position.
            long limit = (long)ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Landing exactly on limit ends the message. Going past it means a field overran
                // the declared length, and that is an error.
                if(stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                int キー;
                キー = stream.ReadByte();
                // Inside a declared length, running out of bytes is an error, unlike the
                // open-ended Deserialize.
                if (キー == -1)
                    throw new System.IO.EndOfStreamException();
                switch(キー)
                {
                    case 10:
                        {

                            instance.infos.Add(_SpotDiffRankItem.DeserializeLengthDelimited(stream));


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

        /// <summary>
        /// Parses the binary stream representing a _SpotDiffRankItems_tf of a specified length to an already existing instance.
        /// </summary>
        /// <param name="stream">An already existing intance to parse the buffer into.</param>
        /// <param name="length">How many bytes in the stream belongs to the _SpotDiffRankItems_tf.</param>
        /// <returns>An the instance parameter with the parsed values.</returns>
        public static _SpotDiffRankItems_tf DeserializeLength(Stream stream, int length, _SpotDiffRankItems_tf instance)
        {
            if(instance.infos == null)
                instance.infos = new List<_SpotDiffRankItem>();
            // Same bounds rule as the length-delimited form, but the length comes from the caller.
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
                    case 10:
                        {

                            instance.infos.Add(_SpotDiffRankItem.DeserializeLengthDelimited(stream));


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
        /// Every entry is written, whether or not has_infos is set. A null or empty list writes no
        /// bytes, which reads back as an empty list.
        /// </summary>
        public static void Serialize(Stream stream, _SpotDiffRankItems_tf instance)
        {
            if(instance.infos != null)
            {
                foreach(var item in instance.infos)
                {
                        stream.WriteByte((byte) 10);
                        // Each entry is serialized on its own first because its byte length has to
                        // be written before its body.
                        using (var ms = new MemoryStream())
                        {
                            _SpotDiffRankItem.Serialize(ms, item);
                            uint length = (uint)ms.Length;
                            ProtocolParser.WriteUInt32(stream, length);
                            // GetBuffer can be longer than the data written, so only the first
                            // length bytes are copied.
                            stream.Write(ms.GetBuffer(), 0, (int)length);
                        }
				}
            }
        }

        public static byte[] SerializeToBytes(_SpotDiffRankItems_tf instance)
        {
            using(var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Writes the varint byte count and then the body, the shape that
        /// DeserializeLengthDelimited reads.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, _SpotDiffRankItems_tf instance)
        {
            var data = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }

        #endregion

        #region Properties

        /// <summary>
        /// True only after infos has been assigned through the setter. Deserialize leaves it false
        /// on a fresh instance.
        /// </summary>
        public bool has_infos{ get{ return m_isHave_infos;}}
        public List<_SpotDiffRankItem> infos
        {
            get { return m_infos;}
            set { m_infos = value; m_isHave_infos = true;}
        }
        #endregion
    }

    #endregion
}
