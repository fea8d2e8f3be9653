/*
 * Holds a synchronisation message made of four optional fields. These are a nested
 * _LimitedTimeRebate as field 1 (length-delimited), two long times as fields 2 and 3, and a bool
 * as field 4. The deserializers first reset isCloseWindow, then walk the keys, merging nested data
 * into any existing limitedTimeRebate object. Each setter records presence, and Serialize writes a
 * scalar only when its flag is set. The nested object is written whenever it is non-null.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;


namespace ProtobufPacket
{	
    [global::System.Serializable]
	public class GC_SYNC_LIMITEDTIME_REBATE_DATA
	{
		/// <summary>
		/// Each value has a companion flag that only its setter sets to true. Nothing in this class
		/// clears it.
		/// </summary>
		private bool m_isHave_limitedTimeRebate; private _LimitedTimeRebate m_limitedTimeRebate;
 private bool m_isHave_beginTime; private long m_beginTime;
 private bool m_isHave_endTime; private long m_endTime;
 private bool m_isHave_isCloseWindow; private bool m_isCloseWindow;
		
		public static GC_SYNC_LIMITEDTIME_REBATE_DATA Deserialize(global::System.IO.Stream stream)
		{
			GC_SYNC_LIMITEDTIME_REBATE_DATA instance = new GC_SYNC_LIMITEDTIME_REBATE_DATA();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static GC_SYNC_LIMITEDTIME_REBATE_DATA DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			GC_SYNC_LIMITEDTIME_REBATE_DATA instance = new GC_SYNC_LIMITEDTIME_REBATE_DATA();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static GC_SYNC_LIMITEDTIME_REBATE_DATA DeserializeLength(global::System.IO.Stream stream, int length)
		{
			GC_SYNC_LIMITEDTIME_REBATE_DATA instance = new GC_SYNC_LIMITEDTIME_REBATE_DATA();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_SYNC_LIMITEDTIME_REBATE_DATA Deserialize(byte[] buffer)
		{
			GC_SYNC_LIMITEDTIME_REBATE_DATA instance = new GC_SYNC_LIMITEDTIME_REBATE_DATA();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_SYNC_LIMITEDTIME_REBATE_DATA Deserialize(byte[] buffer, GC_SYNC_LIMITEDTIME_REBATE_DATA instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_SYNC_LIMITEDTIME_REBATE_DATA Deserialize(global::System.IO.Stream stream, GC_SYNC_LIMITEDTIME_REBATE_DATA instance)
		{
			// Going through the setter marks isCloseWindow present as well, so any deserialized
			// instance will write field 4, as false when the input lacked it.
			instance.isCloseWindow = false;
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					// Key byte 10 is field 1 with wire type 2. The nested reader consumes its own
					// length prefix and stops at the end of that body.
					case 10:
						// An existing nested object is filled in place rather than replaced, so
						// repeated occurrences of field 1 merge into one object.
						if(instance.limitedTimeRebate == null)
							instance.limitedTimeRebate = _LimitedTimeRebate.DeserializeLengthDelimited(stream);
						else
							_LimitedTimeRebate.DeserializeLengthDelimited(stream, instance.limitedTimeRebate);
						continue;
					case 16:
						// Key 16 is field 2 as a varint. The cast back to long undoes the ulong
						// conversion Serialize applies, so negative times survive the round trip.
						instance.beginTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						// Key 24 is field 3, handled the same way as beginTime.
						instance.endTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						// Key 32 is field 4, a varint bool.
						instance.isCloseWindow = ProtocolParser.ReadBool(stream);
						continue;
				}
				
				// Unrecognised keys are decoded and skipped; only field number 0 aborts.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		/// <summary>
		/// Same field handling as the stream-to-end reader, but bounded by a varint length prefix
		/// read before the loop.
		/// </summary>
		public static GC_SYNC_LIMITEDTIME_REBATE_DATA DeserializeLengthDelimited(global::System.IO.Stream stream, GC_SYNC_LIMITEDTIME_REBATE_DATA instance)
		{
			instance.isCloseWindow = false;
			// The reset happens before the prefix is read, so isCloseWindow is already marked
			// present even if reading the prefix throws.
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
					case 10:
						if(instance.limitedTimeRebate == null)
							instance.limitedTimeRebate = _LimitedTimeRebate.DeserializeLengthDelimited(stream);
						else
							_LimitedTimeRebate.DeserializeLengthDelimited(stream, instance.limitedTimeRebate);
						continue;
					case 16:
						instance.beginTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.endTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.isCloseWindow = ProtocolParser.ReadBool(stream);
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
		/// Bounded by a caller-given length instead of a prefix. A nested message inside still
		/// reads its own prefix and must end within this limit.
		/// </summary>
		public static GC_SYNC_LIMITEDTIME_REBATE_DATA DeserializeLength(global::System.IO.Stream stream, int length, GC_SYNC_LIMITEDTIME_REBATE_DATA instance)
		{
			instance.isCloseWindow = false;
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
					case 10:
						if(instance.limitedTimeRebate == null)
							instance.limitedTimeRebate = _LimitedTimeRebate.DeserializeLengthDelimited(stream);
						else
							_LimitedTimeRebate.DeserializeLengthDelimited(stream, instance.limitedTimeRebate);
						continue;
					case 16:
						instance.beginTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.endTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.isCloseWindow = ProtocolParser.ReadBool(stream);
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
		/// Writes fields in number order, 1 to 4.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, GC_SYNC_LIMITEDTIME_REBATE_DATA instance)
		{
			// Field 1 is chosen by null check rather than has_limitedTimeRebate. A nested object
			// that was never assigned through the setter but is non-null is not possible here,
			// while one set to null is skipped.
			if(instance.limitedTimeRebate != null)
			{
				stream.WriteByte(10);
				// The nested body goes to a temporary buffer so its byte count can be written as
				// the length prefix ahead of it.
				using (var ms = new global::System.IO.MemoryStream())
				{
					_LimitedTimeRebate.Serialize(ms, instance.limitedTimeRebate);
					var data = ms.ToArray();
					ProtocolParser.WriteUInt32(stream, (uint)data.Length);
					stream.Write(data, 0, data.Length);
				}
			}
			if(instance.has_beginTime)
			{
				stream.WriteByte(16);
				// A negative long cast to ulong produces a ten-byte varint, which the reader's
				// cast back to long restores.
				ProtocolParser.WriteUInt64(stream, (ulong)instance.beginTime);
			}
			if(instance.has_endTime)
			{
				stream.WriteByte(24);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.endTime);
			}
			// Because every deserializer sets isCloseWindow, a decoded and re-encoded message
			// always carries field 4.
			if(instance.has_isCloseWindow)
			{
				stream.WriteByte(32);
				ProtocolParser.WriteBool(stream, instance.isCloseWindow);
			}
		}
		
		public static byte[] SerializeToBytes(GC_SYNC_LIMITEDTIME_REBATE_DATA instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Writes the byte count of the whole body as a varint, then the body.
		/// DeserializeLengthDelimited expects exactly this layout.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_SYNC_LIMITEDTIME_REBATE_DATA instance)
		{
			byte[] data = GC_SYNC_LIMITEDTIME_REBATE_DATA.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		/// <summary>
		/// True after any assignment, including one of null, and never reset.
		/// </summary>
		public bool has_limitedTimeRebate{get{ return this.m_isHave_limitedTimeRebate;}}
		public _LimitedTimeRebate limitedTimeRebate
		{
			get
			{
				return m_limitedTimeRebate;
			}
			set
			{
				m_limitedTimeRebate = value; this.m_isHave_limitedTimeRebate = true;

			}
		}
		public bool has_beginTime{get{ return this.m_isHave_beginTime;}}
		public long beginTime
		{
			get
			{
				return m_beginTime;
			}
			set
			{
				m_beginTime = value; this.m_isHave_beginTime = true;

			}
		}
		public bool has_endTime{get{ return this.m_isHave_endTime;}}
		public long endTime
		{
			get
			{
				return m_endTime;
			}
			set
			{
				m_endTime = value; this.m_isHave_endTime = true;

			}
		}
		public bool has_isCloseWindow{get{ return this.m_isHave_isCloseWindow;}}
		/// <summary>
		/// The setter always marks presence, so writing false still causes Serialize to emit field
		/// 4.
		/// </summary>
		public bool isCloseWindow
		{
			get
			{
				return m_isCloseWindow;
			}
			set
			{
				m_isCloseWindow = value; this.m_isHave_isCloseWindow = true;

			}
		}
		
	}

}
