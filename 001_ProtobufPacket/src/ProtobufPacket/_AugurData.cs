/*
 * Converts the class's fields to and from the protocol buffer wire format, using the SilentOrbit
 * ProtocolParser helpers for varints, keys and skipping. The overloads that take no instance build
 * a new object and pass it to one of three readers. The readers differ only in where they stop: at
 * end of stream, at a varint length prefix, or at a byte count given by the caller. Each reader
 * first resets some scalars and makes sure the lists exist, then switches on single-byte keys and
 * merges the values into the instance. Serialize writes each present field in field-number order
 * and checks the setters' has_ flags for scalars.
 */
namespace ProtobufPacket {
[global::System.Serializable]
	public class _AugurData {
		/// <summary>
		/// Each m_isHave_ flag is set only by its property setter and is never cleared. For scalar
		/// fields, Serialize writes the value only when its flag is true.
		/// </summary>
		private bool m_isHave_MainAugur;
  private _Augur m_MainAugur;
  private bool m_isHave_Augur;
  /// <summary>
  /// List fields start as empty lists without setting their has_ flag, so has_Augur and the other
  /// list flags stay false until a setter assigns a list.
  /// </summary>
  private global::System.Collections.Generic.List<_Augur> m_Augur = new global::System.Collections.Generic.List<_Augur>();
  private bool m_isHave_AlmanacGoodId;
  private global::System.Collections.Generic.List<int> m_AlmanacGoodId = new global::System.Collections.Generic.List<int>();
  private bool m_isHave_AlmanacBadId;
  private global::System.Collections.Generic.List<int> m_AlmanacBadId = new global::System.Collections.Generic.List<int>();
  private bool m_isHave_AugurTimes;
  private int m_AugurTimes;
  private bool m_isHave_WeekAugurLimit;
  private global::System.Collections.Generic.List<int> m_WeekAugurLimit = new global::System.Collections.Generic.List<int>();
  private bool m_isHave_MonthAugurLimit;
  private global::System.Collections.Generic.List<int> m_MonthAugurLimit = new global::System.Collections.Generic.List<int>();
  private bool m_isHave_GuildAugur;
  private global::System.Collections.Generic.List<_Augur> m_GuildAugur = new global::System.Collections.Generic.List<_Augur>();
  private bool m_isHave_LastDrawTime;
  private long m_LastDrawTime;
  private bool m_isHave_ContinueDrawDay;
  private int m_ContinueDrawDay;
  private bool m_isHave_Effect;
  private int m_Effect;
  private bool m_isHave_ShareLuck;
  private global::System.Collections.Generic.List<int> m_ShareLuck = new global::System.Collections.Generic.List<int>();
  private bool m_isHave_LuckAugur;
  private _DBLuckAugur m_LuckAugur;
  private bool m_isHave_DrawTimes;
  private int m_DrawTimes;

		/// <summary>
		/// Reads a bare message into a new instance; the message has no length prefix and runs to
		/// the end of the stream.
		/// </summary>
		public static _AugurData Deserialize(global::System.IO.Stream stream)
		{
			_AugurData instance = new _AugurData();
			Deserialize(stream, instance);
			return instance;
		}

