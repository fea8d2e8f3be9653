/*
 * Encodes and decodes a message made of a repeated integer list and one optional integer in the
 * protocol buffers wire format, using ProtocolParser. The decoding overloads share three loop
 * shapes: read to end of stream, read after a varint length prefix, or read a byte count the
 * caller gives. Tag 8 (field 1) appends one value to PaperCount, tag 16 (field 2) sets
 * AugurMemberCount, and other fields are skipped. Serialize writes each list element under its own
 * tag and writes the count only when it was set.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [System.Serializable]
    public class _DrawCard
    {
        /// <summary>
        /// Raised only by assigning the PaperCount property, not by adding to the list; Serialize
        /// goes by the list's contents instead.
        /// </summary>
        private bool m_isHave_PaperCount;
        
        /// <summary>
        /// Starts as an empty list, so a new instance can be decoded into or serialized without
        /// setup.
        /// </summary>
        private List<int> m_PaperCount = new List<int>();
        
        private bool m_isHave_AugurMemberCount;
        
        private int m_AugurMemberCount;

        public _DrawCard()
        {
        }

        public static _DrawCard Deserialize(System.IO.Stream stream)
        {
            _DrawCard instance = new _DrawCard();
            Deserialize(stream, instance);
            return instance;
        }

        public static _DrawCard DeserializeLengthDelimited(System.IO.Stream stream)
        {
            _DrawCard instance = new _DrawCard();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }

        public static _DrawCard DeserializeLength(System.IO.Stream stream, int length)
        {
            _DrawCard instance = new _DrawCard();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static _DrawCard Deserialize(byte[] buffer)
        {
            _DrawCard instance = new _DrawCard();
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Decoding into an existing instance appends to its current PaperCount, so reusing an
        /// instance mixes old and new elements unless the list is cleared first.
        /// </summary>
        public static _DrawCard Deserialize(byte[] buffer, _DrawCard instance)
        {
            using (var ms = new System.IO.MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        public static _DrawCard Deserialize(System.IO.Stream stream, _DrawCard instance)
        {
            // Replaces a null list; because this goes through the setter, it also raises
            // has_PaperCount.
            if(instance.PaperCount == null)
                instance.PaperCount = new List<int>();
            while (true)
            {
                int num = stream.ReadByte();
                if (num == -1)
                    break;
                switch (num)
                {
                    case 8:
                        // Each occurrence of tag 8 adds one element, so elements keep stream
                        // order, and a value that appears twice is kept twice.
                        instance.PaperCount.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 16:
                        // If field 2 appears more than once, only its last value is kept.
                        instance.AugurMemberCount = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                // Any other byte is completed into a full key and skipped, so unknown fields leave
                // the list and count untouched.
                Key key = ProtocolParser.ReadKey((byte)num, stream);
                uint field = key.Field;
                // Field 0 cannot appear in valid protocol buffers data and means the stream is
                // misaligned or corrupt.
                if ((int)field == 0)
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static _DrawCard DeserializeLengthDelimited(System.IO.Stream stream, _DrawCard instance)
        {
            if(instance.PaperCount == null)
                instance.PaperCount = new List<int>();
            // The varint length prefix plus the current position gives an absolute end offset, so
            // the stream must support Position.
            long num = (long) ProtocolParser.ReadUInt32(stream);
            num += stream.Position;
            while (true)
            {
                // Stopping exactly at the end offset completes the message, while overshooting it
                // means a field ran past the declared length.
                if (stream.Position >= num)
                {
                    if (stream.Position == num)
                        break;
                    throw new System.InvalidOperationException("Read past max limit");
                }
                int num2 = stream.ReadByte();
                // Running out of bytes before the declared end is an error in the bounded loops,
                // unlike in the read-to-end loop.
                if (num2 == -1)
                    throw new System.IO.EndOfStreamException();
                switch (num2)
                {
                    case 8:
                        instance.PaperCount.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 16:
                        instance.AugurMemberCount = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                Key key = ProtocolParser.ReadKey((byte)num2, stream);
                uint field = key.Field;
                if ((int)field == 0)
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        public static _DrawCard DeserializeLength(System.IO.Stream stream, int length, _DrawCard instance)
        {
            if(instance.PaperCount == null)
                instance.PaperCount = new List<int>();
            // The caller supplies the byte count; with length 0 only the null check runs.
            long num = stream.Position + (long)length;
            while (true)
            {
                if (stream.Position >= num)
                {
                    if (stream.Position == num)
                        break;
                    throw new System.InvalidOperationException("Read past max limit");
                }
                int num2 = stream.ReadByte();
                if (num2 == -1)
                    throw new System.IO.EndOfStreamException();
                switch (num2)
                {
                    case 8:
                        instance.PaperCount.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 16:
                        instance.AugurMemberCount = (int)ProtocolParser.ReadUInt64(stream);
                        continue;
                }
                Key key = ProtocolParser.ReadKey((byte)num2, stream);
                uint field = key.Field;
                if ((int)field == 0)
                    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                ProtocolParser.SkipKey(stream, key);
            }
            return instance;
        }

        /// <summary>
        /// For PaperCount [2, 7] with AugurMemberCount 4, the output is 08 02 08 07 10 04. An empty
        /// list with an unset count produces no bytes at all.
        /// </summary>
        public static void Serialize(System.IO.Stream stream, _DrawCard instance)
        {
            // A null list is skipped rather than written, so it serializes the same as an empty
            // one.
            if (instance.PaperCount != null)
            {
                foreach (int item in instance.PaperCount)
                {
                    stream.WriteByte((byte)8);
                    // Negative elements are sign-extended to 64 bits and take ten bytes each, and
                    // decoding truncates them back to the same int.
                    ProtocolParser.WriteUInt64(stream, (ulong)item);
                }
            }
            // Unlike the list, the count is left out when it was never assigned, so a decoder sees
            // it as absent rather than 0.
            if (instance.has_AugurMemberCount)
            {
                stream.WriteByte((byte)16);
                ProtocolParser.WriteUInt64(stream, (ulong)instance.AugurMemberCount);
            }
        }

        public static byte[] SerializeToBytes(_DrawCard instance)
        {
            using (var ms = new System.IO.MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Builds the body first so its byte length can be written as the varint prefix. An empty
        /// message becomes the single byte 00.
        /// </summary>
        public static void SerializeLengthDelimited(System.IO.Stream stream, _DrawCard instance)
        {
            byte[] bytes = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint) bytes.Length);
            stream.Write(bytes, 0, bytes.Length);
        }

        public bool has_PaperCount
        {
            get{ return this.m_isHave_PaperCount;}
        }

        public List<int> PaperCount
        {
            get { return this.m_PaperCount; }
            // Replacing the list marks it present even when the new list is empty or null.
            set
            {
                this.m_PaperCount = value;
                this.m_isHave_PaperCount = true;
            }
        }
        

        public bool has_AugurMemberCount
        {
            get{ return this.m_isHave_AugurMemberCount;}
        }

        public int AugurMemberCount
        {
            get { return this.m_AugurMemberCount; }
            // Any assignment, including 0, makes Serialize write field 2.
            set
            {
                this.m_AugurMemberCount = value;
                this.m_isHave_AugurMemberCount = true;
            }
        }
    }
}
