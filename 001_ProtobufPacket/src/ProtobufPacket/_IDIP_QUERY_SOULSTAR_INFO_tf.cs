/*
 * Wraps a list of _IDIP_QUERY_SOULSTAR_INFO records as repeated field 1 of a protocol buffers
 * message, with each record stored as a length-prefixed nested message. Each reader appends one
 * element for every key 10 by calling the element type's DeserializeLengthDelimited. Serialize
 * writes each element with that same framing, so writer and reader match. The three readers differ
 * only in how the outer message ends: at end of stream, at a varint prefix, or after a
 * caller-given length.
 */
using System.Collections.Generic;

namespace ProtobufPacket
{

  [global::System.Serializable]
  public class _IDIP_QUERY_SOULSTAR_INFO_tf {
    /// <summary>
    /// Starts false even though _data already holds an empty list; only the data setter raises it,
    /// so adding to the list in place does not.
    /// </summary>
    private      bool _m_isHave_data = false;
    private      global::System.Collections.Generic.List<ProtobufPacket._IDIP_QUERY_SOULSTAR_INFO> _data = new global::System.Collections.Generic.List<ProtobufPacket._IDIP_QUERY_SOULSTAR_INFO>();
  #region reader & writer
    public _IDIP_QUERY_SOULSTAR_INFO_tf() {}
    
    /// <summary>
    /// Read an object from the stream
    /// </summary>
    public static _IDIP_QUERY_SOULSTAR_INFO_tf Deserialize(global::System.IO.Stream stream) {
        _IDIP_QUERY_SOULSTAR_INFO_tf instance = new _IDIP_QUERY_SOULSTAR_INFO_tf();
        Deserialize(stream, instance);
        return instance;
    }

    public static _IDIP_QUERY_SOULSTAR_INFO_tf DeserializeLengthDelimited(global::System.IO.Stream stream) {
        _IDIP_QUERY_SOULSTAR_INFO_tf instance = new _IDIP_QUERY_SOULSTAR_INFO_tf();
        DeserializeLengthDelimited(stream, instance);
        return instance;
    }

    public static _IDIP_QUERY_SOULSTAR_INFO_tf DeserializeLength(global::System.IO.Stream stream, int length) {
        _IDIP_QUERY_SOULSTAR_INFO_tf instance = new _IDIP_QUERY_SOULSTAR_INFO_tf();
        DeserializeLength(stream, length, instance);
        return instance;
    }

    public static _IDIP_QUERY_SOULSTAR_INFO_tf Deserialize(byte[] buffer) {
        _IDIP_QUERY_SOULSTAR_INFO_tf instance = new _IDIP_QUERY_SOULSTAR_INFO_tf();
        using (var ms = new global::System.IO.MemoryStream(buffer))
            Deserialize(ms, instance);
        return instance;
    }

    public static _IDIP_QUERY_SOULSTAR_INFO_tf Deserialize(byte[] buffer, _IDIP_QUERY_SOULSTAR_INFO_tf instance) {
        using (var ms = new global::System.IO.MemoryStream(buffer))
            Deserialize(ms, instance);
        return instance;
    }

    public static _IDIP_QUERY_SOULSTAR_INFO_tf Deserialize(global::System.IO.Stream stream, _IDIP_QUERY_SOULSTAR_INFO_tf instance) {
        // A caller may have set data to null; the fresh list is assigned through the setter, which
        // also makes has_data true.
        if(instance.data == null)
            instance.data = new global::System.Collections.Generic.List<ProtobufPacket._IDIP_QUERY_SOULSTAR_INFO>();
        while (true)
        {
            int keyByte = stream.ReadByte();
            if (keyByte == -1)
                break;
            
            switch (keyByte)
            {
                // Key 10 is field 1, length-delimited; each occurrence appends one element, so
                // reading into an instance that already has elements accumulates them rather than
                // replacing them.
                case 10:
                    // The element reader consumes its own length prefix and stops at its own end,
                    // leaving the stream at the next outer key.
                    instance.data.Add(ProtobufPacket._IDIP_QUERY_SOULSTAR_INFO.DeserializeLengthDelimited(stream));
                    continue;
            }
            // Any key other than a single-byte 10 is decoded and its value skipped, so other
            // fields are ignored.
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if(key.Field == 0)
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        }
        return instance;
    }
    
