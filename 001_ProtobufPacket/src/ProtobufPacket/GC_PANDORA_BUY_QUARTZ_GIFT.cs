/*
 * Reads and writes a protocol-buffer message holding a repeated list of _QUARTZ entries as field
 * 1. Every Deserialize path makes sure the list exists and then appends one decoded element for
 * each field-1 occurrence. Serialize writes each element as its own tagged, length-prefixed
 * record, in list order. The stream loops stop at the end of the stream, at a leading varint
 * length, or at a length the caller gives.
 */
#pragma warning disable 1591, 0612, 3021
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[System.Serializable]
	public class GC_PANDORA_BUY_QUARTZ_GIFT
	{
	
	
		public GC_PANDORA_BUY_QUARTZ_GIFT()
		{
		}
	
		
		public static GC_PANDORA_BUY_QUARTZ_GIFT Deserialize(Stream stream)
		{
			GC_PANDORA_BUY_QUARTZ_GIFT instance = new GC_PANDORA_BUY_QUARTZ_GIFT();
			Deserialize(stream, instance);
			 
			return instance;
		}
		
		public static GC_PANDORA_BUY_QUARTZ_GIFT DeserializeLengthDelimited(Stream stream)
		{
			GC_PANDORA_BUY_QUARTZ_GIFT instance = new GC_PANDORA_BUY_QUARTZ_GIFT();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_PANDORA_BUY_QUARTZ_GIFT DeserializeLength(Stream stream, int length)
		{
			GC_PANDORA_BUY_QUARTZ_GIFT instance = new GC_PANDORA_BUY_QUARTZ_GIFT();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		
		public static GC_PANDORA_BUY_QUARTZ_GIFT Deserialize(byte[] buffer)
		{
			GC_PANDORA_BUY_QUARTZ_GIFT instance = new GC_PANDORA_BUY_QUARTZ_GIFT();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_PANDORA_BUY_QUARTZ_GIFT Deserialize(byte[] buffer, GC_PANDORA_BUY_QUARTZ_GIFT instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_PANDORA_BUY_QUARTZ_GIFT Deserialize(Stream stream, GC_PANDORA_BUY_QUARTZ_GIFT instance)
		{
			// The list can be null if a caller assigned null, so it is rebuilt here before any
			// Add. Decoding into an instance that already has entries appends to them and does not
			// clear them.
			if(instance.quartzList == null)
				instance.quartzList = new List<_QUARTZ>();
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
					case 10:
						// A repeated field of messages shows up as several key-10 records, each
						// with its own length prefix. Three entries mean three 0x0A tags in a row,
						// each added in the order read.
						instance.quartzList.Add(_QUARTZ.DeserializeLengthDelimited(stream));
						continue;
				}
			}
			
			
			return instance;
		}
		
		public static GC_PANDORA_BUY_QUARTZ_GIFT DeserializeLengthDelimited(Stream stream, GC_PANDORA_BUY_QUARTZ_GIFT instance)
		{
			if(instance.quartzList == null)
				instance.quartzList = new List<_QUARTZ>();
			// The limit covers all elements together, and each element read stops at its own
			// prefix inside it.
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
						instance.quartzList.Add(_QUARTZ.DeserializeLengthDelimited(stream));
						continue;
				}
			}
			// This throws if the last element's bytes run past the outer length.
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			
			return instance;
		}
		
		public static GC_PANDORA_BUY_QUARTZ_GIFT DeserializeLength(Stream stream, int length, GC_PANDORA_BUY_QUARTZ_GIFT instance)
		{
			if(instance.quartzList == null)
				instance.quartzList = new List<_QUARTZ>();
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
						instance.quartzList.Add(_QUARTZ.DeserializeLengthDelimited(stream));
						continue;
				}
			}
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			
			return instance;
		}
		
		
	
		/// <summary>
		/// An empty or null list writes nothing, so it decodes back to an empty list.
		/// </summary>
		public static void Serialize(Stream stream, GC_PANDORA_BUY_QUARTZ_GIFT instance)
		{
			if(instance.quartzList != null)
			{
				foreach(var elem in instance.quartzList)
				{
					// The tag is repeated for every element rather than written once for the list.
					stream.WriteByte(0xa);
					using (var ms = new MemoryStream())
					{
						_QUARTZ.Serialize(ms, elem);
						// The element is encoded into a scratch stream so that its length can be
						// written first. Only length bytes of GetBuffer are copied, because the
						// array may be larger than the data.
						uint length = (uint)ms.Length;
						ProtocolParser.WriteUInt32(stream, length);
						stream.Write(ms.GetBuffer(), 0, (int)length);
					}
				}
			}
		}
		
		public static byte[] SerializeToBytes(GC_PANDORA_BUY_QUARTZ_GIFT instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// The whole body, with every element, is built before its total length is written.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GC_PANDORA_BUY_QUARTZ_GIFT instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	
	
		
		/// <summary>
		/// The list starts empty but the flag starts false. Adding entries through the getter,
		/// which is what decoding does, leaves the flag false. Only assigning a list through the
		/// setter sets it.
		/// </summary>
		private bool m_isHave_quartzList;
		private  List<_QUARTZ> m_quartzList = new List<_QUARTZ>();
		
		public bool has_quartzList
		{
			get { return m_isHave_quartzList; }
		}
		
		public  List<_QUARTZ> quartzList
		{
			get { return m_quartzList; }
			set 
			{ 
				m_quartzList = value;
				m_isHave_quartzList = true;
			}
		}
	}
	
}
