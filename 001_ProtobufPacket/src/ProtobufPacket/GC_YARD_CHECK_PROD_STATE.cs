/*
 * Reads and writes a message with three fields: a YardProdState enum in field 1, a ulong Guid in
 * field 2, and a nested _YardPlayerData in field 3. The nested value is stored as a
 * length-delimited block. Decoding loops over key bytes, casts varints into the enum and ulong
 * properties, and hands field 3 to _YardPlayerData's length-delimited reader. Serialize always
 * writes State and Guid. It writes self only when non-null, after building it in a side buffer so
 * its length can be written ahead of it.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
    [global::System.Serializable]
    public class GC_YARD_CHECK_PROD_STATE
    {
		/// <summary>
		/// Each flag is set only through the matching property setter and is never reset.
		/// </summary>
		private bool m_isHave_State;
		private YardProdState m_State;
		private bool m_isHave_Guid;
		private ulong m_Guid;
		private bool m_isHave_self;
		/// <summary>
		/// Holds the nested message object, which is shared by reference with whoever assigned it.
		/// </summary>
		private _YardPlayerData m_self;
		public GC_YARD_CHECK_PROD_STATE() { }

		public static GC_YARD_CHECK_PROD_STATE Deserialize(Stream stream) {
			GC_YARD_CHECK_PROD_STATE instance = new GC_YARD_CHECK_PROD_STATE();
			GC_YARD_CHECK_PROD_STATE.Deserialize(stream, instance);
			return instance;
        }
		public static GC_YARD_CHECK_PROD_STATE DeserializeLengthDelimited(Stream stream) {
			GC_YARD_CHECK_PROD_STATE instance = new GC_YARD_CHECK_PROD_STATE();
			GC_YARD_CHECK_PROD_STATE.DeserializeLengthDelimited(stream, instance);
			return instance;
        }
		public static GC_YARD_CHECK_PROD_STATE DeserializeLength(Stream stream, int length) {
			GC_YARD_CHECK_PROD_STATE instance = new GC_YARD_CHECK_PROD_STATE();
			GC_YARD_CHECK_PROD_STATE.DeserializeLength(stream, length, instance);
			return instance;
        }

		public static GC_YARD_CHECK_PROD_STATE Deserialize(byte[] buffer) {
			GC_YARD_CHECK_PROD_STATE instance = new GC_YARD_CHECK_PROD_STATE();
			using (var ms = new MemoryStream(buffer))
				GC_YARD_CHECK_PROD_STATE.Deserialize(ms, instance);
			return instance;
		}

		public static GC_YARD_CHECK_PROD_STATE Deserialize(byte[] buffer, GC_YARD_CHECK_PROD_STATE instance)
		{
			using (var ms = new MemoryStream(buffer))
				GC_YARD_CHECK_PROD_STATE.Deserialize(ms, instance);
			return instance;
		}

		public static GC_YARD_CHECK_PROD_STATE Deserialize(Stream stream, GC_YARD_CHECK_PROD_STATE instance) 
		{
			// Runs until ReadByte returns -1, so every byte left in the stream is treated as part
			// of this message.
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;

				switch (keyByte)
				{
														case 8:
						// The varint is cast to the enum without checking it against the defined
						// members, so unknown numbers are kept as they are.
						instance.State = (YardProdState)ProtocolParser.ReadUInt64(stream);
						continue;
										case 16:
						// The ulong is stored directly, so no truncation happens for this field.
						instance.Guid = ProtocolParser.ReadUInt64(stream);
						continue;
										// 26 is field 3 with wire type 2, a length-prefixed block.
										case 26:
						// The first occurrence creates the nested object and sets has_self. A
						// later occurrence merges into that same object instead of replacing it.
						if (instance.self == null)
							instance.self = _YardPlayerData.DeserializeLengthDelimited(stream);
						else
							_YardPlayerData.DeserializeLengthDelimited(stream, instance.self);
						continue;
								}

				// Keys that need more than one byte, or fields other than 1 to 3, are read in full
				// and their values skipped.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static GC_YARD_CHECK_PROD_STATE DeserializeLengthDelimited(Stream stream, GC_YARD_CHECK_PROD_STATE instance)
		{
			// The outer prefix bounds the loop, while each nested self block is bounded by its own
			// inner prefix.
			long length = ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();

				switch (keyByte)
				{ 
														case 8:
						instance.State = (YardProdState)ProtocolParser.ReadUInt64(stream);
						continue;
										case 16:
						instance.Guid = ProtocolParser.ReadUInt64(stream);
						continue;
										case 26:
						if (instance.self == null)
							instance.self = _YardPlayerData.DeserializeLengthDelimited(stream);
						else
							_YardPlayerData.DeserializeLengthDelimited(stream, instance.self);
						continue;
								}

				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);
			}

			if (stream.Position != length)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}

		public static GC_YARD_CHECK_PROD_STATE DeserializeLength(Stream stream, int length, GC_YARD_CHECK_PROD_STATE instance)
		{
			// No prefix is read here; length counts the bytes from the current Position.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();

				switch (keyByte)
				{ 
														case 8:
						instance.State = (YardProdState)ProtocolParser.ReadUInt64(stream);
						continue;
										case 16:
						instance.Guid = ProtocolParser.ReadUInt64(stream);
						continue;
										case 26:
						if (instance.self == null)
							instance.self = _YardPlayerData.DeserializeLengthDelimited(stream);
						else
							_YardPlayerData.DeserializeLengthDelimited(stream, instance.self);
						continue;
								}

				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);
			}

			// Throws when the last value overran the stated length.
			if (stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}
		
		public static void Serialize(Stream stream, GC_YARD_CHECK_PROD_STATE instance)
		{
			// State and Guid are emitted even when their flags are false, so an untouched instance
			// still writes two fields with the values 0.
			stream.WriteByte(0x8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.State);
			stream.WriteByte(0x10);
			ProtocolParser.WriteUInt64(stream, instance.Guid);
			if (instance.self != null)
			{
			    stream.WriteByte(0x1a);
			    // The nested message goes to a temporary stream first because its byte count must
			    // be written before it; a 5-byte self body is written as 1A 05 followed by the 5
			    // bytes.
			    using (var m = new MemoryStream())
			    {
			         _YardPlayerData.Serialize(m, instance.self);
			 		uint length = (uint)m.Length;
					ProtocolParser.WriteUInt32(stream, length);
					m.WriteTo(stream);			   
                }
			}

		}

		public static byte[] SerializeToBytes(GC_YARD_CHECK_PROD_STATE instance)
		{
			using (var ms = new MemoryStream())
			{
				GC_YARD_CHECK_PROD_STATE.Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, GC_YARD_CHECK_PROD_STATE instance)
		{
			// The whole body, including any nested block, is built before the outer length is
			// known.
			byte[] buffer = GC_YARD_CHECK_PROD_STATE.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	
		
        public bool has_State
        {
            get{ return m_isHave_State; }
        }  
        public YardProdState State
        {
            get { return m_State; }
            set { 
				m_State = value;
				 m_isHave_State = true; }
        }

		
        public bool has_Guid
        {
            get{ return m_isHave_Guid; }
        }  
        public ulong Guid
        {
            get { return m_Guid; }
            set { 
				m_Guid = value;
				 m_isHave_Guid = true; }
        }

		
        public bool has_self
        {
            get{ return m_isHave_self; }
        }  
        public _YardPlayerData self
        {
            get { return m_self; }
            // Assigning null still sets has_self, while Serialize checks only for null.
            set { 
				m_self = value;
				 m_isHave_self = true; }
        }

		}
}
