/*
 * Converts a group-join request between its object form and protocol-buffer bytes. It holds a
 * group id as field 1, a repeated list of member ids as field 2 and z_inviterguid as field 3, all
 * written as varints. Property setters record which scalar fields were set, and Serialize writes
 * only those scalars plus every list element. The static Deserialize overloads either create a
 * fresh instance or fill one passed in. Each of them ends in one of three loops that differ only
 * in where they stop: end of stream, a UInt32 length prefix read first, or a length given by the
 * caller.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{	
	[Serializable]
	public class CG_GROUP_JOIN
	{
		/// <summary>
		/// Presence flag for GroupGuid. Only the property setter raises it and nothing lowers it,
		/// so an id explicitly set to zero is still written by Serialize.
		/// </summary>
		private bool m_isHave_GroupGuid;
		private ulong m_GroupGuid;

		private bool m_isHave_MemberGuids;
		/// <summary>
		/// Starts as an empty list, so a fresh instance never takes the null branch in the
		/// deserializers. As a result, has_MemberGuids stays false unless the setter is called
		/// directly.
		/// </summary>
		private List<ulong> m_MemberGuids = new List<ulong>();

		private bool m_isHave_z_inviterguid;
		private ulong m_z_inviterguid;

        public CG_GROUP_JOIN() 
		{
		}

        public bool has_GroupGuid
        {
            get { return m_isHave_GroupGuid; }
        }

		public ulong GroupGuid
		{
			get { return m_GroupGuid; }
            set { m_GroupGuid = value; m_isHave_GroupGuid = true; }
		}

        public bool has_MemberGuids
        {
            get { return m_isHave_MemberGuids; }
        }

		public List<ulong> MemberGuids
		{
			get { return m_MemberGuids; }
            // Replacing the list marks it present, but Serialize only checks whether the list is
            // null and does not look at this flag.
            set { m_MemberGuids = value; m_isHave_MemberGuids = true; }
		}

        public bool has_z_inviterguid
        {
            get { return m_isHave_z_inviterguid; }
        }

		public ulong z_inviterguid
		{
			get { return m_z_inviterguid; }
            set { m_z_inviterguid = value; m_isHave_z_inviterguid = true; }
		}        
        
		public static CG_GROUP_JOIN Deserialize(Stream stream)
        {
            CG_GROUP_JOIN instance = new CG_GROUP_JOIN();
			Deserialize(stream, instance);
            return instance;
        }

        public static CG_GROUP_JOIN DeserializeLengthDelimited(Stream stream)
        {
            CG_GROUP_JOIN instance = new CG_GROUP_JOIN();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
		public static CG_GROUP_JOIN DeserializeLength(Stream stream, int length)
        {
            CG_GROUP_JOIN instance = new CG_GROUP_JOIN();
            DeserializeLength(stream, length, instance);
            return instance;
        }
		
        public static CG_GROUP_JOIN Deserialize(byte[] buffer)
        {
            CG_GROUP_JOIN instance = new CG_GROUP_JOIN();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static CG_GROUP_JOIN Deserialize(byte[] buffer, CG_GROUP_JOIN instance)
        {
            using (var ms = new MemoryStream(buffer))
            {
                Deserialize(ms, instance);
            }
            return instance;
        }
        		
		/// <summary>
		/// Reads tag bytes until ReadByte returns -1, so every remaining byte in the stream is
		/// taken as part of this message. Reading into an instance that already holds data
		/// overwrites GroupGuid and z_inviterguid and appends to MemberGuids.
		/// </summary>
		public static CG_GROUP_JOIN Deserialize(Stream stream, CG_GROUP_JOIN instance)
        {
            // A caller may have set MemberGuids to null, and the Add calls below would fail on a
            // null list.
            if (instance.MemberGuids == null)
                instance.MemberGuids = new List<ulong>();
            while (true)
            {
                int b = stream.ReadByte();
                if (b == -1)
                    break;
                switch (b)
                {
                    // Tag byte 8 is field 1 with wire type 0 (1 << 3 | 0), and 16 and 24 are
                    // fields 2 and 3 built the same way. Example: the bytes 08 AC 02 set GroupGuid
                    // to 300.
                    case 8:
                        instance.GroupGuid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        // Each occurrence of tag 16 appends one id. This matches Serialize, which
                        // writes one tag-and-value pair per element rather than a single packed
                        // block.
                        instance.MemberGuids.Add(ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 24:
                        instance.z_inviterguid = ProtocolParser.ReadUInt64(stream);
                        continue;

                    default:

                        // Any other byte is the first byte of a key. ReadKey combines it with any
                        // further key bytes to get the field number and wire type, and SkipKey
                        // then discards the value, so unrecognised fields are ignored.
                        Key key = ProtocolParser.ReadKey((byte)b, stream);
                        uint field = key.Field;

                        // Field number zero never appears in valid protobuf, so seeing it means
                        // the reader is misaligned with the data.
                        if (field == 0) {
                            throw new  Exception( "Invalid field id: 0, something went wrong in the stream");
                        }
                        
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }

        public static CG_GROUP_JOIN DeserializeLengthDelimited(Stream stream, CG_GROUP_JOIN instance)
        {
            if (instance.MemberGuids == null)
                instance.MemberGuids = new List<ulong>();
            // The prefix gives the body size in bytes, and limit is the absolute stream position
            // where this message ends. This depends on the stream exposing Position.
            long length = ProtocolParser.ReadUInt32(stream);
            long limit = stream.Position + length;
            while (true)
            {
                // Landing exactly on limit ends the message, while being past it means a value ran
                // over the declared length. Example: a prefix of 2 read with Position at 10 gives
                // limit 12, and the bytes 08 05 bring Position to 12, so the loop exits.
                if (stream.Position >= limit)
                    if (stream.Position == limit)
                        break;
                    else
                         throw new System.InvalidOperationException("Read past max limit");
                

                int b = stream.ReadByte();
                // Inside a bounded message, running out of bytes before the limit is an error. The
                // unbounded Deserialize treats the same situation as the normal end.
                if (b == -1)
                    throw new System.IO.EndOfStreamException();

                switch (b)
                {
                    case 8:
                        instance.GroupGuid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.MemberGuids.Add(ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 24:
                        instance.z_inviterguid = ProtocolParser.ReadUInt64(stream);
                        continue;

                    default:

                        Key key = ProtocolParser.ReadKey((byte)b, stream);
                        uint field = key.Field;

                        if (field == 0) {
                            throw new  Exception( "Invalid field id: 0, something went wrong in the stream");
                        }
                        
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }


        public static CG_GROUP_JOIN DeserializeLength(Stream stream, int length, CG_GROUP_JOIN instance)
        {
            if (instance.MemberGuids == null)
                instance.MemberGuids = new List<ulong>();
            // Same as the length-delimited loop, except the caller supplies the length and has
            // already consumed any prefix.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                    if (stream.Position == limit)
                        break;
                    else
                         throw new System.InvalidOperationException("Read past max limit");
                

                int b = stream.ReadByte();
                if (b == -1)
                    throw new System.IO.EndOfStreamException();

                switch (b)
                {
                    case 8:
                        instance.GroupGuid = ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 16:
                        instance.MemberGuids.Add(ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 24:
                        instance.z_inviterguid = ProtocolParser.ReadUInt64(stream);
                        continue;

                    default:

                        Key key = ProtocolParser.ReadKey((byte)b, stream);
                        uint field = key.Field;

                        if (field == 0) {
                            throw new  Exception( "Invalid field id: 0, something went wrong in the stream");
                        }
                        
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }
		
		public static void Serialize(Stream stream, CG_GROUP_JOIN instance)
        {
            // Scalars whose setters never ran are left out entirely, so the reader sees them as
            // absent.
            if (instance.has_GroupGuid)
            {
                stream.WriteByte(8);
                ProtocolParser.WriteUInt64(stream, instance.GroupGuid);
            }

            // An empty list writes nothing, and a list of three ids writes three separate values,
            // each tagged 16.
            if (instance.MemberGuids != null)
            {
                foreach (var element in instance.MemberGuids)
                {
                    stream.WriteByte(16);
                    ProtocolParser.WriteUInt64(stream, element);
                }
            }

            if (instance.has_z_inviterguid)
            {
                stream.WriteByte(24);
                ProtocolParser.WriteUInt64(stream, instance.z_inviterguid);
            }
        }
		
		public static byte[] SerializeToBytes(CG_GROUP_JOIN instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
		
        public static void SerializeLengthDelimited(Stream stream, CG_GROUP_JOIN instance)
        {
            // The body is built in memory first because its byte count must be known before the
            // prefix can be written. Example: with only GroupGuid = 5 the body is 08 05, so the
            // stream receives 02 08 05.
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
	}	
}
