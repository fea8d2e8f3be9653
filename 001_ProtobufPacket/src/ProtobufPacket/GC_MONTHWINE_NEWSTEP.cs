/*
 * Reads and writes a protocol-buffer message whose only field, field 1, holds an embedded
 * MonthWineStepMission. Decoding passes each occurrence of that field on to MonthWineStepMission's
 * length-delimited reader. Encoding serializes the nested message into a scratch MemoryStream so
 * that its length can be written before its bytes. The Deserialize overloads share one key loop
 * and differ only in where they stop: at the end of the stream, at a leading varint length, or at
 * a length the caller gives.
 */
#pragma warning disable 1591, 0612, 3021
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[System.Serializable]
	public class GC_MONTHWINE_NEWSTEP
	{
	
	
		public GC_MONTHWINE_NEWSTEP()
		{
		}
	
		
		public static GC_MONTHWINE_NEWSTEP Deserialize(Stream stream)
		{
			GC_MONTHWINE_NEWSTEP instance = new GC_MONTHWINE_NEWSTEP();
			Deserialize(stream, instance);
			 
			return instance;
		}
		
		public static GC_MONTHWINE_NEWSTEP DeserializeLengthDelimited(Stream stream)
		{
			GC_MONTHWINE_NEWSTEP instance = new GC_MONTHWINE_NEWSTEP();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_MONTHWINE_NEWSTEP DeserializeLength(Stream stream, int length)
		{
			GC_MONTHWINE_NEWSTEP instance = new GC_MONTHWINE_NEWSTEP();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		
		public static GC_MONTHWINE_NEWSTEP Deserialize(byte[] buffer)
		{
			GC_MONTHWINE_NEWSTEP instance = new GC_MONTHWINE_NEWSTEP();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_MONTHWINE_NEWSTEP Deserialize(byte[] buffer, GC_MONTHWINE_NEWSTEP instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// The loop has no length of its own and ends only when ReadByte returns -1. The nested
		/// message still carries its own length prefix.
		/// </summary>
		public static GC_MONTHWINE_NEWSTEP Deserialize(Stream stream, GC_MONTHWINE_NEWSTEP instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
					
				switch (keyByte)
				{
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					// Key 10 is field 1 with wire type 2, a length-delimited field. The first
					// occurrence creates the nested object. A later occurrence is read into the
					// same object, so its fields merge with, or overwrite, those already present
					// instead of replacing the whole object.
					case 10:
						if(instance.currStepMission == null)
							instance.currStepMission = MonthWineStepMission.DeserializeLengthDelimited(stream);
						else
							MonthWineStepMission.DeserializeLengthDelimited(stream, instance.currStepMission);
						continue;
				}
			}
			
			
			return instance;
		}
		
		public static GC_MONTHWINE_NEWSTEP DeserializeLengthDelimited(Stream stream, GC_MONTHWINE_NEWSTEP instance)
		{
			// The limit covers the outer body only. Each nested read stops at its own prefix,
			// which must fall inside this limit.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					case 10:
						if(instance.currStepMission == null)
							instance.currStepMission = MonthWineStepMission.DeserializeLengthDelimited(stream);
						else
							MonthWineStepMission.DeserializeLengthDelimited(stream, instance.currStepMission);
						continue;
				}
			}
			// The check catches a nested message or skipped field whose bytes reached past the
			// outer length.
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			
			return instance;
		}
		
		public static GC_MONTHWINE_NEWSTEP DeserializeLength(Stream stream, int length, GC_MONTHWINE_NEWSTEP instance)
		{
			// For example, Position 20 with length 6 lets keys be read up to offset 26.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						if (key.Field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
					case 10:
						if(instance.currStepMission == null)
							instance.currStepMission = MonthWineStepMission.DeserializeLengthDelimited(stream);
						else
							MonthWineStepMission.DeserializeLengthDelimited(stream, instance.currStepMission);
						continue;
				}
			}
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			
			return instance;
		}
		
		
	
		public static void Serialize(Stream stream, GC_MONTHWINE_NEWSTEP instance)
		{
			// When currStepMission is null, nothing is written, so an empty body decodes back to a
			// null field.
			if(instance.currStepMission != null)
			{
				stream.WriteByte(0xa);
				using (var ms = new MemoryStream())
				{
					MonthWineStepMission.Serialize(ms, instance.currStepMission);
					// The nested bytes go into a scratch stream first because the varint length
					// has to come before them.
					uint length = (uint)ms.Length;
					ProtocolParser.WriteUInt32(stream, length);
					// GetBuffer can return an array longer than the data, so only the first length
					// bytes are copied.
					stream.Write(ms.GetBuffer(), 0, (int)length);
				}
			}
		}
		
		public static byte[] SerializeToBytes(GC_MONTHWINE_NEWSTEP instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// The outer body is built in full before its length prefix is written.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GC_MONTHWINE_NEWSTEP instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	
	
		
		/// <summary>
		/// The flag reports that the setter ran, not that the value is non-null. Assigning null
		/// still sets it.
		/// </summary>
		private bool m_isHave_currStepMission;
		private  MonthWineStepMission m_currStepMission;
		
		public bool has_currStepMission
		{
			get { return m_isHave_currStepMission; }
		}
		
		public  MonthWineStepMission currStepMission
		{
			get { return m_currStepMission; }
			set 
			{ 
				m_currStepMission = value;
				m_isHave_currStepMission = true;
			}
		}
	}
	
}
