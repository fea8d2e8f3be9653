/*
 * Encodes and decodes a message with two fields. Field 1 (tag byte 10) is a repeated list of
 * _FairRankItem records, and field 2 (tag byte 16) is an int position. All three deserialize loops
 * share one switch: the single-byte tags of the known fields are handled directly, and any other
 * key goes through ReadKey and SkipKey. Deserializing into an existing instance merges into it:
 * items are appended to RankList and PlayerPos is overwritten. Serialize writes the list entries
 * first, each with its own tag and length prefix, and then PlayerPos only when its flag is set.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
    [global::System.Serializable]
    public class GC_FAIR_RANK
    {
        public GC_FAIR_RANK() {}
        /// <summary>
        /// These presence flags are only ever set, by the property setters. Nothing in this class
        /// clears them.
        /// </summary>
        private bool m_isHave_RankList;
        private bool m_isHave_PlayerPos;
        private int m_PlayerPos;
        /// <summary>
        /// Starts as an empty list without setting m_isHave_RankList, so has_RankList stays false
        /// until RankList is assigned. Calling Add on the list never changes the flag.
        /// </summary>
        private List<_FairRankItem> m_RankList = new List<_FairRankItem>();
        public static GC_FAIR_RANK Deserialize(Stream stream)
        {
            GC_FAIR_RANK instance = new GC_FAIR_RANK();
            GC_FAIR_RANK.Deserialize(stream, instance);
            return instance;
        }
    
        public static GC_FAIR_RANK DeserializeLengthDelimited(Stream stream)
        {
            GC_FAIR_RANK instance = new GC_FAIR_RANK();
            GC_FAIR_RANK.DeserializeLengthDelimited(stream, instance);
            return instance;
        }
        public static GC_FAIR_RANK DeserializeLength(Stream stream, int length)
        {
            GC_FAIR_RANK instance = new GC_FAIR_RANK();
            GC_FAIR_RANK.DeserializeLength(stream, length, instance);
            return instance;
        }
        
        public static GC_FAIR_RANK Deserialize(byte[] buffer)
        {
            GC_FAIR_RANK instance = new GC_FAIR_RANK();
            using (var ms = new MemoryStream(buffer))
                GC_FAIR_RANK.Deserialize(ms, instance);
            return instance;
        }
        public static GC_FAIR_RANK Deserialize(byte[] buffer, GC_FAIR_RANK instance)
        {
            using (var ms = new MemoryStream(buffer))
                GC_FAIR_RANK.Deserialize(ms, instance);
            return instance;
        }
        public static GC_FAIR_RANK Deserialize(Stream stream, GC_FAIR_RANK instance)
        {
            // A null list can only come from assigning null through the setter. Replacing it here
            // keeps the Add calls below from throwing, and this assignment also sets has_RankList.
            if(instance.RankList == null)
                instance.RankList = new List<_FairRankItem>();
            while (true)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    break;
                switch(keyByte)
                {
                    // 10 is (1 << 3) | 2, meaning field 1 with the length-delimited wire type.
                    // Each occurrence appends one item, so repeated entries build up in stream
                    // order.
                    case 10:
                        instance.RankList.Add(_FairRankItem.DeserializeLengthDelimited(stream));
                        continue;
                    case 16:
                        // The varint is read as 64 bits and truncated to int. A negative value
                        // written by Serialize, such as -1, arrives as a ten-byte varint, and this
                        // cast turns it back into -1.
                        instance.PlayerPos = (int)ProtocolParser.ReadUInt64(stream);
                        continue;

            			// Lands here for keys of other fields and for keys longer than one byte.
            			// Field 0 is rejected, and any other value is skipped, so unknown fields
            			// do not stop parsing.
            			default:
            				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            				switch (key.Field)
            				{
            					case 0: throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            				}
            				
            				ProtocolParser.SkipKey(stream, key);
            				break;
            	}
            }
            
            
            return instance;
        }
        
        public static GC_FAIR_RANK DeserializeLengthDelimited(Stream stream, GC_FAIR_RANK instance)
        {
            if(instance.RankList == null)
                instance.RankList = new List<_FairRankItem>();
            // The absolute end is the varint prefix plus the position just after the prefix. A
            // prefix of 0 makes the loop run zero times.
            long limit = ProtocolParser.ReadUInt32(stream);
            limit += stream.Position;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
    
                switch(keyByte)
                {
                    case 10:
                        instance.RankList.Add(_FairRankItem.DeserializeLengthDelimited(stream));
                        continue;
                    case 16:
                        instance.PlayerPos = (int)ProtocolParser.ReadUInt64(stream);
                        continue;

            			default:
            				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            				switch (key.Field)
            				{
            					case 0: throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            				}
            				
            				ProtocolParser.SkipKey(stream, key);
            				break;
            	}
            }
            // Catches an item or skipped value that ended past the prefix's boundary, rather than
            // returning a partly overrun read.
            if (stream.Position != limit)
                throw new System.InvalidOperationException("Read past max limit");
            
            
            return instance;
        }
        
        public static GC_FAIR_RANK DeserializeLength(Stream stream, int length, GC_FAIR_RANK instance)
        {
            if(instance.RankList == null)
                instance.RankList = new List<_FairRankItem>();
            long limit = stream.Position + length;
            while (stream.Position < limit)
            {
                int keyByte = stream.ReadByte();
                if (keyByte == -1)
                    throw new System.IO.EndOfStreamException();
    
                switch(keyByte)
                {
                    case 10:
                        instance.RankList.Add(_FairRankItem.DeserializeLengthDelimited(stream));
                        continue;
                    case 16:
                        instance.PlayerPos = (int)ProtocolParser.ReadUInt64(stream);
                        continue;

            			default:
            				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
            				switch (key.Field)
            				{
            					case 0: throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
            				}
            				
            				ProtocolParser.SkipKey(stream, key);
            				break;
            	}
            }
            if (stream.Position != limit)
                throw new System.InvalidOperationException("Read past max limit");
            
            
            return instance;
        }
        
        public static void Serialize(Stream stream, GC_FAIR_RANK instance)
        {
        	// Tests for null rather than has_RankList, so the items are written whenever the list
        	// holds any, even if the flag is false.
        	if (instance.RankList != null)
        	{
                foreach (var elem in instance.RankList)
        		{
                    stream.WriteByte(10);
                    // Each item is first written to a scratch stream, because its byte length must
                    // appear before its body.
                    using (var ms = new MemoryStream())
                    {
                        _FairRankItem.Serialize(ms, elem);
            			uint length = (uint)ms.Length;
                        ProtocolParser.WriteUInt32(stream, length);
                        // GetBuffer exposes the stream's internal array, which can be larger than
                        // the data written. Only the first length bytes are copied.
                        stream.Write(ms.GetBuffer(), 0, (int)length);
                    }
        				
        		}
        	}
        	// For example, PlayerPos = 3 with an empty list serializes to the two bytes 0x10 0x03.
        	if (instance.has_PlayerPos)
        	{
                stream.WriteByte(16);
                // Casting to ulong sign-extends negative values. The (int) cast on the read side
                // reverses this.
                ProtocolParser.WriteUInt64(stream, (ulong)instance.PlayerPos);
        	}
        }
        public static byte[] SerializeToBytes(GC_FAIR_RANK instance)
        {
            using (var ms = new MemoryStream())
            {
                Serialize(ms, instance);
                return ms.ToArray();
            }
        }
        public static void SerializeLengthDelimited(Stream stream, GC_FAIR_RANK instance)
        {
            // The whole message is built first, so its byte count is known before the prefix is
            // written.
            var data = GC_FAIR_RANK.SerializeToBytes(instance);
            ProtocolParser.WriteUInt32(stream, (uint)data.Length);
            stream.Write(data, 0, data.Length);
        }
    
        public bool has_RankList
        {
            get{ return m_isHave_RankList;}
        
        }
        public List<_FairRankItem> RankList
        {
            get { return m_RankList;}
            set {
                m_RankList = value;
            	m_isHave_RankList = true;}
        }
        public bool has_PlayerPos
        {
            get{ return m_isHave_PlayerPos;}
        
        }
        public int PlayerPos
        {
            get { return m_PlayerPos;}
            set {
                m_PlayerPos = value;
            	m_isHave_PlayerPos = true;}
        }
    
    }
    
}
