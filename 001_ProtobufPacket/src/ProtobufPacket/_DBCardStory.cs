/*
 * Reads and writes a message holding a repeated list of _DBCardStoryEvaluates entries, each stored
 * as a length-delimited field 1. Every deserialize loop appends each entry it reads to the
 * instance's list, so deserializing into an existing instance adds to its entries instead of
 * replacing them. Serialize writes one key, length and body per element, and writes nothing for an
 * empty or null list.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
namespace ProtobufPacket
{
	[global::System.Serializable]
	public class _DBCardStory
	{
		/// <summary>
		/// Only the data setter sets this; the initializer below creates an empty list without it,
		/// so a new instance reports has_data false while data is non-null.
		/// </summary>
		private bool m_isHave_data;
		private List<_DBCardStoryEvaluates> m_data = new List<_DBCardStoryEvaluates>();
		
		public _DBCardStory() {}
		
		#region Serialize
		public static _DBCardStory Deserialize(global::System.IO.Stream stream)
		{
			_DBCardStory instance = new _DBCardStory();
			Deserialize(stream, instance);
			return instance;
		}

		public static _DBCardStory DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			_DBCardStory instance = new _DBCardStory();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static _DBCardStory DeserializeLength(global::System.IO.Stream stream, int length)
		{
			_DBCardStory instance = new _DBCardStory();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static _DBCardStory Deserialize(byte[] buffer)
		{
			_DBCardStory instance = new _DBCardStory();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static _DBCardStory Deserialize(byte[] buffer, _DBCardStory instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
    		
		public static _DBCardStory Deserialize(global::System.IO.Stream stream, _DBCardStory instance)
		{
			// Replaces a null list so Add below cannot fail; this goes through the setter and so
			// sets has_data.
			if (instance.data == null)
				instance.data = new List<_DBCardStoryEvaluates>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					// Key 10 is field 1 with wire type 2: (1 << 3) | 2. Each occurrence becomes
					// one new element, kept in stream order.
					case 10:
						instance.data.Add(_DBCardStoryEvaluates.DeserializeLengthDelimited(stream));
						continue;
				}
				
				
				pb::Key key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				pb::ProtocolParser.SkipKey(stream, key);
			}
			
			
			return instance;		
		}

	
		public static _DBCardStory DeserializeLengthDelimited(global::System.IO.Stream stream, _DBCardStory instance)
		{
			if (instance.data == null)
				instance.data = new List<_DBCardStoryEvaluates>();
			// The list is checked before the prefix is read; the prefix plus Position gives the
			// absolute end of this message.
			long limit = (long)pb::ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 10:
						instance.data.Add(_DBCardStoryEvaluates.DeserializeLengthDelimited(stream));
						continue;
				}
				
				
				pb::Key key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				pb::ProtocolParser.SkipKey(stream, key);
			}
			
			
			return instance;		
		}

		public static _DBCardStory DeserializeLength(global::System.IO.Stream stream, int length, _DBCardStory instance)
		{
			if (instance.data == null)
				instance.data = new List<_DBCardStoryEvaluates>();
			// Same bounded loop as DeserializeLengthDelimited, with the caller's length in place
			// of a varint prefix.
			long limit = stream.Position + length;
			
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 10:
						instance.data.Add(_DBCardStoryEvaluates.DeserializeLengthDelimited(stream));
						continue;
				}
				
				
				pb::Key key = pb::ProtocolParser.ReadKey((byte)keyByte, stream);
				uint field = key.Field;
				if (field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				pb::ProtocolParser.SkipKey(stream, key);
			}
			
			
			return instance;		
		}
		
		public static void Serialize(global::System.IO.Stream stream, _DBCardStory instance)
		{
			// A null list writes nothing, the same bytes as an empty list.
			if (instance.data != null)
			{
				foreach (_DBCardStoryEvaluates element in instance.data)
				{
					// Elements are written one record each, so three elements give three key-10
					// records with their own lengths.
					stream.WriteByte(10);
					// Each element is buffered so its length can precede it; only length bytes of
					// the buffer are copied.
					using (var ms = new global::System.IO.MemoryStream())
					{
						_DBCardStoryEvaluates.Serialize(ms, element);
						var length = (uint)ms.Length;
						pb::ProtocolParser.WriteUInt32(stream, length);
						stream.Write(ms.GetBuffer(), 0, (int)length);
					}
				}
			}
		}
		

		
		public static byte[] SerializeToBytes(_DBCardStory instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// The varint byte count of the whole message is written before the body, as
		/// DeserializeLengthDelimited expects.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, _DBCardStory instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			pb::ProtocolParser.WriteUInt32(stream, ((uint)buffer.Length));
			stream.Write(buffer, 0, buffer.Length);
		}
		#endregion
		
		
		
		
		#region Properties 
		public bool has_data
		{
			get { return m_isHave_data; }
		}
		public List<_DBCardStoryEvaluates> data
		{
			get { return m_data; }
			// Replaces the list reference itself; later deserialization into this instance appends
			// to the list assigned here.
			set 
			{
				m_data = value;
				m_isHave_data = true;
			}
		}
		#endregion
    }
}
#endregion

#pragma warning restore 1591, 0612, 3021
