/*
 * Holds four optional integer fields and a repeated boolean list, and reads and writes them in the
 * protocol buffer wire format through ProtocolParser. Tags 8, 16, 24, 32 and 40 are fields 1 to 5,
 * each encoded as a varint. The has_ flag on each scalar is set by its setter and decides whether
 * Serialize emits that scalar. The Deserialize overloads funnel into three loops: one that runs to
 * end of stream, one bounded by a varint length prefix, and one bounded by a byte count the caller
 * gives.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[System.Serializable]
	public class _DBMeleeUserRecord
	{
		public _DBMeleeUserRecord () {
		}
		
		/// <summary>
		/// Set only by the Index setter; no member clears it, so once it is raised, Index is always
		/// serialized.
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
		private bool m_isHave_Score;
		private int m_Score;
		public bool has_Score
		{
			get
			{
				return m_isHave_Score;
			}
		}
		public int Score
		{
			get
			{
				return m_Score;
			}
			set
			{
				m_Score = value;
				m_isHave_Score = true;
            }
		}
		private bool m_isHave_WinCount;
		private int m_WinCount;
		public bool has_WinCount
		{
			get
			{
				return m_isHave_WinCount;
			}
		}
		public int WinCount
		{
			get
			{
				return m_WinCount;
			}
			set
			{
				m_WinCount = value;
				m_isHave_WinCount = true;
            }
		}
		private bool m_isHave_PrizeState;
		/// <summary>
		/// Each entry is one occurrence of field 5, kept in the order the tags appear in the
		/// stream.
		/// </summary>
		private List<bool> m_PrizeState = new List<bool>();
		public bool has_PrizeState
		{
			get
			{
				return m_isHave_PrizeState;
			}
		}
		public List<bool> PrizeState
		{
			get
			{
				return m_PrizeState;
			}
			set
			{
				m_PrizeState = value;
				m_isHave_PrizeState = true;
			}
		}
		
		public static _DBMeleeUserRecord Deserialize(Stream stream)
		{
			_DBMeleeUserRecord instance = new _DBMeleeUserRecord();
			Deserialize(stream, instance);
			return instance;
		}
		/// <summary>
		/// Expects a varint byte count before the body, as SerializeLengthDelimited writes it.
		/// </summary>
		public static _DBMeleeUserRecord DeserializeLengthDelimited(Stream stream)
		{
			_DBMeleeUserRecord instance = new _DBMeleeUserRecord();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static _DBMeleeUserRecord DeserializeLength(Stream stream, int length)
		{
			_DBMeleeUserRecord instance = new _DBMeleeUserRecord();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static _DBMeleeUserRecord Deserialize(byte[] buffer)
		{
			_DBMeleeUserRecord instance = new _DBMeleeUserRecord();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Reuses the caller's instance: scalars are reset, but PrizeState keeps any existing
		/// entries and the decoded ones are added after them.
		/// </summary>
		public static _DBMeleeUserRecord Deserialize(byte[] buffer, _DBMeleeUserRecord instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static _DBMeleeUserRecord Deserialize(Stream stream, _DBMeleeUserRecord instance)
		{
			// Index and TabId default to -1, and Score and WinCount default to 0; setting them
			// here marks all four as present, so a round trip writes all four even if the input
			// held none.
			instance.Index = -1;
			instance.TabId = -1;
			instance.Score = 0;
			instance.WinCount = 0;
			if(instance.PrizeState == null)
				instance.PrizeState = new List<bool>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					case 8:
						
						instance.Index = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						
						instance.TabId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						
						instance.Score = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						
						instance.WinCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						
						// Each tag 40 adds one entry, so three field-5 values in the input yield a
						// list of three.
						instance.PrizeState.Add(ProtocolParser.ReadBool(stream));
						continue;
					default:
						// ReadKey receives the byte already read so it can finish a multi-byte
						// tag; SkipKey then moves past the unknown field's value according to its
						// wire type.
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

		public static _DBMeleeUserRecord DeserializeLengthDelimited(Stream stream, _DBMeleeUserRecord instance)
		{
			instance.Index = -1;
			instance.TabId = -1;
			instance.Score = 0;
			instance.WinCount = 0;
			if(instance.PrizeState == null)
				instance.PrizeState = new List<bool>();
			// The end offset is the prefix value plus the position after the prefix: a 2-byte
			// prefix holding 300, read from position 0, gives an end of 302.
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
						
						instance.Score = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						
						instance.WinCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						
						instance.PrizeState.Add(ProtocolParser.ReadBool(stream));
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
			
		// An overrun happens when the last field's value extends past the end offset; the loop
		// condition alone does not catch it.
		if (stream.Position != length)
			throw new System.InvalidOperationException("Read past max limit");
		
			return instance;
		}
		
		public static _DBMeleeUserRecord DeserializeLength(Stream stream, int length, _DBMeleeUserRecord instance)
		{
			instance.Index = -1;
			instance.TabId = -1;
			instance.Score = 0;
			instance.WinCount = 0;
			if(instance.PrizeState == null)
				instance.PrizeState = new List<bool>();
			// The limit is an absolute position: with Position 10 and length 4, fields are read
			// until Position reaches 14.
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
						
						instance.Score = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						
						instance.WinCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						
						instance.PrizeState.Add(ProtocolParser.ReadBool(stream));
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
		
		
		public static void Serialize(Stream stream, _DBMeleeUserRecord instance)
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
			if(instance.has_Score)
			{
				stream.WriteByte(24);
				// A negative Score is cast to ulong and written as a 10-byte varint, which the
				// (int) cast in the readers turns back into the same value.
				ProtocolParser.WriteUInt64(stream, (ulong)instance.Score);
			}
			if(instance.has_WinCount)
			{
				stream.WriteByte(32);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.WinCount);
			}
			// Not gated on has_PrizeState; an empty list writes nothing, and each bool gets its
			// own tag byte 40.
			if(instance.PrizeState != null)
			{
				foreach(var element in instance.PrizeState)
				{
					stream.WriteByte(40);
					ProtocolParser.WriteBool(stream, element);
				}
			}
		}
		
		public static byte[] SerializeToBytes(_DBMeleeUserRecord instance)
		{
			using(var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, _DBMeleeUserRecord instance)
		{
			// SerializeToBytes serializes into a temporary MemoryStream, so the size is known
			// before the prefix is written.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
}
