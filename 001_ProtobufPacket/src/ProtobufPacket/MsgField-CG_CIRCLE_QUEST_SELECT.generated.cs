/*
 * Converts a two-field message between its object form and protobuf wire bytes. Field 1 is a
 * CircleQuestSelectType enum named op and field 2 an int id, and both are carried as varints. The
 * stream and byte-array readers all end in one of two loops: Deserialize(stream, instance) runs to
 * end of stream, and DeserializeLength(stream, length, instance) runs to a byte limit and also
 * serves the length-prefixed reader. Serialize writes both fields, and SerializeToBytes and
 * SerializeLengthDelimited build on it. Setters record presence, so has_op and has_id report what
 * a read actually found.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;


using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
   [global::System.Serializable]
   public class CG_CIRCLE_QUEST_SELECT
   {       
   
       public CG_CIRCLE_QUEST_SELECT() 
       {          
       }
       
       /// <summary>
       /// Reads one message occupying the rest of the stream; bytes after it are taken as further
       /// fields, because only end of stream ends the loop.
       /// </summary>
       public static CG_CIRCLE_QUEST_SELECT Deserialize(global::System.IO.Stream stream)
       {
           CG_CIRCLE_QUEST_SELECT instance = new CG_CIRCLE_QUEST_SELECT();
           CG_CIRCLE_QUEST_SELECT.Deserialize(stream, instance);
           return instance;
       }

       public static CG_CIRCLE_QUEST_SELECT DeserializeLengthDelimited(global::System.IO.Stream stream)
       {
           CG_CIRCLE_QUEST_SELECT instance = new CG_CIRCLE_QUEST_SELECT();
           CG_CIRCLE_QUEST_SELECT.DeserializeLengthDelimited(stream, instance);
           return instance;
       }
       
       public static CG_CIRCLE_QUEST_SELECT DeserializeLength(global::System.IO.Stream stream, int length)
       {
           CG_CIRCLE_QUEST_SELECT instance = new CG_CIRCLE_QUEST_SELECT();
           CG_CIRCLE_QUEST_SELECT.DeserializeLength(stream, length, instance);
           return instance;
       }
       
       public static CG_CIRCLE_QUEST_SELECT Deserialize(byte[] buffer)
       {
           CG_CIRCLE_QUEST_SELECT instance = new CG_CIRCLE_QUEST_SELECT();
           using (var ms = new global::System.IO.MemoryStream(buffer))
               CG_CIRCLE_QUEST_SELECT.Deserialize(ms, instance);
           return instance;
       }

       /// <summary>
       /// Merges the buffer into an existing instance: fields missing from the buffer keep their
       /// earlier values and flags.
       /// </summary>
       public static CG_CIRCLE_QUEST_SELECT Deserialize(byte[] buffer, CG_CIRCLE_QUEST_SELECT instance)
       {        
           using (var ms = new global::System.IO.MemoryStream(buffer))
               CG_CIRCLE_QUEST_SELECT.Deserialize(ms, instance);
           return instance;
       }
        
       public static CG_CIRCLE_QUEST_SELECT Deserialize(global::System.IO.Stream stream, CG_CIRCLE_QUEST_SELECT instance)
       {           
           while (true)
           {
               int keyByte = stream.ReadByte();
               // Running out of bytes ends the message normally; zero bytes give an instance with
               // has_op and has_id both false.
               if (keyByte == -1)
                   break;
                   
               // Key byte 8 is field 1 with wire type 0 (1<<3|0) and 16 is field 2 with wire type
               // 0 (2<<3|0), so both can be matched without decoding the key.
               switch (keyByte)
               {                
                   case 8:
                       instance.op = (CircleQuestSelectType)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                       continue;
                   case 16:
                       // The 64-bit varint is cut to its low 32 bits; in the default unchecked
                       // context, an id of -1 written as ten 0xFF-style varint bytes reads back as
                       // -1.
                       instance.id = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                       continue;
                }

                // Keys outside the fast path, including known field numbers with another wire type
                // and multi-byte keys, are decoded and their values skipped.
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
               
                // Protobuf does not allow field number 0, so this signals bytes that are out of
                // step with the message layout.
                if(key.Field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
           }
           return instance;     
       }
       public static CG_CIRCLE_QUEST_SELECT DeserializeLengthDelimited(global::System.IO.Stream stream, CG_CIRCLE_QUEST_SELECT instance)
       {
           // The length prefix is a varint, cast to int as the byte budget for the bounded read.
           long length = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
           return DeserializeLength(stream, (int)length, instance);
       }

       public static CG_CIRCLE_QUEST_SELECT DeserializeLength(global::System.IO.Stream stream, int length, CG_CIRCLE_QUEST_SELECT instance)
       {           
           // Relies on stream.Position. For example, if the body starts at offset 10 with length
           // 4, fields must end exactly at offset 14.
           long limit = stream.Position + length;
           while (true)
           {
               if(stream.Position >= limit)
               {
                   // Going past the limit means a value overran the declared length, and this
                   // raises an exception rather than silently accepting it.
                   if(stream.Position == limit)
                       break;
                   else
                       throw new global::System.InvalidOperationException("Read past max limit");
               }
               int keyByte = stream.ReadByte();
               // Running out of bytes before the limit means the message was truncated.
               if (keyByte == -1)
                   throw new global::System.IO.EndOfStreamException();
                   
               switch (keyByte)
               {                
                   case 8:
                       instance.op = (CircleQuestSelectType)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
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
       public static void Serialize(global::System.IO.Stream stream, CG_CIRCLE_QUEST_SELECT instance)
       {
            // Both fields are written regardless of has_op and has_id, so unset values go out as
            // zero.
            stream.WriteByte(8);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.op);
            stream.WriteByte(16);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.id);
       }
       public static byte[] SerializeToBytes(CG_CIRCLE_QUEST_SELECT instance)
       {
           using(var ms = new global::System.IO.MemoryStream())
           {
               CG_CIRCLE_QUEST_SELECT.Serialize(ms, instance);
               // The returned array is a copy trimmed to the bytes actually written.
               return ms.ToArray();
           }
       }

       public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_CIRCLE_QUEST_SELECT instance)
       {
           // Serializing to an array first gives the byte count that the varint prefix needs.
           byte[] buffer = CG_CIRCLE_QUEST_SELECT.SerializeToBytes(instance);
           uint length = (uint)buffer.Length;
           SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
           stream.Write(buffer, 0, buffer.Length);
       }
       

        /// <summary>
        /// The op setter sets this flag and nothing in the class resets it.
        /// </summary>
        private bool m_isHave_op = false;
        private CircleQuestSelectType m_op;
        public bool has_op
        {
            get {return m_isHave_op;}
        }
        
        public CircleQuestSelectType op
        {
            get
            {
                return m_op;
            }
            set
            {
                m_op = value;
                m_isHave_op = true;
            }
        }

        /// <summary>
        /// Same rule for id: the setter sets the flag, and it stays set.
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
