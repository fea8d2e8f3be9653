/*
 * Reads and writes a protocol buffer message with twelve fields: 64-bit and 32-bit integers, a
 * repeated nested record, an OP enum and a UTF-8 string. Deserialization runs through three loops
 * that stop at end of stream, at a varint length prefix, or at a caller-given length. Each loop
 * switches on one-byte keys and assigns through setters that raise the has_ flags. Each loop first
 * sets Op to ADD_BEG, so Op reads as 0 when the field is absent and has_Op is true after any read.
 * Serialize emits fields in field-number order, mostly guarded by those flags.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
using System.Text;

namespace ProtobufPacket
{
	/// <summary>
	/// Each field pairs a private value with a bool that only its property setter sets. Serialize
	/// checks most of these flags, but Transition, Op and Name are emitted by other rules.
	/// </summary>
	[global::System.Serializable]
	public class GC_PIECE_SYNC_RET_DELTA
	{
		private bool m_isHave_AskGuid;
		public bool has_AskGuid
		{
			get{ return m_isHave_AskGuid;}
		}
		
		private ulong m_AskGuid;
		private bool m_isHave_Transition;
		public bool has_Transition
		{
			get{ return m_isHave_Transition;}
		}
		
		private List<_DBPieceDonateTransition> m_Transition = new List<_DBPieceDonateTransition>();
		private bool m_isHave_AskNum;
		public bool has_AskNum
		{
			get{ return m_isHave_AskNum;}
		}
		
		private int m_AskNum;
		private bool m_isHave_PieceID;
		public bool has_PieceID
		{
			get{ return m_isHave_PieceID;}
		}
		
		private int m_PieceID;
		private bool m_isHave_AskTime;
		public bool has_AskTime
		{
			get{ return m_isHave_AskTime;}
		}
		
		private ulong m_AskTime;
		private bool m_isHave_Year;
		public bool has_Year
		{
			get{ return m_isHave_Year;}
		}
		
		private int m_Year;
		private bool m_isHave_Day;
		public bool has_Day
		{
			get{ return m_isHave_Day;}
		}
		
		private int m_Day;
		private bool m_isHave_Op;
		public bool has_Op
		{
			get{ return m_isHave_Op;}
		}
		
		/// <summary>
		/// Carried on the wire as a varint of the underlying number. The casts in the deserialize
		/// loops do not validate, so a number outside 0 to 4 is kept as an unnamed OP value.
		/// </summary>
		public enum OP
		{
			ADD_BEG = 0,
			ADD_DONATE = 1,
			GET = 2,
			DEL = 3,
			MOD = 4,
		}
		
		private OP m_Op;
		private bool m_isHave_Name;
		public bool has_Name
		{
			get{ return m_isHave_Name;}
		}
		
		private string m_Name;
		private bool m_isHave_Level;
		public bool has_Level
		{
			get{ return m_isHave_Level;}
		}
		
		private int m_Level;
		private bool m_isHave_icon;
		public bool has_icon
		{
			get{ return m_isHave_icon;}
		}
		
		private ulong m_icon;
		private bool m_isHave_HeadFrame;
		public bool has_HeadFrame
		{
			get{ return m_isHave_HeadFrame;}
		}
		
		private int m_HeadFrame;
		public GC_PIECE_SYNC_RET_DELTA()
		{
		}
		
		public static GC_PIECE_SYNC_RET_DELTA Deserialize(Stream stream)
		{
			GC_PIECE_SYNC_RET_DELTA instance = new GC_PIECE_SYNC_RET_DELTA();
			GC_PIECE_SYNC_RET_DELTA.Deserialize(stream, instance);
			return instance;
		}
		
		public static GC_PIECE_SYNC_RET_DELTA DeserializeLengthDelimited(Stream stream)
		{
			GC_PIECE_SYNC_RET_DELTA instance = new GC_PIECE_SYNC_RET_DELTA();
			GC_PIECE_SYNC_RET_DELTA.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_PIECE_SYNC_RET_DELTA DeserializeLength(Stream stream, int length)
		{
			GC_PIECE_SYNC_RET_DELTA instance = new GC_PIECE_SYNC_RET_DELTA();
			GC_PIECE_SYNC_RET_DELTA.DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_PIECE_SYNC_RET_DELTA Deserialize(byte[] buffer)
		{
			GC_PIECE_SYNC_RET_DELTA instance = new GC_PIECE_SYNC_RET_DELTA();
			using (var ms = new MemoryStream(buffer))
				GC_PIECE_SYNC_RET_DELTA.Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Lists in the supplied instance are appended to, not cleared, and Op is reset to ADD_BEG.
		/// Other scalars missing from the buffer keep their old values.
		/// </summary>
		public static GC_PIECE_SYNC_RET_DELTA Deserialize(byte[] buffer, GC_PIECE_SYNC_RET_DELTA instance)
		{
			using (var ms = new MemoryStream(buffer))
				GC_PIECE_SYNC_RET_DELTA.Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_PIECE_SYNC_RET_DELTA Deserialize(Stream stream, GC_PIECE_SYNC_RET_DELTA instance)
		{
			if(instance.Transition == null)
				instance.Transition = new List<_DBPieceDonateTransition>();
			// Set before the loop so that a message without field 8 yields ADD_BEG. Going through
			// the setter also marks has_Op, so has_Op cannot tell a received value from this
			// default.
			instance.Op = OP.ADD_BEG;
			while (true)
			{
				int key = stream.ReadByte();
				if (key == -1)
					break;
				// A key byte is field number times 8 plus wire type. For example, 8 is field 1
				// varint, 18 is field 2 length-delimited, 74 is field 9 (9*8+2) length-delimited
				// string, and 96 is field 12 varint.
				switch (key)
				{
					case 8:
						// AskGuid, AskTime and icon keep the full 64-bit varint, while the int
						// fields below are truncated to their low 32 bits by the cast.
						instance.AskGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						// Each occurrence of key 18 adds one Transition element, read with its own
						// length prefix.
						instance.Transition.Add(_DBPieceDonateTransition.DeserializeLengthDelimited(stream));
						continue;
					case 24:
						instance.AskNum = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.PieceID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.AskTime = ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						instance.Year = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 56:
						instance.Day = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 64:
						// If key 64 repeats, the last value wins, as with every scalar case.
						instance.Op = (OP)ProtocolParser.ReadUInt64(stream);
						continue;
					case 74:
						instance.Name = ProtocolParser.ReadString(stream);
						continue;
					case 80:
						instance.Level = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 88:
						instance.icon = ProtocolParser.ReadUInt64(stream);
						continue;
					case 96:
						instance.HeadFrame = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						// Unrecognised keys, including those longer than one byte, are decoded by
						// ReadKey and their data skipped. Field 0 is rejected as corrupt input.
						Key keyStruct = ProtocolParser.ReadKey((byte)key, stream);
						uint field = keyStruct.Field;
						if (field == 0u)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, keyStruct);
						continue;
				}
			}
			
			return instance;
		}
		
		public static GC_PIECE_SYNC_RET_DELTA DeserializeLengthDelimited(Stream stream, GC_PIECE_SYNC_RET_DELTA instance)
		{
			if(instance.Transition == null)
				instance.Transition = new List<_DBPieceDonateTransition>();
			instance.Op = OP.ADD_BEG;
			// limit is the absolute position where this message ends: the prefix value plus
			// Position after the prefix. For example, a prefix of 20 that leaves Position at 3
			// gives 23. The stream must support Position.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int key = stream.ReadByte();
				if (key == -1)
					throw new EndOfStreamException();
				switch (key)
				{
					case 8:
						instance.AskGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						instance.Transition.Add(_DBPieceDonateTransition.DeserializeLengthDelimited(stream));
						continue;
					case 24:
						instance.AskNum = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.PieceID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.AskTime = ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						instance.Year = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 56:
						instance.Day = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 64:
						instance.Op = (OP)ProtocolParser.ReadUInt64(stream);
						continue;
					case 74:
						instance.Name = ProtocolParser.ReadString(stream);
						continue;
					case 80:
						instance.Level = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 88:
						instance.icon = ProtocolParser.ReadUInt64(stream);
						continue;
					case 96:
						instance.HeadFrame = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key keyStruct = ProtocolParser.ReadKey((byte)key, stream);
						uint field = keyStruct.Field;
						if (field == 0u)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, keyStruct);
						continue;
				}
			}
			// Position beyond limit means the last field's data crossed the declared end, and this
			// is reported instead of accepted.
			if (stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			
			return instance;
		}
		
		public static GC_PIECE_SYNC_RET_DELTA DeserializeLength(Stream stream, int length, GC_PIECE_SYNC_RET_DELTA instance)
		{
			if(instance.Transition == null)
				instance.Transition = new List<_DBPieceDonateTransition>();
			instance.Op = OP.ADD_BEG;
			// The caller provides the byte count instead of a prefix. A length of 0 makes the loop
			// read nothing and return with only Op reset.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int key = stream.ReadByte();
				if (key == -1)
					throw new EndOfStreamException();
				switch (key)
				{
					case 8:
						instance.AskGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						instance.Transition.Add(_DBPieceDonateTransition.DeserializeLengthDelimited(stream));
						continue;
					case 24:
						instance.AskNum = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.PieceID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.AskTime = ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						instance.Year = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 56:
						instance.Day = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 64:
						instance.Op = (OP)ProtocolParser.ReadUInt64(stream);
						continue;
					case 74:
						instance.Name = ProtocolParser.ReadString(stream);
						continue;
					case 80:
						instance.Level = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 88:
						instance.icon = ProtocolParser.ReadUInt64(stream);
						continue;
					case 96:
						instance.HeadFrame = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key keyStruct = ProtocolParser.ReadKey((byte)key, stream);
						uint field = keyStruct.Field;
						if (field == 0u)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, keyStruct);
						continue;
				}
			}
			if (stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			
			return instance;
		}
		
		public static void Serialize(Stream stream, GC_PIECE_SYNC_RET_DELTA instance)
		{
			// Optional scalars are written only when their has_ flag is set, so an explicitly
			// assigned 0 is still written.
			if(instance.has_AskGuid)
			{
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, instance.AskGuid);
			}
			if (instance.Transition != null)
			{
				foreach(_DBPieceDonateTransition element in instance.Transition)
				{
					// Each element is serialized into a temporary MemoryStream to learn its length
					// before writing. GetBuffer returns the backing array without copying, and
					// ms.Length bounds the write because that array can be larger.
					stream.WriteByte(18);
					using(var ms = new MemoryStream())
					{
						_DBPieceDonateTransition.Serialize(ms, element);
						ProtocolParser.WriteUInt32(stream, (uint)ms.Length);
						stream.Write(ms.GetBuffer(), 0, (int)ms.Length);
					}
				}
			}
			if(instance.has_AskNum)
			{
				stream.WriteByte(24);
				// Casting a negative int to ulong sign-extends it. For example, AskNum = -1 is
				// written as 0xFFFFFFFFFFFFFFFF, a ten-byte varint, and the (int) cast on read
				// restores -1.
				ProtocolParser.WriteUInt64(stream, ((ulong)instance.AskNum));
			}
			if(instance.has_PieceID)
			{
				stream.WriteByte(32);
				ProtocolParser.WriteUInt64(stream, ((ulong)instance.PieceID));
			}
			if(instance.has_AskTime)
			{
				stream.WriteByte(40);
				ProtocolParser.WriteUInt64(stream, instance.AskTime);
			}
			if(instance.has_Year)
			{
				stream.WriteByte(48);
				ProtocolParser.WriteUInt64(stream, ((ulong)instance.Year));
			}
			if(instance.has_Day)
			{
				stream.WriteByte(56);
				ProtocolParser.WriteUInt64(stream, ((ulong)instance.Day));
			}
			// Op is written even without has_Op, so the default ADD_BEG goes out as 0 in every
			// message.
			stream.WriteByte(64);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.Op);
			// Name is gated on null instead of has_Name. Assigning null suppresses the field,
			// while an empty string is still written.
			if(instance.Name != null)
			{
				stream.WriteByte(74);
				// The string goes out as UTF-8 bytes via WriteBytes, matching ReadString on the
				// reading side.
				ProtocolParser.WriteBytes(stream, Encoding.UTF8.GetBytes(instance.Name));
			}
			if(instance.has_Level)
			{
				stream.WriteByte(80);
				ProtocolParser.WriteUInt64(stream, ((ulong)instance.Level));
			}
			if(instance.has_icon)
			{
				stream.WriteByte(88);
				ProtocolParser.WriteUInt64(stream, instance.icon);
			}
			if(instance.has_HeadFrame)
			{
				stream.WriteByte(96);
				ProtocolParser.WriteUInt64(stream, ((ulong)instance.HeadFrame));
			}
		}
		
		public static byte[] SerializeToBytes(GC_PIECE_SYNC_RET_DELTA instance)
		{
			using (var ms = new MemoryStream())
			{
				GC_PIECE_SYNC_RET_DELTA.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Output matches what DeserializeLengthDelimited expects: the varint byte count, then the
		/// Serialize bytes. The buffer is built first because the count must come before the data.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GC_PIECE_SYNC_RET_DELTA instance)
		{
			byte[] buffer = GC_PIECE_SYNC_RET_DELTA.SerializeToBytes(instance);
			uint length = (uint)buffer.Length;
			ProtocolParser.WriteUInt32(stream, length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		public ulong AskGuid
		{
			get{ return m_AskGuid; }
			set{ 
				m_AskGuid = value;
				m_isHave_AskGuid = true;
			}
		}
		
		public List<_DBPieceDonateTransition> Transition
		{
			get{ return m_Transition; }
			set{ 
				m_Transition = value;
				m_isHave_Transition = true;
			}
		}
		
		public int AskNum
		{
			get{ return m_AskNum; }
			set{ 
				m_AskNum = value;
				m_isHave_AskNum = true;
			}
		}
		
		public int PieceID
		{
			get{ return m_PieceID; }
			set{ 
				m_PieceID = value;
				m_isHave_PieceID = true;
			}
		}
		
		public ulong AskTime
		{
			get{ return m_AskTime; }
			set{ 
				m_AskTime = value;
				m_isHave_AskTime = true;
			}
		}
		
		public int Year
		{
			get{ return m_Year; }
			set{ 
				m_Year = value;
				m_isHave_Year = true;
			}
		}
		
		public int Day
		{
			get{ return m_Day; }
			set{ 
				m_Day = value;
				m_isHave_Day = true;
			}
		}
		
		
		public OP Op
		{
			get{ return m_Op; }
			set{ 
				m_Op = value;
				m_isHave_Op = true;
			}
		}
		
		public string Name
		{
			get{ return m_Name; }
			set{ 
				m_Name = value;
				m_isHave_Name = true;
			}
		}
		
		public int Level
		{
			get{ return m_Level; }
			set{ 
				m_Level = value;
				m_isHave_Level = true;
			}
		}
		
		public ulong icon
		{
			get{ return m_icon; }
			set{ 
				m_icon = value;
				m_isHave_icon = true;
			}
		}
		
		public int HeadFrame
		{
			get{ return m_HeadFrame; }
			set{ 
				m_HeadFrame = value;
				m_isHave_HeadFrame = true;
			}
		}
	}
	
}
