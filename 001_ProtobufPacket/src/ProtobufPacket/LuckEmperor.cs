/*
 * Converts four message classes to and from the protocol buffer wire format, using SilentOrbit's
 * ProtocolParser for varints, booleans and keys. _LUCKEMPERORDATA holds five payload fields and
 * nests a _LuckEmperorRankItem. GC_LUCKEMPEROR_DATA_SYNC and GC_LUCKEMPEROR_DATA_UPDATE each wrap
 * one _LUCKEMPERORDATA as field 1, and CG_LUCKEMPEROR_CARD carries no fields. Every class has the
 * same entry points: a whole-stream read, a length-prefixed read and an explicit-length read, each
 * with an overload that fills an existing instance, plus Serialize, SerializeToBytes and
 * SerializeLengthDelimited. Readers switch on the first tag byte and skip keys they do not know.
 * Nested messages are written and read with a varint length prefix, so the inner reader stops at
 * the right byte.
 */
using System;
using ProtobufPacket;

namespace ProtobufPacket
{
	/// <summary>
	/// Payload with fields numbered 1 to 5. Each value sits beside a bool flag that its setter
	/// raises, so has_ tells whether the value was ever assigned, even to zero or null.
	/// </summary>
	[System.Serializable]
	public class _LUCKEMPERORDATA
	{
		public _LUCKEMPERORDATA ()
		{
		}
		/// <summary>
		/// Each m_isHave_ flag pairs with the field declared after it. Only that field's property
		/// setter sets it, and nothing in this class clears it again.
		/// </summary>
		private bool m_isHave_score;
		private int m_score;
		private bool m_isHave_state;
		private luckmperopState m_state;
		private bool m_isHave_lastLuckmperor;
		private _LuckEmperorRankItem m_lastLuckmperor;
		private bool m_isHave_PasswordID;
		private int m_PasswordID;
		private bool m_isHave_bFinish;
		private bool m_bFinish;

