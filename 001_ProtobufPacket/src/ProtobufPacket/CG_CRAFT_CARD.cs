/*
 * Encodes and decodes a protobuf message with two varint fields: field 1 is an int craft card id
 * (tag byte 8), and field 2 is a repeated list of ulong card GUIDs, each written with its own tag
 * byte 16. Every read overload ends in one of three loops that share the same tag switch and
 * differ only in where they stop: at end of stream, at a varint length prefix read from the
 * stream, or at a byte count the caller passes in. Serialize is the single writer, and
 * SerializeToBytes and SerializeLengthDelimited buffer its output. The id is written only when its
 * presence flag is set, and only its property setter raises that flag.
 */
using System;
using System.Collections.Generic;
namespace ProtobufPacket
{
    [System.Serializable]
    public class CG_CRAFT_CARD {
        /// <summary>
        /// Becomes true only through the craftCardId setter, which decoding also uses. Nothing
        /// resets it to false.
        /// </summary>
        private bool m_isHave_craftCardId;
        private int m_craftCardId;
        /// <summary>
        /// Raised only by the cardGuidList setter. Adding items to the list does not touch it, and
        /// Serialize never reads it.
        /// </summary>
        private bool m_isHave_cardGuidList;
        /// <summary>
        /// Starts as an empty list so decoding can add to it directly. The decoders recreate it
        /// only if a caller has set it to null.
        /// </summary>
        private System.Collections.Generic.List<ulong> m_cardGuidList = new System.Collections.Generic.List<ulong>();
        public CG_CRAFT_CARD() {
        }

        /// <summary>
        /// Reads to the end of the stream, so any bytes after this message would be parsed as more
        /// fields.
        /// </summary>
        public static CG_CRAFT_CARD Deserialize(System.IO.Stream stream) {
            CG_CRAFT_CARD instance=new CG_CRAFT_CARD();
            CG_CRAFT_CARD.   Deserialize( stream, instance );
            return instance;
        }

        public static CG_CRAFT_CARD DeserializeLengthDelimited(System.IO.Stream stream) {
            CG_CRAFT_CARD instance=new CG_CRAFT_CARD();
            CG_CRAFT_CARD. DeserializeLengthDelimited( stream, instance );
            return instance;
        }

        public static CG_CRAFT_CARD DeserializeLength(System.IO.Stream stream, int length ) {
            CG_CRAFT_CARD instance=new CG_CRAFT_CARD();
            CG_CRAFT_CARD.       DeserializeLength( stream, length, instance );
            return instance;
        }

        public  static CG_CRAFT_CARD  Deserialize(byte[] buffer) {
            CG_CRAFT_CARD instance=new CG_CRAFT_CARD();
            using(var ms=new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Merges into an existing instance. The id is overwritten only if the buffer carries one,
        /// and GUIDs are appended after whatever the list already holds.
        /// </summary>
        public static CG_CRAFT_CARD Deserialize(byte[] buffer, CG_CRAFT_CARD instance) {
            using(var ms=new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        public static CG_CRAFT_CARD Deserialize(System.IO.Stream stream, CG_CRAFT_CARD instance)
        {
            // Restoring the list through the setter also raises has_cardGuidList.
            if(null == instance.cardGuidList) instance.cardGuidList = new System.Collections.Generic.List<ulong>(); 
            while (true)
            {
                // ReadByte returning -1 is the only exit, so reaching end of stream between fields
                // ends the message.
                var b = stream.ReadByte();
                if (b == -1)
                    break;
                switch (b)
                {
                    // Tag 8 is field 1 with varint wire type. In the default unchecked context the
                    // cast keeps the low 32 bits, so a negative id sent as a sign-extended varint
                    // comes back unchanged; for example, 0xFFFFFFFFFFFFFFFF becomes -1.
                    case 8:
                        instance.craftCardId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Tag 16 is field 2 with varint wire type. Each occurrence appends one GUID,
                    // so the list keeps the order of the wire.
                    case 16:
                        instance.cardGuidList.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    // Any other byte starts a key that may span several bytes. ReadKey finishes
                    // decoding it so that unknown fields can be stepped over.
                    default:
                        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
                        var field = key.Field;
                        if (field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                            // This call is not inside the if and runs for every key with a nonzero
                            // field number. Only the throw is conditional.
                            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        public static CG_CRAFT_CARD DeserializeLengthDelimited(System.IO.Stream stream, CG_CRAFT_CARD instance) {            
            if(null == instance.cardGuidList) instance.cardGuidList = new System.Collections.Generic.List<ulong>(); 
            // The prefix is a varint byte count, and adding the position after it gives the
            // absolute end offset. Example: a prefix of 02 read at position 10 leaves Position at
            // 11, so limit is 13.
            long limit = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Ending exactly on the limit is success. Landing past it means a value crossed
                // the declared length, and the method throws rather than read into the next
                // message.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                int b=stream.ReadByte();
                // Unlike the unbounded reader, hitting end of stream before the limit is an error,
                // because the prefix promised more bytes.
                if(-1==b)
                    throw new System.IO.EndOfStreamException();
                switch (b)
                {
                    case 8:
                        instance.craftCardId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.cardGuidList.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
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
        public static CG_CRAFT_CARD DeserializeLength(System.IO.Stream stream, int length, CG_CRAFT_CARD instance ) {            
            if(null == instance.cardGuidList) instance.cardGuidList = new System.Collections.Generic.List<ulong>(); 
            // The caller gives the byte count in place of a prefix. A length of 0 returns at once
            // with nothing read.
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
                    case 16:
                        instance.cardGuidList.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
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
        public static void Serialize(System.IO.Stream stream, CG_CRAFT_CARD instance)  {
            // An id that was never assigned is left out. An assigned 0 is still written, as 08 00.
            if(instance.has_craftCardId)
            {
                stream.WriteByte(8);
                  // The int is sign-extended to ulong, so a negative id takes ten varint bytes.
                  // The value 300 is written as 08 AC 02.
                  SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.craftCardId);
            }
            // The list is written whenever it is non-null, whatever has_cardGuidList says. An
            // empty list writes nothing.
            if(instance.cardGuidList!=null) {
                foreach(var i in instance.cardGuidList)
                {
                    stream.WriteByte(16);
                      SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)i);
                }
            }
        }
        public static byte[] SerializeToBytes(CG_CRAFT_CARD instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                CG_CRAFT_CARD.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(System.IO.Stream stream, CG_CRAFT_CARD instance)
        {
            // The message is buffered first because its length must be known before the prefix.
            // Example: craftCardId 5 with no GUIDs gives the body 08 05, so the output is 02 08
            // 05.
            byte[] buffer = CG_CRAFT_CARD.SerializeToBytes(instance);
            uint length = (uint)buffer.Length;
            SilentOrbit.ProtocolBuffers.ProtocolParser.  WriteUInt32  (stream, length);
            stream.Write(buffer, 0, buffer.Length);
        }
        public bool has_craftCardId
          { get {
              return m_isHave_craftCardId; 
          } }
        /// <summary>
        /// Every assignment through this setter, including the ones made while decoding, marks the
        /// id as present for Serialize.
        /// </summary>
        public  int     craftCardId
           { get { return m_craftCardId; }
                set {  m_craftCardId = value; m_isHave_craftCardId = true;}   }
        public bool has_cardGuidList
          { get {
              return m_isHave_cardGuidList; 
          } }
        public  List<ulong>     cardGuidList
           { get { return m_cardGuidList; }
                set { m_cardGuidList = value; m_isHave_cardGuidList = true;}   }
    }
}
