/*
 * Converts an attribute update between its C# form and the protocol buffer wire format. The update
 * has six varint fields, fields 1 to 6: CurGoldCoin, CurYuanBao, Stamina, Vigour, BindYuanBao and
 * LoanGold. The has_ flags decide what is written, so only fields that were assigned go on the
 * wire, and a receiver can tell which values the update contains. Every reader assigns through the
 * setters, which sets the flags, so a deserialized instance serializes again to the same set of
 * fields. The three readers share one key switch and differ only in where they stop.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [global::System.Serializable]
    public class GC_SYN_ATTR
    {
        /// <summary>
        /// Reads until the stream ends, so the update must be the last data in the stream.
        /// </summary>
        public static GC_SYN_ATTR Deserialize(Stream stream)
        {
            GC_SYN_ATTR instance = new GC_SYN_ATTR();
            Deserialize(stream, instance);
            return instance;
        }

        public static GC_SYN_ATTR DeserializeLengthDelimited(Stream stream)
        {
            GC_SYN_ATTR instance = new GC_SYN_ATTR();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static GC_SYN_ATTR DeserializeLength(Stream stream, int length)
        {
            GC_SYN_ATTR instance = new GC_SYN_ATTR();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static GC_SYN_ATTR Deserialize(byte[] buffer)
        {
            GC_SYN_ATTR instance = new GC_SYN_ATTR();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fills the given instance: fields missing from the buffer keep their old values and
        /// flags, so an update can be laid over earlier state.
        /// </summary>
        public static GC_SYN_ATTR Deserialize(byte[] buffer, GC_SYN_ATTR instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static GC_SYN_ATTR Deserialize(Stream stream, GC_SYN_ATTR instance)
        {
            while(true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                // Keys 8, 16, 24, 32, 40 and 48 are (field << 3) with wire type 0, that is, fields
                // 1 to 6 as varints.
                switch (keyByte)
                {
                    case 8:
                        // A negative long is written as its 64-bit two's-complement varint and the
                        // cast restores it: -5 goes out as ten bytes and reads back as -5.
                        instance.CurGoldCoin = (long)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.CurYuanBao = (long)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        // Stamina and Vigour are ints. The cast keeps the low 32 bits of the
                        // varint, which gives back any value that was written from an int.
                        instance.Stamina = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.Vigour = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.BindYuanBao = (long)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48:
                        instance.LoanGold = (long)ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                // Other keys, including multi-byte keys for fields above 15, are decoded by
                // ReadKey and skipped by their wire type. Field 0 is never valid, so it aborts the
                // read.
                Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field != 0U)
                    ProtocolParser.SkipKey(stream, key);
                else
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            }
            return instance;
        }
            
        public static GC_SYN_ATTR DeserializeLengthDelimited(Stream stream, GC_SYN_ATTR instance)
        {
            // A prefix of 12 read at position 3 leaves position 4, so the loop stops at 16.
            long limit = (long)ProtocolParser.ReadUInt32(stream);
            limit += (long)stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                // If the stream ends before the limit, the framed message was cut short, so this
                // is an error here and not a normal stop.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.CurGoldCoin = (long)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.CurYuanBao = (long)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.Stamina = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.Vigour = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.BindYuanBao = (long)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48:
                        instance.LoanGold = (long)ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if ((int)field != 0)
                    ProtocolParser.SkipKey(stream, key);
                else
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            }
            // A field that crossed the limit leaves the position past it, and the method throws so
            // that no message is returned after it has consumed part of the next one.
            if (stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }

        public static GC_SYN_ATTR DeserializeLength(Stream stream, int length, GC_SYN_ATTR instance)
        {
            // The caller supplies the length. A length of 0 leaves the instance unchanged, and a
            // negative length fails the final limit check without reading anything.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.CurGoldCoin = (long)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.CurYuanBao = (long)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                        instance.Stamina = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                        instance.Vigour = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                        instance.BindYuanBao = (long)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48:
                        instance.LoanGold = (long)ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field != 0U)
                    ProtocolParser.SkipKey(stream, key);
                else
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            }
            if (stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }

        /// <summary>
        /// Only fields whose has_ flag is true are written, in field order. A fresh instance
        /// therefore serializes to zero bytes, while a field set to 0 still writes its key and a 0
        /// varint: Stamina = 0 gives the bytes 24 and 0.
        /// </summary>
        public static void Serialize(Stream stream, GC_SYN_ATTR instance)
        {
            if (instance.has_CurGoldCoin)
            {
                stream.WriteByte((byte)8);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.CurGoldCoin);
            }
            if (instance.has_CurYuanBao)
            {
                stream.WriteByte((byte)16);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.CurYuanBao);
            }
            if (instance.has_Stamina)
            {
                stream.WriteByte((byte)24);
                // The int is widened to ulong with sign extension, so a negative Stamina or Vigour
                // takes ten bytes on the wire.
                ProtocolParser.WriteUInt64(stream, (ulong)instance.Stamina);
            }
            if (instance.has_Vigour)
            {
                stream.WriteByte((byte)32);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.Vigour);
            }
            if (instance.has_BindYuanBao)
            {
                stream.WriteByte((byte)40);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.BindYuanBao);
            }
            if (instance.has_LoanGold)
            {
                stream.WriteByte((byte)48);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.LoanGold);
            }
        }

        /// <summary>
        /// Copies out only the written bytes. No length prefix is added, so the result pairs with
        /// Deserialize and not with DeserializeLengthDelimited.
        /// </summary>
        public static byte[] SerializeToBytes(GC_SYN_ATTR instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Writes the byte count as a varint before the payload, the layout
        /// DeserializeLengthDelimited expects.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, GC_SYN_ATTR instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }

        /// <summary>
        /// Each has_ flag is set only by its setter, including assignments made while reading, and
        /// nothing clears it. Once a field is assigned, it is written by every later Serialize
        /// call.
        /// </summary>
        private bool m_isHave_CurGoldCoin;
        public bool has_CurGoldCoin
        {
          get { return m_isHave_CurGoldCoin; }
        }
        private long m_CurGoldCoin;

        public long CurGoldCoin
        {
          get { return m_CurGoldCoin; }
          set
          {
            m_CurGoldCoin = (long)value;
            m_isHave_CurGoldCoin = true;
          }
        }

        private bool m_isHave_CurYuanBao;
        public bool has_CurYuanBao
        {
          get { return m_isHave_CurYuanBao; }
        }
        private long m_CurYuanBao;

        public long CurYuanBao
        {
          get { return m_CurYuanBao; }
          set
          {
            m_CurYuanBao = (long)value;
            m_isHave_CurYuanBao = true;
          }
        }

        private bool m_isHave_Stamina;
        public bool has_Stamina
        {
          get { return m_isHave_Stamina; }
        }
        private int m_Stamina;

        public int Stamina
        {
          get { return m_Stamina; }
          set
          {
            m_Stamina = (int)value;
            m_isHave_Stamina = true;
          }
        }

        private bool m_isHave_Vigour;
        public bool has_Vigour
        {
          get { return m_isHave_Vigour; }
        }
        private int m_Vigour;

        public int Vigour
        {
          get { return m_Vigour; }
          set
          {
            m_Vigour = (int)value;
            m_isHave_Vigour = true;
          }
        }

        private bool m_isHave_BindYuanBao;
        public bool has_BindYuanBao
        {
          get { return m_isHave_BindYuanBao; }
        }
        private long m_BindYuanBao;

        public long BindYuanBao
        {
          get { return m_BindYuanBao; }
          set
          {
            m_BindYuanBao = (long)value;
            m_isHave_BindYuanBao = true;
          }
        }

        private bool m_isHave_LoanGold;
        public bool has_LoanGold
        {
          get { return m_isHave_LoanGold; }
        }
        private long m_LoanGold;

        public long LoanGold
        {
          get { return m_LoanGold; }
          set
          {
            m_LoanGold = (long)value;
            m_isHave_LoanGold = true;
          }
        }


    }
}
