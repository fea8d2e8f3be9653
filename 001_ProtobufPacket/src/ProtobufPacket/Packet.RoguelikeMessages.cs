/*
 * Reads and writes four small message types in the protocol buffers wire format, using
 * SilentOrbit's ProtocolParser for varints, keys and skipping. Each class offers several
 * Deserialize entry points that all lead into one of three loops: read to end of stream, read up
 * to a varint length prefix, or read up to a caller-given length. Property setters mark a field as
 * present, and Serialize writes only present scalar fields, so presence and value travel together.
 * _RoguelikeBattleSave nests _RoguelikeBattleSaveRole entries as length-prefixed submessages, so
 * its reader and writer call into the role class's length-delimited methods.
 */
namespace ProtobufPacket
{
	/// <summary>
	/// Battle save message: field 1 is an integer id and field 2 is a repeated list of role
	/// entries, each embedded as its own length-prefixed submessage.
	/// </summary>
	[global::System.Serializable]
	public class _RoguelikeBattleSave
	{
		/// <summary>
		/// Holds field 1; stays 0 until a setter or a decoded key 8 assigns it.
		/// </summary>
		private int _EventId = default(int);
		/// <summary>
		/// Starts as an empty list, which decoding appends to; this initializer does not set
		/// m_isHave_RoleInfo.
		/// </summary>
		private System.Collections.Generic.List<_RoguelikeBattleSaveRole> _RoleInfo = new System.Collections.Generic.List<_RoguelikeBattleSaveRole>();
		/// <summary>
		/// Set by the EventId setter only and never cleared; Serialize consults it to decide
		/// whether to emit field 1, so an explicit 0 is still written.
		/// </summary>
		private bool m_isHave_EventId = false;
		/// <summary>
		/// Only the RoleInfo setter turns this on; Serialize ignores it and writes whatever entries
		/// the list holds.
		/// </summary>
		private bool m_isHave_RoleInfo = false;
		public _RoguelikeBattleSave()
		{
		}

		/// <summary>
		/// Fresh instance filled by the read-to-end loop, so the whole remaining stream is treated
		/// as one message.
		/// </summary>
		public static _RoguelikeBattleSave Deserialize(global::System.IO.Stream stream)
		{
			_RoguelikeBattleSave instance = new _RoguelikeBattleSave();
			Deserialize(stream, instance);
			return instance;
		}

