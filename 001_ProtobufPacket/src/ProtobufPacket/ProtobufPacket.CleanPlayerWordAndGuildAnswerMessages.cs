/*
 * Defines four message types that read and write themselves in the protocol buffer wire format
 * through SilentOrbit's ProtocolParser: one with two repeated integer lists, one with three scalar
 * integers, one nesting the scalar message beside a list and a single item of
 * _GuildAnswerRankItem, and one with a single bool. Each type has static readers that stop at end
 * of stream, at a varint length prefix they read first, or at a length the caller passes. All
 * three readers share one loop that dispatches on known single-byte keys and skips any other
 * field. Serialize does the writing, and the byte-array and length-prefixed writers wrap it.
 * Setters record presence in has_ flags; the scalar writers consult these flags, while list and
 * nested fields are written whenever they are non-null.
 */
using global::System;
using global::System.Collections.Generic;
using global::System.Text;
using global::System.IO;
using global::SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket
{
    /// <summary>
    /// Two repeated varint fields, written unpacked: every element gets its own key byte, 8 for
    /// guids (field 1) and 16 for time (field 2), so a list of three guids costs three key bytes.
    /// </summary>
    [global::System.Serializable]
	public class GC_SYNC_CLEAN_PLAYER_WORD
	{
		/// <summary>
		/// Set only by the guids setter, including when Deserialize replaces a null list; Serialize
		/// ignores it and checks the list for null instead.
		/// </summary>
		private bool m_isHave_guids;
		/// <summary>
		/// Starts as an empty list so decoding can append at once, yet has_guids stays false until
		/// the setter runs.
		/// </summary>
		private List<ulong> m_guids = new List<ulong>();
		private bool m_isHave_time;
		private List<long> m_time = new List<long>();
		public GC_SYNC_CLEAN_PLAYER_WORD()
		{
		}
		/// <summary>
		/// Reads until the stream reports its end, so the stream must hold this message alone;
		/// DeserializeLengthDelimited handles a message followed by other data.
		/// </summary>
		public static GC_SYNC_CLEAN_PLAYER_WORD Deserialize(Stream stream)
		{
			GC_SYNC_CLEAN_PLAYER_WORD instance = new GC_SYNC_CLEAN_PLAYER_WORD();
			GC_SYNC_CLEAN_PLAYER_WORD.Deserialize(stream, instance);
			return instance;
		}
		/// <summary>
		/// Expects a varint byte-count prefix before the fields, in the form
		/// SerializeLengthDelimited writes.
		/// </summary>
		public static GC_SYNC_CLEAN_PLAYER_WORD DeserializeLengthDelimited(Stream stream)
		{
			GC_SYNC_CLEAN_PLAYER_WORD instance = new GC_SYNC_CLEAN_PLAYER_WORD();
			GC_SYNC_CLEAN_PLAYER_WORD.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		/// <summary>
		/// The caller supplies the length instead of a prefix; the stream must support Position,
		/// since the limit is computed from it.
		/// </summary>
		public static GC_SYNC_CLEAN_PLAYER_WORD DeserializeLength(Stream stream, int length)
		{
			GC_SYNC_CLEAN_PLAYER_WORD instance = new GC_SYNC_CLEAN_PLAYER_WORD();
			GC_SYNC_CLEAN_PLAYER_WORD.DeserializeLength(stream, length, instance);
			return instance;
		}
		public static GC_SYNC_CLEAN_PLAYER_WORD Deserialize(byte[] buffer)
		{
			GC_SYNC_CLEAN_PLAYER_WORD instance = new GC_SYNC_CLEAN_PLAYER_WORD();
			using (var ms = new MemoryStream(buffer))
				GC_SYNC_CLEAN_PLAYER_WORD.Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Fills the given instance rather than a new one, so list entries already in it are kept
		/// and decoded ones are appended after them.
		/// </summary>
		public static GC_SYNC_CLEAN_PLAYER_WORD Deserialize(byte[] buffer, GC_SYNC_CLEAN_PLAYER_WORD instance)
		{
			using (var ms = new MemoryStream(buffer))
				return GC_SYNC_CLEAN_PLAYER_WORD.Deserialize(ms, instance);
		}
		public static GC_SYNC_CLEAN_PLAYER_WORD Deserialize(Stream stream, GC_SYNC_CLEAN_PLAYER_WORD instance)
		{
			// Restores null lists through the setters, which also marks them present, before the
			// loop appends to them.
			if(instance.guids == null)
				instance.guids = new List<ulong>();
			if(instance.time == null)
				instance.time = new List<long>();
			while (true)
			{
				// ReadByte returns -1 only at end of stream, which is the only normal exit of this
				// loop.
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					break;
				// A key byte is the field number shifted left three bits, OR the wire type: 8 is
				// field 1 varint, 16 is field 2 varint. The continue statements restart the while
				// loop, so only unmatched bytes reach the generic path below.
				switch (keyByte)
				{
				
					case 8:
						// Appends in stream order; nothing here clears the list first.
						instance.guids.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 16:
						// The varint is read as unsigned and cast back, so a negative time keeps
						// its sign: -1 goes out as the ten-byte varint of 0xFFFFFFFFFFFFFFFF and
						// comes back as -1.
						instance.time.Add((long)ProtocolParser.ReadUInt64(stream));
						continue;
				}
				// Any other key is decoded here and its value skipped, so unknown data is dropped,
				// not kept. This includes a known field number with another wire type and the
				// multi-byte keys of field numbers 16 and up.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				// Field 0 cannot occur in valid protobuf data, so it signals a misaligned read,
				// such as a zero byte where a key was expected.
				if(key.Field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		public static GC_SYNC_CLEAN_PLAYER_WORD DeserializeLengthDelimited(Stream stream, GC_SYNC_CLEAN_PLAYER_WORD instance)
		{
			if(instance.guids == null)
				instance.guids = new List<ulong>();
			if(instance.time == null)
				instance.time = new List<long>();
			// The prefix is a varint byte count, and adding the position just after it gives the
			// absolute end. Example: prefix 0x05 read from position 0 leaves Position at 1, so
			// limit is 6.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// Landing exactly on limit ends the message. Going past it means a field crossed
				// the declared boundary, and that throws instead of consuming bytes of whatever
				// follows.
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				// Inside a bounded message, running out of stream before the limit is an error,
				// unlike the unbounded reader where -1 ends the loop.
				if(keyByte == -1)
					throw new EndOfStreamException();
				switch (keyByte)
				{
				
					case 8:
						instance.guids.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 16:
						instance.time.Add((long)ProtocolParser.ReadUInt64(stream));
						continue;
				}
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if(key.Field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		public static GC_SYNC_CLEAN_PLAYER_WORD DeserializeLength(Stream stream, int length, GC_SYNC_CLEAN_PLAYER_WORD instance)
		{
			if(instance.guids == null)
				instance.guids = new List<ulong>();
			if(instance.time == null)
				instance.time = new List<long>();
			// No prefix is read, and length counts bytes from the current position, so a length of
			// 0 returns at once with nothing read.
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					throw new EndOfStreamException();
				switch (keyByte)
				{
				
					case 8:
						instance.guids.Add(ProtocolParser.ReadUInt64(stream));
						continue;
					case 16:
						instance.time.Add((long)ProtocolParser.ReadUInt64(stream));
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
		/// Writes nothing for null or empty lists, so an empty message serializes to zero bytes;
		/// the has_ flags play no part here.
		/// </summary>
		public static void Serialize(Stream stream, GC_SYNC_CLEAN_PLAYER_WORD instance)
		{
			if(instance.guids != null)
			{
				foreach(var elem in instance.guids)
				{
					stream.WriteByte(8);
					ProtocolParser.WriteUInt64(stream, elem);
				}
			}
			if(instance.time != null)
			{
				foreach(var elem in instance.time)
				{
					stream.WriteByte(16);
					// The cast keeps the two's-complement bits, so negative times take the full
					// ten varint bytes.
					ProtocolParser.WriteUInt64(stream, (ulong)elem);
				}
			}
		}
		/// <summary>
		/// ToArray returns a copy sized to the written length, not the stream's larger internal
		/// buffer.
		/// </summary>
		public static byte[] SerializeToBytes(GC_SYNC_CLEAN_PLAYER_WORD instance)
		{
			using (var ms = new MemoryStream())
			{
				GC_SYNC_CLEAN_PLAYER_WORD.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		/// <summary>
		/// Serializes into a buffer first because the varint length must come before the body.
		/// Example: a 3-byte body is written as 0x03 followed by those 3 bytes.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GC_SYNC_CLEAN_PLAYER_WORD instance)
		{
			byte[] buffer = GC_SYNC_CLEAN_PLAYER_WORD.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	
		/// <summary>
		/// True once the setter has run, even if it was given null or an empty list.
		/// </summary>
		public bool has_guids
		{
			get{ return m_isHave_guids;}
		}
		public List<ulong> guids
		{
		    get { return m_guids; }
			// Stores the caller's list reference, not a copy, so the caller's later changes to
			// that list show up in this message.
			set { 
				m_guids = value;
				m_isHave_guids = true;
			}
		}
		public bool has_time
		{
			get{ return m_isHave_time;}
		}
		public List<long> time
		{
		    get { return m_time; }
			set { 
				m_time = value;
				m_isHave_time = true;
			}
		}
	}
    /// <summary>
    /// Three optional varint scalars. Unlike the lists above, each is written only when its
    /// presence flag is set, so presence survives a round trip even when the value is zero.
    /// </summary>
    [global::System.Serializable]
	public class _GuildAnswer
	{
		private bool m_isHave_questionId;
		private int m_questionId;
		private bool m_isHave_questionIndex;
		private int m_questionIndex;
		private bool m_isHave_deadline;
		private long m_deadline;
		public _GuildAnswer()
		{
		}
		public static _GuildAnswer Deserialize(Stream stream)
		{
			_GuildAnswer instance = new _GuildAnswer();
			_GuildAnswer.Deserialize(stream, instance);
			return instance;
		}
		public static _GuildAnswer DeserializeLengthDelimited(Stream stream)
		{
			_GuildAnswer instance = new _GuildAnswer();
			_GuildAnswer.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static _GuildAnswer DeserializeLength(Stream stream, int length)
		{
			_GuildAnswer instance = new _GuildAnswer();
			_GuildAnswer.DeserializeLength(stream, length, instance);
			return instance;
		}
		public static _GuildAnswer Deserialize(byte[] buffer)
		{
			_GuildAnswer instance = new _GuildAnswer();
			using (var ms = new MemoryStream(buffer))
				_GuildAnswer.Deserialize(ms, instance);
			return instance;
		}
		public static _GuildAnswer Deserialize(byte[] buffer, _GuildAnswer instance)
		{
			using (var ms = new MemoryStream(buffer))
				return _GuildAnswer.Deserialize(ms, instance);
		}
		/// <summary>
		/// Each field seen is set through its property, which marks its flag. A field repeated in
		/// the stream overwrites the earlier value, and fields absent from the stream keep whatever
		/// the instance already held.
		/// </summary>
		public static _GuildAnswer Deserialize(Stream stream, _GuildAnswer instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					break;
				switch (keyByte)
				{
				
					case 8:
						// The cast to int keeps the low 32 bits: a questionId of -2 is written as
						// the sign-extended 0xFFFFFFFFFFFFFFFE and truncates back to -2.
						instance.questionId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.questionIndex = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						// 24 is field 3, varint; the unsigned value is cast back to long, so
						// negative deadlines survive the round trip.
						instance.deadline = (long)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if(key.Field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		public static _GuildAnswer DeserializeLengthDelimited(Stream stream, _GuildAnswer instance)
		{
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					throw new EndOfStreamException();
				switch (keyByte)
				{
				
					case 8:
						instance.questionId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.questionIndex = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.deadline = (long)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if(key.Field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		public static _GuildAnswer DeserializeLength(Stream stream, int length, _GuildAnswer instance)
		{
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					throw new EndOfStreamException();
				switch (keyByte)
				{
				
					case 8:
						instance.questionId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.questionIndex = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.deadline = (long)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if(key.Field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		public static void Serialize(Stream stream, _GuildAnswer instance)
		{
			
			// Checks the flag, not the value: a questionId explicitly set to 0 is still written as
			// bytes 08 00, while one never set produces nothing.
			if(instance.has_questionId)
			{
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.questionId);
			}
			
			if(instance.has_questionIndex)
			{
				stream.WriteByte(16);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.questionIndex);
			}
			
			if(instance.has_deadline)
			{
				stream.WriteByte(24);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.deadline);
			}
		}
		public static byte[] SerializeToBytes(_GuildAnswer instance)
		{
			using (var ms = new MemoryStream())
			{
				_GuildAnswer.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		public static void SerializeLengthDelimited(Stream stream, _GuildAnswer instance)
		{
			byte[] buffer = _GuildAnswer.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	
		/// <summary>
		/// No member clears these flags; once a field is set, it stays marked present for the life
		/// of the instance.
		/// </summary>
		public bool has_questionId
		{
			get{ return m_isHave_questionId;}
		}
		public int questionId
		{
		    get { return m_questionId; }
			set { 
				m_questionId = value;
				m_isHave_questionId = true;
			}
		}
		public bool has_questionIndex
		{
			get{ return m_isHave_questionIndex;}
		}
		public int questionIndex
		{
		    get { return m_questionIndex; }
			set { 
				m_questionIndex = value;
				m_isHave_questionIndex = true;
			}
		}
		public bool has_deadline
		{
			get{ return m_isHave_deadline;}
		}
		public long deadline
		{
		    get { return m_deadline; }
			set { 
				m_deadline = value;
				m_isHave_deadline = true;
			}
		}
	}
    /// <summary>
    /// Nests one _GuildAnswer as field 1, a repeated _GuildAnswerRankItem list as field 2 and a
    /// single _GuildAnswerRankItem as field 3. Each is sent with wire type 2: a varint length, then
    /// the nested bytes.
    /// </summary>
    [global::System.Serializable]
	public class GC_GUILD_ANSWER
	{
		private bool m_isHave_info;
		private _GuildAnswer m_info;
		private bool m_isHave_rankInfo;
		private List<_GuildAnswerRankItem> m_rankInfo = new List<_GuildAnswerRankItem>();
		private bool m_isHave_myInfo;
		private _GuildAnswerRankItem m_myInfo;
		public GC_GUILD_ANSWER()
		{
		}
		public static GC_GUILD_ANSWER Deserialize(Stream stream)
		{
			GC_GUILD_ANSWER instance = new GC_GUILD_ANSWER();
			GC_GUILD_ANSWER.Deserialize(stream, instance);
			return instance;
		}
		public static GC_GUILD_ANSWER DeserializeLengthDelimited(Stream stream)
		{
			GC_GUILD_ANSWER instance = new GC_GUILD_ANSWER();
			GC_GUILD_ANSWER.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static GC_GUILD_ANSWER DeserializeLength(Stream stream, int length)
		{
			GC_GUILD_ANSWER instance = new GC_GUILD_ANSWER();
			GC_GUILD_ANSWER.DeserializeLength(stream, length, instance);
			return instance;
		}
		public static GC_GUILD_ANSWER Deserialize(byte[] buffer)
		{
			GC_GUILD_ANSWER instance = new GC_GUILD_ANSWER();
			using (var ms = new MemoryStream(buffer))
				GC_GUILD_ANSWER.Deserialize(ms, instance);
			return instance;
		}
		public static GC_GUILD_ANSWER Deserialize(byte[] buffer, GC_GUILD_ANSWER instance)
		{
			using (var ms = new MemoryStream(buffer))
				return GC_GUILD_ANSWER.Deserialize(ms, instance);
		}
		public static GC_GUILD_ANSWER Deserialize(Stream stream, GC_GUILD_ANSWER instance)
		{
			// Only rankInfo needs this guard; info and myInfo are created when their keys first
			// appear.
			if(instance.rankInfo == null)
				instance.rankInfo = new List<_GuildAnswerRankItem>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					break;
				switch (keyByte)
				{
				
					// 10 is field 1, length-delimited. A later occurrence is merged into the
					// existing info through the instance overload: fields it carries overwrite,
					// and earlier ones it lacks remain.
					case 10:
						if(instance.info == null)
							instance.info = _GuildAnswer.DeserializeLengthDelimited(stream);
						else
							_GuildAnswer.DeserializeLengthDelimited(stream, instance.info);
						continue;
					case 18:
						// Each key 18 carries one list element, appended in stream order.
						instance.rankInfo.Add(_GuildAnswerRankItem.DeserializeLengthDelimited(stream));
						continue;
					case 26:
						// 26 is field 3; when myInfo already exists, the new data is merged into
						// it in the same way as info.
						if(instance.myInfo == null)
							instance.myInfo = _GuildAnswerRankItem.DeserializeLengthDelimited(stream);
						else
							_GuildAnswerRankItem.DeserializeLengthDelimited(stream, instance.myInfo);
						continue;
				}
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if(key.Field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		public static GC_GUILD_ANSWER DeserializeLengthDelimited(Stream stream, GC_GUILD_ANSWER instance)
		{
			if(instance.rankInfo == null)
				instance.rankInfo = new List<_GuildAnswerRankItem>();
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					throw new EndOfStreamException();
				switch (keyByte)
				{
				
					case 10:
						if(instance.info == null)
							instance.info = _GuildAnswer.DeserializeLengthDelimited(stream);
						else
							_GuildAnswer.DeserializeLengthDelimited(stream, instance.info);
						continue;
					case 18:
						instance.rankInfo.Add(_GuildAnswerRankItem.DeserializeLengthDelimited(stream));
						continue;
					case 26:
						if(instance.myInfo == null)
							instance.myInfo = _GuildAnswerRankItem.DeserializeLengthDelimited(stream);
						else
							_GuildAnswerRankItem.DeserializeLengthDelimited(stream, instance.myInfo);
						continue;
				}
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if(key.Field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		public static GC_GUILD_ANSWER DeserializeLength(Stream stream, int length, GC_GUILD_ANSWER instance)
		{
			if(instance.rankInfo == null)
				instance.rankInfo = new List<_GuildAnswerRankItem>();
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					throw new EndOfStreamException();
				switch (keyByte)
				{
				
					case 10:
						if(instance.info == null)
							instance.info = _GuildAnswer.DeserializeLengthDelimited(stream);
						else
							_GuildAnswer.DeserializeLengthDelimited(stream, instance.info);
						continue;
					case 18:
						instance.rankInfo.Add(_GuildAnswerRankItem.DeserializeLengthDelimited(stream));
						continue;
					case 26:
						if(instance.myInfo == null)
							instance.myInfo = _GuildAnswerRankItem.DeserializeLengthDelimited(stream);
						else
							_GuildAnswerRankItem.DeserializeLengthDelimited(stream, instance.myInfo);
						continue;
				}
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if(key.Field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		public static void Serialize(Stream stream, GC_GUILD_ANSWER instance)
		{
			// Nested messages are checked for null, not for their has_ flags, so a non-null but
			// empty info still goes out as 0A 00, which decodes to a _GuildAnswer with no field
			// marked present.
			if(instance.info != null)
			{
				stream.WriteByte(10);
				// The nested body is serialized into a scratch stream first because its byte
				// length must be written before it.
				using (var ms = new MemoryStream())
				{
					_GuildAnswer.Serialize(ms, instance.info);
					uint _size = (uint)ms.Length;
					ProtocolParser.WriteUInt32(stream, _size);
					// GetBuffer returns the stream's internal array, which can be longer than the
					// data, so the count is capped at _size to leave out unused capacity; it also
					// avoids the copy ToArray would make.
					stream.Write(ms.GetBuffer(), 0, (int)_size);
				}
			}
			if(instance.rankInfo != null)
			{
				foreach(var elem in instance.rankInfo)
				{
					// Each element gets its own key and length, in list order, which matches the
					// one-element-per-key append in Deserialize.
					stream.WriteByte(18);
					using (var ms = new MemoryStream())
					{
						_GuildAnswerRankItem.Serialize(ms, elem);
						uint _size = (uint)ms.Length;
						ProtocolParser.WriteUInt32(stream, _size);
						stream.Write(ms.GetBuffer(), 0, (int)_size);
					}
				}
			}
			if(instance.myInfo != null)
			{
				stream.WriteByte(26);
				using (var ms = new MemoryStream())
				{
					_GuildAnswerRankItem.Serialize(ms, instance.myInfo);
					uint _size = (uint)ms.Length;
					ProtocolParser.WriteUInt32(stream, _size);
					stream.Write(ms.GetBuffer(), 0, (int)_size);
				}
			}
		}
		public static byte[] SerializeToBytes(GC_GUILD_ANSWER instance)
		{
			using (var ms = new MemoryStream())
			{
				GC_GUILD_ANSWER.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		public static void SerializeLengthDelimited(Stream stream, GC_GUILD_ANSWER instance)
		{
			byte[] buffer = GC_GUILD_ANSWER.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	
		public bool has_info
		{
			get{ return m_isHave_info;}
		}
		public _GuildAnswer info
		{
		    get { return m_info; }
			set { 
				m_info = value;
				m_isHave_info = true;
			}
		}
		public bool has_rankInfo
		{
			get{ return m_isHave_rankInfo;}
		}
		public List<_GuildAnswerRankItem> rankInfo
		{
		    get { return m_rankInfo; }
			set { 
				m_rankInfo = value;
				m_isHave_rankInfo = true;
			}
		}
		public bool has_myInfo
		{
			get{ return m_isHave_myInfo;}
		}
		public _GuildAnswerRankItem myInfo
		{
		    get { return m_myInfo; }
			set { 
				m_myInfo = value;
				m_isHave_myInfo = true;
			}
		}
	}
    /// <summary>
    /// Carries one optional bool as field 1. With unuse never set, the message serializes to zero
    /// bytes and decodes back to an instance whose has_unuse is false.
    /// </summary>
    [global::System.Serializable]
	public class GC_GUILD_ANSWER_OVER
	{
		private bool m_isHave_unuse;
		private bool m_unuse;
		public GC_GUILD_ANSWER_OVER()
		{
		}
		public static GC_GUILD_ANSWER_OVER Deserialize(Stream stream)
		{
			GC_GUILD_ANSWER_OVER instance = new GC_GUILD_ANSWER_OVER();
			GC_GUILD_ANSWER_OVER.Deserialize(stream, instance);
			return instance;
		}
		public static GC_GUILD_ANSWER_OVER DeserializeLengthDelimited(Stream stream)
		{
			GC_GUILD_ANSWER_OVER instance = new GC_GUILD_ANSWER_OVER();
			GC_GUILD_ANSWER_OVER.DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static GC_GUILD_ANSWER_OVER DeserializeLength(Stream stream, int length)
		{
			GC_GUILD_ANSWER_OVER instance = new GC_GUILD_ANSWER_OVER();
			GC_GUILD_ANSWER_OVER.DeserializeLength(stream, length, instance);
			return instance;
		}
		public static GC_GUILD_ANSWER_OVER Deserialize(byte[] buffer)
		{
			GC_GUILD_ANSWER_OVER instance = new GC_GUILD_ANSWER_OVER();
			using (var ms = new MemoryStream(buffer))
				GC_GUILD_ANSWER_OVER.Deserialize(ms, instance);
			return instance;
		}
		public static GC_GUILD_ANSWER_OVER Deserialize(byte[] buffer, GC_GUILD_ANSWER_OVER instance)
		{
			using (var ms = new MemoryStream(buffer))
				return GC_GUILD_ANSWER_OVER.Deserialize(ms, instance);
		}
		public static GC_GUILD_ANSWER_OVER Deserialize(Stream stream, GC_GUILD_ANSWER_OVER instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					break;
				switch (keyByte)
				{
				
					case 8:
						// Key 8 is field 1, varint; ReadBool reads that varint as a bool.
						instance.unuse = ProtocolParser.ReadBool(stream);
						continue;
				}
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if(key.Field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		public static GC_GUILD_ANSWER_OVER DeserializeLengthDelimited(Stream stream, GC_GUILD_ANSWER_OVER instance)
		{
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					throw new EndOfStreamException();
				switch (keyByte)
				{
				
					case 8:
						instance.unuse = ProtocolParser.ReadBool(stream);
						continue;
				}
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if(key.Field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		public static GC_GUILD_ANSWER_OVER DeserializeLength(Stream stream, int length, GC_GUILD_ANSWER_OVER instance)
		{
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if(keyByte == -1)
					throw new EndOfStreamException();
				switch (keyByte)
				{
				
					case 8:
						instance.unuse = ProtocolParser.ReadBool(stream);
						continue;
				}
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if(key.Field == 0)
					throw new Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		public static void Serialize(Stream stream, GC_GUILD_ANSWER_OVER instance)
		{
			// Written only when set, so a false value that was explicitly assigned still goes out
			// as 08 00.
			if(instance.has_unuse)
			{
				stream.WriteByte(8);
				ProtocolParser.WriteBool(stream, instance.unuse);
			}
		}
		public static byte[] SerializeToBytes(GC_GUILD_ANSWER_OVER instance)
		{
			using (var ms = new MemoryStream())
			{
				GC_GUILD_ANSWER_OVER.Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		public static void SerializeLengthDelimited(Stream stream, GC_GUILD_ANSWER_OVER instance)
		{
			byte[] buffer = GC_GUILD_ANSWER_OVER.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	
		public bool has_unuse
		{
			get{ return m_isHave_unuse;}
		}
		public bool unuse
		{
		    get { return m_unuse; }
			set { 
				m_unuse = value;
				m_isHave_unuse = true;
			}
		}
	}

}