		/// <summary>
		/// Reads a message that fills the rest of the stream. The two-argument overload holds the
		/// parsing rules.
		/// </summary>
		public static _LUCKEMPERORDATA Deserialize(System.IO.Stream stream)
		{
			_LUCKEMPERORDATA instance = new _LUCKEMPERORDATA();
			Deserialize(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// Expects a varint byte count before the message body, which is the layout
		/// SerializeLengthDelimited writes.
		/// </summary>
		public static _LUCKEMPERORDATA DeserializeLengthDelimited(System.IO.Stream stream)
		{
			_LUCKEMPERORDATA instance = new _LUCKEMPERORDATA();
			DeserializeLengthDelimited(stream, instance);
			return instance;			
		}

		/// <summary>
		/// Reads exactly length bytes from the current position, with the caller supplying the size
		/// instead of a prefix.
		/// </summary>
		public static _LUCKEMPERORDATA DeserializeLength(System.IO.Stream stream, int length)
		{
			_LUCKEMPERORDATA instance = new _LUCKEMPERORDATA();
			DeserializeLength(stream, length, instance);
			return instance;
		}	
		
		/// <summary>
		/// Parses the whole buffer from index 0 to its end, and the MemoryStream is disposed once
		/// parsing finishes.
		/// </summary>
		public static _LUCKEMPERORDATA Deserialize(byte[] buffer)
		{
			_LUCKEMPERORDATA instance = new _LUCKEMPERORDATA();
			using (var stream = new System.IO.MemoryStream(buffer))
			Deserialize(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// Fields present in the buffer overwrite those already in instance, and absent fields keep
		/// their earlier values. The exception is state, which the parser resets to CLOSE first.
		/// </summary>
		public static _LUCKEMPERORDATA Deserialize(byte[] buffer, _LUCKEMPERORDATA instance)
		{
			using (var stream = new System.IO.MemoryStream(buffer))
			Deserialize(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// Parses tag/value pairs until ReadByte returns -1, so the message must run to the end of
		/// the stream. An empty stream yields an instance with only state set.
		/// </summary>
		public static _LUCKEMPERORDATA Deserialize(System.IO.Stream stream, _LUCKEMPERORDATA instance)
		{
			// Resetting state before the loop means a message without field 2 comes back as CLOSE.
			// Because the setter raises the flag, has_state is true after every read.
			instance.state = luckmperopState.CLOSE;
			while (true)
			{
				// Each tag is (field number << 3) | wire type. Tags below 128 fit in this single
				// varint byte, which is why the switch can compare against plain numbers.
				int b = stream.ReadByte();
				if (b == -1)
				break;
				
				switch (b)
				{
					// Tag 8 is field 1 as a varint. The value is read as 64 bits and cast to int:
					// a score of -1 travels as the ten-byte varint of 0xFFFFFFFFFFFFFFFF, and the
					// truncating cast turns it back into -1.
					case 8:
						instance.score = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					// Tag 16 is field 2 as a varint. The number is cast to luckmperopState without
					// checking that it names a defined member.
					case 16:
						instance.state = (luckmperopState) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					// Tag 26 is field 3 with wire type 2, a length-prefixed _LuckEmperorRankItem.
					// A repeated occurrence merges into the existing object instead of replacing
					// it.
					case 26:
						if (instance.lastLuckmperor == null)
						instance.lastLuckmperor = _LuckEmperorRankItem.DeserializeLengthDelimited(stream);
						else
						_LuckEmperorRankItem.DeserializeLengthDelimited(stream, instance.lastLuckmperor);
						continue;
					// Tag 32 is field 4 as a varint, truncated to int in the same way as score.
					case 32:
						instance.PasswordID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					// Tag 40 is field 5, a varint read as a bool.
					case 40:
						instance.bFinish = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
				}
				
				// Any other byte begins a key the switch does not handle. ReadKey rebuilds the
				// full key from that byte and the stream, and SkipKey moves past its value, so
				// unknown fields are passed over rather than rejected.
				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
				// Field number 0 is never valid in protocol buffers, so meeting it means the
				// reader has lost its place in the data.
				if (key.Field == 0)
				throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		
		/// <summary>
		/// The stream must support Position, because the end of the message is computed as an
		/// absolute position.
		/// </summary>
		public static _LUCKEMPERORDATA DeserializeLengthDelimited(System.IO.Stream stream, _LUCKEMPERORDATA instance)
		{
			instance.state = luckmperopState.CLOSE;
			// The prefix is a varint byte count, and adding the position after it gives the
			// absolute end. For example, prefix 5 read starting at position 10 leaves Position at
			// 11, so limit is 16.
			long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int b = stream.ReadByte();
				// Running out of bytes before the limit is an error here, unlike the whole-stream
				// reader, where -1 simply ends the loop.
				if (b == -1)
				throw new System.IO.EndOfStreamException();
				
				switch (b)
				{
					case 8:
						instance.score = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.state = (luckmperopState) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 26:
						if (instance.lastLuckmperor == null)
						instance.lastLuckmperor = _LuckEmperorRankItem.DeserializeLengthDelimited(stream);
						else
						_LuckEmperorRankItem.DeserializeLengthDelimited(stream, instance.lastLuckmperor);
						continue;
					case 32:
						instance.PasswordID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.bFinish = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
				}
				
				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
				if (key.Field == 0)
				throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			// A value that straddles the limit leaves Position past it. The loop then exits and
			// this check rejects the message.
			if (stream.Position != limit)
			throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}
		
		/// <summary>
		/// Uses the same loop as the length-prefixed reader, but the limit is the current position
		/// plus the caller's length, and no prefix is read.
		/// </summary>
		public static _LUCKEMPERORDATA DeserializeLength(System.IO.Stream stream, int length, _LUCKEMPERORDATA instance)
		{
			instance.state = luckmperopState.CLOSE;
			// A length of 0 makes limit equal Position, so no bytes are consumed and only the
			// state reset takes effect.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int b = stream.ReadByte();
				if (b == -1)
				throw new System.IO.EndOfStreamException();
				
				switch (b)
				{
					case 8:
						instance.score = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.state = (luckmperopState) SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 26:
						if (instance.lastLuckmperor == null)
						instance.lastLuckmperor = _LuckEmperorRankItem.DeserializeLengthDelimited(stream);
						else
						_LuckEmperorRankItem.DeserializeLengthDelimited(stream, instance.lastLuckmperor);
						continue;
					case 32:
						instance.PasswordID = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.bFinish = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
						continue;
				}
				
				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
				if (key.Field == 0)
				throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			if (stream.Position != limit)
			throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}
		
		/// <summary>
		/// Writes fields in number order. Fields 1, 4 and 5 are written only when their has_ flag
		/// is set, state is always written, and the nested item is written whenever it is non-null,
		/// whatever its flag says.
		/// </summary>
		public static void Serialize(System.IO.Stream stream, _LUCKEMPERORDATA instance)
		{
			if(instance.has_score)
			{
				stream.WriteByte((byte)8);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.score);
			}
			// Because state is always emitted, a freshly constructed instance serializes to the
			// two bytes 16, 0: the tag followed by the varint of the enum's default zero value.
			stream.WriteByte((byte)16);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.state);
			if (instance.lastLuckmperor != null)
			{
				stream.WriteByte((byte)26);
				// The nested item is first serialized into a scratch buffer so its byte count is
				// known before the length prefix has to be written.
				using(var ms = new System.IO.MemoryStream())
				{
				    _LuckEmperorRankItem.Serialize(ms, instance.lastLuckmperor);
				    uint psize = (uint)ms.Length;
				    SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, psize);
				    // GetBuffer returns the MemoryStream's whole backing array, which can be
				    // longer than its content, so only the first psize bytes are copied out.
				    stream.Write(ms.GetBuffer(), 0, (int)psize);
				}
			}
			if(instance.has_PasswordID)
			{
				stream.WriteByte((byte)32);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.PasswordID);
			}
			if(instance.has_bFinish)
			{
				stream.WriteByte((byte)40);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.bFinish);
			}
		}
		
		/// <summary>
		/// ToArray copies exactly the bytes written, so the array length equals the encoded message
		/// size.
		/// </summary>
		public static byte[] SerializeToBytes(_LUCKEMPERORDATA instance)
		{
			using (var stream = new System.IO.MemoryStream())
			{
				Serialize(stream, instance);
				return stream.ToArray();
			}
		}
		
		/// <summary>
		/// The message is encoded in full first so its length can go in front of it.
		/// DeserializeLengthDelimited reads this layout back.
		/// </summary>
		public static void SerializeLengthDelimited(System.IO.Stream stream, _LUCKEMPERORDATA instance)
		{
			var data = SerializeToBytes(instance);
			var len = (uint)data.Length;
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, len);
			stream.Write(data, 0, data.Length);
		}
		
	
		/// <summary>
		/// Becomes true once score is assigned by any path, including deserialization, and
		/// Serialize writes field 1 only then.
		/// </summary>
		public bool has_score
		{
			get{ return m_isHave_score;}
		}
		public int score
		{
			get{ return m_score;}
			set{
				m_score = value;
				m_isHave_score = true;
			}
		}

		public bool has_state
		{
			get{ return m_isHave_state;}
		}
		/// <summary>
		/// The setter raises has_state, but Serialize ignores that flag and writes field 2 every
		/// time.
		/// </summary>
		public luckmperopState state
		{
			get{ return m_state;}
			set{
				m_state = value;
				m_isHave_state = true;
			}
		}

		public bool has_lastLuckmperor
		{
			get{ return m_isHave_lastLuckmperor;}
		}
		/// <summary>
		/// Assigning null still raises has_lastLuckmperor. Serialize checks the reference, not the
		/// flag, so a null item is left out.
		/// </summary>
		public _LuckEmperorRankItem lastLuckmperor
		{
			get{ return m_lastLuckmperor;}
			set{
				m_lastLuckmperor = value;
				m_isHave_lastLuckmperor = true;
			}
		}

		public bool has_PasswordID
		{
			get{ return m_isHave_PasswordID;}
		}		
		public int PasswordID
		{
			get{ return m_PasswordID;}
			set{
				m_PasswordID = value;
				m_isHave_PasswordID = true;
			}
		}

		public bool has_bFinish
		{
			get{ return m_isHave_bFinish;}
		}		
		public bool bFinish
		{
			get{ return m_bFinish;}
			set{
				m_bFinish = value;
				m_isHave_bFinish = true;
			}
		}

	}
}//end of namespace ProtobufPacket

namespace ProtobufPacket
{	
	/// <summary>
	/// Wraps one _LUCKEMPERORDATA in field 1 with wire type 2, which gives tag byte 10.
	/// </summary>
	[System.Serializable]
	public class GC_LUCKEMPEROR_DATA_SYNC {
		public GC_LUCKEMPEROR_DATA_SYNC() {
			
		}
		private bool m_isHave_data;
		private _LUCKEMPERORDATA m_data;
		
