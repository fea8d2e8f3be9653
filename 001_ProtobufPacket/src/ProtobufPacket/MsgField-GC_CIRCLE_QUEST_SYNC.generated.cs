/*
 * Converts a three-field message between its object form and protobuf wire bytes. Field 1 is a
 * nested _CircleQuest carried as a length-prefixed block; field 2 is the bool showBuyComplelte and
 * field 3 the int cost, both varints. Reading goes through Deserialize(stream, instance) up to end
 * of stream, or through DeserializeLength up to a byte limit, and each hands the nested block to
 * _CircleQuest.DeserializeLengthDelimited. Serialize treats data as mandatory and writes each
 * scalar only when its has_ flag was raised by its setter.
 */
namespace ProtobufPacket
{
   [global::System.Serializable]
   public class GC_CIRCLE_QUEST_SYNC
   {       
   
       public GC_CIRCLE_QUEST_SYNC() 
       {          
       }
       
       /// <summary>
       /// Reads a message spanning the rest of the stream; only end of stream stops it.
       /// </summary>
       public static GC_CIRCLE_QUEST_SYNC Deserialize(global::System.IO.Stream stream)
       {
           GC_CIRCLE_QUEST_SYNC instance = new GC_CIRCLE_QUEST_SYNC();
           GC_CIRCLE_QUEST_SYNC.Deserialize(stream, instance);
           return instance;
       }

       public static GC_CIRCLE_QUEST_SYNC DeserializeLengthDelimited(global::System.IO.Stream stream)
       {
           GC_CIRCLE_QUEST_SYNC instance = new GC_CIRCLE_QUEST_SYNC();
           GC_CIRCLE_QUEST_SYNC.DeserializeLengthDelimited(stream, instance);
           return instance;
       }
       
       public static GC_CIRCLE_QUEST_SYNC DeserializeLength(global::System.IO.Stream stream, int length)
       {
           GC_CIRCLE_QUEST_SYNC instance = new GC_CIRCLE_QUEST_SYNC();
           GC_CIRCLE_QUEST_SYNC.DeserializeLength(stream, length, instance);
           return instance;
       }
       
       public static GC_CIRCLE_QUEST_SYNC Deserialize(byte[] buffer)
       {
           GC_CIRCLE_QUEST_SYNC instance = new GC_CIRCLE_QUEST_SYNC();
           using (var ms = new global::System.IO.MemoryStream(buffer))
               GC_CIRCLE_QUEST_SYNC.Deserialize(ms, instance);
           return instance;
       }

       /// <summary>
       /// Merges into an existing instance, so fields absent from the buffer keep their previous
       /// values.
       /// </summary>
       public static GC_CIRCLE_QUEST_SYNC Deserialize(byte[] buffer, GC_CIRCLE_QUEST_SYNC instance)
       {        
           using (var ms = new global::System.IO.MemoryStream(buffer))
               GC_CIRCLE_QUEST_SYNC.Deserialize(ms, instance);
           return instance;
       }
        
