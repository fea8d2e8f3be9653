/*
 * Reads and writes a protocol buffer message with two repeated unsigned 64-bit lists: ToBattleGuid
 * as field 1 and ToMaterialGuid as field 2. Each element travels as its own key and varint. The
 * reading overloads reach either Deserialize, which runs to end of stream, or DeserializeLength,
 * which stops at a byte limit, and both append decoded values to the lists. Serialize writes every
 * field 1 element and then every field 2 element, and SerializeToBytes and
 * SerializeLengthDelimited buffer that output. The has_ flags follow only the list setters, not
 * Add calls.
 */
namespace ProtobufPacket 
{
    [global::System.Serializable]
    public class CG_CARD_SWITCHBAG
    {
        /// <summary>
        /// Set to true only by the ToBattleGuid setter; adding elements through the getter leaves
        /// it false.
        /// </summary>
        private bool m_isHave_ToBattleGuid;
        private bool m_isHave_ToMaterialGuid;
        /// <summary>
        /// Both lists start empty, so a fresh instance serializes to zero bytes.
        /// </summary>
        private global::System.Collections.Generic.List<ulong> m_ToBattleGuid = new global::System.Collections.Generic.List<ulong>();
        private global::System.Collections.Generic.List<ulong> m_ToMaterialGuid = new global::System.Collections.Generic.List<ulong>();

        public CG_CARD_SWITCHBAG() {}

        public static CG_CARD_SWITCHBAG Deserialize(global::System.IO.Stream stream)
        {
            CG_CARD_SWITCHBAG instance = new CG_CARD_SWITCHBAG();
            Deserialize(stream, instance);
            return instance;
        }
        
        public static CG_CARD_SWITCHBAG DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            CG_CARD_SWITCHBAG instance = new CG_CARD_SWITCHBAG();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
		
        public static CG_CARD_SWITCHBAG DeserializeLength(global::System.IO.Stream stream, int length)
        {
            CG_CARD_SWITCHBAG instance = new CG_CARD_SWITCHBAG();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static CG_CARD_SWITCHBAG Deserialize(byte[] buffer)
        {
            CG_CARD_SWITCHBAG instance = new CG_CARD_SWITCHBAG();
            using (global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
	
        /// <summary>
        /// Decodes into an existing instance. Because elements are appended, lists that already
        /// hold entries keep them ahead of the new ones; clear them first to replace rather than
        /// merge.
        /// </summary>
        public static CG_CARD_SWITCHBAG Deserialize(byte[] buffer, CG_CARD_SWITCHBAG instance)
        {
            using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CG_CARD_SWITCHBAG Deserialize(global::System.IO.Stream stream, CG_CARD_SWITCHBAG instance)
        {
            // Restores a list that a caller set to null. Going through the setter also turns the
            // matching has_ flag true.
            if(instance.ToBattleGuid == null)
                instance.ToBattleGuid = new global::System.Collections.Generic.List<ulong>();
            if(instance.ToMaterialGuid == null)
                instance.ToMaterialGuid = new global::System.Collections.Generic.List<ulong>();
            while(true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                return instance;
                switch(keyByte)
                {
                    // Key 8 is field 1 and key 16 is field 2, both with varint wire type 0 (field
                    // number times 8). Each occurrence appends one element, keeping wire order.
                    case 8:
                        instance.ToBattleGuid.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 16:
                        instance.ToMaterialGuid.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    // Keys not matched above are decoded by ReadKey and their values skipped. This
                    // includes field 1 or 2 sent with another wire type, such as the
                    // length-delimited key 10.
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
        }
        
        /// <summary>
        /// Reads the varint length prefix first, and the following bytes are parsed up to that
        /// count by DeserializeLength.
        /// </summary>
        public static CG_CARD_SWITCHBAG DeserializeLengthDelimited(global::System.IO.Stream stream, CG_CARD_SWITCHBAG instance)
        {
            if(instance.ToBattleGuid == null)
                instance.ToBattleGuid = new global::System.Collections.Generic.List<ulong>();
            if(instance.ToMaterialGuid == null)
                instance.ToMaterialGuid = new global::System.Collections.Generic.List<ulong>();
            long len = (long)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            return DeserializeLength(stream, (int)len, instance);
        }
		
        public static CG_CARD_SWITCHBAG DeserializeLength(global::System.IO.Stream stream, int length, CG_CARD_SWITCHBAG instance)
        {
            if(instance.ToBattleGuid == null)
                instance.ToBattleGuid = new global::System.Collections.Generic.List<ulong>();
            if(instance.ToMaterialGuid == null)
                instance.ToMaterialGuid = new global::System.Collections.Generic.List<ulong>();
            // From position 0 with length 5, the bytes 08 05 08 AC 02 give ToBattleGuid [5, 300]
            // and end exactly at the limit. A value that crosses the limit fails the check after
            // the loop.
            long limit = stream.Position + length;
            while(stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                switch(keyByte)
                {
                    case 8:
                        instance.ToBattleGuid.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 16:
                        instance.ToMaterialGuid.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    default:
                        global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                        if (key.Field == 0)
                            throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                        global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            if (stream.Position != limit)
                throw new global::System.InvalidOperationException("Read past max limit");
            return instance;
        }
        
        public static void Serialize(global::System.IO.Stream stream, CG_CARD_SWITCHBAG instance)
        {
            // A null list writes nothing. Each element becomes key 8 plus its varint, so [5, 300]
            // yields 08 05 08 AC 02, and an empty list adds no bytes.
            if(instance.ToBattleGuid != null)
            foreach (var ToBattleGuidElem in instance.ToBattleGuid)
            {
                stream.WriteByte(8);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)ToBattleGuidElem);
            }
            // Field 2 elements always follow all field 1 elements, whatever order they were read
            // in.
            if(instance.ToMaterialGuid != null)
            foreach (var ToMaterialGuidElem in instance.ToMaterialGuid)
            {
                stream.WriteByte(16);
                global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)ToMaterialGuidElem);
            }
        }
        
        public static byte[] SerializeToBytes(CG_CARD_SWITCHBAG instance)
        {
            using(global::System.IO.MemoryStream ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// The message bytes are gathered first so their count can be written as a varint prefix,
        /// which DeserializeLengthDelimited reads back.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_CARD_SWITCHBAG instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            long length = (long)buffer.Length;
            global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)length);
            stream.Write(buffer, 0, buffer.Length);
        }

        public bool has_ToBattleGuid
        {
            get{ return m_isHave_ToBattleGuid; }
        }

        public global::System.Collections.Generic.List<ulong> ToBattleGuid
        {
            get{ return m_ToBattleGuid; }
            set 
            {
                m_ToBattleGuid = value;
                m_isHave_ToBattleGuid = true;
            }
        }

        public bool has_ToMaterialGuid
        {
            get{ return m_isHave_ToMaterialGuid; }
        }

        public global::System.Collections.Generic.List<ulong> ToMaterialGuid
        {
            get{ return m_ToMaterialGuid; }
            set 
            {
                m_ToMaterialGuid = value;
                m_isHave_ToMaterialGuid = true;
            }
        }
    }

}
