/*
 * Reads and writes a protocol buffers message whose only field, number 1, is a repeated list of
 * _DBTLogCardSnapshotElement entries. It uses the SilentOrbit ProtocolParser helpers for varints,
 * keys and skipping. The convenience Deserialize overloads create an instance and hand it to one
 * of three readers. Those readers differ only in where the message ends: at the end of the stream,
 * after a varint length prefix, or after a byte count the caller gives. Each entry is decoded by
 * _DBTLogCardSnapshotElement.DeserializeLengthDelimited, and Serialize writes each one back with
 * its own length prefix.
 */
#pragma warning disable 1591, 0612, 3021, 8981, 0168
#region Designer generated code

using scg = global::System.Collections.Generic;
using sc = global::System.Collections.Generic;
namespace ProtobufPacket
{
    #region Messages
    [global::System.SerializableAttribute()]
    public class _DBTLogCardSnapshot
    {
        /// <summary>
        /// Becomes true only through the snapshot setter; the readers call that setter only when
        /// they must replace a null list, so decoding into the default list leaves the flag
        /// unchanged.
        /// </summary>
        private bool m_isHave_snapshot = false;
        private global::System.Collections.Generic.List<_DBTLogCardSnapshotElement> m_snapshot = new global::System.Collections.Generic.List<_DBTLogCardSnapshotElement>();
        public bool has_snapshot { get { return m_isHave_snapshot; } }
        /// <summary>Field 1</summary>
        public global::System.Collections.Generic.List<_DBTLogCardSnapshotElement> snapshot
        {
            get
            {
                return m_snapshot;
            }
            set
            {
                m_snapshot = value;
                m_isHave_snapshot = true;
            }
        }

        /// <summary>
        /// Reads until the stream reports its end, so the message must be the last thing in the
        /// stream.
        /// </summary>
        public static _DBTLogCardSnapshot Deserialize(global::System.IO.Stream stream)
        {
            _DBTLogCardSnapshot instance = new _DBTLogCardSnapshot();
            _DBTLogCardSnapshot.Deserialize(stream, instance);
            return instance;
        }

        public static _DBTLogCardSnapshot DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            _DBTLogCardSnapshot instance = new _DBTLogCardSnapshot();
            _DBTLogCardSnapshot.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static _DBTLogCardSnapshot DeserializeLength(global::System.IO.Stream stream, int length)
        {
            _DBTLogCardSnapshot instance = new _DBTLogCardSnapshot();
            _DBTLogCardSnapshot.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static _DBTLogCardSnapshot Deserialize(byte[] buffer)
        {
            _DBTLogCardSnapshot instance = new _DBTLogCardSnapshot();
            using (var ms = new global::System.IO.MemoryStream(buffer))
            {
                _DBTLogCardSnapshot.Deserialize(ms, instance);
            }
            return instance;
        }

        /// <summary>
        /// Entries decoded from buffer are appended to whatever list instance already holds rather
        /// than replacing it.
        /// </summary>
        public static _DBTLogCardSnapshot Deserialize(byte[] buffer, _DBTLogCardSnapshot instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
            {
                _DBTLogCardSnapshot.Deserialize(ms, instance);
                return instance;
            }
        }
        public static _DBTLogCardSnapshot Deserialize(global::System.IO.Stream stream, _DBTLogCardSnapshot instance)
        {
            if (instance.snapshot == null)
                instance.snapshot = new global::System.Collections.Generic.List<_DBTLogCardSnapshotElement>();
            while (true)
            {
                // A result of -1 from ReadByte means end of stream, which here is the normal end
                // of the message because no length is known.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch ((byte)keyByte)
                {
                    // 10 is the key for field 1 with wire type 2 (1 << 3 | 2), the single-byte
                    // form of a length-delimited entry; matching the raw byte avoids a full key
                    // decode in the common case.
                    case 10:
                        instance.snapshot.Add(_DBTLogCardSnapshotElement.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        // Any other byte starts the key of an unknown field; ReadKey finishes
                        // decoding it from the stream and SkipKey discards its payload, so unknown
                        // fields are passed over rather than failing the read.
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        // Field number 0 is not valid in protobuf and means the reader is out of
                        // step with the data.
                        if (key.Field == 0) throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        public static _DBTLogCardSnapshot DeserializeLengthDelimited(global::System.IO.Stream stream, _DBTLogCardSnapshot instance)
        {
            if (instance.snapshot == null)
                instance.snapshot = new global::System.Collections.Generic.List<_DBTLogCardSnapshotElement>();
            // The varint prefix is the byte length of the message body, and adding the current
            // Position gives the absolute end offset, which needs a stream that supports Position.
            // For example, prefix 12 read leaving Position at 3 gives limit 15.
            long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Stopping exactly at limit is the normal end; being past it means a nested entry
                // read beyond this message's bounds, and that is raised as an error.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    throw new global::System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                // Inside a bounded message, running out of data before the limit means a truncated
                // message, not a normal end.
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch ((byte)keyByte)
                {
                    case 10:
                        instance.snapshot.Add(_DBTLogCardSnapshotElement.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0) throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        public static _DBTLogCardSnapshot DeserializeLength(global::System.IO.Stream stream, int length, _DBTLogCardSnapshot instance)
        {
            if (instance.snapshot == null)
                instance.snapshot = new global::System.Collections.Generic.List<_DBTLogCardSnapshotElement>();
            // Same bounded loop as the length-delimited reader, but the caller supplies the byte
            // count, so no prefix is read.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    throw new global::System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch ((byte)keyByte)
                {
                    case 10:
                        instance.snapshot.Add(_DBTLogCardSnapshotElement.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0) throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        public static void Serialize(global::System.IO.Stream stream, _DBTLogCardSnapshot instance)
        {
            // A null list writes nothing, and so does an empty one, giving a zero-byte message.
            if (instance.snapshot != null)
                foreach (_DBTLogCardSnapshotElement snapshot_item in instance.snapshot)
                {
                    stream.WriteByte((byte)10);
                    // Each entry is encoded into a temporary buffer first because its length
                    // prefix must be written before its bytes; for example, a 5-byte entry
                    // produces 10, 5, then those 5 bytes.
                    using (var ms = new global::System.IO.MemoryStream())
                    {
                        _DBTLogCardSnapshotElement.Serialize(ms, snapshot_item);
                        uint len = (uint)ms.Length;
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, len);
                        ms.WriteTo(stream);
                    }
                }
        }

        public static byte[] SerializeToBytes(_DBTLogCardSnapshot instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                _DBTLogCardSnapshot.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Buffers the whole message to learn its size, then writes a varint length followed by the
        /// bytes, the form DeserializeLengthDelimited expects.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, _DBTLogCardSnapshot instance)
        {
            byte[] buffer = _DBTLogCardSnapshot.SerializeToBytes(instance);
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
    }
    #endregion
    
}

#endregion Designer generated code
