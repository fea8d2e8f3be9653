/*
 * Reads and writes one mission's progress record as a protocol-buffers message with three int
 * varint fields: missionId (1), curProgress (2) and GotProgress (3). GC_MONTHPOEM_MISSION uses it
 * as its list element type: it reads each one through DeserializeLengthDelimited and writes each
 * one through Serialize inside a length-prefixed block. The deserializers stop at the end of the
 * stream, at a varint length prefix, or after a length the caller gives. Each known key overwrites
 * its field and unknown keys are skipped. Serialize writes only the fields whose setters have run.
 */
using SilentOrbit.ProtocolBuffers;
using System;
using System.IO;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class _MonthPoemMission
	{
		
		/// <summary>
		/// Each has flag goes with the value field below it. Only the matching setter sets it to
		/// true, and nothing sets it back to false.
		/// </summary>
		private bool  m_isHave_missionId;
		private int m_missionId = default(int);
		private bool  m_isHave_curProgress;
		private int m_curProgress = default(int);
		private bool  m_isHave_GotProgress;
		private int m_GotProgress = default(int);
		public _MonthPoemMission() 
		{
		}
		
		public static _MonthPoemMission Deserialize(Stream stream)
		{
			_MonthPoemMission instance = new _MonthPoemMission();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static _MonthPoemMission DeserializeLengthDelimited(Stream stream)
		{
			_MonthPoemMission instance = new _MonthPoemMission();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static _MonthPoemMission DeserializeLength(Stream stream, int length)
		{
			_MonthPoemMission instance = new _MonthPoemMission();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static _MonthPoemMission Deserialize(byte[] buffer)
		{
			_MonthPoemMission instance = new _MonthPoemMission();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static _MonthPoemMission Deserialize(byte[] buffer, _MonthPoemMission instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Reading stops only at the end of the stream, so this overload expects a stream that
		/// holds exactly one record, such as the ones the byte[] overloads build.
		/// </summary>
		public static _MonthPoemMission Deserialize(Stream stream, _MonthPoemMission instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
				// Keys 8, 16 and 24 are fields 1, 2 and 3 with wire type 0. If a field appears
				// more than once, its last value is kept.
				case 8:
					instance.missionId = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 16:
					instance.curProgress = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 24:
					instance.GotProgress = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				default:
					Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
					uint fieldId = key.Field;
					if (fieldId == 0)
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					continue;
				}
			}
			return instance;
		}
		
		public static _MonthPoemMission DeserializeLengthDelimited(Stream stream, _MonthPoemMission instance)
		{
			// For each key-10 block, GC_MONTHPOEM_MISSION reads this prefix as the length it
			// wrote. For example, missionId 3 with curProgress 7 has the body 08 03 10 07 and the
			// prefix 04.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// Stopping exactly at limit keeps the next sibling element in the outer message
				// unread.
				if (stream.Position >= limit)
					if (stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
				case 8:
					instance.missionId = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 16:
					instance.curProgress = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 24:
					instance.GotProgress = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				default:
					Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
					uint fieldId = key.Field;
					if (fieldId == 0)
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					continue;
				}
			}
			return instance;
		}
		
		public static _MonthPoemMission DeserializeLength(Stream stream, int length, _MonthPoemMission instance)
		{
			// With length 0 the instance comes back unchanged, and any field not on the wire keeps
			// its earlier value.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
					if (stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
				case 8:
					instance.missionId = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 16:
					instance.curProgress = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				case 24:
					instance.GotProgress = (int)ProtocolParser.ReadUInt64(stream);
					continue;
				default:
					Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
					uint fieldId = key.Field;
					if (fieldId == 0)
						throw new Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					continue;
				}
			}
			return instance;
		}
		
		public static void Serialize(Stream stream, _MonthPoemMission instance)
		{
			// Fields are written in number order. A record with no field set serializes to zero
			// bytes, which reads back as an instance with every has flag false.
			if (instance.has_missionId)
			{
				stream.WriteByte(8);
				// The (ulong) cast sign-extends negative values, so they take ten bytes, and the
				// (int) cast on reading restores them.
				ProtocolParser.WriteUInt64(stream, (ulong)instance.missionId);
			}
			if (instance.has_curProgress)
			{
				stream.WriteByte(16);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.curProgress);
			}
			if (instance.has_GotProgress)
			{
				stream.WriteByte(24);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.GotProgress);
			}
		}
		
		public static byte[] SerializeToBytes(_MonthPoemMission instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, _MonthPoemMission instance)
		{
			// The body is built in full first so that its exact byte count can be written before
			// it.
			byte[] buffer = _MonthPoemMission.SerializeToBytes(instance);
			uint length = (uint)buffer.Length;
			ProtocolParser.WriteUInt32(stream, length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		public bool  has_missionId
		{
			get{ return m_isHave_missionId; }
		}
		
		public int  missionId
		{
			get{ return m_missionId; }
			set 
			{ 
				m_missionId = value;
				m_isHave_missionId = true;
			}
		}
		
		public bool  has_curProgress
		{
			get{ return m_isHave_curProgress; }
		}
		
		public int  curProgress
		{
			get{ return m_curProgress; }
			// Any assignment, even 0, makes Serialize write curProgress.
			set 
			{ 
				m_curProgress = value;
				m_isHave_curProgress = true;
			}
		}
		
		public bool  has_GotProgress
		{
			get{ return m_isHave_GotProgress; }
		}
		
		public int  GotProgress
		{
			get{ return m_GotProgress; }
			set 
			{ 
				m_GotProgress = value;
				m_isHave_GotProgress = true;
			}
		}
	}
	
}
