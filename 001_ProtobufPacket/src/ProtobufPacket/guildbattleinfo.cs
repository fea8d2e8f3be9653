/*
 * Reads and writes three nested message types in the protobuf wire format through the SilentOrbit
 * ProtocolParser helpers: a group holds repeated attack entries, each entry holds an optional
 * guild id and repeated player records, and each player record holds scalar fields and two id
 * lists. Each type offers three read modes (to end of stream, with a varint length prefix, or with
 * a caller-given length) and writes either raw or length-prefixed. Nested messages are always read
 * with the child's DeserializeLengthDelimited and written with a length prefix, so a parent's read
 * and write must stay in step with the child's. Optional fields carry a has_ flag that only the
 * property setters raise, and no code here ever clears it.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ProtobufPacket
{
    /// <summary>
    /// One player's record: field 1 point and field 2 attachCount as int varints, fields 3 and 4 as
    /// repeated ulong varints written one key per value, and field 5 player as a ulong varint.
    /// </summary>
    [global::System.Serializable]
    public class GuildBattle_Player
    {
        public GuildBattle_Player() {}
            
        /// <summary>
        /// Reads fields until the stream reports end of data, so the stream must hold only this
        /// message and nothing after it.
        /// </summary>
        public static GuildBattle_Player Deserialize(global::System.IO.Stream stream)
        {
            return Deserialize(stream, new GuildBattle_Player());
        }

        /// <summary>
        /// Expects a varint byte count in front of the message and stops at exactly that many
        /// bytes, which lets the message sit inside a larger stream.
        /// </summary>
        public static GuildBattle_Player DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            GuildBattle_Player instance = new GuildBattle_Player();
            GuildBattle_Player.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        /// <summary>
        /// Like DeserializeLengthDelimited, but the byte count comes from the caller and no prefix
        /// is read from the stream.
        /// </summary>
        public static GuildBattle_Player DeserializeLength(global::System.IO.Stream stream, int length)
        {
            GuildBattle_Player instance = new GuildBattle_Player();
            GuildBattle_Player.DeserializeLength(stream, length, instance);
            return instance;
        }

        /// <summary>
        /// Wraps the whole buffer in a MemoryStream and reads to its end, so the buffer must hold
        /// exactly one message without a length prefix.
        /// </summary>
        public static GuildBattle_Player Deserialize(byte[] buffer)
        {
            GuildBattle_Player instance = new GuildBattle_Player();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                GuildBattle_Player.Deserialize(ms, instance);
            return instance;
        }
	    /// <summary>
	    /// Fills the given instance rather than a new one: values already in its lists stay, and
	    /// new values are appended after them.
	    /// </summary>
	    public static GuildBattle_Player Deserialize(byte[] buffer, GuildBattle_Player instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                GuildBattle_Player.Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// True once the point setter has run, including the reset at the start of every
        /// Deserialize call, so after any read it is true even when field 1 was absent.
        /// </summary>
        public bool has_point
        {
            get
            {
                return m_isHave_point;
            }
        }
        /// <summary>
        /// Any assignment, zero included, marks the field as present, so Serialize will then write
        /// it.
        /// </summary>
        public int point
		{
			get { return m_point; }
			set
			{
				m_point = value;
				m_isHave_point = true;
			}
		}
        private bool m_isHave_point;
        private int m_point;
        
        /// <summary>
        /// Behaves like has_point: every Deserialize call sets it through the attachCount reset.
        /// </summary>
        public bool has_attachCount
        {
            get
            {
                return m_isHave_attachCount;
            }
        }
        public int attachCount
		{
			get { return m_attachCount; }
			set
			{
				m_attachCount = value;
				m_isHave_attachCount = true;
			}
		}
        private bool m_isHave_attachCount;
        private int m_attachCount = default(int);
        
        /// <summary>
        /// Only assigning the whole list sets this flag; adding to the list does not, and Serialize
        /// ignores the flag and writes the list whenever it is non-null.
        /// </summary>
        public bool has_useCardHistroy
        {
            get
            {
                return m_isHave_useCardHistroy;
            }
        }
        public List<ulong> useCardHistroy
		{
			get { return m_useCardHistroy; }
			set
			{
				m_useCardHistroy = value;
				m_isHave_useCardHistroy = true;
			}
		}
        private bool m_isHave_useCardHistroy;
        /// <summary>
        /// Starts as an empty, non-null list, so a new instance serializes no field 3 entries and
        /// Deserialize can append to it directly.
        /// </summary>
        private List<ulong> m_useCardHistroy = new List<ulong>();
        
        public bool has_diedCardHistroy
        {
            get
            {
                return m_isHave_diedCardHistroy;
            }
        }
        /// <summary>
        /// Field 4, kept just like useCardHistroy: one ulong per wire entry, in the order read.
        /// </summary>
        public List<ulong> diedCardHistroy
		{
			get { return m_diedCardHistroy; }
			set
			{
				m_diedCardHistroy = value;
				m_isHave_diedCardHistroy = true;
			}
		}
        private bool m_isHave_diedCardHistroy;
        private List<ulong> m_diedCardHistroy = new List<ulong>();
        
        public bool has_player
        {
            get
            {
                return m_isHave_player;
            }
        }
        /// <summary>
        /// Field 5; unlike point and attachCount, Deserialize does not reset it, so a reused
        /// instance keeps its old value when the input has no field 5.
        /// </summary>
        public ulong player
		{
			get { return m_player; }
			set
			{
				m_player = value;
				m_isHave_player = true;
			}
		}
        private bool m_isHave_player;
        private ulong m_player;
        

        /// <summary>
        /// Core read loop for the to-end mode; the other two read modes repeat this field handling
        /// and differ only in how they find the end.
        /// </summary>
        public static GuildBattle_Player Deserialize(global::System.IO.Stream stream, GuildBattle_Player instance)
        {
            // These resets go through the setters, so they also raise has_point and
            // has_attachCount; a message read and then written again will therefore carry both
            // fields, as zero if they were absent.
            instance.point = default(int);
            instance.attachCount = default(int);
            // A null list is replaced with an empty one; a non-null list is not cleared.
            if(instance.useCardHistroy == null)
                instance.useCardHistroy = new List<ulong>();
            if(instance.diedCardHistroy == null)
                instance.diedCardHistroy = new List<ulong>();
            
            // The only normal exit is ReadByte returning -1 before a key, so a stream that ends
            // partway through a value surfaces as an error from the ProtocolParser read instead.
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                // Each case value is a one-byte protobuf key, field number shifted left by three
                // with the wire type in the low bits: 8 is field 1 varint, 16 is field 2, 24 is
                // field 3, 32 is field 4, 40 is field 5.
                switch (keyByte)
                {
                    case 8:
                    {
                        // The varint is read as 64 bits and cast down to int; a negative point
                        // written by Serialize as a sign-extended ulong comes back unchanged, for
                        // example -1 travels as 0xFFFFFFFFFFFFFFFF and casts back to -1.
                        instance.point = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 16:
                    {
                        instance.attachCount = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 24:
                    {
                        // Each key 24 adds one element, so three entries for field 3 yield a list
                        // of three ids in stream order; only this one-value-per-key form is
                        // matched, and any other key for field 3 takes the skip path below.
                        instance.useCardHistroy.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    }
                    case 32:
                    {
                        instance.diedCardHistroy.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    }
                    case 40:
                    {
                        instance.player = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                }

                // Any key not matched above, including keys whose field number needs more than one
                // byte, is parsed by ReadKey starting from the byte already consumed.
                SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
                
                uint field = key.Field;
                // Protobuf reserves field number 0, so a zero here means the reader has lost its
                // place in the data.
                if (field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                    
                // SkipKey steps over the value according to the wire type in the key, which keeps
                // fields this type does not know from breaking the read.
                SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
            }
            
            return instance;
        }
        
        /// <summary>
        /// Same field handling as Deserialize, bounded by a varint length prefix; stream.Position
        /// is read, so the stream must support it.
        /// </summary>
        public static GuildBattle_Player DeserializeLengthDelimited(global::System.IO.Stream stream, GuildBattle_Player instance)
        {
            instance.point = default(int);
            instance.attachCount = default(int);
            if(instance.useCardHistroy == null)
                instance.useCardHistroy = new List<ulong>();
            if(instance.diedCardHistroy == null)
                instance.diedCardHistroy = new List<ulong>();
            
            // The limit is the position just after the prefix plus the prefix value: a prefix of 5
            // read so that the stream stands at 10 gives a limit of 15.
            long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            
            while (true)
            {
                // Reaching the limit exactly ends the message; going past it means the last value
                // ran over the declared length, and that is raised as InvalidOperationException.
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new global::System.InvalidOperationException("Read past max limit");
                }
                
                // Inside a bounded message, running out of data before the limit is an error,
                // unlike the to-end mode where it ends the loop.
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new global::System.IO.EndOfStreamException();

                switch (keyByte)
                {
                    case 8:
                    {
                        instance.point = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 16:
                    {
                        instance.attachCount = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 24:
                    {
                        instance.useCardHistroy.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    }
                    case 32:
                    {
                        instance.diedCardHistroy.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    }
                    case 40:
                    {
                        instance.player = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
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
        /// Same as DeserializeLengthDelimited, except the caller supplies the byte count and the
        /// stream must already stand at the message's first key.
        /// </summary>
        public static GuildBattle_Player DeserializeLength(global::System.IO.Stream stream, int length, GuildBattle_Player instance)
        {
            instance.point = default(int);
            instance.attachCount = default(int);
            if(instance.useCardHistroy == null)
                instance.useCardHistroy = new List<ulong>();
            if(instance.diedCardHistroy == null)
                instance.diedCardHistroy = new List<ulong>();
            
            // With position 20 and length 7, reading stops at exactly 27.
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
                    {
                        instance.point = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 16:
                    {
                        instance.attachCount = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 24:
                    {
                        instance.useCardHistroy.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    }
                    case 32:
                    {
                        instance.diedCardHistroy.Add(SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
                        continue;
                    }
                    case 40:
                    {
                        instance.player = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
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
        /// Writes fields in field-number order, with no length prefix; point and attachCount are
        /// written only when their has_ flags are set, and player likewise.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, GuildBattle_Player instance)
        {
            if(instance.has_point)
            {
                stream.WriteByte((byte)8);
                // The int is cast to ulong, which sign-extends, so a negative point always takes
                // ten varint bytes, while 3 is written as the two bytes 0x08 0x03.
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.point);
            }
            if(instance.has_attachCount)
            {
                stream.WriteByte((byte)16);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.attachCount);
            }
            // Lists are written whenever they are non-null, one key byte and one varint per
            // element; an empty list writes nothing.
            if(instance.useCardHistroy != null)
            {
                foreach (ulong elem in instance.useCardHistroy)
                {
                    stream.WriteByte((byte)24);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)elem);
                }
            }
            if(instance.diedCardHistroy != null)
            {
                foreach (ulong elem in instance.diedCardHistroy)
                {
                    stream.WriteByte((byte)32);
                    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)elem);
                }
            }
            if(instance.has_player)
            {
                stream.WriteByte((byte)40);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.player);
            }
        }
        
        /// <summary>
        /// Serializes into a fresh MemoryStream and returns a copy of just the written bytes.
        /// </summary>
        public static byte[] SerializeToBytes(GuildBattle_Player instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                GuildBattle_Player.Serialize(ms, instance);
                return ms.ToArray();
            }
        }
		
		/// <summary>
		/// Builds the whole body first so that its byte count is known before the varint length
		/// prefix goes out; DeserializeLengthDelimited reads this shape back.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GuildBattle_Player instance)
		{
			byte[] buffer = GuildBattle_Player.SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
    }

    /// <summary>
    /// One attack entry: field 1 guild as a ulong varint and field 2 as repeated GuildBattle_Player
    /// messages, each stored with its own length prefix.
    /// </summary>
    [global::System.Serializable]
    public class _DBGuildBattle_AttackPlayer
    {
        public _DBGuildBattle_AttackPlayer() {}

        public static _DBGuildBattle_AttackPlayer Deserialize(global::System.IO.Stream stream)
        {
            return Deserialize(stream, new _DBGuildBattle_AttackPlayer());
        }

        public static _DBGuildBattle_AttackPlayer DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            _DBGuildBattle_AttackPlayer instance = new _DBGuildBattle_AttackPlayer();
            _DBGuildBattle_AttackPlayer.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static _DBGuildBattle_AttackPlayer DeserializeLength(global::System.IO.Stream stream, int length)
        {
            _DBGuildBattle_AttackPlayer instance = new _DBGuildBattle_AttackPlayer();
            _DBGuildBattle_AttackPlayer.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static _DBGuildBattle_AttackPlayer Deserialize(byte[] buffer)
        {
            _DBGuildBattle_AttackPlayer instance = new _DBGuildBattle_AttackPlayer();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                _DBGuildBattle_AttackPlayer.Deserialize(ms, instance);
            return instance;
        }
	    public static _DBGuildBattle_AttackPlayer Deserialize(byte[] buffer, _DBGuildBattle_AttackPlayer instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                _DBGuildBattle_AttackPlayer.Deserialize(ms, instance);
            return instance;
        }
        
        /// <summary>
        /// Raised only by the guild setter; no Deserialize mode resets guild, so on a reused
        /// instance the flag and old value survive when field 1 is absent.
        /// </summary>
        public bool has_guild
        {
            get
            {
                return m_isHave_guild;
            }
        }
        public ulong guild
		{
			get { return m_guild; }
			set
			{
				m_guild = value;
				m_isHave_guild = true;
			}
		}
        private bool m_isHave_guild;
        private ulong m_guild;
        
        public bool has_playerAttackInfo
        {
            get
            {
                return m_isHave_playerAttackInfo;
            }
        }
        /// <summary>
        /// Assigning the list raises has_playerAttackInfo, but Serialize ignores that flag and
        /// writes whenever the list is non-null.
        /// </summary>
        public List<GuildBattle_Player> playerAttackInfo
		{
			get { return m_playerAttackInfo; }
			set
			{
				m_playerAttackInfo = value;
				m_isHave_playerAttackInfo = true;
			}
		}
        private bool m_isHave_playerAttackInfo;
        private List<GuildBattle_Player> m_playerAttackInfo = new List<GuildBattle_Player>();
        

        /// <summary>
        /// Reads to end of stream; key 8 is field 1 as a varint and key 18 is field 2 as a
        /// length-delimited message.
        /// </summary>
        public static _DBGuildBattle_AttackPlayer Deserialize(global::System.IO.Stream stream, _DBGuildBattle_AttackPlayer instance)
        {
            // Only a null list is replaced; player records read into a reused instance are
            // appended after those already present.
            if(instance.playerAttackInfo == null)
                instance.playerAttackInfo = new List<GuildBattle_Player>();

            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                switch (keyByte)
                {

                    case 8:
                    {
                        instance.guild = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    // The child reads its own varint length prefix and stops at exactly that many
                    // bytes, so this parent's loop resumes at the next key.
                    case 18:
                    {
                        instance.playerAttackInfo.Add(global::ProtobufPacket.GuildBattle_Player.DeserializeLengthDelimited(stream));
                        continue;
                    }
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
        /// Bounded by a varint length prefix and built like
        /// GuildBattle_Player.DeserializeLengthDelimited; each nested player record checks its own,
        /// inner limit.
        /// </summary>
        public static _DBGuildBattle_AttackPlayer DeserializeLengthDelimited(global::System.IO.Stream stream, _DBGuildBattle_AttackPlayer instance)
        {
            if(instance.playerAttackInfo == null)
                instance.playerAttackInfo = new List<GuildBattle_Player>();
            
            // The limit is an absolute stream position, so a nested read that moves the stream
            // ahead is checked against it on the next loop pass.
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
                    {
                        instance.guild = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 18:
                    {
                        instance.playerAttackInfo.Add(global::ProtobufPacket.GuildBattle_Player.DeserializeLengthDelimited(stream));
                        continue;
                    }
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
        /// The caller gives the byte count; the stream must stand at the first key and report its
        /// Position.
        /// </summary>
        public static _DBGuildBattle_AttackPlayer DeserializeLength(global::System.IO.Stream stream, int length, _DBGuildBattle_AttackPlayer instance)
        {
            if(instance.playerAttackInfo == null)
                instance.playerAttackInfo = new List<GuildBattle_Player>();
            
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
                    {
                        instance.guild = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                        continue;
                    }
                    case 18:
                    {
                        instance.playerAttackInfo.Add(global::ProtobufPacket.GuildBattle_Player.DeserializeLengthDelimited(stream));
                        continue;
                    }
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
        /// Writes guild if flagged, then each player record under key 18 with a length prefix, in
        /// list order.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, _DBGuildBattle_AttackPlayer instance)
        {
            if(instance.has_guild)
            {
                stream.WriteByte((byte)8);
                SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.guild);
            }
            if(instance.playerAttackInfo != null)
            {
                foreach (global::ProtobufPacket.GuildBattle_Player elem in instance.playerAttackInfo)
                {
                    stream.WriteByte((byte)18);
                    // Each element is first written to its own scratch stream, because the length
                    // prefix has to go out before the element's bytes.
                    using (var ms = new global::System.IO.MemoryStream())
                    {
                        global::ProtobufPacket.GuildBattle_Player.Serialize(ms, elem);
                        // The count comes from the stream's Length; this is what
                        // GuildBattle_Player.DeserializeLengthDelimited reads back as its limit.
                        uint data = (uint)ms.Length;
                        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, data);
                        // GetBuffer exposes the scratch stream's backing array, which can be
                        // longer than the data, so only the first data bytes are copied out.
                        stream.Write(ms.GetBuffer(), 0, (int)data);
                    }
                }
            }
        }
        
        /// <summary>
        /// Writes the entry without a length prefix into memory and returns a copy of the bytes.
        /// </summary>
        public static byte[] SerializeToBytes(_DBGuildBattle_AttackPlayer instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                _DBGuildBattle_AttackPlayer.Serialize(ms, instance);
                return ms.ToArray();
            }
        }
		
		/// <summary>
		/// Pairs with DeserializeLengthDelimited: a varint byte count, then the body from
		/// SerializeToBytes.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, _DBGuildBattle_AttackPlayer instance)
		{
			byte[] buffer = _DBGuildBattle_AttackPlayer.SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
    }

    /// <summary>
    /// Outermost message: field 1, key 10, repeated _DBGuildBattle_AttackPlayer entries, each
    /// length-prefixed, so one group holds any number of attack entries, each with any number of
    /// player records.
    /// </summary>
    [global::System.Serializable]
    public class _DBGuildBattle_AttackPlayer_Group
    {
        public _DBGuildBattle_AttackPlayer_Group() {}

        public static _DBGuildBattle_AttackPlayer_Group Deserialize(global::System.IO.Stream stream)
        {
            return Deserialize(stream, new _DBGuildBattle_AttackPlayer_Group());
        }

        public static _DBGuildBattle_AttackPlayer_Group DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            _DBGuildBattle_AttackPlayer_Group instance = new _DBGuildBattle_AttackPlayer_Group();
            _DBGuildBattle_AttackPlayer_Group.DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static _DBGuildBattle_AttackPlayer_Group DeserializeLength(global::System.IO.Stream stream, int length)
        {
            _DBGuildBattle_AttackPlayer_Group instance = new _DBGuildBattle_AttackPlayer_Group();
            _DBGuildBattle_AttackPlayer_Group.DeserializeLength(stream, length, instance);
            return instance;
        }

        public static _DBGuildBattle_AttackPlayer_Group Deserialize(byte[] buffer)
        {
            _DBGuildBattle_AttackPlayer_Group instance = new _DBGuildBattle_AttackPlayer_Group();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                _DBGuildBattle_AttackPlayer_Group.Deserialize(ms, instance);
            return instance;
        }
	    public static _DBGuildBattle_AttackPlayer_Group Deserialize(byte[] buffer, _DBGuildBattle_AttackPlayer_Group instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                _DBGuildBattle_AttackPlayer_Group.Deserialize(ms, instance);
            return instance;
        }
        
        public bool has_info
        {
            get
            {
                return m_isHave_info;
            }
        }
        /// <summary>
        /// A new instance starts with an empty list, so a freshly built group serializes to zero
        /// bytes.
        /// </summary>
        public List<_DBGuildBattle_AttackPlayer> info
		{
			get { return m_info; }
			set
			{
				m_info = value;
				m_isHave_info = true;
			}
		}
        private bool m_isHave_info;
        private List<_DBGuildBattle_AttackPlayer> m_info = new List<_DBGuildBattle_AttackPlayer>();
        

        /// <summary>
        /// Reads to end of stream; an empty stream returns the instance with its info list
        /// unchanged.
        /// </summary>
        public static _DBGuildBattle_AttackPlayer_Group Deserialize(global::System.IO.Stream stream, _DBGuildBattle_AttackPlayer_Group instance)
        {
            if(instance.info == null)
                instance.info = new List<_DBGuildBattle_AttackPlayer>();

            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;

                switch (keyByte)
                {

                    // Key 10 is field 1, wire type 2; the child consumes its own length prefix
                    // and, through it, every player record nested inside.
                    case 10:
                    {
                        instance.info.Add(global::ProtobufPacket._DBGuildBattle_AttackPlayer.DeserializeLengthDelimited(stream));
                        continue;
                    }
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
        /// Bounded by a varint length prefix; each entry and each player record inside it checks
        /// its own limit as the read moves down the levels.
        /// </summary>
        public static _DBGuildBattle_AttackPlayer_Group DeserializeLengthDelimited(global::System.IO.Stream stream, _DBGuildBattle_AttackPlayer_Group instance)
        {
            if(instance.info == null)
                instance.info = new List<_DBGuildBattle_AttackPlayer>();
            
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
                    case 10:
                    {
                        instance.info.Add(global::ProtobufPacket._DBGuildBattle_AttackPlayer.DeserializeLengthDelimited(stream));
                        continue;
                    }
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
        /// The caller gives the byte count, for example the size of a buffer that holds exactly one
        /// group with no prefix.
        /// </summary>
        public static _DBGuildBattle_AttackPlayer_Group DeserializeLength(global::System.IO.Stream stream, int length, _DBGuildBattle_AttackPlayer_Group instance)
        {
            if(instance.info == null)
                instance.info = new List<_DBGuildBattle_AttackPlayer>();
            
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
                    case 10:
                    {
                        instance.info.Add(global::ProtobufPacket._DBGuildBattle_AttackPlayer.DeserializeLengthDelimited(stream));
                        continue;
                    }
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
        /// For each entry: key 10, then the entry's byte count, then the entry's bytes; a null info
        /// list writes nothing at all.
        /// </summary>
        public static void Serialize(global::System.IO.Stream stream, _DBGuildBattle_AttackPlayer_Group instance)
        {
            if(instance.info != null)
            {
                foreach (global::ProtobufPacket._DBGuildBattle_AttackPlayer elem in instance.info)
                {
                    stream.WriteByte((byte)10);
                    using (var ms = new global::System.IO.MemoryStream())
                    {
                        global::ProtobufPacket._DBGuildBattle_AttackPlayer.Serialize(ms, elem);
                        // The entry's length already counts its nested player records with their
                        // own prefixes, because the whole entry was written to the scratch stream
                        // first.
                        uint data = (uint)ms.Length;
                        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, data);
                        stream.Write(ms.GetBuffer(), 0, (int)data);
                    }
                }
            }
        }
        
        public static byte[] SerializeToBytes(_DBGuildBattle_AttackPlayer_Group instance)
        {
            using (var ms = new global::System.IO.MemoryStream())
            {
                _DBGuildBattle_AttackPlayer_Group.Serialize(ms, instance);
                return ms.ToArray();
            }
        }
		
		/// <summary>
		/// The whole group is serialized twice over in memory: once inside SerializeToBytes and
		/// again per entry inside Serialize, and only then is the outer prefix written.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, _DBGuildBattle_AttackPlayer_Group instance)
		{
			byte[] buffer = _DBGuildBattle_AttackPlayer_Group.SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
    }

}