		/// <summary>
		/// Reads until the end of the stream; the two-argument overload holds the parsing rules.
		/// </summary>
		public static GC_LUCKEMPEROR_DATA_SYNC Deserialize(System.IO.Stream stream)
		{
			GC_LUCKEMPEROR_DATA_SYNC instance = new GC_LUCKEMPEROR_DATA_SYNC();
			Deserialize(stream, instance);
			return instance;
		}

		/// <summary>
		/// Expects the wrapper's own varint length in front of it, as written by
		/// SerializeLengthDelimited.
		/// </summary>
		public static GC_LUCKEMPEROR_DATA_SYNC DeserializeLengthDelimited(System.IO.Stream stream)
		{
			GC_LUCKEMPEROR_DATA_SYNC instance = new GC_LUCKEMPEROR_DATA_SYNC();
			DeserializeLengthDelimited(stream, instance);
			return instance;			
		}

		public static GC_LUCKEMPEROR_DATA_SYNC DeserializeLength(System.IO.Stream stream, int length)
		{
			GC_LUCKEMPEROR_DATA_SYNC instance = new GC_LUCKEMPEROR_DATA_SYNC();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GC_LUCKEMPEROR_DATA_SYNC Deserialize(byte[] buffer)
		{
			GC_LUCKEMPEROR_DATA_SYNC instance = new GC_LUCKEMPEROR_DATA_SYNC();
			using (var stream = new System.IO.MemoryStream(buffer))
				Deserialize(stream, instance);
			return instance;
		}

		public static GC_LUCKEMPEROR_DATA_SYNC Deserialize(byte[] buffer, GC_LUCKEMPEROR_DATA_SYNC instance)
		{
			using (var stream = new System.IO.MemoryStream(buffer))
				Deserialize(stream, instance);
			return instance;
		}

		/// <summary>
		/// Reads until end of stream, recognising only tag byte 10 and skipping every other key.
		/// </summary>
		public static GC_LUCKEMPEROR_DATA_SYNC Deserialize(System.IO.Stream stream, GC_LUCKEMPEROR_DATA_SYNC instance)
		{
			while (true)
			{
				int b = stream.ReadByte();
				if (b == -1)
					break;

				switch (b)
				{
					// The inner message is read with its own length prefix, so the nested parser
					// stops at its end instead of consuming the rest of the stream. An existing
					// data object is updated in place, which also resets its state to CLOSE before
					// the inner fields are applied.
					case 10:
						if (instance.data == null)
							instance.data = _LUCKEMPERORDATA.DeserializeLengthDelimited(stream);
						else
							_LUCKEMPERORDATA.DeserializeLengthDelimited(stream, instance.data);
						continue;
				}

				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
				if (key.Field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static GC_LUCKEMPEROR_DATA_SYNC DeserializeLengthDelimited(System.IO.Stream stream, GC_LUCKEMPEROR_DATA_SYNC instance)
		{
			// The outer prefix is read first, and the data field inside carries a second prefix of
			// its own.
			long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int b = stream.ReadByte();
				if (b == -1)
					throw new System.IO.EndOfStreamException();

				switch (b)
				{
					case 10:
						if (instance.data == null)
							instance.data = _LUCKEMPERORDATA.DeserializeLengthDelimited(stream);
						else
							_LUCKEMPERORDATA.DeserializeLengthDelimited(stream, instance.data);
						continue;
				}

				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
				if (key.Field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			// Rejects the message when the last field ran past the declared length.
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}

		public static GC_LUCKEMPEROR_DATA_SYNC DeserializeLength(System.IO.Stream stream, int length, GC_LUCKEMPEROR_DATA_SYNC instance)
		{
			// The caller's length replaces a prefix; the nested data field still brings its own
			// prefix.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int b = stream.ReadByte();
				if (b == -1)
					throw new System.IO.EndOfStreamException();

				switch (b)
				{
					case 10:
						if (instance.data == null)
							instance.data = _LUCKEMPERORDATA.DeserializeLengthDelimited(stream);
						else
							_LUCKEMPERORDATA.DeserializeLengthDelimited(stream, instance.data);
						continue;
				}

				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
				if (key.Field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}

		/// <summary>
		/// With data null nothing is written, so an empty wrapper encodes to zero bytes. A fresh
		/// _LUCKEMPERORDATA gives 10, 2, 16, 0: the tag, the inner length, then the inner state
		/// field.
		/// </summary>
		public static void Serialize(System.IO.Stream stream, GC_LUCKEMPEROR_DATA_SYNC instance)
		{
			if (instance.data != null)
			{
				stream.WriteByte((byte)10);
				using (var ms = new System.IO.MemoryStream())
				{
					_LUCKEMPERORDATA.Serialize(ms, instance.data);
					uint psize = (uint)ms.Length;
					SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, psize);
					stream.Write(ms.GetBuffer(), 0, (int)psize);
				}
			}
		}

		public static byte[] SerializeToBytes(GC_LUCKEMPEROR_DATA_SYNC instance)
		{
			using (var stream = new System.IO.MemoryStream())
			{
				Serialize(stream, instance);
				return stream.ToArray();
			}
		}

		public static void SerializeLengthDelimited(System.IO.Stream stream, GC_LUCKEMPEROR_DATA_SYNC instance)
		{
			var data = SerializeToBytes(instance);
			var len = (uint)data.Length;
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, len);
			stream.Write(data, 0, data.Length);
		}

		/// <summary>
		/// The setter raises this flag even for null, whereas Serialize looks at data itself.
		/// </summary>
		public bool has_data
		{
			get { return m_isHave_data;}
		}

		public _LUCKEMPERORDATA data
		{
			get { return m_data;}
			set{
				m_data = value;
				m_isHave_data = true;
			}
		}

	}
}//end of namespace ProtobufPacket

namespace ProtobufPacket
{	
	/// <summary>
	/// Uses the same layout as GC_LUCKEMPEROR_DATA_SYNC, with one _LUCKEMPERORDATA in field 1 under
	/// tag byte 10.
	/// </summary>
	[System.Serializable]
	public class GC_LUCKEMPEROR_DATA_UPDATE {
		public GC_LUCKEMPEROR_DATA_UPDATE() {
			
		}
		private bool m_isHave_data;
		private _LUCKEMPERORDATA m_data;
		
		public static GC_LUCKEMPEROR_DATA_UPDATE Deserialize(System.IO.Stream stream)
		{
			GC_LUCKEMPEROR_DATA_UPDATE instance = new GC_LUCKEMPEROR_DATA_UPDATE();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_LUCKEMPEROR_DATA_UPDATE DeserializeLengthDelimited(System.IO.Stream stream)
		{
			GC_LUCKEMPEROR_DATA_UPDATE instance = new GC_LUCKEMPEROR_DATA_UPDATE();
			DeserializeLengthDelimited(stream, instance);
			return instance;			
		}

		public static GC_LUCKEMPEROR_DATA_UPDATE DeserializeLength(System.IO.Stream stream, int length)
		{
			GC_LUCKEMPEROR_DATA_UPDATE instance = new GC_LUCKEMPEROR_DATA_UPDATE();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GC_LUCKEMPEROR_DATA_UPDATE Deserialize(byte[] buffer)
		{
			GC_LUCKEMPEROR_DATA_UPDATE instance = new GC_LUCKEMPEROR_DATA_UPDATE();
			using (var stream = new System.IO.MemoryStream(buffer))
				Deserialize(stream, instance);
			return instance;
		}

		public static GC_LUCKEMPEROR_DATA_UPDATE Deserialize(byte[] buffer, GC_LUCKEMPEROR_DATA_UPDATE instance)
		{
			using (var stream = new System.IO.MemoryStream(buffer))
				Deserialize(stream, instance);
			return instance;
		}

		/// <summary>
		/// Reads until the end of the stream; everything other than tag byte 10 is skipped.
		/// </summary>
		public static GC_LUCKEMPEROR_DATA_UPDATE Deserialize(System.IO.Stream stream, GC_LUCKEMPEROR_DATA_UPDATE instance)
		{
			while (true)
			{
				int b = stream.ReadByte();
				if (b == -1)
					break;

				switch (b)
				{
					// Reads the nested payload through its own length prefix, merging into data
					// when it already exists.
					case 10:
						if (instance.data == null)
							instance.data = _LUCKEMPERORDATA.DeserializeLengthDelimited(stream);
						else
							_LUCKEMPERORDATA.DeserializeLengthDelimited(stream, instance.data);
						continue;
				}

				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
				if (key.Field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static GC_LUCKEMPEROR_DATA_UPDATE DeserializeLengthDelimited(System.IO.Stream stream, GC_LUCKEMPEROR_DATA_UPDATE instance)
		{
			// The outer varint length sets the absolute end, and the nested field carries its own
			// prefix inside it.
			long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int b = stream.ReadByte();
				if (b == -1)
					throw new System.IO.EndOfStreamException();

				switch (b)
				{
					case 10:
						if (instance.data == null)
							instance.data = _LUCKEMPERORDATA.DeserializeLengthDelimited(stream);
						else
							_LUCKEMPERORDATA.DeserializeLengthDelimited(stream, instance.data);
						continue;
				}

				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
				if (key.Field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			// A field that ran past the declared end leaves Position beyond limit and is rejected
			// here.
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}

		public static GC_LUCKEMPEROR_DATA_UPDATE DeserializeLength(System.IO.Stream stream, int length, GC_LUCKEMPEROR_DATA_UPDATE instance)
		{
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int b = stream.ReadByte();
				if (b == -1)
					throw new System.IO.EndOfStreamException();

				switch (b)
				{
					case 10:
						if (instance.data == null)
							instance.data = _LUCKEMPERORDATA.DeserializeLengthDelimited(stream);
						else
							_LUCKEMPERORDATA.DeserializeLengthDelimited(stream, instance.data);
						continue;
				}

				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
				if (key.Field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}

		/// <summary>
		/// Omits field 1 entirely when data is null, whatever has_data says.
		/// </summary>
		public static void Serialize(System.IO.Stream stream, GC_LUCKEMPEROR_DATA_UPDATE instance)
		{
			if (instance.data != null)
			{
				stream.WriteByte((byte)10);
				using (var ms = new System.IO.MemoryStream())
				{
					_LUCKEMPERORDATA.Serialize(ms, instance.data);
					uint psize = (uint)ms.Length;
					SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, psize);
					stream.Write(ms.GetBuffer(), 0, (int)psize);
				}
			}
		}

		public static byte[] SerializeToBytes(GC_LUCKEMPEROR_DATA_UPDATE instance)
		{
			using (var stream = new System.IO.MemoryStream())
			{
				Serialize(stream, instance);
				return stream.ToArray();
			}
		}

		/// <summary>
		/// Encodes the message first, then writes its byte count followed by the bytes.
		/// </summary>
		public static void SerializeLengthDelimited(System.IO.Stream stream, GC_LUCKEMPEROR_DATA_UPDATE instance)
		{
			var data = SerializeToBytes(instance);
			var len = (uint)data.Length;
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, len);
			stream.Write(data, 0, data.Length);
		}

		public bool has_data
		{
			get { return m_isHave_data;}
		}

		public _LUCKEMPERORDATA data
		{
			get { return m_data;}
			set{
				m_data = value;
				m_isHave_data = true;
			}
		}

	}
}//end of namespace ProtobufPacket

namespace ProtobufPacket
{	
	/// <summary>
	/// Message with no fields: every incoming key is skipped, and nothing is written on output.
	/// </summary>
	[System.Serializable]
	public class CG_LUCKEMPEROR_CARD {
		public CG_LUCKEMPEROR_CARD() {
			
		}
		
		public static CG_LUCKEMPEROR_CARD Deserialize(System.IO.Stream stream)
		{
			CG_LUCKEMPEROR_CARD instance = new CG_LUCKEMPEROR_CARD();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_LUCKEMPEROR_CARD DeserializeLengthDelimited(System.IO.Stream stream)
		{
			CG_LUCKEMPEROR_CARD instance = new CG_LUCKEMPEROR_CARD();
			DeserializeLengthDelimited(stream, instance);
			return instance;			
		}

		public static CG_LUCKEMPEROR_CARD DeserializeLength(System.IO.Stream stream, int length)
		{
			CG_LUCKEMPEROR_CARD instance = new CG_LUCKEMPEROR_CARD();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CG_LUCKEMPEROR_CARD Deserialize(byte[] buffer)
		{
			CG_LUCKEMPEROR_CARD instance = new CG_LUCKEMPEROR_CARD();
			using (var stream = new System.IO.MemoryStream(buffer))
				Deserialize(stream, instance);
			return instance;
		}

		public static CG_LUCKEMPEROR_CARD Deserialize(byte[] buffer, CG_LUCKEMPEROR_CARD instance)
		{
			using (var stream = new System.IO.MemoryStream(buffer))
				Deserialize(stream, instance);
			return instance;
		}

		/// <summary>
		/// The switch has no cases, so every byte is treated as a key and skipped, and the instance
		/// comes back unchanged.
		/// </summary>
		public static CG_LUCKEMPEROR_CARD Deserialize(System.IO.Stream stream, CG_LUCKEMPEROR_CARD instance)
		{
			while (true)
			{
				int b = stream.ReadByte();
				if (b == -1)
					break;

				switch (b)
				{
				}

				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
				if (key.Field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static CG_LUCKEMPEROR_CARD DeserializeLengthDelimited(System.IO.Stream stream, CG_LUCKEMPEROR_CARD instance)
		{
			// A prefix of 0 makes limit equal the current position, so the loop body never runs.
			long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int b = stream.ReadByte();
				if (b == -1)
					throw new System.IO.EndOfStreamException();

				switch (b)
				{
				}

				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
				if (key.Field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}

		public static CG_LUCKEMPEROR_CARD DeserializeLength(System.IO.Stream stream, int length, CG_LUCKEMPEROR_CARD instance)
		{
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int b = stream.ReadByte();
				if (b == -1)
					throw new System.IO.EndOfStreamException();

				switch (b)
				{
				}

				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)b, stream);
				if (key.Field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
			return instance;
		}

		/// <summary>
		/// Writes no bytes, so SerializeToBytes returns an empty array.
		/// </summary>
		public static void Serialize(System.IO.Stream stream, CG_LUCKEMPEROR_CARD instance)
		{
		}

		public static byte[] SerializeToBytes(CG_LUCKEMPEROR_CARD instance)
		{
			using (var stream = new System.IO.MemoryStream())
			{
				Serialize(stream, instance);
				return stream.ToArray();
			}
		}

		/// <summary>
		/// The output is the single byte 0: a varint length of zero followed by an empty body.
		/// </summary>
		public static void SerializeLengthDelimited(System.IO.Stream stream, CG_LUCKEMPEROR_CARD instance)
		{
			var data = SerializeToBytes(instance);
			var len = (uint)data.Length;
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, len);
			stream.Write(data, 0, data.Length);
		}

	}
}//end of namespace ProtobufPacket
