/*
 * Encodes and decodes a message in the protocol buffer wire format with three fields: a repeated
 * integer list packindex (field 1), a repeated list of nested _ITEM messages (field 2) and a bool
 * fullsync (field 3). The deserializers append to the lists of the instance they are given,
 * creating lists only when null, and decode each nested entry through
 * _ITEM.DeserializeLengthDelimited. Serialize writes every list element under its own key and each
 * nested message with a varint length prefix. fullsync is always written, while list fields are
 * omitted when null.
 */
using System;
using System.IO;
using System.Collections.Generic;

using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [Serializable]
    public class GC_ITEM_UPDATE
    {
        public GC_ITEM_UPDATE()
        {
        }

#region Initialize
        public static GC_ITEM_UPDATE Deserialize(Stream stream)
        {
            GC_ITEM_UPDATE instance = new GC_ITEM_UPDATE();
            Deserialize(stream, instance);
            return instance;
        }

        public static GC_ITEM_UPDATE DeserializeLengthDelimited(Stream stream)
        {
            GC_ITEM_UPDATE instance = new GC_ITEM_UPDATE();
            DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static GC_ITEM_UPDATE DeserializeLength(Stream stream, int length)
        {
            GC_ITEM_UPDATE instance = new GC_ITEM_UPDATE();
            DeserializeLength(stream, length, instance);
            return instance;
        }

        public static GC_ITEM_UPDATE Deserialize(byte[] buffer)
        {
            GC_ITEM_UPDATE instance = new GC_ITEM_UPDATE();
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }

        /// <summary>
        /// Because values are appended, an instance that already holds entries ends up with its old
        /// entries followed by the decoded ones.
        /// </summary>
        public static GC_ITEM_UPDATE Deserialize(byte[] buffer, GC_ITEM_UPDATE instance)
        {
            using (MemoryStream ms = new MemoryStream(buffer))
                return Deserialize(ms, instance);
        }

		public static GC_ITEM_UPDATE Deserialize(Stream stream, GC_ITEM_UPDATE instance)
		{
            // Lists are made non-null before the loop because the cases below call Add on them.
            // The field initializers already supply lists, so this matters only if null was
            // assigned.
            if(instance.packindex == null)
                instance.packindex = new List<int>();
            if(instance.item == null)
                instance.item = new List<_ITEM>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					break;
				}

                switch (keyByte)
                {
                    // Key 8 is field 1 as a varint, one element per key. A list encoded as a
                    // single length-delimited block would use key 10 and fall to the skip path
                    // below.
                    case 8:
                        instance.packindex.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    // Key 18 is field 2 with wire type 2; _ITEM.DeserializeLengthDelimited
                    // receives the stream positioned at the length prefix that follows the key.
                    case 18:
                        instance.item.Add(_ITEM.DeserializeLengthDelimited(stream));
                        continue;
                    case 24:
                        // Key 24 is field 3 as a varint; a repeated occurrence overwrites the
                        // earlier value.
                        instance.fullsync = ProtocolParser.ReadBool(stream);
                        continue;
                }
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if(key.Field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);
			}
            return instance;
		}

	    public static GC_ITEM_UPDATE DeserializeLengthDelimited(Stream stream, GC_ITEM_UPDATE instance)
        {
            if(instance.packindex == null)
                instance.packindex = new List<int>();
            if(instance.item == null)
                instance.item = new List<_ITEM>();
        	long limit = (long)ProtocolParser.ReadUInt32(stream);
        	limit += stream.Position;
        	// Elements are appended while Position is below the end offset built from the prefix,
        	// so the stream must support Position.
        	while(stream.Position < limit)
        	{
                int keyByte = stream.ReadByte();
                if (keyByte == -1) throw new EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.packindex.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 18:
                        instance.item.Add(_ITEM.DeserializeLengthDelimited(stream));
                        continue;
                    case 24:
                        instance.fullsync = ProtocolParser.ReadBool(stream);
                        continue;
                }
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if(key.Field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);
            }

            // A nested item or varint that ended beyond the prefix's limit lands here and throws
            // rather than returning a partial message.
            if(stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
            return instance;
        }

		public static GC_ITEM_UPDATE DeserializeLength(Stream stream, int length, GC_ITEM_UPDATE instance)
		{
            if(instance.packindex == null)
                instance.packindex = new List<int>();
            if(instance.item == null)
                instance.item = new List<_ITEM>();
            // Length is a byte count measured from the current Position; lists already present on
            // the instance are kept and gain the new entries.
            long limit = stream.Position + length;
            while(stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1) throw new EndOfStreamException();
                switch (keyByte)
                {
                    case 8:
                        instance.packindex.Add((int)ProtocolParser.ReadUInt64(stream));
                        continue;
                    case 18:
                        instance.item.Add(_ITEM.DeserializeLengthDelimited(stream));
                        continue;
                    case 24:
                        instance.fullsync = ProtocolParser.ReadBool(stream);
                        continue;
                }
                
                Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if(key.Field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
                                
                ProtocolParser.SkipKey(stream, key);
            }
            if(stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
            return instance;
		}

#endregion

#region Serialize

        public static void Serialize(Stream stream, GC_ITEM_UPDATE instance)
        {
                // Each element gets its own 0x08 key, so indices 1, 2, 3 become 08 01 08 02 08 03;
                // an empty list writes nothing.
                if(instance.packindex != null)
                {
                    foreach (var item in instance.packindex)
                    {
                        stream.WriteByte(0x8);
                        ProtocolParser.WriteUInt64(stream, (ulong)item);
                    }

                }

                if(instance.item != null)
                {
                    foreach (var item in instance.item)
                    {
                        // 0x12 is field 2, length-delimited. The element is serialized into a
                        // scratch stream first because its length must be written before its
                        // bytes.
                        stream.WriteByte(0x12);
                        using (var ms2 = new MemoryStream())
                        {
                            _ITEM.Serialize(ms2, item);
                            uint itemSize = (uint)ms2.Length;
                            ProtocolParser.WriteUInt32(stream, itemSize);
                            // GetBuffer can return more capacity than was written, so only
                            // itemSize bytes, taken from Length, are copied.
                            stream.Write(ms2.GetBuffer(), 0, (int)itemSize);
                        }
                    }

                }

            // Written even when has_fullsync is false, so the output always ends with key 0x18 and
            // the bool value.
            stream.WriteByte(0x18);
            ProtocolParser.WriteBool(stream, instance.fullsync);
        }
        
        public static byte[] SerializeToBytes(GC_ITEM_UPDATE instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(Stream stream, GC_ITEM_UPDATE instance)
        {
            // The body is built first so its byte count can be written as the varint prefix ahead
            // of it.
            byte[] buffer = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
            stream.Write(buffer, 0, buffer.Length);
        }
#endregion

        #region Properties


        /// <summary>
        /// Adding to packindex through the getter leaves this false. It becomes true only when a
        /// list is assigned through the setter, which the deserializers do only when the list was
        /// null.
        /// </summary>
        private bool m_isHave_packindex;
        public bool has_packindex
        {
            get { return m_isHave_packindex; }
        }

        /// <summary>
        /// Initialized non-null, so callers can Add to a fresh instance without assigning a list
        /// first.
        /// </summary>
        private List<int> m_packindex = new List<int>();
        public List<int> packindex
        {
            get { return m_packindex;}
            set
            {
                m_packindex = value;
                m_isHave_packindex = true;
            }
        }


        private bool m_isHave_item;
        public bool has_item
        {
            get { return m_isHave_item; }
        }

        private List<_ITEM> m_item = new List<_ITEM>();
        public List<_ITEM> item
        {
            get { return m_item;}
            set
            {
                m_item = value;
                m_isHave_item = true;
            }
        }


        /// <summary>
        /// Set by the fullsync setter, which every deserializer calls when key 24 appears.
        /// </summary>
        private bool m_isHave_fullsync;
        public bool has_fullsync
        {
            get { return m_isHave_fullsync; }
        }

        private bool m_fullsync;
        public bool fullsync
        {
            get { return m_fullsync; }
            set
            {
                m_fullsync = value;
                m_isHave_fullsync = true;
            }
        }
        #endregion
    }
}
