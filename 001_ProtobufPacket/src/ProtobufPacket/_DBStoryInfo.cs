/*
 * Reads and writes a story record in the protocol buffer wire format: the outer message carries
 * repeated StoryStatus entries as field 1 and repeated booleans as field 2, and each StoryStatus
 * carries four varint fields. Each type has three decode loops that differ only in where they
 * stop: at end of stream, after a length prefix read from the stream, or after a caller-given
 * length. The other overloads build an instance or a MemoryStream and forward to those loops.
 * Decoding appends to lists and overwrites scalars on the instance passed in, so reusing an
 * instance merges data.
 */
using System;
using System.IO;
using System.Collections.Generic;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	/// <summary>
	/// Both list fields start as empty lists, and the decoders recreate either one if it was set to
	/// null, so decoding never adds to a null list.
	/// </summary>
	[Serializable]
	public class _DBStoryInfo
	{
		public _DBStoryInfo()
		{
		}

		/// <summary>
		/// Decodes a new instance from the current position to the end of the stream, so the stream
		/// must hold nothing after this message.
		/// </summary>
		public static _DBStoryInfo Deserialize(Stream stream)
		{
			_DBStoryInfo instance = new _DBStoryInfo();
			Deserialize(stream, instance);
			return instance;
		}

		/// <summary>
		/// Expects a varint byte count before the message body, in the layout that
		/// SerializeLengthDelimited writes.
		/// </summary>
		public static _DBStoryInfo DeserializeLengthDelimited(Stream stream)
		{
			_DBStoryInfo instance = new _DBStoryInfo();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static _DBStoryInfo DeserializeLength(Stream stream, int length)
		{
			_DBStoryInfo instance = new _DBStoryInfo();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		/// <summary>
		/// Wraps the whole array in a MemoryStream, so every byte of buffer is read as one message.
		/// </summary>
		public static _DBStoryInfo Deserialize(byte[] buffer)
		{
			_DBStoryInfo instance = new _DBStoryInfo();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Decodes into an existing instance: repeated entries are appended to its current lists
		/// rather than replacing them.
		/// </summary>
		public static _DBStoryInfo Deserialize(byte[] buffer, _DBStoryInfo instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static _DBStoryInfo Deserialize(Stream stream, _DBStoryInfo instance)
		{
			// Restores a list that was set to null; this goes through the setter, so the matching
			// has_ flag becomes true.
			if(instance.statuses == null)
				instance.statuses = new List<_DBStoryInfo.StoryStatus>();
			if(instance.flags == null)
				instance.flags = new List<bool>();
			// Ends only when ReadByte returns -1, because in this overload the end of the stream
			// is the end of the message.
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					// Tag 10 is field 1 with wire type 2 (1 << 3 | 2). It holds a length-prefixed
					// StoryStatus, which the nested reader consumes up to exactly its own prefix.
					case 10:
						instance.statuses.Add(_DBStoryInfo.StoryStatus.DeserializeLengthDelimited(stream));
						continue;
					// Tag 16 is field 2 with wire type 0 (2 << 3 | 0): one varint bool per
					// element, so each flag arrives as its own tag and value pair.
					case 16:
						instance.flags.Add(ProtocolParser.ReadBool(stream));
						continue;
					// Any other tag is parsed as a full key, which also handles multi-byte tags,
					// and its value is skipped by wire type so unknown fields do not stop
					// decoding. Field number 0 is never valid and throws.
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

		public static _DBStoryInfo DeserializeLengthDelimited(Stream stream, _DBStoryInfo instance)
		{
			if(instance.statuses == null)
				instance.statuses = new List<_DBStoryInfo.StoryStatus>();
			if(instance.flags == null)
				instance.flags = new List<bool>();
			// Adds the prefix to the position reached after reading it to get the absolute end
			// offset. For example, a prefix of 6 that leaves Position at 11 gives limit 17. The
			// stream must support Position.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(true)
			{
				// Landing exactly on limit ends the message. Passing it means a value ran past the
				// declared length, so the method throws instead of returning partial data.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				}
				// Unlike the unbounded overload, running out of data before limit is an error
				// here, because the prefix promised more bytes.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 10:
						instance.statuses.Add(_DBStoryInfo.StoryStatus.DeserializeLengthDelimited(stream));
						continue;
					case 16:
						instance.flags.Add(ProtocolParser.ReadBool(stream));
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

		public static _DBStoryInfo DeserializeLength(Stream stream, int length, _DBStoryInfo instance)
		{
			if(instance.statuses == null)
				instance.statuses = new List<_DBStoryInfo.StoryStatus>();
			if(instance.flags == null)
				instance.flags = new List<bool>();
			// The caller supplies the length, so no prefix is read; the rest matches the
			// length-delimited loop.
			long limit = stream.Position + length;
			while(true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 10:
						instance.statuses.Add(_DBStoryInfo.StoryStatus.DeserializeLengthDelimited(stream));
						continue;
					case 16:
						instance.flags.Add(ProtocolParser.ReadBool(stream));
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

		/// <summary>
		/// Lists are written whenever they are non-null, whatever their has_ flags say, and an
		/// empty list writes nothing.
		/// </summary>
		public static void Serialize(Stream stream, _DBStoryInfo instance)
		{
			if(instance.statuses != null)
			{
				foreach(_DBStoryInfo.StoryStatus element in instance.statuses)
				{
					stream.WriteByte(10);
					// Each status is encoded into a scratch stream first, because its byte count
					// has to be written before its body.
					using (var ms = new MemoryStream())
					{
						_DBStoryInfo.StoryStatus.Serialize(ms, element);
						uint length = (uint)ms.Length;
						ProtocolParser.WriteUInt32(stream, length);
						// GetBuffer returns the scratch stream's internal array, which can be
						// longer than the data, so only the first length bytes are copied.
						stream.Write(ms.GetBuffer(), 0, (int)length);
					}
				}
			}
			if(instance.flags != null)
			{
				foreach(bool element in instance.flags)
				{
					// Flags are written unpacked, one tag byte 16 and one bool varint per element,
					// matching the decoder's case 16.
					stream.WriteByte(16);
					ProtocolParser.WriteBool(stream, element);
				}
			}
		}

		public static byte[] SerializeToBytes(_DBStoryInfo instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Encodes to a byte array first so the size is known, then writes the varint size followed
		/// by the bytes; DeserializeLengthDelimited reads this shape.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, _DBStoryInfo instance)
		{
			byte[] buffer = _DBStoryInfo.SerializeToBytes(instance);
			uint length = (uint)buffer.Length;
			ProtocolParser.WriteUInt32(stream, length);
			stream.Write(buffer, 0, buffer.Length);
		}

		private bool m_isHave_statuses;
		private List<_DBStoryInfo.StoryStatus> m_statuses = new List<_DBStoryInfo.StoryStatus>();
		public bool has_statuses
		{ 
			get{ return m_isHave_statuses; }
		}
		/// <summary>
		/// Assigning a new list marks has_statuses; calling Add on the existing list does not.
		/// </summary>
		public List<_DBStoryInfo.StoryStatus> statuses
		{
			get{ return m_statuses; } 
			set{ 
				m_statuses = value; 
				m_isHave_statuses = true;
			}
		}

		private bool m_isHave_flags;
		private List<bool> m_flags = new List<bool>();
		public bool has_flags
		{ 
			get{ return m_isHave_flags; }
		}
		public List<bool> flags
		{
			get{ return m_flags; } 
			set{ 
				m_flags = value; 
				m_isHave_flags = true;
			}
		}

		/// <summary>
		/// Nested message with four optional varint fields. The outer decoders read it through
		/// DeserializeLengthDelimited, and the outer Serialize writes it with its own length
		/// prefix.
		/// </summary>
		[Serializable]
		public class StoryStatus
		{
			public StoryStatus()
			{
			}

			public static StoryStatus Deserialize(Stream stream)
			{
				StoryStatus instance = new StoryStatus();
				Deserialize(stream, instance);
				return instance;
			}

			public static StoryStatus DeserializeLengthDelimited(Stream stream)
			{
				StoryStatus instance = new StoryStatus();
				DeserializeLengthDelimited(stream, instance);
				return instance;
			}

			public static StoryStatus DeserializeLength(Stream stream, int length)
			{
				StoryStatus instance = new StoryStatus();
				DeserializeLength(stream, length, instance);
				return instance;
			}

			public static StoryStatus Deserialize(byte[] buffer)
			{
				StoryStatus instance = new StoryStatus();
				using (var ms = new MemoryStream(buffer))
					Deserialize(ms, instance);
				return instance;
			}

			public static StoryStatus Deserialize(byte[] buffer, StoryStatus instance)
			{
				using (var ms = new MemoryStream(buffer))
					Deserialize(ms, instance);
				return instance;
			}

			public static StoryStatus Deserialize(Stream stream, StoryStatus instance)
			{
				// Resetting awardAccepted goes through its setter, so after any decode
				// has_awardAccepted is true and the next Serialize writes field 3 even if the
				// input lacked it. The other three fields are not reset and keep earlier values
				// when absent.
				instance.awardAccepted = false;
				while (true)
				{
					int keyByte = stream.ReadByte();
					if (keyByte == -1)
						break;
					switch (keyByte)
					{
						// Tags 8, 16, 24 and 32 are fields 1 through 4 with wire type 0 (field <<
						// 3).
						case 8:
							// The varint is read as 64 bits and narrowed to int. This restores
							// negatives written by Serialize: -1 goes out as ulong
							// 18446744073709551615, and its low 32 bits read back as -1.
							instance.storyId = (int)ProtocolParser.ReadUInt64(stream);
							continue;
						case 16:
							instance.fin = (int)ProtocolParser.ReadUInt64(stream);
							continue;
						case 24:
							instance.awardAccepted = ProtocolParser.ReadBool(stream);
							continue;
						case 32:
							instance.lineflag = (int)ProtocolParser.ReadUInt64(stream);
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

			public static StoryStatus DeserializeLengthDelimited(Stream stream, StoryStatus instance)
			{
				instance.awardAccepted = false;
				// Same bounding rule as the outer type: the varint prefix plus the position after
				// it gives the end offset, and the loop must land on it exactly.
				long limit = ProtocolParser.ReadUInt32(stream);
				limit += stream.Position;
				while(true)
				{
					if (stream.Position >= limit)
					{
						if (stream.Position == limit)
							break;
						else
							throw new InvalidOperationException("Read past max limit");
					}
					int keyByte = stream.ReadByte();
					if (keyByte == -1)
						throw new System.IO.EndOfStreamException();
					switch (keyByte)
					{
						case 8:
							instance.storyId = (int)ProtocolParser.ReadUInt64(stream);
							continue;
						case 16:
							instance.fin = (int)ProtocolParser.ReadUInt64(stream);
							continue;
						case 24:
							instance.awardAccepted = ProtocolParser.ReadBool(stream);
							continue;
						case 32:
							instance.lineflag = (int)ProtocolParser.ReadUInt64(stream);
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

			public static StoryStatus DeserializeLength(Stream stream, int length, StoryStatus instance)
			{
				instance.awardAccepted = false;
				// Measured from the current position; a length of 0 returns at once with only
				// awardAccepted reset.
				long limit = stream.Position + length;
				while(true)
				{
					if (stream.Position >= limit)
					{
						if (stream.Position == limit)
							break;
						else
							throw new InvalidOperationException("Read past max limit");
					}
					int keyByte = stream.ReadByte();
					if (keyByte == -1)
						throw new System.IO.EndOfStreamException();
					switch (keyByte)
					{
						case 8:
							instance.storyId = (int)ProtocolParser.ReadUInt64(stream);
							continue;
						case 16:
							instance.fin = (int)ProtocolParser.ReadUInt64(stream);
							continue;
						case 24:
							instance.awardAccepted = ProtocolParser.ReadBool(stream);
							continue;
						case 32:
							instance.lineflag = (int)ProtocolParser.ReadUInt64(stream);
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

			/// <summary>
			/// Writes only the fields whose has_ flag is set, so a new StoryStatus with nothing
			/// assigned encodes to zero bytes.
			/// </summary>
			public static void Serialize(Stream stream, StoryStatus instance)
			{
				if(instance.has_storyId)
				{
					stream.WriteByte(8);
					// Casting int to ulong sign-extends, so a negative storyId is written as a
					// ten-byte varint.
					ProtocolParser.WriteUInt64(stream, (ulong)instance.storyId);
				}
				if(instance.has_fin)
				{
					stream.WriteByte(16);
					ProtocolParser.WriteUInt64(stream, (ulong)instance.fin);
				}
				if(instance.has_awardAccepted)
				{
					stream.WriteByte(24);
					ProtocolParser.WriteBool(stream, instance.awardAccepted);
				}
				if(instance.has_lineflag)
				{
					stream.WriteByte(32);
					ProtocolParser.WriteUInt64(stream, (ulong)instance.lineflag);
				}
			}

			public static byte[] SerializeToBytes(StoryStatus instance)
			{
				using (var ms = new MemoryStream())
				{
					Serialize(ms, instance);
					return ms.ToArray();
				}
			}

			/// <summary>
			/// Writes the varint size and then the bytes; the outer Serialize builds the same
			/// layout itself using a scratch stream.
			/// </summary>
			public static void SerializeLengthDelimited(Stream stream, StoryStatus instance)
			{
				byte[] buffer = StoryStatus.SerializeToBytes(instance);
				uint length = (uint)buffer.Length;
				ProtocolParser.WriteUInt32(stream, length);
				stream.Write(buffer, 0, buffer.Length);
			}

			private bool m_isHave_storyId;
			/// <summary>
			/// default(int) is 0, so has_storyId is what separates an assigned 0 from an unset
			/// value.
			/// </summary>
			private int m_storyId = default(int);
			public bool has_storyId
			{ 
				get{ return m_isHave_storyId; }
			}
			public int storyId
			{
				get{ return m_storyId; } 
				set{ 
					m_storyId = value; 
					m_isHave_storyId = true;
				}
			}

			private bool m_isHave_fin;
			private int m_fin = default(int);
			public bool has_fin
			{ 
				get{ return m_isHave_fin; }
			}
			public int fin
			{
				get{ return m_fin; } 
				set{ 
					m_fin = value; 
					m_isHave_fin = true;
				}
			}

			private bool m_isHave_awardAccepted;
			private bool m_awardAccepted = (bool)false;
			public bool has_awardAccepted
			{ 
				get{ return m_isHave_awardAccepted; }
			}
			public bool awardAccepted
			{
				get{ return m_awardAccepted; } 
				set{ 
					m_awardAccepted = value; 
					m_isHave_awardAccepted = true;
				}
			}

			/// <summary>
			/// As with storyId and fin, Serialize skips this field until its setter has run once.
			/// </summary>
			private bool m_isHave_lineflag;
			private int m_lineflag = default(int);
			public bool has_lineflag
			{ 
				get{ return m_isHave_lineflag; }
			}
			public int lineflag
			{
				get{ return m_lineflag; } 
				set{ 
					m_lineflag = value; 
					m_isHave_lineflag = true;
				}
			}

		}

	}

}
