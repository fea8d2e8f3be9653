/*
 * Carries a sync message made of three fields: an embedded _DBSugarCruise (field 1), a bool
 * IsSyncAll (field 2, default true) and an embedded _SugarCruiseTask (field 3). Each reader sets
 * IsSyncAll to true before scanning. It then hands each embedded message to that type's
 * length-delimited reader, creating the nested object the first time and reusing it when the field
 * repeats. Serialize writes an embedded field when its reference is non-null, and the flag when
 * its has-flag is set, putting a byte length before each embedded body.
 */
using System;
using SilentOrbit.ProtocolBuffers;
using System.IO;
using ProtobufPacket;
using Pandora;

namespace ProtobufPacket
{
	[global::System.Serializable]
	public class GC_SYNC_SUGARCRUISE 
	{
	
		#region _SuagrCruiseData 甜蜜之旅数据
		/// <summary>
		/// The setter sets this flag even for a null value; Serialize ignores the flag and checks
		/// the reference instead.
		/// </summary>
		private bool m_isHave_SuagrCruiseData; //是否有 SuagrCruiseData
		private _DBSugarCruise m_SuagrCruiseData; //SuagrCruiseData
		public bool has_SuagrCruiseData
		{
			get {return m_isHave_SuagrCruiseData;}
		}
		public _DBSugarCruise SuagrCruiseData
		{
			get {return m_SuagrCruiseData;}
			set 
			{
				m_SuagrCruiseData = value;
				m_isHave_SuagrCruiseData = true;
			}
		}
		#endregion
	
		#region _IsSyncAll 是否同步所有甜蜜之旅的信息，如果是，就重置玩家身上所有的甜蜜之旅数据，如果不是，就在原基础上更新数据[default = ("True").Value<bool>()][SyncGC]
		/// <summary>
		/// Readers assign the default through the setter, so this flag is true after any
		/// deserialization, and a message that is read and then written always carries field 2.
		/// </summary>
		private bool m_isHave_IsSyncAll; //是否有 IsSyncAll
		private bool m_IsSyncAll; //IsSyncAll
		public bool has_IsSyncAll
		{
			get {return m_isHave_IsSyncAll;}
		}
		public bool IsSyncAll
		{
			get {return m_IsSyncAll;}
			set 
			{
				m_IsSyncAll = value;
				m_isHave_IsSyncAll = true;
			}
		}
		#endregion
	
		#region _SugarCruiseTask 甜蜜之旅任务
		private bool m_isHave_SugarCruiseTask; //是否有 SugarCruiseTask
		private _SugarCruiseTask m_SugarCruiseTask; //SugarCruiseTask
		public bool has_SugarCruiseTask
		{
			get {return m_isHave_SugarCruiseTask;}
		}
		public _SugarCruiseTask SugarCruiseTask
		{
			get {return m_SugarCruiseTask;}
			set 
			{
				m_SugarCruiseTask = value;
				m_isHave_SugarCruiseTask = true;
			}
		}
		#endregion
	
