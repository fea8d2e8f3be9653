/*
 * Holds one record with up to three optional fields (an int at field 1, a long at field 2 and a
 * nested _DBRelation message at field 3) and converts it to and from protocol buffer wire format.
 * Every Deserialize overload ends in one of three loops. Each loop reads a key byte, matches it
 * against the three known keys, and otherwise decodes and skips the unknown field; the loops
 * differ only in where they stop. Serialize writes only the fields that are present, and the
 * length-delimited writer prefixes the encoded bytes with their size so a reader knows where the
 * message ends.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace ProtobufPacket
{  
	[System.Serializable]
	public class _YardProdOpRec
	{
		/// <summary>
		/// Each value field is paired with a flag that its property setter turns on, so a field
		/// assigned zero still counts as present and is serialized.
		/// </summary>
		private bool m_isHave_YardOpType;
		private int m_YardOpType;
		private bool m_isHave_OpTime;
		private long m_OpTime;
		private bool m_isHave_OperatorInfo;
		private _DBRelation m_OperatorInfo;
		public _YardProdOpRec()
		{
		}
	
		public static _YardProdOpRec Deserialize(System.IO.Stream stream)
		{
			_YardProdOpRec instance = new _YardProdOpRec();
			_YardProdOpRec.Deserialize(stream, instance);
			return instance;
		}

		public static _YardProdOpRec DeserializeLengthDelimited(System.IO.Stream stream)
		{
			_YardProdOpRec instance = new _YardProdOpRec();
			_YardProdOpRec.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
	
		public static _YardProdOpRec DeserializeLength(System.IO.Stream stream, int length)
		{
			_YardProdOpRec instance = new _YardProdOpRec();
			_YardProdOpRec.DeserializeLength(stream, length, instance);
			return instance;
		}	
		
		public static _YardProdOpRec Deserialize(byte[] buffer)
		{
			_YardProdOpRec instance = new _YardProdOpRec();
			using (var ms = new System.IO.MemoryStream(buffer))
				_YardProdOpRec.Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Decodes into a caller-supplied instance, so fields missing from the buffer keep whatever
		/// values that instance already held.
		/// </summary>
		public static _YardProdOpRec Deserialize(byte[] buffer, _YardProdOpRec instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				return _YardProdOpRec.Deserialize(ms, instance);
		}
	
		/// <summary>
		/// Reads until the stream itself ends, so the stream must hold exactly one message; any
		/// bytes after it would be parsed as more fields.
		/// </summary>
		public static _YardProdOpRec Deserialize(System.IO.Stream stream, _YardProdOpRec instance)
		{		
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{					
					
					// Key bytes are (field number << 3) | wire type: 8 is field 1 as a varint, 16
					// is field 2 as a varint, and 26 is field 3 as a length-prefixed block.
					case 8:
					{						
						instance.YardOpType = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}						
					case 16:
					{						
						instance.OpTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					}						
					case 26:
					{
						// An existing OperatorInfo is filled in place, so repeated field-3 blocks
						// merge into one object rather than replacing it.
						if(instance.OperatorInfo == null)
							instance.OperatorInfo = _DBRelation.DeserializeLengthDelimited(stream);
						else
							_DBRelation.DeserializeLengthDelimited(stream, instance.OperatorInfo);
						continue;
					}					
				}				
				
				// Any other byte is treated as the start of a possibly multi-byte key and its
				// field is skipped, so fields this class does not know are ignored; a decoded
				// field number of 0 aborts the read.
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;	
		}
	
		public static _YardProdOpRec DeserializeLengthDelimited(System.IO.Stream stream, _YardProdOpRec instance)
		{
			// Reads a size prefix and stops once Position reaches start plus that size;
			// overshooting means a field ran past the message end and raises an exception. The
			// stream must support Position.
			long length = (long)ProtocolParser.ReadUInt32(stream);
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
					{						
						instance.YardOpType = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}						
					case 16:
					{						
						instance.OpTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					}						
					case 26:
					{
						if(instance.OperatorInfo == null)
							instance.OperatorInfo = _DBRelation.DeserializeLengthDelimited(stream);
						else
							_DBRelation.DeserializeLengthDelimited(stream, instance.OperatorInfo);
						continue;
					}					
				}
				
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}

			return instance;
		}
	
		/// <summary>
		/// Same bounded loop, but the caller supplies the byte count instead of it being read from
		/// the stream.
		/// </summary>
		public static _YardProdOpRec DeserializeLength(System.IO.Stream stream, int length, _YardProdOpRec instance)
		{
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
					{						
						instance.YardOpType = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}						
					case 16:
					{						
						instance.OpTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					}						
					case 26:
					{
						if(instance.OperatorInfo == null)
							instance.OperatorInfo = _DBRelation.DeserializeLengthDelimited(stream);
						else
							_DBRelation.DeserializeLengthDelimited(stream, instance.OperatorInfo);
						continue;
					}					
				}
				
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}

			return instance;
		}			
	
		public static void Serialize(System.IO.Stream stream, _YardProdOpRec instance)
		{			
			if (instance.has_YardOpType)
			{					
				stream.WriteByte(8);
				// A negative int is sign-extended when cast to ulong, and the (int) cast on read
				// keeps the low 32 bits, so the value comes back unchanged.
				ProtocolParser.WriteUInt64(stream, (ulong)instance.YardOpType);
			}					
			if (instance.has_OpTime)
			{					
				stream.WriteByte(16);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.OpTime);
			}					
			// OperatorInfo is written whenever it is non-null, independent of has_OperatorInfo.
			if (instance.OperatorInfo != null)
			{					
				stream.WriteByte(26);
				// The nested message is encoded into a temporary buffer first because its length
				// must be written before its bytes. GetBuffer can be longer than the data, hence
				// the explicit count.
				using(var msObject0 = new System.IO.MemoryStream())
				{
					_DBRelation.Serialize(msObject0, instance.OperatorInfo);
					uint sizeObject0 = (uint)msObject0.Length;
					ProtocolParser.WriteUInt32(stream, sizeObject0);
					stream.Write(msObject0.GetBuffer(), 0, (int)sizeObject0);
				}
				
			}							
						
		}
		
		public static byte[] SerializeToBytes(_YardProdOpRec instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				_YardProdOpRec.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
	
		/// <summary>
		/// Prefixes the encoded message with its byte length, the layout DeserializeLengthDelimited
		/// reads back.
		/// </summary>
		public static void SerializeLengthDelimited(System.IO.Stream stream, _YardProdOpRec instance)
		{
			byte[] protobufPacketBytes = _YardProdOpRec.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)protobufPacketBytes.Length);
			stream.Write(protobufPacketBytes, 0, protobufPacketBytes.Length);
		}					
				
	
		public bool has_YardOpType
		{
			get{ return this.m_isHave_YardOpType; }
		}
		
		public int YardOpType
		{
			get { return this.m_YardOpType; }
			set 
			{ 
				this.m_YardOpType = value;
				this.m_isHave_YardOpType = true;				
			}
		}
		public bool has_OpTime
		{
			get{ return this.m_isHave_OpTime; }
		}
		
		public long OpTime
		{
			get { return this.m_OpTime; }
			set 
			{ 
				this.m_OpTime = value;
				this.m_isHave_OpTime = true;				
			}
		}
		public bool has_OperatorInfo
		{
			get{ return this.m_isHave_OperatorInfo; }
		}
		
		public _DBRelation OperatorInfo
		{
			get { return this.m_OperatorInfo; }
			set 
			{ 
				this.m_OperatorInfo = value;
				this.m_isHave_OperatorInfo = true;				
			}
		}
	}
}
