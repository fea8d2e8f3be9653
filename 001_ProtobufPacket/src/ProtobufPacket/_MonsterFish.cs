/*
 * Holds a record with an optional bool (field 2), a repeated list of ints (field 3) and an
 * optional long (field 4), all varint-encoded, and converts it to and from protobuf bytes. The
 * allocating overloads create an instance and pass it to the filling readers, which stop at end of
 * stream, after a varint length prefix, or after a length the caller gives. Reading into an
 * existing instance appends list entries to what it already holds and overwrites any scalars that
 * appear. Serialize writes the scalars only when set, and the list entries whenever the list is
 * non-null.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;
using System.Collections.Generic;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class _MonsterFish
	{
/// <summary>
/// Presence flag for Attended, set by its setter. An explicitly assigned false is therefore
/// serialized, while an untouched default is not.
/// </summary>
bool m_isHave_Attended;
		private bool m_Attended;
		private List<int> m_PassedLevel = new List<int>();
		/// <summary>
		/// Starts at 0, but has_LastAttendTime stays false until the setter runs, so this default
		/// is not serialized.
		/// </summary>
		private long m_LastAttendTime = (long)0;
		public _MonsterFish()
		{
		}
		
			  
		public static _MonsterFish Deserialize(global::System.IO.Stream stream)
		{
			_MonsterFish instance = new _MonsterFish();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static _MonsterFish DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			_MonsterFish instance = new _MonsterFish();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static _MonsterFish DeserializeLength(global::System.IO.Stream stream, int length)
		{
			_MonsterFish instance = new _MonsterFish();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static _MonsterFish Deserialize(byte[] buffer)
		{
			_MonsterFish instance = new _MonsterFish();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static _MonsterFish Deserialize(byte[] buffer, _MonsterFish instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Key bytes 16, 24 and 32 are fields 2, 3 and 4 with wire type 0. Any other key is decoded
		/// in the default branch and skipped by wire type.
		/// </summary>
		public static _MonsterFish Deserialize(global::System.IO.Stream stream, _MonsterFish instance)
		{
			if(instance.PassedLevel == null)
				instance.PassedLevel = new List<int>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					case 16:
						
						instance.Attended = ProtocolParser.ReadBool(stream);
						continue;
					case 24:
						
						// Each key-24 entry appends one value, one key per element. For example, a
						// list of [3, 7] arrives as the bytes 24, 3, 24, 7.
						instance.PassedLevel.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 32:
						
						// The varint is cast to long, which restores negative values that were
						// written as a sign-extended ulong.
						instance.LastAttendTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
					    Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		
		public static _MonsterFish DeserializeLengthDelimited(global::System.IO.Stream stream, _MonsterFish instance)
		{
			if(instance.PassedLevel == null)
				instance.PassedLevel = new List<int>();
			// The limit is an absolute position. For example, a prefix of 5 read by the time
			// Position reaches 12 stops the loop at 12 + 5 = 17.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				if (stream.Position >= limit)
				{
					// Ending exactly on the limit is normal. Overshooting means the last value
					// crossed the boundary, and the read is rejected.
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 16:
						
						instance.Attended = ProtocolParser.ReadBool(stream);
						continue;
					case 24:
						
						instance.PassedLevel.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 32:
						
						instance.LastAttendTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
					    Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		
		public static _MonsterFish DeserializeLength(global::System.IO.Stream stream, int length, _MonsterFish instance)
		{
			if(instance.PassedLevel == null)
				instance.PassedLevel = new List<int>();
			// Same bounded loop, with a length the caller supplies in place of a prefix read from
			// the stream.
			long limit = stream.Position + length;
			while (true)
			{
				if (stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new global::System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 16:
						
						instance.Attended = ProtocolParser.ReadBool(stream);
						continue;
					case 24:
						
						instance.PassedLevel.Add((int)ProtocolParser.ReadUInt64(stream));
						continue;
					case 32:
						
						instance.LastAttendTime = (long)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
					    Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if (field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						ProtocolParser.SkipKey(stream, key);
						continue;
				}
			}
			return instance;
		}
		public static void Serialize(global::System.IO.Stream stream, _MonsterFish instance)
		{
			if(instance.has_Attended == true)
			{
				
				stream.WriteByte(16);
				ProtocolParser.WriteBool(stream, instance.Attended);
			}
			// Entries are written whenever the list is non-null, regardless of has_PassedLevel,
			// each preceded by its own key byte. An empty list writes nothing.
			if(instance.PassedLevel != null)
			{
				foreach(var element in instance.PassedLevel)
				{
 					stream.WriteByte(24);
					ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
		if(instance.has_LastAttendTime == true)
			{
				
				stream.WriteByte(32);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.LastAttendTime);
			}
		}
		
		public static byte[] SerializeToBytes(_MonsterFish instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, _MonsterFish instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

		#region Implementation of IProto

		public bool has_Attended
		{
			get { return m_isHave_Attended; }
		}

		public bool Attended
		{
			get { return m_Attended; }
			set
			{
				m_Attended = value;
				m_isHave_Attended = true;
			}
		}
/// <summary>
/// Set only by assigning the PassedLevel property, including the null replacement in the readers.
/// Add calls leave it unchanged, and Serialize does not read it.
/// </summary>
bool m_isHave_PassedLevel;
		public bool has_PassedLevel
		{
			get { return m_isHave_PassedLevel; }
		}

		/// <summary>
		/// 已通关关卡
		/// </summary>
		public List<int> PassedLevel
		{
			get { return m_PassedLevel; }
			set
			{
				m_PassedLevel = value;
				m_isHave_PassedLevel = true;
			}
		}
bool m_isHave_LastAttendTime;
		public bool has_LastAttendTime
		{
			get { return m_isHave_LastAttendTime; }
		}

		public long LastAttendTime
		{
			get { return m_LastAttendTime; }
			set
			{
				m_LastAttendTime = value;
				m_isHave_LastAttendTime = true;
			}
		}

		#endregion

	}
}
