/*
 * Converts a group-create reply between its object form and protocol-buffer bytes. It holds a
 * RESULT code as field 1 (a varint) and a nested _GROUP_CHAT as field 2, carried length-delimited.
 * Every reader first sets result to SUCCESS, so an absent field means success. Serialize in turn
 * omits result when it equals SUCCESS, so both sides agree on that default. The nested group is
 * handled by _GROUP_CHAT's own length-delimited reader and serializer, and the three stream loops
 * differ only in where they stop: end of stream, a UInt32 prefix, or a caller-supplied length.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{	
	[Serializable]
	public class GC_GROUP_CREATE
	{
		/// <summary>
		/// Raised by the result setter. Every deserializer assigns SUCCESS first, so has_result is
		/// true after any read, whatever the bytes held.
		/// </summary>
		private bool m_isHave_result;
		private RESULT m_result;

		private bool m_isHave_Group;
		/// <summary>
		/// Starts null. Serialize writes field 2 only when this is non-null and does not look at
		/// m_isHave_Group.
		/// </summary>
		private _GROUP_CHAT m_Group = null;

        public GC_GROUP_CREATE() 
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
            set { m_Group = value; m_isHave_Group = true; }
		}
        
		public static GC_GROUP_CREATE Deserialize(Stream stream)
        {
            GC_GROUP_CREATE instance = new GC_GROUP_CREATE();
			Deserialize(stream, instance);
            return instance;
        }

        public static GC_GROUP_CREATE DeserializeLengthDelimited(Stream stream)
        {
            GC_GROUP_CREATE instance = new GC_GROUP_CREATE();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        
		public static GC_GROUP_CREATE DeserializeLength(Stream stream, int length)
        {
            GC_GROUP_CREATE instance = new GC_GROUP_CREATE();
            DeserializeLength(stream, length, instance);
            return instance;
        }
		
        public static GC_GROUP_CREATE Deserialize(byte[] buffer)
        {
            GC_GROUP_CREATE instance = new GC_GROUP_CREATE();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static GC_GROUP_CREATE Deserialize(byte[] buffer, GC_GROUP_CREATE instance)
        {
            using (var ms = new MemoryStream(buffer))
            {
                Deserialize(ms, instance);
            }
            return instance;
        }
        		
		public static GC_GROUP_CREATE Deserialize(Stream stream, GC_GROUP_CREATE instance)
        {
            // Setting the default before reading makes a message without field 1 yield SUCCESS. It
            // also overwrites any earlier result held by a reused instance.
            instance.result = RESULT.SUCCESS;
            while (true)
            {
                int b = stream.ReadByte();
                if (b == -1)
                    break;
                switch (b)
                {
                    case 8:
                        // The varint is cast directly to RESULT, so a number the enum does not
                        // name is kept as a raw value.
                        instance.result = (RESULT)ProtocolParser.ReadUInt64(stream);
                        continue;
                    // Tag 18 is field 2 with wire type 2 (2 << 3 | 2), which marks a
                    // length-prefixed nested message.
                    case 18:
                        // The first occurrence creates the group. A repeated occurrence merges
                        // into the existing object through _GROUP_CHAT's instance overload instead
                        // of replacing it.
                        if (instance.Group == null)
							instance.Group = _GROUP_CHAT.DeserializeLengthDelimited(stream);
                        else
							_GROUP_CHAT.DeserializeLengthDelimited(stream, instance.Group);
                        continue;

                    default:

                        // Other keys go to ReadKey, which may consume more bytes for large field
                        // numbers. Their values are skipped, so fields this class does not know
                        // are passed over.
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

        public static GC_GROUP_CREATE DeserializeLengthDelimited(Stream stream, GC_GROUP_CREATE instance)
        {
            instance.result = RESULT.SUCCESS;
            // Reads the body size prefix. limit is the absolute position where this reply ends,
            // and the nested group read must also finish within it.
            long length = ProtocolParser.ReadUInt32(stream);
            long limit = stream.Position + length;
            while (true)
            {
                // Landing exactly on limit ends the reply. Passing it means a value overran the
                // declared size, and the input is rejected.
                if (stream.Position >= limit)
                    if (stream.Position == limit)
                        break;
                    else
                         throw new System.InvalidOperationException("Read past max limit");
                

                int b = stream.ReadByte();
                // Running out of bytes before the limit is an error here, unlike in the unbounded
                // loop.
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


        public static GC_GROUP_CREATE DeserializeLength(Stream stream, int length, GC_GROUP_CREATE instance)
        {
            instance.result = RESULT.SUCCESS;
            // No prefix is read, because the caller passes the body length directly.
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
		
		public static void Serialize(Stream stream, GC_GROUP_CREATE instance)
        {
            // SUCCESS is the default on the reading side, so it is left out. Any other code is
            // written as a varint.
            if (instance.result != RESULT.SUCCESS)
            {
                stream.WriteByte(8);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.result);
            }

            if (instance.Group != null)
            {
                stream.WriteByte(18);
                // The group is serialized into a scratch stream first because its byte length has
                // to be written before it. Example: a 5-byte group body is written as 12 05
                // followed by those 5 bytes.
                using (MemoryStream msInner = new MemoryStream())
                {
                    _GROUP_CHAT.Serialize(msInner, instance.Group);
                    ProtocolParser.WriteUInt32(stream, (uint)msInner.Length);
                    msInner.WriteTo(stream);
                }
            }
        }
		
		public static byte[] SerializeToBytes(GC_GROUP_CREATE instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
		
        public static void SerializeLengthDelimited(Stream stream, GC_GROUP_CREATE instance)
        {
            // Example: with result SUCCESS and Group null the body is empty, so only the prefix 00
            // is written.
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
	}	
}
