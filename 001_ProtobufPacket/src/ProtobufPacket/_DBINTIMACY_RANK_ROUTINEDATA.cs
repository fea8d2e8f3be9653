/*
 * Holds two repeated lists of _INTIMACY_RANK records and an optional long refreshTime, which
 * travel as protocol buffer fields 1, 2 and 3. Both lists are sequences of length-delimited
 * entries: key 10 for rankList and key 18 for rankList2. refreshTime is a varint under key 24.
 * Readers make sure both lists exist, append each entry to the list its key selects, and let the
 * last refreshTime seen win. Serialize writes rankList entries, then rankList2 entries, then
 * refreshTime, in field number order.
 */
using System.Collections.Generic;
namespace ProtobufPacket {
  [global::System.Serializable]
  public class _DBINTIMACY_RANK_ROUTINEDATA {
    public _DBINTIMACY_RANK_ROUTINEDATA() {}
    /// <summary>
    /// Starts as an empty list with has_rankList false; only the setter raises the flag, and
    /// Serialize ignores it, writing whatever elements the list holds.
    /// </summary>
    private List<_INTIMACY_RANK> m_rankList = new List<_INTIMACY_RANK>();
    public List<_INTIMACY_RANK> rankList
    {
      get { return m_rankList; }
      set {
        m_rankList = value;
        m_isHave_rankList = true;
      }
    }
    public bool has_rankList
    {
      get { return m_isHave_rankList; }
    }
        private bool m_isHave_rankList;

    private List<_INTIMACY_RANK> m_rankList2 = new List<_INTIMACY_RANK>();
    public List<_INTIMACY_RANK> rankList2
    {
      get { return m_rankList2; }
      set {
        m_rankList2 = value;
        m_isHave_rankList2 = true;
      }
    }
    public bool has_rankList2
    {
      get { return m_isHave_rankList2; }
    }
        private bool m_isHave_rankList2;

    /// <summary>
    /// Unlike the lists, this value is written only when has_refreshTime is true, so assigning it
    /// is what makes it appear on the wire.
    /// </summary>
    private long m_refreshTime;
    public long refreshTime
    {
      get { return m_refreshTime; }
      set {
        m_refreshTime = value;
        m_isHave_refreshTime = true;
      }
    }
    public bool has_refreshTime
    {
      get { return m_isHave_refreshTime; }
    }
        private bool m_isHave_refreshTime;

        /// <summary>
        /// Reads to the end of the stream into a fresh instance, so both lists hold only the
        /// entries found in this stream.
        /// </summary>
        public static _DBINTIMACY_RANK_ROUTINEDATA Deserialize(System.IO.Stream stream) {
            _DBINTIMACY_RANK_ROUTINEDATA item = new _DBINTIMACY_RANK_ROUTINEDATA();
            Deserialize(stream, item);
            return item;
        }

        public static _DBINTIMACY_RANK_ROUTINEDATA DeserializeLengthDelimited(System.IO.Stream stream) {
            _DBINTIMACY_RANK_ROUTINEDATA item = new _DBINTIMACY_RANK_ROUTINEDATA();
            DeserializeLengthDelimited(stream, item);
            return item;
        }

        public static _DBINTIMACY_RANK_ROUTINEDATA DeserializeLength(System.IO.Stream stream, int length) {
            _DBINTIMACY_RANK_ROUTINEDATA item = new _DBINTIMACY_RANK_ROUTINEDATA();
            DeserializeLength(stream, length, item);
            return item;
        }

        public static _DBINTIMACY_RANK_ROUTINEDATA Deserialize(byte[] buffer) {
            _DBINTIMACY_RANK_ROUTINEDATA item = new _DBINTIMACY_RANK_ROUTINEDATA();
            using(var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, item);
            return item;
        }

        public static _DBINTIMACY_RANK_ROUTINEDATA Deserialize(byte[] buffer, _DBINTIMACY_RANK_ROUTINEDATA item) {
            using(var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, item);
            return item;
        }