    public static _IDIP_QUERY_SOULSTAR_INFO_tf DeserializeLengthDelimited(global::System.IO.Stream stream, _IDIP_QUERY_SOULSTAR_INFO_tf instance) {
        if(instance.data == null)
            instance.data = new global::System.Collections.Generic.List<ProtobufPacket._IDIP_QUERY_SOULSTAR_INFO>();
        // The outer limit spans all elements; if a nested element reads past it, the next check
        // throws.
        long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
        limit += stream.Position;
        while (true) {
            if(stream.Position >= limit)
            {
                if(stream.Position == limit)
                    break;
                else
                    throw new global::System.InvalidOperationException("Read past max limit");
            }
            int keyByte = stream.ReadByte();
            if (keyByte == -1)
                throw new global::System.IO.EndOfStreamException();
            
            switch (keyByte)
            {
                case 10:
                    instance.data.Add(ProtobufPacket._IDIP_QUERY_SOULSTAR_INFO.DeserializeLengthDelimited(stream));
                    continue;
            }
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if(key.Field == 0)
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        }
        return instance;
    }

    public static _IDIP_QUERY_SOULSTAR_INFO_tf DeserializeLength(global::System.IO.Stream stream, int length, _IDIP_QUERY_SOULSTAR_INFO_tf instance) {
        if(instance.data == null)
            instance.data = new global::System.Collections.Generic.List<ProtobufPacket._IDIP_QUERY_SOULSTAR_INFO>();
        // The caller's byte count replaces the prefix; a length of 0 adds no elements.
        long limit = stream.Position + length;
        while (true) {
            if(stream.Position >= limit)
            {
                if(stream.Position == limit)
                    break;
                else
                    throw new global::System.InvalidOperationException("Read past max limit");
            }
            int keyByte = stream.ReadByte();
            if (keyByte == -1)
                throw new global::System.IO.EndOfStreamException();
            
            switch (keyByte)
            {
                case 10:
                    instance.data.Add(ProtobufPacket._IDIP_QUERY_SOULSTAR_INFO.DeserializeLengthDelimited(stream));
                    continue;
            }
            var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
            if(key.Field == 0)
                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
        }
        return instance;
    }
    
    public static void Serialize(global::System.IO.Stream stream, _IDIP_QUERY_SOULSTAR_INFO_tf instance) {
        // Output depends only on the list contents, not on has_data; an empty or null list
        // produces no bytes.
        if (instance.data != null) {
            foreach (var i2 in instance.data) {
                stream.WriteByte(0x0a);
                // Each element is serialized into a scratch stream first, so its length is known
                // before the prefix is written.
                using (var ms2 = new global::System.IO.MemoryStream()) {
                    ProtobufPacket._IDIP_QUERY_SOULSTAR_INFO.Serialize(ms2, i2);
                    uint length4 = (uint)ms2.Length;
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length4);
                    // GetBuffer returns the stream's internal array, which can be longer than the
                    // data, so only length4 bytes are copied; e.g. a 9-byte element goes out as
                    // 0x0a, 0x09, then its nine bytes.
                    stream.Write(ms2.GetBuffer(), 0, (int)length4);
                }
            }
        }
    }
    
    public static byte[] SerializeToBytes(_IDIP_QUERY_SOULSTAR_INFO_tf instance) {
        using (var ms = new global::System.IO.MemoryStream())
        {
            Serialize(ms, instance);
            return ms.ToArray();
        }
    }
    
    public static void SerializeLengthDelimited(global::System.IO.Stream stream, _IDIP_QUERY_SOULSTAR_INFO_tf instance)
    {
        // Prefixes the whole list body with its varint length so DeserializeLengthDelimited can
        // find where it ends.
        byte[] buffer = _IDIP_QUERY_SOULSTAR_INFO_tf.SerializeToBytes(instance);
        uint length = (uint)buffer.Length;
        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
        stream.Write(buffer, 0, buffer.Length);
    }
  #endregion
    
        public bool has_data
        {
            get { return _m_isHave_data; }
        }
        /// <summary>
        /// Replacing the list marks has_data; changing the returned list in place leaves the flag
        /// as it was.
        /// </summary>
        public global::System.Collections.Generic.List<ProtobufPacket._IDIP_QUERY_SOULSTAR_INFO> data
        {
            get { return _data; }
            set
            {
                _data = value;
                _m_isHave_data = true;
            }
        }
  }
}
