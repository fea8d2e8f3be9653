/*
 * Defines two protobuf message types. _DBTelePortRobot has five optional integers as fields 1 to
 * 5, all varints. GC_ASYNC_PVP_ROBOT holds a repeated list of those records as field 1 plus an
 * optional integer as field 2. Each type offers the same readers (to end of stream, after a varint
 * length prefix, or for a length the caller gives), and the allocating overloads create an
 * instance and call the filling ones. GC_ASYNC_PVP_ROBOT writes each record as tag 10, a length,
 * then its body, and reads it back through _DBTelePortRobot.DeserializeLengthDelimited, so both
 * sides depend on that prefix.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;
using System.Collections.Generic;

namespace ProtobufPacket
{
	/// <summary>
	/// Record whose five integers each have a presence flag. A field is serialized only when its
	/// flag is set, so a fresh instance encodes to zero bytes.
	/// </summary>
	[global::System.Serializable]
	public class _DBTelePortRobot
	{
/// <summary>
/// Each m_isHave_ flag below is set by the matching property setter and never reset, including when
/// a reader assigns the field.
/// </summary>
bool m_isHave_difficulty;
		private int m_difficulty;
bool m_isHave_time;
		private int m_time;
bool m_isHave_index;
		private int m_index;
bool m_isHave_curFinishCount;
		private int m_curFinishCount;
bool m_isHave_args;
		private int m_args;
		public _DBTelePortRobot()
		{
		}
		
			  
		/// <summary>
		/// Starting from a new instance means every presence flag is false before reading, so only
		/// fields found in the stream end up marked as present.
		/// </summary>
		public static _DBTelePortRobot Deserialize(global::System.IO.Stream stream)
		{
			_DBTelePortRobot instance = new _DBTelePortRobot();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static _DBTelePortRobot DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			_DBTelePortRobot instance = new _DBTelePortRobot();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static _DBTelePortRobot DeserializeLength(global::System.IO.Stream stream, int length)
		{
			_DBTelePortRobot instance = new _DBTelePortRobot();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static _DBTelePortRobot Deserialize(byte[] buffer)
		{
			_DBTelePortRobot instance = new _DBTelePortRobot();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static _DBTelePortRobot Deserialize(byte[] buffer, _DBTelePortRobot instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Key bytes 8, 16, 24, 32 and 40 are fields 1 to 5 with wire type 0, computed as field
		/// &lt;&lt; 3. A field that appears twice overwrites its earlier value. Reading stops only
		/// at end of stream, so any bytes after the message would be parsed as more fields.
		/// </summary>
		public static _DBTelePortRobot Deserialize(global::System.IO.Stream stream, _DBTelePortRobot instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					case 8:
						
						instance.difficulty = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						
						instance.time = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						
						instance.index = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						
						instance.curFinishCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						
						instance.args = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					default:
					    // Keys that do not match a single-byte case are decoded here, continuing
					    // from the byte already read, and skipped by their wire type. Field number
					    // 0 is not valid in protobuf and aborts the read.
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
		
		public static _DBTelePortRobot DeserializeLengthDelimited(global::System.IO.Stream stream, _DBTelePortRobot instance)
		{
			// The varint prefix becomes an absolute end position. For example, a prefix of 6 read
			// by the time Position reaches 20 gives a limit of 26.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while (true)
			{
				// Stopping exactly at the limit is the normal end. Being beyond it means a value
				// straddled the boundary, and the message is rejected.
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
					case 8:
						
						instance.difficulty = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						
						instance.time = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						
						instance.index = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						
						instance.curFinishCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						
						instance.args = (int)ProtocolParser.ReadUInt64(stream);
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
		
		public static _DBTelePortRobot DeserializeLength(global::System.IO.Stream stream, int length, _DBTelePortRobot instance)
		{
			// Bounded like the length-delimited reader, but the length comes from the caller
			// instead of the stream.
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
					case 8:
						
						instance.difficulty = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						
						instance.time = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						
						instance.index = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						
						instance.curFinishCount = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						
						instance.args = (int)ProtocolParser.ReadUInt64(stream);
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
		/// <summary>
		/// Fields are written in field-number order, and only when their presence flag is set. Each
		/// int is cast to ulong, so a negative value sign-extends and takes ten varint bytes.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, _DBTelePortRobot instance)
		{
			if(instance.has_difficulty == true)
			{
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.difficulty);
			}
			if(instance.has_time == true)
			{
				stream.WriteByte(16);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.time);
			}
			if(instance.has_index == true)
			{
				stream.WriteByte(24);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.index);
			}
			if(instance.has_curFinishCount == true)
			{
				stream.WriteByte(32);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.curFinishCount);
			}
			if(instance.has_args == true)
			{
				stream.WriteByte(40);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.args);
			}
		}
		
		public static byte[] SerializeToBytes(_DBTelePortRobot instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, _DBTelePortRobot instance)
		{
			// The body is built in full first so its length can be written as a varint prefix
			// before it.
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

		#region Implementation of IProto

		public bool has_difficulty
		{
			get { return m_isHave_difficulty; }
		}

		public int difficulty
		{
			get { return m_difficulty; }
			set
			{
				m_difficulty = value;
				m_isHave_difficulty = true;
			}
		}
		public bool has_time
		{
			get { return m_isHave_time; }
		}

		public int time
		{
			get { return m_time; }
			set
			{
				m_time = value;
				m_isHave_time = true;
			}
		}
		public bool has_index
		{
			get { return m_isHave_index; }
		}

		public int index
		{
			get { return m_index; }
			set
			{
				m_index = value;
				m_isHave_index = true;
			}
		}
		public bool has_curFinishCount
		{
			get { return m_isHave_curFinishCount; }
		}

		public int curFinishCount
		{
			get { return m_curFinishCount; }
			set
			{
				m_curFinishCount = value;
				m_isHave_curFinishCount = true;
			}
		}
		public bool has_args
		{
			get { return m_isHave_args; }
		}

		public int args
		{
			get { return m_args; }
			set
			{
				m_args = value;
				m_isHave_args = true;
			}
		}

		#endregion

	}

	 //[GC_ASYNC_PVP_ROBOT] 
	[global::System.Serializable]
	public class GC_ASYNC_PVP_ROBOT
	{
		/// <summary>
		/// The list starts empty rather than null, so Serialize writes no elements for a fresh
		/// instance.
		/// </summary>
		private List<_DBTelePortRobot> m_data = new List<_DBTelePortRobot>();
bool m_isHave_curBattleNpcId;
		private int m_curBattleNpcId;
		public GC_ASYNC_PVP_ROBOT()
		{
		}
		
			  
		public static GC_ASYNC_PVP_ROBOT Deserialize(global::System.IO.Stream stream)
		{
			GC_ASYNC_PVP_ROBOT instance = new GC_ASYNC_PVP_ROBOT();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static GC_ASYNC_PVP_ROBOT DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			GC_ASYNC_PVP_ROBOT instance = new GC_ASYNC_PVP_ROBOT();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		
		public static GC_ASYNC_PVP_ROBOT DeserializeLength(global::System.IO.Stream stream, int length)
		{
			GC_ASYNC_PVP_ROBOT instance = new GC_ASYNC_PVP_ROBOT();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_ASYNC_PVP_ROBOT Deserialize(byte[] buffer)
		{
			GC_ASYNC_PVP_ROBOT instance = new GC_ASYNC_PVP_ROBOT();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_ASYNC_PVP_ROBOT Deserialize(byte[] buffer, GC_ASYNC_PVP_ROBOT instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// A null list can arise here only if a caller assigned null, and it is replaced before
		/// reading. The replacement goes through the setter, so it also sets has_data.
		/// </summary>
		public static GC_ASYNC_PVP_ROBOT Deserialize(global::System.IO.Stream stream, GC_ASYNC_PVP_ROBOT instance)
		{
			if(instance.data == null)
				instance.data = new List<_DBTelePortRobot>();
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					case 10:
						
						// Key 10 is field 1 with wire type 2. Each occurrence reads one record
						// through its own length prefix and appends it to whatever the list
						// already held.
						instance.data.Add(_DBTelePortRobot.DeserializeLengthDelimited(stream));
						continue;
					case 16:
						
						// Key 16 is field 2, a varint. Truncating it to int restores negative
						// values written by Serialize.
						instance.curBattleNpcId = (int)ProtocolParser.ReadUInt64(stream);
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
		
		public static GC_ASYNC_PVP_ROBOT DeserializeLengthDelimited(global::System.IO.Stream stream, GC_ASYNC_PVP_ROBOT instance)
		{
			if(instance.data == null)
				instance.data = new List<_DBTelePortRobot>();
			// The limit is computed from the stream's Position after the prefix, so the stream
			// must support Position.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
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
				// Running out of bytes before the limit means the message was cut short.
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 10:
						
						instance.data.Add(_DBTelePortRobot.DeserializeLengthDelimited(stream));
						continue;
					case 16:
						
						instance.curBattleNpcId = (int)ProtocolParser.ReadUInt64(stream);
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
		
		public static GC_ASYNC_PVP_ROBOT DeserializeLength(global::System.IO.Stream stream, int length, GC_ASYNC_PVP_ROBOT instance)
		{
			if(instance.data == null)
				instance.data = new List<_DBTelePortRobot>();
			// Same loop as above with a length the caller supplies; each nested record still
			// carries its own length prefix inside that span.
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
					case 10:
						
						instance.data.Add(_DBTelePortRobot.DeserializeLengthDelimited(stream));
						continue;
					case 16:
						
						instance.curBattleNpcId = (int)ProtocolParser.ReadUInt64(stream);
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
		/// <summary>
		/// Elements are written whenever the list is non-null, whatever has_data says. Each gets
		/// tag 10, then its encoded size as a varint, then its bytes.
		/// </summary>
		public static void Serialize(global::System.IO.Stream stream, GC_ASYNC_PVP_ROBOT instance)
		{
			if(instance.data != null)
			{
				foreach(var element in instance.data)
				{
 					stream.WriteByte(10);
					// Each element is first encoded into its own MemoryStream so its size is known
					// before the prefix. GetBuffer may return a longer array than the content, so
					// only the first length bytes are copied.
					var msData = new global::System.IO.MemoryStream();
					try
					{
						_DBTelePortRobot.Serialize(msData, element);
						uint length = (uint)msData.Length;
						ProtocolParser.WriteUInt32(stream, length);
						stream.Write(msData.GetBuffer(), 0, (int)length);
					}
					finally
					{
						// Closing in finally releases the temporary stream even if encoding an
						// element throws.
						msData.Close();
					}
				}
			}
		// Field 2 follows the list and is emitted only after its setter has run.
		if(instance.has_curBattleNpcId == true)
			{
				
				stream.WriteByte(16);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.curBattleNpcId);
			}
		}
		
		public static byte[] SerializeToBytes(GC_ASYNC_PVP_ROBOT instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, GC_ASYNC_PVP_ROBOT instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}

		#region Implementation of IProto
/// <summary>
/// Set only by the data setter. The readers add elements with Add, which does not change this flag,
/// and Serialize does not consult it.
/// </summary>
bool m_isHave_data;
		public bool has_data
		{
			get { return m_isHave_data; }
		}

		/// <summary>
		/// 排名信息(数据库保存的几个字段，名词解释不变)
		/// </summary>
		public List<_DBTelePortRobot> data
		{
			get { return m_data; }
			set
			{
				m_data = value;
				m_isHave_data = true;
			}
		}
		public bool has_curBattleNpcId
		{
			get { return m_isHave_curBattleNpcId; }
		}

		/// <summary>
		/// 当前攻击的npc，如果没有该字段说明没有攻击任何人         
		/// </summary>
		public int curBattleNpcId
		{
			get { return m_curBattleNpcId; }
			set
			{
				m_curBattleNpcId = value;
				m_isHave_curBattleNpcId = true;
			}
		}
		#endregion

	}
}
