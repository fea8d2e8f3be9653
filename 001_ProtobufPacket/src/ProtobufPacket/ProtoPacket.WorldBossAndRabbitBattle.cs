using System;
using SilentOrbit.ProtocolBuffers;
using System.Collections.Generic;
using System.IO;


namespace ProtobufPacket
{
	/// <summary>
	/// Sweeping rabbit
	/// </summary>
	[global::System.Serializable]
	public class GC_RABBIT_BATTLE_RET
	{
		/// <summary>
		/// Each m_isHave_ flag records that its value was assigned through the property, even when
		/// the value equals the default. Serialize writes a field only when its flag is true.
		/// </summary>
		private bool m_isHave_isKillAll;
		private bool m_isKillAll;
		/// <summary>
		/// The list starts empty rather than null, so Serialize writes no drop entries for a fresh
		/// instance. Each Deserialize call appends to it.
		/// </summary>
		private List<_RabbitUserDropInfo> m_dropInfoList = new List<_RabbitUserDropInfo>();
		private bool m_isHave_dropInfoList;
		private bool m_isHave_isTeamLeaderOffline;
		private bool m_isTeamLeaderOffline;
		private bool m_isHave_memberCount;
		private int m_memberCount;
		private bool m_isHave_teamLeaderGuid;
		private ulong m_teamLeaderGuid;

		/// <summary>
		/// Deserialize the instance from a stream.
		/// </summary>
		/// <returns>The deserialize.</returns>
		/// <param name="stream">stream can't be null.</param>
		public static GC_RABBIT_BATTLE_RET Deserialize(global::System.IO.Stream stream)
		{
			// A fresh instance is filled by the merging overload, so the defaults it assigns land
			// on a clean object.
			GC_RABBIT_BATTLE_RET instance = new GC_RABBIT_BATTLE_RET();
			Deserialize(stream, instance);
			return instance;
		}

