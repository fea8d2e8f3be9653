/*
 * Carries a repeated list of buff entries and converts it to and from protobuf wire bytes, with
 * each entry nested as a length-delimited _DefenderBuff message under field 1. Reading adds one
 * element to the existing list for each time the field appears, and hands each element's bytes to
 * _DefenderBuff.DeserializeLengthDelimited. Writing serializes each element into a temporary
 * buffer to learn its length before writing it out. As in the other messages, the three readers
 * differ only in where they stop: at the end of the stream, at a length prefix, or at a byte count
 * the caller gives.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
	[System.Serializable]
	public class GC_DEFENDER_BUFF_UPDATE
	{
		
		/// <summary>
		/// Only the BuffList setter raises this flag. Adding to the list, or deserializing into a
		/// list that is not null, leaves it unchanged, and Serialize does not check it.
		/// </summary>
		private bool m_isHave_BuffList;	
		/// <summary>
		/// Starts as an empty list so callers can Add without assigning a list first.
		/// </summary>
		private List<_DefenderBuff> m_BuffList = new List<_DefenderBuff>();
		public bool has_BuffList{
			get{
				return m_isHave_BuffList;
			}
		}
		///<summary>
        /// 列表buff信息
        ///</summary>
		public List<_DefenderBuff> BuffList {
			get
			{
				return m_BuffList;
			}
			set
			{
				m_BuffList = value;
				m_isHave_BuffList = true;
			}
		}
		public static GC_DEFENDER_BUFF_UPDATE Deserialize (Stream stream)
        {
            GC_DEFENDER_BUFF_UPDATE instance = new GC_DEFENDER_BUFF_UPDATE ();
            Deserialize (stream, instance);
            return instance;
        }
        
        public static GC_DEFENDER_BUFF_UPDATE DeserializeLengthDelimited (Stream stream)
        {
            GC_DEFENDER_BUFF_UPDATE instance = new GC_DEFENDER_BUFF_UPDATE ();
            DeserializeLengthDelimited (stream, instance);
            return instance;
        }
        
        public static GC_DEFENDER_BUFF_UPDATE DeserializeLength (Stream stream, int length)
        {
            GC_DEFENDER_BUFF_UPDATE instance = new GC_DEFENDER_BUFF_UPDATE ();
            DeserializeLength (stream, length, instance);
            return instance;
        }
        
        public static GC_DEFENDER_BUFF_UPDATE Deserialize (byte[] buffer)
        {
            GC_DEFENDER_BUFF_UPDATE instance = new GC_DEFENDER_BUFF_UPDATE ();
            using (var ms = new MemoryStream(buffer))
                Deserialize (ms, instance);
            return instance;
        }
        
        public static GC_DEFENDER_BUFF_UPDATE Deserialize (byte[] buffer, GC_DEFENDER_BUFF_UPDATE instance)
        {
            using (var ms = new MemoryStream(buffer))
                Deserialize(ms, instance);
            return instance;
        }
        
        public static GC_DEFENDER_BUFF_UPDATE Deserialize(Stream stream, GC_DEFENDER_BUFF_UPDATE instance)
        {
            // Covers a list the caller set to null. Assigning through the setter here also raises
            // has_BuffList.
            if(instance.BuffList == null)
                instance.BuffList = new List<_DefenderBuff>();
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                {
                    break;
                }
                switch (keyByte)
                {
                    
                    // Key 10 is field 1 with wire type 2 (length-delimited). Each occurrence adds
                    // an item, so two entries in the stream give two list items. Deserializing
                    // into a reused instance adds to what it already holds.
                    case 10:
                        instance.BuffList.Add(_DefenderBuff.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        // Unknown keys are decoded in full and their values skipped, so fields
                        // other than field 1 are ignored.
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            return instance;
        }
        
        public static GC_DEFENDER_BUFF_UPDATE DeserializeLengthDelimited(Stream stream, GC_DEFENDER_BUFF_UPDATE instance)
        {
            if(instance.BuffList == null)
                instance.BuffList = new List<_DefenderBuff>();
            // The limit is the position after the prefix plus the prefixed size, so the stream
            // must expose Position.
            long length = ProtocolParser.ReadUInt32(stream);
            length += stream.Position;
            while (stream.Position < length)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    
                    case 10:
                        instance.BuffList.Add(_DefenderBuff.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            // Thrown when a nested element or a skipped field crossed the limit.
            if (stream.Position != length)
                throw new System.InvalidOperationException("Read past max limit");
            return instance;
        }
        
        public static GC_DEFENDER_BUFF_UPDATE DeserializeLength(Stream stream, int length, GC_DEFENDER_BUFF_UPDATE instance)
        {
            if(instance.BuffList == null)
                instance.BuffList = new List<_DefenderBuff>();
            // Bounded by a byte count the caller supplies instead of by a prefix.
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
                switch (keyByte)
                {
                    
                    case 10:
                        instance.BuffList.Add(_DefenderBuff.DeserializeLengthDelimited(stream));
                        continue;
                    default:
                        Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                        uint field = key.Field;
                        if (field == 0)
                            throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                        ProtocolParser.SkipKey(stream, key);
                        continue;
                }
            }
            if (stream.Position != limit)
                throw new System.InvalidOperationException("Read past max limit");
            return instance;
        }
        
        public static void Serialize(Stream stream, GC_DEFENDER_BUFF_UPDATE instance)
        {
            // A null or empty list writes no bytes at all, so it reads back as an empty list.
            if(instance.BuffList != null)
            {
                foreach(_DefenderBuff element in instance.BuffList)
                {
                    stream.WriteByte(10);
                    // Each element needs its own buffer because its length prefix must come before
                    // its bytes. A null element throws when Serialize reads its has_ImpactId.
                    using (var ms = new MemoryStream())
                    {
                        _DefenderBuff.Serialize(ms, element);
                        uint length = (uint)ms.Length;
                        ProtocolParser.WriteUInt32(stream, length);
                        // GetBuffer returns the stream's internal array, which can be longer than
                        // the data, so the write is limited to length bytes. Example: one buff
                        // with ImpactId 5 and Count 2 is written as 0A 04 08 05 10 02.
                        stream.Write(ms.GetBuffer(), 0, (int)length);
                    }
                }
            }
        }
        
        public static byte[] SerializeToBytes(GC_DEFENDER_BUFF_UPDATE instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(Stream stream, GC_DEFENDER_BUFF_UPDATE instance)
        {
            // Builds the whole body first so its size can be written before it as the varint
            // prefix.
            byte[] data = SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
	}
	
}
