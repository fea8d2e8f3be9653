/*
 * Carries an optional int msgID and a repeated list of _DBMeleeSuitData records, and reads and
 * writes them in protocol buffer wire format. Each list element is its own field 2 entry (key 18,
 * length-delimited); msgID is field 1 (key 8, varint). Every reader first replaces a null list
 * with an empty one, so adding elements never meets null. Reading into an existing instance
 * appends to the list without clearing it, and msgID takes the last value seen.
 */
using System.Collections.Generic;
namespace ProtobufPacket {
  [global::System.Serializable]
  public class GC_MELEE_SUIT {
    public GC_MELEE_SUIT() {}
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
    /// The list starts empty but has_info starts false, because the field initializer bypasses the
    /// setter. Serialize writes elements whenever the list is not null, so items added straight to
    /// the returned list are written even though has_info stays false.
    /// </summary>
    private List<_DBMeleeSuitData> m_info = new List<_DBMeleeSuitData>();
    public List<_DBMeleeSuitData> info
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

        /// <summary>
        /// Builds a fresh instance, so its list starts empty and holds only the records read from
        /// this stream.
        /// </summary>
        public static GC_MELEE_SUIT Deserialize(System.IO.Stream stream) {
            GC_MELEE_SUIT item = new GC_MELEE_SUIT();
            Deserialize(stream, item);
            return item;
        }

        public static GC_MELEE_SUIT DeserializeLengthDelimited(System.IO.Stream stream) {
            GC_MELEE_SUIT item = new GC_MELEE_SUIT();
            DeserializeLengthDelimited(stream, item);
            return item;
        }

        public static GC_MELEE_SUIT DeserializeLength(System.IO.Stream stream, int length) {
            GC_MELEE_SUIT item = new GC_MELEE_SUIT();
            DeserializeLength(stream, length, item);
            return item;
        }

        public static GC_MELEE_SUIT Deserialize(byte[] buffer) {
            GC_MELEE_SUIT item = new GC_MELEE_SUIT();
            using(var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, item);
            return item;
        }

        public static GC_MELEE_SUIT Deserialize(byte[] buffer, GC_MELEE_SUIT item) {
            using(var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, item);
            return item;
        }

        public static GC_MELEE_SUIT Deserialize(System.IO.Stream stream, GC_MELEE_SUIT instance) {
          // This guard is needed because the info setter accepts null, and the Add calls below
          // would fail on a null list.
          if(instance.info == null)
            instance.info = new List<_DBMeleeSuitData>();
            while(true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    case 8:
                        instance.msgID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        // Each key 18 adds one element in the order met. Example: three field 2
                        // records in the stream give a list of three, with the first record at
                        // index 0.
                        instance.info.Add(_DBMeleeSuitData.DeserializeLengthDelimited(stream));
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

        public static GC_MELEE_SUIT DeserializeLengthDelimited(System.IO.Stream stream, GC_MELEE_SUIT instance) {
          // DeserializeLength runs the same guard, so the list is ready whichever entry point is
          // used.
          if(instance.info == null)
            instance.info = new List<_DBMeleeSuitData>();
            long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            return DeserializeLength(stream, (int)length, instance);
        }

        public static GC_MELEE_SUIT DeserializeLength(System.IO.Stream stream, int length, GC_MELEE_SUIT instance) {
          if(instance.info == null)
            instance.info = new List<_DBMeleeSuitData>();
            // Position must be available on the stream. The loop ends only when the position lands
            // exactly on endPosition; overshooting throws, and a -1 byte before the end throws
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
                // The int is read from a 64-bit varint and keeps only its low 32 bits, which
                // undoes the sign extension Serialize applied to negative values.
                instance.msgID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                continue;
                case 18:
                instance.info.Add(_DBMeleeSuitData.DeserializeLengthDelimited(stream));
                continue;
                default:
                  // Unknown keys are skipped by wire type; a key whose field number is 0 is taken
                  // as corrupt input and throws.
                  global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                  if (key.Field == 0)
                      throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                  global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                  continue;
              }
            }
            return instance;
        }

        public static void Serialize(System.IO.Stream stream, GC_MELEE_SUIT instance) {
            if(instance.has_msgID)
            {
              stream.WriteByte(8);
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.msgID);
            }
            if(instance.info != null)
            {
                // An empty list writes nothing at all. When the result is read back into a new
                // instance, the list is empty and has_info is false, because the reader only adds
                // and never calls the setter.
                foreach(_DBMeleeSuitData item in instance.info)
                {
                  stream.WriteByte(18);
                // Each element gets its own key byte and length prefix. Example: an element whose
                // body is 5 bytes is written as 18, 5, and then those 5 bytes taken from the start
                // of the temporary buffer.
                using(var ms = new System.IO.MemoryStream())
                {
                  _DBMeleeSuitData.Serialize(ms, item);
                  var __length1 = (uint)ms.Length;
                  global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, __length1);
                  stream.Write(ms.GetBuffer(), 0, (int)__length1);
                }
                }
            }
        }

        public static byte[] SerializeToBytes(GC_MELEE_SUIT instance) {
            using(var ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Writes the varint length of the whole serialized message and then its bytes, the framing
        /// that DeserializeLengthDelimited reads back.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, GC_MELEE_SUIT instance) {
            var data = SerializeToBytes(instance);
            var length = (uint)data.Length;
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
            stream.Write(data, 0, data.Length);
        }
  }

}
