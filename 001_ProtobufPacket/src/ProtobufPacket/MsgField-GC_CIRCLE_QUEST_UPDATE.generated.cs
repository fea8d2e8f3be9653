/*
 * Converts a single-field message between its object form and protobuf wire bytes. The one field
 * is a nested _Quest carried as a length-prefixed block under field 1. Reading passes through
 * Deserialize(stream, instance) to end of stream, or through DeserializeLength to a byte limit,
 * and the nested bytes are handed to _Quest.DeserializeLengthDelimited. Serialize writes the field
 * only when quest is non-null, so a message without a quest encodes to zero bytes.
 */
namespace ProtobufPacket
{
   [global::System.Serializable]
   public class GC_CIRCLE_QUEST_UPDATE
   {       
   
       public GC_CIRCLE_QUEST_UPDATE() 
       {          
       }
       
       /// <summary>
       /// Reads a message covering the rest of the stream; end of stream is the only stop.
       /// </summary>
       public static GC_CIRCLE_QUEST_UPDATE Deserialize(global::System.IO.Stream stream)
       {
           GC_CIRCLE_QUEST_UPDATE instance = new GC_CIRCLE_QUEST_UPDATE();
           GC_CIRCLE_QUEST_UPDATE.Deserialize(stream, instance);
           return instance;
       }

       public static GC_CIRCLE_QUEST_UPDATE DeserializeLengthDelimited(global::System.IO.Stream stream)
       {
           GC_CIRCLE_QUEST_UPDATE instance = new GC_CIRCLE_QUEST_UPDATE();
           GC_CIRCLE_QUEST_UPDATE.DeserializeLengthDelimited(stream, instance);
           return instance;
       }
       
       public static GC_CIRCLE_QUEST_UPDATE DeserializeLength(global::System.IO.Stream stream, int length)
       {
           GC_CIRCLE_QUEST_UPDATE instance = new GC_CIRCLE_QUEST_UPDATE();
           GC_CIRCLE_QUEST_UPDATE.DeserializeLength(stream, length, instance);
           return instance;
       }
       
       public static GC_CIRCLE_QUEST_UPDATE Deserialize(byte[] buffer)
       {
           GC_CIRCLE_QUEST_UPDATE instance = new GC_CIRCLE_QUEST_UPDATE();
           using (var ms = new global::System.IO.MemoryStream(buffer))
               GC_CIRCLE_QUEST_UPDATE.Deserialize(ms, instance);
           return instance;
       }

       /// <summary>
       /// Reads into an existing instance, so a buffer without field 1 leaves its current quest in
       /// place.
       /// </summary>
       public static GC_CIRCLE_QUEST_UPDATE Deserialize(byte[] buffer, GC_CIRCLE_QUEST_UPDATE instance)
       {        
           using (var ms = new global::System.IO.MemoryStream(buffer))
               GC_CIRCLE_QUEST_UPDATE.Deserialize(ms, instance);
           return instance;
       }
        
       public static GC_CIRCLE_QUEST_UPDATE Deserialize(global::System.IO.Stream stream, GC_CIRCLE_QUEST_UPDATE instance)
       {           
           while (true)
           {
               int keyByte = stream.ReadByte();
               // A clean end of stream finishes the read; zero bytes give quest null and has_quest
               // false.
               if (keyByte == -1)
                   break;
                   
               switch (keyByte)
               {                
                   // Key 10 is field 1 with wire type 2 (1<<3|2), a length-prefixed nested
                   // message.
                   case 10:
                       // The first occurrence creates the nested object through the setter, which
                       // raises has_quest. Later occurrences are read into the same object, so
                       // they merge.
                       if(instance.quest == null)
                            instance.quest = _Quest.DeserializeLengthDelimited(stream);
                       else
                            _Quest.DeserializeLengthDelimited(stream, instance.quest);
                       continue;
                }

                // Unmatched keys, including field 1 with another wire type, are decoded and their
                // values skipped.
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
               
                // Field number 0 is not valid in protobuf, so it signals bytes that are out of
                // step with the message.
                if(key.Field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
           }
           return instance;     
       }
       public static GC_CIRCLE_QUEST_UPDATE DeserializeLengthDelimited(global::System.IO.Stream stream, GC_CIRCLE_QUEST_UPDATE instance)
       {
           // The varint prefix gives the byte budget, narrowed to int.
           long length = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
           return DeserializeLength(stream, (int)length, instance);
       }

       public static GC_CIRCLE_QUEST_UPDATE DeserializeLength(global::System.IO.Stream stream, int length, GC_CIRCLE_QUEST_UPDATE instance)
       {           
           // For example, a body starting at offset 3 with length 7 must end exactly at offset 10;
           // the nested block's own prefix and bytes fall inside that range.
           long limit = stream.Position + length;
           while (true)
           {
               if(stream.Position >= limit)
               {
                   // Overshooting means the nested block claimed more bytes than the outer length
                   // allowed.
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
                   case 10:
                       if(instance.quest == null)
                            instance.quest = _Quest.DeserializeLengthDelimited(stream);
                       else
                            _Quest.DeserializeLengthDelimited(stream, instance.quest);
                       continue;
                }

                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
               
                if(key.Field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
           }
           return instance;     
       }
       public static void Serialize(global::System.IO.Stream stream, GC_CIRCLE_QUEST_UPDATE instance)
       {
            // This checks the reference, not has_quest, so a quest assigned null writes nothing
            // even though has_quest is true.
            if(instance.quest != null)
            {
                stream.WriteByte(10);
                // A scratch stream measures the nested message so its length can be written before
                // its bytes.
                using(var ms = new global::System.IO.MemoryStream())
                {
                    _Quest.Serialize(ms, instance.quest);
                    uint length = (uint)ms.Length;
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
                    // GetBuffer exposes the internal array, which may be longer than the data, so
                    // the count is ms.Length.
                    stream.Write(ms.GetBuffer(), 0, (int)ms.Length);
                }
            }
       }
       public static byte[] SerializeToBytes(GC_CIRCLE_QUEST_UPDATE instance)
       {
           using(var ms = new global::System.IO.MemoryStream())
           {
               GC_CIRCLE_QUEST_UPDATE.Serialize(ms, instance);
               return ms.ToArray();
           }
       }

       public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_CIRCLE_QUEST_UPDATE instance)
       {
           // Building the array first gives the byte count for the varint prefix; a null quest
           // gives a prefix of 0 and no body.
           byte[] buffer = GC_CIRCLE_QUEST_UPDATE.SerializeToBytes(instance);
           uint length = (uint)buffer.Length;
           SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
           stream.Write(buffer, 0, buffer.Length);
       }
       

        /// <summary>
        /// The quest setter raises this flag and nothing in the class lowers it, including when
        /// null is assigned.
        /// </summary>
        private bool m_isHave_quest = false;
        private _Quest m_quest;
        public bool has_quest
        {
            get {return m_isHave_quest;}
        }
        
        public _Quest quest
        {
            get
            {
                return m_quest;
            }
            set
            {
                m_quest = value;
                m_isHave_quest = true;
            }
        }
   
   }
}
