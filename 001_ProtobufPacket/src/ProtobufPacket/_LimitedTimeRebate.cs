/*
 * Holds the nested rebate record carried inside GC_SYNC_LIMITEDTIME_REBATE_DATA. It has an
 * optional long total (field 1), a repeated int list (field 2), a bool (field 3) and an int (field
 * 4), all as varints. Each deserializer makes sure the list exists, resets isInActivity and
 * version through their setters, and then reads keys until end of stream or a length limit.
 * Serialize writes each list element as its own key-value pair, and writes the scalars when their
 * presence flags are set.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;


namespace ProtobufPacket
{	
    [global::System.Serializable]
	public class _LimitedTimeRebate
	{
		private bool m_isHave_totalAmt; private long m_totalAmt;
 /// <summary>
 /// Set only by assigning a list to awardLevel. Adding elements to the existing list leaves it
 /// false.
 /// </summary>
 private bool m_isHave_awardLevel;
 /// <summary>
 /// Created with the instance, so the list starts empty and non-null.
 /// </summary>
 private System.Collections.Generic.List<int> m_awardLevel= new System.Collections.Generic.List<int>();
 private bool m_isHave_isInActivity; private bool m_isInActivity;
 private bool m_isHave_version; private int m_version;
		
		public static _LimitedTimeRebate Deserialize(global::System.IO.Stream stream)
		{
			_LimitedTimeRebate instance = new _LimitedTimeRebate();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static _LimitedTimeRebate DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			_LimitedTimeRebate instance = new _LimitedTimeRebate();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static _LimitedTimeRebate DeserializeLength(global::System.IO.Stream stream, int length)
		{
			_LimitedTimeRebate instance = new _LimitedTimeRebate();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static _LimitedTimeRebate Deserialize(byte[] buffer)
		{
			_LimitedTimeRebate instance = new _LimitedTimeRebate();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static _LimitedTimeRebate Deserialize(byte[] buffer, _LimitedTimeRebate instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static _LimitedTimeRebate Deserialize(global::System.IO.Stream stream, _LimitedTimeRebate instance)
		{
			// Replaces the list only when it has been assigned null. Otherwise decoded elements
			// are appended to whatever the list already holds, so reusing an instance accumulates
			// entries.
			if(instance.awardLevel == null)
				instance.awardLevel = new System.Collections.Generic.List<int>();
			// These resets use the setters and so mark isInActivity and version present. Serialize
			// then writes fields 3 and 4 even when the input had neither, for example version as
			// bytes 32 and 0.
			instance.isInActivity = false;
			instance.version = 0;
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					case 8:
						// Key 8 is field 1, a varint long. A repeat overwrites the earlier value.
						instance.totalAmt = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						// Key 16 is field 2 in unpacked form. Each occurrence appends one element,
						// so [3, 5] arrives as 16, 3, 16, 5. A packed list under key 18 is not
						// matched here and goes to the generic skip path.
						instance.awardLevel.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 24:
						// Key 24 is field 3, a varint bool.
						instance.isInActivity = ProtocolParser.ReadBool(stream);
						continue;
					case 32:
						// Key 32 is field 4. The int cast keeps the low 32 bits of the varint.
						instance.version = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				// Other keys are decoded and skipped, and field number 0 throws.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		/// <summary>
		/// Same handling as the stream-to-end reader, bounded by a varint length prefix. This is
		/// the form GC_SYNC_LIMITEDTIME_REBATE_DATA uses for its field 1.
		/// </summary>
		public static _LimitedTimeRebate DeserializeLengthDelimited(global::System.IO.Stream stream, _LimitedTimeRebate instance)
		{
			if(instance.awardLevel == null)
				instance.awardLevel = new System.Collections.Generic.List<int>();
			instance.isInActivity = false;
			instance.version = 0;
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
						instance.totalAmt = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.awardLevel.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 24:
						instance.isInActivity = ProtocolParser.ReadBool(stream);
						continue;
					case 32:
						instance.version = (int)ProtocolParser.ReadUInt64(stream);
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
		/// Bounded by a caller-given length counted from the current Position.
		/// </summary>
		public static _LimitedTimeRebate DeserializeLength(global::System.IO.Stream stream, int length, _LimitedTimeRebate instance)
		{
			if(instance.awardLevel == null)
				instance.awardLevel = new System.Collections.Generic.List<int>();
			instance.isInActivity = false;
			instance.version = 0;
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
						instance.totalAmt = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.awardLevel.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 24:
						instance.isInActivity = ProtocolParser.ReadBool(stream);
						continue;
					case 32:
						instance.version = (int)ProtocolParser.ReadUInt64(stream);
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
		/// Emits fields in number order, with each list element written under its own key.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, _LimitedTimeRebate instance)
		{
			if(instance.has_totalAmt)
			{
				stream.WriteByte(8);
				// The long is cast to ulong, so negative totals take ten varint bytes and read
				// back through the long cast.
				ProtocolParser.WriteUInt64(stream, (ulong)instance.totalAmt);
			}
			// Since the list is created with the instance, this block runs unless awardLevel was
			// set to null. An empty list writes nothing.
			if(instance.awardLevel != null)
			{
				foreach(var item in instance.awardLevel)
				{
					stream.WriteByte(16);
					// Negative elements are sign-extended to 64 bits before encoding, matching the
					// int cast on read.
					ProtocolParser.WriteUInt64(stream, (ulong)item);
				}
			}
			if(instance.has_isInActivity)
			{
				stream.WriteByte(24);
				ProtocolParser.WriteBool(stream, instance.isInActivity);
			}
			if(instance.has_version)
			{
				stream.WriteByte(32);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.version);
			}
		}
		
		public static byte[] SerializeToBytes(_LimitedTimeRebate instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Length-prefixed form, matching what DeserializeLengthDelimited reads.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, _LimitedTimeRebate instance)
		{
			byte[] data = _LimitedTimeRebate.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		public bool has_totalAmt{get{ return this.m_isHave_totalAmt;}}
		public long totalAmt
		{
			get
			{
				return m_totalAmt;
			}
			set
			{
				m_totalAmt = value; this.m_isHave_totalAmt = true;

			}
		}
		public bool has_awardLevel{get{ return this.m_isHave_awardLevel;}}
		/// <summary>
		/// Exposes the live list, so callers can add to it directly without setting has_awardLevel.
		/// </summary>
		public System.Collections.Generic.List<int> awardLevel
		{
        	get{return this.m_awardLevel;}
        	set
        	{
        		m_awardLevel = value; this.m_isHave_awardLevel = true;

			}
		}
		public bool has_isInActivity{get{ return this.m_isHave_isInActivity;}}
		public bool isInActivity
		{
			get
			{
				return m_isInActivity;
			}
			set
			{
				m_isInActivity = value; this.m_isHave_isInActivity = true;

			}
		}
		public bool has_version{get{ return this.m_isHave_version;}}
		public int version
		{
			get
			{
				return m_version;
			}
			set
			{
				m_version = value; this.m_isHave_version = true;

			}
		}
		
	}

}
