/*
 * Encodes and decodes a one-field message whose single int at field number 1 is sent as a varint
 * under key byte 8. The factory overloads make a new instance and forward to three filling
 * readers: an unbounded one that stops at end of stream, one limited by a varint length prefix it
 * reads first, and one limited by a length the caller passes. For output, Serialize writes key and
 * value, SerializeToBytes gathers that into a byte array, and SerializeLengthDelimited writes the
 * array's length ahead of it.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{	[global::System.Serializable]
	public class GC_RET_HEADFRAME_AUTOSELL 
	{
		private int _index;
		/// <summary>
		/// Set to true only by the index setter, which the readers call when field 1 is decoded, so
		/// it stays false when the input lacked the field.
		/// </summary>
		public bool has_index
		{
			get;
            private set;
        }

		public int index
		{
			get
			{
				return this._index;
			}
			
			set
			{
				_index = value;
				has_index = true;
			}
		}
		public static GC_RET_HEADFRAME_AUTOSELL Deserialize(Stream stream)
		{
			GC_RET_HEADFRAME_AUTOSELL instance = new GC_RET_HEADFRAME_AUTOSELL();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_RET_HEADFRAME_AUTOSELL DeserializeLengthDelimited(Stream stream)
		{
			GC_RET_HEADFRAME_AUTOSELL instance = new GC_RET_HEADFRAME_AUTOSELL();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_RET_HEADFRAME_AUTOSELL DeserializeLength(Stream stream, int length)
		{
			GC_RET_HEADFRAME_AUTOSELL instance = new GC_RET_HEADFRAME_AUTOSELL();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_RET_HEADFRAME_AUTOSELL Deserialize(byte[] buffer)
		{
			GC_RET_HEADFRAME_AUTOSELL instance = new GC_RET_HEADFRAME_AUTOSELL();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reuses the caller's instance, so index keeps its previous value if the buffer has no
		/// field 1.
		/// </summary>
		public static GC_RET_HEADFRAME_AUTOSELL Deserialize(byte[] buffer, GC_RET_HEADFRAME_AUTOSELL instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_RET_HEADFRAME_AUTOSELL Deserialize(Stream stream, GC_RET_HEADFRAME_AUTOSELL instance)
		{
			// Only end of stream ends this loop, so the stream must hold nothing after this
			// message.
			while(true)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					break;
				switch (keyByte)
				{
					// 8 is field 1 with wire type 0; an index sent under any other wire type goes
					// to the default branch and is skipped.
					case 8:
						// Reading 64 bits and casting to int keeps the low 32 bits, which restores
						// negatives written as ten-byte varints.
						instance.index = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						// The first byte already read is passed in so ReadKey can finish a
						// multi-byte key; SkipKey then moves past the value of the unknown field.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		public static GC_RET_HEADFRAME_AUTOSELL DeserializeLengthDelimited(Stream stream, GC_RET_HEADFRAME_AUTOSELL instance)
		{
			// The varint prefix gives the body size; adding Position makes it the absolute offset
			// where reading must end.
			long length = ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while(stream.Position < length)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.index = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			// A field whose bytes cross the end offset leaves Position past it, which is reported
			// here as an error.
			if(stream.Position != length)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}
		
		public static GC_RET_HEADFRAME_AUTOSELL DeserializeLength(Stream stream, int length, GC_RET_HEADFRAME_AUTOSELL instance)
		{
			// The caller gives the body length directly, so no prefix is read; a length of 0
			// returns the instance unchanged.
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.index = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			if(stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}
		
		
		public static void Serialize(Stream stream, GC_RET_HEADFRAME_AUTOSELL instance)
		{
			// Written regardless of has_index, so a never-set index is sent as 08 00 and decodes
			// as present with value 0.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.index);
		}
		
		public static byte[] SerializeToBytes(GC_RET_HEADFRAME_AUTOSELL instance)
		{
			using(var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Buffering first gives the exact length; index 1 becomes body 08 01, sent as 02 08 01.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GC_RET_HEADFRAME_AUTOSELL instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
}