		/// <summary>
		/// Expects a varint byte count before the message body. The stream must support Position,
		/// because the reader computes its end offset from it.
		/// </summary>
		public static _AugurData DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			_AugurData instance = new _AugurData();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		/// <summary>
		/// Reads exactly length bytes from the current position, for callers that already know the
		/// message size.
		/// </summary>
		public static _AugurData DeserializeLength(global::System.IO.Stream stream, int length)
		{
			_AugurData instance = new _AugurData();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		/// <summary>
		/// Treats the whole array as one unprefixed message; the MemoryStream is disposed after
		/// parsing.
		/// </summary>
		public static _AugurData Deserialize(byte[] buffer)
		{
			_AugurData instance = new _AugurData();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Merges the array's fields into an existing instance instead of a new one. Lists the
		/// instance already holds get the parsed elements added after their current contents.
		/// </summary>
		public static _AugurData Deserialize(byte[] buffer, _AugurData instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Lists are created only when null, so on a reused instance the old elements stay and
		/// parsed ones are appended. The scalar resets go through the setters, so afterwards
		/// has_AugurTimes, has_ContinueDrawDay and has_DrawTimes are true even when the stream
		/// lacked those fields, and Serialize will then write them with value 0.
		/// </summary>
		public static _AugurData Deserialize(global::System.IO.Stream stream, _AugurData instance)
		{
			if (instance.Augur == null)
				instance.Augur = new global::System.Collections.Generic.List<_Augur>();
			if (instance.AlmanacGoodId == null)
				instance.AlmanacGoodId = new global::System.Collections.Generic.List<int>();
			if (instance.AlmanacBadId == null)
				instance.AlmanacBadId = new global::System.Collections.Generic.List<int>();
			instance.AugurTimes = (int)0;
			if (instance.WeekAugurLimit == null)
				instance.WeekAugurLimit = new global::System.Collections.Generic.List<int>();
			if (instance.MonthAugurLimit == null)
				instance.MonthAugurLimit = new global::System.Collections.Generic.List<int>();
			if (instance.GuildAugur == null)
				instance.GuildAugur = new global::System.Collections.Generic.List<_Augur>();
			instance.ContinueDrawDay = (int)0;
			if (instance.ShareLuck == null)
				instance.ShareLuck = new global::System.Collections.Generic.List<int>();
			instance.DrawTimes = (int)0;
			// With no length to go by, end of stream is the only terminator; a ReadByte result of
			// -1 ends the message normally.
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				    break;
				    
				// Every known key fits in one byte because its field number is below 16. The byte
				// is field number times 8 plus wire type: for example, 10 is field 1 with wire
				// type 2 (length-delimited) and 24 is field 3 with wire type 0 (varint).
				switch (keyByte)
				{
					default:
						// An unknown key is decoded in full from its first byte plus any further
						// varint bytes. Its payload is then skipped according to its wire type, so
						// fields this class does not know are passed over.
						SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						// Field number 0 is not valid in protocol buffers, so reaching it means
						// the stream is misaligned or corrupt.
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					case 10:
						// If this single message appears again, the new data merges into the
						// existing object rather than replacing it.
						if(instance.MainAugur == null)
							instance.MainAugur = _Augur.DeserializeLengthDelimited(stream);
						else
							_Augur.DeserializeLengthDelimited(stream, instance.MainAugur);
						continue;
					case 18:
						// Each occurrence of key 18 adds one element, and each element carries its
						// own length prefix.
						instance.Augur.Add(_Augur.DeserializeLengthDelimited(stream));
						continue;
					case 24:
						// Integers arrive as varints of up to 64 bits and are cast down to int. A
						// negative int such as -1 arrives as a ten-byte varint that reads back as
						// 0xFFFFFFFFFFFFFFFF, and the int cast yields -1 again.
						instance.AlmanacGoodId.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					case 32:
						instance.AlmanacBadId.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					case 40:
						// For single scalars the last occurrence in the stream wins, because each
						// one overwrites the previous value through the setter.
						instance.AugurTimes = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						instance.WeekAugurLimit.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					case 56:
						instance.MonthAugurLimit.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					case 66:
						instance.GuildAugur.Add(_Augur.DeserializeLengthDelimited(stream));
						continue;
					case 72:
						// The long cast keeps all 64 bits, so any signed value that Serialize
						// wrote reads back unchanged.
						instance.LastDrawTime = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 80:
						instance.ContinueDrawDay = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 88:
						instance.Effect = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 96:
						instance.ShareLuck.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					case 106:
						// Uses the same merge-on-repeat behaviour as MainAugur, with key 106
						// (field 13, wire type 2).
						if(instance.LuckAugur == null)
							instance.LuckAugur = _DBLuckAugur.DeserializeLengthDelimited(stream);
						else
							_DBLuckAugur.DeserializeLengthDelimited(stream, instance.LuckAugur);
						continue;
					case 112:
						instance.DrawTimes = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
				}
			}
			
			return instance;
		}

		/// <summary>
		/// Reads the varint length first and stops when Position reaches the start plus that
		/// length. This lets it parse one message embedded among other data in a seekable stream.
		/// </summary>
		public static _AugurData DeserializeLengthDelimited(global::System.IO.Stream stream, _AugurData instance)
		{
			if (instance.Augur == null)
				instance.Augur = new global::System.Collections.Generic.List<_Augur>();
			if (instance.AlmanacGoodId == null)
				instance.AlmanacGoodId = new global::System.Collections.Generic.List<int>();
			if (instance.AlmanacBadId == null)
				instance.AlmanacBadId = new global::System.Collections.Generic.List<int>();
			instance.AugurTimes = (int)0;
			if (instance.WeekAugurLimit == null)
				instance.WeekAugurLimit = new global::System.Collections.Generic.List<int>();
			if (instance.MonthAugurLimit == null)
				instance.MonthAugurLimit = new global::System.Collections.Generic.List<int>();
			if (instance.GuildAugur == null)
				instance.GuildAugur = new global::System.Collections.Generic.List<_Augur>();
			instance.ContinueDrawDay = (int)0;
			if (instance.ShareLuck == null)
				instance.ShareLuck = new global::System.Collections.Generic.List<int>();
			instance.DrawTimes = (int)0;
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			// Turns the byte count into an absolute end offset. Example: if the prefix 5 is read
			// and Position is then 20, limit is 25, and the loop consumes bytes 20 through 24.
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				// Running out of bytes before limit means the prefix promised more data than the
				// stream holds.
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					default:
						SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					case 10:
						if(instance.MainAugur == null)
							instance.MainAugur = _Augur.DeserializeLengthDelimited(stream);
						else
							_Augur.DeserializeLengthDelimited(stream, instance.MainAugur);
						continue;
					case 18:
						instance.Augur.Add(_Augur.DeserializeLengthDelimited(stream));
						continue;
					case 24:
						instance.AlmanacGoodId.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					case 32:
						instance.AlmanacBadId.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					case 40:
						instance.AugurTimes = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						instance.WeekAugurLimit.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					case 56:
						instance.MonthAugurLimit.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					case 66:
						instance.GuildAugur.Add(_Augur.DeserializeLengthDelimited(stream));
						continue;
					case 72:
						instance.LastDrawTime = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 80:
						instance.ContinueDrawDay = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 88:
						instance.Effect = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 96:
						instance.ShareLuck.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					case 106:
						if(instance.LuckAugur == null)
							instance.LuckAugur = _DBLuckAugur.DeserializeLengthDelimited(stream);
						else
							_DBLuckAugur.DeserializeLengthDelimited(stream, instance.LuckAugur);
						continue;
					case 112:
						instance.DrawTimes = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
				}
			
			}
			// A nested read or a skip can move past limit in a single step. Ending anywhere other
			// than exactly on limit signals an inconsistent length.
			if (stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
			
			return instance;
		}
	
		/// <summary>
		/// Parses the same way as DeserializeLengthDelimited, but takes the byte count from the
		/// caller instead of reading it from the stream.
		/// </summary>
		public static _AugurData DeserializeLength(global::System.IO.Stream stream, int length, _AugurData instance)
		{
			if (instance.Augur == null)
				instance.Augur = new global::System.Collections.Generic.List<_Augur>();
			if (instance.AlmanacGoodId == null)
				instance.AlmanacGoodId = new global::System.Collections.Generic.List<int>();
			if (instance.AlmanacBadId == null)
				instance.AlmanacBadId = new global::System.Collections.Generic.List<int>();
			instance.AugurTimes = (int)0;
			if (instance.WeekAugurLimit == null)
				instance.WeekAugurLimit = new global::System.Collections.Generic.List<int>();
			if (instance.MonthAugurLimit == null)
				instance.MonthAugurLimit = new global::System.Collections.Generic.List<int>();
			if (instance.GuildAugur == null)
				instance.GuildAugur = new global::System.Collections.Generic.List<_Augur>();
			instance.ContinueDrawDay = (int)0;
			if (instance.ShareLuck == null)
				instance.ShareLuck = new global::System.Collections.Generic.List<int>();
			instance.DrawTimes = (int)0;
			// Example: a length of 12 at Position 100 gives a limit of 112.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					default:
						SilentOrbit.ProtocolBuffers.Key key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");

						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						continue;
					case 10:
						if(instance.MainAugur == null)
							instance.MainAugur = _Augur.DeserializeLengthDelimited(stream);
						else
							_Augur.DeserializeLengthDelimited(stream, instance.MainAugur);
						continue;
					case 18:
						instance.Augur.Add(_Augur.DeserializeLengthDelimited(stream));
						continue;
					case 24:
						instance.AlmanacGoodId.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					case 32:
						instance.AlmanacBadId.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					case 40:
						instance.AugurTimes = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						instance.WeekAugurLimit.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					case 56:
						instance.MonthAugurLimit.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					case 66:
						instance.GuildAugur.Add(_Augur.DeserializeLengthDelimited(stream));
						continue;
					case 72:
						instance.LastDrawTime = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 80:
						instance.ContinueDrawDay = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 88:
						instance.Effect = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 96:
						instance.ShareLuck.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
						continue;
					case 106:
						if(instance.LuckAugur == null)
							instance.LuckAugur = _DBLuckAugur.DeserializeLengthDelimited(stream);
						else
							_DBLuckAugur.DeserializeLengthDelimited(stream, instance.LuckAugur);
						continue;
					case 112:
						instance.DrawTimes = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
				}
			
			}
			if (stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
			
			return instance;
		}

