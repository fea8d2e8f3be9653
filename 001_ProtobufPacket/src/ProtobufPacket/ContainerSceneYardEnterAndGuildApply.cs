/*
 * Holds five client-to-server message classes and the code that turns each to and from protobuf
 * wire bytes, using the SilentOrbit ProtocolParser helpers for varints and keys. Each class stores
 * plain fields behind properties whose setters also raise a matching has_ flag. Each class reads
 * bytes three ways: to the end of the stream, up to a varint length prefix, or up to a length
 * given by the caller. All three match single key bytes for known fields and pass any other key to
 * ReadKey and SkipKey. Serialize writes key bytes and varints directly, and the byte-array and
 * length-prefixed writers both build on Serialize.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
    #region Messages
  /// <summary>
  /// Three int fields numbered 1, 2 and 3, each carried on the wire as a varint with key bytes 8,
  /// 16 and 24 (field number shifted left three bits, wire type 0).
  /// </summary>
  [global::System.Serializable]
    public class CG_CHANGE_CONTAINER_SCENE
    {
        public CG_CHANGE_CONTAINER_SCENE() {}

        
    #region Field manager value
        /// <summary>
        /// Starts false and only turns true through the manager setter, so it tells whether a value
        /// was assigned or read, not whether manager is non-zero.
        /// </summary>
        private bool m_isHave_manager = false;
        private int m_manager = default(int);
        public bool has_manager
        {
            get { return m_isHave_manager;}
        }
        public int manager
        {
            get {return m_manager;}
            // The setter is the only path that raises the flag, and the Deserialize methods assign
            // through it, so a field read from the wire reports has_manager as true even when its
            // value is 0.
            set {m_manager = value; m_isHave_manager = true;}
        }      
    #endregion
        
    #region Field inst value
        private bool m_isHave_inst = false;
        private int m_inst = default(int);
        public bool has_inst
        {
            get { return m_isHave_inst;}
        }
        public int inst
        {
            get {return m_inst;}
            set {m_inst = value; m_isHave_inst = true;}
        }      
    #endregion
        
    #region Field scene value
        private bool m_isHave_scene = false;
        private int m_scene = default(int);
        public bool has_scene
        {
            get { return m_isHave_scene;}
        }
        public int scene
        {
            get {return m_scene;}
            set {m_scene = value; m_isHave_scene = true;}
        }      
    #endregion
        
        #region Deserialize and ext consideration
        /// <summary>
        /// Builds a fresh instance and fills it from the rest of the stream; any fields missing
        /// from the bytes keep their defaults and their has_ flags stay false.
        /// </summary>
        public static CG_CHANGE_CONTAINER_SCENE Deserialize(Stream stream)
        {
            CG_CHANGE_CONTAINER_SCENE instance = new CG_CHANGE_CONTAINER_SCENE();
            Deserialize(stream, instance);
            return instance;
        }

        /// <summary>
        /// Expects a varint byte count first, then reads exactly that many bytes and leaves the
        /// stream positioned just after the message.
        /// </summary>
        public static CG_CHANGE_CONTAINER_SCENE DeserializeLengthDelimited(Stream stream)
        {
            CG_CHANGE_CONTAINER_SCENE instance = new CG_CHANGE_CONTAINER_SCENE();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// The caller supplies the byte count instead of a prefix, which suits framing where the
        /// length is stored elsewhere.
        /// </summary>
        public static CG_CHANGE_CONTAINER_SCENE DeserializeLength(Stream stream, int length)
        {
            CG_CHANGE_CONTAINER_SCENE instance = new CG_CHANGE_CONTAINER_SCENE();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// Wraps the array in a MemoryStream, so the whole array is taken as one message; an empty
        /// array yields an instance with all defaults, and a null array makes the MemoryStream
        /// constructor throw.
        /// </summary>
        public static CG_CHANGE_CONTAINER_SCENE Deserialize(byte[] buffer)
        {
            CG_CHANGE_CONTAINER_SCENE instance = new CG_CHANGE_CONTAINER_SCENE();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Fills a caller-supplied instance, overwriting only the fields found in the bytes; fields
        /// absent from the buffer keep whatever values the instance already had.
        /// </summary>
        public static CG_CHANGE_CONTAINER_SCENE Deserialize(byte[] buffer, CG_CHANGE_CONTAINER_SCENE instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Reads key bytes until the stream ends, so it consumes everything left in the stream and
        /// must not be used when another message follows in the same stream.
        /// </summary>
        public static CG_CHANGE_CONTAINER_SCENE Deserialize(Stream stream, CG_CHANGE_CONTAINER_SCENE instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                // ReadByte returns -1 only at the end of the stream, which is the normal stop
                // here; a stream cut off in the middle of a varint fails inside ProtocolParser
                // instead.
                if (keyByte == -1)
                    break;
                
                switch (keyByte)
                {

                        
                    // Key byte 8 is field 1 with varint wire type; the same field number sent with
                    // another wire type does not match here and is skipped by the default branch.
                    case 8:
                        // The varint is read as 64 bits and cast down, keeping the low 32 bits, so
                        // a 10-byte varint written from a negative int comes back as the same
                        // negative value.
                        instance.manager = (int)ProtocolParser.ReadUInt64(stream);
                        continue;

                        
                    case 16:
                        instance.inst = (int)ProtocolParser.ReadUInt64(stream);
                        continue;

                        
                    case 24:
                        instance.scene = (int)ProtocolParser.ReadUInt64(stream);
                        continue;

                    default:
                        // Unknown or differently typed fields land here; ReadKey decodes the full
                        // key, including keys longer than one byte, starting from the byte already
                        // read.
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint fieldId = key.Field;
                        // Field number 0 is not valid in protobuf, so a zero here means the bytes
                        // are not a message of this kind or reading has lost its place.
                        if (fieldId == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");

                        // SkipKey moves past the value according to its wire type, which lets
                        // messages from a newer schema with extra fields still be read.
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            
            return instance;
        }

        public static CG_CHANGE_CONTAINER_SCENE DeserializeLengthDelimited(Stream stream, CG_CHANGE_CONTAINER_SCENE instance)
        {
            // The prefix is a varint byte count; adding the current position turns it into an
            // absolute end offset, so the stream must allow Position to be read.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                // Stops cleanly only when the last field ends exactly on the limit; if a varint or
                // skipped value runs past it, for example ending at offset 6 against a limit of 5,
                // reading fails.
                if (stream.Position >= limit)
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                
                int keyByte = stream.ReadByte();
                // Inside a length-delimited body the stream must not end before the limit, so
                // running out of bytes here is an error rather than a normal stop.
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                
                switch (keyByte)
                {

                        
                    case 8:
                        instance.manager = (int)ProtocolParser.ReadUInt64(stream);
                        continue;

                        
                    case 16:
                        instance.inst = (int)ProtocolParser.ReadUInt64(stream);
                        continue;

                        
                    case 24:
                        instance.scene = (int)ProtocolParser.ReadUInt64(stream);
                        continue;

                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint fieldId = key.Field;
                        if (fieldId == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");

                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            
            return instance;
        }

        public static CG_CHANGE_CONTAINER_SCENE DeserializeLength(Stream stream, int length, CG_CHANGE_CONTAINER_SCENE instance)
        {
            // A length of 0 returns the instance untouched at once; a negative length puts the
            // limit behind the position, so the first check throws InvalidOperationException.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                
                switch (keyByte)
                {

                        
                    case 8:
                        instance.manager = (int)ProtocolParser.ReadUInt64(stream);
                        continue;

                        
                    case 16:
                        instance.inst = (int)ProtocolParser.ReadUInt64(stream);
                        continue;

                        
                    case 24:
                        instance.scene = (int)ProtocolParser.ReadUInt64(stream);
                        continue;

                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint fieldId = key.Field;
                        if (fieldId == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");

                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            
            return instance;
        }

        /// <summary>
        /// Writes all three fields every time, in field order, without checking the has_ flags, so
        /// unset fields go out as 0 and a reader will see them as set.
        /// </summary>
        public static void Serialize(Stream stream, CG_CHANGE_CONTAINER_SCENE instance)
        {

                
            stream.WriteByte((byte)8);
              // The cast to ulong sign-extends a negative int: -1 becomes 0xFFFFFFFFFFFFFFFF and
              // takes ten varint bytes, while 1 takes a single byte.
              ProtocolParser.WriteUInt64(stream, ((ulong)instance.manager));
                
            stream.WriteByte((byte)16);
              ProtocolParser.WriteUInt64(stream, ((ulong)instance.inst));
                
            stream.WriteByte((byte)24);
              ProtocolParser.WriteUInt64(stream, ((ulong)instance.scene));
            
        }

        /// <summary>
        /// Serializes into a temporary MemoryStream and returns a copy of its bytes; with manager
        /// 1, inst 2 and scene 3 the result is 08 01 10 02 18 03.
        /// </summary>
        public static byte[] SerializeToBytes(CG_CHANGE_CONTAINER_SCENE instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Serializes first so the body length is known, then writes that length as a varint before
        /// the body; the six-byte example above goes out as 06 08 01 10 02 18 03, which
        /// DeserializeLengthDelimited reads back.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, CG_CHANGE_CONTAINER_SCENE instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        #endregion
        
        
    }
    /// <summary>
    /// A message with no fields: its body is empty, so its meaning comes only from which message
    /// type the caller sends.
    /// </summary>
    [global::System.Serializable]
    public class CG_YARD_ENTER_MINE
    {
        public CG_YARD_ENTER_MINE() {}

        
        #region Deserialize and ext consideration
        public static CG_YARD_ENTER_MINE Deserialize(Stream stream)
        {
            CG_YARD_ENTER_MINE instance = new CG_YARD_ENTER_MINE();
            Deserialize(stream, instance);
            return instance;
        }

        public static CG_YARD_ENTER_MINE DeserializeLengthDelimited(Stream stream)
        {
            CG_YARD_ENTER_MINE instance = new CG_YARD_ENTER_MINE();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CG_YARD_ENTER_MINE DeserializeLength(Stream stream, int length)
        {
            CG_YARD_ENTER_MINE instance = new CG_YARD_ENTER_MINE();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CG_YARD_ENTER_MINE Deserialize(byte[] buffer)
        {
            CG_YARD_ENTER_MINE instance = new CG_YARD_ENTER_MINE();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CG_YARD_ENTER_MINE Deserialize(byte[] buffer, CG_YARD_ENTER_MINE instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Has no known keys, so every field found is checked for number 0 and skipped; an empty
        /// stream returns at once.
        /// </summary>
        public static CG_YARD_ENTER_MINE Deserialize(Stream stream, CG_YARD_ENTER_MINE instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                switch (keyByte)
                {
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint fieldId = key.Field;
                        if (fieldId == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");

                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            
            return instance;
        }

        public static CG_YARD_ENTER_MINE DeserializeLengthDelimited(Stream stream, CG_YARD_ENTER_MINE instance)
        {
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if (stream.Position >= limit)
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                
                switch (keyByte)
                {
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint fieldId = key.Field;
                        if (fieldId == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");

                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            
            return instance;
        }

        public static CG_YARD_ENTER_MINE DeserializeLength(Stream stream, int length, CG_YARD_ENTER_MINE instance)
        {
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                
                switch (keyByte)
                {
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint fieldId = key.Field;
                        if (fieldId == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");

                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            
            return instance;
        }

        /// <summary>
        /// Writes nothing, so SerializeToBytes returns an empty array for this type.
        /// </summary>
        public static void Serialize(Stream stream, CG_YARD_ENTER_MINE instance)
        {

            
        }

        public static byte[] SerializeToBytes(CG_YARD_ENTER_MINE instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Because the body is empty, this writes a single zero byte as the length prefix and no
        /// body.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, CG_YARD_ENTER_MINE instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        #endregion
        
        
    }
    /// <summary>
    /// Carries one unsigned 64-bit field numbered 1, key byte 8, sent as a varint.
    /// </summary>
    [global::System.Serializable]
    public class CG_YARD_ENTER_OTHERS
    {
        public CG_YARD_ENTER_OTHERS() {}

        
    #region Field targetGuid value
        private bool m_isHave_targetGuid = false;
        private ulong m_targetGuid = default(ulong);
        public bool has_targetGuid
        {
            get { return m_isHave_targetGuid;}
        }
        /// <summary>
        /// Stored as ulong end to end, so any 64-bit value survives the round trip with no cast;
        /// values from 2 to the power 63 upward need ten varint bytes.
        /// </summary>
        public ulong targetGuid
        {
            get {return m_targetGuid;}
            set {m_targetGuid = value; m_isHave_targetGuid = true;}
        }      
    #endregion
        
        #region Deserialize and ext consideration
        public static CG_YARD_ENTER_OTHERS Deserialize(Stream stream)
        {
            CG_YARD_ENTER_OTHERS instance = new CG_YARD_ENTER_OTHERS();
            Deserialize(stream, instance);
            return instance;
        }

        public static CG_YARD_ENTER_OTHERS DeserializeLengthDelimited(Stream stream)
        {
            CG_YARD_ENTER_OTHERS instance = new CG_YARD_ENTER_OTHERS();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CG_YARD_ENTER_OTHERS DeserializeLength(Stream stream, int length)
        {
            CG_YARD_ENTER_OTHERS instance = new CG_YARD_ENTER_OTHERS();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CG_YARD_ENTER_OTHERS Deserialize(byte[] buffer)
        {
            CG_YARD_ENTER_OTHERS instance = new CG_YARD_ENTER_OTHERS();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CG_YARD_ENTER_OTHERS Deserialize(byte[] buffer, CG_YARD_ENTER_OTHERS instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CG_YARD_ENTER_OTHERS Deserialize(Stream stream, CG_YARD_ENTER_OTHERS instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                switch (keyByte)
                {

                        
                    case 8:
                        // Assigned through the setter, so has_targetGuid becomes true whenever
                        // field 1 appears, and if the field appears more than once the last value
                        // wins.
                        instance.targetGuid = ProtocolParser.ReadUInt64(stream);
                        continue;

                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint fieldId = key.Field;
                        if (fieldId == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");

                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            
            return instance;
        }

        public static CG_YARD_ENTER_OTHERS DeserializeLengthDelimited(Stream stream, CG_YARD_ENTER_OTHERS instance)
        {
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if (stream.Position >= limit)
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                
                switch (keyByte)
                {

                        
                    case 8:
                        instance.targetGuid = ProtocolParser.ReadUInt64(stream);
                        continue;

                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint fieldId = key.Field;
                        if (fieldId == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");

                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            
            return instance;
        }

        public static CG_YARD_ENTER_OTHERS DeserializeLength(Stream stream, int length, CG_YARD_ENTER_OTHERS instance)
        {
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                
                switch (keyByte)
                {

                        
                    case 8:
                        instance.targetGuid = ProtocolParser.ReadUInt64(stream);
                        continue;

                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint fieldId = key.Field;
                        if (fieldId == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");

                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            
            return instance;
        }

        public static void Serialize(Stream stream, CG_YARD_ENTER_OTHERS instance)
        {

                
            stream.WriteByte((byte)8);
              // For a targetGuid of 300 this writes 08 AC 02, since 300 splits into the seven-bit
              // groups 0101100 and 0000010, and the low group goes first with its high bit set.
              ProtocolParser.WriteUInt64(stream, instance.targetGuid);
            
        }

        public static byte[] SerializeToBytes(CG_YARD_ENTER_OTHERS instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, CG_YARD_ENTER_OTHERS instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        #endregion
        
        
    }
    /// <summary>
    /// Carries a repeated ulong field numbered 1; each element is sent as its own key byte 8
    /// followed by a varint, not as one packed block.
    /// </summary>
    [global::System.Serializable]
    public class CG_GUILD_APPLY
    {
        public CG_GUILD_APPLY() {}

        
    #region Field guildIds value
        private bool m_isHave_guildIds = false;
        /// <summary>
        /// Starts as an empty list so callers can Add without a null check, while the has_ flag
        /// stays false until the setter runs.
        /// </summary>
        private List<ulong> m_guildIds = new List<ulong>();
        public bool has_guildIds
        {
            get { return m_isHave_guildIds;}
        }
        public List<ulong> guildIds
        {
            get {return m_guildIds;}
            // Replaces the list reference instead of copying it, so the instance then shares the
            // list the caller passed in, and null is accepted.
            set {m_guildIds = value; m_isHave_guildIds = true;}
        }      
    #endregion
        
        #region Deserialize and ext consideration
        public static CG_GUILD_APPLY Deserialize(Stream stream)
        {
            CG_GUILD_APPLY instance = new CG_GUILD_APPLY();
            Deserialize(stream, instance);
            return instance;
        }

        public static CG_GUILD_APPLY DeserializeLengthDelimited(Stream stream)
        {
            CG_GUILD_APPLY instance = new CG_GUILD_APPLY();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CG_GUILD_APPLY DeserializeLength(Stream stream, int length)
        {
            CG_GUILD_APPLY instance = new CG_GUILD_APPLY();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CG_GUILD_APPLY Deserialize(byte[] buffer)
        {
            CG_GUILD_APPLY instance = new CG_GUILD_APPLY();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CG_GUILD_APPLY Deserialize(byte[] buffer, CG_GUILD_APPLY instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CG_GUILD_APPLY Deserialize(Stream stream, CG_GUILD_APPLY instance)
        {
            // Restores a list when a caller has set guildIds to null, and this goes through the
            // setter, so only in that case does has_guildIds turn true during reading.
            if(instance.guildIds == null)
                instance.guildIds = new List<ulong>();
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                switch (keyByte)
                {

                        
                    case 8:
                        // Appends each element in wire order, so bytes 08 05 08 07 give [5, 7];
                        // Add does not touch has_guildIds, and reading into an existing instance
                        // adds to what the list already holds.
                        instance.guildIds.Add(ProtocolParser.ReadUInt64(stream));
                        continue;

                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint fieldId = key.Field;
                        if (fieldId == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");

                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            
            return instance;
        }

        public static CG_GUILD_APPLY DeserializeLengthDelimited(Stream stream, CG_GUILD_APPLY instance)
        {
            // Runs before the length prefix is read so the loop below can always Add; the same
            // reasoning as in Deserialize applies.
            if(instance.guildIds == null)
                instance.guildIds = new List<ulong>();
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if (stream.Position >= limit)
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                
                switch (keyByte)
                {

                        
                    case 8:
                        // A packed encoding of this field would use key byte 10 and fall to the
                        // default branch, so only unpacked elements are collected here.
                        instance.guildIds.Add(ProtocolParser.ReadUInt64(stream));
                        continue;

                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint fieldId = key.Field;
                        if (fieldId == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");

                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            
            return instance;
        }

        public static CG_GUILD_APPLY DeserializeLength(Stream stream, int length, CG_GUILD_APPLY instance)
        {
            if(instance.guildIds == null)
                instance.guildIds = new List<ulong>();
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                
                switch (keyByte)
                {

                        
                    case 8:
                        instance.guildIds.Add(ProtocolParser.ReadUInt64(stream));
                        continue;

                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint fieldId = key.Field;
                        if (fieldId == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");

                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            
            return instance;
        }

        public static void Serialize(Stream stream, CG_GUILD_APPLY instance)
        {

            // A null or empty list writes no bytes at all, so the field cannot be told apart from
            // an absent one on the wire, and readers get an empty list.
            if (instance.guildIds != null)
                foreach (var item in instance.guildIds)
            {
                    
                stream.WriteByte((byte)8);
              // Writes the elements in list order; the cast does nothing because each item is
              // already a ulong.
              ProtocolParser.WriteUInt64(stream, ((ulong)item));
            }
            
            
        }

        public static byte[] SerializeToBytes(CG_GUILD_APPLY instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, CG_GUILD_APPLY instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        #endregion
        
        
    }
    /// <summary>
    /// Carries one ulong field numbered 1, key byte 8, laid out on the wire the same way as
    /// targetGuid.
    /// </summary>
    [global::System.Serializable]
    public class CG_GUILD_APPLY_CANCLE
    {
        public CG_GUILD_APPLY_CANCLE() {}

        
    #region Field guildId value
        private bool m_isHave_guildId = false;
        private ulong m_guildId = default(ulong);
        public bool has_guildId
        {
            get { return m_isHave_guildId;}
        }
        public ulong guildId
        {
            get {return m_guildId;}
            set {m_guildId = value; m_isHave_guildId = true;}
        }      
    #endregion
        
        #region Deserialize and ext consideration
        public static CG_GUILD_APPLY_CANCLE Deserialize(Stream stream)
        {
            CG_GUILD_APPLY_CANCLE instance = new CG_GUILD_APPLY_CANCLE();
            Deserialize(stream, instance);
            return instance;
        }

        public static CG_GUILD_APPLY_CANCLE DeserializeLengthDelimited(Stream stream)
        {
            CG_GUILD_APPLY_CANCLE instance = new CG_GUILD_APPLY_CANCLE();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static CG_GUILD_APPLY_CANCLE DeserializeLength(Stream stream, int length)
        {
            CG_GUILD_APPLY_CANCLE instance = new CG_GUILD_APPLY_CANCLE();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static CG_GUILD_APPLY_CANCLE Deserialize(byte[] buffer)
        {
            CG_GUILD_APPLY_CANCLE instance = new CG_GUILD_APPLY_CANCLE();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CG_GUILD_APPLY_CANCLE Deserialize(byte[] buffer, CG_GUILD_APPLY_CANCLE instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CG_GUILD_APPLY_CANCLE Deserialize(Stream stream, CG_GUILD_APPLY_CANCLE instance)
        {
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                
                switch (keyByte)
                {

                        
                    case 8:
                        // Uses the setter, so reading field 1 marks has_guildId true, and a
                        // repeated field 1 leaves the last value read.
                        instance.guildId = ProtocolParser.ReadUInt64(stream);
                        continue;

                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint fieldId = key.Field;
                        if (fieldId == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");

                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            
            return instance;
        }

        public static CG_GUILD_APPLY_CANCLE DeserializeLengthDelimited(Stream stream, CG_GUILD_APPLY_CANCLE instance)
        {
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if (stream.Position >= limit)
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                
                switch (keyByte)
                {

                        
                    case 8:
                        instance.guildId = ProtocolParser.ReadUInt64(stream);
                        continue;

                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint fieldId = key.Field;
                        if (fieldId == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");

                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            
            return instance;
        }

        public static CG_GUILD_APPLY_CANCLE DeserializeLength(Stream stream, int length, CG_GUILD_APPLY_CANCLE instance)
        {
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                    if (stream.Position == limit)
                        break;
                    else
                        throw new System.InvalidOperationException("Read past max limit");
                
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                
                switch (keyByte)
                {

                        
                    case 8:
                        instance.guildId = ProtocolParser.ReadUInt64(stream);
                        continue;

                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint fieldId = key.Field;
                        if (fieldId == 0)
                            throw new Exception("Invalid field id: 0, something went wrong in the stream");

                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            
            return instance;
        }

        public static void Serialize(Stream stream, CG_GUILD_APPLY_CANCLE instance)
        {
            // Written even when guildId was never set, so an untouched instance serializes to 08
            // 00 and reads back with has_guildId true and a value of 0.
            stream.WriteByte((byte)8);
              ProtocolParser.WriteUInt64(stream, instance.guildId);
            
        }

        public static byte[] SerializeToBytes(CG_GUILD_APPLY_CANCLE instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        public static void SerializeLengthDelimited(Stream stream, CG_GUILD_APPLY_CANCLE instance)
        {
            // For a guildId of 5 the body is 08 05, so the stream receives 02 08 05, with the
            // length prefix first.
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        #endregion
        
        
    }

    #endregion

    
    
}
