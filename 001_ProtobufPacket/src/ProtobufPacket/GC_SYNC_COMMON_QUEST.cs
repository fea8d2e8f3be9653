/*
 * Encodes and decodes a protobuf message that holds two fields: a repeated list of nested
 * _CommonQuest messages as field 1 (tag byte 10, length-delimited), and an optional bool isInit as
 * field 2 (tag byte 16). The decoders share one tag switch and differ in their stop rule: end of
 * stream, a varint length prefix, or a length from the caller. Each nested entry goes to
 * _CommonQuest.DeserializeLengthDelimited with the stream positioned at its length prefix.
 * Serialize writes every quest first, each into its own MemoryStream so its length can go ahead of
 * it, and then writes isInit if its flag is set. Only property setters raise the presence flags.
 */
using System;
using System.Collections.Generic;
namespace ProtobufPacket
{
    [System.Serializable]
    public class GC_SYNC_COMMON_QUEST {
        /// <summary>
        /// Raised only by the quests setter. Appending entries while decoding leaves it unchanged,
        /// and Serialize does not read it.
        /// </summary>
        private bool m_isHave_quests;
        /// <summary>
        /// Set once isInit has been assigned, so a decoded false still counts as present and is
        /// sent again by Serialize.
        /// </summary>
        private bool m_isHave_isInit;
        private bool m_isInit;
        /// <summary>
        /// Starts empty so decoding can add to it directly. The decoders rebuild it only if a
        /// caller has set it to null.
        /// </summary>
        private System.Collections.Generic.List<_CommonQuest> m_quests = new System.Collections.Generic.List<_CommonQuest>();
        public GC_SYNC_COMMON_QUEST() {
        }

        public static GC_SYNC_COMMON_QUEST Deserialize(System.IO.   Stream stream) {
            GC_SYNC_COMMON_QUEST instance=new GC_SYNC_COMMON_QUEST();
            GC_SYNC_COMMON_QUEST.   Deserialize( stream, instance );
            return instance;
        }

        public static GC_SYNC_COMMON_QUEST DeserializeLengthDelimited(System.IO.Stream stream) {
            GC_SYNC_COMMON_QUEST instance=new GC_SYNC_COMMON_QUEST();
            GC_SYNC_COMMON_QUEST. DeserializeLengthDelimited( stream, instance );
            return instance;
        }

        public static GC_SYNC_COMMON_QUEST DeserializeLength(System.IO.Stream stream, int length ) {
            GC_SYNC_COMMON_QUEST instance=new GC_SYNC_COMMON_QUEST();
            GC_SYNC_COMMON_QUEST.       DeserializeLength( stream, length, instance );
            return instance;
        }