		/// <summary>
		/// Expects a varint byte count before the message body, as written by
		/// SerializeLengthDelimited.
		/// </summary>
		public static _RoguelikeBattleSave DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			_RoguelikeBattleSave instance = new _RoguelikeBattleSave();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		/// <summary>
		/// For callers that already know the body size and have consumed any prefix themselves.
		/// </summary>
		public static _RoguelikeBattleSave DeserializeLength(global::System.IO.Stream stream, int length)
		{
			_RoguelikeBattleSave instance = new _RoguelikeBattleSave();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		/// <summary>
		/// Wraps the array in a MemoryStream, so the message spans the entire array.
		/// </summary>
		public static _RoguelikeBattleSave Deserialize(byte[] buffer)
		{
			_RoguelikeBattleSave instance = new _RoguelikeBattleSave();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Merges into an existing instance: fields absent from the buffer keep their earlier
		/// values and role entries are appended to the current list.
		/// </summary>
		public static _RoguelikeBattleSave Deserialize(byte[] buffer, _RoguelikeBattleSave instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Reads key bytes until ReadByte reports end of stream, so it must not be used for a
		/// message embedded in a larger stream. Key bytes follow the protobuf rule (field &lt;&lt;
		/// 3) | wire type: 8 is field 1 as varint and 18 is field 2 length-delimited.
		/// </summary>
		public static _RoguelikeBattleSave Deserialize(global::System.IO.Stream stream, _RoguelikeBattleSave instance)
		{
			// Restores a list if a caller assigned null; going through the setter also marks
			// RoleInfo as present.
			if(instance.RoleInfo == null)
				instance.RoleInfo = new System.Collections.Generic.List<_RoguelikeBattleSaveRole>();
			while (true)
			{
				// -1 means the stream is exhausted, which is the only normal exit from this loop.
				var tmp = stream.ReadByte();
				if (tmp == -1)
					break;
				switch (tmp)
				{
				// Any other key byte is decoded as a full key, which may span more bytes for field
				// numbers above 15, and its value is skipped so unknown fields do not stop
				// decoding.
				default:
					var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)tmp, stream);
					// Field number 0 is not valid in the wire format, so seeing it means the
					// reader has lost sync with the data.
					if(key.Field == 0)
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					// This break only leaves the switch; the loop then reads the next key just as
					// continue does.
					break;
				case 8:
					// The varint is read as 64 bits and truncated to int; in the default unchecked
					// context a value written from -1 as 0xFFFFFFFFFFFFFFFF comes back as -1.
					instance.EventId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 18:
					// Each occurrence of key 18 adds one role, reading the role's own length
					// prefix so the nested read stops at its end.
					instance.RoleInfo.Add(_RoguelikeBattleSaveRole.DeserializeLengthDelimited(stream));
					continue;
				}
			}
			
			return instance;
		}

		public static _RoguelikeBattleSave DeserializeLengthDelimited(global::System.IO.Stream stream, _RoguelikeBattleSave instance)
		{
			if(instance.RoleInfo == null)
				instance.RoleInfo = new System.Collections.Generic.List<_RoguelikeBattleSaveRole>();
			// The prefix is a byte count; adding the position after it gives an absolute end.
			// Example: a prefix of 6 that leaves Position at 10 gives limit 16. Needs a stream
			// whose Position is readable.
			long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				// Hitting end of data before the limit means the prefix promised more bytes than
				// exist.
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					default:
						var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						break;
					case 8:
						instance.EventId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						instance.RoleInfo.Add(_RoguelikeBattleSaveRole.DeserializeLengthDelimited(stream));
						continue;
				}
			}
			// A field whose value crossed the limit leaves Position beyond it, so this catches a
			// prefix shorter than the real body.
			if(stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
			return instance;
		}

