/*
 * Four protocol buffer message classes for celebration data, each with the same set of static read
 * and write methods built on ProtocolParser. Every reader is a loop that takes one key byte,
 * matches the key bytes this message knows, and hands any other key to ProtocolParser.ReadKey and
 * SkipKey. The three stream readers differ only in where they stop: at end of stream, at a length
 * prefix read first, or at a length the caller passes. Each property setter also sets a has_ flag,
 * and Serialize uses that flag to decide whether a scalar is written. GC_SYNC_CELEBRATION holds a
 * _CelebrationFamily and a _DBCelebrationSelf as nested length-prefixed messages and reads and
 * writes them through those types' own methods.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;
namespace ProtobufPacket {
	#region Messages

	/// <summary>
	/// Message with two repeated varint fields (1 and 2) and two single int fields (3 and 4). Each
	/// value sits behind a property whose setter also marks the value as present.
	/// </summary>
	[System.Serializable]
	public class _CelebrationFamily {
		/// <summary>
		/// Set only by the RedBagIds setter. The field initializer below does not set it, so a new
		/// instance has an empty, non-null list while has_RedBagIds is still false.
		/// </summary>
		private bool m_isHave_RedBagIds;
		private List<int> m_RedBagIds = new List<int>();
		private bool m_isHave_RedBagCreateTime;
		private List<long> m_RedBagCreateTime = new List<long>();
		private bool m_isHave_CollectionCount;
		private int m_CollectionCount;
		private bool m_isHave_Id;
		private int m_Id;
			
		public _CelebrationFamily() {
		}

		/// <summary>
		/// Reads until the stream ends, so the stream must hold exactly this one message and no
		/// bytes after it.
		/// </summary>
		public static _CelebrationFamily Deserialize(Stream stream) {
			_CelebrationFamily instance = new _CelebrationFamily();
			Deserialize(stream, instance);
			return instance;
		}

		/// <summary>
		/// Reads a varint length prefix first and stops at the end it marks, so more data may
		/// follow in the stream.
		/// </summary>
		public static _CelebrationFamily DeserializeLengthDelimited(Stream stream) {
			_CelebrationFamily instance = new _CelebrationFamily();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		/// <summary>
		/// The caller gives the body length, and no prefix is read.
		/// </summary>
		public static _CelebrationFamily DeserializeLength(Stream stream, int length) {
			_CelebrationFamily instance = new _CelebrationFamily();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static _CelebrationFamily Deserialize(byte[] buffer) {
			_CelebrationFamily instance = new _CelebrationFamily();
			using (MemoryStream ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reads into an existing instance, so the data is merged: list items are appended after
		/// any already there, and scalars are overwritten.
		/// </summary>
		public static _CelebrationFamily Deserialize(byte[] buffer, _CelebrationFamily instance) {
			using (MemoryStream ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// The lists can be null only if a caller assigned null. Putting a new list back goes
		/// through the setter and so also sets the has_ flag.
		/// </summary>
		public static _CelebrationFamily Deserialize(Stream stream, _CelebrationFamily instance) {
			if (instance.RedBagIds == null)
				instance.RedBagIds = new List<int>();
			if (instance.RedBagCreateTime == null)
				instance.RedBagCreateTime = new List<long>();
			while (true)
			{
				// Each key is (field << 3) | wire type. For fields 1 to 15 the key fits in one
				// byte, which is why a single byte can be matched here.
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					// Key 8 is field 1 with wire type 0 (varint). Each occurrence appends one
					// element. Key 10 (field 1, wire type 2) is not matched and goes to the
					// default branch.
					case 8:
					// Casting to int keeps the low 32 bits. A negative value written as a
					// sign-extended 64-bit varint therefore reads back unchanged: -1 arrives as
					// 0xFFFFFFFFFFFFFFFF and becomes -1.
					instance.RedBagIds.Add((int)ProtocolParser.ReadUInt64(stream));
					continue;
					case 16:
					instance.RedBagCreateTime.Add((long)ProtocolParser.ReadUInt64(stream));
					continue;
					case 24:
					// Scalar fields are overwritten, so if key 24 appears twice the last value
					// wins.
					instance.CollectionCount = (int)ProtocolParser.ReadUInt64(stream);
					continue;
					case 32:
					instance.Id = (int)ProtocolParser.ReadUInt64(stream);
					continue;
					default:
					// ReadKey decodes the whole key starting from this byte, reading more bytes
					// for keys longer than one byte. SkipKey then discards the value according to
					// its wire type, so unknown fields are passed over. Field number 0 is never
					// valid and means the reader is out of step with the data.
					var key = ProtocolParser.ReadKey((byte)keyByte, stream);
					if (key.Field == 0)
						throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					// This break leaves only the switch. The loop goes on to the next key, the
					// same as continue.
					break;
				}
			}
					
			return instance;
		}

		public static _CelebrationFamily DeserializeLengthDelimited(Stream stream, _CelebrationFamily instance) {
			if (instance.RedBagIds == null)
				instance.RedBagIds = new List<int>();
			if (instance.RedBagCreateTime == null)
				instance.RedBagCreateTime = new List<long>();
			// The prefix is a relative length, and adding the current position turns it into an
			// absolute end offset. Example: a prefix of 5 read when the position is then 10 gives
			// a limit of 15. The stream must report Position.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				// Inside a message of known length, the stream ending before the limit is an
				// error, not a normal finish.
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
					instance.RedBagIds.Add((int)ProtocolParser.ReadUInt64(stream));
					continue;
					case 16:
					instance.RedBagCreateTime.Add((long)ProtocolParser.ReadUInt64(stream));
					continue;
					case 24:
					instance.CollectionCount = (int)ProtocolParser.ReadUInt64(stream);
					continue;
					case 32:
					instance.Id = (int)ProtocolParser.ReadUInt64(stream);
					continue;
					default:
					var key = ProtocolParser.ReadKey((byte)keyByte, stream);
					if (key.Field == 0)
						throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					break;
				}
			}
			// The loop stops once Position reaches or passes the limit. Passing it means the last
			// value ran beyond the declared length, for example a varint ending at 17 when the
			// limit is 15.
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
					
			return instance;
		}

		public static _CelebrationFamily DeserializeLength(Stream stream, int length, _CelebrationFamily instance) {
			if (instance.RedBagIds == null)
				instance.RedBagIds = new List<int>();
			if (instance.RedBagCreateTime == null)
				instance.RedBagCreateTime = new List<long>();
			// No prefix is read. A length of 0 gives a limit equal to the current position, so the
			// loop is skipped and the instance comes back unchanged.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
					instance.RedBagIds.Add((int)ProtocolParser.ReadUInt64(stream));
					continue;
					case 16:
					instance.RedBagCreateTime.Add((long)ProtocolParser.ReadUInt64(stream));
					continue;
					case 24:
					instance.CollectionCount = (int)ProtocolParser.ReadUInt64(stream);
					continue;
					case 32:
					instance.Id = (int)ProtocolParser.ReadUInt64(stream);
					continue;
					default:
					var key = ProtocolParser.ReadKey((byte)keyByte, stream);
					if (key.Field == 0)
						throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					break;
				}
			}
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
					
			return instance;
		}

		/// <summary>
		/// Fields are written in field-number order. A list is written whenever it is non-null,
		/// whatever its has_ flag says, with a key byte before every element. An empty list writes
		/// nothing.
		/// </summary>
		public static void Serialize(Stream stream, _CelebrationFamily instance) {
			if (instance.RedBagIds != null)
			{
				foreach (int param_item in instance.RedBagIds)
				{
					stream.WriteByte((byte)8);
					// A negative int cast to ulong is sign-extended, so -1 becomes
					// 0xFFFFFFFFFFFFFFFF and takes ten varint bytes.
					ProtocolParser.WriteUInt64(stream, (ulong)param_item);
				}
			}
			if (instance.RedBagCreateTime != null)
			{
				foreach (long param_item in instance.RedBagCreateTime)
				{
					stream.WriteByte((byte)16);
					ProtocolParser.WriteUInt64(stream, (ulong)param_item);
				}
			}
			// The presence flag decides, not the value. A CollectionCount explicitly set to 0 is
			// written as bytes 24 and 0, while one never set is left out.
			if (instance.has_CollectionCount) {
				stream.WriteByte((byte)24);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.CollectionCount);
			}
			if (instance.has_Id) {
				stream.WriteByte((byte)32);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.Id);
			}
		}
			
		public static byte[] SerializeToBytes(_CelebrationFamily instance) {
			using (MemoryStream ms = new MemoryStream())
			{
				Serialize(ms, instance);
				// ToArray returns only the bytes written, not the stream's spare capacity.
				return ms.ToArray();
			}
		}

		/// <summary>
		/// The whole body is built first so its length is known before the prefix goes out.
		/// Example: a 3-byte body is written as 03 followed by those 3 bytes, which
		/// DeserializeLengthDelimited reads back.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, _CelebrationFamily instance) {
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

		public bool has_RedBagIds {
			get { return this.m_isHave_RedBagIds; }
		}
		/// <summary>
		/// The setter marks the field present even when given null. Serialize still checks for null
		/// before writing.
		/// </summary>
		public List<int> RedBagIds {
			get { return m_RedBagIds; }
			set {
				m_RedBagIds = value;
				this.m_isHave_RedBagIds = true;
			}
		}
		
		public bool has_RedBagCreateTime {
			get { return this.m_isHave_RedBagCreateTime; }
		}
		public List<long> RedBagCreateTime {
			get { return m_RedBagCreateTime; }
			set {
				m_RedBagCreateTime = value;
				this.m_isHave_RedBagCreateTime = true;
			}
		}
		
		public bool has_CollectionCount {
			get { return this.m_isHave_CollectionCount; }
		}
		public int CollectionCount {
			get { return m_CollectionCount; }
			set {
				m_CollectionCount = value;
				this.m_isHave_CollectionCount = true;
			}
		}
		
		public bool has_Id {
			get { return this.m_isHave_Id; }
		}
		public int Id {
			get { return m_Id; }
			set {
				m_Id = value;
				this.m_isHave_Id = true;
			}
		}
		
	}
		
	/// <summary>
	/// Message with two embedded messages: field 1 (key 10) and field 2 (key 18), both wire type 2,
	/// each written as a length prefix followed by the body.
	/// </summary>
	[System.Serializable]
	public class GC_SYNC_CELEBRATION {
		private bool m_isHave_infoSelf;
		private _DBCelebrationSelf m_infoSelf;
		private bool m_isHave_infoFamily;
		private _CelebrationFamily m_infoFamily;
			
		public GC_SYNC_CELEBRATION() {
		}

		public static GC_SYNC_CELEBRATION Deserialize(Stream stream) {
			GC_SYNC_CELEBRATION instance = new GC_SYNC_CELEBRATION();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_SYNC_CELEBRATION DeserializeLengthDelimited(Stream stream) {
			GC_SYNC_CELEBRATION instance = new GC_SYNC_CELEBRATION();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_SYNC_CELEBRATION DeserializeLength(Stream stream, int length) {
			GC_SYNC_CELEBRATION instance = new GC_SYNC_CELEBRATION();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GC_SYNC_CELEBRATION Deserialize(byte[] buffer) {
			GC_SYNC_CELEBRATION instance = new GC_SYNC_CELEBRATION();
			using (MemoryStream ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_SYNC_CELEBRATION Deserialize(byte[] buffer, GC_SYNC_CELEBRATION instance) {
			using (MemoryStream ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reads until the stream ends. Nested messages are read with their own length-delimited
		/// readers, which consume the inner prefix and leave the shared stream at the next outer
		/// key.
		/// </summary>
		public static GC_SYNC_CELEBRATION Deserialize(Stream stream, GC_SYNC_CELEBRATION instance) {
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					// Key 10 is (1 << 3) | 2. A first occurrence creates infoSelf. A later
					// occurrence merges into the existing object instead of replacing it, so for
					// _CelebrationFamily list items add up across occurrences.
					case 10:
					if (instance.infoSelf == null)
						instance.infoSelf = _DBCelebrationSelf.DeserializeLengthDelimited(stream);
					else
						_DBCelebrationSelf.DeserializeLengthDelimited(stream, instance.infoSelf);
					continue;
					case 18:
					// Key 18 is field 2, wire type 2. It follows the same create-or-merge rule for
					// infoFamily.
					if (instance.infoFamily == null)
						instance.infoFamily = _CelebrationFamily.DeserializeLengthDelimited(stream);
					else
						_CelebrationFamily.DeserializeLengthDelimited(stream, instance.infoFamily);
					continue;
					default:
					var key = ProtocolParser.ReadKey((byte)keyByte, stream);
					if (key.Field == 0)
						throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					break;
				}
			}
					
			return instance;
		}

		public static GC_SYNC_CELEBRATION DeserializeLengthDelimited(Stream stream, GC_SYNC_CELEBRATION instance) {
			// The limit is worked out as in _CelebrationFamily. Nested reads advance the same
			// stream, so the outer loop sees a Position that already moved past each inner body.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 10:
					if (instance.infoSelf == null)
						instance.infoSelf = _DBCelebrationSelf.DeserializeLengthDelimited(stream);
					else
						_DBCelebrationSelf.DeserializeLengthDelimited(stream, instance.infoSelf);
					continue;
					case 18:
					if (instance.infoFamily == null)
						instance.infoFamily = _CelebrationFamily.DeserializeLengthDelimited(stream);
					else
						_CelebrationFamily.DeserializeLengthDelimited(stream, instance.infoFamily);
					continue;
					default:
					var key = ProtocolParser.ReadKey((byte)keyByte, stream);
					if (key.Field == 0)
						throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					break;
				}
			}
			// A nested body whose own prefix reaches past the outer limit ends up here, after the
			// inner read has finished.
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
					
			return instance;
		}

		public static GC_SYNC_CELEBRATION DeserializeLength(Stream stream, int length, GC_SYNC_CELEBRATION instance) {
			// The caller gives the outer length, and nested bodies still carry their own prefixes.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 10:
					if (instance.infoSelf == null)
						instance.infoSelf = _DBCelebrationSelf.DeserializeLengthDelimited(stream);
					else
						_DBCelebrationSelf.DeserializeLengthDelimited(stream, instance.infoSelf);
					continue;
					case 18:
					if (instance.infoFamily == null)
						instance.infoFamily = _CelebrationFamily.DeserializeLengthDelimited(stream);
					else
						_CelebrationFamily.DeserializeLengthDelimited(stream, instance.infoFamily);
					continue;
					default:
					var key = ProtocolParser.ReadKey((byte)keyByte, stream);
					if (key.Field == 0)
						throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					break;
				}
			}
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
					
			return instance;
		}

		/// <summary>
		/// Embedded messages are written when non-null. Their has_ flags play no part here.
		/// </summary>
		public static void Serialize(Stream stream, GC_SYNC_CELEBRATION instance) {
			if (instance.infoSelf != null) {
				stream.WriteByte((byte)10);
				// The body is written to a temporary stream first, because protobuf puts the
				// length ahead of the bytes it covers.
				using (var ms = new MemoryStream())
				{
					_DBCelebrationSelf.Serialize(ms, instance.infoSelf);
					uint length = (uint)ms.Length;
					ProtocolParser.WriteUInt32(stream, length);
					// GetBuffer returns the internal array, which can be longer than the data
					// written, so exactly length bytes are copied out. This skips the copy that
					// ToArray would make.
					stream.Write(ms.GetBuffer(), 0, (int)length);
				}
			}
			if (instance.infoFamily != null) {
				stream.WriteByte((byte)18);
				using (var ms = new MemoryStream())
				{
					_CelebrationFamily.Serialize(ms, instance.infoFamily);
					uint length = (uint)ms.Length;
					ProtocolParser.WriteUInt32(stream, length);
					stream.Write(ms.GetBuffer(), 0, (int)length);
				}
			}
		}
			
		public static byte[] SerializeToBytes(GC_SYNC_CELEBRATION instance) {
			using (MemoryStream ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, GC_SYNC_CELEBRATION instance) {
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

		public bool has_infoSelf {
			get { return this.m_isHave_infoSelf; }
		}
		public _DBCelebrationSelf infoSelf {
			get { return m_infoSelf; }
			set {
				m_infoSelf = value;
				this.m_isHave_infoSelf = true;
			}
		}
		
		public bool has_infoFamily {
			get { return this.m_isHave_infoFamily; }
		}
		public _CelebrationFamily infoFamily {
			get { return m_infoFamily; }
			set {
				m_infoFamily = value;
				this.m_isHave_infoFamily = true;
			}
		}
		
	}
		
	/// <summary>
	/// Message with one int field, field 1, sent as a varint under key 8.
	/// </summary>
	[System.Serializable]
	public class CG_CELEBRATION_REDBAG {
		private bool m_isHave_Id;
		private int m_Id;
			
		public CG_CELEBRATION_REDBAG() {
		}

		public static CG_CELEBRATION_REDBAG Deserialize(Stream stream) {
			CG_CELEBRATION_REDBAG instance = new CG_CELEBRATION_REDBAG();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_CELEBRATION_REDBAG DeserializeLengthDelimited(Stream stream) {
			CG_CELEBRATION_REDBAG instance = new CG_CELEBRATION_REDBAG();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_CELEBRATION_REDBAG DeserializeLength(Stream stream, int length) {
			CG_CELEBRATION_REDBAG instance = new CG_CELEBRATION_REDBAG();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CG_CELEBRATION_REDBAG Deserialize(byte[] buffer) {
			CG_CELEBRATION_REDBAG instance = new CG_CELEBRATION_REDBAG();
			using (MemoryStream ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_CELEBRATION_REDBAG Deserialize(byte[] buffer, CG_CELEBRATION_REDBAG instance) {
			using (MemoryStream ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reads until the stream ends. If key 8 appears more than once, the last value wins.
		/// </summary>
		public static CG_CELEBRATION_REDBAG Deserialize(Stream stream, CG_CELEBRATION_REDBAG instance) {
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					case 8:
					instance.Id = (int)ProtocolParser.ReadUInt64(stream);
					continue;
					default:
					var key = ProtocolParser.ReadKey((byte)keyByte, stream);
					if (key.Field == 0)
						throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					break;
				}
			}
					
			return instance;
		}

		public static CG_CELEBRATION_REDBAG DeserializeLengthDelimited(Stream stream, CG_CELEBRATION_REDBAG instance) {
			// Absolute end offset: prefix length plus the position right after the prefix.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
					instance.Id = (int)ProtocolParser.ReadUInt64(stream);
					continue;
					default:
					var key = ProtocolParser.ReadKey((byte)keyByte, stream);
					if (key.Field == 0)
						throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					break;
				}
			}
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
					
			return instance;
		}

		public static CG_CELEBRATION_REDBAG DeserializeLength(Stream stream, int length, CG_CELEBRATION_REDBAG instance) {
			// A length of 0 leaves the instance untouched and has_Id unchanged.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
					instance.Id = (int)ProtocolParser.ReadUInt64(stream);
					continue;
					default:
					var key = ProtocolParser.ReadKey((byte)keyByte, stream);
					if (key.Field == 0)
						throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					break;
				}
			}
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
					
			return instance;
		}

		/// <summary>
		/// Id is written only after it has been assigned. An instance never given an Id serializes
		/// to zero bytes, and reading those bytes back gives an instance with has_Id false.
		/// </summary>
		public static void Serialize(Stream stream, CG_CELEBRATION_REDBAG instance) {
			if (instance.has_Id) {
				stream.WriteByte((byte)8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.Id);
			}
		}
			
		public static byte[] SerializeToBytes(CG_CELEBRATION_REDBAG instance) {
			using (MemoryStream ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, CG_CELEBRATION_REDBAG instance) {
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			// Length prefix first, then the body, which is the layout DeserializeLengthDelimited
			// expects.
			stream.Write(buffer, 0, buffer.Length);
		}

		public bool has_Id {
			get { return this.m_isHave_Id; }
		}
		public int Id {
			get { return m_Id; }
			set {
				m_Id = value;
				// Assigning any value, 0 included, marks Id present, so it will be written.
				this.m_isHave_Id = true;
			}
		}
		
	}
		
	/// <summary>
	/// Same wire layout as CG_CELEBRATION_REDBAG: one int in field 1 under key 8. Nothing in the
	/// bytes tells the two messages apart.
	/// </summary>
	[System.Serializable]
	public class CG_CELEBRATION_SELF_AWARD {
		private bool m_isHave_Id;
		private int m_Id;
			
		public CG_CELEBRATION_SELF_AWARD() {
		}

		public static CG_CELEBRATION_SELF_AWARD Deserialize(Stream stream) {
			CG_CELEBRATION_SELF_AWARD instance = new CG_CELEBRATION_SELF_AWARD();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_CELEBRATION_SELF_AWARD DeserializeLengthDelimited(Stream stream) {
			CG_CELEBRATION_SELF_AWARD instance = new CG_CELEBRATION_SELF_AWARD();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_CELEBRATION_SELF_AWARD DeserializeLength(Stream stream, int length) {
			CG_CELEBRATION_SELF_AWARD instance = new CG_CELEBRATION_SELF_AWARD();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CG_CELEBRATION_SELF_AWARD Deserialize(byte[] buffer) {
			CG_CELEBRATION_SELF_AWARD instance = new CG_CELEBRATION_SELF_AWARD();
			using (MemoryStream ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_CELEBRATION_SELF_AWARD Deserialize(byte[] buffer, CG_CELEBRATION_SELF_AWARD instance) {
			using (MemoryStream ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reads until the stream ends. Unknown keys are skipped, and a repeated key 8 overwrites
		/// Id.
		/// </summary>
		public static CG_CELEBRATION_SELF_AWARD Deserialize(Stream stream, CG_CELEBRATION_SELF_AWARD instance) {
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					case 8:
					instance.Id = (int)ProtocolParser.ReadUInt64(stream);
					continue;
					default:
					var key = ProtocolParser.ReadKey((byte)keyByte, stream);
					if (key.Field == 0)
						throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					break;
				}
			}
					
			return instance;
		}

		public static CG_CELEBRATION_SELF_AWARD DeserializeLengthDelimited(Stream stream, CG_CELEBRATION_SELF_AWARD instance) {
			// Adding the position after the prefix turns the relative length into the absolute
			// offset where the loop stops.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
					instance.Id = (int)ProtocolParser.ReadUInt64(stream);
					continue;
					default:
					var key = ProtocolParser.ReadKey((byte)keyByte, stream);
					if (key.Field == 0)
						throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					break;
				}
			}
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
					
			return instance;
		}

		public static CG_CELEBRATION_SELF_AWARD DeserializeLength(Stream stream, int length, CG_CELEBRATION_SELF_AWARD instance) {
			// The caller gives the length, and the check after the loop fails if the last value
			// ran past it.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
					instance.Id = (int)ProtocolParser.ReadUInt64(stream);
					continue;
					default:
					var key = ProtocolParser.ReadKey((byte)keyByte, stream);
					if (key.Field == 0)
						throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
					ProtocolParser.SkipKey(stream, key);
					break;
				}
			}
			if (stream.Position != limit)
				throw new System.InvalidOperationException("Read past max limit");
					
			return instance;
		}

		/// <summary>
		/// Writes nothing unless Id was set, so an empty instance serializes to an empty body.
		/// </summary>
		public static void Serialize(Stream stream, CG_CELEBRATION_SELF_AWARD instance) {
			if (instance.has_Id) {
				stream.WriteByte((byte)8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.Id);
			}
		}
			
		public static byte[] SerializeToBytes(CG_CELEBRATION_SELF_AWARD instance) {
			using (MemoryStream ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// The body is built first so its byte count can be written as the varint prefix.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CG_CELEBRATION_SELF_AWARD instance) {
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

		public bool has_Id {
			get { return this.m_isHave_Id; }
		}
		/// <summary>
		/// The setter always sets the flag, and only a new instance has has_Id false.
		/// </summary>
		public int Id {
			get { return m_Id; }
			set {
				m_Id = value;
				this.m_isHave_Id = true;
			}
		}
		
	}
		
	#endregion
	

}
