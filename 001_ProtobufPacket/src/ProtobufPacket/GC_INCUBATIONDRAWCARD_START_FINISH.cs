/*
 * Encodes and decodes a protobuf message with two fields: field 1, a nested _CARD message carried
 * length-delimited, and field 2, an optional boolean. Each decoder loop switches on the key byte.
 * It hands field 1 to _CARD's length-delimited reader, reads field 2 as a varint bool, and skips
 * unknown fields. Serialize insists on field 1 and writes field 2 only if its setter has been
 * called, so the has_ flags kept by the setters decide what goes on the wire.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class GC_INCUBATIONDRAWCARD_START_FINISH
	{
		public GC_INCUBATIONDRAWCARD_START_FINISH ()
		{
		}
		public static GC_INCUBATIONDRAWCARD_START_FINISH Deserialize (Stream stream)
		{
		    GC_INCUBATIONDRAWCARD_START_FINISH instance = new GC_INCUBATIONDRAWCARD_START_FINISH();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_INCUBATIONDRAWCARD_START_FINISH DeserializeLengthDelimited(Stream stream)
		{
			GC_INCUBATIONDRAWCARD_START_FINISH instance = new GC_INCUBATIONDRAWCARD_START_FINISH();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_INCUBATIONDRAWCARD_START_FINISH DeserializeLength(Stream stream, int length)
		{
			GC_INCUBATIONDRAWCARD_START_FINISH instance = new GC_INCUBATIONDRAWCARD_START_FINISH();
			DeserializeLength(stream, length, instance);
			return instance;
		}
			
		public static GC_INCUBATIONDRAWCARD_START_FINISH Deserialize(byte[] buffer)
		{
			GC_INCUBATIONDRAWCARD_START_FINISH instance = new GC_INCUBATIONDRAWCARD_START_FINISH();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_INCUBATIONDRAWCARD_START_FINISH Deserialize(byte[] buffer, GC_INCUBATIONDRAWCARD_START_FINISH instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Consumes until end of stream. Fields may arrive in any order, and a later occurrence of
		/// field 2 overwrites an earlier one.
		/// </summary>
		public static GC_INCUBATIONDRAWCARD_START_FINISH Deserialize(Stream stream, GC_INCUBATIONDRAWCARD_START_FINISH instance)
		{
			while (true)
			{
				int b = stream.ReadByte();
				if (b == -1)
					break;
				
				switch (b)
				{
					// Key 10 is field 1 with wire type 2. A second occurrence, or an
					// IncubationCard already on a passed-in instance, is merged into the existing
					// object by _CARD's reader.
					case 10:
					if (instance.IncubationCard == null)
						instance.IncubationCard = _CARD.DeserializeLengthDelimited(stream);
					else
						_CARD.DeserializeLengthDelimited(stream, instance.IncubationCard);
						continue;
					// Key 16 is field 2 with wire type 0 (varint). Assigning through the setter
					// also sets has_IsNewCard, so a decoded false still counts as present and is
					// written back out.
					case 16:
					instance.IsNewCard = ProtocolParser.ReadBool(stream);
						continue;
					default:
						// Unrecognised keys are decoded and their values skipped by wire type; a
						// field number of 0 means the stream is corrupt.
						Key key = ProtocolParser.ReadKey((byte)b, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			return instance;
		}

		public static GC_INCUBATIONDRAWCARD_START_FINISH DeserializeLengthDelimited(Stream stream, GC_INCUBATIONDRAWCARD_START_FINISH instance)
		{
			// For example, if the prefix holds 6 and Position is 10 after reading it, limit is 16
			// and the loop must stop exactly there.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			long limit = stream.Position + length;
			while (true)
			{
				// Landing exactly on limit ends the message; overshooting means a field's encoded
				// size disagreed with the prefix.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					throw new global::System.InvalidOperationException("Read past max limit");
				}
				int b = stream.ReadByte();
				if (b == -1)
					throw new EndOfStreamException();
				
				switch (b)
				{
					case 10:
					if (instance.IncubationCard == null)
						instance.IncubationCard = _CARD.DeserializeLengthDelimited(stream);
					else
						_CARD.DeserializeLengthDelimited(stream, instance.IncubationCard);
						continue;
					case 16:
					instance.IsNewCard = ProtocolParser.ReadBool(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)b, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			
			return instance;
		}

		public static GC_INCUBATIONDRAWCARD_START_FINISH DeserializeLength(Stream stream, int length, GC_INCUBATIONDRAWCARD_START_FINISH instance)
		{
			// Caller gives the length and no prefix is read; a length of 0 returns the instance
			// without reading.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					throw new global::System.InvalidOperationException("Read past max limit");
				}
				int b = stream.ReadByte();
				if (b == -1)
					throw new EndOfStreamException();
				
				switch (b)
				{
					case 10:
					if (instance.IncubationCard == null)
						instance.IncubationCard = _CARD.DeserializeLengthDelimited(stream);
					else
						_CARD.DeserializeLengthDelimited(stream, instance.IncubationCard);
						continue;
					case 16:
					instance.IsNewCard = ProtocolParser.ReadBool(stream);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)b, stream);
						if (key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}

		public static void Serialize (Stream stream, GC_INCUBATIONDRAWCARD_START_FINISH instance)
		{
			// A missing IncubationCard throws before anything is written.
			if (instance.IncubationCard == null)
				throw new ArgumentNullException("IncubationCard", "Required by proto specification.");
			stream.WriteByte(10);
			// Scratch stream lets the nested length be written before its bytes; only ms.Length
			// bytes of GetBuffer's array are copied.
			using (var ms = new MemoryStream())
			{
				_CARD.Serialize(ms, instance.IncubationCard);
				UInt32 length = (UInt32)ms.Length;
				ProtocolParser.WriteUInt32(stream, (UInt32)length);
				stream.Write (ms.GetBuffer(), 0, (int)length);
			}
			// Optional field: written only when has_IsNewCard is true. A false left unassigned is
			// omitted, while an assigned false is written as key 16 followed by the encoded false.
			if (instance.has_IsNewCard)
			{
				stream.WriteByte(16);
				ProtocolParser.WriteBool(stream, instance.IsNewCard);
			}
		}
		    
        public static byte[] SerializeToBytes(GC_INCUBATIONDRAWCARD_START_FINISH instance)	        
        {
            using(MemoryStream stream = new MemoryStream())
            {
				Serialize(stream, instance);
                return stream.ToArray();
            }
        }
        
        public static void SerializeLengthDelimited(Stream stream, GC_INCUBATIONDRAWCARD_START_FINISH instance)
		{
			// Serializes once to learn the byte count, then writes it as a varint prefix ahead of
			// the bytes.
			byte[] bytes = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (UInt32)bytes.Length);
			stream.Write (bytes, 0, bytes.Length);
		}

		private bool m_isHave_IncubationCard;
		private _CARD m_IncubationCard;
		public bool has_IncubationCard
		{
		    get { return m_isHave_IncubationCard; }
		}
		public _CARD IncubationCard
		{
			get { return  m_IncubationCard; }		    
			set 
			{ 
                m_IncubationCard = value;
			    m_isHave_IncubationCard = true;
			}
		}
		/// <summary>
		/// Records whether IsNewCard was ever assigned, since the bool alone cannot tell unset from
		/// false.
		/// </summary>
		private bool m_isHave_IsNewCard;
		private bool m_IsNewCard;
		public bool has_IsNewCard
		{
		    get { return m_isHave_IsNewCard; }
		}
		public bool IsNewCard
		{
			get { return  m_IsNewCard; }		    
			set 
			{ 
                m_IsNewCard = value;
			    m_isHave_IsNewCard = true;
			}
		}
	}	
}