		/// <summary>
		/// Deserializes an instance from a stream (with a preceding length so that objects are merged instead of replaced).
		/// </summary>
		/// <param name="stream">stream can't be null.</param>
		public static GC_RABBIT_BATTLE_RET DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			GC_RABBIT_BATTLE_RET instance = new GC_RABBIT_BATTLE_RET();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		/// <summary>
		/// Deserializes an instance from a stream of a specific length (used for merging).
		/// </summary>
		/// <returns>The length.</returns>
		/// <param name="stream">Stream.</param>
		/// <param name="length">Length.</param>
		public static GC_RABBIT_BATTLE_RET DeserializeLength(global::System.IO.Stream stream, int length)
		{
			GC_RABBIT_BATTLE_RET instance = new GC_RABBIT_BATTLE_RET();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		/// <summary>
		/// The whole buffer is read as one message, up to the end of the array.
		/// </summary>
		public static GC_RABBIT_BATTLE_RET Deserialize(byte[] buffer)
		{
			GC_RABBIT_BATTLE_RET instance = new GC_RABBIT_BATTLE_RET();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Merges into the caller's instance. Existing drop entries stay and new ones are appended
		/// after them.
		/// </summary>
		public static GC_RABBIT_BATTLE_RET Deserialize(byte[] buffer, GC_RABBIT_BATTLE_RET instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Used to merge an input stream into an instance.
		/// </summary>
		/// <returns>The deserialize.</returns>
		/// <param name="stream">stream can't be null.</param>
		/// <param name="instance">Instance can't be null.</param>
		public static GC_RABBIT_BATTLE_RET Deserialize(global::System.IO.Stream stream, GC_RABBIT_BATTLE_RET instance)
		{
			// Assume that defaults are used.
			instance.isKillAll = false;

			// The defaults are assigned through the properties, so after any Deserialize
			// has_isKillAll, has_isTeamLeaderOffline and has_memberCount are true even when the
			// stream carried none of these fields. Re-serializing then writes them. teamLeaderGuid
			// is not reset, so merging keeps its old value unless the stream has field 5.
			if (instance.dropInfoList == null)
				instance.dropInfoList = new List<_RabbitUserDropInfo>();
			// Assume that defaults are used.
			instance.isTeamLeaderOffline = false;

			// Assume that defaults are used.
			instance.memberCount = 0;

			// Reading stops at the first end of stream, so this overload consumes everything left
			// in the stream. Use a length-delimited or length overload when more data follows the
			// message.
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					break;
				}
				// A key byte is (field number << 3) | wire type. 8 is field 1 varint, 18 is field
				// 2 length-delimited, 24 is field 3 varint, 32 is field 4 varint and 40 is field 5
				// varint. A field number above 15 needs a multi-byte key and falls through to the
				// generic path below.
				switch (keyByte)
				{
					case 8:
						instance.isKillAll = ProtocolParser.ReadBool(stream);
						continue;
					case 18:
						// Repeated field: each occurrence adds one entry, so the order on the wire
						// is kept.
						instance.dropInfoList.Add(_RabbitUserDropInfo.DeserializeLengthDelimited(stream));
						continue;
					case 24:
						instance.isTeamLeaderOffline = ProtocolParser.ReadBool(stream);
						continue;
					case 32:
					{
						// The varint is read as 64 bits and cast to int, which keeps the low 32
						// bits. A negative count written by Serialize as a 10-byte varint
						// therefore comes back unchanged. For example, -1 is sent as
						// 0xFFFFFFFFFFFFFFFF and reads back as -1.
						instance.memberCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 40:
						instance.teamLeaderGuid = ProtocolParser.ReadUInt64(stream);
						continue;
				}

                
				// Unknown or multi-byte keys are decoded in full here, and their payload is
				// skipped according to the wire type. This lets newer senders add fields without
				// breaking this reader.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                // Field number 0 is never valid in protocol buffers. Seeing it usually means the
                // stream is misaligned, so reading stops with an exception instead of skipping
                // garbage.
                if(field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}

			return instance;
		}

		/// <summary>
		/// Used to merge a length delimited input stream into an instance.
		/// </summary>
		/// <returns>The length delimited.</returns>
		/// <param name="stream">Stream.</param>
		/// <param name="instance">Instance.</param>
		public static GC_RABBIT_BATTLE_RET DeserializeLengthDelimited(global::System.IO.Stream stream, GC_RABBIT_BATTLE_RET instance)
		{
			// Assume that defaults are used.
			instance.isKillAll = false;

			if (instance.dropInfoList == null)
				instance.dropInfoList = new List<_RabbitUserDropInfo>();
			// Assume that defaults are used.
			instance.isTeamLeaderOffline = false;

			// Assume that defaults are used.
			instance.memberCount = 0;

			// The length prefix counts payload bytes after the prefix itself. For example, a
			// prefix of 12 read ending at position 5 gives a limit of 17.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(true)
			{
				// Reading must end exactly at the limit. If it overshoots, the last field crossed
				// the message boundary and the data is inconsistent.
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					// Inside a declared length, an early end of stream is an error, unlike the
					// unbounded overload, where it ends the message.
					throw new System.IO.EndOfStreamException();
				}
				switch (keyByte)
				{
					case 8:
						instance.isKillAll = ProtocolParser.ReadBool(stream);
						continue;
					case 18:
						instance.dropInfoList.Add(_RabbitUserDropInfo.DeserializeLengthDelimited(stream));
						continue;
					case 24:
						instance.isTeamLeaderOffline = ProtocolParser.ReadBool(stream);
						continue;
					case 32:
					{
						instance.memberCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 40:
						instance.teamLeaderGuid = ProtocolParser.ReadUInt64(stream);
						continue;
				}

                
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if(field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}

			return instance;
		}

		/// <summary>
		/// Used to merge a length limited input stream into an instance.
		/// </summary>
		/// <returns>The length.</returns>
		/// <param name="stream">Stream.</param>
		/// <param name="instance">Instance.</param>
		/// <param name="length">Length.</param>
		public static GC_RABBIT_BATTLE_RET DeserializeLength(global::System.IO.Stream stream, int length, GC_RABBIT_BATTLE_RET instance)
		{
			// Assume that defaults are used.
			instance.isKillAll = false;

			if (instance.dropInfoList == null)
				instance.dropInfoList = new List<_RabbitUserDropInfo>();
			// Assume that defaults are used.
			instance.isTeamLeaderOffline = false;

			// Assume that defaults are used.
			instance.memberCount = 0;

			// Here the caller supplies the byte count instead of reading a prefix. The limit is
			// absolute from the current position.
			long limit = stream.Position + length;
			while(true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					throw new System.IO.EndOfStreamException();
				}
				switch (keyByte)
				{
					case 8:
						instance.isKillAll = ProtocolParser.ReadBool(stream);
						continue;
					case 18:
						instance.dropInfoList.Add(_RabbitUserDropInfo.DeserializeLengthDelimited(stream));
						continue;
					case 24:
						instance.isTeamLeaderOffline = ProtocolParser.ReadBool(stream);
						continue;
					case 32:
					{
						instance.memberCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 40:
						instance.teamLeaderGuid = ProtocolParser.ReadUInt64(stream);
						continue;
				}

                
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if(field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}

			return instance;
		}

		/// <summary>
		/// Serialize the instance into the stream
		/// </summary>
		/// <param name="stream">stream can't be null.</param>
		/// <param name="instance">Instance can't be null.</param>
		public static void Serialize(global::System.IO.Stream stream, GC_RABBIT_BATTLE_RET instance)
		{
			// Fields are written in field-number order, and only those whose has_ flag is set.
			if (instance.has_isKillAll)
			{
				stream.WriteByte(8);
				ProtocolParser.WriteBool(stream, instance.isKillAll);
			}
			if (instance.dropInfoList != null)
			{
				foreach (_RabbitUserDropInfo i in instance.dropInfoList)
				{
                    // The nested message is written to a temporary stream first, because its
                    // length prefix has to come before its bytes.
                    stream.WriteByte(18);
                    using (MemoryStream ms1 = new MemoryStream())
                    {
                        _RabbitUserDropInfo.Serialize(ms1, i);
                        uint _size = (uint)ms1.Length;
                        ProtocolParser.WriteUInt32(stream, _size);
                        // GetBuffer returns the internal array, which may be longer than the data.
                        // Only _size bytes are copied.
                        stream.Write(ms1.GetBuffer(), 0, (Int32)_size);
                    }
				}
			}
			if (instance.has_isTeamLeaderOffline)
			{
				stream.WriteByte(24);
				ProtocolParser.WriteBool(stream, instance.isTeamLeaderOffline);
			}
			if (instance.has_memberCount)
			{
				stream.WriteByte(32);
				// A negative count is cast to ulong and encoded as a 10-byte varint.
				ProtocolParser.WriteUInt64(stream, (ulong)instance.memberCount);
			}
			if (instance.has_teamLeaderGuid)
			{
				stream.WriteByte(40);
				ProtocolParser.WriteUInt64(stream, instance.teamLeaderGuid);
			}
		}

		/// <summary>
		/// ToArray copies exactly the written bytes. The result has no length prefix.
		/// </summary>
		public static byte[] SerializeToBytes(GC_RABBIT_BATTLE_RET instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Helper to serialize a length delimited stream.
		/// </summary>
		/// <param name="stream">Stream.</param>
		/// <param name="instance">Instance.</param>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_RABBIT_BATTLE_RET instance)
		{
			byte[] data = SerializeToBytes(instance);
			// The prefix is the varint byte count of the serialized body. For example, a 3-byte
			// body is written as 0x03 followed by the 3 bytes.
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}

		public bool has_isKillAll
		{
			get { return m_isHave_isKillAll; }
		}
		/// <summary>
		/// 是否全部击杀 
		/// </summary>
		public bool isKillAll
		{		
			get { return m_isKillAll; }
			set 
			{ 
				m_isKillAll = value;
				m_isHave_isKillAll = true;
			}
		}
		/// <summary>
		/// The list setter marks the flag, but Serialize checks the list for null, not this flag.
		/// </summary>
		public bool has_dropInfoList
		{
			get { return m_isHave_dropInfoList; }
		}
		/// <summary>
		/// 战斗中各玩家掉落信息
		/// </summary>
		public List<_RabbitUserDropInfo> dropInfoList
		{		
			get { return m_dropInfoList; }
			set 
			{ 
				m_dropInfoList = value;
				m_isHave_dropInfoList = true;
			}
		}
		public bool has_isTeamLeaderOffline
		{
			get { return m_isHave_isTeamLeaderOffline; }
		}
		public bool isTeamLeaderOffline
		{		
			get { return m_isTeamLeaderOffline; }
			set 
			{ 
				m_isTeamLeaderOffline = value;
				m_isHave_isTeamLeaderOffline = true;
			}
		}
		public bool has_memberCount
		{
			get { return m_isHave_memberCount; }
		}
		public int memberCount
		{		
			get { return m_memberCount; }
			set 
			{ 
				m_memberCount = value;
				m_isHave_memberCount = true;
			}
		}
		public bool has_teamLeaderGuid
		{
			get { return m_isHave_teamLeaderGuid; }
		}
		public ulong teamLeaderGuid
		{		
			get { return m_teamLeaderGuid; }
			set 
			{ 
				m_teamLeaderGuid = value;
				m_isHave_teamLeaderGuid = true;
			}
		}
	}
	
	/// <summary>
	/// 开始战斗
	/// </summary>
	[global::System.Serializable]
	public class CG_WORLDBOSS_BATTLE
	{
		/// <summary>
		/// Same presence-flag scheme: a field is sent only after its property has been set.
		/// </summary>
		private bool m_isHave_BossGuid;
		private ulong m_BossGuid;
		private bool m_isHave_BossType;
		private int m_BossType;

		/// <summary>
		/// Deserialize the instance from a stream.
		/// </summary>
		/// <returns>The deserialize.</returns>
		/// <param name="stream">stream can't be null.</param>
		public static CG_WORLDBOSS_BATTLE Deserialize(global::System.IO.Stream stream)
		{
			CG_WORLDBOSS_BATTLE instance = new CG_WORLDBOSS_BATTLE();
			Deserialize(stream, instance);
			return instance;
		}

		/// <summary>
		/// Deserializes an instance from a stream (with a preceding length so that objects are merged instead of replaced).
		/// </summary>
		/// <param name="stream">stream can't be null.</param>
		public static CG_WORLDBOSS_BATTLE DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			CG_WORLDBOSS_BATTLE instance = new CG_WORLDBOSS_BATTLE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		/// <summary>
		/// Deserializes an instance from a stream of a specific length (used for merging).
		/// </summary>
		/// <returns>The length.</returns>
		/// <param name="stream">Stream.</param>
		/// <param name="length">Length.</param>
		public static CG_WORLDBOSS_BATTLE DeserializeLength(global::System.IO.Stream stream, int length)
		{
			CG_WORLDBOSS_BATTLE instance = new CG_WORLDBOSS_BATTLE();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CG_WORLDBOSS_BATTLE Deserialize(byte[] buffer)
		{
			CG_WORLDBOSS_BATTLE instance = new CG_WORLDBOSS_BATTLE();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_WORLDBOSS_BATTLE Deserialize(byte[] buffer, CG_WORLDBOSS_BATTLE instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Used to merge an input stream into an instance.
		/// </summary>
		/// <returns>The deserialize.</returns>
		/// <param name="stream">stream can't be null.</param>
		/// <param name="instance">Instance can't be null.</param>
		public static CG_WORLDBOSS_BATTLE Deserialize(global::System.IO.Stream stream, CG_WORLDBOSS_BATTLE instance)
		{
			// Unlike GC_RABBIT_BATTLE_RET, no defaults are reset here, so merging keeps any value
			// the stream does not overwrite.
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					break;
				}
				// 8 is field 1 varint, and 16 is field 2 varint.
				switch (keyByte)
				{	
					case 8:
					{
						instance.BossGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 16:
					{
						// Only the low 32 bits of the varint are kept, matching the ulong cast
						// used when writing.
						instance.BossType = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
				}

                
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if(field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}

			return instance;
		}

		/// <summary>
		/// Used to merge a length delimited input stream into an instance.
		/// </summary>
		/// <returns>The length delimited.</returns>
		/// <param name="stream">Stream.</param>
		/// <param name="instance">Instance.</param>
		public static CG_WORLDBOSS_BATTLE DeserializeLengthDelimited(global::System.IO.Stream stream, CG_WORLDBOSS_BATTLE instance)
		{
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					throw new System.IO.EndOfStreamException();
				}
				switch (keyByte)
				{	
					case 8:
					{
						instance.BossGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 16:
					{
						instance.BossType = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
				}

                
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if(field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}

			return instance;
		}

		/// <summary>
		/// Used to merge a length limited input stream into an instance.
		/// </summary>
		/// <returns>The length.</returns>
		/// <param name="stream">Stream.</param>
		/// <param name="instance">Instance.</param>
		/// <param name="length">Length.</param>
		public static CG_WORLDBOSS_BATTLE DeserializeLength(global::System.IO.Stream stream, int length, CG_WORLDBOSS_BATTLE instance)
		{
			long limit = stream.Position + length;
			while(true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					throw new System.IO.EndOfStreamException();
				}
				switch (keyByte)
				{	
					case 8:
					{
						instance.BossGuid = ProtocolParser.ReadUInt64(stream);
						continue;
					}
					case 16:
					{
						instance.BossType = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
				}

                
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if(field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}

			return instance;
		}

		/// <summary>
		/// Serialize the instance into the stream
		/// </summary>
		/// <param name="stream">stream can't be null.</param>
		/// <param name="instance">Instance can't be null.</param>
		public static void Serialize(global::System.IO.Stream stream, CG_WORLDBOSS_BATTLE instance)
		{
			if (instance.has_BossGuid)
			{
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, instance.BossGuid);
			}
			if (instance.has_BossType)
			{
				stream.WriteByte(16);
				// A negative BossType is sign-extended to a 10-byte varint.
				ProtocolParser.WriteUInt64(stream, (ulong)instance.BossType);
			}
		}

		public static byte[] SerializeToBytes(CG_WORLDBOSS_BATTLE instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Helper to serialize a length delimited stream.
		/// </summary>
		/// <param name="stream">Stream.</param>
		/// <param name="instance">Instance.</param>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_WORLDBOSS_BATTLE instance)
		{
			byte[] data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}

		public bool has_BossGuid
		{
			get { return m_isHave_BossGuid; }
		}
		/// <summary>
		/// BossId
		/// </summary>
		public ulong BossGuid
		{		
			get { return m_BossGuid; }
			set 
			{ 
				m_BossGuid = value;
				m_isHave_BossGuid = true;
			}
		}
		public bool has_BossType
		{
			get { return m_isHave_BossType; }
		}
		/// <summary>
		/// BossType
		/// </summary>
		public int BossType
		{		
			get { return m_BossType; }
			set 
			{ 
				m_BossType = value;
				m_isHave_BossType = true;
			}
		}
	}
	
	/// <summary>
	/// 购买活力
	/// </summary>
	[global::System.Serializable]
	public class CG_WORLDBOSS_BUYENERGY
	{


		/// <summary>
		/// Deserialize the instance from a stream.
		/// </summary>
		/// <returns>The deserialize.</returns>
		/// <param name="stream">stream can't be null.</param>
		public static CG_WORLDBOSS_BUYENERGY Deserialize(global::System.IO.Stream stream)
		{
			CG_WORLDBOSS_BUYENERGY instance = new CG_WORLDBOSS_BUYENERGY();
			Deserialize(stream, instance);
			return instance;
		}

		/// <summary>
		/// Deserializes an instance from a stream (with a preceding length so that objects are merged instead of replaced).
		/// </summary>
		/// <param name="stream">stream can't be null.</param>
		public static CG_WORLDBOSS_BUYENERGY DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			CG_WORLDBOSS_BUYENERGY instance = new CG_WORLDBOSS_BUYENERGY();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		/// <summary>
		/// Deserializes an instance from a stream of a specific length (used for merging).
		/// </summary>
		/// <returns>The length.</returns>
		/// <param name="stream">Stream.</param>
		/// <param name="length">Length.</param>
		public static CG_WORLDBOSS_BUYENERGY DeserializeLength(global::System.IO.Stream stream, int length)
		{
			CG_WORLDBOSS_BUYENERGY instance = new CG_WORLDBOSS_BUYENERGY();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static CG_WORLDBOSS_BUYENERGY Deserialize(byte[] buffer)
		{
			CG_WORLDBOSS_BUYENERGY instance = new CG_WORLDBOSS_BUYENERGY();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_WORLDBOSS_BUYENERGY Deserialize(byte[] buffer, CG_WORLDBOSS_BUYENERGY instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Used to merge an input stream into an instance.
		/// </summary>
		/// <returns>The deserialize.</returns>
		/// <param name="stream">stream can't be null.</param>
		/// <param name="instance">Instance can't be null.</param>
		public static CG_WORLDBOSS_BUYENERGY Deserialize(global::System.IO.Stream stream, CG_WORLDBOSS_BUYENERGY instance)
		{
			// This message has no known fields. Every key is skipped, but a field number of 0
			// still throws.
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					break;
				}
                
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if(field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}

			return instance;
		}

		/// <summary>
		/// Used to merge a length delimited input stream into an instance.
		/// </summary>
		/// <returns>The length delimited.</returns>
		/// <param name="stream">Stream.</param>
		/// <param name="instance">Instance.</param>
		public static CG_WORLDBOSS_BUYENERGY DeserializeLengthDelimited(global::System.IO.Stream stream, CG_WORLDBOSS_BUYENERGY instance)
		{
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					throw new System.IO.EndOfStreamException();
				}
                
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if(field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}

			return instance;
		}

		/// <summary>
		/// Used to merge a length limited input stream into an instance.
		/// </summary>
		/// <returns>The length.</returns>
		/// <param name="stream">Stream.</param>
		/// <param name="instance">Instance.</param>
		/// <param name="length">Length.</param>
		public static CG_WORLDBOSS_BUYENERGY DeserializeLength(global::System.IO.Stream stream, int length, CG_WORLDBOSS_BUYENERGY instance)
		{
			long limit = stream.Position + length;
			while(true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					throw new System.IO.EndOfStreamException();
				}
                
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if(field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}

			return instance;
		}

		/// <summary>
		/// Serialize the instance into the stream
		/// </summary>
		/// <param name="stream">stream can't be null.</param>
		/// <param name="instance">Instance can't be null.</param>
		public static void Serialize(global::System.IO.Stream stream, CG_WORLDBOSS_BUYENERGY instance)
		{
		}

		/// <summary>
		/// With no fields, this always returns an empty array, and the length-delimited form is the
		/// single byte 0x00.
		/// </summary>
		public static byte[] SerializeToBytes(CG_WORLDBOSS_BUYENERGY instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Helper to serialize a length delimited stream.
		/// </summary>
		/// <param name="stream">Stream.</param>
		/// <param name="instance">Instance.</param>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, CG_WORLDBOSS_BUYENERGY instance)
		{
			byte[] data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
	
	[global::System.Serializable]
	public class GC_WORLDBOSS_BATTLE_FINISH
	{
		private bool m_isHave_WinSide;
		private int m_WinSide;

		/// <summary>
		/// Deserialize the instance from a stream.
		/// </summary>
		/// <returns>The deserialize.</returns>
		/// <param name="stream">stream can't be null.</param>
		public static GC_WORLDBOSS_BATTLE_FINISH Deserialize(global::System.IO.Stream stream)
		{
			GC_WORLDBOSS_BATTLE_FINISH instance = new GC_WORLDBOSS_BATTLE_FINISH();
			Deserialize(stream, instance);
			return instance;
		}

		/// <summary>
		/// Deserializes an instance from a stream (with a preceding length so that objects are merged instead of replaced).
		/// </summary>
		/// <param name="stream">stream can't be null.</param>
		public static GC_WORLDBOSS_BATTLE_FINISH DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			GC_WORLDBOSS_BATTLE_FINISH instance = new GC_WORLDBOSS_BATTLE_FINISH();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		/// <summary>
		/// Deserializes an instance from a stream of a specific length (used for merging).
		/// </summary>
		/// <returns>The length.</returns>
		/// <param name="stream">Stream.</param>
		/// <param name="length">Length.</param>
		public static GC_WORLDBOSS_BATTLE_FINISH DeserializeLength(global::System.IO.Stream stream, int length)
		{
			GC_WORLDBOSS_BATTLE_FINISH instance = new GC_WORLDBOSS_BATTLE_FINISH();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GC_WORLDBOSS_BATTLE_FINISH Deserialize(byte[] buffer)
		{
			GC_WORLDBOSS_BATTLE_FINISH instance = new GC_WORLDBOSS_BATTLE_FINISH();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_WORLDBOSS_BATTLE_FINISH Deserialize(byte[] buffer, GC_WORLDBOSS_BATTLE_FINISH instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Used to merge an input stream into an instance.
		/// </summary>
		/// <returns>The deserialize.</returns>
		/// <param name="stream">stream can't be null.</param>
		/// <param name="instance">Instance can't be null.</param>
		public static GC_WORLDBOSS_BATTLE_FINISH Deserialize(global::System.IO.Stream stream, GC_WORLDBOSS_BATTLE_FINISH instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					break;
				}
				switch (keyByte)
				{	
					// 8 is field 1 varint. Any other key is skipped.
					case 8:
					{
						// The value is cast back to int from the low 32 bits, so it round-trips
						// with what Serialize writes.
						instance.WinSide = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
				}

                
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if(field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}

			return instance;
		}

		/// <summary>
		/// Used to merge a length delimited input stream into an instance.
		/// </summary>
		/// <returns>The length delimited.</returns>
		/// <param name="stream">Stream.</param>
		/// <param name="instance">Instance.</param>
		public static GC_WORLDBOSS_BATTLE_FINISH DeserializeLengthDelimited(global::System.IO.Stream stream, GC_WORLDBOSS_BATTLE_FINISH instance)
		{
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					throw new System.IO.EndOfStreamException();
				}
				switch (keyByte)
				{	
					case 8:
					{
						instance.WinSide = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
				}

                
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if(field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}

			return instance;
		}

		/// <summary>
		/// Used to merge a length limited input stream into an instance.
		/// </summary>
		/// <returns>The length.</returns>
		/// <param name="stream">Stream.</param>
		/// <param name="instance">Instance.</param>
		/// <param name="length">Length.</param>
		public static GC_WORLDBOSS_BATTLE_FINISH DeserializeLength(global::System.IO.Stream stream, int length, GC_WORLDBOSS_BATTLE_FINISH instance)
		{
			long limit = stream.Position + length;
			while(true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					throw new System.IO.EndOfStreamException();
				}
				switch (keyByte)
				{	
					case 8:
					{
						instance.WinSide = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					}
				}

                
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
                uint field = key.Field;
                if(field == 0)
                    throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}

			return instance;
		}

		/// <summary>
		/// Serialize the instance into the stream
		/// </summary>
		/// <param name="stream">stream can't be null.</param>
		/// <param name="instance">Instance can't be null.</param>
		public static void Serialize(global::System.IO.Stream stream, GC_WORLDBOSS_BATTLE_FINISH instance)
		{
			if (instance.has_WinSide)
			{
				stream.WriteByte(8);
				// A negative WinSide is sign-extended to a 10-byte varint.
				ProtocolParser.WriteUInt64(stream, (ulong)instance.WinSide);
			}
		}

		public static byte[] SerializeToBytes(GC_WORLDBOSS_BATTLE_FINISH instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Helper to serialize a length delimited stream.
		/// </summary>
		/// <param name="stream">Stream.</param>
		/// <param name="instance">Instance.</param>
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_WORLDBOSS_BATTLE_FINISH instance)
		{
			byte[] data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}

		public bool has_WinSide
		{
			get { return m_isHave_WinSide; }
		}
		/// <summary>
		/// 0:玩家胜利， 1：玩家失败
		/// </summary>
		public int WinSide
		{		
			get { return m_WinSide; }
			set 
			{ 
				m_WinSide = value;
				m_isHave_WinSide = true;
			}
		}
	}
	
}
