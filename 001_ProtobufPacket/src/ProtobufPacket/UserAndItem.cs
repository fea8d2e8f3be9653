/*
 * Reads and writes two record types, _User and _ITEM, in the Protocol Buffers wire format, using
 * SilentOrbit's ProtocolParser for varints, strings, keys and skipping. Each property pairs a
 * value with a has_ flag that its setter raises, and Serialize writes a field only when that flag
 * is set (for name, only when it is not null). The three deserialize forms share one loop: assign
 * defaults, match each single key byte against the known field tags, and hand any other key to
 * ReadKey and SkipKey. They differ only in where they stop: at end of stream, at a varint length
 * prefix's limit, or at a caller-given length. SerializeLengthDelimited writes the prefix that
 * DeserializeLengthDelimited expects.
 */
namespace ProtobufPacket
{
    /// <summary>
    /// A user record whose fields map, in declaration order, to protobuf field numbers 1 through
    /// 12; guid is 1, name 2, and so on up to icon at 12.
    /// </summary>
    [global::System.Serializable]
    public class _User
    {
        /// <summary>
        /// A new instance has every has_ flag false and no defaults applied; level, scene, env and
        /// icon get their defaults only inside the Deserialize methods.
        /// </summary>
        public _User() { }
        
        /// <summary>
        /// Each value field is paired with an m_isHave_ flag that only the matching setter turns
        /// true; nothing in this class sets a flag back to false.
        /// </summary>
        private bool m_isHave_guid;
        private ulong m_guid;
        private bool m_isHave_name;
        private string m_name;
        private bool m_isHave_level;
        private int m_level;
        private bool m_isHave_sex;
        private int m_sex;
        private bool m_isHave_create_time;
        private long m_create_time;
        private bool m_isHave_scene;
        private int m_scene;
        private bool m_isHave_posX;
        private float m_posX;
        private bool m_isHave_posZ;
        private float m_posZ;
        private bool m_isHave_modelid;
        private int m_modelid;
        private bool m_isHave_env;
        private int m_env;
        private bool m_isHave_headframe;
        private int m_headframe;
        private bool m_isHave_icon;
        private ulong m_icon;
        
        /// <summary>
        /// True once guid has been assigned, even to 0, so Serialize can tell an explicit zero
        /// apart from a field that was never set.
        /// </summary>
        public bool has_guid
        {
            get{ return m_isHave_guid;}
        }
        public ulong guid
        {
            get { return m_guid; } 
            set { m_guid = value; m_isHave_guid = true;}
        } 
        
        public bool has_name
        {
            get{ return m_isHave_name;}
        }
        /// <summary>
        /// Serialize tests name for null rather than has_name, so assigning null raises has_name
        /// yet writes nothing, and an unassigned name is likewise skipped.
        /// </summary>
        public string name
        {
            get { return m_name; } 
            set { m_name = value; m_isHave_name = true;}
        } 
        
        public bool has_level
        {
            get{ return m_isHave_level;}
        }
        public int level
        {
            get { return m_level; } 
            set { m_level = value; m_isHave_level = true;}
        } 
        
        public bool has_sex
        {
            get{ return m_isHave_sex;}
        }
        public int sex
        {
            get { return m_sex; } 
            set { m_sex = value; m_isHave_sex = true;}
        } 
        
        public bool has_create_time
        {
            get{ return m_isHave_create_time;}
        }
        public long create_time
        {
            get { return m_create_time; } 
            set { m_create_time = value; m_isHave_create_time = true;}
        } 
        
        public bool has_scene
        {
            get{ return m_isHave_scene;}
        }
        public int scene
        {
            get { return m_scene; } 
            set { m_scene = value; m_isHave_scene = true;}
        } 
        
        public bool has_posX
        {
            get{ return m_isHave_posX;}
        }
        /// <summary>
        /// posX and posZ travel as four-byte fixed32 values (wire type 5), not varints; see key
        /// bytes 61 and 69.
        /// </summary>
        public float posX
        {
            get { return m_posX; } 
            set { m_posX = value; m_isHave_posX = true;}
        } 
        
