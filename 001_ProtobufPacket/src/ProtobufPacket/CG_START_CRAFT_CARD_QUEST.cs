/*
 * Reads and writes a protobuf message whose only field is an optional int craftCardId, sent as
 * field 1 with varint wire type (tag byte 8). Every Deserialize overload ends in one of three
 * loops with the same tag handling, which stop at end of stream, at a length taken from a varint
 * prefix, or at a length passed in. Serialize is the single writer. SerializeToBytes captures its
 * output in memory, and SerializeLengthDelimited puts the byte count of that output in front of
 * it. A bool flag raised by the property setter decides whether the id is written.
 */
using System;
namespace ProtobufPacket
{
    [System.Serializable]
    public class CG_START_CRAFT_CARD_QUEST {
        /// <summary>
        /// Tracks whether craftCardId was ever assigned, since the default 0 alone does not count
        /// as present.
        /// </summary>
        private bool m_isHave_craftCardId;
        private int m_craftCardId;
        public CG_START_CRAFT_CARD_QUEST() {
        }

        public static CG_START_CRAFT_CARD_QUEST Deserialize(System.IO.  Stream stream) {
            CG_START_CRAFT_CARD_QUEST instance=new CG_START_CRAFT_CARD_QUEST();
            CG_START_CRAFT_CARD_QUEST.   Deserialize( stream, instance );
            return instance;
        }

        public static CG_START_CRAFT_CARD_QUEST DeserializeLengthDelimited(System.IO.Stream stream) {
            CG_START_CRAFT_CARD_QUEST instance=new CG_START_CRAFT_CARD_QUEST();
            CG_START_CRAFT_CARD_QUEST. DeserializeLengthDelimited( stream, instance );
            return instance;
        }

        public static CG_START_CRAFT_CARD_QUEST DeserializeLength(System.IO.Stream stream, int length ) {
            CG_START_CRAFT_CARD_QUEST instance=new CG_START_CRAFT_CARD_QUEST();
            CG_START_CRAFT_CARD_QUEST.       DeserializeLength( stream, length, instance );
            return instance;
        }

        /// <summary>
        /// An empty buffer is valid and produces an instance with no id.
        /// </summary>
        public  static CG_START_CRAFT_CARD_QUEST  Deserialize(byte[] buffer) {
            CG_START_CRAFT_CARD_QUEST instance=new CG_START_CRAFT_CARD_QUEST();
            using(var ms=new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// The instance is not reset first, so a buffer without tag 8 leaves the previous id and
        /// its flag in place.
        /// </summary>
        public static CG_START_CRAFT_CARD_QUEST Deserialize(byte[] buffer, CG_START_CRAFT_CARD_QUEST instance) {
            using(var ms=new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        public static CG_START_CRAFT_CARD_QUEST Deserialize(System.IO.Stream stream, CG_START_CRAFT_CARD_QUEST instance)
        {
            while (true)
            {
                // The loop ends only when ReadByte reports end of stream.
                var b = stream.ReadByte();
                if (b == -1)
                    break;
                switch (b)
                {
                    case 8:
                        // When tag 8 appears more than once, the later value replaces the earlier
                        // one. The unchecked cast from ulong to int keeps the low 32 bits.
                        instance.craftCardId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Unknown fields are skipped once their full key is decoded, so a message with
                    // extra fields can still be read.
                    default:
                        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
                        var field = key.Field;
                        if (field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                            // This runs for every nonzero field despite its indentation. Only the
                            // throw belongs to the if.
                            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        public static CG_START_CRAFT_CARD_QUEST DeserializeLengthDelimited(System.IO.Stream stream, CG_START_CRAFT_CARD_QUEST instance) {            
            // The prefix is widened to long before Position is added, so the end offset is
            // computed in 64 bits.
            long limit = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Equality means the declared length was used up exactly. Greater means the last
                // value crossed the boundary, so an InvalidOperationException is thrown.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                int b=stream.ReadByte();
                // A stream that ends before the declared length raises EndOfStreamException.
                if(-1==b)
                    throw new System.IO.EndOfStreamException();
                switch (b)
                {
                    case 8:
                        instance.craftCardId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
        public static CG_START_CRAFT_CARD_QUEST DeserializeLength(System.IO.Stream stream, int length, CG_START_CRAFT_CARD_QUEST instance ) {            
            // With a length of 0 the loop exits at once and leaves the instance as it was.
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
                        instance.craftCardId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
        public static void Serialize(System.IO.Stream stream, CG_START_CRAFT_CARD_QUEST instance)  {
            // The field is left out when no id was assigned. An assigned 0 still produces 08 00.
            if(instance.has_craftCardId)
            {
                stream.WriteByte(8);
                  // Because of sign extension, a negative id is ten varint bytes long, while 1 is
                  // written as 08 01.
                  SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.craftCardId);
            }
        }
        public static byte[] SerializeToBytes(CG_START_CRAFT_CARD_QUEST instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                CG_START_CRAFT_CARD_QUEST.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(System.IO.Stream stream, CG_START_CRAFT_CARD_QUEST instance)
        {
            // The body is built in memory so its length is known up front. For id 1 the result is
            // 02 08 01.
            byte[] buffer = CG_START_CRAFT_CARD_QUEST.SerializeToBytes(instance);
            uint length = (uint)buffer.Length;
            SilentOrbit.ProtocolBuffers.ProtocolParser.  WriteUInt32  (stream, length);
            stream.Write(buffer, 0, buffer.Length);
        }
        public bool has_craftCardId
          { get {
              return m_isHave_craftCardId; 
          } }
        public  int     craftCardId
           { get { return m_craftCardId; }
                // Setting the id, even to 0, marks it as present, and decoding calls this setter
                // too.
                set {  m_craftCardId = value; m_isHave_craftCardId = true;}   }
    }
}
