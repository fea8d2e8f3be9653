/*
 * Holds a request message with one optional integer, level, stored as protobuf field 1 in varint
 * form. The deserializers read keys until end of stream or a length limit, and they assign level
 * whenever key byte 8 appears. Assigning level also sets a presence flag. Serialize writes the
 * field only when that flag is set, so a value that was never assigned is left out of the output.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;


namespace ProtobufPacket
{	
    [global::System.Serializable]
	public class CG_REQ_LIMITEDTIME_REBATE_AWARD
	{
		/// <summary>
		/// The flag becomes true only through the level setter and is never cleared, even when
		/// level is set to 0.
		/// </summary>
		private bool m_isHave_level; private int m_level;
		
		public static CG_REQ_LIMITEDTIME_REBATE_AWARD Deserialize(global::System.IO.Stream stream)
		{
			CG_REQ_LIMITEDTIME_REBATE_AWARD instance = new CG_REQ_LIMITEDTIME_REBATE_AWARD();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CG_REQ_LIMITEDTIME_REBATE_AWARD DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			CG_REQ_LIMITEDTIME_REBATE_AWARD instance = new CG_REQ_LIMITEDTIME_REBATE_AWARD();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static CG_REQ_LIMITEDTIME_REBATE_AWARD DeserializeLength(global::System.IO.Stream stream, int length)
		{
			CG_REQ_LIMITEDTIME_REBATE_AWARD instance = new CG_REQ_LIMITEDTIME_REBATE_AWARD();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_REQ_LIMITEDTIME_REBATE_AWARD Deserialize(byte[] buffer)
		{
			CG_REQ_LIMITEDTIME_REBATE_AWARD instance = new CG_REQ_LIMITEDTIME_REBATE_AWARD();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_REQ_LIMITEDTIME_REBATE_AWARD Deserialize(byte[] buffer, CG_REQ_LIMITEDTIME_REBATE_AWARD instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Reads to end of stream. If key 8 occurs more than once, the last value wins because each
		/// one overwrites level.
		/// </summary>
		public static CG_REQ_LIMITEDTIME_REBATE_AWARD Deserialize(global::System.IO.Stream stream, CG_REQ_LIMITEDTIME_REBATE_AWARD instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					// Key byte 8 is field 1 with wire type 0 (varint). The cast to int keeps the
					// low 32 bits, so the ten-byte varint written for -1 reads back as -1.
					case 8:
						instance.level = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				// Any other key is decoded fully and its value skipped, so unknown fields do not
				// stop parsing.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		/// <summary>
		/// Reads a varint byte count first and then parses only that many bytes. It throws if a
		/// field crosses the boundary or the stream ends early.
		/// </summary>
		public static CG_REQ_LIMITEDTIME_REBATE_AWARD DeserializeLengthDelimited(global::System.IO.Stream stream, CG_REQ_LIMITEDTIME_REBATE_AWARD instance)
		{
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.level = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		/// <summary>
		/// Uses a caller-given length from the current Position, for example 4 bytes from Position
		/// 10 stops at 12+2, i.e. 14.
		/// </summary>
		public static CG_REQ_LIMITEDTIME_REBATE_AWARD DeserializeLength(global::System.IO.Stream stream, int length, CG_REQ_LIMITEDTIME_REBATE_AWARD instance)
		{
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.level = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		

		
		/// <summary>
		/// Presence decides output, not the value: level explicitly set to 0 writes bytes 8 and 0,
		/// while an untouched instance writes nothing.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, CG_REQ_LIMITEDTIME_REBATE_AWARD instance)
		{
			if(instance.has_level)
			{
				stream.WriteByte(8);
				// Widening a negative int to ulong sign-extends it, so -1 becomes
				// 0xFFFFFFFFFFFFFFFF and takes ten varint bytes.
				ProtocolParser.WriteUInt64(stream, (ulong)instance.level);
			}
		}
		
		public static byte[] SerializeToBytes(CG_REQ_LIMITEDTIME_REBATE_AWARD instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Serializes into a buffer first, because the length prefix must be known before the body
		/// is written.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_REQ_LIMITEDTIME_REBATE_AWARD instance)
		{
			byte[] data = CG_REQ_LIMITEDTIME_REBATE_AWARD.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		public bool has_level{get{ return this.m_isHave_level;}}
		/// <summary>
		/// Setting this property, even from the deserializers, marks the field present for
		/// Serialize.
		/// </summary>
		public int level
		{
			get
			{
				return m_level;
			}
			set
			{
				m_level = value; this.m_isHave_level = true;

			}
		}
		
	}

}
