/*
 * Holds three optional integer fields and a repeated integer list, and converts them to and from
 * the protocol buffer wire format through SilentOrbit's ProtocolParser. Each scalar property pairs
 * a value with a has_ flag that its setter raises, and Serialize writes only the scalars whose
 * flag is set. The Deserialize methods first reset the fields to defaults. They then read tag
 * bytes and dispatch on them, either until the stream ends or until a byte limit is reached. The
 * other overloads only create an instance or wrap a byte array in a MemoryStream first, and
 * SerializeLengthDelimited builds the body before writing its size prefix.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[System.Serializable]
	public class _DBMeleeData
	{
		public _DBMeleeData () {
		}
		
		/// <summary>
		/// Raised by the Index setter and never cleared by any member, so once set, Serialize
		/// always writes Index.
		/// </summary>
		private bool m_isHave_Index;
		private int m_Index;
		public bool has_Index
		{
			get
			{
				return m_isHave_Index;
			}
		}
		public int Index
		{
			get
			{
				return m_Index;
			}
			set
			{
				m_Index = value;
				m_isHave_Index = true;
            }
		}
		private bool m_isHave_TabId;
		private int m_TabId;
		public bool has_TabId
		{
			get
			{
				return m_isHave_TabId;
			}
		}
		public int TabId
		{
			get
			{
				return m_TabId;
			}
			set
			{
				m_TabId = value;
				m_isHave_TabId = true;
            }
		}
		private bool m_isHave_StartTime;
		private long m_StartTime;
		public bool has_StartTime
		{
			get
			{
				return m_isHave_StartTime;
			}
		}
		public long StartTime
		{
			get
			{
				return m_StartTime;
			}
			set
			{
				m_StartTime = value;
				m_isHave_StartTime = true;
            }
		}
		private bool m_isHave_IntParams;
		/// <summary>
		/// Starts non-null, but the setter accepts null; Serialize then writes no elements, and the
		/// Deserialize methods replace it with a fresh list.
		/// </summary>
		private List<int> m_IntParams = new List<int>();
		public bool has_IntParams
		{
			get
			{
				return m_isHave_IntParams;
			}
		}
		public List<int> IntParams
		{
			get
			{
				return m_IntParams;
			}
			set
			{
				m_IntParams = value;
				m_isHave_IntParams = true;
			}
		}
		
		public static _DBMeleeData Deserialize(Stream stream)
		{
			_DBMeleeData instance = new _DBMeleeData();
			Deserialize(stream, instance);
			return instance;
		}
		public static _DBMeleeData DeserializeLengthDelimited(Stream stream)
		{
			_DBMeleeData instance = new _DBMeleeData();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static _DBMeleeData DeserializeLength(Stream stream, int length)
		{
			_DBMeleeData instance = new _DBMeleeData();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static _DBMeleeData Deserialize(byte[] buffer)
		{
			_DBMeleeData instance = new _DBMeleeData();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Fills the given instance instead of a new one; scalars are reset, but entries already in
		/// IntParams stay and decoded ones are appended after them.
		/// </summary>
		public static _DBMeleeData Deserialize(byte[] buffer, _DBMeleeData instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static _DBMeleeData Deserialize(Stream stream, _DBMeleeData instance)
		{
			// These defaults go through the setters, so every has_ flag is true after
			// deserializing even when the field never appeared, and a later Serialize writes them
			// back, e.g. Index as -1.
			instance.Index = -1;
			instance.TabId = -1;
			instance.StartTime = 0;
			if(instance.IntParams == null)
				instance.IntParams = new List<int>();
			while (true)
			{
				// Reads until end of stream, so the stream must hold this one message and nothing
				// after it. A single-byte tag is (field number << 3) | wire type, so 8, 16, 24 and
				// 32 are fields 1 to 4 as varints.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					case 8:
						
						// A negative Index was written as the varint of its sign-extended 64-bit
						// value, so -1 arrives as 0xFFFFFFFFFFFFFFFF and this cast truncates it
						// back to -1.
						instance.Index = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						
						instance.TabId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						
						instance.StartTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						
						instance.IntParams.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					default:
						// Any other tag, including multi-byte tags and other wire types, is
						// decoded in full and its value skipped, so unknown fields do not stop
						// parsing; field number 0 cannot occur in valid data.
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			return instance;
		}

		public static _DBMeleeData DeserializeLengthDelimited(Stream stream, _DBMeleeData instance)
		{
			instance.Index = -1;
			instance.TabId = -1;
			instance.StartTime = 0;
			if(instance.IntParams == null)
				instance.IntParams = new List<int>();
			// The end offset is counted from the position after the varint prefix: a prefix of 5
			// read from position 0 leaves Position at 1, so the end is 6.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						
						instance.Index = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						
						instance.TabId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						
						instance.StartTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						
						instance.IntParams.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
		// Reached only when the last field's value ran past the end offset, since otherwise the
		// loop exits exactly at it.
		if (stream.Position != length)
			throw new System.InvalidOperationException("Read past max limit");
		
			return instance;
		}
		
		public static _DBMeleeData DeserializeLength(Stream stream, int length, _DBMeleeData instance)
		{
			instance.Index = -1;
			instance.TabId = -1;
			instance.StartTime = 0;
			if(instance.IntParams == null)
				instance.IntParams = new List<int>();
			// Uses the same bounded loop as the length-delimited form, but the caller supplies the
			// byte count and no prefix is read.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						
						instance.Index = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						
						instance.TabId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						
						instance.StartTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						
						instance.IntParams.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
		if (stream.Position != limit)
			throw new System.InvalidOperationException("Read past max limit");
		
			return instance;
		}
		
		
		public static void Serialize(Stream stream, _DBMeleeData instance)
		{
			if(instance.has_Index)
			{
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.Index);
			}
			if(instance.has_TabId)
			{
				stream.WriteByte(16);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.TabId);
			}
			if(instance.has_StartTime)
			{
				stream.WriteByte(24);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.StartTime);
			}
			// Not gated on has_IntParams; each element gets its own tag byte 32, so three values
			// cost three tag bytes.
			if(instance.IntParams != null)
			{
				foreach(var element in instance.IntParams)
				{
					stream.WriteByte(32);
					ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
		}
		
		public static byte[] SerializeToBytes(_DBMeleeData instance)
		{
			using(var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, _DBMeleeData instance)
		{
			// The body is built in memory first because its byte count must be written as a varint
			// ahead of it.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
}
