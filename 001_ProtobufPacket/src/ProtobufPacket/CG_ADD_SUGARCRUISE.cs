/*
 * Encodes and decodes a protobuf message with one field: number 1, a varint int whose default is
 * -1. Each reader first resets TaskId to -1 and then scans keys. The three stream readers differ
 * only in where they stop: at end of stream, at a varint length prefix read first, or at a length
 * the caller gives. The byte-array and allocating overloads all lead into these readers, and the
 * length-delimited writer puts a length prefix in front of Serialize's bytes.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;
using ProtobufPacket;
using Pandora;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class CG_ADD_SUGARCRUISE 
	{
	
		#region _TaskId 甜蜜之旅任务ID[default = -1];
		/// <summary>
		/// Only the TaskId setter sets this flag, and Serialize writes field 1 only when it is
		/// true, so a fresh instance serializes to zero bytes.
		/// </summary>
		private bool m_isHave_TaskId; //是否有 TaskId
		private int m_TaskId; //TaskId
		public bool has_TaskId
		{
			get {return m_isHave_TaskId;}
		}
		public int TaskId
		{
			get {return m_TaskId;}
			set 
			{
				m_TaskId = value;
				m_isHave_TaskId = true;
			}
		}
		#endregion
	
		public CG_ADD_SUGARCRUISE() 
		{
		}
		public static CG_ADD_SUGARCRUISE Deserialize(Stream stream) 
		{
		    CG_ADD_SUGARCRUISE instance = new CG_ADD_SUGARCRUISE();
		    Deserialize(stream, instance);
		    return instance;
		}
		public static CG_ADD_SUGARCRUISE DeserializeLengthDelimited(Stream stream)
		{
			CG_ADD_SUGARCRUISE instance = new CG_ADD_SUGARCRUISE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static CG_ADD_SUGARCRUISE DeserializeLength(Stream stream, int length)
		{
			CG_ADD_SUGARCRUISE instance = new CG_ADD_SUGARCRUISE();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		public static CG_ADD_SUGARCRUISE Deserialize(byte[] buffer)
		{
			CG_ADD_SUGARCRUISE instance = new CG_ADD_SUGARCRUISE();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static CG_ADD_SUGARCRUISE Deserialize(byte[] buffer, CG_ADD_SUGARCRUISE instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static CG_ADD_SUGARCRUISE Deserialize(Stream stream, CG_ADD_SUGARCRUISE instance)
		{
			// The default goes through the setter, so it also marks has_TaskId true; an instance
			// read from input that lacks field 1 still writes TaskId -1 when serialized again.
			instance.TaskId = -1;
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					// Key byte 8 is field 1 with wire type 0 (1 << 3 | 0), a varint.
					case 8:
					    // Casting the 64-bit varint to int keeps the low 32 bits, so the ten-byte
					    // encoding of -1 written by Serialize reads back as -1.
					    instance.TaskId = (int)ProtocolParser.ReadUInt64(stream); //TaskId
						continue;
					default:
						// Any other key is parsed in full and its value is skipped by wire type,
						// so unknown fields are tolerated; this includes multi-byte keys for
						// larger field numbers.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key); //从流中略过一定长度数据
						continue;
				} //switch (keyByte)
			} //while (true)
			
			return instance;
		}
		public static CG_ADD_SUGARCRUISE DeserializeLengthDelimited(Stream stream, CG_ADD_SUGARCRUISE instance)
		{
			instance.TaskId = -1;
			// Example: for bytes 02 08 05, length 2 is read with Position then at 1, so limit is
			// 3; key 8 and varint 5 set TaskId to 5, and the loop stops at exactly position 3.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(true)
			{
				if(stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// Unlike the plain reader, this one treats end of stream inside the declared
				// length as an error, because the prefix promised more bytes.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
					    instance.TaskId = (int)ProtocolParser.ReadUInt64(stream); //TaskId
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key); //从流中略过一定长度数据
						continue;
				} //switch (keyByte)
			} //while (true)
			
			return instance;
		}
		public static CG_ADD_SUGARCRUISE DeserializeLength(Stream stream, int length, CG_ADD_SUGARCRUISE instance)
		{
			instance.TaskId = -1;
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
					    instance.TaskId = (int)ProtocolParser.ReadUInt64(stream); //TaskId
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key); //从流中略过一定长度数据
						continue;
				} //switch (keyByte)
			} //while (true)
			
			return instance;
		}
		public static void Serialize(Stream stream, CG_ADD_SUGARCRUISE instance)
		{
			if (instance.has_TaskId)
			{
			    stream.WriteByte(8);
				// A negative id is widened to ulong with sign extension, so -1 takes ten varint
				// bytes.
				ProtocolParser.WriteUInt64(stream, (ulong)instance.TaskId); //TaskId
			}
		}
		public static byte[] SerializeToBytes (CG_ADD_SUGARCRUISE instance)
		{
		    using(var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		public static void SerializeLengthDelimited(Stream stream, CG_ADD_SUGARCRUISE instance)
		{
			byte[] data = SerializeToBytes(instance);
			// The prefix is the body length as a varint, which is what DeserializeLengthDelimited
			// reads first.
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
}
