/*
 * Reads and writes a protocol-buffers message whose only content is a repeated field 1 of nested
 * _DBCardLove messages, kept in the CardLoves list. Every Deserialize overload leads to one of
 * three loops that fill the list on a new or supplied instance. One loop reads to the end of the
 * stream, one reads a varint length prefix first and stops at that offset, and one stops after a
 * byte count the caller gives. Serialize writes each element with its own key and length, and
 * SerializeToBytes and SerializeLengthDelimited wrap it for byte-array and length-prefixed output.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
	[global::System.Serializable]
	public class _DBCardLoves
	{
		/// <summary>
		/// Only the CardLoves setter sets this flag to true. The field starts with a list and the
		/// readers Add to it, so a freshly read message still reports false unless the list had
		/// been null.
		/// </summary>
		private bool m_isHave_CardLoves;
		private System.Collections.Generic.List<_DBCardLove> m_CardLoves = new System.Collections.Generic.List<_DBCardLove>();

		public _DBCardLoves()
		{
		}
		
		public static _DBCardLoves Deserialize(Stream stream)
		{
			_DBCardLoves instance = new _DBCardLoves();
			Deserialize(stream, instance);
			return instance;
		}

		public static _DBCardLoves DeserializeLengthDelimited(Stream stream)
		{
			_DBCardLoves instance = new _DBCardLoves();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static _DBCardLoves DeserializeLength(Stream stream, int length)
		{
			_DBCardLoves instance = new _DBCardLoves();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		public static _DBCardLoves Deserialize(byte[] buffer)
		{
			_DBCardLoves instance = new _DBCardLoves();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Elements are appended to whatever the supplied instance's list already holds; existing
		/// entries are not cleared.
		/// </summary>
		public static _DBCardLoves Deserialize(byte[] buffer, _DBCardLoves instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static _DBCardLoves Deserialize(Stream stream, _DBCardLoves instance)
		{
			// This restores a list if a caller assigned null. Because it assigns through the
			// setter, it also sets has_CardLoves to true.
			if(instance.CardLoves == null)
				instance.CardLoves = new System.Collections.Generic.List<_DBCardLove>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				// Under the protobuf key rule (field << 3) | wire type, 10 is field 1 with wire
				// type 2, which is length-delimited. Matching this single byte avoids decoding the
				// key.
				if(keyByte == 10)
				{
					instance.CardLoves.Add(_DBCardLove.DeserializeLengthDelimited(stream));
					continue;
				}
				
				// Any other byte may begin a multi-byte varint key, so the key is decoded in full
				// and then skipped, which drops unknown fields. Field number 0 is never valid.
				var key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if(key.Field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static _DBCardLoves DeserializeLengthDelimited(Stream stream, _DBCardLoves instance)
		{
			if(instance.CardLoves == null)
				instance.CardLoves = new System.Collections.Generic.List<_DBCardLove>();
			// The prefix counts only the bytes after itself, so the end offset is measured from
			// the position after the prefix. For example, a one-byte prefix of 5 read at offset 0
			// leaves Position at 1, so the end offset is 6. Position must be available on the
			// stream.
			long length = (long)ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while (stream.Position < length)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				
				
				if(keyByte == 10)
				{
					instance.CardLoves.Add(_DBCardLove.DeserializeLengthDelimited(stream));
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

		public static _DBCardLoves DeserializeLength(Stream stream, int length, _DBCardLoves instance)
		{
			if(instance.CardLoves == null)
				instance.CardLoves = new System.Collections.Generic.List<_DBCardLove>();
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new EndOfStreamException();
				
				
				if(keyByte == 10)
				{
					instance.CardLoves.Add(_DBCardLove.DeserializeLengthDelimited(stream));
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
		
		public static void Serialize(Stream stream, _DBCardLoves instance)
		{
			if(instance.CardLoves != null)
			{
				foreach(var elem in instance.CardLoves)
				{
					stream.WriteByte((byte)10);
					using(var ms = new MemoryStream())
					{
						_DBCardLove.Serialize(ms, elem);
						// The element is written to a temporary stream first because its length
						// has to precede it. GetBuffer can return a buffer longer than the data,
						// so only msLength bytes are copied.
						uint msLength = (uint)ms.Length;
						ProtocolParser.WriteUInt32(stream, msLength);
						stream.Write(ms.GetBuffer(), 0, (int)msLength);
					}
				}
			}
		}

		public static byte[] SerializeToBytes(_DBCardLoves instance)
		{
			using(var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, _DBCardLoves instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

		public bool has_CardLoves
		{
			get {
				return m_isHave_CardLoves;}
		}
		public System.Collections.Generic.List<_DBCardLove> CardLoves
		{
			get {
				return m_CardLoves;
			}
			set {
				m_CardLoves = value;
				m_isHave_CardLoves = true;
			}
		}
	}
}