        public static _DBINTIMACY_RANK_ROUTINEDATA Deserialize(System.IO.Stream stream, _DBINTIMACY_RANK_ROUTINEDATA instance) {
          // Both setters accept null, so each reader restores empty lists before any Add. Without
          // this, a list set to null would make the first matching entry throw.
          if(instance.rankList == null)
            instance.rankList = new List<_INTIMACY_RANK>();
          if(instance.rankList2 == null)
            instance.rankList2 = new List<_INTIMACY_RANK>();
            while(true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch (keyByte)
                {
                    // Key 10 is field 1 with wire type 2 (1 << 3 | 2), a varint length followed by
                    // one _INTIMACY_RANK body.
                    case 10:
                        instance.rankList.Add(_INTIMACY_RANK.DeserializeLengthDelimited(stream));
                        continue;
                    // Key 18 is field 2 with wire type 2 (2 << 3 | 2). Entries for the two lists
                    // may come interleaved, and each still goes to its own list in arrival order.
                    case 18:
                        instance.rankList2.Add(_INTIMACY_RANK.DeserializeLengthDelimited(stream));
                        continue;
                    // Key 24 is field 3 with wire type 0 (3 << 3 | 0). The unsigned varint is
                    // reinterpreted as long, so a negative time written by Serialize as a ten-byte
                    // varint comes back with the same value.
                    case 24:
                        instance.refreshTime = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        // Keys other than 10, 18 and 24 are skipped by their wire type, so extra
                        // fields from a sender do not break reading; field number 0 throws.
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }

        public static _DBINTIMACY_RANK_ROUTINEDATA DeserializeLengthDelimited(System.IO.Stream stream, _DBINTIMACY_RANK_ROUTINEDATA instance) {
          // The same guard runs in DeserializeLength as well, so either length-delimited entry
          // point finds usable lists.
          if(instance.rankList == null)
            instance.rankList = new List<_INTIMACY_RANK>();
          if(instance.rankList2 == null)
            instance.rankList2 = new List<_INTIMACY_RANK>();
            long length = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            return DeserializeLength(stream, (int)length, instance);
        }

        public static _DBINTIMACY_RANK_ROUTINEDATA DeserializeLength(System.IO.Stream stream, int length, _DBINTIMACY_RANK_ROUTINEDATA instance) {
          if(instance.rankList == null)
            instance.rankList = new List<_INTIMACY_RANK>();
          if(instance.rankList2 == null)
            instance.rankList2 = new List<_INTIMACY_RANK>();
            // Needs a stream with Position. Example: at position 0 with length 12, the loop stops
            // exactly at 12; an entry that ends at 13 throws InvalidOperationException, and a
            // stream that ends at 8 throws EndOfStreamException.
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
                case 10:
                instance.rankList.Add(_INTIMACY_RANK.DeserializeLengthDelimited(stream));
                continue;
                case 18:
                instance.rankList2.Add(_INTIMACY_RANK.DeserializeLengthDelimited(stream));
                continue;
                case 24:
                instance.refreshTime = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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

        public static void Serialize(System.IO.Stream stream, _DBINTIMACY_RANK_ROUTINEDATA instance) {
            if(instance.rankList != null)
            {
                // Each element is written as its own key 10 entry with a length prefix. An empty
                // list writes no bytes, so the reader cannot tell it apart from a list that was
                // never set.
                foreach(_INTIMACY_RANK item in instance.rankList)
                {
                  stream.WriteByte(10);
                // The element goes into a temporary stream so its length is known before the body
                // is copied. Copying only __length1 bytes from GetBuffer leaves out the unused
                // capacity of the array.
                using(var ms = new System.IO.MemoryStream())
                {
                  _INTIMACY_RANK.Serialize(ms, item);
                  var __length1 = (uint)ms.Length;
                  global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, __length1);
                  stream.Write(ms.GetBuffer(), 0, (int)__length1);
                }
                }
            }
            if(instance.rankList2 != null)
            {
                // rankList2 entries always follow all rankList entries, because each list is
                // written in one pass in field number order.
                foreach(_INTIMACY_RANK item in instance.rankList2)
                {
                  stream.WriteByte(18);
                using(var ms = new System.IO.MemoryStream())
                {
                  _INTIMACY_RANK.Serialize(ms, item);
                  var __length2 = (uint)ms.Length;
                  global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, __length2);
                  stream.Write(ms.GetBuffer(), 0, (int)__length2);
                }
                }
            }
            // Example: a refreshTime assigned as 0 is written as the bytes 24, 0, while one never
            // assigned writes nothing and reads back with has_refreshTime false.
            if(instance.has_refreshTime)
            {
              stream.WriteByte(24);
              global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.refreshTime);
            }
        }

        public static byte[] SerializeToBytes(_DBINTIMACY_RANK_ROUTINEDATA instance) {
            using(var ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Serializes the whole message to an array first so that its length can be written as a
        /// varint prefix, the framing that DeserializeLengthDelimited reads back.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, _DBINTIMACY_RANK_ROUTINEDATA instance) {
            var data = SerializeToBytes(instance);
            var length = (uint)data.Length;
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
            stream.Write(data, 0, data.Length);
        }
  }

}