        public bool has_posZ
        {
            get{ return m_isHave_posZ;}
        }
        public float posZ
        {
            get { return m_posZ; } 
            set { m_posZ = value; m_isHave_posZ = true;}
        } 
        
        public bool has_modelid
        {
            get{ return m_isHave_modelid;}
        }
        public int modelid
        {
            get { return m_modelid; } 
            set { m_modelid = value; m_isHave_modelid = true;}
        } 
        
        public bool has_env
        {
            get{ return m_isHave_env;}
        }
        public int env
        {
            get { return m_env; } 
            set { m_env = value; m_isHave_env = true;}
        } 
        
        public bool has_headframe
        {
            get{ return m_isHave_headframe;}
        }
        public int headframe
        {
            get { return m_headframe; } 
            set { m_headframe = value; m_isHave_headframe = true;}
        } 
        
        public bool has_icon
        {
            get{ return m_isHave_icon;}
        }
        public ulong icon
        {
            get { return m_icon; } 
            set { m_icon = value; m_isHave_icon = true;}
        } 
        
                /// <summary>
                /// These wrappers each create a fresh instance and delegate to the overload that
                /// fills a given instance, so the defaults and the parsing exist once per framing.
                /// </summary>
                public static _User Deserialize(global::System.IO.Stream stream)
        {
            _User instance = new _User();
            Deserialize(stream, instance);
            return instance;
        }
        /// <summary>
        /// Reads one length-prefixed message and leaves the stream just past it, so repeated calls
        /// can walk a sequence of messages.
        /// </summary>
        public static _User DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            _User instance = new _User();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        /// <summary>
        /// length counts bytes from the current stream position; no prefix is read.
        /// </summary>
        public static _User DeserializeLength(global::System.IO.Stream stream, int length)
        {
            _User instance = new _User();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        /// <summary>
        /// Wraps the whole array in a MemoryStream, so the end-of-stream stop in Deserialize falls
        /// at the end of the array; an empty array yields an instance holding only the defaults.
        /// </summary>
        public static _User Deserialize(byte[] buffer)
        {
            _User instance = new _User();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Fills an existing instance: fields absent from buffer keep their earlier values, except
        /// level, scene, env and icon, which Deserialize overwrites with defaults first.
        /// </summary>
        public static _User Deserialize(byte[] buffer, _User instance)
        {
            using(var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        public static _User Deserialize(global::System.IO.Stream stream, _User instance)
        {
            // The BinaryReader shares the stream's position with the ProtocolParser calls and is
            // used only for the two float fields.
            global::System.IO.BinaryReader br = new System.IO.BinaryReader(stream);
            // Defaults are assigned before parsing so a value in the stream replaces them; because
            // they go through the setters, has_level, has_scene, has_env and has_icon are true
            // after any deserialize, and a later Serialize writes them even if the input lacked
            // them.
            instance.level = (int)1;
            instance.scene = (int)-1;
            instance.env = (int)-1;
            instance.icon = (ulong)10001;
            while (true)
            {

                // Stopping only when ReadByte returns -1 means this overload consumes the entire
                // stream; it cannot find the end of one message among several.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    break;
                }
                // Each case is a one-byte key, (field number << 3) | wire type: 24 = 3 << 3 | 0 is
                // field 3 as a varint, 18 = 2 << 3 | 2 is field 2 as length-delimited, and 61 = 7
                // << 3 | 5 is field 7 as fixed32. A known field sent with another wire type gives
                // a different byte and falls through to the skip path.
                switch (keyByte)
                {
                        
                    case 8:
                    instance.guid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                    // ReadString reads a varint byte count and then that many bytes as UTF-8.
                    instance.name = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 24:
                    // Varints arrive as ulong and are narrowed: a negative int written by
                    // Serialize as the varint of 18446744073709551615 comes back as -1, while
                    // values above the int range keep only their low 32 bits in an unchecked
                    // context.
                    instance.level = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                    instance.sex = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                    instance.create_time = (long) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48:
                    instance.scene = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 61:
                    // ReadSingle takes the next four bytes as a little-endian float, matching the
                    // BinaryWriter output in Serialize.
                    instance.posX = br.ReadSingle();
                        continue;
                    case 69:
                    instance.posZ = br.ReadSingle();
                        continue;
                    case 72:
                    instance.modelid = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 80:
                    instance.env = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 88:
                    instance.headframe = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 96:
                    // icon is already a ulong and needs no cast; its default 10001 stays only when
                    // key 96 is absent.
                    instance.icon = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                
                // Keys not matched above, including the multi-byte keys of field numbers 16 and
                // higher, are decoded here starting from the byte already read; their value is
                // then skipped by wire type so parsing stays aligned on the next key.
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                // Field number 0 is never valid in protobuf, so it signals a corrupt or misaligned
                // stream.
                if (field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            
            return instance;
        }
        
        /// <summary>
        /// Reads one message preceded by its byte length as a varint, so several messages can sit
        /// back to back; the stream must support Position.
        /// </summary>
        public static _User DeserializeLengthDelimited(global::System.IO.Stream stream, _User instance)
        {
            global::System.IO.BinaryReader br = new System.IO.BinaryReader(stream);
            instance.level = (int)1;
            instance.scene = (int)-1;
            instance.env = (int)-1;
            instance.icon = (ulong)10001;
            // The prefix is read before Position is added, so limit is measured from the first
            // byte after the prefix: a prefix byte 5 read at position 0 leaves Position at 1 and
            // limit at 6.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Reaching limit exactly ends the message; being past it means the last field ran
                // over the declared length, which throws rather than returning a partial instance.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                // Unlike the unframed overload, end of stream before limit is an error, because
                // the prefix promised more bytes.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                
                switch (keyByte)
                {
                        
                    case 8:
                    instance.guid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                    instance.name = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 24:
                    instance.level = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                    instance.sex = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                    instance.create_time = (long) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48:
                    instance.scene = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 61:
                    instance.posX = br.ReadSingle();
                        continue;
                    case 69:
                    instance.posZ = br.ReadSingle();
                        continue;
                    case 72:
                    instance.modelid = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 80:
                    instance.env = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 88:
                    instance.headframe = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 96:
                    instance.icon = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                
                // Same skip path as in Deserialize: ReadKey finishes decoding the key and SkipKey
                // steps over its value, which may also move Position past limit and trigger the
                // check at the loop top.
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            
            return instance;
        }
        
        /// <summary>
        /// Same as DeserializeLengthDelimited except that the caller supplies the length, so no
        /// prefix is read; a length of 0 returns just the defaults.
        /// </summary>
        public static _User DeserializeLength(global::System.IO.Stream stream, int length, _User instance)
        {
            global::System.IO.BinaryReader br = new System.IO.BinaryReader(stream);
            instance.level = (int)1;
            instance.scene = (int)-1;
            instance.env = (int)-1;
            instance.icon = (ulong)10001;
            // Example: Position 10 and length 7 give limit 17, so bytes 10 through 16 are parsed
            // and the stream is left at 17.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                
                switch (keyByte)
                {
                        
                    case 8:
                    instance.guid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                    instance.name = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadString(stream);
                        continue;
                    case 24:
                    instance.level = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                    instance.sex = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 40:
                    instance.create_time = (long) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 48:
                    instance.scene = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 61:
                    instance.posX = br.ReadSingle();
                        continue;
                    case 69:
                    instance.posZ = br.ReadSingle();
                        continue;
                    case 72:
                    instance.modelid = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 80:
                    instance.env = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 88:
                    instance.headframe = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 96:
                    instance.icon = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            
            return instance;
        }
        
                        /// <summary>
                        /// Writes fields in field-number order, each as its key byte followed by
                        /// the value; unset fields are omitted, so a reader sees level, scene, env
                        /// and icon at their defaults and the rest at zero or null.
                        /// </summary>
                        public static void Serialize(global::System.IO.Stream stream, _User instance)
        {
            // BinaryWriter is used only for posX and posZ; it writes into the same stream, so its
            // four bytes land right after the key byte written by WriteByte.
            global::System.IO.BinaryWriter bw = new System.IO.BinaryWriter(stream);
            if(instance.has_guid)
            {
                stream.WriteByte((byte)8);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.guid);
            }
            if(instance.name != null)
            {
                stream.WriteByte((byte)18);
                // WriteBytes writes the UTF-8 byte count as a varint and then the bytes; an empty
                // string still writes the key and a zero length.
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.name));
            }
            if(instance.has_level)
            {
                stream.WriteByte((byte)24);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.level);
            }
            if(instance.has_sex)
            {
                stream.WriteByte((byte)32);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.sex);
            }
            if(instance.has_create_time)
            {
                stream.WriteByte((byte)40);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.create_time);
            }
            if(instance.has_scene)
            {
                // Casting a negative int to ulong sign-extends it, so scene = -1 becomes
                // 18446744073709551615 and takes ten varint bytes; the (int) cast on read restores
                // -1.
                stream.WriteByte((byte)48);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.scene);
            }
            if(instance.has_posX)
            {
                stream.WriteByte((byte)61);
                // BinaryWriter.Write(float) emits four little-endian bytes, the fixed32 form that
                // key 61 announces.
                bw.Write(instance.posX);
            }
            if(instance.has_posZ)
            {
                stream.WriteByte((byte)69);
                bw.Write(instance.posZ);
            }
            if(instance.has_modelid)
            {
                stream.WriteByte((byte)72);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.modelid);
            }
            if(instance.has_env)
            {
                stream.WriteByte((byte)80);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.env);
            }
            if(instance.has_headframe)
            {
                stream.WriteByte((byte)88);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.headframe);
            }
            if(instance.has_icon)
            {
                stream.WriteByte((byte)96);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.icon);
            }
            
        }
        
        /// <summary>
        /// Serializes into a MemoryStream and copies out its contents; the result has no length
        /// prefix and suits Deserialize(byte[]).
        /// </summary>
        public static byte[] SerializeToBytes(_User instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// Serializes to a buffer first because the length has to be known before the body is
        /// written; the prefix is a varint of that byte count.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, _User instance)
        {
            byte[] protobuf = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)protobuf.Length);
            stream.Write(protobuf, 0, protobuf.Length);
        }
    }
    
    /// <summary>
    /// An item record with four varint fields: dataid is field 1, guid 2, stackcount 3 and
    /// createtime 4, so the key bytes are 8, 16, 24 and 32.
    /// </summary>
    [global::System.Serializable]
    public class _ITEM
    {
        /// <summary>
        /// A new item has stackcount 0 with has_stackcount false; only the Deserialize methods give
        /// it 1.
        /// </summary>
        public _ITEM() {}
        
        private bool m_isHave_dataid;
        private int m_dataid;
        private bool m_isHave_guid;
        private ulong m_guid;
        private bool m_isHave_stackcount;
        private int m_stackcount;
        private bool m_isHave_createtime;
        private long m_createtime;
        
        public bool has_dataid
        {
            get{ return m_isHave_dataid;}
        }
        public int dataid
        {
            get { return m_dataid; } 
            set { m_dataid = value; m_isHave_dataid = true;}
        } 
        
        public bool has_guid
        {
            get{ return m_isHave_guid;}
        }
        public ulong guid
        {
            get { return m_guid; } 
            set { m_guid = value; m_isHave_guid = true;}
        } 
        
        public bool has_stackcount
        {
            get{ return m_isHave_stackcount;}
        }
        public int stackcount
        {
            get { return m_stackcount; } 
            set { m_stackcount = value; m_isHave_stackcount = true;}
        } 
        
        public bool has_createtime
        {
            get{ return m_isHave_createtime;}
        }
        public long createtime
        {
            get { return m_createtime; } 
            set { m_createtime = value; m_isHave_createtime = true;}
        } 
        
                public static _ITEM Deserialize(global::System.IO.Stream stream)
        {
            _ITEM instance = new _ITEM();
            Deserialize(stream, instance);
            return instance;
        }
        public static _ITEM DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            _ITEM instance = new _ITEM();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
        public static _ITEM DeserializeLength(global::System.IO.Stream stream, int length)
        {
            _ITEM instance = new _ITEM();
            DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static _ITEM Deserialize(byte[] buffer)
        {
            _ITEM instance = new _ITEM();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Merges into an existing item; stackcount is reset to 1 first, the other fields keep
        /// earlier values unless the buffer holds them.
        /// </summary>
        public static _ITEM Deserialize(byte[] buffer, _ITEM instance)
        {
            using(var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        /// <summary>
        /// No BinaryReader here because no item field is a float; stackcount is set to 1 before
        /// reading and so is always marked present afterwards.
        /// </summary>
        public static _ITEM Deserialize(global::System.IO.Stream stream, _ITEM instance)
        {
            instance.stackcount = (int)1;
            while (true)
            {

                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    break;
                }
                // Same key scheme as _User: 16 = 2 << 3 | 0 is guid as a varint, and any other
                // byte goes to the skip path below.
                switch (keyByte)
                {
                        
                    case 8:
                    instance.dataid = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                    instance.guid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                    instance.stackcount = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                    // The long goes through ulong in both directions, so a negative createtime
                    // survives a round trip as a ten-byte varint.
                    instance.createtime = (long) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            
            return instance;
        }
        
        public static _ITEM DeserializeLengthDelimited(global::System.IO.Stream stream, _ITEM instance)
        {
            instance.stackcount = (int)1;
            // limit is the prefix value plus the position just after the prefix, as in
            // _User.DeserializeLengthDelimited.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                
                switch (keyByte)
                {
                        
                    case 8:
                    instance.dataid = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                    instance.guid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                    instance.stackcount = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                    instance.createtime = (long) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            
            return instance;
        }
        
        public static _ITEM DeserializeLength(global::System.IO.Stream stream, int length, _ITEM instance)
        {
            instance.stackcount = (int)1;
            // The caller's length is counted from the current Position; nothing is read to find
            // it.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();
                
                switch (keyByte)
                {
                        
                    case 8:
                    instance.dataid = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                    instance.guid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 24:
                    instance.stackcount = (int) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 32:
                    instance.createtime = (long) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if (field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            
            return instance;
        }
        
                        /// <summary>
                        /// Unlike _User.Serialize, every field here is gated by its has_ flag
                        /// alone.
                        /// </summary>
                        public static void Serialize(global::System.IO.Stream stream, _ITEM instance)
        {
            if(instance.has_dataid)
            {
                stream.WriteByte((byte)8);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.dataid);
            }
            if(instance.has_guid)
            {
                stream.WriteByte((byte)16);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, instance.guid);
            }
            // stackcount is written whenever set, even when it equals 1, the value a reader would
            // supply anyway.
            if(instance.has_stackcount)
            {
                stream.WriteByte((byte)24);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.stackcount);
            }
            if(instance.has_createtime)
            {
                stream.WriteByte((byte)32);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.createtime);
            }
            
        }
        
        /// <summary>
        /// The returned bytes carry no length prefix; pair them with Deserialize(byte[]) or with
        /// DeserializeLength and their length.
        /// </summary>
        public static byte[] SerializeToBytes(_ITEM instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        /// <summary>
        /// Output is a varint byte count followed by the body, the framing
        /// DeserializeLengthDelimited reads back.
        /// </summary>
        public static void SerializeLengthDelimited(global::System.IO.Stream stream, _ITEM instance)
        {
            byte[] protobuf = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)protobuf.Length);
            stream.Write(protobuf, 0, protobuf.Length);
        }
    }
    
}
