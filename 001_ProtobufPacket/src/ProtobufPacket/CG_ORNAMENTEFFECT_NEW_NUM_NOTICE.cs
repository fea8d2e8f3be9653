/*
 * Carries a repeated list of OrnamentEffectShowNew messages under field 1 in protocol buffer wire
 * format, with each element nested as its own length-delimited message. Each deserialization path
 * first makes sure NewList is not null, then appends every decoded element to it. Reading stops at
 * end of stream, at a length prefix's limit, or after a length the caller gives. Serialize writes
 * one tagged, length-prefixed entry per element, and SerializeLengthDelimited wraps the whole
 * output in an outer length prefix.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[System.Serializable]
	public class CG_ORNAMENTEFFECT_NEW_NUM_NOTICE 
	{
	
		public CG_ORNAMENTEFFECT_NEW_NUM_NOTICE() 
		{
		}
	
		/// <summary>
		/// Only assigning NewList sets this flag. Adding items through the getter leaves it false,
		/// and Serialize does not read it.
		/// </summary>
		private bool m_isHave_NewList ;
		private List<OrnamentEffectShowNew> m_NewList = new List<OrnamentEffectShowNew>();

		public bool has_NewList
		{
			get{ return m_isHave_NewList; }
		}
		
		public List<OrnamentEffectShowNew> NewList
		{
			get{ return m_NewList; }
			set 
			{
				m_NewList = value;
				m_isHave_NewList = true;
			}
		}
		
		public static CG_ORNAMENTEFFECT_NEW_NUM_NOTICE Deserialize(Stream stream)
		{
			CG_ORNAMENTEFFECT_NEW_NUM_NOTICE instance = new CG_ORNAMENTEFFECT_NEW_NUM_NOTICE();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static CG_ORNAMENTEFFECT_NEW_NUM_NOTICE DeserializeLengthDelimited(Stream stream)
		{
			CG_ORNAMENTEFFECT_NEW_NUM_NOTICE instance = new CG_ORNAMENTEFFECT_NEW_NUM_NOTICE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_ORNAMENTEFFECT_NEW_NUM_NOTICE DeserializeLength(Stream stream, int length)
		{
			CG_ORNAMENTEFFECT_NEW_NUM_NOTICE instance = new CG_ORNAMENTEFFECT_NEW_NUM_NOTICE();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_ORNAMENTEFFECT_NEW_NUM_NOTICE Deserialize(byte[] buffer)
		{
			CG_ORNAMENTEFFECT_NEW_NUM_NOTICE instance = new CG_ORNAMENTEFFECT_NEW_NUM_NOTICE();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Decoded elements are appended to whatever NewList the given instance already holds, so
		/// reusing an instance accumulates entries.
		/// </summary>
		public static CG_ORNAMENTEFFECT_NEW_NUM_NOTICE Deserialize(byte[] buffer, CG_ORNAMENTEFFECT_NEW_NUM_NOTICE instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static CG_ORNAMENTEFFECT_NEW_NUM_NOTICE Deserialize(Stream stream, CG_ORNAMENTEFFECT_NEW_NUM_NOTICE instance)
		{
			// When the list is null, replacing it through the setter also marks has_NewList as
			// set.
			if(instance.NewList == null)
				instance.NewList = new List<OrnamentEffectShowNew>();
			
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					break;
				}
				
				switch (keyByte)
				{
					
					// Key byte 10 is field 1 with wire type 2 (length-delimited), that is (1 << 3)
					// | 2. The element's own DeserializeLengthDelimited reads its length prefix
					// and body, so each occurrence of the key adds exactly one element.
					case 10:
						instance.NewList.Add(OrnamentEffectShowNew.DeserializeLengthDelimited(stream));
						continue;
				}

				
				// Any other key is parsed in full and its payload skipped; field 0 means the
				// stream is misaligned or corrupt.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		public static CG_ORNAMENTEFFECT_NEW_NUM_NOTICE DeserializeLengthDelimited(Stream stream, CG_ORNAMENTEFFECT_NEW_NUM_NOTICE instance)
		{
			if(instance.NewList == null)
				instance.NewList = new List<OrnamentEffectShowNew>();
			// The varint prefix plus the current Position gives the absolute end of this message,
			// so the stream must support Position.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			
			while (true)
			{
				// If a nested element runs over the outer limit, Position ends up past it and an
				// error is raised instead of a silent stop.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				}

				// End of stream before limit means the input was truncated.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					
					case 10:
						instance.NewList.Add(OrnamentEffectShowNew.DeserializeLengthDelimited(stream));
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
		
		public static CG_ORNAMENTEFFECT_NEW_NUM_NOTICE DeserializeLength(Stream stream, int length, CG_ORNAMENTEFFECT_NEW_NUM_NOTICE instance)
		{
			if(instance.NewList == null)
				instance.NewList = new List<OrnamentEffectShowNew>();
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
					
					case 10:
						instance.NewList.Add(OrnamentEffectShowNew.DeserializeLengthDelimited(stream));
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
		
		public static void Serialize(Stream stream, CG_ORNAMENTEFFECT_NEW_NUM_NOTICE instance)
		{
			// An empty list writes nothing, so the message serializes to zero bytes.
			if(instance.NewList != null)
			{
				foreach(var element in instance.NewList)
				{
				
					stream.WriteByte(10);
					// Each element is written to a scratch stream first because its byte length
					// must come before it on the wire; an element of 3 bytes becomes 0A 03
					// followed by those bytes.
					using (var ms = new MemoryStream())
					{
						OrnamentEffectShowNew.Serialize(ms, element);
						uint length = (uint)ms.Length;
						ProtocolParser.WriteUInt32(stream, length);
						// GetBuffer returns the scratch stream's whole internal array, which can
						// be longer than its content, so only length bytes are copied.
						stream.Write(ms.GetBuffer(), 0, (int)length);
					}
				}
			}
		}
		
		public static byte[] SerializeToBytes(CG_ORNAMENTEFFECT_NEW_NUM_NOTICE instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, CG_ORNAMENTEFFECT_NEW_NUM_NOTICE instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
}
