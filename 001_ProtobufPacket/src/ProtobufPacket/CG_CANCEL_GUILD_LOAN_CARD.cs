/*
 * Holds one optional unsigned 64-bit value, CardGuid, and converts it to and from the protocol
 * buffer wire format with the SilentOrbit ProtocolParser helpers. Assigning CardGuid also raises
 * the presence flag that has_CardGuid reports, and Serialize writes the field only when that flag
 * is up, so an assigned zero is still written. The static Deserialize overloads lead into two
 * readers. One reads until the stream ends; the other stops at a byte count, which the
 * length-delimited variants take from a varint prefix.
 */
namespace ProtobufPacket {
  [global::System.Serializable]
  public class CG_CANCEL_GUILD_LOAN_CARD {
    public CG_CANCEL_GUILD_LOAN_CARD() {}
    private ulong m_CardGuid;
    public ulong CardGuid
    {
      get { return m_CardGuid; }
      // The setter is the only place the presence flag is raised, and nothing here lowers it
      // again, so once a value is assigned it is written on every later Serialize call.
      set {
        m_CardGuid = value;
        m_isHave_CardGuid = true;
      }
    }
    public bool has_CardGuid
    {
      get { return m_isHave_CardGuid; }
    }
        private bool m_isHave_CardGuid;

        /// <summary>
        /// Reads fields until the stream reports end of data, so everything left in the stream is
        /// taken as this one message.
        /// </summary>
        public static CG_CANCEL_GUILD_LOAN_CARD Deserialize(System.IO.Stream stream) {
            CG_CANCEL_GUILD_LOAN_CARD item = new CG_CANCEL_GUILD_LOAN_CARD();
            Deserialize(stream, item);
            return item;
        }

        public static CG_CANCEL_GUILD_LOAN_CARD DeserializeLengthDelimited(System.IO.Stream stream) {
            CG_CANCEL_GUILD_LOAN_CARD item = new CG_CANCEL_GUILD_LOAN_CARD();
            DeserializeLengthDelimited(stream, item);
            return item;
        }

        public static CG_CANCEL_GUILD_LOAN_CARD DeserializeLength(System.IO.Stream stream, int length) {
            CG_CANCEL_GUILD_LOAN_CARD item = new CG_CANCEL_GUILD_LOAN_CARD();
            DeserializeLength(stream, length, item);
            return item;
        }

        public static CG_CANCEL_GUILD_LOAN_CARD Deserialize(byte[] buffer) {
            CG_CANCEL_GUILD_LOAN_CARD item = new CG_CANCEL_GUILD_LOAN_CARD();
            using(var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, item);
            return item;
        }

        public static CG_CANCEL_GUILD_LOAN_CARD Deserialize(byte[] buffer, CG_CANCEL_GUILD_LOAN_CARD item) {
            using(var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, item);
            return item;
        }

        public static CG_CANCEL_GUILD_LOAN_CARD Deserialize(System.IO.Stream stream, CG_CANCEL_GUILD_LOAN_CARD instance) {
            while(true)
            {
                // A key byte of -1 means end of stream, which is the normal way this reader
                // finishes; running out mid-field is left to the parser call that is reading the
                // field.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    // Key byte 8 is field 1 with wire type 0 (1 << 3 | 0), the varint form of
                    // CardGuid; if field 1 appears twice, the later value overwrites the earlier
                    // one.
                    case 8:
                        instance.CardGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        // Any other byte is taken as the first byte of a key that may span several
                        // bytes; unknown fields are skipped by their wire type instead of
                        // rejected, but field number 0 is never valid and aborts the read.
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static CG_CANCEL_GUILD_LOAN_CARD DeserializeLengthDelimited(System.IO.Stream stream, CG_CANCEL_GUILD_LOAN_CARD instance) {
            long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            return DeserializeLength(stream, (int)length, instance);
        }

        public static CG_CANCEL_GUILD_LOAN_CARD DeserializeLength(System.IO.Stream stream, int length, CG_CANCEL_GUILD_LOAN_CARD instance) {
            // The stream must support Position. Example: at position 10 with length 11, the loop
            // stops exactly at 21; a field that carries the position past 21 throws, and data
            // running out before 21 throws EndOfStreamException.
            long endPosition = stream.Position + length;
            while (true)
            {
              if (stream.Position == endPosition)
                break;
              if (stream.Position > endPosition)
                throw new System.InvalidOperationException("Read past max limit");

              int keyByte = stream.ReadByte();
              if (keyByte == -1)
                throw new System.IO.EndOfStreamException();

              switch (keyByte)
              {
                case 8:
                instance.CardGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
                default:
                  global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                  if (key.Field == 0)
                      throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                  global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                  continue;
              }
            }
            return instance;
        }

        public static void Serialize(System.IO.Stream stream, CG_CANCEL_GUILD_LOAN_CARD instance) {
            if(instance.has_CardGuid)
            {
              // Example: CardGuid 300 goes out as the bytes 8, 0xAC, 0x02, the key followed by the
              // seven-bit groups of 300 with the low group first.
              stream.WriteByte(8);
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.CardGuid);
            }
        }

        public static byte[] SerializeToBytes(CG_CANCEL_GUILD_LOAN_CARD instance) {
            using(var ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(System.IO.Stream stream, CG_CANCEL_GUILD_LOAN_CARD instance) {
            // The whole body is serialized to an array first, because its length has to be written
            // as a varint before any of the body.
            var data = SerializeToBytes(instance);
            var length = (uint)data.Length;
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
            stream.Write(data, 0, data.Length);
        }
  }

}
