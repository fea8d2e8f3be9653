/*
 * Encodes and decodes a message with one repeated integer field, presenterShop, in the protocol
 * buffer wire format, using the ProtocolParser helpers. Every static Deserialize overload creates
 * or reuses an instance and then runs one of three read loops. One loop reads to the end of the
 * stream, one reads a varint length prefix and then that many bytes, and one reads a length the
 * caller gives. Serialize writes each list entry as its own field-1 varint, and the
 * length-delimited writer puts a byte count in front of that output.
 */
using SilentOrbit.ProtocolBuffers;
using System;
using System.Collections.Generic;
using System.IO;

namespace ProtobufPacket
{
	[Serializable()]
	public class GC_FIRSTPAY_AWARD
	{
		/// <summary>
		/// Turns true only when the presenterShop setter runs. The list below starts non-null, so
		/// decoding into a fresh instance never assigns it, and this stays false even after values
		/// were read.
		/// </summary>
		private bool m_isHave_presenterShop = false;
		private List<int> m_presenterShop = new List<int>();

		public GC_FIRSTPAY_AWARD ()
		{
		}
		public static GC_FIRSTPAY_AWARD Deserialize (Stream stream)
		{
			GC_FIRSTPAY_AWARD instance = new GC_FIRSTPAY_AWARD();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_FIRSTPAY_AWARD DeserializeLengthDelimited (Stream stream)
		{
			GC_FIRSTPAY_AWARD instance = new GC_FIRSTPAY_AWARD();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_FIRSTPAY_AWARD DeserializeLength (Stream stream, int length)
		{
			GC_FIRSTPAY_AWARD instance = new GC_FIRSTPAY_AWARD();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_FIRSTPAY_AWARD Deserialize (byte[] buffer)
		{
			GC_FIRSTPAY_AWARD instance = new GC_FIRSTPAY_AWARD();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Decodes into an existing instance, so the values read are added after whatever
		/// presenterShop already holds.
		/// </summary>
		public static GC_FIRSTPAY_AWARD Deserialize (byte[] buffer, GC_FIRSTPAY_AWARD instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_FIRSTPAY_AWARD Deserialize(Stream stream, GC_FIRSTPAY_AWARD instance)
		{
			// Puts back a list if a caller set it to null, because the read loop adds to it
			// without checking.
			if(instance.presenterShop == null)
				instance.presenterShop = new List<int>();

			while (true)
			{
				// End of stream here is the normal place to stop, unlike the bounded readers
				// below, which treat it as an error.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					// Key byte 8 is field 1 with wire type 0 (varint). The value is read as a
					// 64-bit varint and cast to int, which keeps the low 32 bits, so a negative
					// int that Serialize wrote as a ten-byte varint comes back unchanged.
					case 8:
					instance.presenterShop.Add((int)ProtocolParser.ReadUInt64(stream));
					continue;
				}
				
				// Any other byte starts a key that ReadKey may extend over more bytes. Field 0 is
				// never valid, and any other unknown field is skipped according to its wire type.
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if(field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}	

		public static GC_FIRSTPAY_AWARD DeserializeLengthDelimited(Stream stream, GC_FIRSTPAY_AWARD instance)
		{
			if(instance.presenterShop == null)
				instance.presenterShop = new List<int>();
			// Needs a stream whose Position can be read. For example, if Position is 11 after a
			// one-byte prefix of 5, the limit is 16, and the loop must stop exactly at 16.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit = stream.Position + limit;
			while (true)
			{
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// Running out of bytes before the limit is an error here, because the prefix
				// promised more.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.presenterShop.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
				}
				
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if(field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}	
		public static GC_FIRSTPAY_AWARD DeserializeLength(Stream stream, int length, GC_FIRSTPAY_AWARD instance)
		{
			if(instance.presenterShop == null)
				instance.presenterShop = new List<int>();
			// Same loop as the length-delimited reader, except the byte count comes from the
			// caller rather than from a prefix in the stream.
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
						instance.presenterShop.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
				}
				
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if(field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}	
	
		public static void Serialize(Stream stream, GC_FIRSTPAY_AWARD instance)
		{
			// A null list and an empty list both write nothing, so either one decodes as an empty
			// list.
			if(instance.presenterShop != null)
			{
				foreach(var element in instance.presenterShop)
				{
					// Each value is written unpacked with its own key 8, so the list {3, 300}
					// becomes 08 03 08 AC 02.
					stream.WriteByte(8);
					ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
		}
		
		public static Byte[] SerializeToBytes(GC_FIRSTPAY_AWARD instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, GC_FIRSTPAY_AWARD instance)
		{
			// Serializes into a temporary array first, because the length prefix has to be known
			// before the body is written. For {3, 300} the output is 05 08 03 08 AC 02.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		public bool has_presenterShop
		{
			get{ return m_isHave_presenterShop;}
		}
		
		/// <summary>
		/// The setter marks the field present even when it is given null.
		/// </summary>
		public List<int> presenterShop 
		{
			get{ return m_presenterShop; }
			set
			{
				m_presenterShop = value;
				m_isHave_presenterShop = true;
			}
		}		
	} // end class 
}
