/*
 * Encodes and decodes a wrapper message whose only field is a repeated list of
 * _RECHARGEORDER_BRIEF messages, each stored as a length-delimited field 1 in the protocol buffer
 * wire format. The three decoding loops differ only in where they stop: at end of stream, at the
 * end of a varint length prefix, or at a length the caller gives. Each loop hands every field-1
 * entry to _RECHARGEORDER_BRIEF.DeserializeLengthDelimited. Serialize does the reverse, writing
 * each element through a temporary MemoryStream so that its byte length can be written before it.
 */
using SilentOrbit.ProtocolBuffers;
using System;
using System.Collections.Generic;
using System.IO;

namespace ProtobufPacket
{
	[Serializable()]
	public class _RECHARGEORDER_BRIEF_tf
	{
		/// <summary>
		/// Becomes true only through the briefList setter. The list starts non-null, so decoding
		/// into a fresh instance leaves this false.
		/// </summary>
		private bool m_isHave_briefList = false;
		private List<_RECHARGEORDER_BRIEF> m_briefList = new List<_RECHARGEORDER_BRIEF>();

		public _RECHARGEORDER_BRIEF_tf ()
		{
		}
		public static _RECHARGEORDER_BRIEF_tf Deserialize (Stream stream)
		{
			_RECHARGEORDER_BRIEF_tf instance = new _RECHARGEORDER_BRIEF_tf();
			Deserialize(stream, instance);
			return instance;
		}

		public static _RECHARGEORDER_BRIEF_tf DeserializeLengthDelimited (Stream stream)
		{
			_RECHARGEORDER_BRIEF_tf instance = new _RECHARGEORDER_BRIEF_tf();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static _RECHARGEORDER_BRIEF_tf DeserializeLength (Stream stream, int length)
		{
			_RECHARGEORDER_BRIEF_tf instance = new _RECHARGEORDER_BRIEF_tf();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static _RECHARGEORDER_BRIEF_tf Deserialize (byte[] buffer)
		{
			_RECHARGEORDER_BRIEF_tf instance = new _RECHARGEORDER_BRIEF_tf();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reuses the given instance, so decoded entries are added after any entries it already
		/// holds.
		/// </summary>
		public static _RECHARGEORDER_BRIEF_tf Deserialize (byte[] buffer, _RECHARGEORDER_BRIEF_tf instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reads until the stream ends, so nothing may follow the message in the stream.
		/// </summary>
		public static _RECHARGEORDER_BRIEF_tf Deserialize(Stream stream, _RECHARGEORDER_BRIEF_tf instance)
		{
			if(instance.briefList == null)
				instance.briefList = new List<_RECHARGEORDER_BRIEF>();

			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					// Key byte 10 is field 1 with wire type 2. The nested reader consumes the
					// entry's own length prefix and body, which leaves the stream at the next key.
					case 10:
					instance.briefList.Add(_RECHARGEORDER_BRIEF.DeserializeLengthDelimited(stream));
					continue;
				}
				
				// Other keys may span several bytes, so ReadKey finishes decoding them. Field 0
				// throws, and any other field is skipped according to its wire type.
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if(field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}	

		public static _RECHARGEORDER_BRIEF_tf DeserializeLengthDelimited(Stream stream, _RECHARGEORDER_BRIEF_tf instance)
		{
			if(instance.briefList == null)
				instance.briefList = new List<_RECHARGEORDER_BRIEF>();
			// The limit is an absolute position. For example, after a one-byte prefix of 12,
			// Position 21 gives a limit of 33. Reading past the limit throws
			// InvalidOperationException, and running out of bytes first throws
			// EndOfStreamException.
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
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 10:
						instance.briefList.Add(_RECHARGEORDER_BRIEF.DeserializeLengthDelimited(stream));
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
		public static _RECHARGEORDER_BRIEF_tf DeserializeLength(Stream stream, int length, _RECHARGEORDER_BRIEF_tf instance)
		{
			if(instance.briefList == null)
				instance.briefList = new List<_RECHARGEORDER_BRIEF>();
			// The caller must already have consumed any length prefix, since length counts only
			// body bytes from the current position.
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
					case 10:
						instance.briefList.Add(_RECHARGEORDER_BRIEF.DeserializeLengthDelimited(stream));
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
	
		public static void Serialize(Stream stream, _RECHARGEORDER_BRIEF_tf instance)
		{
			// A null list and an empty list both produce no bytes.
			if(instance.briefList != null)
			{
				foreach(var element in instance.briefList)
				{
					stream.WriteByte(10);
					// Each element is written to a fresh MemoryStream first, because the varint
					// length must come before the element's bytes.
					using (MemoryStream ms = new MemoryStream())
					{
						_RECHARGEORDER_BRIEF.Serialize(ms, element);
						uint packedLength = (uint)ms.Length;
						ProtocolParser.WriteUInt32(stream, packedLength);
						// GetBuffer returns the whole internal array, which can be longer than the
						// data, so only packedLength bytes are copied. An element that serializes
						// to 4 bytes is written as 0A 04 followed by those 4 bytes.
						stream.Write(ms.GetBuffer(), 0, (int)packedLength);
					}
				}
			}
		}
		
		public static Byte[] SerializeToBytes(_RECHARGEORDER_BRIEF_tf instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, _RECHARGEORDER_BRIEF_tf instance)
		{
			// The whole message is buffered to learn its size, then written as a varint length
			// followed by the bytes.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
		public bool has_briefList
		{
			get{ return m_isHave_briefList;}
		}
		
		public List<_RECHARGEORDER_BRIEF> briefList 
		{
			get{ return m_briefList; }
			set
			{
				// Marks the field present even when the value is null. The decoders reach this
				// only when they replace a null list.
				m_briefList = value;
				m_isHave_briefList = true;
			}
		}		
	} // end class 
}
