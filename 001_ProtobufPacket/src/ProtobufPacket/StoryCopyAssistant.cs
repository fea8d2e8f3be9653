/*
 * Defines two story-copy assist messages, one carrying settings and one carrying counters and
 * state, encoded to and from protocol buffer wire format with SilentOrbit's ProtocolParser. Every
 * field is a varint whose key byte is the field number times 8, decoded by a switch on that single
 * byte and written in field-number order. Each value has a private has-flag that only its property
 * setter raises, and Serialize writes a field only when its flag is set, except AssistantType,
 * which is always written. All decode paths preset AssistantType to CSAT_STORY, and in the second
 * message isFinish to true, so absent fields read as those values.
 */
using System;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket 
{
	#region messages

	/// <summary>
	/// Four varint fields, numbered 1 to 4, each held as a value plus a has-flag.
	/// </summary>
	[global::System.Serializable]
	public class CG_STORY_COPY_ASSISTANT
	{
		/// <summary>
		/// Each m_isHave_ flag is raised by the matching setter, including the setter calls made
		/// during decoding, and is never cleared. Serialize uses it to decide whether to emit the
		/// field.
		/// </summary>
		private bool m_isHave_assistantTimes;
		private int m_assistantTimes;

		private bool m_isHave_selectType;
		private int m_selectType;

		private bool m_isHave_AssistantType;
		/// <summary>
		/// Held as the COPY_SCENE_ASSISTANT_TYPE enum and carried on the wire as its numeric value.
		/// </summary>
		private COPY_SCENE_ASSISTANT_TYPE m_AssistantType;

		private bool m_isHave_level;
		private int m_level;


		public CG_STORY_COPY_ASSISTANT()
		{
		}

		public static CG_STORY_COPY_ASSISTANT Deserialize(Stream stream)
		{
			CG_STORY_COPY_ASSISTANT instance = new CG_STORY_COPY_ASSISTANT();
			Deserialize(stream, instance);
			return instance;
		}

		public static CG_STORY_COPY_ASSISTANT DeserializeLengthDelimited(Stream stream)
		{
			CG_STORY_COPY_ASSISTANT instance = new CG_STORY_COPY_ASSISTANT();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static CG_STORY_COPY_ASSISTANT DeserializeLength(Stream stream, int length)
		{
			CG_STORY_COPY_ASSISTANT instance = new CG_STORY_COPY_ASSISTANT();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		/// <summary>
		/// Wraps the array in a MemoryStream and decodes to its end, so the array must contain
		/// exactly one message body with no length prefix.
		/// </summary>
		public static CG_STORY_COPY_ASSISTANT Deserialize(byte[] buffer)
		{
			CG_STORY_COPY_ASSISTANT instance = new CG_STORY_COPY_ASSISTANT();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static CG_STORY_COPY_ASSISTANT Deserialize(byte[] buffer, CG_STORY_COPY_ASSISTANT instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Decodes until the end of the stream and overwrites only the fields that are present; a
		/// field repeated in the data keeps its last value. Because AssistantType is preset first,
		/// has_AssistantType is true after any decode, even of an empty stream.
		/// </summary>
		public static CG_STORY_COPY_ASSISTANT Deserialize(Stream stream, CG_STORY_COPY_ASSISTANT instance)
		{
			instance.AssistantType = COPY_SCENE_ASSISTANT_TYPE.CSAT_STORY;
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					break;
				}
				// Key bytes 8, 16, 24 and 32 are fields 1 to 4 with varint wire type; a one-byte
				// match works because field numbers below 16 fit in one key byte. A matched case
				// continues the loop and bypasses the generic key handling below.
				switch(keyByte)
				{
					case 8:
						instance.assistantTimes = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.selectType = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						// The 64-bit varint is cast straight to the enum, so a number with no
						// named member is kept as it is.
						instance.AssistantType = (COPY_SCENE_ASSISTANT_TYPE)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.level = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				// Unmatched key bytes, including a known field sent with another wire type, are
				// read as full keys and skipped.
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
		return instance;
		}

		public static CG_STORY_COPY_ASSISTANT DeserializeLengthDelimited(Stream stream, CG_STORY_COPY_ASSISTANT instance)
		{
			instance.AssistantType = COPY_SCENE_ASSISTANT_TYPE.CSAT_STORY;
			// Absolute end offset: the prefix length plus the Position after the prefix. For
			// example, prefix 6 read ending at Position 2 gives limit 8.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					// Inside a bounded body, reaching the end of the stream before limit means the
					// data is truncated, so this throws instead of stopping.
					throw new System.IO.EndOfStreamException();
				}
				switch(keyByte)
				{
					case 8:
						instance.assistantTimes = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.selectType = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.AssistantType = (COPY_SCENE_ASSISTANT_TYPE)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.level = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			// A varint or skipped value that crossed limit leaves Position beyond it.
			if(stream.Position != limit)
			throw new System.InvalidOperationException("Read past max limit");
		return instance;
		}

		/// <summary>
		/// The bound is a caller-supplied byte count counted from the current Position, not a
		/// prefix.
		/// </summary>
		public static CG_STORY_COPY_ASSISTANT DeserializeLength(Stream stream, int length, CG_STORY_COPY_ASSISTANT instance)
		{
			instance.AssistantType = COPY_SCENE_ASSISTANT_TYPE.CSAT_STORY;
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					throw new System.IO.EndOfStreamException();
				}
				switch(keyByte)
				{
					case 8:
						instance.assistantTimes = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.selectType = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.AssistantType = (COPY_SCENE_ASSISTANT_TYPE)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.level = (int)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			if(stream.Position != limit)
			throw new System.InvalidOperationException("Read past max limit");
		return instance;
		}

		/// <summary>
		/// Fields are written in number order. A negative int cast to ulong is sign-extended and
		/// takes 10 varint bytes; the int cast on decode restores it.
		/// </summary>
		public static void Serialize(Stream stream, CG_STORY_COPY_ASSISTANT instance)
		{
			if(instance.has_assistantTimes)
			{
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.assistantTimes);
			}
			if(instance.has_selectType)
			{
				stream.WriteByte(16);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.selectType);
			}
			// Written with no has-check, so the encoding always carries field 3. An instance never
			// assigned AssistantType sends the enum's zero value, so the smallest encoding is two
			// bytes: key 24 plus a one-byte varint.
			stream.WriteByte(24);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.AssistantType);
			if(instance.has_level)
			{
				stream.WriteByte(32);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.level);
			}
		}

		public static byte[] SerializeToBytes(CG_STORY_COPY_ASSISTANT instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		/// <summary>
		/// Serializes into a temporary array first, because the varint length prefix must come
		/// before the body.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, CG_STORY_COPY_ASSISTANT instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	
		public bool has_assistantTimes
		{
			get { return m_isHave_assistantTimes; }
		}
		
		/// <summary>
		/// 总共助战次数
		/// </summary>
		public int assistantTimes
		{
			get { return m_assistantTimes; }
			set 
			{ 
				m_assistantTimes = value;
				m_isHave_assistantTimes = true;
			}
		}
	
		public bool has_selectType
		{
			get { return m_isHave_selectType; }
		}
		
		/// <summary>
		/// 0代表使用剧情助战精灵，1代表协助
		/// </summary>
		public int selectType
		{
			get { return m_selectType; }
			set 
			{ 
				m_selectType = value;
				m_isHave_selectType = true;
			}
		}
	
		/// <summary>
		/// Always true on decoded instances, because decoding presets AssistantType.
		/// </summary>
		public bool has_AssistantType
		{
			get { return m_isHave_AssistantType; }
		}
		
		public COPY_SCENE_ASSISTANT_TYPE AssistantType
		{
			get { return m_AssistantType; }
			set 
			{ 
				m_AssistantType = value;
				m_isHave_AssistantType = true;
			}
		}
	
		public bool has_level
		{
			get { return m_isHave_level; }
		}
		
		public int level
		{
			get { return m_level; }
			set 
			{ 
				m_level = value;
				m_isHave_level = true;
			}
		}
	}

	/// <summary>
	/// Eight varint fields numbered 1 to 8: six int counters, a bool at 7 and the enum at 8.
	/// </summary>
	[global::System.Serializable]
	public class GC_STORY_COPY_ASSISTANT
	{
		private bool m_isHave_assistantTimes;
		private int m_assistantTimes;

		private bool m_isHave_bossFailTimes;
		private int m_bossFailTimes;

		private bool m_isHave_bossFailTimesMax;
		private int m_bossFailTimesMax;

		private bool m_isHave_battleFailTimes;
		private int m_battleFailTimes;

		private bool m_isHave_battleFailTimesMax;
		private int m_battleFailTimesMax;

		private bool m_isHave_curAssistantTimes;
		private int m_curAssistantTimes;

		/// <summary>
		/// isFinish and AssistantType receive preset values before decoding; the other flags rise
		/// only when their field appears.
		/// </summary>
		private bool m_isHave_isFinish;
		private bool m_isFinish;

		private bool m_isHave_AssistantType;
		private COPY_SCENE_ASSISTANT_TYPE m_AssistantType;


		public GC_STORY_COPY_ASSISTANT()
		{
		}

		public static GC_STORY_COPY_ASSISTANT Deserialize(Stream stream)
		{
			GC_STORY_COPY_ASSISTANT instance = new GC_STORY_COPY_ASSISTANT();
			Deserialize(stream, instance);
			return instance;
		}

		public static GC_STORY_COPY_ASSISTANT DeserializeLengthDelimited(Stream stream)
		{
			GC_STORY_COPY_ASSISTANT instance = new GC_STORY_COPY_ASSISTANT();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_STORY_COPY_ASSISTANT DeserializeLength(Stream stream, int length)
		{
			GC_STORY_COPY_ASSISTANT instance = new GC_STORY_COPY_ASSISTANT();
			DeserializeLength(stream, length, instance);
			return instance;
		}

		public static GC_STORY_COPY_ASSISTANT Deserialize(byte[] buffer)
		{
			GC_STORY_COPY_ASSISTANT instance = new GC_STORY_COPY_ASSISTANT();
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_STORY_COPY_ASSISTANT Deserialize(byte[] buffer, GC_STORY_COPY_ASSISTANT instance)
		{
			using (var ms = new MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		/// <summary>
		/// Presets isFinish to true and AssistantType to CSAT_STORY before reading, so data without
		/// fields 7 or 8 decodes to those values and both has-flags end up true. Other fields keep
		/// whatever the passed instance already held.
		/// </summary>
		public static GC_STORY_COPY_ASSISTANT Deserialize(Stream stream, GC_STORY_COPY_ASSISTANT instance)
		{
			instance.isFinish = true;
			instance.AssistantType = COPY_SCENE_ASSISTANT_TYPE.CSAT_STORY;
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					break;
				}
				switch(keyByte)
				{
					case 8:
						instance.assistantTimes = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.bossFailTimes = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.bossFailTimesMax = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.battleFailTimes = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.battleFailTimesMax = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						instance.curAssistantTimes = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					// Key byte 56 is field 7 with varint wire type; ReadBool decodes the bool
					// varint.
					case 56:
						instance.isFinish = ProtocolParser.ReadBool(stream);
						continue;
					case 64:
						instance.AssistantType = (COPY_SCENE_ASSISTANT_TYPE)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
		return instance;
		}

		public static GC_STORY_COPY_ASSISTANT DeserializeLengthDelimited(Stream stream, GC_STORY_COPY_ASSISTANT instance)
		{
			instance.isFinish = true;
			instance.AssistantType = COPY_SCENE_ASSISTANT_TYPE.CSAT_STORY;
			// Same prefix-to-absolute-offset step as the other length-delimited readers, so
			// Position must be readable.
			long limit = ProtocolParser.ReadUInt32(stream);
			limit += stream.Position;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					throw new System.IO.EndOfStreamException();
				}
				switch(keyByte)
				{
					case 8:
						instance.assistantTimes = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.bossFailTimes = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.bossFailTimesMax = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.battleFailTimes = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.battleFailTimesMax = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						instance.curAssistantTimes = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 56:
						instance.isFinish = ProtocolParser.ReadBool(stream);
						continue;
					case 64:
						instance.AssistantType = (COPY_SCENE_ASSISTANT_TYPE)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			if(stream.Position != limit)
			throw new System.InvalidOperationException("Read past max limit");
		return instance;
		}

		/// <summary>
		/// Bounded by the caller's byte count from the current Position; it throws on early end of
		/// stream or on overrunning the bound.
		/// </summary>
		public static GC_STORY_COPY_ASSISTANT DeserializeLength(Stream stream, int length, GC_STORY_COPY_ASSISTANT instance)
		{
			instance.isFinish = true;
			instance.AssistantType = COPY_SCENE_ASSISTANT_TYPE.CSAT_STORY;
			long limit = stream.Position + length;
			while(stream.Position < limit)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
				{
					throw new System.IO.EndOfStreamException();
				}
				switch(keyByte)
				{
					case 8:
						instance.assistantTimes = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 16:
						instance.bossFailTimes = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 24:
						instance.bossFailTimesMax = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 32:
						instance.battleFailTimes = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 40:
						instance.battleFailTimesMax = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 48:
						instance.curAssistantTimes = (int)ProtocolParser.ReadUInt64(stream);
						continue;
					case 56:
						instance.isFinish = ProtocolParser.ReadBool(stream);
						continue;
					case 64:
						instance.AssistantType = (COPY_SCENE_ASSISTANT_TYPE)ProtocolParser.ReadUInt64(stream);
						continue;
				}
				Key key = ProtocolParser.ReadKey((byte)keyByte, stream);
				if (key.Field == 0)
					throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
				ProtocolParser.SkipKey(stream, key);
			}
			if(stream.Position != limit)
			throw new System.InvalidOperationException("Read past max limit");
		return instance;
		}

		/// <summary>
		/// Fields 1 to 7 are emitted only when their has-flag is set, in number order, and isFinish
		/// goes through WriteBool.
		/// </summary>
		public static void Serialize(Stream stream, GC_STORY_COPY_ASSISTANT instance)
		{
			if(instance.has_assistantTimes)
			{
				stream.WriteByte(8);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.assistantTimes);
			}
			if(instance.has_bossFailTimes)
			{
				stream.WriteByte(16);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.bossFailTimes);
			}
			if(instance.has_bossFailTimesMax)
			{
				stream.WriteByte(24);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.bossFailTimesMax);
			}
			if(instance.has_battleFailTimes)
			{
				stream.WriteByte(32);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.battleFailTimes);
			}
			if(instance.has_battleFailTimesMax)
			{
				stream.WriteByte(40);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.battleFailTimesMax);
			}
			if(instance.has_curAssistantTimes)
			{
				stream.WriteByte(48);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.curAssistantTimes);
			}
			if(instance.has_isFinish)
			{
				stream.WriteByte(56);
				ProtocolParser.WriteBool(stream, instance.isFinish);
			}
			// Field 8 is written unconditionally, so even an instance with nothing set encodes to
			// two bytes: key 64, then the enum varint, which is one byte for values 0 to 127.
			stream.WriteByte(64);
			ProtocolParser.WriteUInt64(stream, (ulong)instance.AssistantType);
		}

		/// <summary>
		/// Runs Serialize into a MemoryStream and returns its contents; SerializeLengthDelimited
		/// relies on it for the prefix length.
		/// </summary>
		public static byte[] SerializeToBytes(GC_STORY_COPY_ASSISTANT instance)
		{
			using (var ms = new MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}

		public static void SerializeLengthDelimited(Stream stream, GC_STORY_COPY_ASSISTANT instance)
		{
			byte[] buffer = SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint) buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	
		public bool has_assistantTimes
		{
			get { return m_isHave_assistantTimes; }
		}
		
		/// <summary>
		/// 总共助战次数
		/// </summary>
		public int assistantTimes
		{
			get { return m_assistantTimes; }
			set 
			{ 
				m_assistantTimes = value;
				m_isHave_assistantTimes = true;
			}
		}
	
		public bool has_bossFailTimes
		{
			get { return m_isHave_bossFailTimes; }
		}
		
		/// <summary>
		/// 剧情助战精灵boss战败次数
		/// </summary>
		public int bossFailTimes
		{
			get { return m_bossFailTimes; }
			set 
			{ 
				m_bossFailTimes = value;
				m_isHave_bossFailTimes = true;
			}
		}
	
		public bool has_bossFailTimesMax
		{
			get { return m_isHave_bossFailTimesMax; }
		}
		
		/// <summary>
		/// 剧情助战精灵boss战败次数
		/// </summary>
		public int bossFailTimesMax
		{
			get { return m_bossFailTimesMax; }
			set 
			{ 
				m_bossFailTimesMax = value;
				m_isHave_bossFailTimesMax = true;
			}
		}
	
		public bool has_battleFailTimes
		{
			get { return m_isHave_battleFailTimes; }
		}
		
		/// <summary>
		/// 剩余战斗失败次数
		/// </summary>
		public int battleFailTimes
		{
			get { return m_battleFailTimes; }
			set 
			{ 
				m_battleFailTimes = value;
				m_isHave_battleFailTimes = true;
			}
		}
	
		public bool has_battleFailTimesMax
		{
			get { return m_isHave_battleFailTimesMax; }
		}
		
		/// <summary>
		/// 剩余战斗失败次数
		/// </summary>
		public int battleFailTimesMax
		{
			get { return m_battleFailTimesMax; }
			set 
			{ 
				m_battleFailTimesMax = value;
				m_isHave_battleFailTimesMax = true;
			}
		}
	
		public bool has_curAssistantTimes
		{
			get { return m_isHave_curAssistantTimes; }
		}
		
		/// <summary>
		/// 剩余次数
		/// </summary>
		public int curAssistantTimes
		{
			get { return m_curAssistantTimes; }
			set 
			{ 
				m_curAssistantTimes = value;
				m_isHave_curAssistantTimes = true;
			}
		}
	
		/// <summary>
		/// True after any decode because isFinish is preset, so it cannot show whether field 7 was
		/// actually sent.
		/// </summary>
		public bool has_isFinish
		{
			get { return m_isHave_isFinish; }
		}
		
		/// <summary>
		/// 协助信息变更
		/// </summary>
		public bool isFinish
		{
			get { return m_isFinish; }
			set 
			{ 
				m_isFinish = value;
				m_isHave_isFinish = true;
			}
		}
	
		/// <summary>
		/// Also true after any decode, because of the CSAT_STORY preset.
		/// </summary>
		public bool has_AssistantType
		{
			get { return m_isHave_AssistantType; }
		}
		
		public COPY_SCENE_ASSISTANT_TYPE AssistantType
		{
			get { return m_AssistantType; }
			set 
			{ 
				m_AssistantType = value;
				m_isHave_AssistantType = true;
			}
		}
	}

	#endregion
}
