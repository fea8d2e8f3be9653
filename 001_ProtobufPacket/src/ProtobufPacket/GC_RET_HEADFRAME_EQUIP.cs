/*
 * Encodes and decodes a message carrying one int, field number 1, as a varint under key byte 8.
 * The parameterless-instance overloads each create an object and call the matching filling reader:
 * one reads to end of stream, one reads a varint length prefix and stops at that bound, and one
 * stops after a length the caller supplies. Serialize writes the key byte and the varint value,
 * SerializeToBytes runs it into a MemoryStream, and SerializeLengthDelimited writes that result
 * behind its own length.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{	[global::System.Serializable]
	public class GC_RET_HEADFRAME_EQUIP 
	{
		private int _index;
		/// <summary>
		/// Becomes true only through the index setter, so it tells whether decoded input contained
		/// field 1 or whether code assigned index directly.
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
		public static GC_RET_HEADFRAME_EQUIP Deserialize(Stream stream)
		{
			GC_RET_HEADFRAME_EQUIP instance = new GC_RET_HEADFRAME_EQUIP();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_RET_HEADFRAME_EQUIP DeserializeLengthDelimited(Stream stream)
		{
			GC_RET_HEADFRAME_EQUIP instance = new GC_RET_HEADFRAME_EQUIP();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_RET_HEADFRAME_EQUIP DeserializeLength(Stream stream, int length)
		{
			GC_RET_HEADFRAME_EQUIP instance = new GC_RET_HEADFRAME_EQUIP();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_RET_HEADFRAME_EQUIP Deserialize(byte[] buffer)
		{
			GC_RET_HEADFRAME_EQUIP instance = new GC_RET_HEADFRAME_EQUIP();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Decodes into the supplied object, so values not present in the buffer are left as they
		/// were.
		/// </summary>
		public static GC_RET_HEADFRAME_EQUIP Deserialize(byte[] buffer, GC_RET_HEADFRAME_EQUIP instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_RET_HEADFRAME_EQUIP Deserialize(Stream stream, GC_RET_HEADFRAME_EQUIP instance)
		{
			// With no length bound, the loop runs until ReadByte returns -1 and so consumes every
			// remaining byte of the stream.
			while(true)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					break;
				switch (keyByte)
				{
					// Field 1 with varint wire type gives key (1 << 3) | 0 = 8.
					case 8:
						// A value above the int range keeps only its low 32 bits after the cast,
						// and a ten-byte negative varint returns to its original negative int.
						instance.index = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						// ReadKey decodes the rest of a key that began with this byte, and SkipKey
						// drops the value that follows; field number 0 never occurs in valid
						// input, so it is rejected.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		public static GC_RET_HEADFRAME_EQUIP DeserializeLengthDelimited(Stream stream, GC_RET_HEADFRAME_EQUIP instance)
		{
			// After the prefix is read, the end offset is the prefix plus the Position just past
			// it.
			long length = ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while(stream.Position < length)
			{
				int keyByte = stream.ReadByte();
				// End of stream before the end offset means truncated input and raises an error
				// instead of returning a partial message.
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
			
			// Position ends up past the bound only if the last value ran across it, and that case
			// is rejected.
			if(stream.Position != length)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}
		
		public static GC_RET_HEADFRAME_EQUIP DeserializeLength(Stream stream, int length, GC_RET_HEADFRAME_EQUIP instance)
		{
			// For length 3 starting at Position 20, reading stops at 23, and Position must land
			// exactly there.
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
		
		
		public static void Serialize(Stream stream, GC_RET_HEADFRAME_EQUIP instance)
		{
			// The field is emitted even when has_index is false, so a default instance serializes
			// to 08 00.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.index);
		}
		
		public static byte[] SerializeToBytes(GC_RET_HEADFRAME_EQUIP instance)
		{
			using(var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// The body is built in memory first so its size can be written as a varint prefix; an
		/// index of 0 produces 02 08 00.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GC_RET_HEADFRAME_EQUIP instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
}
