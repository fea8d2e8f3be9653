/*
 * Encodes and decodes a message with three int fields, numbers 1, 2 and 3, each a varint under key
 * bytes 8, 16 and 24. The factory overloads create an instance and pass it to one of three readers
 * that assign fields as their keys appear, in any order; one reads to end of stream, one is
 * bounded by a varint length prefix, and one by a length the caller gives. Serialize always writes
 * all three fields in field order, SerializeToBytes captures that in memory, and
 * SerializeLengthDelimited adds the length prefix.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{	[global::System.Serializable]
	public class GC_CARDPIECE_UPDATE 
	{
		private int _PieceID;
		/// <summary>
		/// Each has_ flag turns true only through the matching setter, so after decoding it shows
		/// which of the three fields were present in the input.
		/// </summary>
		public bool has_PieceID
		{
			get;
            private set;
        }

		public int PieceID
		{
			get
			{
				return this._PieceID;
			}
			
			set
			{
				_PieceID = value;
				has_PieceID = true;
			}
		}
		private int _Count;
		public bool has_Count
		{
			get;
            private set;
        }

		public int Count
		{
			get
			{
				return this._Count;
			}
			
			set
			{
				_Count = value;
				has_Count = true;
			}
		}
		private int _DonateToday;
		public bool has_DonateToday
		{
			get;
            private set;
        }

		public int DonateToday
		{
			get
			{
				return this._DonateToday;
			}
			
			set
			{
				_DonateToday = value;
				has_DonateToday = true;
			}
		}
		public static GC_CARDPIECE_UPDATE Deserialize(Stream stream)
		{
			GC_CARDPIECE_UPDATE instance = new GC_CARDPIECE_UPDATE();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_CARDPIECE_UPDATE DeserializeLengthDelimited(Stream stream)
		{
			GC_CARDPIECE_UPDATE instance = new GC_CARDPIECE_UPDATE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_CARDPIECE_UPDATE DeserializeLength(Stream stream, int length)
		{
			GC_CARDPIECE_UPDATE instance = new GC_CARDPIECE_UPDATE();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_CARDPIECE_UPDATE Deserialize(byte[] buffer)
		{
			GC_CARDPIECE_UPDATE instance = new GC_CARDPIECE_UPDATE();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Only fields found in the buffer are overwritten; the others keep the instance's earlier
		/// values and flags.
		/// </summary>
		public static GC_CARDPIECE_UPDATE Deserialize(byte[] buffer, GC_CARDPIECE_UPDATE instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_CARDPIECE_UPDATE Deserialize(Stream stream, GC_CARDPIECE_UPDATE instance)
		{
			// No length bound applies, so decoding ends only at end of stream and takes every byte
			// left in it.
			while(true)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					break;
				switch (keyByte)
				{
					// Key bytes are field number times eight plus wire type 0, so 8, 16 and 24 are
					// fields 1, 2 and 3 as varints.
					case 8:
						instance.PieceID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						// If a key repeats, the later value replaces the earlier one, so 10 02 10
						// 05 leaves Count at 5.
						instance.Count = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.DonateToday = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						// ReadKey completes a key that may span several bytes, and SkipKey then
						// steps over its value by wire type; only a field number of 0 is treated
						// as corrupt input.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		public static GC_CARDPIECE_UPDATE DeserializeLengthDelimited(Stream stream, GC_CARDPIECE_UPDATE instance)
		{
			// The length prefix is read first, and the offset where the body ends is computed from
			// the Position that follows it.
			long length = ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while(stream.Position < length)
			{
				int keyByte = stream.ReadByte();
				// Inside the bound, end of stream means the body was shorter than its prefix
				// claimed.
				if(keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.PieceID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.Count = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.DonateToday = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			// A value that runs past the end offset leaves Position beyond it; this rejects the
			// read instead of returning partly overrun data.
			if(stream.Position != length)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}
		
		public static GC_CARDPIECE_UPDATE DeserializeLength(Stream stream, int length, GC_CARDPIECE_UPDATE instance)
		{
			// The bound is set from the stream's current Position, so the caller must place the
			// stream at the start of the body before calling.
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.PieceID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.Count = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.DonateToday = (int)ProtocolParser.ReadUInt64(stream);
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
		
		
		public static void Serialize(Stream stream, GC_CARDPIECE_UPDATE instance)
		{
			// All three fields are written even if their has_ flags are false, so unset fields go
			// out as zero and read back flagged as present.
			stream.WriteByte(8);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.PieceID);
			stream.WriteByte(16);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.Count);
			stream.WriteByte(24);
			// With PieceID 5, Count 3 and DonateToday 0, the bytes are 08 05 10 03 18 00.
			ProtocolParser.WriteUInt64(stream, (ulong)instance.DonateToday);
		}
		
		public static byte[] SerializeToBytes(GC_CARDPIECE_UPDATE instance)
		{
			using(var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// The message is buffered first so its length is known; the six-byte example above is sent
		/// as 06 followed by those bytes.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GC_CARDPIECE_UPDATE instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
}