		public GC_SYNC_SUGARCRUISE() 
		{
		}
		public static GC_SYNC_SUGARCRUISE Deserialize(Stream stream) 
		{
		    GC_SYNC_SUGARCRUISE instance = new GC_SYNC_SUGARCRUISE();
		    Deserialize(stream, instance);
		    return instance;
		}
		public static GC_SYNC_SUGARCRUISE DeserializeLengthDelimited(Stream stream)
		{
			GC_SYNC_SUGARCRUISE instance = new GC_SYNC_SUGARCRUISE();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static GC_SYNC_SUGARCRUISE DeserializeLength(Stream stream, int length)
		{
			GC_SYNC_SUGARCRUISE instance = new GC_SYNC_SUGARCRUISE();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		public static GC_SYNC_SUGARCRUISE Deserialize(byte[] buffer)
		{
			GC_SYNC_SUGARCRUISE instance = new GC_SYNC_SUGARCRUISE();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static GC_SYNC_SUGARCRUISE Deserialize(byte[] buffer, GC_SYNC_SUGARCRUISE instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static GC_SYNC_SUGARCRUISE Deserialize(Stream stream, GC_SYNC_SUGARCRUISE instance)
		{
			// bool.Parse of this literal yields true, so when field 2 is absent IsSyncAll stays
			// true.
			instance.IsSyncAll = (bool.Parse("True"));
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				
				switch (keyByte)
				{
					// Key 10 is field 1 with wire type 2 (1 << 3 | 2), a length-prefixed embedded
					// message.
					case 10:
					    // A repeated field 1 is read into the existing object instead of a new
					    // one; what happens to its earlier values depends on _DBSugarCruise's own
					    // reader.
					    if(instance.SuagrCruiseData == null)
					        instance.SuagrCruiseData = _DBSugarCruise.DeserializeLengthDelimited(stream); //SuagrCruiseData
						else
					        _DBSugarCruise.DeserializeLengthDelimited(stream, instance.SuagrCruiseData);
						continue;
					// Key 16 is field 2 as a varint, which ReadBool reads as a bool.
					case 16:
					    instance.IsSyncAll = ProtocolParser.ReadBool(stream); //IsSyncAll
						continue;
					case 26:
					    // Key 26 is field 3, length-prefixed. Reusing the existing object does not
					    // merge anything, because _SugarCruiseTask's reader resets its three
					    // fields to defaults first, so the last occurrence wins completely.
					    if(instance.SugarCruiseTask == null)
					        instance.SugarCruiseTask = _SugarCruiseTask.DeserializeLengthDelimited(stream); //SugarCruiseTask
						else
					        _SugarCruiseTask.DeserializeLengthDelimited(stream, instance.SugarCruiseTask);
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
		public static GC_SYNC_SUGARCRUISE DeserializeLengthDelimited(Stream stream, GC_SYNC_SUGARCRUISE instance)
		{
			instance.IsSyncAll = (bool.Parse("True"));
			// The nested readers consume their own length prefixes and bodies, so this limit also
			// covers their bytes, and Position lands exactly on it when they are well formed.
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
					case 10:
					    if(instance.SuagrCruiseData == null)
					        instance.SuagrCruiseData = _DBSugarCruise.DeserializeLengthDelimited(stream); //SuagrCruiseData
						else
					        _DBSugarCruise.DeserializeLengthDelimited(stream, instance.SuagrCruiseData);
						continue;
					case 16:
					    instance.IsSyncAll = ProtocolParser.ReadBool(stream); //IsSyncAll
						continue;
					case 26:
					    if(instance.SugarCruiseTask == null)
					        instance.SugarCruiseTask = _SugarCruiseTask.DeserializeLengthDelimited(stream); //SugarCruiseTask
						else
					        _SugarCruiseTask.DeserializeLengthDelimited(stream, instance.SugarCruiseTask);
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
		public static GC_SYNC_SUGARCRUISE DeserializeLength(Stream stream, int length, GC_SYNC_SUGARCRUISE instance)
		{
			instance.IsSyncAll = (bool.Parse("True"));
			// This is the same bounded loop, with a length the caller gives in place of a prefix;
			// the stream must expose a readable Position.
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
					case 10:
					    if(instance.SuagrCruiseData == null)
					        instance.SuagrCruiseData = _DBSugarCruise.DeserializeLengthDelimited(stream); //SuagrCruiseData
						else
					        _DBSugarCruise.DeserializeLengthDelimited(stream, instance.SuagrCruiseData);
						continue;
					case 16:
					    instance.IsSyncAll = ProtocolParser.ReadBool(stream); //IsSyncAll
						continue;
					case 26:
					    if(instance.SugarCruiseTask == null)
					        instance.SugarCruiseTask = _SugarCruiseTask.DeserializeLengthDelimited(stream); //SugarCruiseTask
						else
					        _SugarCruiseTask.DeserializeLengthDelimited(stream, instance.SugarCruiseTask);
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
		public static void Serialize(Stream stream, GC_SYNC_SUGARCRUISE instance)
		{
			// Whether field 1 is written depends on the reference being non-null, not on
			// has_SuagrCruiseData, so assigning null through the setter still leaves the field
			// out.
			if (instance.SuagrCruiseData != null)
			{
			    stream.WriteByte(10);
			    // The body goes to a scratch stream first because its length has to come before it
			    // on the wire.
			    using(var ms = new MemoryStream())
				{
					_DBSugarCruise.Serialize(ms, instance.SuagrCruiseData);
					uint length = (uint)ms.Length;
					ProtocolParser.WriteUInt32(stream, length);
					// GetBuffer returns the backing array, which can be longer than the data, so
					// only length bytes are copied.
					stream.Write(ms.GetBuffer(), 0, (int)length);
				}
			}
			// A false value is written explicitly, and the receiver needs it because an absent
			// field reads as true; a new instance whose flag was never set writes nothing here,
			// and readers then see true.
			if (instance.has_IsSyncAll)
			{
			    stream.WriteByte(16);
				ProtocolParser.WriteBool(stream, instance.IsSyncAll); //IsSyncAll
			}
			if (instance.SugarCruiseTask != null)
			{
			    stream.WriteByte(26);
			    using(var ms = new MemoryStream())
				{
					_SugarCruiseTask.Serialize(ms, instance.SugarCruiseTask);
					uint length = (uint)ms.Length;
					ProtocolParser.WriteUInt32(stream, length);
					stream.Write(ms.GetBuffer(), 0, (int)length);
				}
			}
		}
		public static byte[] SerializeToBytes (GC_SYNC_SUGARCRUISE instance)
		{
		    using(var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		public static void SerializeLengthDelimited(Stream stream, GC_SYNC_SUGARCRUISE instance)
		{
			byte[] data = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	}
}
