/*
 * Encodes and decodes a one-field protocol buffer message whose single int, field number 1,
 * travels as a varint under key byte 8. Each factory overload creates a fresh instance and hands
 * it to one of three filling readers: one reads to end of stream, one first reads a varint length
 * prefix, and one stops at a length the caller supplies. Writing runs the other way: Serialize
 * emits the raw field, SerializeToBytes collects it in a MemoryStream, and
 * SerializeLengthDelimited puts that buffer's length in front of it.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{	[global::System.Serializable]
	public class CG_REQ_HEADFRAME_EQUIP 
	{
		private int _index;
		/// <summary>
		/// False on a new instance; only the index setter makes it true, and every reader goes
		/// through that setter when key 8 appears, so after decoding it shows whether the field was
		/// present.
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
		public static CG_REQ_HEADFRAME_EQUIP Deserialize(Stream stream)
		{
			CG_REQ_HEADFRAME_EQUIP instance = new CG_REQ_HEADFRAME_EQUIP();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_REQ_HEADFRAME_EQUIP DeserializeLengthDelimited(Stream stream)
		{
			CG_REQ_HEADFRAME_EQUIP instance = new CG_REQ_HEADFRAME_EQUIP();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_REQ_HEADFRAME_EQUIP DeserializeLength(Stream stream, int length)
		{
			CG_REQ_HEADFRAME_EQUIP instance = new CG_REQ_HEADFRAME_EQUIP();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_REQ_HEADFRAME_EQUIP Deserialize(byte[] buffer)
		{
			CG_REQ_HEADFRAME_EQUIP instance = new CG_REQ_HEADFRAME_EQUIP();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Fills the given instance instead of a new one, so a field missing from the buffer keeps
		/// whatever value the instance already held.
		/// </summary>
		public static CG_REQ_HEADFRAME_EQUIP Deserialize(byte[] buffer, CG_REQ_HEADFRAME_EQUIP instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_REQ_HEADFRAME_EQUIP Deserialize(Stream stream, CG_REQ_HEADFRAME_EQUIP instance)
		{
			// Stops only when ReadByte returns -1, so this overload consumes the rest of the
			// stream and fits a stream that holds exactly one message.
			while(true)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					break;
				switch (keyByte)
				{
					// Key byte 8 is field 1 shifted left by three, combined with wire type 0
					// (varint); this is the only encoding of index that gets read.
					case 8:
						// The varint is read as 64 bits and cast to int, which keeps the low 32
						// bits, so a negative index that Serialize wrote as ten bytes reads back
						// as the same value.
						instance.index = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						// Any other first byte begins a key varint that may be longer than one
						// byte; ReadKey finishes decoding it and SkipKey discards its value by
						// wire type, so unknown fields are passed over.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		public static CG_REQ_HEADFRAME_EQUIP DeserializeLengthDelimited(Stream stream, CG_REQ_HEADFRAME_EQUIP instance)
		{
			// Adding the current Position turns the prefix into an absolute end offset, so the
			// stream must report Position.
			long length = ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while(stream.Position < length)
			{
				int keyByte = stream.ReadByte();
				// Running out of bytes before the end offset means the input was cut short, so
				// this throws where the unbounded reader would just stop.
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
			
			// A value that runs across the end offset leaves Position beyond it when the loop
			// exits, and this check rejects that case.
			if(stream.Position != length)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}
		
		public static CG_REQ_HEADFRAME_EQUIP DeserializeLength(Stream stream, int length, CG_REQ_HEADFRAME_EQUIP instance)
		{
			// A length of 0 makes limit equal Position, so the loop never runs and the instance
			// comes back untouched.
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
		
		
		public static void Serialize(Stream stream, CG_REQ_HEADFRAME_EQUIP instance)
		{
			// The field is written whatever has_index says, so an unset index goes out as 08 00
			// and reads back with has_index true.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.index);
		}
		
		public static byte[] SerializeToBytes(CG_REQ_HEADFRAME_EQUIP instance)
		{
			using(var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Serializing first makes the length known before anything is written; for index 300 the
		/// body is 08 AC 02, so the output is 03 08 AC 02.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CG_REQ_HEADFRAME_EQUIP instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
}
