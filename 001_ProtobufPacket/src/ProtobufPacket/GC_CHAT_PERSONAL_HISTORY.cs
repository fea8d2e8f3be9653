using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;
using ProtobufPacket;

namespace ProtobufPacket
{
	/// <summary>
	/// Private-chat history message. Its only known field is number 9, a repeated embedded
	/// GC_CHAT_PERSONAL. Any other field is read past and dropped, so it is not written back by
	/// Serialize.
	/// </summary>
	[global::System.Serializable]
	public class GC_CHAT_PERSONAL_HISTORY
	{
		private bool m_isHave_histories=false;
		/// <summary>
		/// The list starts empty rather than null, but has_histories stays false until the setter
		/// runs.
		/// </summary>
		private List<GC_CHAT_PERSONAL> _histories = new List<GC_CHAT_PERSONAL>();
		public GC_CHAT_PERSONAL_HISTORY()
		{
		}
		
		/// <summary>
		/// Creates a new <see cref="GC_CHAT_PERSONAL_HISTORY" /> instance from the given Stream.
		/// </summary>
		/// <returns>
		/// A populated <see cref="GC_CHAT_PERSONAL_HISTORY" /> instance.
		/// </returns>
		public static GC_CHAT_PERSONAL_HISTORY Deserialize(Stream stream)
		{
			GC_CHAT_PERSONAL_HISTORY instance = new GC_CHAT_PERSONAL_HISTORY();
			Deserialize(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// Reads a GC_CHAT_PERSONAL_HISTORY instance from the stream with a leading length.
		/// </summary>
		/// <param name="stream">the stream to read from</param>
		/// <returns>a GC_CHAT_PERSONAL_HISTORY instance</returns>
		public static GC_CHAT_PERSONAL_HISTORY DeserializeLengthDelimited(Stream stream)
		{
			GC_CHAT_PERSONAL_HISTORY instance = new GC_CHAT_PERSONAL_HISTORY();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// Reads a GC_CHAT_PERSONAL_HISTORY instance from a length-delimited stream.
		/// </summary>
		/// <param name="stream">the stream to read from</param>
		/// <param name="instance">the instance to read into </param>
		/// <returns>the same instance that was passed in</returns>
		public static GC_CHAT_PERSONAL_HISTORY DeserializeLengthDelimited(Stream stream, GC_CHAT_PERSONAL_HISTORY instance)
		{
			// Assigning through the setter here also sets has_histories. When the list is already
			// non-null the flag is left as it was, and new entries are appended after the existing
			// ones rather than replacing them.
			if(instance.histories == null)
				instance.histories = new List<GC_CHAT_PERSONAL>();
			// The prefix is the body length in bytes. Adding the current Position turns it into an
			// absolute end offset, so the stream must support Position. For example, prefix 20
			// read with Position then at 5 gives an end of 25.
			long length = ProtocolParser.ReadUInt32(stream);
			length += stream.Position;
			while(true)
			{
				// A nested message or skipped field can run past the end. Landing exactly on the
				// end is the only clean exit; overshooting means the prefix and the contents
				// disagree.
				if(stream.Position >= length)
				{
					if(stream.Position == length)
						break;
					throw new InvalidOperationException("Read past max limit");
				}

				// Unlike the to-end-of-stream reader, running out of bytes inside a declared
				// length is an error.
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					throw new global::System.IO.EndOfStreamException();

				// 74 is the one-byte key for field 9 with wire type 2 (9 << 3 | 2). Keys only fit
				// in a single byte for field numbers up to 15.
				if(keyByte == 74)
				{
					instance.histories.Add(GC_CHAT_PERSONAL.DeserializeLengthDelimited(stream));
					continue;
				}

				// Any other key is decoded in full, which may take more than this first byte, and
				// then its value is skipped. This keeps unknown fields from breaking the parse.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if(key.Field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		/// <summary>
		/// Creates a new GC_CHAT_PERSONAL_HISTORY instance from the given stream, with a predefined length.
		/// You usually don't need this method since protobuf-nets embedded messages are length prefixed,
		/// use <see cref="Deserialize(Stream)">Deserialize(Stream)</see> or
		///  <see cref="Deserialize(Stream, GC_CHAT_PERSONAL_HISTORY)">Deserialize(Stream, GC_CHAT_PERSONAL_HISTORY)</see>,
		/// </summary>
		/// <param name="stream">the stream to deserialie from.</param>
		/// <param name="length">the length of the message.</param>
		/// <returns>a new GC_CHAT_PERSONAL_HISTORY instance</returns>
		public static GC_CHAT_PERSONAL_HISTORY DeserializeLength(Stream stream, int length)
		{
			GC_CHAT_PERSONAL_HISTORY instance = new GC_CHAT_PERSONAL_HISTORY();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		/// <summary>
		/// Reads a GC_CHAT_PERSONAL_HISTORY instance of the given length from the stream into the given instance.
		/// </summary>
		/// <param name="stream">the stream to read from.</param>
		/// <param name="length">the length of the message.</param>
		/// <param name="instance">the instance to read into.</param>
		/// <returns>the same instance that was passed in</returns>
		public static GC_CHAT_PERSONAL_HISTORY DeserializeLength(Stream stream, int length, GC_CHAT_PERSONAL_HISTORY instance)
		{
			if(instance.histories == null)
				instance.histories = new List<GC_CHAT_PERSONAL>();
			// Same loop as the length-prefixed reader, except the caller supplies the length and
			// no prefix is read.
			long limit = stream.Position + length;
			while(true)
			{
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					throw new InvalidOperationException("Read past max limit");
				}

				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					throw new global::System.IO.EndOfStreamException();

				if(keyByte == 74)
				{
					instance.histories.Add(GC_CHAT_PERSONAL.DeserializeLengthDelimited(stream));
					continue;
				}

				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if(key.Field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		/// <summary>
		/// Creates a new GC_CHAT_PERSONAL_HISTORY instance from the given byte array.
		/// </summary>
		/// <returns>the newly created GC_CHAT_PERSONAL_HISTORY instance.</returns>
		public static GC_CHAT_PERSONAL_HISTORY Deserialize(byte[] buffer)
		{
			GC_CHAT_PERSONAL_HISTORY instance = new GC_CHAT_PERSONAL_HISTORY();
			// The stream ends at the end of the buffer, so the whole array is taken as one message
			// with no length prefix.
			using (MemoryStream ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Creates a new GC_CHAT_PERSONAL_HISTORY instance from the given byte array.
		/// </summary>
		/// <param name="buffer">the buffer to deserialize from.</param>
		/// <param name="instance">the instance to deserialize into.</param>
		/// <returns>the newly created GC_CHAT_PERSONAL_HISTORY instance.</returns>
		public static GC_CHAT_PERSONAL_HISTORY Deserialize(byte[] buffer, GC_CHAT_PERSONAL_HISTORY instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Reads a GC_CHAT_PERSONAL_HISTORY from the stream into the given instance, consuming to end of stream.
		/// </summary>
		/// <param name="stream">the stream to deserialize from.</param>
		/// <param name="instance">the instance to deserialize into.</param>
		/// <returns>the same instance that was passed in</returns>
		public static GC_CHAT_PERSONAL_HISTORY Deserialize(Stream stream, GC_CHAT_PERSONAL_HISTORY instance)
		{
			if(instance.histories == null)
				instance.histories = new List<GC_CHAT_PERSONAL>();
			while(true)
			{
				int keyByte = stream.ReadByte();
				// End of stream between fields is the normal way this loop ends. An empty stream
				// yields an empty list.
				if(keyByte == -1)
					break;

				if(keyByte == 74)
				{
					instance.histories.Add(GC_CHAT_PERSONAL.DeserializeLengthDelimited(stream));
					continue;
				}

				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if(key.Field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");

				ProtocolParser.SkipKey(stream, key);
			}

			return instance;

		}

		/// <summary>
		/// Writes one key-plus-length record per element, in list order. A null or empty list
		/// writes zero bytes, and has_histories is not consulted.
		/// </summary>
		public static void Serialize(Stream stream, GC_CHAT_PERSONAL_HISTORY instance)
		{
			if(instance.histories != null)
			{
				foreach(var element in instance.histories)
				{
					stream.WriteByte(74);
					// Each element is first written to a scratch stream because its byte size must
					// be written before its body.
					using (var ms = new MemoryStream())
					{
						GC_CHAT_PERSONAL.Serialize(ms, element);
						var size = (uint)ms.Length;
						ProtocolParser.WriteUInt32(stream, size);
						// GetBuffer returns the internal array, which may be longer than the data.
						// Only the first size bytes are valid, hence the explicit count.
						stream.Write(ms.GetBuffer(), 0, (int)size);
					}
				}
			}

		}
		
		/// <summary>
		/// Serializes the given instance and returns the resulting bytes.
		/// </summary>
		/// <param name="instance">the instance to serialize.</param>
		/// <returns>the serialized bytes.</returns>
		public static byte[] SerializeToBytes(GC_CHAT_PERSONAL_HISTORY instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Serializes the given instance and writes the result to the given stream, with a leading length.
		/// </summary>
		/// <param name="stream">the stream to write to.</param>
		/// <param name="instance">the instance to serialize.</param>
		public static void SerializeLengthDelimited(Stream stream, GC_CHAT_PERSONAL_HISTORY instance)
		{
			// Serializes fully first so the length prefix is known. This is the exact inverse of
			// DeserializeLengthDelimited.
			var data = SerializeToBytes(instance);

			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0 , data.Length);
		}

		public bool has_histories {
			get{ return m_isHave_histories; }
		}
		public List<GC_CHAT_PERSONAL> histories
		{
			get { return _histories; }
			// Assigning null also marks the field as present. Serialize then writes nothing for
			// it, and the next deserialize into this instance replaces the null with a new list.
			set {
				_histories = value;
				m_isHave_histories = true;
			}
		}
	}
	
}
