/*
 * Converts a group-join reply between its object form and protocol-buffer bytes. It holds a RESULT
 * code as field 1 and a nested _GROUP_CHAT as field 2, the group carried as a length-prefixed
 * sub-message. Reading always starts by assigning SUCCESS, and writing skips result when it is
 * SUCCESS, so success costs no bytes on the wire. Readers either create an instance or fill a
 * given one, and the three stream loops stop at end of stream, at a UInt32-prefixed limit, or at a
 * caller-given length. The nested group is read and written by _GROUP_CHAT's own methods.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{	
	[Serializable]
	public class GC_GROUP_JOIN
	{
		/// <summary>
		/// Raised whenever the result setter runs, which every deserializer does at its start, so
		/// after a read it is always true.
		/// </summary>
		private bool m_isHave_result;
		private RESULT m_result;

		private bool m_isHave_Group;
		/// <summary>
		/// Null until a group is set or read. Serialize checks this reference for null rather than
		/// m_isHave_Group.
		/// </summary>
		private _GROUP_CHAT m_Group = null;

        public GC_GROUP_JOIN() 
		{
		}

        public bool has_result
        {
            get { return m_isHave_result; }
        }

		public RESULT result
		{
			get { return m_result; }
            set { m_result = value; m_isHave_result = true; }
		}

        public bool has_Group
        {
            get { return m_isHave_Group; }
        }

		public _GROUP_CHAT Group
		{
			get { return m_Group; }
            // Assigning null still raises has_Group, but Serialize writes field 2 only for a
            // non-null group.
            set { m_Group = value; m_isHave_Group = true; }
		}
        
		public static GC_GROUP_JOIN Deserialize(Stream stream)
        {
            GC_GROUP_JOIN instance = new GC_GROUP_JOIN();
			Deserialize(stream, instance);
            return instance;
        }

        public static GC_GROUP_JOIN DeserializeLengthDelimited(Stream stream)
        {
            GC_GROUP_JOIN instance = new GC_GROUP_JOIN();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
		public static GC_GROUP_JOIN DeserializeLength(Stream stream, int length)
        {
            GC_GROUP_JOIN instance = new GC_GROUP_JOIN();
            DeserializeLength(stream, length, instance);
            return instance;
        }
		
        public static GC_GROUP_JOIN Deserialize(byte[] buffer)
        {
            GC_GROUP_JOIN instance = new GC_GROUP_JOIN();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Merges into the caller's instance, so the previous Group object is reused and filled
        /// rather than replaced.
        /// </summary>
        public static GC_GROUP_JOIN Deserialize(byte[] buffer, GC_GROUP_JOIN instance)
        {
            using (var ms = new MemoryStream(buffer))
            {
                Deserialize(ms, instance);
            }
            return instance;
        }
        		
		public static GC_GROUP_JOIN Deserialize(Stream stream, GC_GROUP_JOIN instance)
        {
            // Gives a missing field 1 the value SUCCESS, and also resets any result a reused
            // instance held before.
            instance.result = RESULT.SUCCESS;
            while (true)
            {
                int b = stream.ReadByte();
                if (b == -1)
                    break;
                switch (b)
                {
                    case 8:
                        // The varint is cast to RESULT without any range check.
                        instance.result = (RESULT)ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Tag 18 is field 2 with wire type 2 (2 << 3 | 2), which marks a
                    // length-prefixed nested message.
                    case 18:
                        // With no existing group a new one is built. Otherwise the bytes are
                        // merged into the current one, so a second field 2 in the stream adds to
                        // the first rather than discarding it.
                        if (instance.Group == null)
							instance.Group = _GROUP_CHAT.DeserializeLengthDelimited(stream);
                        else
							_GROUP_CHAT.DeserializeLengthDelimited(stream, instance.Group);
                        continue;

                    default:

                        // For any other byte, ReadKey decodes the full key, which can span several
                        // bytes. The unknown field's value is then skipped.
                        Key key = ProtocolParser.ReadKey((byte)b, stream);
                        uint field = key.Field;

                        // Field number zero is invalid in protobuf, so it indicates corrupt or
                        // misaligned input.
                        if (field == 0) {
                            throw new  Exception( "Invalid field id: 0, something went wrong in the stream");
                        }
                        
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }

        public static GC_GROUP_JOIN DeserializeLengthDelimited(Stream stream, GC_GROUP_JOIN instance)
        {
            instance.result = RESULT.SUCCESS;
            // The prefix is the body length, and limit is where the body ends as an absolute
            // stream position.
            long length = ProtocolParser.ReadUInt32(stream);
            long limit = stream.Position + length;
            while (true)
            {
                // Example: a prefix of 2 read with Position at 20 gives limit 22, and the bytes 08
                // 03 set result to (RESULT)3 and bring Position to 22, so the loop exits. Any
                // position past 22 would throw.
                if (stream.Position >= limit)
                    if (stream.Position == limit)
                        break;
                    else
                         throw new System.InvalidOperationException("Read past max limit");
                

                int b = stream.ReadByte();
                // Ending before the limit throws, because the prefix promised more bytes than the
                // stream holds.
                if (b == -1)
                    throw new System.IO.EndOfStreamException();

                switch (b)
                {
                    case 8:
                        instance.result = (RESULT)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        if (instance.Group == null)
							instance.Group = _GROUP_CHAT.DeserializeLengthDelimited(stream);
                        else
							_GROUP_CHAT.DeserializeLengthDelimited(stream, instance.Group);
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


        public static GC_GROUP_JOIN DeserializeLength(Stream stream, int length, GC_GROUP_JOIN instance)
        {
            instance.result = RESULT.SUCCESS;
            // The caller supplies the body length, so no prefix is consumed here.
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
                        instance.result = (RESULT)ProtocolParser.ReadUInt64(stream);
                        continue;
                    case 18:
                        if (instance.Group == null)
							instance.Group = _GROUP_CHAT.DeserializeLengthDelimited(stream);
                        else
							_GROUP_CHAT.DeserializeLengthDelimited(stream, instance.Group);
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
		
		public static void Serialize(Stream stream, GC_GROUP_JOIN instance)
        {
            // Omitted for SUCCESS because every reader restores SUCCESS when field 1 is absent.
            if (instance.result != RESULT.SUCCESS)
            {
                stream.WriteByte(8);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.result);
            }

            if (instance.Group != null)
            {
                stream.WriteByte(18);
                // The group is written to a scratch stream so that its length is known before its
                // bytes are copied out.
                using (MemoryStream msInner = new MemoryStream())
                {
                    _GROUP_CHAT.Serialize(msInner, instance.Group);
                    // The length is taken after the inner Serialize finishes, so the prefix
                    // matches exactly the bytes that WriteTo copies.
                    ProtocolParser.WriteUInt32(stream, (uint)msInner.Length);
                    msInner.WriteTo(stream);
                }
            }
        }
		
		public static byte[] SerializeToBytes(GC_GROUP_JOIN instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
		
        public static void SerializeLengthDelimited(Stream stream, GC_GROUP_JOIN instance)
        {
            // Example: an instance with result SUCCESS and a group whose body is 3 bytes produces
            // a 5-byte body, 12 03 plus those 3 bytes, and is written with the prefix 05.
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
	}	
}
