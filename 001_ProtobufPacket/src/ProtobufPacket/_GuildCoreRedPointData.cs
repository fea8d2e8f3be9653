/*
 * Encodes and decodes a message holding a repeated embedded message in protocol buffer wire
 * format. Each _GuildCoreRedPoint entry is written as field 1 with length-delimited wire type: the
 * tag, then a varint length, then the entry's bytes. Decoding appends one entry per tag-10
 * occurrence, handing the stream to _GuildCoreRedPoint.DeserializeLengthDelimited for each one.
 * The list is created with the object, and the Deserialize overloads replace it only if it has
 * been set to null. Serialize ignores has_GuildCoreRedPoints and writes whatever the list holds,
 * so an empty list produces zero bytes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

#pragma warning disable 1591, 0612, 3021
namespace ProtobufPacket
{
	[global::System.Serializable]
	public class _GuildCoreRedPointData
	{
		
		/// <summary>
		/// Turned true only by the GuildCoreRedPoints setter. Adding items to the list does not
		/// touch it, so a decoded instance whose list was never replaced reports false even when it
		/// holds entries.
		/// </summary>
		bool m_isHave_GuildCoreRedPoints;
		/// <summary>
		/// The initializer gives each new instance an empty list while the has_ flag is still
		/// false.
		/// </summary>
		private global::System.Collections.Generic.List<_GuildCoreRedPoint> m_GuildCoreRedPoints = new System.Collections.Generic.List<_GuildCoreRedPoint>();
		public _GuildCoreRedPointData()
		{
		}

        public static _GuildCoreRedPointData Deserialize(Stream stream)
        {
            _GuildCoreRedPointData instance = new _GuildCoreRedPointData();
            Deserialize(stream, instance);
            return instance;
        }

        public static _GuildCoreRedPointData DeserializeLengthDelimited(Stream stream)
        {
            _GuildCoreRedPointData instance = new _GuildCoreRedPointData();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static _GuildCoreRedPointData DeserializeLength(Stream stream, int length)
        {
            _GuildCoreRedPointData instance = new _GuildCoreRedPointData();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static _GuildCoreRedPointData Deserialize(byte[] buffer)
        {
            _GuildCoreRedPointData instance = new _GuildCoreRedPointData();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
		
		/// <summary>
		/// Entries decoded here are appended to whatever the given instance's list already holds,
		/// so reusing an instance accumulates entries.
		/// </summary>
		public static _GuildCoreRedPointData Deserialize(byte[] buffer, _GuildCoreRedPointData instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

        public static _GuildCoreRedPointData Deserialize(Stream stream, _GuildCoreRedPointData instance)
        {
			// Covers a caller having assigned null; replacing the list through the setter also
			// sets the has_ flag.
			if(instance.GuildCoreRedPoints == null)
				instance.GuildCoreRedPoints = new List<_GuildCoreRedPoint>();
            while (true)
            {
                int i = stream.ReadByte();
                switch (i)
                {
                    case -1:
                        return instance;
                    // Tag 10 is field 1 with wire type 2 ((1 << 3) | 2), the length-delimited form
                    // used for embedded messages. Each occurrence adds one entry, in stream order.
                    case 10:

                        instance.GuildCoreRedPoints.Add(_GuildCoreRedPoint.DeserializeLengthDelimited(stream));
                        continue;

                    // Unknown tags, including field 1 sent with another wire type, are parsed as
                    // keys and skipped.
                    default:
                        Key key = ProtocolParser.ReadKey((byte)i, stream);
                        switch (key.Field)
                        {
                            // Protocol buffers forbid field number 0, so it signals corrupt input
                            // or a read from the wrong offset.
                            case 0:
                                throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        }
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
        }

        public static _GuildCoreRedPointData DeserializeLengthDelimited(Stream stream, _GuildCoreRedPointData instance)
        {
			if(instance.GuildCoreRedPoints == null)
				instance.GuildCoreRedPoints = new List<_GuildCoreRedPoint>();
            // The prefix becomes an absolute end position: a prefix of 20 with Position then at 3
            // stops at 23. Nested entry reads advance the same stream, so their bytes count toward
            // the limit.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    // Ending exactly on the limit is normal; passing it means an entry ran beyond
                    // the declared length.
                    if (stream.Position == limit)
                        break;
                    else
                        throw new InvalidOperationException("Read past max limit");
                }
                int i = stream.ReadByte();
                switch (i)
                {
                    // The stream ending before the limit contradicts the prefix, so it throws
                    // instead of returning a partial list.
                    case -1:
                        throw new System.IO.EndOfStreamException();

                    case 10:

                        instance.GuildCoreRedPoints.Add(_GuildCoreRedPoint.DeserializeLengthDelimited(stream));
                        continue;

                    default:
                        Key key = ProtocolParser.ReadKey((byte)i, stream);
                        switch (key.Field)
                        {
                            case 0:
                                throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        }
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }

        public static _GuildCoreRedPointData DeserializeLength(Stream stream, int length, _GuildCoreRedPointData instance)
        {
			if(instance.GuildCoreRedPoints == null)
				instance.GuildCoreRedPoints = new List<_GuildCoreRedPoint>();
            // Same bounded loop as DeserializeLengthDelimited, with the byte count coming from the
            // caller instead of a prefix.
            long limit = stream.Position + length;
            while (true)
            {
                if (stream.Position >= limit)
                {
                    if (stream.Position == limit)
                        break;
                    else
                        throw new InvalidOperationException("Read past max limit");
                }
                int i = stream.ReadByte();
                switch (i)
                {
                    case -1:
                        throw new System.IO.EndOfStreamException();

                    case 10:

                        instance.GuildCoreRedPoints.Add(_GuildCoreRedPoint.DeserializeLengthDelimited(stream));
                        continue;

                    default:
                        Key key = ProtocolParser.ReadKey((byte)i, stream);
                        switch (key.Field)
                        {
                            case 0:
                                throw new Exception("Invalid field id: 0, something went wrong in the stream");
                        }
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }

            return instance;
        }

		
		public static void Serialize(Stream stream, _GuildCoreRedPointData instance)
		{

		    // A null list writes nothing at all, the same output as an empty one.
		    if (instance.GuildCoreRedPoints != null)
		    {
                foreach (_GuildCoreRedPoint entry in instance.GuildCoreRedPoints)
                {
                    stream.WriteByte((byte)10);
                    // Each entry is serialized into its own buffer first because its length has to
                    // come before its bytes on the wire.
                    using (var ms = new MemoryStream())
                    {
                        _GuildCoreRedPoint.Serialize(ms, entry);
                        uint n = (uint)ms.Length;
                        ProtocolParser.WriteUInt32(stream, n);
                        // GetBuffer returns the MemoryStream's internal array, which can be longer
                        // than the data written, so only the first n bytes are copied.
                        stream.Write(ms.GetBuffer(), 0, (int) n);
                    }
                }
            }
		}
		
		public static byte[] SerializeToBytes(_GuildCoreRedPointData instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

        /// <summary>
        /// The whole body is built first so its total length can be written ahead of it as a
        /// varint.
        /// </summary>
        public static void SerializeLengthDelimited(Stream stream, _GuildCoreRedPointData instance)
        {
            byte[] buffer = _GuildCoreRedPointData.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
        public bool has_GuildCoreRedPoints
        {
            get{ return m_isHave_GuildCoreRedPoints;}
        }
        
        public global::System.Collections.Generic.List<_GuildCoreRedPoint> GuildCoreRedPoints
        {
            get { return m_GuildCoreRedPoints; }
            
            set
            {
                m_GuildCoreRedPoints = value;
                // The flag is set on any assignment, including null or an empty list.
                m_isHave_GuildCoreRedPoints = true;
            }
        }
    }

}
#pragma warning restore 1591, 0612, 3021
