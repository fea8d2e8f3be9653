/*
 * Carries an optional int msgID and an optional nested _DBMeleeSuitData message named info, and
 * reads and writes them in protocol buffer wire format. msgID travels as field 1, a varint. info
 * travels as field 2, length-delimited, and _DBMeleeSuitData's own Serialize and
 * DeserializeLengthDelimited produce and read its body. Reading into an existing instance merges:
 * msgID takes the last value seen, while each info record is read into the object already held
 * instead of replacing it.
 */
namespace ProtobufPacket {
  [global::System.Serializable]
  public class CG_MELEE_SUIT {
    public CG_MELEE_SUIT() {}
    private int m_msgID;
    public int msgID
    {
      get { return m_msgID; }
      set {
        m_msgID = value;
        m_isHave_msgID = true;
      }
    }
    public bool has_msgID
    {
      get { return m_isHave_msgID; }
    }
        private bool m_isHave_msgID;

    /// <summary>
    /// info stays null until it is assigned or read. Serialize tests for null, not has_info, so
    /// assigning null raises the flag but writes nothing.
    /// </summary>
    private _DBMeleeSuitData m_info;
    public _DBMeleeSuitData info
    {
      get { return m_info; }
      set {
        m_info = value;
        m_isHave_info = true;
      }
    }
    public bool has_info
    {
      get { return m_isHave_info; }
    }
        private bool m_isHave_info;

        public static CG_MELEE_SUIT Deserialize(System.IO.Stream stream) {
            CG_MELEE_SUIT item = new CG_MELEE_SUIT();
            Deserialize(stream, item);
            return item;
        }

        public static CG_MELEE_SUIT DeserializeLengthDelimited(System.IO.Stream stream) {
            CG_MELEE_SUIT item = new CG_MELEE_SUIT();
            DeserializeLengthDelimited(stream, item);
            return item;
        }

        public static CG_MELEE_SUIT DeserializeLength(System.IO.Stream stream, int length) {
            CG_MELEE_SUIT item = new CG_MELEE_SUIT();
            DeserializeLength(stream, length, item);
            return item;
        }

        public static CG_MELEE_SUIT Deserialize(byte[] buffer) {
            CG_MELEE_SUIT item = new CG_MELEE_SUIT();
            using(var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, item);
            return item;
        }

        public static CG_MELEE_SUIT Deserialize(byte[] buffer, CG_MELEE_SUIT item) {
            using(var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, item);
            return item;
        }

        /// <summary>
        /// Reads until the stream ends, so the message must fill the rest of the stream; use the
        /// length-delimited reader when more data follows.
        /// </summary>
        public static CG_MELEE_SUIT Deserialize(System.IO.Stream stream, CG_MELEE_SUIT instance) {
            while(true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    case 8:
                        // msgID goes on the wire as a 64-bit varint and is cut back to int here.
                        // Example: -1 is written as 0xFFFFFFFFFFFFFFFF in ten bytes, and the cast
                        // back keeps its low 32 bits, giving -1 again.
                        instance.msgID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Key 18 is field 2 with wire type 2 (2 << 3 | 2): a varint length, then the
                    // nested message bytes.
                    case 18:
                        // When info already exists, the nested record is merged into that same
                        // object, so fields missing from the new record keep their old values.
                        if(instance.info == null)
                            instance.info = _DBMeleeSuitData.DeserializeLengthDelimited(stream);
                        else
                            _DBMeleeSuitData.DeserializeLengthDelimited(stream, instance.info);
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

        public static CG_MELEE_SUIT DeserializeLengthDelimited(System.IO.Stream stream, CG_MELEE_SUIT instance) {
            long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            return DeserializeLength(stream, (int)length, instance);
        }

        public static CG_MELEE_SUIT DeserializeLength(System.IO.Stream stream, int length, CG_MELEE_SUIT instance) {
            // The reader stops when Position reaches exactly endPosition. Example: at position 5
            // with length 0, it returns at once with nothing changed. Overshooting endPosition
            // throws InvalidOperationException, and reaching the end of the stream first throws
            // EndOfStreamException.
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
                instance.msgID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
                case 18:
                if(instance.info == null)
                  instance.info = _DBMeleeSuitData.DeserializeLengthDelimited(stream);
                else
                  _DBMeleeSuitData.DeserializeLengthDelimited(stream, instance.info);
                continue;
                default:
                  // Field numbers other than 1 and 2 are skipped so that newer senders can add
                  // fields; field 0 always throws.
                  global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                  if (key.Field == 0)
                      throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                  global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                  continue;
              }
            }
            return instance;
        }

        public static void Serialize(System.IO.Stream stream, CG_MELEE_SUIT instance) {
            if(instance.has_msgID)
            {
              // The key byte 8 marks field 1 as a varint; writing happens only when has_msgID is
              // set, so an msgID of 0 that was never assigned is left out.
              stream.WriteByte(8);
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.msgID);
            }
            if(instance.info != null)
            {
              stream.WriteByte(18);
            // The nested body goes into a temporary stream first, because its length must come
            // before it. GetBuffer can return an array longer than the data, so only __length1
            // bytes are copied.
            using(var ms = new System.IO.MemoryStream())
            {
              _DBMeleeSuitData.Serialize(ms, instance.info);
              var __length1 = (uint)ms.Length;
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, __length1);
              stream.Write(ms.GetBuffer(), 0, (int)__length1);
            }
            }
        }

        public static byte[] SerializeToBytes(CG_MELEE_SUIT instance) {
            using(var ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Produces the framing that DeserializeLengthDelimited expects: a varint byte count, then
        /// exactly that many bytes of body.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, CG_MELEE_SUIT instance) {
            var data = SerializeToBytes(instance);
            var length = (uint)data.Length;
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
            stream.Write(data, 0, data.Length);
        }
  }

}