		/// <summary>
		/// Writes fields in ascending field-number order with no length prefix. A list that is null
		/// or empty writes nothing, and the list has_ flags are not consulted.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, _AugurData instance)
		{
			if (instance.MainAugur != null)
			{
				// Nested messages are written as key, varint length, then body. The body goes to a
				// scratch MemoryStream first because its length must be written before it.
				stream.WriteByte(10);
				var msMainAugur = new global::System.IO.MemoryStream();
				try
				{
					_Augur.Serialize(msMainAugur, instance.MainAugur);
					uint MainAugurLength = (uint)msMainAugur.Length;
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, MainAugurLength);
					// GetBuffer returns the internal array without copying, and that array can be
					// larger than the data, so only MainAugurLength bytes are written.
					stream.Write(msMainAugur.GetBuffer(), 0, (int)MainAugurLength);
				}
				finally
				{
					msMainAugur.Dispose();
				}
			}
			if (instance.Augur != null)
			{
				foreach (_Augur elem in instance.Augur)
				{
					// Repeated fields are written unpacked: every element gets its own key byte 18
					// and its own length prefix.
					stream.WriteByte(18);
					var msElem = new global::System.IO.MemoryStream();
					try
					{
						_Augur.Serialize(msElem, elem);
						uint msLength = (uint)msElem.Length;
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msLength);
						stream.Write(msElem.GetBuffer(), 0, (int)msLength);
					}
					finally
					{
						msElem.Dispose();
					}
				}
			}
			if (instance.AlmanacGoodId != null)
			{
				foreach (int elem in instance.AlmanacGoodId)
				{
					stream.WriteByte(24);
					// The cast sign-extends negative values, so -1 becomes a ten-byte varint.
					// ReadUInt64 followed by the int cast in the readers restores the original
					// value.
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)elem);
				}
			}
			if (instance.AlmanacBadId != null)
			{
				foreach (int elem in instance.AlmanacBadId)
				{
					stream.WriteByte(32);
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)elem);
				}
			}
			// Scalars are written only after their setter has run. A value left at its default
			// without a setter call is omitted.
			if (instance.has_AugurTimes)
			{
				stream.WriteByte(40);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.AugurTimes);
			}
			if (instance.WeekAugurLimit != null)
			{
				foreach (int elem in instance.WeekAugurLimit)
				{
					stream.WriteByte(48);
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)elem);
				}
			}
			if (instance.MonthAugurLimit != null)
			{
				foreach (int elem in instance.MonthAugurLimit)
				{
					stream.WriteByte(56);
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)elem);
				}
			}
			if (instance.GuildAugur != null)
			{
				foreach (_Augur elem in instance.GuildAugur)
				{
					// 66 is field 8 with wire type 2, written element by element like Augur.
					stream.WriteByte(66);
					var msElem = new global::System.IO.MemoryStream();
					try
					{
						_Augur.Serialize(msElem, elem);
						uint msLength = (uint)msElem.Length;
						global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, msLength);
						stream.Write(msElem.GetBuffer(), 0, (int)msLength);
					}
					finally
					{
						msElem.Dispose();
					}
				}
			}
			if (instance.has_LastDrawTime)
			{
				stream.WriteByte(72);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.LastDrawTime);
			}
			if (instance.has_ContinueDrawDay)
			{
				stream.WriteByte(80);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.ContinueDrawDay);
			}
			if (instance.has_Effect)
			{
				stream.WriteByte(88);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.Effect);
			}
			if (instance.ShareLuck != null)
			{
				foreach (int elem in instance.ShareLuck)
				{
					stream.WriteByte(96);
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)elem);
				}
			}
			if (instance.LuckAugur != null)
			{
				// 106 is field 13 with wire type 2, written the same way as MainAugur.
				stream.WriteByte(106);
				var msLuckAugur = new global::System.IO.MemoryStream();
				try
				{
					_DBLuckAugur.Serialize(msLuckAugur, instance.LuckAugur);
					uint LuckAugurLength = (uint)msLuckAugur.Length;
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, LuckAugurLength);
					stream.Write(msLuckAugur.GetBuffer(), 0, (int)LuckAugurLength);
				}
				finally
				{
					msLuckAugur.Dispose();
				}
			}
			if (instance.has_DrawTimes)
			{
				// 112 is field 14 with wire type 0 (varint).
				stream.WriteByte(112);
				global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.DrawTimes);
			}
		}

		/// <summary>
		/// ToArray copies only the written bytes, unlike GetBuffer, so the result is exactly as
		/// long as the message.
		/// </summary>
		public static byte[] SerializeToBytes(_AugurData instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Serializes to a byte array first so the varint length prefix can be written before the
		/// body. The output is what DeserializeLengthDelimited reads.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, _AugurData instance)
		{
			byte[] buffer = _AugurData.SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	
  /// <summary>
  /// Reports whether MainAugur has been assigned through its setter, even if the assigned value was
  /// null. Serialize checks the object itself for null instead.
  /// </summary>
  public bool has_MainAugur
  {
    get{ return m_isHave_MainAugur; }
  }
  
  public _Augur MainAugur
  {
    get{ return m_MainAugur; }
    set
    {
	  m_MainAugur = value;
          m_isHave_MainAugur = true;
    }
  }

  public bool has_Augur 
  {
    get{ return m_isHave_Augur; } 
  }
  /// <summary>
  /// The getter returns the live list, so adding to it changes what Serialize writes without
  /// setting has_Augur.
  /// </summary>
  public global::System.Collections.Generic.List<_Augur> Augur
  {
    get{ return m_Augur; }
    set
    {
      m_Augur = value;
      m_isHave_Augur = true;
    }
  }

  public bool has_AlmanacGoodId 
  {
    get{ return m_isHave_AlmanacGoodId; } 
  }
  public global::System.Collections.Generic.List<int> AlmanacGoodId
  {
    get{ return m_AlmanacGoodId; }
    set
    {
      m_AlmanacGoodId = value;
      m_isHave_AlmanacGoodId = true;
    }
  }

  public bool has_AlmanacBadId 
  {
    get{ return m_isHave_AlmanacBadId; } 
  }
  public global::System.Collections.Generic.List<int> AlmanacBadId
  {
    get{ return m_AlmanacBadId; }
    set
    {
      m_AlmanacBadId = value;
      m_isHave_AlmanacBadId = true;
    }
  }

  public bool has_AugurTimes
  {
    get{ return m_isHave_AugurTimes; }
  }
  
  /// <summary>
  /// Any assignment, including 0, marks the field present so that Serialize writes it.
  /// </summary>
  public int AugurTimes
  {
    get{ return m_AugurTimes; }
    set
    {
	  m_AugurTimes = value;
          m_isHave_AugurTimes = true;
    }
  }

  public bool has_WeekAugurLimit 
  {
    get{ return m_isHave_WeekAugurLimit; } 
  }
  public global::System.Collections.Generic.List<int> WeekAugurLimit
  {
    get{ return m_WeekAugurLimit; }
    set
    {
      m_WeekAugurLimit = value;
      m_isHave_WeekAugurLimit = true;
    }
  }

  public bool has_MonthAugurLimit 
  {
    get{ return m_isHave_MonthAugurLimit; } 
  }
  public global::System.Collections.Generic.List<int> MonthAugurLimit
  {
    get{ return m_MonthAugurLimit; }
    set
    {
      m_MonthAugurLimit = value;
      m_isHave_MonthAugurLimit = true;
    }
  }

  public bool has_GuildAugur 
  {
    get{ return m_isHave_GuildAugur; } 
  }
  public global::System.Collections.Generic.List<_Augur> GuildAugur
  {
    get{ return m_GuildAugur; }
    set
    {
      m_GuildAugur = value;
      m_isHave_GuildAugur = true;
    }
  }

  public bool has_LastDrawTime
  {
    get{ return m_isHave_LastDrawTime; }
  }
  
  /// <summary>
  /// Any assignment marks the field present. The readers do not reset this field, so a reused
  /// instance keeps its earlier value and flag when the stream lacks field 9.
  /// </summary>
  public long LastDrawTime
  {
    get{ return m_LastDrawTime; }
    set
    {
	  m_LastDrawTime = value;
          m_isHave_LastDrawTime = true;
    }
  }

  public bool has_ContinueDrawDay
  {
    get{ return m_isHave_ContinueDrawDay; }
  }
  
  public int ContinueDrawDay
  {
    get{ return m_ContinueDrawDay; }
    set
    {
	  m_ContinueDrawDay = value;
          m_isHave_ContinueDrawDay = true;
    }
  }

  public bool has_Effect
  {
    get{ return m_isHave_Effect; }
  }
  
  /// <summary>
  /// Effect is also not reset by the readers, so a reused instance keeps its earlier value and flag
  /// unless field 11 is present.
  /// </summary>
  public int Effect
  {
    get{ return m_Effect; }
    set
    {
	  m_Effect = value;
          m_isHave_Effect = true;
    }
  }

  public bool has_ShareLuck 
  {
    get{ return m_isHave_ShareLuck; } 
  }
  public global::System.Collections.Generic.List<int> ShareLuck
  {
    get{ return m_ShareLuck; }
    set
    {
      m_ShareLuck = value;
      m_isHave_ShareLuck = true;
    }
  }

  public bool has_LuckAugur
  {
    get{ return m_isHave_LuckAugur; }
  }
  
  /// <summary>
  /// Assigning null still sets has_LuckAugur, but Serialize writes field 13 only when the object
  /// itself is non-null.
  /// </summary>
  public _DBLuckAugur LuckAugur
  {
    get{ return m_LuckAugur; }
    set
    {
	  m_LuckAugur = value;
          m_isHave_LuckAugur = true;
    }
  }

  public bool has_DrawTimes
  {
    get{ return m_isHave_DrawTimes; }
  }
  
  /// <summary>
  /// Every reader resets DrawTimes to 0 through this setter, which sets has_DrawTimes, so a parsed
  /// instance always writes field 14.
  /// </summary>
  public int DrawTimes
  {
    get{ return m_DrawTimes; }
    set
    {
	  m_DrawTimes = value;
          m_isHave_DrawTimes = true;
    }
  }
}
}
