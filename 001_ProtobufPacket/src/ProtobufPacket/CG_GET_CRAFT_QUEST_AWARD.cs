/*
 * Encodes and decodes a protobuf message that carries one optional int, questId, as field 1 with
 * varint wire type (tag byte 8). The stream and byte-array overloads create an instance or take
 * one in, then pass it to one of three decode loops. These loops share the same switch and differ
 * only in their stop rule: end of stream, a varint length prefix, or a byte count from the caller.
 * Serialize writes the field only when its presence flag is set, and both byte-producing helpers
 * are built on Serialize.
 */
using System;
namespace ProtobufPacket
{
    [System.Serializable]
    public class CG_GET_CRAFT_QUEST_AWARD {
        /// <summary>
        /// Set to true by the questId setter, so decoding tag 8 sets it as well. It can never be
        /// cleared.
        /// </summary>
        private bool m_isHave_questId;
        private int m_questId;
        public CG_GET_CRAFT_QUEST_AWARD() {
        }

        /// <summary>
        /// Reads the stream to its end, so the stream must hold this message and nothing after it.
        /// </summary>
        public static CG_GET_CRAFT_QUEST_AWARD Deserialize(System.IO.  Stream stream) {
            CG_GET_CRAFT_QUEST_AWARD instance=new CG_GET_CRAFT_QUEST_AWARD();
            CG_GET_CRAFT_QUEST_AWARD.   Deserialize( stream, instance );
            return instance;
        }

        public static CG_GET_CRAFT_QUEST_AWARD DeserializeLengthDelimited(System.IO.Stream stream) {
            CG_GET_CRAFT_QUEST_AWARD instance=new CG_GET_CRAFT_QUEST_AWARD();
            CG_GET_CRAFT_QUEST_AWARD. DeserializeLengthDelimited( stream, instance );
            return instance;
        }

        public static CG_GET_CRAFT_QUEST_AWARD DeserializeLength(System.IO.Stream stream, int length ) {
            CG_GET_CRAFT_QUEST_AWARD instance=new CG_GET_CRAFT_QUEST_AWARD();
            CG_GET_CRAFT_QUEST_AWARD.       DeserializeLength( stream, length, instance );
            return instance;
        }

        /// <summary>
        /// The whole array is treated as one message. A zero-length array yields an instance with
        /// has_questId false.
        /// </summary>
        public  static CG_GET_CRAFT_QUEST_AWARD  Deserialize(byte[] buffer) {
            CG_GET_CRAFT_QUEST_AWARD instance=new CG_GET_CRAFT_QUEST_AWARD();
            using(var ms=new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Reusing an instance keeps its earlier questId, and the flag for it, unless the buffer
        /// carries a new one.
        /// </summary>
        public static CG_GET_CRAFT_QUEST_AWARD Deserialize(byte[] buffer, CG_GET_CRAFT_QUEST_AWARD instance) {
            using(var ms=new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        public static CG_GET_CRAFT_QUEST_AWARD Deserialize(System.IO.Stream stream, CG_GET_CRAFT_QUEST_AWARD instance)
        {
            while (true)
            {
                // ReadByte reporting end of stream is the only way this loop ends.
                var b = stream.ReadByte();
                if (b == -1)
                    break;
                switch (b)
                {
                    case 8:
                        // The varint is read as 64 bits and cast to int, which in the default
                        // unchecked context keeps the low 32 bits. If tag 8 repeats, the later
                        // value overwrites the earlier one, so the last one wins.
                        instance.questId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Keys for other fields are decoded in full, including keys of several bytes,
                    // so that SkipKey knows the wire type and can step over the value.
                    default:
                        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
                        var field = key.Field;
                        // Field number 0 is not valid in protobuf, so it marks a misaligned or
                        // corrupt stream. Despite the indentation, the SkipKey call below runs
                        // whenever this check passes.
                        if (field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        public static CG_GET_CRAFT_QUEST_AWARD DeserializeLengthDelimited(System.IO.Stream stream, CG_GET_CRAFT_QUEST_AWARD instance) {            
            // Example: a prefix of 02 followed by 08 05 sets questId to 5 and stops with Position
            // exactly on the limit.
            long limit = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // The limit is checked before each key. A value that runs past the limit is caught
                // on the next pass, and the method throws instead of returning.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                int b=stream.ReadByte();
                // Here end of stream before the limit is an error, unlike in the unbounded reader.
                if(-1==b)
                    throw new System.IO.EndOfStreamException();
                switch (b)
                {
                    case 8:
                        instance.questId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
                        var field = key.Field;
                        if (field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        public static CG_GET_CRAFT_QUEST_AWARD DeserializeLength(System.IO.Stream stream, int length, CG_GET_CRAFT_QUEST_AWARD instance ) {            
            // The stream must support Position, because both the end offset and the loop test read
            // it.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                int b=stream.ReadByte();
                if(-1==b)
                    throw new System.IO.EndOfStreamException();
                switch (b)
                {
                    case 8:
                        instance.questId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    default:
                        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
                        var field = key.Field;
                        if (field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        public static void Serialize(System.IO.Stream stream, CG_GET_CRAFT_QUEST_AWARD instance)  {
            // An unset id is left out, so a new instance serializes to zero bytes.
            if(instance.has_questId)
            {
                stream.WriteByte(8);
                  // A negative id is sign-extended to 64 bits and takes ten varint bytes. The int
                  // cast in the decoders turns it back into the same value.
                  SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.questId);
            }
        }
        public static byte[] SerializeToBytes(CG_GET_CRAFT_QUEST_AWARD instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                CG_GET_CRAFT_QUEST_AWARD.Serialize(ms, instance);
                // ToArray copies only the bytes that were written.
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(System.IO.Stream stream, CG_GET_CRAFT_QUEST_AWARD instance)
        {
            // The body is buffered so its length is known before the prefix is written. For
            // questId 300 the body is 08 AC 02 and the output is 03 08 AC 02.
            byte[] buffer = CG_GET_CRAFT_QUEST_AWARD.SerializeToBytes(instance);
            uint length = (uint)buffer.Length;
            SilentOrbit.ProtocolBuffers.ProtocolParser.  WriteUInt32  (stream, length);
            stream.Write(buffer, 0, buffer.Length);
        }
        public bool has_questId
          { get {
              return m_isHave_questId; 
          } }
        public  int     questId
           { get { return m_questId; }
                // Decoding calls this setter too, so any questId that was decoded counts as
                // present.
                set { m_questId = value; m_isHave_questId = true;}   }
    }
}
