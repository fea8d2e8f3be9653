/*
 * Reads and writes _DBLottery messages in the protocol buffers wire format via SilentOrbit's
 * ProtocolParser. A message holds five optional varint numbers (fields 1 to 5) and a repeated
 * unsigned 64-bit list (field 6). The Deserialize overloads for streams and byte arrays feed three
 * read loops that share one key switch and differ only in their end condition. Serialize writes
 * only the scalars whose setters have run, plus every list entry, and SerializeLengthDelimited
 * prefixes the result with its byte count so DeserializeLengthDelimited can find its end.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code


using System;
using System.Collections.Generic;

namespace ProtobufPacket
{

	/// <summary>
	// _DBLottery
	/// </summary>
	[global::System.Serializable]
	public class _DBLottery {
		public _DBLottery() {}
		public static _DBLottery Deserialize(global::System.IO.Stream stream)
		{
			_DBLottery instance = new _DBLottery();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static _DBLottery DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			_DBLottery instance = new _DBLottery();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static _DBLottery DeserializeLength(global::System.IO.Stream stream, int length)
		{
			_DBLottery instance = new _DBLottery();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static _DBLottery Deserialize(byte[] buffer)
		{
			_DBLottery instance = new _DBLottery();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Decodes into an existing instance: fields absent from the buffer keep their previous
		/// values and list entries are appended, so reusing an instance without resetting it mixes
		/// records.
		/// </summary>
		public static _DBLottery Deserialize(byte[] buffer, _DBLottery instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static _DBLottery Deserialize(global::System.IO.Stream stream, _DBLottery instance)
		{
			// Only a null list is replaced; a list that was assigned null is restored here so the
			// Add in the key 48 case always has a target.
			if(instance.LineTotalCount == null)
				instance.LineTotalCount = new List<ulong>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				// Key bytes 8, 16, 24, 32, 40 and 48 are fields 1 to 6 with wire type 0, each
				// followed by a varint value.
				switch (keyByte)
				{
					case 8:
						// The cast keeps only the low 32 bits of the varint; negative ints were
						// sign-extended to 64 bits when written and come back intact.
						instance.LotteryId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.Number = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.OpenNumber = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.RoundCount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						// DrawTotalCount is already a ulong, so no truncation applies.
						instance.DrawTotalCount = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						// Reads one value per key 48, so the list [5, 300] arrives as 0x30 0x05
						// 0x30 0xAC 0x02 and appends 5, then 300. Key 50, which is field 6
						// length-delimited, matches no case and goes to the default branch.
						instance.LineTotalCount.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;

					
					default:
						// ReadKey decodes the full key. Field 0 aborts because valid data never
						// uses it, and SkipKey steps over the value by wire type so that
						// unrecognised fields do not stop decoding.
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;

				}
			}

			return instance;
		}

		public static _DBLottery DeserializeLengthDelimited(global::System.IO.Stream stream, _DBLottery instance)
		{
			if(instance.LineTotalCount == null)
				instance.LineTotalCount = new List<ulong>();
			// The prefix is a varint holding the record's byte count. Adding Position makes it an
			// absolute end: prefix 12 read so that Position ends at 1 gives a limit of 13.
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				// Within the bound, running out of bytes means a truncated record and throws,
				// unlike the end-of-stream loop, which simply stops.
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.LotteryId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.Number = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.OpenNumber = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.RoundCount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.DrawTotalCount = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						instance.LineTotalCount.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;

					
					default:
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;

				}
			}

			// A varint or skipped value that crossed the limit leaves Position beyond it; that
			// overlap into the following data is rejected.
			if (stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
			return instance;
		}

		public static _DBLottery DeserializeLength(global::System.IO.Stream stream, int length, _DBLottery instance)
		{
			if(instance.LineTotalCount == null)
				instance.LineTotalCount = new List<ulong>();
			// The caller already knows the length, so no prefix is consumed.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
						instance.LotteryId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.Number = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.OpenNumber = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.RoundCount = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.DrawTotalCount = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						instance.LineTotalCount.Add(global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;

					
					default:
						global::SilentOrbit.ProtocolBuffers.Key key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;

				}
			}

			if (stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
			return instance;
		}


		public static void Serialize(global::System.IO.Stream stream, _DBLottery instance)
		{
			// Each scalar is emitted only when its has_ flag is set, so setting a field to 0 still
			// sends it while an untouched field is left out.
			if(instance.has_LotteryId)
			{
				stream.WriteByte(8);
				// Casting a negative int to ulong sign-extends it, so -1 is sent as a ten-byte
				// varint. A positive value encodes compactly: 150 becomes key 0x08, then 0x96
				// 0x01.
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.LotteryId);
			}
		
			if(instance.has_Number)
			{
				stream.WriteByte(16);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.Number);
			}
		
			if(instance.has_OpenNumber)
			{
				stream.WriteByte(24);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.OpenNumber);
			}
		
			if(instance.has_RoundCount)
			{
				stream.WriteByte(32);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.RoundCount);
			}
		
			if(instance.has_DrawTotalCount)
			{
				stream.WriteByte(40);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong) instance.DrawTotalCount);
			}
		
			// The list is written regardless of has_LineTotalCount, as one key and one varint per
			// entry in list order; an empty list writes nothing.
			if(instance.LineTotalCount != null)
			{
				foreach(ulong element in instance.LineTotalCount)
				{
					stream.WriteByte(48);
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, element);
				}
			}
		
		}

		public static byte[] SerializeToBytes(_DBLottery instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(global::System.IO.Stream stream, _DBLottery instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			// The prefix counts only the body bytes: a 2-byte body is written as 0x02 followed by
			// those 2 bytes.
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	

		/// <summary>
		/// Presence flags are raised by the setters, and nothing in this class lowers them, so once
		/// set, a field is serialized on every call.
		/// </summary>
		private bool m_isHave_LotteryId; 
		private int m_LotteryId;
	
		public bool has_LotteryId		{ 
			get {
				return m_isHave_LotteryId;
			}
			 
		}
		public int LotteryId
		{
			get
			{
				return this.m_LotteryId;
			}			
			set
			{
				this.m_LotteryId = value;
				this.m_isHave_LotteryId = true;
			}
		}		


		private bool m_isHave_Number; 
		private int m_Number;
	
		public bool has_Number		{ 
			get {
				return m_isHave_Number;
			}
			 
		}
		public int Number
		{
			get
			{
				return this.m_Number;
			}			
			set
			{
				this.m_Number = value;
				this.m_isHave_Number = true;
			}
		}		


		private bool m_isHave_OpenNumber; 
		private int m_OpenNumber;
	
		public bool has_OpenNumber		{ 
			get {
				return m_isHave_OpenNumber;
			}
			 
		}
		public int OpenNumber
		{
			get
			{
				return this.m_OpenNumber;
			}			
			set
			{
				this.m_OpenNumber = value;
				this.m_isHave_OpenNumber = true;
			}
		}		


		private bool m_isHave_RoundCount; 
		private int m_RoundCount;
	
		public bool has_RoundCount		{ 
			get {
				return m_isHave_RoundCount;
			}
			 
		}
		public int RoundCount
		{
			get
			{
				return this.m_RoundCount;
			}			
			set
			{
				this.m_RoundCount = value;
				this.m_isHave_RoundCount = true;
			}
		}		


		private bool m_isHave_DrawTotalCount; 
		private ulong m_DrawTotalCount;
	
		public bool has_DrawTotalCount		{ 
			get {
				return m_isHave_DrawTotalCount;
			}
			 
		}
		public ulong DrawTotalCount
		{
			get
			{
				return this.m_DrawTotalCount;
			}			
			set
			{
				this.m_DrawTotalCount = value;
				this.m_isHave_DrawTotalCount = true;
			}
		}

		/// <summary>
		/// Initialised empty so callers can Add straight away. Add bypasses the setter, so
		/// has_LineTotalCount reports only whether the list itself was assigned, which Deserialize
		/// does only when the list was null.
		/// </summary>
		private List<ulong> m_LineTotalCount = new List<ulong>();
		private bool m_isHave_LineTotalCount; 
	
		public bool has_LineTotalCount		{ 
			get {
				return m_isHave_LineTotalCount;
			}
			 
		}
		public List<ulong> LineTotalCount
		{
			get
			{
				return this.m_LineTotalCount;
			}			
			set
			{
				this.m_LineTotalCount = value;
				this.m_isHave_LineTotalCount = true;
			}
		}		
	
	}
	
}

#endregion
#pragma warning restore 1591, 0612, 3021
