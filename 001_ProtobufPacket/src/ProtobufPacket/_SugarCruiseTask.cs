/*
 * Defines an embedded protobuf message with three varint fields: an int id (field 1, default -1),
 * a TaskStaus status (field 2, default Open) and an int count (field 3, default 0). Every reader
 * resets all three fields to their defaults through the setters before scanning, so a reused
 * instance holds only what the latest bytes carry. Serialize writes the id and the count according
 * to their has-flags, but writes the status only when it is not Open, since readers restore Open.
 * GC_SYNC_SUGARCRUISE reads and writes this type as its length-prefixed field 3.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;
using ProtobufPacket;
using Pandora;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class _SugarCruiseTask 
	{
	
		#region _TaskId 甜蜜之旅任务ID[default = -1];
		private bool m_isHave_TaskId; //是否有 TaskId
		private int m_TaskId; //TaskId
		public bool has_TaskId
		{
			get {return m_isHave_TaskId;}
		}
		public int TaskId
		{
			get {return m_TaskId;}
			set 
			{
				m_TaskId = value;
				m_isHave_TaskId = true;
			}
		}
		#endregion
		/// <summary>
		/// These values are the varint numbers sent in field 2; readers cast any number to this
		/// enum, so a number outside 0 to 2 gives an unnamed enum value.
		/// </summary>
		public enum TaskStaus {
			Open = 0, //刚打开时的状态，点击此状态泡泡切换为已ok状态
			Done = 1, //已ok状态，点击此状态泡泡交换并触发泡泡领取或触发跳转
			Close = 2, //任务完成状态->领完奖失效

		} //TaskStaus

		#region _TaskStatus 甜蜜之旅任务状态[SugarCruiseTask.TaskStaus]
		/// <summary>
		/// Unlike the other two has-flags, Serialize never checks this one.
		/// </summary>
		private bool m_isHave_TaskStatus; //是否有 TaskStatus
		private _SugarCruiseTask.TaskStaus m_TaskStatus; //TaskStatus
		public bool has_TaskStatus
		{
			get {return m_isHave_TaskStatus;}
		}
		public _SugarCruiseTask.TaskStaus TaskStatus
		{
			get {return m_TaskStatus;}
			set 
			{
				m_TaskStatus = value;
				m_isHave_TaskStatus = true;
			}
		}
		#endregion
	
		#region _CompetitionTimes 已参与竞猜场数量(用于必买奶嘴(只能奶嘴))[default = 0]
		private bool m_isHave_CompetitionTimes; //是否有 CompetitionTimes
		private int m_CompetitionTimes; //CompetitionTimes
		public bool has_CompetitionTimes
		{
			get {return m_isHave_CompetitionTimes;}
		}
		public int CompetitionTimes
		{
			get {return m_CompetitionTimes;}
			set 
			{
				m_CompetitionTimes = value;
				m_isHave_CompetitionTimes = true;
			}
		}
		#endregion
	
		public _SugarCruiseTask() 
		{
		}
		public static _SugarCruiseTask Deserialize(Stream stream) 
		{
		    _SugarCruiseTask instance = new _SugarCruiseTask();
		    Deserialize(stream, instance);
		    return instance;
		}
		public static _SugarCruiseTask DeserializeLengthDelimited(Stream stream)
		{
			_SugarCruiseTask instance = new _SugarCruiseTask();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static _SugarCruiseTask DeserializeLength(Stream stream, int length)
		{
			_SugarCruiseTask instance = new _SugarCruiseTask();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		public static _SugarCruiseTask Deserialize(byte[] buffer)
		{
			_SugarCruiseTask instance = new _SugarCruiseTask();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static _SugarCruiseTask Deserialize(byte[] buffer, _SugarCruiseTask instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static _SugarCruiseTask Deserialize(Stream stream, _SugarCruiseTask instance)
		{
			// The defaults go through the setters, so all three has-flags are true after any read.
			instance.TaskId = -1;
			instance.TaskStatus = _SugarCruiseTask.TaskStaus.Open;
			instance.CompetitionTimes = 0;
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					// Keys 8, 16 and 24 are fields 1, 2 and 3, each with wire type 0 (varint).
					case 8:
					    instance.TaskId = (int)ProtocolParser.ReadUInt64(stream); //TaskId
						continue;
					case 16:
					    // The 64-bit value is cast straight to the enum; for example, 2 gives
					    // Close.
					    instance.TaskStatus = (_SugarCruiseTask.TaskStaus)ProtocolParser.ReadUInt64(stream); //TaskStatus
						continue;
					case 24:
					    instance.CompetitionTimes = (int)ProtocolParser.ReadUInt64(stream); //CompetitionTimes
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key); //从流中略过一定长度数据
						continue;
				} //switch (keyByte)
			} //while (true)
			
			return instance;
		}
		public static _SugarCruiseTask DeserializeLengthDelimited(Stream stream, _SugarCruiseTask instance)
		{
			instance.TaskId = -1;
			instance.TaskStatus = _SugarCruiseTask.TaskStaus.Open;
			instance.CompetitionTimes = 0;
			// Example: with bytes 04 08 05 10 01, limit becomes position 1 plus 4, which is 5; the
			// loop then sets TaskId to 5 and TaskStatus to Done and ends exactly at 5, while
			// CompetitionTimes stays 0.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(true)
			{
				if(stream.Position >= limit)
				{
					if (stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
					    instance.TaskId = (int)ProtocolParser.ReadUInt64(stream); //TaskId
						continue;
					case 16:
					    instance.TaskStatus = (_SugarCruiseTask.TaskStaus)ProtocolParser.ReadUInt64(stream); //TaskStatus
						continue;
					case 24:
					    instance.CompetitionTimes = (int)ProtocolParser.ReadUInt64(stream); //CompetitionTimes
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key); //从流中略过一定长度数据
						continue;
				} //switch (keyByte)
			} //while (true)
			
			return instance;
		}
		public static _SugarCruiseTask DeserializeLength(Stream stream, int length, _SugarCruiseTask instance)
		{
			instance.TaskId = -1;
			instance.TaskStatus = _SugarCruiseTask.TaskStaus.Open;
			instance.CompetitionTimes = 0;
			// This is the same loop as above, with the caller's length in place of a prefix read
			// from the stream.
			long limit = stream.Position + length;
			while (true)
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
					throw new System.IO.EndOfStreamException();
				
				switch (keyByte)
				{
					case 8:
					    instance.TaskId = (int)ProtocolParser.ReadUInt64(stream); //TaskId
						continue;
					case 16:
					    instance.TaskStatus = (_SugarCruiseTask.TaskStaus)ProtocolParser.ReadUInt64(stream); //TaskStatus
						continue;
					case 24:
					    instance.CompetitionTimes = (int)ProtocolParser.ReadUInt64(stream); //CompetitionTimes
						continue;
					default:
						Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
						uint field = key.Field;
						if(field == 0)
							throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
						
						ProtocolParser.SkipKey(stream, key); //从流中略过一定长度数据
						continue;
				} //switch (keyByte)
			} //while (true)
			
			return instance;
		}
		public static void Serialize(Stream stream, _SugarCruiseTask instance)
		{
			if (instance.has_TaskId)
			{
			    stream.WriteByte(8);
				// The int is widened to ulong with sign extension, so the default -1 takes ten
				// bytes on the wire.
				ProtocolParser.WriteUInt64(stream, (ulong)instance.TaskId); //TaskId
			}
			// Every reader restores Open when field 2 is absent, so leaving it out loses nothing
			// on a round trip.
			if (instance.TaskStatus != _SugarCruiseTask.TaskStaus.Open)
			{
			    stream.WriteByte(16);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.TaskStatus); //TaskStatus
			}
			// After any read this flag is true, so a count of 0 is still written.
			if (instance.has_CompetitionTimes)
			{
			    stream.WriteByte(24);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.CompetitionTimes); //CompetitionTimes
			}
		}
		public static byte[] SerializeToBytes (_SugarCruiseTask instance)
		{
		    using(var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		public static void SerializeLengthDelimited(Stream stream, _SugarCruiseTask instance)
		{
			// The result matches what GC_SYNC_SUGARCRUISE writes after key 26 for its field 3: a
			// varint length followed by the body.
			byte[] data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
}
