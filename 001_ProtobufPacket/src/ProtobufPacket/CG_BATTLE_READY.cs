/*
 * Encodes and decodes a ready message with an id, a list of ints and a long timestamp in the
 * protocol buffers wire format. The list is written as one tag-and-varint pair per element (field
 * 2, unpacked), and every decode loop appends to it, so reusing an instance accumulates elements
 * from earlier decodes. Scalar fields keep the value-plus-presence-flag scheme. The Deserialize
 * overloads end in one of three loops that stop at end of stream, at a varint length prefix or at
 * a caller-given length.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class CG_BATTLE_READY
	{
		
		private bool m_isHave_id;
		private int m_id;
		
		private bool m_isHave_autoAITargetParts;
		/// <summary>
		/// Starts as an empty list through the field initializer, which bypasses the setter, so
		/// has_autoAITargetParts is false on a fresh instance; Serialize ignores that flag and
		/// writes whatever the list holds.
		/// </summary>
		private List<int> m_autoAITargetParts = new List<int>();
		
		private bool m_isHave_startTimeStamp;
		private long m_startTimeStamp;
		
    
		public CG_BATTLE_READY() {
			
		}
		
		
		public static CG_BATTLE_READY Deserialize(Stream stream)
		{
			CG_BATTLE_READY instance = new CG_BATTLE_READY();
			Deserialize(stream, instance);
			return instance;
		}
		
		
		public static CG_BATTLE_READY DeserializeLengthDelimited(Stream stream)
		{
			CG_BATTLE_READY instance = new CG_BATTLE_READY();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		
		public static CG_BATTLE_READY DeserializeLength(Stream stream, int length)
		{
			CG_BATTLE_READY instance = new CG_BATTLE_READY();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		
		public static CG_BATTLE_READY Deserialize(byte[] buffer)
		{
			CG_BATTLE_READY instance = new CG_BATTLE_READY();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_BATTLE_READY Deserialize(byte[] buffer, CG_BATTLE_READY instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		
		public static CG_BATTLE_READY Deserialize(Stream stream, CG_BATTLE_READY instance)
		{
			// The setter may have stored null; recreating the list keeps Add below from failing,
			// and this assignment also raises has_autoAITargetParts.
			if(instance.autoAITargetParts==null)
				instance.autoAITargetParts = new List<int>();
			while (true)
			{
				int b = stream.ReadByte();
				if (b == -1)
					break;
				switch (b)
				{
					case 8:
						instance.id = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					// Tag 16 is field 2 with wire type 0, and each occurrence adds one element, so
					// three ints arrive as three tag-value pairs. A packed encoding would carry
					// tag 18 and fall to the default branch, where it is skipped.
					case 16:
						instance.autoAITargetParts.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					// Tag 24 is field 3 (3<<3|0), and the 64-bit varint is taken as a long without
					// truncation.
					case 24:
						instance.startTimeStamp = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)b, stream);
						uint field = key.Field;
						if (field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		
		public static CG_BATTLE_READY DeserializeLengthDelimited(Stream stream, CG_BATTLE_READY instance)
		{
			if(instance.autoAITargetParts==null)
				instance.autoAITargetParts = new List<int>();
			// The list is prepared before the prefix is read, so it exists even when the prefix
			// says zero bytes.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				}
				
				int b = stream.ReadByte();
				if (b == -1)
					throw new EndOfStreamException();
				switch (b)
				{
					case 8:
						instance.id = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.autoAITargetParts.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 24:
						instance.startTimeStamp = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)b, stream);
						uint field = key.Field;
						if (field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		
		public static CG_BATTLE_READY DeserializeLength(Stream stream, int length, CG_BATTLE_READY instance)
		{
			if(instance.autoAITargetParts==null)
				instance.autoAITargetParts = new List<int>();
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				}
				
				int b = stream.ReadByte();
				if (b == -1)
					throw new EndOfStreamException();
				switch (b)
				{
					case 8:
						instance.id = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.autoAITargetParts.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 24:
						instance.startTimeStamp = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)b, stream);
						uint field = key.Field;
						if (field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		
		
		/// <summary>
		/// Example: id = 1, list [4, 7] and startTimeStamp = 300 give 08 01 10 04 10 07 18 AC 02.
		/// An empty or null list writes nothing for field 2.
		/// </summary>
		public static void Serialize(Stream stream, CG_BATTLE_READY instance)
		{
			if(instance.has_id)
			{
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.id);
			}
			if (instance.autoAITargetParts != null)
			{
				foreach (var element in instance.autoAITargetParts)
				{
					stream.WriteByte(16);
					ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
			if(instance.has_startTimeStamp)
			{
				stream.WriteByte(24);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.startTimeStamp);
			}
		}
		
		public static byte[] SerializeToBytes(CG_BATTLE_READY instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, CG_BATTLE_READY instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			uint length = (uint)buffer.Length;
			ProtocolParser.WriteUInt32(stream, length);
			stream.Write(buffer, 0, buffer.Length);
		}
		
		public bool has_id {
			get{ return m_isHave_id;}
		}
		
		public int id
		{
			get{ return m_id;}
			set
			{
				m_id = value;
				m_isHave_id = true;
			}
		}
		
		public bool has_autoAITargetParts {
			get{ return m_isHave_autoAITargetParts;}
		}
		
		/// <summary>
		/// The setter stores the given reference without copying it and raises the flag even when
		/// the value is null.
		/// </summary>
		public List<int> autoAITargetParts
		{
			get{ return m_autoAITargetParts;}
			set
			{
				m_autoAITargetParts = value;
				m_isHave_autoAITargetParts = true;
			}
		}
		
		public bool has_startTimeStamp {
			get{ return m_isHave_startTimeStamp;}
		}
		
		public long startTimeStamp
		{
			get{ return m_startTimeStamp;}
			set
			{
				m_startTimeStamp = value;
				m_isHave_startTimeStamp = true;
			}
		}
	}
}
