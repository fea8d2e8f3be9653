/*
 * Four message classes encode themselves to, and decode themselves from, the protocol buffers wire
 * format using the SilentOrbit ProtocolParser helpers. Each class has several Deserialize entry
 * points, and each of them ends in one of three loops: read to the end of the stream, read a
 * varint length prefix and then that many bytes, or read a byte count given by the caller. Each
 * loop matches known single-byte keys and skips all other keys. Serialize writes a number field
 * only when its has_ flag is set, and writes the nested messages in _DBCSRankRoutine only when
 * they are non-null. Every property setter raises its has_ flag, so both decoding and caller code
 * mark a field as present for the next Serialize.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket 
{
	/// <summary>
	/// Holds up to four fields: nested messages at fields 1 and 2 and varint numbers at fields 3
	/// and 4. Decoding into an instance that already holds nested messages merges into them instead
	/// of replacing them.
	/// </summary>
	[global::System.Serializable]
	public class _DBCSRankRoutine
	{
		
		public _DBCSRankRoutine() {} 
		
	
		/// <summary>
		/// Reads until the stream ends, so the stream must hold exactly one message; any trailing
		/// bytes would be parsed as more fields of this one.
		/// </summary>
		public static _DBCSRankRoutine Deserialize(Stream stream) 
		{ 
			_DBCSRankRoutine instance = new _DBCSRankRoutine();
			Deserialize(stream, instance); 
			return instance; 
		} 
		
		/// <summary>
		/// Expects a varint byte count in front of the message, the framing that
		/// SerializeLengthDelimited writes.
		/// </summary>
		public static _DBCSRankRoutine DeserializeLengthDelimited(Stream stream)
		{
			_DBCSRankRoutine instance = new _DBCSRankRoutine();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		/// <summary>
		/// Takes the byte count from the caller instead of reading it from the stream.
		/// </summary>
		public static _DBCSRankRoutine DeserializeLength(Stream stream, int length)
		{
			_DBCSRankRoutine instance = new _DBCSRankRoutine();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		/// <summary>
		/// Wraps the buffer in a MemoryStream, so the whole array is decoded as one message.
		/// </summary>
		public static _DBCSRankRoutine Deserialize(byte[] buffer)
		{
			_DBCSRankRoutine instance = new _DBCSRankRoutine();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Fills the given instance rather than a new one, so fields missing from the buffer keep
		/// their earlier values and fields present in it overwrite them.
		/// </summary>
		public static _DBCSRankRoutine Deserialize(byte[] buffer, _DBCSRankRoutine instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
	
		/// <summary>
		/// ReadByte returning -1 is the only normal exit, so an empty stream yields an instance
		/// with no field set.
		/// </summary>
		public static _DBCSRankRoutine Deserialize(Stream stream, _DBCSRankRoutine instance) 
		{ 
			while (true) 
			{ 
				int keyByte = stream.ReadByte(); 
				if (keyByte == -1) 
					break; 
				// Each case value is a whole protobuf key, the field number shifted left three
				// bits plus the wire type, matched as one byte. For example 10 is field 1 with
				// wire type 2, since 1 << 3 | 2 = 10. Keys for field numbers above 15 need more
				// than one byte and fall through to ReadKey.
				switch (keyByte)
				{
					
					case 10:
						// A second occurrence of field 1 is merged into the existing object
						// instead of replacing it, so later bytes add to or overwrite parts of the
						// earlier value.
						if (instance.rankData == null)
						{
							instance.rankData = _CSRankData.DeserializeLengthDelimited(stream);
						}
						else
						{
							_CSRankData.DeserializeLengthDelimited(stream, instance.rankData);
						}
						continue;
					
					// 18 is field 2, length-delimited (2 << 3 | 2).
					case 18:
						if (instance.cardRankData == null)
						{
							instance.cardRankData = _CSCardRankData.DeserializeLengthDelimited(stream);
						}
						else
						{
							_CSCardRankData.DeserializeLengthDelimited(stream, instance.cardRankData);
						}
						continue;
					
					// 24 is field 3 as a varint (3 << 3 | 0); the value is read as an unsigned
					// 64-bit number and cast to long, so negative values written by Serialize come
					// back unchanged.
					case 24:
						instance.cardRankReduceMouth = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					
					// 32 is field 4 as a varint. The cast to int keeps the low 32 bits, so a
					// negative value survives a round trip: -1 is written as 0xFFFFFFFFFFFFFFFF in
					// ten bytes and casts back to -1.
					case 32:
						instance.towerRankIssue = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				
				// Unknown keys reach this point. ReadKey rebuilds the full key from this first
				// byte and any following varint bytes, and SkipKey uses its wire type to step over
				// the value, so unknown fields are dropped without error.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream); 
				// Field number 0 is not valid in protobuf, so it signals corrupt or misaligned
				// input.
				if (key.Field == 0) 
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream"); 
				ProtocolParser.SkipKey(stream, key);
			} 
		
			
			
			return instance; 
		}
		
		public static _DBCSRankRoutine DeserializeLengthDelimited(Stream stream, _DBCSRankRoutine instance) 
		{
			// The prefix is a byte count, and adding the current Position turns it into an
			// absolute end offset. This needs a stream that supports Position, which a
			// non-seekable stream does not.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position; 
			while (true) 
			{ 
				// Stops only at the exact limit. Ending up beyond it means a field's value ran
				// past the declared length, and the method throws instead of going on into the
				// next message's bytes.
				if (stream.Position >= limit)
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				int keyByte = stream.ReadByte(); 
				// Unlike the unbounded loop, running out of data before the limit is an error
				// here.
				if (keyByte == -1) 
					throw new global::System.IO.EndOfStreamException(); 
				switch (keyByte)
				{
					
					// Key handling from here on is the same as in the unbounded Deserialize loop.
					case 10:
						if (instance.rankData == null)
						{
							instance.rankData = _CSRankData.DeserializeLengthDelimited(stream);
						}
						else
						{
							_CSRankData.DeserializeLengthDelimited(stream, instance.rankData);
						}
						continue;
					
					case 18:
						if (instance.cardRankData == null)
						{
							instance.cardRankData = _CSCardRankData.DeserializeLengthDelimited(stream);
						}
						else
						{
							_CSCardRankData.DeserializeLengthDelimited(stream, instance.cardRankData);
						}
						continue;
					
					case 24:
						instance.cardRankReduceMouth = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					
					case 32:
						instance.towerRankIssue = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream); 
				if (key.Field == 0) 
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream"); 
				ProtocolParser.SkipKey(stream, key);
			} 
		
			
			
			return instance; 
		}
		
		/// <summary>
		/// Same bounded loop as DeserializeLengthDelimited, with Position plus the given length as
		/// the limit. A length of 0 returns the instance untouched at once; a negative length puts
		/// the limit behind Position and throws on the first check.
		/// </summary>
		public static _DBCSRankRoutine DeserializeLength(Stream stream, int length, _DBCSRankRoutine instance) 
		{
			long limit = stream.Position + length; 
			while (true) 
			{ 
				if (stream.Position >= limit)
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				int keyByte = stream.ReadByte(); 
				if (keyByte == -1) 
					throw new global::System.IO.EndOfStreamException(); 
				switch (keyByte)
				{
					
					case 10:
						if (instance.rankData == null)
						{
							instance.rankData = _CSRankData.DeserializeLengthDelimited(stream);
						}
						else
						{
							_CSRankData.DeserializeLengthDelimited(stream, instance.rankData);
						}
						continue;
					
					case 18:
						if (instance.cardRankData == null)
						{
							instance.cardRankData = _CSCardRankData.DeserializeLengthDelimited(stream);
						}
						else
						{
							_CSCardRankData.DeserializeLengthDelimited(stream, instance.cardRankData);
						}
						continue;
					
					case 24:
						instance.cardRankReduceMouth = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					
					case 32:
						instance.towerRankIssue = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream); 
				if (key.Field == 0) 
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream"); 
				ProtocolParser.SkipKey(stream, key);
			} 
		
			
			
			return instance; 
		}
		/// <summary>
		/// Fields go out in field-number order. Nested messages are written when they are non-null,
		/// not when their has_ flag is set, so assigning null marks the field present but writes
		/// nothing for it.
		/// </summary>
		public static void Serialize(Stream stream, _DBCSRankRoutine instance)
		{
			
			if(instance.rankData != null)
			{
				stream.WriteByte(10);
				// The nested message is encoded into a scratch stream first because its byte
				// length has to come before it on the wire.
				using (var ms = new MemoryStream())
				{
						_CSRankData.Serialize(ms, instance.rankData);
						uint bbrankData = (uint)ms.Length;
						ProtocolParser.WriteUInt32(stream, bbrankData);
						// GetBuffer returns the internal array, which can be longer than the data
						// written, so only the first Length bytes are copied.
						stream.Write(ms.GetBuffer(), 0, (int)bbrankData);
				}
			}
			
			if(instance.cardRankData != null)
			{
				stream.WriteByte(18);
				using (var ms = new MemoryStream())
				{
						_CSCardRankData.Serialize(ms, instance.cardRankData);
						uint bbcardRankData = (uint)ms.Length;
						ProtocolParser.WriteUInt32(stream, bbcardRankData);
						stream.Write(ms.GetBuffer(), 0, (int)bbcardRankData);
				}
			}
			
			// Numbers are written only after being set through their property. A field still at
			// its default of 0 is left out, while an explicitly set 0 is written as key byte 24
			// followed by a single zero byte.
			if(instance.has_cardRankReduceMouth)
			{
				stream.WriteByte(24);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.cardRankReduceMouth);
			}
			
			if(instance.has_towerRankIssue)
			{
				stream.WriteByte(32);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.towerRankIssue);
			}
		}
		
		public static byte[] SerializeToBytes(_DBCSRankRoutine instance)
		{
			// ToArray copies just the written bytes, so the array is exactly the message's size.
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Writes the byte count as a varint and then the message, which is the framing
		/// DeserializeLengthDelimited reads back. For example, a 3-byte message gets the single
		/// prefix byte 3.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, _DBCSRankRoutine instance)
		{
			var data = _DBCSRankRoutine.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	
	
		/// <summary>
		/// Presence flag for rankData. Only the setter raises it, and nothing in the class ever
		/// lowers it again.
		/// </summary>
		private bool m_isHave_rankData = false;
		
		public bool has_rankData
		{
			get {
				return m_isHave_rankData;
			}
		}
		
		private _CSRankData m_rankData = null;
		
		/// <summary>
		/// Decoding assigns through this setter, so a parsed field 1 also sets has_rankData.
		/// </summary>
		public _CSRankData rankData
		{
			get {
				return m_rankData; 
			}
			set {
				m_rankData = value;
				m_isHave_rankData = true;
			}
		}
		/// <summary>
		/// Presence flag for cardRankData; it works the same way as the flag for rankData.
		/// </summary>
		private bool m_isHave_cardRankData = false;
		
		public bool has_cardRankData
		{
			get {
				return m_isHave_cardRankData;
			}
		}
		
		private _CSCardRankData m_cardRankData = null;
		
		public _CSCardRankData cardRankData
		{
			get {
				return m_cardRankData; 
			}
			set {
				m_cardRankData = value;
				m_isHave_cardRankData = true;
			}
		}
		/// <summary>
		/// Presence does not depend on the value: a field decoded as 0 still sets this flag, so
		/// Serialize writes it back.
		/// </summary>
		private bool m_isHave_cardRankReduceMouth = false;
		
		public bool has_cardRankReduceMouth
		{
			get {
				return m_isHave_cardRankReduceMouth;
			}
		}
		
		private long m_cardRankReduceMouth;
		
		public long cardRankReduceMouth
		{
			get {
				return m_cardRankReduceMouth; 
			}
			set {
				m_cardRankReduceMouth = value;
				m_isHave_cardRankReduceMouth = true;
			}
		}
		private bool m_isHave_towerRankIssue = false;
		
		public bool has_towerRankIssue
		{
			get {
				return m_isHave_towerRankIssue;
			}
		}
		
		/// <summary>
		/// Holds only the low 32 bits of whatever varint was decoded for field 4.
		/// </summary>
		private int m_towerRankIssue;
		
		public int towerRankIssue
		{
			get {
				return m_towerRankIssue; 
			}
			set {
				m_towerRankIssue = value;
				m_isHave_towerRankIssue = true;
			}
		}
	} 
	/// <summary>
	/// Carries one varint field, questid, as field 1 with key byte 8 (1 &lt;&lt; 3 | 0). Its decode
	/// and encode paths follow the same pattern as _DBCSRankRoutine.
	/// </summary>
	[global::System.Serializable]
	public class CG_TUTORIAL_QUEST_LEAVEFOR
	{
		
		public CG_TUTORIAL_QUEST_LEAVEFOR() {} 
		
	
		public static CG_TUTORIAL_QUEST_LEAVEFOR Deserialize(Stream stream) 
		{ 
			CG_TUTORIAL_QUEST_LEAVEFOR instance = new CG_TUTORIAL_QUEST_LEAVEFOR();
			Deserialize(stream, instance); 
			return instance; 
		} 
		
		public static CG_TUTORIAL_QUEST_LEAVEFOR DeserializeLengthDelimited(Stream stream)
		{
			CG_TUTORIAL_QUEST_LEAVEFOR instance = new CG_TUTORIAL_QUEST_LEAVEFOR();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_TUTORIAL_QUEST_LEAVEFOR DeserializeLength(Stream stream, int length)
		{
			CG_TUTORIAL_QUEST_LEAVEFOR instance = new CG_TUTORIAL_QUEST_LEAVEFOR();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_TUTORIAL_QUEST_LEAVEFOR Deserialize(byte[] buffer)
		{
			CG_TUTORIAL_QUEST_LEAVEFOR instance = new CG_TUTORIAL_QUEST_LEAVEFOR();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_TUTORIAL_QUEST_LEAVEFOR Deserialize(byte[] buffer, CG_TUTORIAL_QUEST_LEAVEFOR instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
	
		/// <summary>
		/// Any key other than 8 is skipped, including field 1 sent with another wire type, such as
		/// key 10.
		/// </summary>
		public static CG_TUTORIAL_QUEST_LEAVEFOR Deserialize(Stream stream, CG_TUTORIAL_QUEST_LEAVEFOR instance) 
		{ 
			while (true) 
			{ 
				int keyByte = stream.ReadByte(); 
				if (keyByte == -1) 
					break; 
				switch (keyByte)
				{
					
					case 8:
						instance.questid = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream); 
				if (key.Field == 0) 
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream"); 
				ProtocolParser.SkipKey(stream, key);
			} 
		
			
			
			return instance; 
		}
		
		/// <summary>
		/// The limit is the varint prefix plus the current Position, and reading beyond it throws.
		/// </summary>
		public static CG_TUTORIAL_QUEST_LEAVEFOR DeserializeLengthDelimited(Stream stream, CG_TUTORIAL_QUEST_LEAVEFOR instance) 
		{
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position; 
			while (true) 
			{ 
				if (stream.Position >= limit)
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				int keyByte = stream.ReadByte(); 
				if (keyByte == -1) 
					throw new global::System.IO.EndOfStreamException(); 
				switch (keyByte)
				{
					
					case 8:
						instance.questid = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream); 
				if (key.Field == 0) 
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream"); 
				ProtocolParser.SkipKey(stream, key);
			} 
		
			
			
			return instance; 
		}
		
		/// <summary>
		/// A zero length returns the instance unchanged; a negative one throws.
		/// </summary>
		public static CG_TUTORIAL_QUEST_LEAVEFOR DeserializeLength(Stream stream, int length, CG_TUTORIAL_QUEST_LEAVEFOR instance) 
		{
			long limit = stream.Position + length; 
			while (true) 
			{ 
				if (stream.Position >= limit)
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				int keyByte = stream.ReadByte(); 
				if (keyByte == -1) 
					throw new global::System.IO.EndOfStreamException(); 
				switch (keyByte)
				{
					
					case 8:
						instance.questid = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream); 
				if (key.Field == 0) 
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream"); 
				ProtocolParser.SkipKey(stream, key);
			} 
		
			
			
			return instance; 
		}
		/// <summary>
		/// Writes nothing when questid was never set, so the message can be zero bytes long;
		/// SerializeLengthDelimited then writes just the prefix byte 0.
		/// </summary>
		public static void Serialize(Stream stream, CG_TUTORIAL_QUEST_LEAVEFOR instance)
		{
			
			if(instance.has_questid)
			{
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.questid);
			}
		}
		
		public static byte[] SerializeToBytes(CG_TUTORIAL_QUEST_LEAVEFOR instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// The length prefix comes from the array produced by SerializeToBytes, so it always
		/// matches the bytes that follow it.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CG_TUTORIAL_QUEST_LEAVEFOR instance)
		{
			var data = CG_TUTORIAL_QUEST_LEAVEFOR.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	
	
		/// <summary>
		/// Raised by the questid setter, including during decoding, and never cleared.
		/// </summary>
		private bool m_isHave_questid = false;
		
		public bool has_questid
		{
			get {
				return m_isHave_questid;
			}
		}
		
		private int m_questid;
		
		public int questid
		{
			get {
				return m_questid; 
			}
			set {
				m_questid = value;
				m_isHave_questid = true;
			}
		}
	} 
	/// <summary>
	/// Same single-field layout as CG_TUTORIAL_QUEST_LEAVEFOR, with speed as field 1 under key byte
	/// 8.
	/// </summary>
	[global::System.Serializable]
	public class CG_CHANGE_BATTLE_SPEED
	{
		
		public CG_CHANGE_BATTLE_SPEED() {} 
		
	
		public static CG_CHANGE_BATTLE_SPEED Deserialize(Stream stream) 
		{ 
			CG_CHANGE_BATTLE_SPEED instance = new CG_CHANGE_BATTLE_SPEED();
			Deserialize(stream, instance); 
			return instance; 
		} 
		
		public static CG_CHANGE_BATTLE_SPEED DeserializeLengthDelimited(Stream stream)
		{
			CG_CHANGE_BATTLE_SPEED instance = new CG_CHANGE_BATTLE_SPEED();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_CHANGE_BATTLE_SPEED DeserializeLength(Stream stream, int length)
		{
			CG_CHANGE_BATTLE_SPEED instance = new CG_CHANGE_BATTLE_SPEED();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_CHANGE_BATTLE_SPEED Deserialize(byte[] buffer)
		{
			CG_CHANGE_BATTLE_SPEED instance = new CG_CHANGE_BATTLE_SPEED();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_CHANGE_BATTLE_SPEED Deserialize(byte[] buffer, CG_CHANGE_BATTLE_SPEED instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
	
		/// <summary>
		/// If field 1 appears more than once, the last value read wins, because each read simply
		/// assigns through the setter.
		/// </summary>
		public static CG_CHANGE_BATTLE_SPEED Deserialize(Stream stream, CG_CHANGE_BATTLE_SPEED instance) 
		{ 
			while (true) 
			{ 
				int keyByte = stream.ReadByte(); 
				if (keyByte == -1) 
					break; 
				switch (keyByte)
				{
					
					case 8:
						instance.speed = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream); 
				if (key.Field == 0) 
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream"); 
				ProtocolParser.SkipKey(stream, key);
			} 
		
			
			
			return instance; 
		}
		
		/// <summary>
		/// Bounded by the varint length prefix; data that ends before the limit throws
		/// EndOfStreamException.
		/// </summary>
		public static CG_CHANGE_BATTLE_SPEED DeserializeLengthDelimited(Stream stream, CG_CHANGE_BATTLE_SPEED instance) 
		{
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position; 
			while (true) 
			{ 
				if (stream.Position >= limit)
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				int keyByte = stream.ReadByte(); 
				if (keyByte == -1) 
					throw new global::System.IO.EndOfStreamException(); 
				switch (keyByte)
				{
					
					case 8:
						instance.speed = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream); 
				if (key.Field == 0) 
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream"); 
				ProtocolParser.SkipKey(stream, key);
			} 
		
			
			
			return instance; 
		}
		
		/// <summary>
		/// Bounded by the caller's length rather than by a prefix in the stream.
		/// </summary>
		public static CG_CHANGE_BATTLE_SPEED DeserializeLength(Stream stream, int length, CG_CHANGE_BATTLE_SPEED instance) 
		{
			long limit = stream.Position + length; 
			while (true) 
			{ 
				if (stream.Position >= limit)
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				int keyByte = stream.ReadByte(); 
				if (keyByte == -1) 
					throw new global::System.IO.EndOfStreamException(); 
				switch (keyByte)
				{
					
					case 8:
						instance.speed = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream); 
				if (key.Field == 0) 
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream"); 
				ProtocolParser.SkipKey(stream, key);
			} 
		
			
			
			return instance; 
		}
		/// <summary>
		/// Encodes speed as a varint after key byte 8, but only if the property was set.
		/// </summary>
		public static void Serialize(Stream stream, CG_CHANGE_BATTLE_SPEED instance)
		{
			
			if(instance.has_speed)
			{
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.speed);
			}
		}
		
		public static byte[] SerializeToBytes(CG_CHANGE_BATTLE_SPEED instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// An unset speed produces the two bytes of a zero length prefix only if the prefix is one
		/// byte, which it is here: the prefix 0 followed by no data.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CG_CHANGE_BATTLE_SPEED instance)
		{
			var data = CG_CHANGE_BATTLE_SPEED.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	
	
		/// <summary>
		/// Records whether speed was assigned, whether by the caller or by decoding.
		/// </summary>
		private bool m_isHave_speed = false;
		
		public bool has_speed
		{
			get {
				return m_isHave_speed;
			}
		}
		
		private int m_speed;
		
		public int speed
		{
			get {
				return m_speed; 
			}
			set {
				m_speed = value;
				m_isHave_speed = true;
			}
		}
	} 
	/// <summary>
	/// Two varint fields: RankId as field 1 (key 8) and CardRankId as field 2 (key 16, from 2
	/// &lt;&lt; 3). Either one may be missing on the wire and in the encoded output.
	/// </summary>
	[global::System.Serializable]
	public class CG_CSRANK_REQ
	{
		
		public CG_CSRANK_REQ() {} 
		
	
		public static CG_CSRANK_REQ Deserialize(Stream stream) 
		{ 
			CG_CSRANK_REQ instance = new CG_CSRANK_REQ();
			Deserialize(stream, instance); 
			return instance; 
		} 
		
		public static CG_CSRANK_REQ DeserializeLengthDelimited(Stream stream)
		{
			CG_CSRANK_REQ instance = new CG_CSRANK_REQ();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static CG_CSRANK_REQ DeserializeLength(Stream stream, int length)
		{
			CG_CSRANK_REQ instance = new CG_CSRANK_REQ();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static CG_CSRANK_REQ Deserialize(byte[] buffer)
		{
			CG_CSRANK_REQ instance = new CG_CSRANK_REQ();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_CSRANK_REQ Deserialize(byte[] buffer, CG_CSRANK_REQ instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
	
		/// <summary>
		/// Each key is matched on its own, so the two fields may arrive in either order, and a
		/// repeated field keeps its last value.
		/// </summary>
		public static CG_CSRANK_REQ Deserialize(Stream stream, CG_CSRANK_REQ instance) 
		{ 
			while (true) 
			{ 
				int keyByte = stream.ReadByte(); 
				if (keyByte == -1) 
					break; 
				switch (keyByte)
				{
					
					case 8:
						instance.RankId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					
					case 16:
						instance.CardRankId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream); 
				if (key.Field == 0) 
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream"); 
				ProtocolParser.SkipKey(stream, key);
			} 
		
			
			
			return instance; 
		}
		
		/// <summary>
		/// Stops exactly at the prefix-derived limit and throws if a value runs beyond it.
		/// </summary>
		public static CG_CSRANK_REQ DeserializeLengthDelimited(Stream stream, CG_CSRANK_REQ instance) 
		{
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position; 
			while (true) 
			{ 
				if (stream.Position >= limit)
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				int keyByte = stream.ReadByte(); 
				if (keyByte == -1) 
					throw new global::System.IO.EndOfStreamException(); 
				switch (keyByte)
				{
					
					case 8:
						instance.RankId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					
					case 16:
						instance.CardRankId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream); 
				if (key.Field == 0) 
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream"); 
				ProtocolParser.SkipKey(stream, key);
			} 
		
			
			
			return instance; 
		}
		
		/// <summary>
		/// A zero length leaves both fields and both flags as they were.
		/// </summary>
		public static CG_CSRANK_REQ DeserializeLength(Stream stream, int length, CG_CSRANK_REQ instance) 
		{
			long limit = stream.Position + length; 
			while (true) 
			{ 
				if (stream.Position >= limit)
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				int keyByte = stream.ReadByte(); 
				if (keyByte == -1) 
					throw new global::System.IO.EndOfStreamException(); 
				switch (keyByte)
				{
					
					case 8:
						instance.RankId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					
					case 16:
						instance.CardRankId = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				
				
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream); 
				if (key.Field == 0) 
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream"); 
				ProtocolParser.SkipKey(stream, key);
			} 
		
			
			
			return instance; 
		}
		/// <summary>
		/// RankId is written before CardRankId; decoding does not rely on this order.
		/// </summary>
		public static void Serialize(Stream stream, CG_CSRANK_REQ instance)
		{
			
			if(instance.has_RankId)
			{
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.RankId);
			}
			
			if(instance.has_CardRankId)
			{
				stream.WriteByte(16);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.CardRankId);
			}
		}
		
		public static byte[] SerializeToBytes(CG_CSRANK_REQ instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		/// <summary>
		/// Prefix and body come from one SerializeToBytes call, so the count always matches the
		/// data.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CG_CSRANK_REQ instance)
		{
			var data = CG_CSRANK_REQ.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	
	
		/// <summary>
		/// Presence flag for RankId, raised only by its setter.
		/// </summary>
		private bool m_isHave_RankId = false;
		
		public bool has_RankId
		{
			get {
				return m_isHave_RankId;
			}
		}
		
		private int m_RankId;
		
		public int RankId
		{
			get {
				return m_RankId; 
			}
			set {
				m_RankId = value;
				m_isHave_RankId = true;
			}
		}
		/// <summary>
		/// Presence flag for CardRankId, raised only by its setter.
		/// </summary>
		private bool m_isHave_CardRankId = false;
		
		public bool has_CardRankId
		{
			get {
				return m_isHave_CardRankId;
			}
		}
		
		private int m_CardRankId;
		
		public int CardRankId
		{
			get {
				return m_CardRankId; 
			}
			set {
				m_CardRankId = value;
				m_isHave_CardRankId = true;
			}
		}
	} 
} 
