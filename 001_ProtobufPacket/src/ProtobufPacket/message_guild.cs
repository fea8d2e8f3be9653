/*
 * Defines three protobuf messages: a reply carrying two 64-bit IDs and a bool, a brief carrying an
 * enum and three 64-bit IDs, and an operation carrying an enum plus a repeated list of embedded
 * _GuildMember messages. Every class follows the same shape: property setters mark a presence
 * flag, three decode loops fill an instance tag by tag and differ only in how they find the
 * message end, and Serialize writes every field in field-number order. The embedded members are
 * nested with length prefixes, so the operation message relies on _GuildMember.Serialize and
 * _GuildMember.DeserializeLengthDelimited agreeing on that framing.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ProtobufPacket
{
    /// <summary>
    /// Three scalar fields with tags 8, 16 and 24, which are fields 1, 2 and 3, all with wire type
    /// 0 (varint). None is checked for presence when written, so a reply with only GuildId set
    /// still serializes ApplicantId as 0 and Agree as false.
    /// </summary>
    [global::System.Serializable]
    public class CG_GUILD_APPLICATION_REPLY
    {
        /// <summary>Normal Constructor
        /// </summary>
        public CG_GUILD_APPLICATION_REPLY() {}
        
        /// <summary>
        /// Raised only through the GuildId setter, which the decode loops call, so after decoding
        /// it shows whether field 1 appeared in the input.
        /// </summary>
        private bool m_isHave_GuildId;
        private ulong m_GuildId;
        
        /// <summary>
        /// Consumes the stream until ReadByte returns -1, so any bytes after this message would be
        /// parsed as more fields of it.
        /// </summary>
        public static CG_GUILD_APPLICATION_REPLY Deserialize(global::System.IO.Stream stream)
        {
            CG_GUILD_APPLICATION_REPLY item = new CG_GUILD_APPLICATION_REPLY();
            Deserialize(stream, item);
            return item;
        }
        
        /// <summary>
        /// Reads a varint length prefix first and stops at the end it marks, which lets several
        /// messages share one stream.
        /// </summary>
        public static CG_GUILD_APPLICATION_REPLY DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            CG_GUILD_APPLICATION_REPLY item = new CG_GUILD_APPLICATION_REPLY();
            DeserializeLengthDelimited(stream, item);
            return item;
        }
        
        /// <summary>
        /// For a body whose length is known from elsewhere; the stream must support Position.
        /// </summary>
        public static CG_GUILD_APPLICATION_REPLY DeserializeLength(global::System.IO.Stream stream, int length)
        {
            CG_GUILD_APPLICATION_REPLY item = new CG_GUILD_APPLICATION_REPLY();
            DeserializeLength(stream, length, item);
            return item;
        }
    	
    	public bool has_GuildId {
            get {return m_isHave_GuildId;}
        }
        public ulong GuildId
        {
        	get {return m_GuildId;}
        	set {
        		m_GuildId = value;
        		m_isHave_GuildId = true;
        	}
        }
        
        private bool m_isHave_ApplicantId;
        private ulong m_ApplicantId;
        
    	public bool has_ApplicantId {
            get {return m_isHave_ApplicantId;}
        }
        public ulong ApplicantId
        {
        	get {return m_ApplicantId;}
        	set {
        		m_ApplicantId = value;
        		m_isHave_ApplicantId = true;
        	}
        }
        
        private bool m_isHave_Agree;
        /// <summary>
        /// A false decoded from the wire still raises has_Agree, so the flag separates an explicit
        /// false from an absent field.
        /// </summary>
        private bool m_Agree;
        
    	public bool has_Agree {
            get {return m_isHave_Agree;}
        }
        public bool Agree
        {
        	get {return m_Agree;}
        	set {
        		m_Agree = value;
        		m_isHave_Agree = true;
        	}
        }
        

        /// <summary>
        /// An empty buffer gives an instance with all fields at their defaults and every has_ flag
        /// false.
        /// </summary>
        public static CG_GUILD_APPLICATION_REPLY Deserialize(byte[] buffer)
        {
            CG_GUILD_APPLICATION_REPLY instance = new CG_GUILD_APPLICATION_REPLY();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance ;
        }
        
        /// <summary>
        /// Fields missing from buffer keep whatever instance held before, which lets one object be
        /// refilled from successive buffers.
        /// </summary>
        public static CG_GUILD_APPLICATION_REPLY Deserialize(byte[] buffer, CG_GUILD_APPLICATION_REPLY instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance ;
        }

        /// <summary>
        /// Tag bytes 8, 16 and 24 decode fields 1 to 3, and a repeated tag overwrites the earlier
        /// value.
        /// </summary>
        public static CG_GUILD_APPLICATION_REPLY Deserialize(global::System.IO.Stream stream, CG_GUILD_APPLICATION_REPLY instance)
        {
            while (true)
            {
                int num = stream.ReadByte();
                if(num == -1) {
                    break ;
            	}
                switch (num)
                {
                    case 8:
                        {
                            instance.GuildId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 16:
                        {
                            instance.ApplicantId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 24:
                        {
                            // ReadBool reads a varint; protobuf encodes false as 0 and true as 1.
                            instance.Agree = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                            continue;
                        }
                    default:
                        {
                            // Unknown tags, including the multi-byte keys needed for field numbers
                            // above 15, go through ReadKey and are skipped by wire type. Field
                            // number 0 cannot occur in valid protobuf and stops the read.
                            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                            uint field = key.Field;
                            if (field == 0)
                            {
                                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            }
                            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            continue;
                        }
                }
            }
            return instance;
        }
        
        public static CG_GUILD_APPLICATION_REPLY DeserializeLengthDelimited(global::System.IO.Stream stream, CG_GUILD_APPLICATION_REPLY instance)
        {
            // The prefix is read as a varint and the end offset is measured from just after it: a
            // one-byte prefix of 12 read at offset 40 sets the end at 53.
            long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            length += stream.Position;
            while (stream.Position < length)
            {
                int num = stream.ReadByte();
                if(num == -1) {
                	throw new global::System.IO.EndOfStreamException();
            	}
                switch (num)
                {
                    case 8:
                        {
                            instance.GuildId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 16:
                        {
                            instance.ApplicantId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 24:
                        {
                            instance.Agree = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                            continue;
                        }
                    default:
                        {
                            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                            uint field = key.Field;
                            if (field == 0)
                            {
                                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            }
                            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            continue;
                        }
                }
            }
            // Position exceeds length only if a field's value crossed the declared end, and such
            // input is rejected.
            if (stream.Position != length) {
            	throw new global::System.InvalidOperationException("Read past max limit");
            }
            return instance;
        }
        
        public static CG_GUILD_APPLICATION_REPLY DeserializeLength(global::System.IO.Stream stream, int length, CG_GUILD_APPLICATION_REPLY instance)
        {
            // No prefix is read; the limit is the current Position plus length, so a length of 0
            // reads nothing and returns instance unchanged.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int num = stream.ReadByte();
                if(num == -1) {
                	// Unlike the unbounded Deserialize, running out of bytes before limit is an
                	// error here.
                	throw new global::System.IO.EndOfStreamException();
            	}
                switch (num)
                {
                    case 8:
                        {
                            instance.GuildId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 16:
                        {
                            instance.ApplicantId = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 24:
                        {
                            instance.Agree = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
                            continue;
                        }
                    default:
                        {
                            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                            uint field = key.Field;
                            if (field == 0)
                            {
                                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            }
                            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            continue;
                        }
                }
            }
            if (stream.Position != limit) {
            	throw new global::System.InvalidOperationException("Read past max limit");
            }
            return instance;
        }
        
		/// <summary>
		/// Writes all three fields unconditionally, and with no reference-type fields there is no
		/// required-field check.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, CG_GUILD_APPLICATION_REPLY instance)
		{
		    
            stream.WriteByte(8);
            // The cast has no effect on a ulong. IDs up to 127 take one varint byte, and values
            // across the full 64-bit range take up to ten.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.GuildId);

            stream.WriteByte(16);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.ApplicantId);

            stream.WriteByte(24);
            // Encodes the flag as a varint 1 or 0.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.Agree);
		}
        
        /// <summary>
        /// ToArray copies only the bytes written, unlike GetBuffer, which may return a longer
        /// internal array.
        /// </summary>
        public static byte[] SerializeToBytes(CG_GUILD_APPLICATION_REPLY instance)
		{
            using (var ms = new global::System.IO.MemoryStream()) 
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
		}

		/// <summary>
		/// The length prefix counts only the body bytes, not the prefix itself, which matches what
		/// DeserializeLengthDelimited adds to Position.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_GUILD_APPLICATION_REPLY instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream,((uint)buffer.Length));
            stream.Write(buffer, 0, buffer.Length);
        }
	}
	
    /// <summary>
    /// Four varint fields with tags 8, 16, 24 and 32 for fields 1 to 4; field 1 is an enum sent as
    /// its integer value.
    /// </summary>
    [global::System.Serializable]
    public class CG_GUILD_BRIEF
    {
        /// <summary>Normal Constructor
        /// </summary>
        public CG_GUILD_BRIEF() {}
        
        /// <summary>
        /// Holds enum value 0 until set.
        /// </summary>
        private bool m_isHave_Usage;
        private GuildBriefUsage m_Usage;
        
        /// <summary>
        /// Same whole-stream read as the other message types, so the stream must end where this
        /// message ends.
        /// </summary>
        public static CG_GUILD_BRIEF Deserialize(global::System.IO.Stream stream)
        {
            CG_GUILD_BRIEF item = new CG_GUILD_BRIEF();
            Deserialize(stream, item);
            return item;
        }
        
        public static CG_GUILD_BRIEF DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            CG_GUILD_BRIEF item = new CG_GUILD_BRIEF();
            DeserializeLengthDelimited(stream, item);
            return item;
        }
        
        public static CG_GUILD_BRIEF DeserializeLength(global::System.IO.Stream stream, int length)
        {
            CG_GUILD_BRIEF item = new CG_GUILD_BRIEF();
            DeserializeLength(stream, length, item);
            return item;
        }
    	
    	public bool has_Usage {
            get {return m_isHave_Usage;}
        }
        public GuildBriefUsage Usage
        {
        	get {return m_Usage;}
        	set {
        		m_Usage = value;
        		m_isHave_Usage = true;
        	}
        }
        
        /// <summary>
        /// Like the other IDs here, read and written as an unsigned 64-bit varint with no sign
        /// handling, so the full ulong range round-trips.
        /// </summary>
        private bool m_isHave_Guid;
        private ulong m_Guid;
        
    	public bool has_Guid {
            get {return m_isHave_Guid;}
        }
        public ulong Guid
        {
        	get {return m_Guid;}
        	set {
        		m_Guid = value;
        		m_isHave_Guid = true;
        	}
        }
        
        private bool m_isHave_MsgGuid;
        private ulong m_MsgGuid;
        
    	public bool has_MsgGuid {
            get {return m_isHave_MsgGuid;}
        }
        public ulong MsgGuid
        {
        	get {return m_MsgGuid;}
        	set {
        		m_MsgGuid = value;
        		m_isHave_MsgGuid = true;
        	}
        }
        
        private bool m_isHave_SenderGuid;
        private ulong m_SenderGuid;
        
    	public bool has_SenderGuid {
            get {return m_isHave_SenderGuid;}
        }
        public ulong SenderGuid
        {
        	get {return m_SenderGuid;}
        	set {
        		m_SenderGuid = value;
        		m_isHave_SenderGuid = true;
        	}
        }
        

        /// <summary>
        /// Decodes into a fresh instance, so a field not in buffer leaves its has_ flag false.
        /// </summary>
        public static CG_GUILD_BRIEF Deserialize(byte[] buffer)
        {
            CG_GUILD_BRIEF instance = new CG_GUILD_BRIEF();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance ;
        }
        
        public static CG_GUILD_BRIEF Deserialize(byte[] buffer, CG_GUILD_BRIEF instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance ;
        }

        /// <summary>
        /// Tags 8 to 32 each map one varint field; anything else is skipped, or rejected for field
        /// number 0.
        /// </summary>
        public static CG_GUILD_BRIEF Deserialize(global::System.IO.Stream stream, CG_GUILD_BRIEF instance)
        {
            while (true)
            {
                int num = stream.ReadByte();
                if(num == -1) {
                    break ;
            	}
                switch (num)
                {
                    case 8:
                        {
                            // The varint is cut to int and cast to the enum with no range check,
                            // so a number the enum does not name is stored as is.
                            instance.Usage = (GuildBriefUsage)(int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 16:
                        {
                            instance.Guid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 24:
                        {
                            instance.MsgGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 32:
                        {
                            instance.SenderGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    default:
                        {
                            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                            uint field = key.Field;
                            if (field == 0)
                            {
                                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            }
                            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            continue;
                        }
                }
            }
            return instance;
        }
        
        public static CG_GUILD_BRIEF DeserializeLengthDelimited(global::System.IO.Stream stream, CG_GUILD_BRIEF instance)
        {
            // Reading Position throws on streams that do not support seeking, so this overload
            // needs a stream that does.
            long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            length += stream.Position;
            while (stream.Position < length)
            {
                int num = stream.ReadByte();
                if(num == -1) {
                	throw new global::System.IO.EndOfStreamException();
            	}
                switch (num)
                {
                    case 8:
                        {
                            instance.Usage = (GuildBriefUsage)(int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 16:
                        {
                            instance.Guid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 24:
                        {
                            instance.MsgGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 32:
                        {
                            instance.SenderGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    default:
                        {
                            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                            uint field = key.Field;
                            if (field == 0)
                            {
                                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            }
                            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            continue;
                        }
                }
            }
            if (stream.Position != length) {
            	throw new global::System.InvalidOperationException("Read past max limit");
            }
            return instance;
        }
        
        public static CG_GUILD_BRIEF DeserializeLength(global::System.IO.Stream stream, int length, CG_GUILD_BRIEF instance)
        {
            // A negative length puts limit before Position, so the loop never runs and the check
            // after it throws.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int num = stream.ReadByte();
                if(num == -1) {
                	throw new global::System.IO.EndOfStreamException();
            	}
                switch (num)
                {
                    case 8:
                        {
                            instance.Usage = (GuildBriefUsage)(int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 16:
                        {
                            instance.Guid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 24:
                        {
                            instance.MsgGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 32:
                        {
                            instance.SenderGuid = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    default:
                        {
                            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                            uint field = key.Field;
                            if (field == 0)
                            {
                                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            }
                            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            continue;
                        }
                }
            }
            // Equality is required, so reading even one byte past limit fails here.
            if (stream.Position != limit) {
            	throw new global::System.InvalidOperationException("Read past max limit");
            }
            return instance;
        }
        
		/// <summary>
		/// Writes all four fields in tag order, including Usage, with no presence check.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, CG_GUILD_BRIEF instance)
		{
		    
            stream.WriteByte(8);
            // A negative enum value sign-extends to 64 bits and takes ten varint bytes; the decode
            // cast back to int restores it.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Usage);

            stream.WriteByte(16);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Guid);

            stream.WriteByte(24);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.MsgGuid);

            stream.WriteByte(32);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.SenderGuid);
		}
        
        public static byte[] SerializeToBytes(CG_GUILD_BRIEF instance)
		{
            using (var ms = new global::System.IO.MemoryStream()) 
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
		}

		public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_GUILD_BRIEF instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream,((uint)buffer.Length));
            stream.Write(buffer, 0, buffer.Length);
        }
	}
	
    /// <summary>
    /// Carries an enum (field 1, tag 8) and a repeated embedded message (field 2, tag 18, wire type
    /// 2), where each list element is one separate field-2 entry in the stream.
    /// </summary>
    [global::System.Serializable]
    public class GC_GUILD_MEMBER_OPERATION
    {
        /// <summary>Normal Constructor
        /// </summary>
        public GC_GUILD_MEMBER_OPERATION() {}
        
        private bool m_isHave_Operation;
        private GuildOperation m_Operation ;
        
        public static GC_GUILD_MEMBER_OPERATION Deserialize(global::System.IO.Stream stream)
        {
            GC_GUILD_MEMBER_OPERATION item = new GC_GUILD_MEMBER_OPERATION();
            Deserialize(stream, item);
            return item;
        }
        
        public static GC_GUILD_MEMBER_OPERATION DeserializeLengthDelimited(global::System.IO.Stream stream)
        {
            GC_GUILD_MEMBER_OPERATION item = new GC_GUILD_MEMBER_OPERATION();
            DeserializeLengthDelimited(stream, item);
            return item;
        }
        
        public static GC_GUILD_MEMBER_OPERATION DeserializeLength(global::System.IO.Stream stream, int length)
        {
            GC_GUILD_MEMBER_OPERATION item = new GC_GUILD_MEMBER_OPERATION();
            DeserializeLength(stream, length, item);
            return item;
        }
    	
    	public bool has_Operation {
            get {return m_isHave_Operation;}
        }
        public GuildOperation Operation
        {
        	get {return m_Operation;}
        	set {
        		m_Operation = value;
        		m_isHave_Operation = true;
        	}
        }
        
        /// <summary>
        /// Unlike the other flags, decoding does not raise this one: the loops add to the existing
        /// list through the getter, so it becomes true only when the Members setter runs, including
        /// when a decode loop replaces a null list.
        /// </summary>
        private bool m_isHave_Members;
        /// <summary>
        /// The list starts empty rather than null, so a new instance enumerates as an empty list
        /// instead of throwing.
        /// </summary>
        private List<_GuildMember> m_Members = new List<_GuildMember>();
        
    	public bool has_Members {
            get {return m_isHave_Members;}
        }
        /// <summary>
        /// Assigning null is allowed; the decode methods replace a null list, and Serialize then
        /// writes no members.
        /// </summary>
        public List<_GuildMember> Members
        {
        	get {return m_Members;}
        	set {
        		m_Members = value;
        		m_isHave_Members = true;
        	}
        }
        

        /// <summary>
        /// Members decoded from buffer are added to the empty list a new instance starts with, so
        /// the result holds exactly those in the buffer.
        /// </summary>
        public static GC_GUILD_MEMBER_OPERATION Deserialize(byte[] buffer)
        {
            GC_GUILD_MEMBER_OPERATION instance = new GC_GUILD_MEMBER_OPERATION();
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance ;
        }
        
        /// <summary>
        /// Decoded members are appended to instance.Members, not substituted, so reusing an
        /// instance accumulates members across calls unless the list is cleared first.
        /// </summary>
        public static GC_GUILD_MEMBER_OPERATION Deserialize(byte[] buffer, GC_GUILD_MEMBER_OPERATION instance)
        {
            using (var ms = new global::System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance ;
        }

        /// <summary>
        /// The null check must come before the loop, because each tag-18 entry calls Add on the
        /// list.
        /// </summary>
        public static GC_GUILD_MEMBER_OPERATION Deserialize(global::System.IO.Stream stream, GC_GUILD_MEMBER_OPERATION instance)
        {
            if(instance.Members == null)
                instance.Members = new List<_GuildMember>();
            while (true)
            {
                int num = stream.ReadByte();
                if(num == -1) {
                    break ;
            	}
                switch (num)
                {
                    case 8:
                        {
                            instance.Operation = (GuildOperation)(int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 18:
                        {
                        	// Each entry carries its own varint length, which
                        	// _GuildMember.DeserializeLengthDelimited reads to bound the nested
                        	// read; entries are added in stream order.
                        	instance.Members.Add(_GuildMember.DeserializeLengthDelimited(stream));
                            continue;
                        }
                    default:
                        {
                            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                            uint field = key.Field;
                            if (field == 0)
                            {
                                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            }
                            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            continue;
                        }
                }
            }
            return instance;
        }
        
        public static GC_GUILD_MEMBER_OPERATION DeserializeLengthDelimited(global::System.IO.Stream stream, GC_GUILD_MEMBER_OPERATION instance)
        {
            if(instance.Members == null)
                instance.Members = new List<_GuildMember>();
            // The list is prepared before the prefix is read, so even a read that fails leaves
            // Members non-null.
            long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
            length += stream.Position;
            while (stream.Position < length)
            {
                int num = stream.ReadByte();
                if(num == -1) {
                	throw new global::System.IO.EndOfStreamException();
            	}
                switch (num)
                {
                    case 8:
                        {
                            instance.Operation = (GuildOperation)(int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 18:
                        {
                        	// If a nested member's own length runs past this message's end and the
                        	// nested read succeeds, the Position check after the loop rejects it.
                        	instance.Members.Add(_GuildMember.DeserializeLengthDelimited(stream));
                            continue;
                        }
                    default:
                        {
                            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                            uint field = key.Field;
                            if (field == 0)
                            {
                                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            }
                            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            continue;
                        }
                }
            }
            if (stream.Position != length) {
            	throw new global::System.InvalidOperationException("Read past max limit");
            }
            return instance;
        }
        
        public static GC_GUILD_MEMBER_OPERATION DeserializeLength(global::System.IO.Stream stream, int length, GC_GUILD_MEMBER_OPERATION instance)
        {
            if(instance.Members == null)
                instance.Members = new List<_GuildMember>();
            // The length counts the bytes of all fields, nested member bodies and their prefixes
            // included.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int num = stream.ReadByte();
                if(num == -1) {
                	throw new global::System.IO.EndOfStreamException();
            	}
                switch (num)
                {
                    case 8:
                        {
                            instance.Operation = (GuildOperation)(int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
                            continue;
                        }
                    case 18:
                        {
                        	instance.Members.Add(_GuildMember.DeserializeLengthDelimited(stream));
                            continue;
                        }
                    default:
                        {
                            SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
                            uint field = key.Field;
                            if (field == 0)
                            {
                                throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
                            }
                            SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
                            continue;
                        }
                }
            }
            if (stream.Position != limit) {
            	throw new global::System.InvalidOperationException("Read past max limit");
            }
            return instance;
        }
        
		/// <summary>
		/// Writes Operation on every call, then one tag-18 entry per list element. An empty or null
		/// list writes nothing for field 2, and that decodes back as an empty list.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, GC_GUILD_MEMBER_OPERATION instance)
		{
		    
            stream.WriteByte(8);
            // Because Operation is always written, a value that was never set goes out as 0 and
            // reads back with has_Operation true.
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Operation);
            if(instance.Members != null)
            {
                foreach(_GuildMember element in instance.Members)
                {
                    
                    stream.WriteByte(18);
                    // Each member is serialized into its own MemoryStream so its byte count is
                    // known before its length prefix is written.
                    using (var ms = new global::System.IO.MemoryStream()) {
                        _GuildMember.Serialize(ms, element);
                        uint msLen = (uint)ms.Length;
                        SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msLen);
                        // GetBuffer returns the stream's internal array, which may be longer than
                        // the data, so only the first msLen bytes are written. For example, 9
                        // bytes of member data in a larger array produce the varint 9 followed by
                        // those 9 bytes.
                        stream.Write(ms.GetBuffer(), 0, (int)msLen);
                    }
                }
            }
		}
        
        /// <summary>
        /// Nested member entries are written inline, so the returned array is the whole message
        /// including every member body.
        /// </summary>
        public static byte[] SerializeToBytes(GC_GUILD_MEMBER_OPERATION instance)
		{
            using (var ms = new global::System.IO.MemoryStream()) 
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
		}

		/// <summary>
		/// The outer prefix covers the Operation field and all member entries together with their
		/// own prefixes.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_GUILD_MEMBER_OPERATION instance)
        {
            byte[] buffer = SerializeToBytes(instance);
            SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream,((uint)buffer.Length));
            stream.Write(buffer, 0, buffer.Length);
        }
	}
}
