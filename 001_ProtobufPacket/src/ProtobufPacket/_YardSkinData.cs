/*
 * Defines two protocol buffer messages: a decoration entry with two optional ints, and a skin
 * record holding a skin id plus a repeated list of those entries. Each class offers stream,
 * byte-array and length-bounded decoders that share the same key-dispatch loop, and encoders that
 * write only present fields. The skin record nests each entry as a length-prefixed block, so its
 * encoder calls _YardDecoData.Serialize for each item and its decoder calls
 * _YardDecoData.DeserializeLengthDelimited for each field-2 key. For example, an entry with
 * DecoPointID 5 and DecoID 7 encodes as bytes 8, 5, 16, 7, and inside a skin record it appears as
 * 18, 4, 8, 5, 16, 7.
 */
using System;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;
using System.IO;

namespace ProtobufPacket
{  
	/// <summary>
	/// Decoration entry: DecoPointID is field 1 and DecoID is field 2, both varints, and each has a
	/// presence flag set by its setter.
	/// </summary>
	[System.Serializable]
	public class _YardDecoData
	{
		/// <summary>
		/// Presence flags tell Serialize which fields to write; this class only ever turns them on
		/// and never clears them.
		/// </summary>
		private bool m_isHave_DecoPointID;
		private int m_DecoPointID;
		private bool m_isHave_DecoID;
		private int m_DecoID;
		public _YardDecoData()
		{
		}
	
		/// <summary>
		/// These overloads allocate a fresh instance and delegate to the matching decoder that
		/// takes an instance.
		/// </summary>
		public static _YardDecoData Deserialize(System.IO.Stream stream)
		{
			_YardDecoData instance = new _YardDecoData();
			_YardDecoData.Deserialize(stream, instance);
			return instance;
		}

