/*
 * Two message types for defender collection updates, in the Protocol Buffers wire format.
 * _DefenderCollect holds three varint fields: Id, Birth and IsCollecting.
 * GC_DEFENDER_COLLECT_UPDATE holds a repeated field of _DefenderCollect entries plus an integer
 * UpdateType. Each nested entry is read through _DefenderCollect.DeserializeLengthDelimited and
 * written as a length-prefixed block, so the outer loop never reads into the next field. Both
 * classes have the same Deserialize, DeserializeLengthDelimited and DeserializeLength overloads,
 * differing only in where the field loop stops. Property setters set has_ flags, which the
 * Serialize of _DefenderCollect uses to decide what to emit.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	/// <summary>
	/// A single collect entry. Its fields are assigned only when they appear in the input, so an
	/// instance reused for deserializing keeps any value the input does not mention.
	/// </summary>
	[System.Serializable]
	public class _DefenderCollect
	{
		/// <summary>
		/// Default constructor
		/// </summary>
		public _DefenderCollect()
		{
		}
		public static _DefenderCollect Deserialize(Stream stream)
		{
			_DefenderCollect instance = new _DefenderCollect();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static _DefenderCollect DeserializeLengthDelimited(Stream stream)
		{
			_DefenderCollect instance = new _DefenderCollect();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static _DefenderCollect DeserializeLength(Stream stream, int length)
		{
			_DefenderCollect instance = new _DefenderCollect();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static _DefenderCollect Deserialize(byte[] buffer)
		{
			_DefenderCollect instance = new _DefenderCollect();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static _DefenderCollect Deserialize(byte[] buffer, _DefenderCollect instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// No defaults are set before the loop, so absent fields keep their current values and
		/// their has_ flags stay unchanged.
		/// </summary>
		public static _DefenderCollect Deserialize(Stream stream, _DefenderCollect instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;

				// Keys 8, 16 and 24 are fields 1, 2 and 3, each with wire type 0 (varint).
				switch(keyByte)
				{
					case 8:
						// Serialize writes a negative Id as a 64-bit varint, for example -1 as
						// 0xFFFFFFFFFFFFFFFF in ten bytes. In an unchecked context this cast
						// truncates it back to -1.
						instance.Id = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.Birth = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						// ReadBool reads a varint boolean, which is how field 3 is written by
						// WriteBool in Serialize.
						instance.IsCollecting = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
				}
				
			
				SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if(field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
							
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}

		public static _DefenderCollect DeserializeLengthDelimited(Stream stream, _DefenderCollect instance)
		{
			// The varint prefix counts bytes from just after itself. When this entry sits inside
			// an update message, that prefix is the length that Serialize of
			// GC_DEFENDER_COLLECT_UPDATE wrote.
			long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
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
				switch(keyByte)
				{
					case 8:
						instance.Id = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.Birth = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.IsCollecting = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
				}
				
			
				SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if(field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
							
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}

		public static _DefenderCollect DeserializeLength(Stream stream, int length, _DefenderCollect instance)
		{
			// The caller's length is added to the current Position. Nothing is read as a prefix.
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
				switch(keyByte)
				{
					case 8:
						instance.Id = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.Birth = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.IsCollecting = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
				}
				
			
				SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if(field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
							
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}
		/// <summary>
		/// Only fields with a has_ flag set are written, so a freshly made entry serializes to zero
		/// bytes. In length-delimited form it becomes the single byte 0.
		/// </summary>
		public static void Serialize(Stream stream, _DefenderCollect instance)
		{
			if (instance.has_Id)
			{
				stream.WriteByte(8);
				// An int is widened to ulong before it is written, so negative values sign-extend
				// to ten bytes, as in the Id example above.
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Id);
			}
			if (instance.has_Birth)
			{
				stream.WriteByte(16);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Birth);
			}
			if (instance.has_IsCollecting)
			{
				stream.WriteByte(24);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.IsCollecting);
			}
		}
		/// <summary>
		/// Wraps Serialize in a MemoryStream, and ToArray returns exactly the bytes written.
		/// </summary>
		public static byte[] SerializeToBytes(_DefenderCollect instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		/// <summary>
		/// Buffering first gives the byte count needed for the varint prefix.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, _DefenderCollect instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}


		
		/// <summary>
		/// Each has_ flag becomes true on the first set and stays true. Assigning 0 or false still
		/// marks the field for Serialize.
		/// </summary>
		private bool m_isHave_Id;
		private int m_Id;
		public bool has_Id
		{
			get
			{
				return m_isHave_Id;
			}
		}
		public int Id
		{
			get
			{
				return m_Id;
			}
			set
			{
				m_Id = value;
				m_isHave_Id = true;
			}
		}
		
		private bool m_isHave_Birth;
		private int m_Birth;
		public bool has_Birth
		{
			get
			{
				return m_isHave_Birth;
			}
		}
		public int Birth
		{
			get
			{
				return m_Birth;
			}
			set
			{
				m_Birth = value;
				m_isHave_Birth = true;
			}
		}
		
		private bool m_isHave_IsCollecting;
		private bool m_IsCollecting;
		public bool has_IsCollecting
		{
			get
			{
				return m_isHave_IsCollecting;
			}
		}
		public bool IsCollecting
		{
			get
			{
				return m_IsCollecting;
			}
			set
			{
				m_IsCollecting = value;
				m_isHave_IsCollecting = true;
			}
		}
		
	}

	/// <summary>
	/// An update message carrying any number of collect entries in field 1, followed by UpdateType
	/// in field 2.
	/// </summary>
	[System.Serializable]
	public class GC_DEFENDER_COLLECT_UPDATE
	{
		
		/// <summary>
		/// UpdateType is stored and sent as a plain int, so these values are not enforced by the
		/// code that reads or writes it.
		/// </summary>
		public enum CollectUpdateType
		{
			
			Add = 1,
			Del = 2,
			Update = 3,

		}
		
		/// <summary>
		/// Default constructor
		/// </summary>
		public GC_DEFENDER_COLLECT_UPDATE()
		{
		}
		public static GC_DEFENDER_COLLECT_UPDATE Deserialize(Stream stream)
		{
			GC_DEFENDER_COLLECT_UPDATE instance = new GC_DEFENDER_COLLECT_UPDATE();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static GC_DEFENDER_COLLECT_UPDATE DeserializeLengthDelimited(Stream stream)
		{
			GC_DEFENDER_COLLECT_UPDATE instance = new GC_DEFENDER_COLLECT_UPDATE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_DEFENDER_COLLECT_UPDATE DeserializeLength(Stream stream, int length)
		{
			GC_DEFENDER_COLLECT_UPDATE instance = new GC_DEFENDER_COLLECT_UPDATE();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_DEFENDER_COLLECT_UPDATE Deserialize(byte[] buffer)
		{
			GC_DEFENDER_COLLECT_UPDATE instance = new GC_DEFENDER_COLLECT_UPDATE();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		public static GC_DEFENDER_COLLECT_UPDATE Deserialize(byte[] buffer, GC_DEFENDER_COLLECT_UPDATE instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Entries read here are added to whatever the list already holds. Deserializing into a
		/// reused instance therefore accumulates entries instead of replacing them.
		/// </summary>
		public static GC_DEFENDER_COLLECT_UPDATE Deserialize(Stream stream, GC_DEFENDER_COLLECT_UPDATE instance)
		{
			if(instance.CollectList == null)
				instance.CollectList = new List<_DefenderCollect>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;

				switch(keyByte)
				{
					case 10:
						// Key 10 is field 1, wire type 2. Each occurrence holds one entry with its
						// own length prefix, and entries are added in wire order.
						instance.CollectList.Add(_DefenderCollect.DeserializeLengthDelimited(stream));
						continue;
					case 16:
						// Key 16 is field 2, a varint. If it appears more than once, the last
						// value wins.
						instance.UpdateType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
			
				SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if(field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
							
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}

		public static GC_DEFENDER_COLLECT_UPDATE DeserializeLengthDelimited(Stream stream, GC_DEFENDER_COLLECT_UPDATE instance)
		{
			if(instance.CollectList == null)
				instance.CollectList = new List<_DefenderCollect>();
			// The list is ensured before the limit is read, so an empty message still leaves
			// CollectList non-null.
			long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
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
				switch(keyByte)
				{
					case 10:
						instance.CollectList.Add(_DefenderCollect.DeserializeLengthDelimited(stream));
						continue;
					case 16:
						instance.UpdateType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
			
				SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if(field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
							
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}

		public static GC_DEFENDER_COLLECT_UPDATE DeserializeLength(Stream stream, int length, GC_DEFENDER_COLLECT_UPDATE instance)
		{
			if(instance.CollectList == null)
				instance.CollectList = new List<_DefenderCollect>();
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
				switch(keyByte)
				{
					case 10:
						instance.CollectList.Add(_DefenderCollect.DeserializeLengthDelimited(stream));
						continue;
					case 16:
						instance.UpdateType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
			
				SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if(field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
							
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			
			return instance;
		}
		public static void Serialize(Stream stream, GC_DEFENDER_COLLECT_UPDATE instance)
		{
			// Each entry becomes key 10, a varint length, then its bytes. An empty or null list
			// writes nothing for field 1. A null element fails inside _DefenderCollect.Serialize.
			if(instance.CollectList != null)
			{
				foreach(_DefenderCollect element in instance.CollectList)
				{
					stream.WriteByte(10);
					using (var ms = new MemoryStream())
					{
						_DefenderCollect.Serialize(ms, element);
						// The entry is serialized into its own buffer first, because its length
						// must be written before its content.
						uint msLength = (uint)ms.Length;
						SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msLength);
						// GetBuffer returns the backing array, which can be longer than the data
						// written, so msLength bounds the copy.
						stream.Write(ms.GetBuffer(), 0, (int)msLength);
					}
				}
			}

			// UpdateType is written only when it has been set. The list above is written whether
			// or not has_CollectList is set.
			if (instance.has_UpdateType)
			{
				stream.WriteByte(16);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.UpdateType);
			}
		}
		public static byte[] SerializeToBytes(GC_DEFENDER_COLLECT_UPDATE instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		public static void SerializeLengthDelimited(Stream stream, GC_DEFENDER_COLLECT_UPDATE instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

		
		private bool m_isHave_CollectList;
		/// <summary>
		/// The list starts out non-null, but has_CollectList stays false until the setter runs.
		/// Adding to the existing list through the getter does not set the flag.
		/// </summary>
		private List<_DefenderCollect> m_CollectList = new List<_DefenderCollect>();
		public bool has_CollectList
		{
			get
			{
				return m_isHave_CollectList;
			}
		}
		public List<_DefenderCollect> CollectList
		{
			get
			{
				return m_CollectList;
			}
			set
			{
				m_CollectList = value;
				m_isHave_CollectList = true;
			}
		}
		
		private bool m_isHave_UpdateType;
		private int m_UpdateType;
		public bool has_UpdateType
		{
			get
			{
				return m_isHave_UpdateType;
			}
		}
		/// <summary>
		/// Read as a varint cast to int and written back widened to ulong, with the same sign
		/// behavior as _DefenderCollect.Id.
		/// </summary>
		public int UpdateType
		{
			get
			{
				return m_UpdateType;
			}
			set
			{
				m_UpdateType = value;
				m_isHave_UpdateType = true;
			}
		}
		
	}

}
