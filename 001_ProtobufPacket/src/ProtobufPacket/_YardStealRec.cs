/*
 * Reads and writes a two-field protocol-buffers message: field 1 is an int Index and field 2 is a
 * ulong Guid, both varints. Each of the three reading loops stops at a different point: the end of
 * the stream, an offset given by a varint length prefix, or a caller-given byte count. _YardProd's
 * readers call DeserializeLengthDelimited for every field-6 entry, and its Serialize calls
 * Serialize here inside a length-prefixed block.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
	[global::System.Serializable]
	public class _YardStealRec
	{
		/// <summary>
		/// Each flag is set only by its setter. Serialize checks the flag, so an Index of 0 that
		/// was assigned is still written.
		/// </summary>
		private bool m_isHave_Index;
		private int m_Index;
		private bool m_isHave_Guid;
		private ulong m_Guid;

		public _YardStealRec()
		{
		}
		
		public static _YardStealRec Deserialize(Stream stream)
		{
			_YardStealRec instance = new _YardStealRec();
			Deserialize(stream, instance);
			return instance;
		}

		public static _YardStealRec DeserializeLengthDelimited(Stream stream)
		{
			_YardStealRec instance = new _YardStealRec();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static _YardStealRec DeserializeLength(Stream stream, int length)
		{
			_YardStealRec instance = new _YardStealRec();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		public static _YardStealRec Deserialize(byte[] buffer)
		{
			_YardStealRec instance = new _YardStealRec();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static _YardStealRec Deserialize(byte[] buffer, _YardStealRec instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static _YardStealRec Deserialize(Stream stream, _YardStealRec instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				// Key 8 is field 1 and key 16 is field 2, both with wire type 0 under the rule
				// (field << 3) | wire type. Anything else is decoded as a full key and skipped.
				switch(keyByte)
				{
					case 8:
						// Only the low 32 bits of the varint are kept. A value written from Index
						// -1 arrives as 0xFFFFFFFFFFFFFFFF and casts back to -1.
						instance.Index = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.Guid = ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if(key.Field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static _YardStealRec DeserializeLengthDelimited(Stream stream, _YardStealRec instance)
		{
			// The prefix counts the bytes after itself. For example, a prefix of 4 read from
			// offset 10 leaves Position at 11, so reading stops at 15. A varint that runs past 15
			// ends the loop, and the check after the loop throws.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				
				switch(keyByte)
				{
					case 8:
						instance.Index = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.Guid = ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if(key.Field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			if(stream.Position != length)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}

		public static _YardStealRec DeserializeLength(Stream stream, int length, _YardStealRec instance)
		{
			// A negative length puts the limit below Position. The loop is skipped and the check
			// after it throws InvalidOperationException.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				
				switch(keyByte)
				{
					case 8:
						instance.Index = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.Guid = ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if(key.Field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			if(stream.Position != limit)
				throw new InvalidOperationException("Read past max limit");
			return instance;
		}
		
		public static void Serialize(Stream stream, _YardStealRec instance)
		{
			if(instance.has_Index)
			{
				stream.WriteByte((byte)8);
				// The int is sign-extended when it is cast to ulong, so a negative Index is
				// written as a ten-byte varint.
				ProtocolParser.WriteUInt64(stream, (ulong)instance.Index);
			}
			if(instance.has_Guid)
			{
				stream.WriteByte((byte)16);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.Guid);
			}
		}

		public static byte[] SerializeToBytes(_YardStealRec instance)
		{
			using(var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, _YardStealRec instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

		public bool has_Index
		{
			get {
				return m_isHave_Index;}
		}
		public int Index
		{
			get {
				return m_Index;
			}
			set {
				m_Index = value;
				m_isHave_Index = true;
			}
		}
		public bool has_Guid
		{
			get {
				return m_isHave_Guid;}
		}
		public ulong Guid
		{
			get {
				return m_Guid;
			}
			set {
				m_Guid = value;
				m_isHave_Guid = true;
			}
		}
	}
}