        public  static GC_SYNC_COMMON_QUEST  Deserialize(byte[] buffer) {
            GC_SYNC_COMMON_QUEST instance=new GC_SYNC_COMMON_QUEST();
            using(var ms=new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Decoding into an existing instance appends quests to the ones already in the list
        /// instead of replacing them.
        /// </summary>
        public static GC_SYNC_COMMON_QUEST Deserialize(byte[] buffer, GC_SYNC_COMMON_QUEST instance) {
            using(var ms=new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        public static GC_SYNC_COMMON_QUEST Deserialize(System.IO.Stream stream, GC_SYNC_COMMON_QUEST instance)
        {
            // Assigning through the setter here also sets has_quests to true.
            if(null == instance.quests) instance.quests = new System.Collections.Generic.List<_CommonQuest>(); 
            while (true)
            {
                var b = stream.ReadByte();
                if (b == -1)
                    break;
                switch (b)
                {
                    // Tag 10 is field 1 with length-delimited wire type. Each occurrence adds one
                    // quest in the order of the wire.
                    case 10:
                        instance.quests.Add(_CommonQuest.DeserializeLengthDelimited(stream));
                        continue;
                    // Tag 16 is field 2, a bool sent as a varint. If it repeats, the later value
                    // overwrites the earlier one.
                    case 16:
                        instance.isInit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                        continue;
                    // Any other byte starts a key, possibly several bytes long, that ReadKey
                    // finishes decoding so that an unknown field can be skipped.
                    default:
                        var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
                        var field = key.Field;
                        if (field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                            // This runs for every key with a nonzero field number, and only the
                            // throw above is conditional.
                            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        public static GC_SYNC_COMMON_QUEST DeserializeLengthDelimited(System.IO.Stream stream, GC_SYNC_COMMON_QUEST instance) {            
            if(null == instance.quests) instance.quests = new System.Collections.Generic.List<_CommonQuest>(); 
            // Example: a prefix of 04 read from offset 0 leaves Position at 1, so decoding must
            // stop exactly at offset 5.
            long limit = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Nested quests advance Position too, so a quest that runs past this limit makes
                // the next check throw.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                }
                int b=stream.ReadByte();
                // End of stream before the declared length throws, because the prefix promised
                // more bytes.
                if(-1==b)
                    throw new System.IO.EndOfStreamException();
                switch (b)
                {
                    case 10:
                        instance.quests.Add(_CommonQuest.DeserializeLengthDelimited(stream));
                        continue;
                    case 16:
                        instance.isInit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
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
        public static GC_SYNC_COMMON_QUEST DeserializeLength(System.IO.Stream stream, int length, GC_SYNC_COMMON_QUEST instance ) {            
            if(null == instance.quests) instance.quests = new System.Collections.Generic.List<_CommonQuest>(); 
            // No prefix is read here, and the caller's length sets the end offset directly.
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
                    case 10:
                        instance.quests.Add(_CommonQuest.DeserializeLengthDelimited(stream));
                        continue;
                    case 16:
                        instance.isInit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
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
        public static void Serialize(System.IO.Stream stream, GC_SYNC_COMMON_QUEST instance)  {
            // The list is written whenever it is non-null, and an empty list adds no bytes.
            if(instance.quests!=null) {
                foreach(var i in instance.quests)
                {
                    stream.WriteByte(10);
                    // Each quest is serialized into a scratch stream because its byte count must
                    // be written before its body.
                    using(var ms=new System.IO.MemoryStream ())
                    {
                        _CommonQuest.       Serialize ( ms, i);
                        // ms.Length is the number of bytes written, while GetBuffer can return a
                        // larger backing array, so only length bytes are copied. Example: a 3-byte
                        // quest body yields 0A 03 followed by those 3 bytes.
                        uint length = (uint)ms.Length;
                        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, length);
                        stream.Write(ms.GetBuffer(), 0, (int)length);
                    }
                }
            }
            // isInit is written after the quests, in field order. If the flag is set and the value
            // is false, the output is 10 00.
            if(instance.has_isInit)
            {
                stream.WriteByte(16);
                  SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.isInit);
            }
        }
        public static byte[] SerializeToBytes(GC_SYNC_COMMON_QUEST instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                GC_SYNC_COMMON_QUEST.Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(System.IO.Stream stream, GC_SYNC_COMMON_QUEST instance)
        {
            // The whole message is buffered so its size is known before the prefix is written.
            byte[] buffer = GC_SYNC_COMMON_QUEST.SerializeToBytes(instance);
            uint length = (uint)buffer.Length;
            SilentOrbit.ProtocolBuffers.ProtocolParser.  WriteUInt32  (stream, length);
            stream.Write(buffer, 0, buffer.Length);
        }
        public bool has_quests
          { get {
              return m_isHave_quests; 
          } }
        public  List<_CommonQuest>     quests
           { get { return m_quests; }
                // Replacing the list marks it as present. If it is set to null, Serialize skips
                // the quests and the next decode recreates an empty list.
                set { m_quests = value; m_isHave_quests = true;}   }
        public bool has_isInit
          { get {
              return m_isHave_isInit; 
          } }
        public  bool  isInit
           { get { return m_isInit; }
                // Any assignment, including one made during decoding, makes Serialize emit the
                // field.
                set { m_isInit = value; m_isHave_isInit = true;}   }
    }
}
