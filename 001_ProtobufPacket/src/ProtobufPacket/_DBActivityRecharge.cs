/*
 * Encodes and decodes a record of four optional integer fields (ActivityRechargeId, RechargeDays,
 * AwardFlag, LastRechargeDay) as protocol buffer varint fields 1 to 4. Each field pairs a value
 * with a presence flag that only its setter turns on. Serialize writes only flagged fields, always
 * in order 1 to 4, and the parsers set fields through the same setters, so a field that is read
 * back is flagged again. The parameterless Deserialize overloads build an instance and call the
 * Stream-and-instance loops, which end at end of stream, at a length prefix's limit, or after a
 * caller-given length.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[System.Serializable]
	public class _DBActivityRecharge 
	{
	
		public _DBActivityRecharge() 
		{
		}
	
		/// <summary>
		/// Marks ActivityRechargeId as present for Serialize; nothing resets it, and the other
		/// three fields follow the same pattern.
		/// </summary>
		private bool m_isHave_ActivityRechargeId ;
		private int m_ActivityRechargeId = (int)0;

		public bool has_ActivityRechargeId
		{
			get{ return m_isHave_ActivityRechargeId; }
		}
		
		public int ActivityRechargeId
		{
			get{ return m_ActivityRechargeId; }
			set 
			{
				m_ActivityRechargeId = value;
				m_isHave_ActivityRechargeId = true;
			}
		}
	
		private bool m_isHave_RechargeDays ;
		private int m_RechargeDays = (int)0;

		public bool has_RechargeDays
		{
			get{ return m_isHave_RechargeDays; }
		}
		
		public int RechargeDays
		{
			get{ return m_RechargeDays; }
			set 
			{
				m_RechargeDays = value;
				m_isHave_RechargeDays = true;
			}
		}
	
		private bool m_isHave_AwardFlag ;
		private int m_AwardFlag = (int)0;

		public bool has_AwardFlag
		{
			get{ return m_isHave_AwardFlag; }
		}
		
		public int AwardFlag
		{
			get{ return m_AwardFlag; }
			set 
			{
				m_AwardFlag = value;
				m_isHave_AwardFlag = true;
			}
		}
	
		private bool m_isHave_LastRechargeDay ;
		private int m_LastRechargeDay = (int)0;

		public bool has_LastRechargeDay
		{
			get{ return m_isHave_LastRechargeDay; }
		}
		
		public int LastRechargeDay
		{
			get{ return m_LastRechargeDay; }
			set 
			{
				m_LastRechargeDay = value;
				m_isHave_LastRechargeDay = true;
			}
		}
		
		public static _DBActivityRecharge Deserialize(Stream stream)
		{
			_DBActivityRecharge instance = new _DBActivityRecharge();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static _DBActivityRecharge DeserializeLengthDelimited(Stream stream)
		{
			_DBActivityRecharge instance = new _DBActivityRecharge();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static _DBActivityRecharge DeserializeLength(Stream stream, int length)
		{
			_DBActivityRecharge instance = new _DBActivityRecharge();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static _DBActivityRecharge Deserialize(byte[] buffer)
		{
			_DBActivityRecharge instance = new _DBActivityRecharge();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Overwrites only the fields found in the buffer; fields absent from the buffer keep the
		/// values the instance already had.
		/// </summary>
		public static _DBActivityRecharge Deserialize(byte[] buffer, _DBActivityRecharge instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static _DBActivityRecharge Deserialize(Stream stream, _DBActivityRecharge instance)
		{
			
			while (true)
			{
				// This loop ends only at end of stream, so everything after the current position
				// is read as this record.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					break;
				}
				
				switch (keyByte)
				{
					
					// Key bytes 8, 16, 24 and 32 are fields 1 to 4 with wire type 0, i.e. field <<
					// 3. Keys may come in any order, and a repeated key overwrites the earlier
					// value.
					case 8:
						// The varint is read as 64 bits and truncated to int, so a negative value
						// written with sign extension, e.g. -1, is restored as -1.
						instance.ActivityRechargeId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.RechargeDays = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.AwardFlag = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.LastRechargeDay = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}

				
				// Any other key is parsed fully and its value skipped, so unknown fields do not
				// stop parsing; field 0 is rejected as corruption.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		public static _DBActivityRecharge DeserializeLengthDelimited(Stream stream, _DBActivityRecharge instance)
		{
			// The varint length is made absolute by adding the position after it; e.g. length 4 at
			// position 1 gives limit 5.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			
			while (true)
			{
				// Ending exactly on limit is normal; any position past it means a value straddled
				// the boundary, and that is reported as an error.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				}

				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					
					case 8:
						instance.ActivityRechargeId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.RechargeDays = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.AwardFlag = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.LastRechargeDay = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}

				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		public static _DBActivityRecharge DeserializeLength(Stream stream, int length, _DBActivityRecharge instance)
		{
			// Same loop as the length-delimited variant, but the length comes from the caller
			// instead of a prefix in the stream.
			long limit = stream.Position + length;
			
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				}

				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					
					case 8:
						instance.ActivityRechargeId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.RechargeDays = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.AwardFlag = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.LastRechargeDay = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}

				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		public static void Serialize(Stream stream, _DBActivityRecharge instance)
		{
			// With ActivityRechargeId = 5 and RechargeDays = 2 set and the others unset, the
			// output is 08 05 10 02; with nothing set, the output is empty.
			if(instance.has_ActivityRechargeId)
			{
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.ActivityRechargeId);
			}
			if(instance.has_RechargeDays)
			{
				stream.WriteByte(16);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.RechargeDays);
			}
			if(instance.has_AwardFlag)
			{
				stream.WriteByte(24);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.AwardFlag);
			}
			// A set value of 0 is still written (20 00) because the flag, not the value, decides.
			if(instance.has_LastRechargeDay)
			{
				stream.WriteByte(32);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.LastRechargeDay);
			}
		}
		
		public static byte[] SerializeToBytes(_DBActivityRecharge instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, _DBActivityRecharge instance)
		{
			// The body is serialized first because its length prefix must precede it; the record
			// 08 05 10 02 becomes 04 08 05 10 02.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
}