		public static _YardDecoData DeserializeLengthDelimited(System.IO.Stream stream)
		{
			_YardDecoData instance = new _YardDecoData();
			_YardDecoData.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
	
		public static _YardDecoData DeserializeLength(System.IO.Stream stream, int length)
		{
			_YardDecoData instance = new _YardDecoData();
			_YardDecoData.DeserializeLength(stream, length, instance);
			return instance;
		}	
		
		public static _YardDecoData Deserialize(byte[] buffer)
		{
			_YardDecoData instance = new _YardDecoData();
			using (var ms = new System.IO.MemoryStream(buffer))
				_YardDecoData.Deserialize(ms, instance);
			return instance;
		}
		
		public static _YardDecoData Deserialize(byte[] buffer, _YardDecoData instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				return _YardDecoData.Deserialize(ms, instance);
		}
	
		/// <summary>
		/// Reads to the end of the stream. Unrecognised keys are decoded with ReadKey and skipped,
		/// and a field number of 0 aborts the read.
		/// </summary>
		public static _YardDecoData Deserialize(System.IO.Stream stream, _YardDecoData instance)
		{		
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{					
					
					case 8:
					{						
						instance.DecoPointID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}						
					case 16:
					{						
						instance.DecoID = (int)ProtocolParser.ReadUInt64(stream);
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
		/// The size prefix bounds the loop, so reading stops exactly at start plus size. A stream
		/// that ends before that point raises EndOfStreamException instead of returning a partial
		/// entry.
		/// </summary>
		public static _YardDecoData DeserializeLengthDelimited(System.IO.Stream stream, _YardDecoData instance)
		{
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
						instance.DecoPointID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}						
					case 16:
					{						
						instance.DecoID = (int)ProtocolParser.ReadUInt64(stream);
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
		/// The caller gives the byte count; with a length of 0, the limit check breaks at once and
		/// the instance is returned untouched.
		/// </summary>
		public static _YardDecoData DeserializeLength(System.IO.Stream stream, int length, _YardDecoData instance)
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
						instance.DecoPointID = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}						
					case 16:
					{						
						instance.DecoID = (int)ProtocolParser.ReadUInt64(stream);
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
	
		public static void Serialize(System.IO.Stream stream, _YardDecoData instance)
		{			
			// Zero values are still written when their flag is set, because presence, not the
			// value, decides the output.
			if (instance.has_DecoPointID)
			{					
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.DecoPointID);
			}					
			if (instance.has_DecoID)
			{					
				stream.WriteByte(16);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.DecoID);
			}									
						
		}
		
		public static byte[] SerializeToBytes(_YardDecoData instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				_YardDecoData.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
	
		public static void SerializeLengthDelimited(System.IO.Stream stream, _YardDecoData instance)
		{
			byte[] protobufPacketBytes = _YardDecoData.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)protobufPacketBytes.Length);
			stream.Write(protobufPacketBytes, 0, protobufPacketBytes.Length);
		}					
				
	
		public bool has_DecoPointID
		{
			get{ return this.m_isHave_DecoPointID; }
		}
		
		public int DecoPointID
		{
			get { return this.m_DecoPointID; }
			set 
			{ 
				this.m_DecoPointID = value;
				this.m_isHave_DecoPointID = true;				
			}
		}
		public bool has_DecoID
		{
			get{ return this.m_isHave_DecoID; }
		}
		
		public int DecoID
		{
			get { return this.m_DecoID; }
			set 
			{ 
				this.m_DecoID = value;
				this.m_isHave_DecoID = true;				
			}
		}
	}
	
	/// <summary>
	/// Skin record: SkinId is field 1 as a varint, and DecoDatas is field 2, repeated, with each
	/// entry a length-prefixed _YardDecoData.
	/// </summary>
	[System.Serializable]
	public class _YardSkinData
	{
		private bool m_isHave_SkinId;
		private int m_SkinId;
		private bool m_isHave_DecoDatas;
		/// <summary>
		/// The list starts empty without setting m_isHave_DecoDatas; only assigning DecoDatas
		/// through its setter turns that flag on.
		/// </summary>
		private List<_YardDecoData> m_DecoDatas = new List<_YardDecoData>();
		public _YardSkinData()
		{
		}
	
		public static _YardSkinData Deserialize(System.IO.Stream stream)
		{
			_YardSkinData instance = new _YardSkinData();
			_YardSkinData.Deserialize(stream, instance);
			return instance;
		}

		public static _YardSkinData DeserializeLengthDelimited(System.IO.Stream stream)
		{
			_YardSkinData instance = new _YardSkinData();
			_YardSkinData.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
	
		public static _YardSkinData DeserializeLength(System.IO.Stream stream, int length)
		{
			_YardSkinData instance = new _YardSkinData();
			_YardSkinData.DeserializeLength(stream, length, instance);
			return instance;
		}	
		
		public static _YardSkinData Deserialize(byte[] buffer)
		{
			_YardSkinData instance = new _YardSkinData();
			using (var ms = new System.IO.MemoryStream(buffer))
				_YardSkinData.Deserialize(ms, instance);
			return instance;
		}
		
		public static _YardSkinData Deserialize(byte[] buffer, _YardSkinData instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				return _YardSkinData.Deserialize(ms, instance);
		}
	
		public static _YardSkinData Deserialize(System.IO.Stream stream, _YardSkinData instance)
		{		
			// Every decode first sets SkinId to 1, so a message without field 1 yields 1.
			// has_SkinId becomes true even then, so a later Serialize always writes SkinId.
			instance.SkinId = (int)1;
			// The list is recreated only if null was assigned. Otherwise decoding appends, so
			// decoding twice into the same instance keeps the earlier entries and adds the new
			// ones.
			if(instance.DecoDatas == null)
				instance.DecoDatas = new List<_YardDecoData>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{					
					
					case 8:
					{						
						instance.SkinId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}						
					case 18:
					{						
						// Each field-2 key adds one entry. The entry reader consumes its own
						// length prefix and stops at its end, so the outer loop resumes at the
						// next key.
						instance.DecoDatas.Add(_YardDecoData.DeserializeLengthDelimited(stream));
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
	
		public static _YardSkinData DeserializeLengthDelimited(System.IO.Stream stream, _YardSkinData instance)
		{
			instance.SkinId = (int)1;
			if(instance.DecoDatas == null)
				instance.DecoDatas = new List<_YardDecoData>();
			// The prefix is read after the defaults are set, so a zero-length message still yields
			// SkinId 1.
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
						instance.SkinId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}						
					case 18:
					{						
						instance.DecoDatas.Add(_YardDecoData.DeserializeLengthDelimited(stream));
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
		/// With a length of 0, the result still has SkinId 1 and its existing list, because the
		/// defaults are set before the limit check.
		/// </summary>
		public static _YardSkinData DeserializeLength(System.IO.Stream stream, int length, _YardSkinData instance)
		{
			instance.SkinId = (int)1;
			if(instance.DecoDatas == null)
				instance.DecoDatas = new List<_YardDecoData>();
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
						instance.SkinId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}						
					case 18:
					{						
						instance.DecoDatas.Add(_YardDecoData.DeserializeLengthDelimited(stream));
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
	
		public static void Serialize(System.IO.Stream stream, _YardSkinData instance)
		{			
			if (instance.has_SkinId)
			{					
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.SkinId);
			}					
			// Entries are written regardless of has_DecoDatas, and an empty list contributes no
			// bytes. Each item gets its own key 18 rather than being packed into one block.
			if (instance.DecoDatas != null)
			{
				foreach (var item in instance.DecoDatas)
				{					
					stream.WriteByte(18);
					// Each entry is encoded into its own temporary buffer so its size is known
					// before the prefix is written; GetBuffer may be longer than the data, hence
					// the explicit count.
					using(var msObject1 = new System.IO.MemoryStream())
					{
						_YardDecoData.Serialize(msObject1, item);
						uint sizeObject1 = (uint)msObject1.Length;
						ProtocolParser.WriteUInt32(stream, sizeObject1);
						stream.Write(msObject1.GetBuffer(), 0, (int)sizeObject1);
					}
					
				}
			}										
						
		}
		
		public static byte[] SerializeToBytes(_YardSkinData instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				_YardSkinData.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
	
		/// <summary>
		/// Encodes the whole record once to learn its size, then writes the size followed by the
		/// bytes.
		/// </summary>
		public static void SerializeLengthDelimited(System.IO.Stream stream, _YardSkinData instance)
		{
			byte[] protobufPacketBytes = _YardSkinData.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)protobufPacketBytes.Length);
			stream.Write(protobufPacketBytes, 0, protobufPacketBytes.Length);
		}					
				
	
		public bool has_SkinId
		{
			get{ return this.m_isHave_SkinId; }
		}
		
		public int SkinId
		{
			get { return this.m_SkinId; }
			set 
			{ 
				this.m_SkinId = value;
				this.m_isHave_SkinId = true;				
			}
		}
		public bool has_DecoDatas
		{
			get{ return this.m_isHave_DecoDatas; }
		}
		
		/// <summary>
		/// Assigning null is allowed and sets the flag. Serialize then writes no entries, and the
		/// next decode replaces the null with a new list.
		/// </summary>
		public List<_YardDecoData> DecoDatas
		{
			get { return this.m_DecoDatas; }
			set 
			{ 
				this.m_DecoDatas = value;
				this.m_isHave_DecoDatas = true;				
			}
		}
	}
}
