/*
 * Encodes and decodes a message whose only content is a repeated field 1 of OrnamentEffectShowNew
 * entries, each framed by its own length prefix. The parameterless Deserialize overloads create an
 * instance and delegate to the loops that take one. Those loops guarantee a non-null NewList, add
 * one element per key byte 10, skip unknown fields, and end at end of stream or at an explicit
 * byte limit. Serialize emits every element of NewList whatever its presence flag says, and
 * SerializeLengthDelimited puts the total length in front.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[System.Serializable]
	public class GC_ORNAMENTEFFECT_NEW_NUM_NOTICE_RET 
	{
	
		public GC_ORNAMENTEFFECT_NEW_NUM_NOTICE_RET() 
		{
		}
	
		/// <summary>
		/// Becomes true only when NewList is assigned; a list filled through the getter keeps it
		/// false.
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
		
		public static GC_ORNAMENTEFFECT_NEW_NUM_NOTICE_RET Deserialize(Stream stream)
		{
			GC_ORNAMENTEFFECT_NEW_NUM_NOTICE_RET instance = new GC_ORNAMENTEFFECT_NEW_NUM_NOTICE_RET();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static GC_ORNAMENTEFFECT_NEW_NUM_NOTICE_RET DeserializeLengthDelimited(Stream stream)
		{
			GC_ORNAMENTEFFECT_NEW_NUM_NOTICE_RET instance = new GC_ORNAMENTEFFECT_NEW_NUM_NOTICE_RET();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_ORNAMENTEFFECT_NEW_NUM_NOTICE_RET DeserializeLength(Stream stream, int length)
		{
			GC_ORNAMENTEFFECT_NEW_NUM_NOTICE_RET instance = new GC_ORNAMENTEFFECT_NEW_NUM_NOTICE_RET();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_ORNAMENTEFFECT_NEW_NUM_NOTICE_RET Deserialize(byte[] buffer)
		{
			GC_ORNAMENTEFFECT_NEW_NUM_NOTICE_RET instance = new GC_ORNAMENTEFFECT_NEW_NUM_NOTICE_RET();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Entries read from the buffer are added after any the instance already has, so the list
		/// is not reset.
		/// </summary>
		public static GC_ORNAMENTEFFECT_NEW_NUM_NOTICE_RET Deserialize(byte[] buffer, GC_ORNAMENTEFFECT_NEW_NUM_NOTICE_RET instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_ORNAMENTEFFECT_NEW_NUM_NOTICE_RET Deserialize(Stream stream, GC_ORNAMENTEFFECT_NEW_NUM_NOTICE_RET instance)
		{
			// A null list is replaced through the setter, which also sets has_NewList.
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
					
					// 10 is (1 << 3) | 2: field 1, length-delimited. The nested call consumes the
					// element's length and bytes, which leaves the stream at the next key.
					case 10:
						instance.NewList.Add(OrnamentEffectShowNew.DeserializeLengthDelimited(stream));
						continue;
				}

				
				// Keys not handled above, including multi-byte keys for larger field numbers, are
				// read whole and their payload passed over; field 0 aborts as corruption.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		public static GC_ORNAMENTEFFECT_NEW_NUM_NOTICE_RET DeserializeLengthDelimited(Stream stream, GC_ORNAMENTEFFECT_NEW_NUM_NOTICE_RET instance)
		{
			if(instance.NewList == null)
				instance.NewList = new List<OrnamentEffectShowNew>();
			// Limit is the prefix value added to the position just after the prefix. For example,
			// prefix 12 at position 3 stops reading at 15.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			
			while (true)
			{
				// Finishing exactly at limit is the normal end; a position beyond it means some
				// element overran the declared size.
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
		
		public static GC_ORNAMENTEFFECT_NEW_NUM_NOTICE_RET DeserializeLength(Stream stream, int length, GC_ORNAMENTEFFECT_NEW_NUM_NOTICE_RET instance)
		{
			if(instance.NewList == null)
				instance.NewList = new List<OrnamentEffectShowNew>();
			// No prefix is read here: the caller's length counts from the current position.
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
		
		public static void Serialize(Stream stream, GC_ORNAMENTEFFECT_NEW_NUM_NOTICE_RET instance)
		{
			// Each list entry produces one field 1 record; a null list and an empty list both
			// write no bytes.
			if(instance.NewList != null)
			{
				foreach(var element in instance.NewList)
				{
				
					stream.WriteByte(10);
					using (var ms = new MemoryStream())
					{
						// The element goes into a temporary stream so its size is known before
						// writing the varint length after tag 10.
						OrnamentEffectShowNew.Serialize(ms, element);
						uint length = (uint)ms.Length;
						ProtocolParser.WriteUInt32(stream, length);
						// Only length bytes are copied because the array from GetBuffer may hold
						// unused capacity beyond the written data.
						stream.Write(ms.GetBuffer(), 0, (int)length);
					}
				}
			}
		}
		
		public static byte[] SerializeToBytes(GC_ORNAMENTEFFECT_NEW_NUM_NOTICE_RET instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, GC_ORNAMENTEFFECT_NEW_NUM_NOTICE_RET instance)
		{
			// Serializing to an array first gives the body length that must be written as a varint
			// before the body.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
}
