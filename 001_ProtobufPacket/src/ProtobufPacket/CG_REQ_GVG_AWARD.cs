/*
 * Holds one repeated integer field (field 1) as a list and converts it to and from the protocol
 * buffers wire format. Deserializing appends each decoded element to the list. Serialize writes
 * one key-and-value pair per element, in list order. The Deserialize overloads share that loop and
 * differ only in where they stop: the end of the stream, a varint length prefix, or a length given
 * by the caller.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class CG_REQ_GVG_AWARD
	{
		/// <summary>
		/// The list starts empty and non-null with the flag false. Only assigning wDay through its
		/// setter raises the flag; adding elements, including during decoding, does not. So
		/// has_wDay does not tell whether the list holds any elements.
		/// </summary>
		private bool m_isHave_wDay;
		private System.Collections.Generic.List<int> m_wDay = new System.Collections.Generic.List<int>();
		public bool has_wDay {
			get{ return m_isHave_wDay;}
		}
		public System.Collections.Generic.List<int> wDay {
			get{ return m_wDay;}
			set
			{
				m_wDay = value;
				m_isHave_wDay = true;
			}
		}

		public CG_REQ_GVG_AWARD() {
		}

		public static CG_REQ_GVG_AWARD Deserialize(Stream stream)
		{
			CG_REQ_GVG_AWARD instance = new CG_REQ_GVG_AWARD();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_REQ_GVG_AWARD DeserializeLengthDelimited(Stream stream)
		{
			CG_REQ_GVG_AWARD instance = new CG_REQ_GVG_AWARD();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_REQ_GVG_AWARD DeserializeLength(Stream stream, int length)
		{
			CG_REQ_GVG_AWARD instance = new CG_REQ_GVG_AWARD();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CG_REQ_GVG_AWARD Deserialize(byte[] buffer)
		{
			CG_REQ_GVG_AWARD instance = new CG_REQ_GVG_AWARD();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_REQ_GVG_AWARD Deserialize(byte[] buffer, CG_REQ_GVG_AWARD instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_REQ_GVG_AWARD Deserialize(Stream stream, CG_REQ_GVG_AWARD instance)
		{
			// A null list, which assigning null through the setter can produce, is replaced first
			// so the loop can add to it. This assignment also raises has_wDay.
			if(instance.wDay == null)
				instance.wDay = new System.Collections.Generic.List<int>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					break;
				}
				
				switch (keyByte)
				{
					case 8:
						
						// Each key byte 8 adds one element, so repeated occurrences accumulate.
						// When an existing instance is passed in, new elements are appended after
						// the ones it already holds. Only this one-value-per-key form is matched;
						// any other key, including field 1 with another wire type, goes to ReadKey
						// and SkipKey.
						instance.wDay.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
				}
				// Protocol buffer field numbers start at 1, so a zero field means the bytes are
				// out of step with the message layout.
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static CG_REQ_GVG_AWARD DeserializeLengthDelimited(Stream stream, CG_REQ_GVG_AWARD instance)
		{
			if(instance.wDay == null)
				instance.wDay = new System.Collections.Generic.List<int>();
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						
						instance.wDay.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
				}
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}

		public static CG_REQ_GVG_AWARD DeserializeLength(Stream stream, int length, CG_REQ_GVG_AWARD instance)
		{
			if(instance.wDay == null)
				instance.wDay = new System.Collections.Generic.List<int>();
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						
						instance.wDay.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
				}
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}

		public static void Serialize(Stream stream, CG_REQ_GVG_AWARD instance)
		{
			// Serialize ignores has_wDay and writes straight from the list; an empty list writes
			// nothing. For example, elements 1 and 3 give 08 01 08 03.
			if(instance.wDay != null)
			{
				foreach(int elem in instance.wDay)
				{
					stream.WriteByte((byte)8);
					ProtocolParser.WriteUInt64(stream, (ulong)elem);
				}
			}
		}
			
		public static byte[] SerializeToBytes(CG_REQ_GVG_AWARD instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, CG_REQ_GVG_AWARD instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
}