       public static GC_CIRCLE_QUEST_SYNC Deserialize(global::System.IO.Stream stream, GC_CIRCLE_QUEST_SYNC instance)
       {           
           while (true)
           {
               int keyByte = stream.ReadByte();
               // End of stream is the normal finish; an empty buffer leaves data null and all
               // three has_ flags false.
               if (keyByte == -1)
                   break;
                   
               switch (keyByte)
               {                
                   // Key 10 is field 1 with wire type 2 (1<<3|2), a length-prefixed nested
                   // message.
                   case 10:
                       // On first sight the nested object is created and assigned through the
                       // setter, which also raises has_data. A later occurrence of field 1 is read
                       // into the existing object, so repeated occurrences merge instead of
                       // replacing each other.
                       if(instance.data == null)
                            instance.data = _CircleQuest.DeserializeLengthDelimited(stream);
                       else
                            _CircleQuest.DeserializeLengthDelimited(stream, instance.data);
                       continue;
                   case 16:
                       // Key 16 is field 2 as a varint (2<<3|0).
                       instance.showBuyComplelte = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                       continue;
                   case 24:
                       // Key 24 is field 3 as a varint (3<<3|0). The cast keeps the low 32 bits,
                       // so a negative cost written as a ten-byte varint reads back unchanged in
                       // the default unchecked context.
                       instance.cost = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                       continue;
                }

                // Other keys, including known fields with an unexpected wire type, are decoded and
                // their values skipped.
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
               
                // Field number 0 is not valid in protobuf and means the reader has lost track of
                // field boundaries.
                if(key.Field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
           }
           return instance;     
       }
       public static GC_CIRCLE_QUEST_SYNC DeserializeLengthDelimited(global::System.IO.Stream stream, GC_CIRCLE_QUEST_SYNC instance)
       {
           // The varint prefix becomes the int byte budget for DeserializeLength.
           long length = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
           return DeserializeLength(stream, (int)length, instance);
       }

       public static GC_CIRCLE_QUEST_SYNC DeserializeLength(global::System.IO.Stream stream, int length, GC_CIRCLE_QUEST_SYNC instance)
       {           
           // For example, a body at offset 20 with length 12 must end exactly at offset 32; the
           // nested block's bytes count toward this budget as well.
           long limit = stream.Position + length;
           while (true)
           {
               if(stream.Position >= limit)
               {
                   // Overshooting means the last value, possibly the nested block, overran the
                   // declared length.
                   if(stream.Position == limit)
                       break;
                   else
                       throw new global::System.InvalidOperationException("Read past max limit");
               }
               int keyByte = stream.ReadByte();
               // Running out of bytes before the limit means the message was cut short.
               if (keyByte == -1)
                   throw new global::System.IO.EndOfStreamException();
                   
               switch (keyByte)
               {                
                   case 10:
                       // The nested read enforces its own length prefix, and then the outer loop
                       // checks the overall limit.
                       if(instance.data == null)
                            instance.data = _CircleQuest.DeserializeLengthDelimited(stream);
                       else
                            _CircleQuest.DeserializeLengthDelimited(stream, instance.data);
                       continue;
                   case 16:
                       instance.showBuyComplelte = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                       continue;
                   case 24:
                       instance.cost = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                       continue;
                }

                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
               
                if(key.Field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
           }
           return instance;     
       }
       public static void Serialize(global::System.IO.Stream stream, GC_CIRCLE_QUEST_SYNC instance)
       {
            // Casting to object compares the reference directly and bypasses any == operator
            // _CircleQuest might define. The exception is thrown before any byte reaches the
            // stream.
            if((object)instance.data == null)
                throw new global::System.ArgumentNullException("data", "Required by proto specification.");
            stream.WriteByte(10);
            // The nested message is written to a scratch stream first, so its length can precede
            // its bytes on the wire.
            using(var ms = new global::System.IO.MemoryStream())
            {
                _CircleQuest.Serialize(ms, instance.data);
                uint length = (uint)ms.Length;
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
                // GetBuffer returns the internal array, which can be longer than the data, so only
                // ms.Length bytes are copied.
                stream.Write(ms.GetBuffer(), 0, (int)ms.Length);
            }
            // Optional scalars are omitted unless their setters ran. An explicitly set false or 0
            // is still written, for example as key 24 followed by byte 0.
            if(instance.has_showBuyComplelte)
            {
                stream.WriteByte(16);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.showBuyComplelte);
            }
            if(instance.has_cost)
            {
                stream.WriteByte(24);
                // A negative cost becomes a ten-byte varint through the ulong cast.
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.cost);
            }
       }
       public static byte[] SerializeToBytes(GC_CIRCLE_QUEST_SYNC instance)
       {
           using(var ms = new global::System.IO.MemoryStream())
           {
               GC_CIRCLE_QUEST_SYNC.Serialize(ms, instance);
               return ms.ToArray();
           }
       }

       public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_CIRCLE_QUEST_SYNC instance)
       {
           // The whole message is built into an array first, so its size can be written as the
           // varint prefix.
           byte[] buffer = GC_CIRCLE_QUEST_SYNC.SerializeToBytes(instance);
           uint length = (uint)buffer.Length;
           SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
           stream.Write(buffer, 0, buffer.Length);
       }
       

        /// <summary>
        /// Assigning null to data still raises this flag, and Serialize checks the reference
        /// itself, not this flag.
        /// </summary>
        private bool m_isHave_data = false;
        private _CircleQuest m_data;
        public bool has_data
        {
            get {return m_isHave_data;}
        }
        
        public _CircleQuest data
        {
            get
            {
                return m_data;
            }
            set
            {
                m_data = value;
                m_isHave_data = true;
            }
        }

        /// <summary>
        /// Raised by the showBuyComplelte setter and never lowered; Serialize uses it to decide
        /// whether field 2 is written.
        /// </summary>
        private bool m_isHave_showBuyComplelte = false;
        private bool m_showBuyComplelte;
        public bool has_showBuyComplelte
        {
            get {return m_isHave_showBuyComplelte;}
        }
        
        public bool showBuyComplelte
        {
            get
            {
                return m_showBuyComplelte;
            }
            set
            {
                m_showBuyComplelte = value;
                m_isHave_showBuyComplelte = true;
            }
        }

        /// <summary>
        /// Same rule for cost: once set, the flag stays true and field 3 is written.
        /// </summary>
        private bool m_isHave_cost = false;
        private int m_cost;
        public bool has_cost
        {
            get {return m_isHave_cost;}
        }
        
        public int cost
        {
            get
            {
                return m_cost;
            }
            set
            {
                m_cost = value;
                m_isHave_cost = true;
            }
        }
   
   }
}
