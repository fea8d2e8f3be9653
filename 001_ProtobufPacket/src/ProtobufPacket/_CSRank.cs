/*
 * Converts a ranking message between protobuf wire form and an object holding an int rank id
 * (field 1) and a repeated list of _CSRankItem entries (field 2). The three readers differ only in
 * where they stop: end of stream, a varint length prefix, or a caller-given length. Each reader
 * first makes sure RankInfo is a list, then appends one item per field-2 record and skips unknown
 * fields. Serialize writes RankId only when its flag is set and writes every list element behind
 * its own tag and length prefix.
 */
using System;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
    [Serializable]
    public class _CSRank
    {

        public static _CSRank Deserialize(System.IO.Stream stream)
        {
            var instance = new _CSRank();
            Deserialize(stream, instance);
            return instance;
        }


        public static _CSRank DeserializeLengthDelimited(System.IO.Stream stream)
        {
            _CSRank instance = new _CSRank();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// Stops after a caller-given byte count, so the stream must already be past any length
        /// prefix.
        /// </summary>
        public static _CSRank DeserializeLength(System.IO.Stream stream, int length)
        {
            _CSRank instance = new _CSRank();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static _CSRank Deserialize(byte[] buffer)
        {
            var instance = new _CSRank();
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static _CSRank Deserialize(byte[] buffer, _CSRank instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }


        /// <summary>
        /// RankInfo starts as an empty list, so it is null here only after a caller assigned null;
        /// the replacement goes through the setter and so raises has_RankInfo.
        /// </summary>
        public static _CSRank Deserialize(System.IO.Stream stream, _CSRank instance)
        {
            if (instance.RankInfo == null)
                instance.RankInfo = new System.Collections.Generic.List<_CSRankItem>();
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                {
                    break;
                }
                switch (num)
                {
                    case 8:
                        {
                            // Field 1 varint narrowed to its low 32 bits; a repeated tag
                            // overwrites the earlier id.
                            instance.RankId = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 18:
                        {
                            // Each tag-18 record is one length-prefixed item appended in stream
                            // order, so reading into an instance that already has items adds to
                            // them instead of replacing them.
                            instance.RankInfo.Add(_CSRankItem.DeserializeLengthDelimited(stream));
                            continue;
                        }

                }


                // Bytes not matched above are decoded as complete keys, so unknown fields,
                // including ones with multi-byte keys, are skipped by their wire type.
                var key = ProtocolParser.ReadKey((byte)num, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");

                ProtocolParser.SkipKey(stream, key);
                continue;
            }

            return instance;
        }
        public static _CSRank DeserializeLengthDelimited(System.IO.Stream stream, _CSRank instance)
        {
            if (instance.RankInfo == null)
                instance.RankInfo = new System.Collections.Generic.List<_CSRankItem>();
            // Prefix plus the position after it is the absolute end; with prefix 0 the loop never
            // runs and an empty but non-null list remains.
            long num = (long)ProtocolParser.ReadUInt32(stream);
            num += stream.Position;
            while (stream.Position < num)
            {
                int num2 = stream.ReadByte();
                if (num2 == -1)
                    throw new System.IO.EndOfStreamException();
                switch (num2)
                {
                    case 8:
                        {
                            instance.RankId = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 18:
                        {
                            instance.RankInfo.Add(_CSRankItem.DeserializeLengthDelimited(stream));
                            continue;
                        }

                }

                var key = ProtocolParser.ReadKey((byte)num2, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");

                ProtocolParser.SkipKey(stream, key);
                continue;

            }
            // Catches a last item or value that ran past the declared end, which would otherwise
            // eat bytes of the next message.
            if (stream.Position != num)
                throw new InvalidOperationException("Read past max limit");



            return instance;
        }


        public static _CSRank DeserializeLength(System.IO.Stream stream, int length, _CSRank instance)
        {
            if (instance.RankInfo == null)
                instance.RankInfo = new System.Collections.Generic.List<_CSRankItem>();
            // A negative length puts limit below Position, so the loop is skipped and the check
            // below throws.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int num = stream.ReadByte();
                if (num == -1)
                    throw new System.IO.EndOfStreamException();
                switch (num)
                {
                    case 8:
                        {
                            instance.RankId = (int)ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 18:
                        {
                            instance.RankInfo.Add(_CSRankItem.DeserializeLengthDelimited(stream));
                            continue;
                        }

                }

                var key = ProtocolParser.ReadKey((byte)num, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new Exception("Invalid field id: 0, something went wrong in the stream");

                ProtocolParser.SkipKey(stream, key);
                continue;

            }
            if (stream.Position != limit)
                throw new InvalidOperationException("Read past max limit");



            return instance;
        }

        public static void Serialize(System.IO.Stream stream, _CSRank instance)
        {

            // RankId is emitted only after something assigned it, so an explicitly set 0 is still
            // written as 08 00.
            if (instance.has_RankId)
            {
                stream.WriteByte((byte)8);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.RankId);
            }

            if (instance.RankInfo != null)
            {
                // Elements go out as separate tag-18 records, not packed: RankId 3 with one item
                // whose body is 4 bytes gives 08 03 12 04 followed by those 4 bytes.
                foreach (var element in instance.RankInfo)
                {
                    stream.WriteByte((byte)18);
                    // A fresh scratch stream per element lets its length be written before its
                    // bytes; only length bytes of the possibly larger internal array are copied.
                    var msRankInfo = new System.IO.MemoryStream();
                    try
                    {
                        _CSRankItem.Serialize(msRankInfo, element);
                        uint length = (uint)msRankInfo.Length;
                        ProtocolParser.WriteUInt32(stream, length);
                        stream.Write(msRankInfo.GetBuffer(), 0, (int)length);
                    }
                    finally
                    {
                        msRankInfo.Dispose();
                    }
                }
            }

        }

        public static byte[] SerializeToBytes( _CSRank instance)
        {
            var ms = new System.IO.MemoryStream();
            Serialize(ms, instance);
            return ms.ToArray();
        }

        /// <summary>
        /// The whole message is built in memory first because its varint length must come before
        /// it.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, _CSRank instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            uint length = (uint)buffer.Length;
            ProtocolParser.WriteUInt32(stream, length);
            stream.Write(buffer, 0, buffer.Length);
        }

        private bool m_isHave_RankId;
        private int m_RankId;
        public bool has_RankId
        {
            get
            {
                return m_isHave_RankId;
            }
        }

        public int RankId
        {
            get
            {
                return m_RankId;
            }
            set
            {
                m_RankId = value;
                m_isHave_RankId = true;
            }
        }

        private bool m_isHave_RankInfo;
        /// <summary>
        /// Starts as an empty list; appending items never raises has_RankInfo, only the setter
        /// does, and Serialize ignores the flag anyway.
        /// </summary>
        private System.Collections.Generic.List<_CSRankItem> m_RankInfo = new System.Collections.Generic.List<_CSRankItem>();
        public bool has_RankInfo
        {
            get
            {
                return m_isHave_RankInfo;
            }
        }

        public System.Collections.Generic.List<_CSRankItem> RankInfo
        {
            get
            {
                return m_RankInfo;
            }
            set
            {
                m_RankInfo = value;
                m_isHave_RankInfo = true;
            }
        }


    }
}