		public static _RoguelikeBattleSave DeserializeLength(global::System.IO.Stream stream, int length, _RoguelikeBattleSave instance)
		{
			if(instance.RoleInfo == null)
				instance.RoleInfo = new System.Collections.Generic.List<_RoguelikeBattleSaveRole>();
			// Same bounded loop as the length-delimited reader, but the caller supplies the byte
			// count, e.g. Position 20 and length 5 give limit 25.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					default:
						var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						break;
					case 8:
						instance.EventId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 18:
						instance.RoleInfo.Add(_RoguelikeBattleSaveRole.DeserializeLengthDelimited(stream));
						continue;
				}
			}
			if(stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
			return instance;
		}
		/// <summary>
		/// Writes field 1 only when its presence flag is set, then one key-18 record per list
		/// entry; an empty or null list writes nothing for field 2.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, _RoguelikeBattleSave instance)
		{
			if(instance.has_EventId)
			{
				stream.WriteByte(8);
				// Casting a negative int to ulong sign-extends it, so -1 is written as a ten-byte
				// varint that reads back as -1 through the (int) cast.
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.EventId);
			}
			if(instance.RoleInfo != null)
			{
				foreach(var entryInstance in instance.RoleInfo)
				{
					stream.WriteByte(18);
					// The role is written to a scratch stream first because its size must be known
					// before the length prefix can be written.
					using(var ms = new global::System.IO.MemoryStream())
					{
						_RoguelikeBattleSaveRole.Serialize(ms, entryInstance);
						var size = ms.Length;
						SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)size);
						// GetBuffer returns the backing array, which may be longer than the data,
						// so the write is bounded by Length.
						stream.Write(ms.GetBuffer(), 0, (int)size);
					}
				}
			}
		}

		/// <summary>
		/// Produces the bare body without a length prefix, matching what the byte-array Deserialize
		/// overloads read.
		/// </summary>
		public static byte[] SerializeToBytes(_RoguelikeBattleSave instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(global::System.IO.Stream stream, _RoguelikeBattleSave instance)
		{
			// Serializes the whole body first so its exact length can precede it; pairs with
			// DeserializeLengthDelimited.
			byte[] buffer = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

		public int EventId
		{
			get { return _EventId; }
			// Any assignment, including of 0, marks the field present so Serialize will emit it.
			set
			{ 
				_EventId = value;
				m_isHave_EventId = true;
			}
		}
		public bool has_EventId
		{
			get { return m_isHave_EventId; }
		}
		public System.Collections.Generic.List<_RoguelikeBattleSaveRole> RoleInfo
		{
			get { return _RoleInfo; }
			// Assigning stores the caller's list reference, so later changes to that list show up
			// here.
			set 
			{ 
				_RoleInfo = value;
				m_isHave_RoleInfo = true;
			}
		}
		public bool has_RoleInfo
		{
			get { return m_isHave_RoleInfo; }
		}
	}

    /// <summary>
    /// Role entry inside a battle save: two varint integer fields, 1 and 2, with the same presence
    /// tracking as the other messages.
    /// </summary>
    [global::System.Serializable]
	public class _RoguelikeBattleSaveRole
	{
		private int _QueryId = default(int);
		private int _CurHP = default(int);
		private bool m_isHave_QueryId = false;
		private bool m_isHave_CurHP = false;
		public _RoguelikeBattleSaveRole()
		{
		}

		public static _RoguelikeBattleSaveRole Deserialize(global::System.IO.Stream stream)
		{
			_RoguelikeBattleSaveRole instance = new _RoguelikeBattleSaveRole();
			Deserialize(stream, instance);
			return instance;
		}

		public static _RoguelikeBattleSaveRole DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			_RoguelikeBattleSaveRole instance = new _RoguelikeBattleSaveRole();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static _RoguelikeBattleSaveRole DeserializeLength(global::System.IO.Stream stream, int length)
		{
			_RoguelikeBattleSaveRole instance = new _RoguelikeBattleSaveRole();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static _RoguelikeBattleSaveRole Deserialize(byte[] buffer)
		{
			_RoguelikeBattleSaveRole instance = new _RoguelikeBattleSaveRole();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static _RoguelikeBattleSaveRole Deserialize(byte[] buffer, _RoguelikeBattleSaveRole instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Read-to-end loop with key 8 for field 1 and key 16 for field 2, both varints; a repeated
		/// key simply overwrites the earlier value.
		/// </summary>
		public static _RoguelikeBattleSaveRole Deserialize(global::System.IO.Stream stream, _RoguelikeBattleSaveRole instance)
		{
			while (true)
			{
				var tmp = stream.ReadByte();
				if (tmp == -1)
					break;
				switch (tmp)
				{
				default:
					var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)tmp, stream);
					if(key.Field == 0)
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					break;
				case 8:
					instance.QueryId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 16:
					instance.CurHP = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				}
			}
			
			return instance;
		}

		/// <summary>
		/// Called by the battle save reader for each key-18 entry; the limit keeps this role from
		/// consuming bytes that belong to the next field of the parent.
		/// </summary>
		public static _RoguelikeBattleSaveRole DeserializeLengthDelimited(global::System.IO.Stream stream, _RoguelikeBattleSaveRole instance)
		{
			long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					default:
						var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						break;
					case 8:
						instance.QueryId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.CurHP = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
				}
			}
			if(stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
			return instance;
		}

		public static _RoguelikeBattleSaveRole DeserializeLength(global::System.IO.Stream stream, int length, _RoguelikeBattleSaveRole instance)
		{
			// The caller must already have positioned the stream at the body start; length counts
			// body bytes only.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					default:
						var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						break;
					case 8:
						instance.QueryId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.CurHP = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
				}
			}
			if(stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
			return instance;
		}
		/// <summary>
		/// Emits key 8 then key 16 for present fields only, so a role with neither set serializes
		/// to zero bytes, which the battle save still wraps with a prefix of 0.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, _RoguelikeBattleSaveRole instance)
		{
			if(instance.has_QueryId)
			{
				stream.WriteByte(8);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.QueryId);
			}
			if(instance.has_CurHP)
			{
				stream.WriteByte(16);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.CurHP);
			}
		}

		public static byte[] SerializeToBytes(_RoguelikeBattleSaveRole instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(global::System.IO.Stream stream, _RoguelikeBattleSaveRole instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

		public int QueryId
		{
			get { return _QueryId; }
			set
			{ 
				_QueryId = value;
				m_isHave_QueryId = true;
			}
		}
		public bool has_QueryId
		{
			get { return m_isHave_QueryId; }
		}
		public int CurHP
		{
			get { return _CurHP; }
			// Decoding key 16 also goes through this setter, so a decoded role reports has_CurHP
			// as true.
			set
			{ 
				_CurHP = value;
				m_isHave_CurHP = true;
			}
		}
		public bool has_CurHP
		{
			get { return m_isHave_CurHP; }
		}
	}
	
	/// <summary>
	/// Drop message with two varint integer fields, 1 and 2, coded exactly like the role entry but
	/// as a separate type with its own accessors.
	/// </summary>
	[global::System.Serializable]
	public class _RoguelikeDrop
	{
		private int _DropType = default(int);
		private int _DropValue = default(int);
		private bool m_isHave_DropType = false;
		private bool m_isHave_DropValue = false;
		public _RoguelikeDrop()
		{
		}

		public static _RoguelikeDrop Deserialize(global::System.IO.Stream stream)
		{
			_RoguelikeDrop instance = new _RoguelikeDrop();
			Deserialize(stream, instance);
			return instance;
		}

		public static _RoguelikeDrop DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			_RoguelikeDrop instance = new _RoguelikeDrop();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static _RoguelikeDrop DeserializeLength(global::System.IO.Stream stream, int length)
		{
			_RoguelikeDrop instance = new _RoguelikeDrop();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static _RoguelikeDrop Deserialize(byte[] buffer)
		{
			_RoguelikeDrop instance = new _RoguelikeDrop();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static _RoguelikeDrop Deserialize(byte[] buffer, _RoguelikeDrop instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Same read-to-end loop; an empty stream returns the instance unchanged with both presence
		/// flags still false.
		/// </summary>
		public static _RoguelikeDrop Deserialize(global::System.IO.Stream stream, _RoguelikeDrop instance)
		{
			while (true)
			{
				var tmp = stream.ReadByte();
				if (tmp == -1)
					break;
				switch (tmp)
				{
				default:
					var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)tmp, stream);
					if(key.Field == 0)
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					break;
				case 8:
					instance.DropType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				case 16:
					instance.DropValue = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				}
			}
			
			return instance;
		}

		public static _RoguelikeDrop DeserializeLengthDelimited(global::System.IO.Stream stream, _RoguelikeDrop instance)
		{
			// Example: bytes 02 08 05 give a prefix of 2 and Position 1 after it, so limit 3; key
			// 8 then sets DropType to 5 and the loop ends exactly at the limit.
			long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					default:
						var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						break;
					case 8:
						instance.DropType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.DropValue = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
				}
			}
			if(stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
			return instance;
		}

		public static _RoguelikeDrop DeserializeLength(global::System.IO.Stream stream, int length, _RoguelikeDrop instance)
		{
			// A length of 0 makes the limit equal to Position, so nothing is read and the instance
			// comes back unchanged.
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					default:
						var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						break;
					case 8:
						instance.DropType = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.DropValue = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
				}
			}
			if(stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
			return instance;
		}
		/// <summary>
		/// Writes nothing when neither field has been set, giving an empty body.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, _RoguelikeDrop instance)
		{
			if(instance.has_DropType)
			{
				stream.WriteByte(8);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.DropType);
			}
			if(instance.has_DropValue)
			{
				stream.WriteByte(16);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.DropValue);
			}
		}

		public static byte[] SerializeToBytes(_RoguelikeDrop instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(global::System.IO.Stream stream, _RoguelikeDrop instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

		public int DropType
		{
			get { return _DropType; }
			// As with the role, any assigned value, 0 included, counts as present.
			set
			{ 
				_DropType = value;
				m_isHave_DropType = true;
			}
		}
		public bool has_DropType
		{
			get { return m_isHave_DropType; }
		}
		public int DropValue
		{
			get { return _DropValue; }
			set
			{ 
				_DropValue = value;
				m_isHave_DropValue = true;
			}
		}
		public bool has_DropValue
		{
			get { return m_isHave_DropValue; }
		}
	}

	
	/// <summary>
	/// Move request carrying a single varint integer field 1; its readers and writer are the
	/// single-field case of the same pattern.
	/// </summary>
	[global::System.Serializable]
	public class CG_ROGUELIKE_MOVE
	{
		private int _EventId = default(int);
		private bool m_isHave_EventId = false;
		public CG_ROGUELIKE_MOVE()
		{
		}

		public static CG_ROGUELIKE_MOVE Deserialize(global::System.IO.Stream stream)
		{
			CG_ROGUELIKE_MOVE instance = new CG_ROGUELIKE_MOVE();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_ROGUELIKE_MOVE DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			CG_ROGUELIKE_MOVE instance = new CG_ROGUELIKE_MOVE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_ROGUELIKE_MOVE DeserializeLength(global::System.IO.Stream stream, int length)
		{
			CG_ROGUELIKE_MOVE instance = new CG_ROGUELIKE_MOVE();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CG_ROGUELIKE_MOVE Deserialize(byte[] buffer)
		{
			CG_ROGUELIKE_MOVE instance = new CG_ROGUELIKE_MOVE();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_ROGUELIKE_MOVE Deserialize(byte[] buffer, CG_ROGUELIKE_MOVE instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Keys 16, 18 and any other byte than 8 fall to the default branch and are skipped.
		/// </summary>
		public static CG_ROGUELIKE_MOVE Deserialize(global::System.IO.Stream stream, CG_ROGUELIKE_MOVE instance)
		{
			while (true)
			{
				var tmp = stream.ReadByte();
				if (tmp == -1)
					break;
				switch (tmp)
				{
				default:
					var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)tmp, stream);
					if(key.Field == 0)
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					break;
				case 8:
					instance.EventId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
				}
			}
			
			return instance;
		}

		/// <summary>
		/// Only keys inside the prefixed range are read; bytes after the limit are left for the
		/// caller.
		/// </summary>
		public static CG_ROGUELIKE_MOVE DeserializeLengthDelimited(global::System.IO.Stream stream, CG_ROGUELIKE_MOVE instance)
		{
			long limit = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					default:
						var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						break;
					case 8:
						instance.EventId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
				}
			}
			if(stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
			return instance;
		}

		public static CG_ROGUELIKE_MOVE DeserializeLength(global::System.IO.Stream stream, int length, CG_ROGUELIKE_MOVE instance)
		{
			long limit = stream.Position + length;
			while (stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					default:
						var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
						if(key.Field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
						break;
					case 8:
						instance.EventId = (int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
						continue;
				}
			}
			if(stream.Position != limit)
				throw new global::System.InvalidOperationException("Read past max limit");
			return instance;
		}
		/// <summary>
		/// If EventId was never assigned, the message body is empty.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, CG_ROGUELIKE_MOVE instance)
		{
			if(instance.has_EventId)
			{
				stream.WriteByte(8);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.EventId);
			}
		}

		public static byte[] SerializeToBytes(CG_ROGUELIKE_MOVE instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Output is the varint length followed by the body, e.g. EventId 3 gives bytes 02 08 03.
		/// </summary>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_ROGUELIKE_MOVE instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

		public int EventId
		{
			get { return _EventId; }
			set
			{ 
				_EventId = value;
				m_isHave_EventId = true;
			}
		}
		/// <summary>
		/// Reports whether EventId has been assigned on this instance, whether by a caller or by
		/// decoding key 8.
		/// </summary>
		public bool has_EventId
		{
			get { return m_isHave_EventId; }
		}
	}
}
