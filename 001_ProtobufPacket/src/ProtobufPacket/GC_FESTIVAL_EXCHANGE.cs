/*
 * Wraps one optional nested _FestivalExchange record as protobuf field 1 with wire type 2, so the
 * record travels as a length-prefixed block inside this message. Decoding hands each occurrence of
 * that key to _FestivalExchange's length-delimited reader, which either creates the record or
 * fills the one already present. Encoding writes the record into a temporary buffer so that its
 * byte count can go before its bytes. The outer framing can be plain, length-delimited or bounded
 * by the caller; in each case the loop stops at end of stream or at the computed limit.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
	//<summary>
	//兑换
	//</summary>
	[System.Serializable]
	public class GC_FESTIVAL_EXCHANGE
	{
	
		public GC_FESTIVAL_EXCHANGE()
		{
		}
	
		/// <summary>
		/// Set by the ExchangeRecord setter even when that setter is given null.
		/// </summary>
		private bool m_isHave_ExchangeRecord = false;
        //兑换记录
        private _FestivalExchange m_ExchangeRecord = default(_FestivalExchange);
		public bool has_ExchangeRecord
		{
			get { return m_isHave_ExchangeRecord; }
		}
		public _FestivalExchange ExchangeRecord
		{
			get { return m_ExchangeRecord; }
			set
			{
				m_ExchangeRecord = value;
				m_isHave_ExchangeRecord = true;
			}
		}
	
		public static GC_FESTIVAL_EXCHANGE Deserialize(Stream stream)
		{
			GC_FESTIVAL_EXCHANGE instance = new GC_FESTIVAL_EXCHANGE();
			Deserialize(stream, instance);
			return instance;
		}
	
		public static GC_FESTIVAL_EXCHANGE DeserializeLengthDelimited(Stream stream)
		{
			GC_FESTIVAL_EXCHANGE instance = new GC_FESTIVAL_EXCHANGE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_FESTIVAL_EXCHANGE DeserializeLength(Stream stream, int length)
		{
			GC_FESTIVAL_EXCHANGE instance = new GC_FESTIVAL_EXCHANGE();
			DeserializeLength(stream, length, instance);
			return instance;
		}
	
		public static GC_FESTIVAL_EXCHANGE Deserialize(byte[] buffer)
		{
			GC_FESTIVAL_EXCHANGE instance = new GC_FESTIVAL_EXCHANGE();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_FESTIVAL_EXCHANGE Deserialize(byte[] buffer, GC_FESTIVAL_EXCHANGE instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
	
		public static GC_FESTIVAL_EXCHANGE Deserialize(Stream stream, GC_FESTIVAL_EXCHANGE instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					
					// Key 10 is (1 << 3) | 2, meaning field 1 with length-delimited wire type.
					case 10:
						// A repeated field 1 is merged into the existing record instead of
						// replacing it, as protobuf does for embedded messages, so only the first
						// occurrence allocates a record.
						if(instance.ExchangeRecord == null)
							instance.ExchangeRecord = _FestivalExchange.DeserializeLengthDelimited(stream);
						else
							_FestivalExchange.DeserializeLengthDelimited(stream, instance.ExchangeRecord);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		
	
		public static GC_FESTIVAL_EXCHANGE DeserializeLengthDelimited(Stream stream, GC_FESTIVAL_EXCHANGE instance)
		{
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				
				switch (keyByte)
				{
					
					case 10:
						if(instance.ExchangeRecord == null)
							instance.ExchangeRecord = _FestivalExchange.DeserializeLengthDelimited(stream);
						else
							_FestivalExchange.DeserializeLengthDelimited(stream, instance.ExchangeRecord);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			if (stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}
		
	
		public static GC_FESTIVAL_EXCHANGE DeserializeLength(Stream stream, int length, GC_FESTIVAL_EXCHANGE instance)
		{
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				
				switch (keyByte)
				{
					
					case 10:
						// Decoding into an instance that already holds a record fills that same
						// object, so callers sharing the record see the new values.
						if(instance.ExchangeRecord == null)
							instance.ExchangeRecord = _FestivalExchange.DeserializeLengthDelimited(stream);
						else
							_FestivalExchange.DeserializeLengthDelimited(stream, instance.ExchangeRecord);
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			if (stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}
		
		public static void Serialize(Stream stream, GC_FESTIVAL_EXCHANGE instance)
		{
			// Presence is judged by null rather than by has_ExchangeRecord, so a record set to
			// null is flagged yet nothing is written.
			if(instance.ExchangeRecord != null)
			{
				stream.WriteByte(10);
	        
				// The record is encoded into a temporary stream first because its byte count must
				// be written before its bytes.
				using (var ms = new MemoryStream())
				{
					_FestivalExchange.Serialize(ms, instance.ExchangeRecord);
					var buffer = ms.ToArray();
	        	
					// For example, a record whose body is 3 bytes is written as 0A 03 followed by
					// those 3 bytes.
					ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);	        	
					stream.Write(buffer, 0, buffer.Length);
				}
			}
		}
		
		public static byte[] SerializeToBytes(GC_FESTIVAL_EXCHANGE instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(Stream stream, GC_FESTIVAL_EXCHANGE instance)
		{
			// The outer prefix covers the whole message, including the key and the inner length.
			// With the 3-byte record above, the output is 05 0A 03 followed by the record's bytes.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
}
