/*
 * Reads and writes three protobuf-encoded message types through SilentOrbit's ProtocolParser. The
 * first is a record of two strings and two 64-bit integers. The second wraps one repeated list of
 * those records, and the third keeps six separate repeated lists of them. Every type's Deserialize
 * variants reduce to a loop that reads one key byte, dispatches the known tags and skips any other
 * field through ReadKey/SkipKey. The loop stops either at end of stream or at a computed byte
 * limit. The container types nest each record as a length-prefixed submessage, using
 * _DBNoPlayData.DeserializeLengthDelimited to read and _DBNoPlayData.Serialize to write. The has_
 * flags are raised only by property setters.
 */
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket {
	/// <summary>
	/// Message with fields 1 and 2 as strings (OpenId, Msg) and fields 3 and 4 as varint 64-bit
	/// integers. Each value has a presence flag that its setter raises; nothing in the class clears
	/// a flag once set.
	/// </summary>
	[global::System.Serializable]
	public class _DBNoPlayData {
		private bool m_isHave_OpenId;
		private string m_OpenId;
		private bool m_isHave_Msg;
		private string m_Msg;
		/// <summary>
		/// Serialize writes field 3 only when this flag is true, so a StartTime explicitly set to 0
		/// is still written, while an unset one is omitted.
		/// </summary>
		private bool m_isHave_StartTime;
		private long m_StartTime;
		private bool m_isHave_EndTime;
		private long m_EndTime;

		public _DBNoPlayData() {
		}

		/// <summary>
		/// Consumes the stream up to its end as one message; a message followed by other data needs
		/// the length-delimited or length-bounded overloads instead.
		/// </summary>
		public static _DBNoPlayData Deserialize(Stream stream) {
			_DBNoPlayData instance = new _DBNoPlayData();
			Deserialize(stream, instance);
			return instance;
		}

		public static _DBNoPlayData DeserializeLengthDelimited(Stream stream) {
			_DBNoPlayData instance = new _DBNoPlayData();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		/// <summary>
		/// The length is counted in bytes from the stream's current Position, not from the start of
		/// the stream.
		/// </summary>
		public static _DBNoPlayData DeserializeLength(Stream stream, int length) {
			_DBNoPlayData instance = new _DBNoPlayData();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static _DBNoPlayData Deserialize(byte[] buffer) {
			_DBNoPlayData instance = new _DBNoPlayData();
			using (MemoryStream ms = new MemoryStream(buffer)) {
				Deserialize((Stream)ms, instance);
			}
			return instance;
		}

		/// <summary>
		/// Fills a caller-supplied instance: fields present in the buffer overwrite its values, and
		/// absent fields keep whatever the instance already held.
		/// </summary>
		public static _DBNoPlayData Deserialize(byte[] buffer, _DBNoPlayData instance) {
			using (MemoryStream ms = new MemoryStream(buffer)) {
				Deserialize((Stream)ms, instance);
			}
			return instance;
		}

		/// <summary>
		/// Each single-byte key is the field number shifted left three bits plus the wire type: 10
		/// is field 1 length-delimited, 18 is field 2, 24 is field 3 varint and 32 is field 4. End
		/// of stream (-1) is the only normal exit.
		/// </summary>
		public static _DBNoPlayData Deserialize(Stream stream, _DBNoPlayData instance) {
			while (true) {
				int keyByte = stream.ReadByte();
				if (keyByte == -1) {
					break;
				}
				switch (keyByte) {
				case 10:
					instance.OpenId = ProtocolParser.ReadString(stream);
					continue;
				case 18:
					instance.Msg = ProtocolParser.ReadString(stream);
					continue;
				case 24:
					// The varint is read unsigned and cast back to long, mirroring the ulong cast
					// in Serialize, so a negative value such as -1 round-trips unchanged.
					instance.StartTime = (long)ProtocolParser.ReadUInt64(stream);
					continue;
				case 32:
					instance.EndTime = (long)ProtocolParser.ReadUInt64(stream);
					continue;
				}
				// Any other byte is either an unknown field or the start of a multi-byte key;
				// ReadKey finishes decoding it and SkipKey consumes its payload by wire type, so
				// unknown fields are dropped instead of failing.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				// Field number 0 is not allowed in protobuf, so seeing it means the reader is
				// misaligned or the input is corrupt.
				if (key.Field == 0) {
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				}
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static _DBNoPlayData DeserializeLengthDelimited(Stream stream, _DBNoPlayData instance) {
			// The prefix is a varint byte count; adding Position turns it into an absolute end
			// offset, so the stream must support Position. Example: a one-byte prefix 12 read at
			// offset 5 leaves Position at 6 and a limit of 18.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			return ReadUntil(stream, limit, instance);
		}

		public static _DBNoPlayData DeserializeLength(Stream stream, int length, _DBNoPlayData instance) {
			long limit = stream.Position + length;
			return ReadUntil(stream, limit, instance);
		}

		/// <summary>
		/// Same dispatch as the end-of-stream loop, but it must stop exactly on limit. A field
		/// whose payload crosses the limit leaves Position past it and throws
		/// InvalidOperationException at the next check. Running out of data before the limit throws
		/// EndOfStreamException.
		/// </summary>
		private static _DBNoPlayData ReadUntil(Stream stream, long limit, _DBNoPlayData instance) {
			while (true) {
				if (stream.Position >= limit) {
					if (stream.Position == limit) {
						break;
					}
					throw new global::System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1) {
					throw new EndOfStreamException();
				}
				switch (keyByte) {
				case 10:
					instance.OpenId = ProtocolParser.ReadString(stream);
					continue;
				case 18:
					instance.Msg = ProtocolParser.ReadString(stream);
					continue;
				case 24:
					instance.StartTime = (long)ProtocolParser.ReadUInt64(stream);
					continue;
				case 32:
					instance.EndTime = (long)ProtocolParser.ReadUInt64(stream);
					continue;
				}
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0) {
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				}
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		/// <summary>
		/// The strings are gated on null rather than on their has_ flags, so an OpenId set to null
		/// is marked present but not written. The longs are gated on has_ flags. Output has no
		/// length prefix and follows field-number order.
		/// </summary>
		public static void Serialize(Stream stream, _DBNoPlayData instance) {
			if (instance.OpenId != null) {
				stream.WriteByte((byte)10);
				// Written as length-delimited bytes: a byte count followed by the UTF-8 encoding,
				// which is the form ReadString consumes on the way back.
				ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.OpenId));
			}
			if (instance.Msg != null) {
				stream.WriteByte((byte)18);
				ProtocolParser.WriteBytes(stream, global::System.Text.Encoding.UTF8.GetBytes(instance.Msg));
			}
			if (instance.has_StartTime) {
				stream.WriteByte((byte)24);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.StartTime);
			}
			if (instance.has_EndTime) {
				stream.WriteByte((byte)32);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.EndTime);
			}
		}

		public static byte[] SerializeToBytes(_DBNoPlayData instance) {
			using (MemoryStream ms = new MemoryStream()) {
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// The body goes into a temporary array first because its byte count must be written as the
		/// varint prefix before the body itself.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, _DBNoPlayData instance) {
			byte[] bytes = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)bytes.Length);
			stream.Write(bytes, 0, bytes.Length);
		}

		public bool has_OpenId {
			get { return m_isHave_OpenId; }
		}

		public string OpenId {
			get { return m_OpenId; }
			set {
				m_OpenId = value;
				m_isHave_OpenId = true;
			}
		}

		public bool has_Msg {
			get { return m_isHave_Msg; }
		}

		public string Msg {
			get { return m_Msg; }
			set {
				m_Msg = value;
				m_isHave_Msg = true;
			}
		}

		public bool has_StartTime {
			get { return m_isHave_StartTime; }
		}

		public long StartTime {
			get { return m_StartTime; }
			set {
				m_StartTime = value;
				m_isHave_StartTime = true;
			}
		}

		public bool has_EndTime {
			get { return m_isHave_EndTime; }
		}

		public long EndTime {
			get { return m_EndTime; }
			set {
				m_EndTime = value;
				m_isHave_EndTime = true;
			}
		}
	}

	// _NoPlayData_tf
	[global::System.Serializable]
	public class _NoPlayData_tf {
		/// <summary>
		/// Wraps repeated field 1 of nested _DBNoPlayData records. m_data starts as an empty list
		/// while m_isHave_data stays false, so has_data only tells whether the data setter has ever
		/// been called, not whether any records were read.
		/// </summary>
		private bool m_isHave_data;
		private List<_DBNoPlayData> m_data = new List<_DBNoPlayData>();

		public _NoPlayData_tf() {
		}

		public static _NoPlayData_tf Deserialize(Stream stream) {
			_NoPlayData_tf instance = new _NoPlayData_tf();
			Deserialize(stream, instance);
			return instance;
		}

		public static _NoPlayData_tf DeserializeLengthDelimited(Stream stream) {
			_NoPlayData_tf instance = new _NoPlayData_tf();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static _NoPlayData_tf DeserializeLength(Stream stream, int length) {
			_NoPlayData_tf instance = new _NoPlayData_tf();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static _NoPlayData_tf Deserialize(byte[] buffer) {
			_NoPlayData_tf instance = new _NoPlayData_tf();
			using (MemoryStream ms = new MemoryStream(buffer)) {
				Deserialize((Stream)ms, instance);
			}
			return instance;
		}

		public static _NoPlayData_tf Deserialize(byte[] buffer, _NoPlayData_tf instance) {
			using (MemoryStream ms = new MemoryStream(buffer)) {
				Deserialize((Stream)ms, instance);
			}
			return instance;
		}

		/// <summary>
		/// Records are appended, so deserializing into an instance that already holds records keeps
		/// the old ones ahead of the new ones.
		/// </summary>
		public static _NoPlayData_tf Deserialize(Stream stream, _NoPlayData_tf instance) {
			if (instance.data == null) {
				instance.data = new List<_DBNoPlayData>();
			}
			while (true) {
				int keyByte = stream.ReadByte();
				if (keyByte == -1) {
					break;
				}
				if (keyByte == 10) {
					// Each tag-10 occurrence becomes one record in stream order, and duplicate
					// records are kept. The nested length prefix bounds the record so its
					// ReadUntil stops at the record's end.
					instance.data.Add(_DBNoPlayData.DeserializeLengthDelimited(stream));
					continue;
				}
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0) {
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				}
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static _NoPlayData_tf DeserializeLengthDelimited(Stream stream, _NoPlayData_tf instance) {
			if (instance.data == null) {
				instance.data = new List<_DBNoPlayData>();
			}
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			return ReadUntil(stream, limit, instance);
		}

		public static _NoPlayData_tf DeserializeLength(Stream stream, int length, _NoPlayData_tf instance) {
			if (instance.data == null) {
				instance.data = new List<_DBNoPlayData>();
			}
			long limit = stream.Position + length;
			return ReadUntil(stream, limit, instance);
		}

		private static _NoPlayData_tf ReadUntil(Stream stream, long limit, _NoPlayData_tf instance) {
			while (true) {
				if (stream.Position >= limit) {
					if (stream.Position == limit) {
						break;
					}
					throw new global::System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1) {
					throw new EndOfStreamException();
				}
				if (keyByte == 10) {
					instance.data.Add(_DBNoPlayData.DeserializeLengthDelimited(stream));
					continue;
				}
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0) {
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				}
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		/// <summary>
		/// Each record is serialized into a scratch MemoryStream to learn its size, then written as
		/// tag, varint length and body. A null or empty list writes nothing, and a null entry in
		/// the list throws NullReferenceException inside _DBNoPlayData.Serialize.
		/// </summary>
		public static void Serialize(Stream stream, _NoPlayData_tf instance) {
			if (instance.data != null) {
				foreach (_DBNoPlayData item in instance.data) {
					stream.WriteByte((byte)10);
					using (MemoryStream ms = new MemoryStream()) {
						_DBNoPlayData.Serialize(ms, item);
						uint length = (uint)ms.Length;
						ProtocolParser.WriteUInt32(stream, length);
						// GetBuffer returns the stream's backing array, which can be longer than
						// the data written, so only length bytes are copied from it.
						stream.Write(ms.GetBuffer(), 0, (int)length);
					}
				}
			}
		}

		public static byte[] SerializeToBytes(_NoPlayData_tf instance) {
			using (MemoryStream ms = new MemoryStream()) {
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, _NoPlayData_tf instance) {
			byte[] bytes = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)bytes.Length);
			stream.Write(bytes, 0, bytes.Length);
		}

		public bool has_data {
			get { return m_isHave_data; }
		}

		public List<_DBNoPlayData> data {
			get { return m_data; }
			set {
				m_data = value;
				m_isHave_data = true;
			}
		}
	}

	// 服务端统一处理
	[global::System.Serializable]
	public class _DBNoPlayDataServer {
		/// <summary>
		/// Six repeated fields, numbered 1 to 6, each holding nested records. A null list and an
		/// empty list both serialize to nothing, so both come back as empty lists after a round
		/// trip.
		/// </summary>
		private bool m_isHave_data1;
		private bool m_isHave_data2;
		private bool m_isHave_data3;
		private bool m_isHave_data4;
		private bool m_isHave_data5;
		private bool m_isHave_data6;
		private List<_DBNoPlayData> m_data1 = new List<_DBNoPlayData>();
		private List<_DBNoPlayData> m_data2 = new List<_DBNoPlayData>();
		private List<_DBNoPlayData> m_data3 = new List<_DBNoPlayData>();
		private List<_DBNoPlayData> m_data4 = new List<_DBNoPlayData>();
		private List<_DBNoPlayData> m_data5 = new List<_DBNoPlayData>();
		private List<_DBNoPlayData> m_data6 = new List<_DBNoPlayData>();

		public _DBNoPlayDataServer() {
		}

		public static _DBNoPlayDataServer Deserialize(Stream stream) {
			_DBNoPlayDataServer instance = new _DBNoPlayDataServer();
			Deserialize(stream, instance);
			return instance;
		}

		public static _DBNoPlayDataServer DeserializeLengthDelimited(Stream stream) {
			_DBNoPlayDataServer instance = new _DBNoPlayDataServer();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static _DBNoPlayDataServer DeserializeLength(Stream stream, int length) {
			_DBNoPlayDataServer instance = new _DBNoPlayDataServer();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static _DBNoPlayDataServer Deserialize(byte[] buffer) {
			_DBNoPlayDataServer instance = new _DBNoPlayDataServer();
			using (MemoryStream ms = new MemoryStream(buffer)) {
				Deserialize((Stream)ms, instance);
			}
			return instance;
		}

		public static _DBNoPlayDataServer Deserialize(byte[] buffer, _DBNoPlayDataServer instance) {
			using (MemoryStream ms = new MemoryStream(buffer)) {
				Deserialize((Stream)ms, instance);
			}
			return instance;
		}

		/// <summary>
		/// ReadField calls Add without null checks, so every deserialize entry point runs this
		/// first. Replacing a null list goes through the setter, which also turns that list's has_
		/// flag true.
		/// </summary>
		private static void EnsureLists(_DBNoPlayDataServer instance) {
			if (instance.data1 == null) {
				instance.data1 = new List<_DBNoPlayData>();
			}
			if (instance.data2 == null) {
				instance.data2 = new List<_DBNoPlayData>();
			}
			if (instance.data3 == null) {
				instance.data3 = new List<_DBNoPlayData>();
			}
			if (instance.data4 == null) {
				instance.data4 = new List<_DBNoPlayData>();
			}
			if (instance.data5 == null) {
				instance.data5 = new List<_DBNoPlayData>();
			}
			if (instance.data6 == null) {
				instance.data6 = new List<_DBNoPlayData>();
			}
		}

		/// <summary>
		/// Tags 10, 18, 26, 34, 42 and 50 are fields 1 to 6 with wire type 2, each step of 8 being
		/// one field number. Returns false for any other byte so the caller falls back to generic
		/// key decoding and skipping.
		/// </summary>
		private static bool ReadField(Stream stream, int keyByte, _DBNoPlayDataServer instance) {
			switch (keyByte) {
			case 10:
				instance.data1.Add(_DBNoPlayData.DeserializeLengthDelimited(stream));
				return true;
			case 18:
				instance.data2.Add(_DBNoPlayData.DeserializeLengthDelimited(stream));
				return true;
			case 26:
				instance.data3.Add(_DBNoPlayData.DeserializeLengthDelimited(stream));
				return true;
			case 34:
				instance.data4.Add(_DBNoPlayData.DeserializeLengthDelimited(stream));
				return true;
			case 42:
				instance.data5.Add(_DBNoPlayData.DeserializeLengthDelimited(stream));
				return true;
			case 50:
				instance.data6.Add(_DBNoPlayData.DeserializeLengthDelimited(stream));
				return true;
			}
			return false;
		}

		/// <summary>
		/// Reads until end of stream, appending to the lists already on the instance rather than
		/// clearing them.
		/// </summary>
		public static _DBNoPlayDataServer Deserialize(Stream stream, _DBNoPlayDataServer instance) {
			EnsureLists(instance);
			while (true) {
				int keyByte = stream.ReadByte();
				if (keyByte == -1) {
					break;
				}
				if (ReadField(stream, keyByte, instance)) {
					continue;
				}
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0) {
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				}
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		public static _DBNoPlayDataServer DeserializeLengthDelimited(Stream stream, _DBNoPlayDataServer instance) {
			EnsureLists(instance);
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			return ReadUntil(stream, limit, instance);
		}

		public static _DBNoPlayDataServer DeserializeLength(Stream stream, int length, _DBNoPlayDataServer instance) {
			EnsureLists(instance);
			long limit = stream.Position + length;
			return ReadUntil(stream, limit, instance);
		}

		/// <summary>
		/// Limit rules match _DBNoPlayData.ReadUntil: landing exactly on limit ends the loop,
		/// overshooting throws InvalidOperationException and a premature end of stream throws
		/// EndOfStreamException.
		/// </summary>
		private static _DBNoPlayDataServer ReadUntil(Stream stream, long limit, _DBNoPlayDataServer instance) {
			while (true) {
				if (stream.Position >= limit) {
					if (stream.Position == limit) {
						break;
					}
					throw new global::System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1) {
					throw new EndOfStreamException();
				}
				if (ReadField(stream, keyByte, instance)) {
					continue;
				}
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0) {
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				}
				ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}

		/// <summary>
		/// The tag is the precomputed single-byte key for the list's field. Each record is framed
		/// as tag, varint length and body, using the same scratch-buffer approach as
		/// _NoPlayData_tf.Serialize.
		/// </summary>
		private static void WriteList(Stream stream, byte tag, List<_DBNoPlayData> list) {
			if (list == null) {
				return;
			}
			foreach (_DBNoPlayData item in list) {
				stream.WriteByte(tag);
				using (MemoryStream ms = new MemoryStream()) {
					_DBNoPlayData.Serialize(ms, item);
					uint length = (uint)ms.Length;
					ProtocolParser.WriteUInt32(stream, length);
					stream.Write(ms.GetBuffer(), 0, (int)length);
				}
			}
		}

		/// <summary>
		/// The lists are written in order data1 to data6. A reader sorts each record into the list
		/// matching its tag, so the order of records within one list is what carries across a round
		/// trip.
		/// </summary>
		public static void Serialize(Stream stream, _DBNoPlayDataServer instance) {
			WriteList(stream, (byte)10, instance.data1);
			WriteList(stream, (byte)18, instance.data2);
			WriteList(stream, (byte)26, instance.data3);
			WriteList(stream, (byte)34, instance.data4);
			WriteList(stream, (byte)42, instance.data5);
			WriteList(stream, (byte)50, instance.data6);
		}

		public static byte[] SerializeToBytes(_DBNoPlayDataServer instance) {
			using (MemoryStream ms = new MemoryStream()) {
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, _DBNoPlayDataServer instance) {
			byte[] bytes = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)bytes.Length);
			stream.Write(bytes, 0, bytes.Length);
		}

		/// <summary>
		/// Stays false after deserializing unless that list was null beforehand, because
		/// EnsureLists only calls the setter to replace a null list.
		/// </summary>
		public bool has_data1 {
			get { return m_isHave_data1; }
		}

		public List<_DBNoPlayData> data1 {
			get { return m_data1; }
			set {
				m_data1 = value;
				m_isHave_data1 = true;
			}
		}

		public bool has_data2 {
			get { return m_isHave_data2; }
		}

		public List<_DBNoPlayData> data2 {
			get { return m_data2; }
			set {
				m_data2 = value;
				m_isHave_data2 = true;
			}
		}

		public bool has_data3 {
			get { return m_isHave_data3; }
		}

		public List<_DBNoPlayData> data3 {
			get { return m_data3; }
			set {
				m_data3 = value;
				m_isHave_data3 = true;
			}
		}

		public bool has_data4 {
			get { return m_isHave_data4; }
		}

		public List<_DBNoPlayData> data4 {
			get { return m_data4; }
			set {
				m_data4 = value;
				m_isHave_data4 = true;
			}
		}

		public bool has_data5 {
			get { return m_isHave_data5; }
		}

		public List<_DBNoPlayData> data5 {
			get { return m_data5; }
			set {
				m_data5 = value;
				m_isHave_data5 = true;
			}
		}

		public bool has_data6 {
			get { return m_isHave_data6; }
		}

		public List<_DBNoPlayData> data6 {
			get { return m_data6; }
			set {
				m_data6 = value;
				m_isHave_data6 = true;
			}
		}
	}
}
