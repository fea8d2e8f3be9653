/*
 * Converts a two-field message between its object form and protobuf wire bytes. Field 1 is a
 * CircleQuestAwardType enum and field 2 an int, and both travel as varints. Every byte-array and
 * stream reader funnels into one of two loops: Deserialize(stream, instance) reads until end of
 * stream, and DeserializeLength(stream, length, instance) stops at a byte limit and is also
 * reached through the length-prefixed variant. Writing runs through Serialize, which
 * SerializeToBytes and SerializeLengthDelimited wrap. Each property setter raises a presence flag,
 * so after a read has_type and has_id show which fields appeared on the wire.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;


using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
   [global::System.Serializable]
   public class CG_CIRCLE_QUEST_AWARD
   {       
   
       public CG_CIRCLE_QUEST_AWARD() 
       {          
       }
       
       /// <summary>
       /// Reads a message that fills the rest of the stream; with no length to go by, reading stops
       /// only at end of stream, so any bytes after the message are read as more fields.
       /// </summary>
       public static CG_CIRCLE_QUEST_AWARD Deserialize(global::System.IO.Stream stream)
       {
           CG_CIRCLE_QUEST_AWARD instance = new CG_CIRCLE_QUEST_AWARD();
           CG_CIRCLE_QUEST_AWARD.Deserialize(stream, instance);
           return instance;
       }

       /// <summary>
       /// Expects a varint byte count before the body, in the layout SerializeLengthDelimited
       /// writes.
       /// </summary>
       public static CG_CIRCLE_QUEST_AWARD DeserializeLengthDelimited(global::System.IO.Stream stream)
       {
           CG_CIRCLE_QUEST_AWARD instance = new CG_CIRCLE_QUEST_AWARD();
           CG_CIRCLE_QUEST_AWARD.DeserializeLengthDelimited(stream, instance);
           return instance;
       }
       
       public static CG_CIRCLE_QUEST_AWARD DeserializeLength(global::System.IO.Stream stream, int length)
       {
           CG_CIRCLE_QUEST_AWARD instance = new CG_CIRCLE_QUEST_AWARD();
           CG_CIRCLE_QUEST_AWARD.DeserializeLength(stream, length, instance);
           return instance;
       }
       
       public static CG_CIRCLE_QUEST_AWARD Deserialize(byte[] buffer)
       {
           CG_CIRCLE_QUEST_AWARD instance = new CG_CIRCLE_QUEST_AWARD();
           using (var ms = new global::System.IO.MemoryStream(buffer))
               CG_CIRCLE_QUEST_AWARD.Deserialize(ms, instance);
           return instance;
       }

       /// <summary>
       /// Fills a caller-supplied instance instead of a fresh one, so fields absent from the buffer
       /// keep the values and has_ flags the instance already had.
       /// </summary>
       public static CG_CIRCLE_QUEST_AWARD Deserialize(byte[] buffer, CG_CIRCLE_QUEST_AWARD instance)
       {        
           using (var ms = new global::System.IO.MemoryStream(buffer))
               CG_CIRCLE_QUEST_AWARD.Deserialize(ms, instance);
           return instance;
       }
        
       public static CG_CIRCLE_QUEST_AWARD Deserialize(global::System.IO.Stream stream, CG_CIRCLE_QUEST_AWARD instance)
       {           
           while (true)
           {
               int keyByte = stream.ReadByte();
               // End of stream is the normal exit here: an empty buffer yields an instance with
               // both has_ flags false.
               if (keyByte == -1)
                   break;
                   
               // Fast path for the single-byte keys this message expects. A key byte is the field
               // number shifted left three bits OR the wire type, so 8 is field 1 as a varint
               // (1<<3|0) and 16 is field 2 as a varint (2<<3|0).
               switch (keyByte)
               {                
                   case 8:
                       instance.type = (CircleQuestAwardType)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                       continue;
                   case 16:
                       // Casting the 64-bit varint to int keeps its low 32 bits in the default
                       // unchecked context, so a negative id that Serialize wrote as a ten-byte
                       // varint comes back as the same negative number.
                       instance.id = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                       continue;
                }

                // Any other key is decoded in full and its value skipped, so unknown fields do not
                // stop the read. This includes keys longer than one byte, and field 1 or 2
                // arriving with another wire type.
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
               
                // Field number 0 is not valid in protobuf, so a zero here means the reader has
                // lost its place in the byte sequence.
                if(key.Field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
           }
           return instance;     
       }
       public static CG_CIRCLE_QUEST_AWARD DeserializeLengthDelimited(global::System.IO.Stream stream, CG_CIRCLE_QUEST_AWARD instance)
       {
           // The varint prefix is narrowed to int before it becomes the byte budget for
           // DeserializeLength.
           long length = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
           return DeserializeLength(stream, (int)length, instance);
       }

       public static CG_CIRCLE_QUEST_AWARD DeserializeLength(global::System.IO.Stream stream, int length, CG_CIRCLE_QUEST_AWARD instance)
       {           
           // Needs a stream whose Position can be read. For example, Position 5 and length 4 give
           // a limit of 9, and the loop ends cleanly only when a field finishes exactly at byte 9.
           long limit = stream.Position + length;
           while (true)
           {
               if(stream.Position >= limit)
               {
                   // Landing beyond the limit means the last value ran past the declared length,
                   // and that raises an exception instead of being ignored.
                   if(stream.Position == limit)
                       break;
                   else
                       throw new global::System.InvalidOperationException("Read past max limit");
               }
               int keyByte = stream.ReadByte();
               // In a bounded read, end of stream before the limit means the message was cut
               // short. In the unbounded loop, the same end of stream is the normal exit.
               if (keyByte == -1)
                   throw new global::System.IO.EndOfStreamException();
                   
               switch (keyByte)
               {                
                   case 8:
                       instance.type = (CircleQuestAwardType)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                       continue;
                   case 16:
                       instance.id = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                       continue;
                }

                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
               
                if(key.Field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
           }
           return instance;     
       }
       public static void Serialize(global::System.IO.Stream stream, CG_CIRCLE_QUEST_AWARD instance)
       {
            // Both fields are written whatever the has_ flags say, so an instance whose type and
            // id were never set still emits keys 8 and 16, each followed by the value 0.
            stream.WriteByte(8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.type);
            stream.WriteByte(16);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.id);
       }
       public static byte[] SerializeToBytes(CG_CIRCLE_QUEST_AWARD instance)
       {
           using(var ms = new global::System.IO.MemoryStream())
           {
               CG_CIRCLE_QUEST_AWARD.Serialize(ms, instance);
               // ToArray copies only the bytes written, so the array length equals the message
               // size.
               return ms.ToArray();
           }
       }

       public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_CIRCLE_QUEST_AWARD instance)
       {
           // The body is built first because its byte count has to be written as a varint ahead of
           // it.
           byte[] buffer = CG_CIRCLE_QUEST_AWARD.SerializeToBytes(instance);
           uint length = (uint)buffer.Length;
           SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
           stream.Write(buffer, 0, buffer.Length);
       }
       

        /// <summary>
        /// Raised only by the type setter and never lowered, so has_type stays true once a value
        /// has been assigned or read from the wire.
        /// </summary>
        private bool m_isHave_type = false;
        private CircleQuestAwardType m_type;
        public bool has_type
        {
            get {return m_isHave_type;}
        }
        
        public CircleQuestAwardType type
        {
            get
            {
                return m_type;
            }
            set
            {
                m_type = value;
                m_isHave_type = true;
            }
        }

        /// <summary>
        /// Same presence rule as type: the id setter sets this flag and nothing in the class clears
        /// it.
        /// </summary>
        private bool m_isHave_id = false;
        private int m_id;
        public bool has_id
        {
            get {return m_isHave_id;}
        }
        
        public int id
        {
            get
            {
                return m_id;
            }
            set
            {
                m_id = value;
                m_isHave_id = true;
            }
        }
   
   }
}
