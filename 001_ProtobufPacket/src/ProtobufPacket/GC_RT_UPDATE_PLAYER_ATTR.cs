/*
 * Maps a player attribute message to and from protobuf-style bytes using hand-written tag
 * dispatch. Fields 1 to 15 are recognised by their single tag byte, while fields 16 to 18 have
 * two-byte tags and go through ProtocolParser.ReadKey. Every Deserialize overload ends in one of
 * three loops that differ only in where they stop: end of stream, a varint length prefix, or a
 * caller-given length. Each loop first resets DyeColorId to -1 and makes sure HangPieceSlotList
 * exists. Serialize writes fields in field-number order, and nested _MsdkPlatData content is
 * length-prefixed through a scratch MemoryStream. Every value property pairs a backing field with
 * a has_ flag that its setter raises.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SilentOrbit.ProtocolBuffers;

namespace ProtobufPacket
{
	//玩家属性同步包
[global::System.Serializable]
	public class GC_RT_UPDATE_PLAYER_ATTR
	{

		/// <summary>
		/// Reads until the end of the stream, so nothing may follow the message in it.
		/// </summary>
		public static GC_RT_UPDATE_PLAYER_ATTR Deserialize(Stream stream)
		{
			var instance = new GC_RT_UPDATE_PLAYER_ATTR();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static GC_RT_UPDATE_PLAYER_ATTR DeserializeLengthDelimited(Stream stream)
		{
			var instance = new GC_RT_UPDATE_PLAYER_ATTR();
			GC_RT_UPDATE_PLAYER_ATTR.DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_RT_UPDATE_PLAYER_ATTR DeserializeLength(Stream stream, int length)
		{
			var instance = new GC_RT_UPDATE_PLAYER_ATTR();
			GC_RT_UPDATE_PLAYER_ATTR.DeserializeLength(stream, length, instance);
			return instance;
		}

		/// <summary>
		/// Wraps the whole array, and the MemoryStream is disposed once decoding finishes.
		/// </summary>
		public static GC_RT_UPDATE_PLAYER_ATTR Deserialize(byte[] buffer)
		{
			var instance = new GC_RT_UPDATE_PLAYER_ATTR();
			using (var ms = new MemoryStream(buffer))
			{
				GC_RT_UPDATE_PLAYER_ATTR.Deserialize(ms, instance);
			}
			return instance;
		}

		/// <summary>
		/// Decodes into an existing instance. Scalar fields absent from the bytes keep their old
		/// values, and HangPieceSlotList entries are appended to any already present.
		/// </summary>
		public static GC_RT_UPDATE_PLAYER_ATTR Deserialize(byte[] buffer, GC_RT_UPDATE_PLAYER_ATTR instance)
		{
			using (var ms = new MemoryStream(buffer))
			{
				GC_RT_UPDATE_PLAYER_ATTR.Deserialize(ms, instance);
			}
			return instance;
		}

		/// <summary>
		/// Main decode loop, which reads one tag at a time until ReadByte returns -1. The
		/// length-bounded overloads below repeat the same dispatch with an end position added.
		/// </summary>
		public static GC_RT_UPDATE_PLAYER_ATTR Deserialize(Stream stream, GC_RT_UPDATE_PLAYER_ATTR instance)
		{
			// Sets the value used when field 10 is absent. Because it goes through the setter,
			// has_DyeColorId is true after any decode, so a later Serialize always writes field
			// 10, including the value -1.
			instance.DyeColorId = -1;
			// Creates a list only when none exists, so has_HangPieceSlotList stays false unless
			// the list was null.
			if(instance.HangPieceSlotList == null)
				instance.HangPieceSlotList = new List<int>();
			while (true)
			{
				int num = stream.ReadByte();
				if(num == -1)
					break;
				// Each case is a tag byte, (field << 3) | wire type: 8 is field 1 as a varint, 18
				// is field 2 length-delimited, and 122 is field 15 length-delimited. Reading the
				// payload and continuing bypasses the generic key path.
				switch (num)
				{
				    case 8:
                    {
                        instance.guid = ProtocolParser.ReadUInt64(stream);
					    continue;
                    }
				    case 18:
                    {
                        instance.name = ProtocolParser.ReadString(stream);
					    continue;
                    }
				    case 24:
                    {
                        // Varints arrive as 64-bit values and are narrowed to int here. A value
                        // written from a negative int, such as the -1 default of DyeColorId,
                        // decodes back to the same int in the default unchecked context.
                        instance.modelid = (int)ProtocolParser.ReadUInt64(stream);
					    continue;
                    }
				    case 40:
                    {
                        instance.HeadIcon = ProtocolParser.ReadUInt64(stream);
					    continue;
                    }
				    case 48:
                    {
                        instance.Level = (int)ProtocolParser.ReadUInt64(stream);
					    continue;
                    }
				    case 56:
                    {
                        instance.CurHeroId = (int)ProtocolParser.ReadUInt64(stream);
					    continue;
                    }
				    case 64:
                    {
                        instance.TalismanSkinId = (int)ProtocolParser.ReadUInt64(stream);
					    continue;
                    }
				    case 72:
                    {
                        instance.RoleMaskModelId = (int)ProtocolParser.ReadUInt64(stream);
					    continue;
                    }
				    case 80:
                    {
                        instance.DyeColorId = (int)ProtocolParser.ReadUInt64(stream);
					    continue;
                    }
				    case 88:
                    {
                        instance.HeadFrame = (int)ProtocolParser.ReadUInt64(stream);
					    continue;
                    }
				    case 96:
                    {
                        instance.OrnamentEffectId = (int)ProtocolParser.ReadUInt64(stream);
					    continue;
                    }
				    case 104:
                    {
                        // Field 13 is repeated and unpacked. Each occurrence of tag 104 carries
                        // one element and appends it, so the order on the wire is kept.
                        instance.HangPieceSlotList.Add((int)ProtocolParser.ReadUInt64(stream));
					    continue;
                    }
				    case 112:
                    {
                        instance.guild = ProtocolParser.ReadUInt64(stream);
					    continue;
                    }
				    case 122:
                    {
                        instance.guildName = ProtocolParser.ReadString(stream);
					    continue;
                    }
				}
				// Reached for tags outside the single-byte cases. ReadKey combines the already
				// consumed first byte with any further varint bytes, so the bytes 128, 1 decode
				// here as field 16 with a varint payload.
				Key key = ProtocolParser.ReadKey((byte)num, stream);
				switch (key.Field) {
				    case 0:
					    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                    case 16:
                    {
                            if (key.WireType != Wire.Varint)
                            break;
                        instance.titleId = (int)ProtocolParser.ReadUInt64(stream);
                    }
				    break;
				    // An existing msdkPlatData object is merged into rather than replaced. The
				    // nested reader consumes its own length prefix.
				    case 17:
                    {
                            if (key.WireType != Wire.LengthDelimited)
                            break;
                        if(instance.msdkPlatData == null)
                            instance.msdkPlatData = _MsdkPlatData.DeserializeLengthDelimited(stream);
                        else
                            _MsdkPlatData.DeserializeLengthDelimited(stream, instance.msdkPlatData);
                    }
				    break;
				    // This 18 is a field number from the decoded key (titleName, tag bytes 146,
				    // 1). It is not the raw tag byte 18 that selects name in the first switch.
				    case 18:
                    {
                            if (key.WireType != Wire.LengthDelimited)
                            break;
                        instance.titleName = ProtocolParser.ReadString(stream);
                    }
				    break;
				    // Unknown fields, and fields 1 to 15 arriving with a different wire type, are
				    // skipped by wire type so that later fields still decode.
				    default:
					    ProtocolParser.SkipKey(stream, key);
				        break;
				}
			}
			return instance;
		}
		
		/// <summary>
		/// Bounded variant in which a varint prefix gives the message length. The stream must
		/// support Position.
		/// </summary>
		public static GC_RT_UPDATE_PLAYER_ATTR DeserializeLengthDelimited(Stream stream, GC_RT_UPDATE_PLAYER_ATTR instance)
		{
			instance.DyeColorId = -1;
			if(instance.HangPieceSlotList == null)
				instance.HangPieceSlotList = new List<int>();
			long limit = ProtocolParser.ReadUInt32(stream);
			// For example, a prefix of 30 read when Position reaches 5 sets limit to 35, and the
			// loop must land exactly on 35.
			limit += stream.Position;
			while (true)
			{
				// Stopping exactly at limit ends the message normally; overshooting means a
				// payload crossed the declared boundary.
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
                int num = stream.ReadByte();
                // Running out of bytes before limit is an error here, whereas it is the normal end
                // in the unbounded loop.
                if(num == -1)
                    throw new EndOfStreamException();
                switch (num)
				{
				    case 8:
                    {
                        instance.guid = ProtocolParser.ReadUInt64(stream);
					    continue;
                    }
				    case 18:
                    {
                        instance.name = ProtocolParser.ReadString(stream);
					    continue;
                    }
				    case 24:
                    {
                        instance.modelid = (int)ProtocolParser.ReadUInt64(stream);
					    continue;
                    }
				    case 40:
                    {
                        instance.HeadIcon = ProtocolParser.ReadUInt64(stream);
					    continue;
                    }
				    case 48:
                    {
                        instance.Level = (int)ProtocolParser.ReadUInt64(stream);
					    continue;
                    }
				    case 56:
                    {
                        instance.CurHeroId = (int)ProtocolParser.ReadUInt64(stream);
					    continue;
                    }
				    case 64:
                    {
                        instance.TalismanSkinId = (int)ProtocolParser.ReadUInt64(stream);
					    continue;
                    }
				    case 72:
                    {
                        instance.RoleMaskModelId = (int)ProtocolParser.ReadUInt64(stream);
					    continue;
                    }
				    case 80:
                    {
                        instance.DyeColorId = (int)ProtocolParser.ReadUInt64(stream);
					    continue;
                    }
				    case 88:
                    {
                        instance.HeadFrame = (int)ProtocolParser.ReadUInt64(stream);
					    continue;
                    }
				    case 96:
                    {
                        instance.OrnamentEffectId = (int)ProtocolParser.ReadUInt64(stream);
					    continue;
                    }
				    case 104:
                    {
                        instance.HangPieceSlotList.Add((int)ProtocolParser.ReadUInt64(stream));
					    continue;
                    }
				    case 112:
                    {
                        instance.guild = ProtocolParser.ReadUInt64(stream);
					    continue;
                    }
				    case 122:
                    {
                        instance.guildName = ProtocolParser.ReadString(stream);
					    continue;
                    }
				}
				Key key = ProtocolParser.ReadKey((byte)num, stream);
				switch (key.Field) {
				    case 0:
					    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                    case 16:
                    {
                            if (key.WireType != Wire.Varint)
                            break;
                        instance.titleId = (int)ProtocolParser.ReadUInt64(stream);
                    }
				    break;
				    case 17:
                    {
                            if (key.WireType != Wire.LengthDelimited)
                            break;
                        if(instance.msdkPlatData == null)
                            instance.msdkPlatData = _MsdkPlatData.DeserializeLengthDelimited(stream);
                        else
                            _MsdkPlatData.DeserializeLengthDelimited(stream, instance.msdkPlatData);
                    }
				    break;
				    case 18:
                    {
                            if (key.WireType != Wire.LengthDelimited)
                            break;
                        instance.titleName = ProtocolParser.ReadString(stream);
                    }
				    break;
				    default:
					    ProtocolParser.SkipKey(stream, key);
				        break;
				}
			}
			return instance;
		}
		
		/// <summary>
		/// Same as DeserializeLengthDelimited except that the caller supplies the byte count and no
		/// prefix is read. A length of 0 returns at once, with only the DyeColorId default and the
		/// list set.
		/// </summary>
		public static GC_RT_UPDATE_PLAYER_ATTR DeserializeLength(Stream stream, int length, GC_RT_UPDATE_PLAYER_ATTR instance)
		{
			instance.DyeColorId = -1;
			if(instance.HangPieceSlotList == null)
				instance.HangPieceSlotList = new List<int>();
			long limit = stream.Position + length;
			while (true)
			{
				if(stream.Position >= limit)
				{
					if(stream.Position == limit)
						break;
					else
						throw new System.InvalidOperationException("Read past max limit");
				}
                int num = stream.ReadByte();
                if(num == -1)
                    throw new EndOfStreamException();
                switch (num)
				{
				    case 8:
                    {
                        instance.guid = ProtocolParser.ReadUInt64(stream);
					    continue;
                    }
				    case 18:
                    {
                        instance.name = ProtocolParser.ReadString(stream);
					    continue;
                    }
				    case 24:
                    {
                        instance.modelid = (int)ProtocolParser.ReadUInt64(stream);
					    continue;
                    }
				    case 40:
                    {
                        instance.HeadIcon = ProtocolParser.ReadUInt64(stream);
					    continue;
                    }
				    case 48:
                    {
                        instance.Level = (int)ProtocolParser.ReadUInt64(stream);
					    continue;
                    }
				    case 56:
                    {
                        instance.CurHeroId = (int)ProtocolParser.ReadUInt64(stream);
					    continue;
                    }
				    case 64:
                    {
                        instance.TalismanSkinId = (int)ProtocolParser.ReadUInt64(stream);
					    continue;
                    }
				    case 72:
                    {
                        instance.RoleMaskModelId = (int)ProtocolParser.ReadUInt64(stream);
					    continue;
                    }
				    case 80:
                    {
                        instance.DyeColorId = (int)ProtocolParser.ReadUInt64(stream);
					    continue;
                    }
				    case 88:
                    {
                        instance.HeadFrame = (int)ProtocolParser.ReadUInt64(stream);
					    continue;
                    }
				    case 96:
                    {
                        instance.OrnamentEffectId = (int)ProtocolParser.ReadUInt64(stream);
					    continue;
                    }
				    case 104:
                    {
                        instance.HangPieceSlotList.Add((int)ProtocolParser.ReadUInt64(stream));
					    continue;
                    }
				    case 112:
                    {
                        instance.guild = ProtocolParser.ReadUInt64(stream);
					    continue;
                    }
				    case 122:
                    {
                        instance.guildName = ProtocolParser.ReadString(stream);
					    continue;
                    }
				}
				Key key = ProtocolParser.ReadKey((byte)num, stream);
				switch (key.Field) {
				    case 0:
					    throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
                    case 16:
                    {
                            if (key.WireType != Wire.Varint)
                            break;
                        instance.titleId = (int)ProtocolParser.ReadUInt64(stream);
                    }
				    break;
				    case 17:
                    {
                            if (key.WireType != Wire.LengthDelimited)
                            break;
                        if(instance.msdkPlatData == null)
                            instance.msdkPlatData = _MsdkPlatData.DeserializeLengthDelimited(stream);
                        else
                            _MsdkPlatData.DeserializeLengthDelimited(stream, instance.msdkPlatData);
                    }
				    break;
				    case 18:
                    {
                            if (key.WireType != Wire.LengthDelimited)
                            break;
                        instance.titleName = ProtocolParser.ReadString(stream);
                    }
				    break;
				    default:
					    ProtocolParser.SkipKey(stream, key);
				        break;
				}
			}
			return instance;
		}
		
		/// <summary>
		/// The presence test differs per field. guid is always written, strings and _MsdkPlatData
		/// when non-null, the list once per element, and the remaining scalars only when their has_
		/// flag is set.
		/// </summary>
		public static void Serialize(Stream stream, GC_RT_UPDATE_PLAYER_ATTR instance)
		{
			// guid is written unconditionally, so a fresh instance still emits tag 8 with value 0.
			stream.WriteByte(8); //field id: 1, type: 0
			ProtocolParser.WriteUInt64(stream, (ulong)instance.guid);
			// Strings are checked for null rather than has_name, so a name set to null is omitted.
			// WriteBytes writes the UTF-8 byte count before the bytes.
			if(instance.name != null)
			{
				stream.WriteByte(18); //field id: 2, type: 2
				ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.name));
			}
			if (instance.has_modelid)
			{
				stream.WriteByte(24); //field id: 3, type: 0
				ProtocolParser.WriteUInt64(stream, (ulong)instance.modelid);
			}
			if (instance.has_HeadIcon)
			{
				stream.WriteByte(40); //field id: 5, type: 0
				ProtocolParser.WriteUInt64(stream, (ulong)instance.HeadIcon);
			}
			if (instance.has_Level)
			{
				stream.WriteByte(48); //field id: 6, type: 0
				ProtocolParser.WriteUInt64(stream, (ulong)instance.Level);
			}
			if (instance.has_CurHeroId)
			{
				stream.WriteByte(56); //field id: 7, type: 0
				ProtocolParser.WriteUInt64(stream, (ulong)instance.CurHeroId);
			}
			if (instance.has_TalismanSkinId)
			{
				stream.WriteByte(64); //field id: 8, type: 0
				ProtocolParser.WriteUInt64(stream, (ulong)instance.TalismanSkinId);
			}
			if (instance.has_RoleMaskModelId)
			{
				stream.WriteByte(72); //field id: 9, type: 0
				ProtocolParser.WriteUInt64(stream, (ulong)instance.RoleMaskModelId);
			}
			// This flag is set after any Deserialize, so a decoded message always re-emits field
			// 10. The value -1 cast to ulong is 18446744073709551615, which takes ten varint
			// bytes.
			if (instance.has_DyeColorId)
			{
				stream.WriteByte(80); //field id: 10, type: 0
				ProtocolParser.WriteUInt64(stream, (ulong)instance.DyeColorId);
			}
			if (instance.has_HeadFrame)
			{
				stream.WriteByte(88); //field id: 11, type: 0
				ProtocolParser.WriteUInt64(stream, (ulong)instance.HeadFrame);
			}
			if (instance.has_OrnamentEffectId)
			{
				stream.WriteByte(96); //field id: 12, type: 0
				ProtocolParser.WriteUInt64(stream, (ulong)instance.OrnamentEffectId);
			}
			// Each element gets its own tag byte. An empty list writes nothing, and a null list,
			// which the setter allows, is skipped.
			if(instance.HangPieceSlotList != null)
			{
				foreach(var elem in instance.HangPieceSlotList)
				{
					stream.WriteByte(104); //field id: 13, type: 0
					ProtocolParser.WriteUInt64(stream, (ulong)elem);
				}
			}
			if (instance.has_guild)
			{
				stream.WriteByte(112); //field id: 14, type: 0
				ProtocolParser.WriteUInt64(stream, (ulong)instance.guild);
			}
			if(instance.guildName != null)
			{
				stream.WriteByte(122); //field id: 15, type: 2
				ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.guildName));
			}
			if (instance.has_titleId)
			{
                // Field 16 with wire type 0 gives key 128, which needs two varint bytes: (128 &
                // 0x7F) | 0x80 = 128, then 128 >> 7 = 1.
                stream.Write(new byte[2] { 128, 1 }, 0, 2);
				ProtocolParser.WriteUInt64(stream, (ulong)instance.titleId);
			}
			if (instance.msdkPlatData != null)
			{
                // Key (17 << 3) | 2 = 138 encodes as the bytes 138, 1. The nested message is
                // serialized into a scratch stream first because its length has to come before it.
                stream.Write(new byte[2] { 138, 1 }, 0, 2);
                using (var ms = new MemoryStream())
                {
                    _MsdkPlatData.Serialize(ms, instance.msdkPlatData);
                    var lengthToWrite = (uint) ms.Length;
                    ProtocolParser.WriteUInt32(stream, lengthToWrite);
                    // GetBuffer returns the internal array, which can be longer than the data, so
                    // only lengthToWrite bytes are copied.
                    stream.Write(ms.GetBuffer(), 0, (int) lengthToWrite);
                }
			}
			if(instance.titleName != null)
			{
                // Key (18 << 3) | 2 = 146 encodes as the bytes 146, 1.
                stream.Write(new byte[2] { 146, 1 }, 0, 2);
				ProtocolParser.WriteBytes(stream, System.Text.Encoding.UTF8.GetBytes(instance.titleName));
			}
		}

		/// <summary>
		/// ToArray returns only the written bytes, without the MemoryStream's spare capacity.
		/// </summary>
		public static byte[] SerializeToBytes(GC_RT_UPDATE_PLAYER_ATTR instance)
		{
			using (var ms = new MemoryStream())
			{
				GC_RT_UPDATE_PLAYER_ATTR.Serialize(ms, instance);
				return ms.ToArray();
			}
        }

		/// <summary>
		/// Buffers the whole message to learn its size, then writes that size as a varint followed
		/// by the bytes, which is the layout DeserializeLengthDelimited reads back.
		/// </summary>
		public static void SerializeLengthDelimited(Stream stream, GC_RT_UPDATE_PLAYER_ATTR instance)
		{
			var data = GC_RT_UPDATE_PLAYER_ATTR.SerializeToBytes(instance);
			ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
	
		/// <summary>
		/// Every property pair below follows one rule: the setter stores the value and raises the
		/// has_ flag, even for null or 0, and nothing lowers the flag again.
		/// </summary>
		private bool m_isHave_guid;
		private ulong m_guid;
		public bool has_guid
		{
			get { return m_isHave_guid; }
		}

		public ulong guid
		{
			get { return m_guid; }
			set
			{
				m_guid = value;
				m_isHave_guid = true;
			}
		}

		private bool m_isHave_name;
		private string m_name;
		public bool has_name
		{
			get { return m_isHave_name; }
		}

		public string name
		{
			get { return m_name; }
			set
			{
				m_name = value;
				m_isHave_name = true;
			}
		}

		private bool m_isHave_modelid;
		private int m_modelid;
		public bool has_modelid
		{
			get { return m_isHave_modelid; }
		}

		public int modelid
		{
			get { return m_modelid; }
			set
			{
				m_modelid = value;
				m_isHave_modelid = true;
			}
		}

		private bool m_isHave_HeadIcon;
		private ulong m_HeadIcon;
		public bool has_HeadIcon
		{
			get { return m_isHave_HeadIcon; }
		}

		public ulong HeadIcon
		{
			get { return m_HeadIcon; }
			set
			{
				m_HeadIcon = value;
				m_isHave_HeadIcon = true;
			}
		}

		private bool m_isHave_Level;
		private int m_Level;
		public bool has_Level
		{
			get { return m_isHave_Level; }
		}

		public int Level
		{
			get { return m_Level; }
			set
			{
				m_Level = value;
				m_isHave_Level = true;
			}
		}

		private bool m_isHave_CurHeroId;
		private int m_CurHeroId;
		public bool has_CurHeroId
		{
			get { return m_isHave_CurHeroId; }
		}

		public int CurHeroId
		{
			get { return m_CurHeroId; }
			set
			{
				m_CurHeroId = value;
				m_isHave_CurHeroId = true;
			}
		}

		private bool m_isHave_TalismanSkinId;
		private int m_TalismanSkinId;
		public bool has_TalismanSkinId
		{
			get { return m_isHave_TalismanSkinId; }
		}

		public int TalismanSkinId
		{
			get { return m_TalismanSkinId; }
			set
			{
				m_TalismanSkinId = value;
				m_isHave_TalismanSkinId = true;
			}
		}

		private bool m_isHave_RoleMaskModelId;
		private int m_RoleMaskModelId;
		public bool has_RoleMaskModelId
		{
			get { return m_isHave_RoleMaskModelId; }
		}

		public int RoleMaskModelId
		{
			get { return m_RoleMaskModelId; }
			set
			{
				m_RoleMaskModelId = value;
				m_isHave_RoleMaskModelId = true;
			}
		}

		private bool m_isHave_DyeColorId;
		private int m_DyeColorId;
		public bool has_DyeColorId
		{
			get { return m_isHave_DyeColorId; }
		}

		public int DyeColorId
		{
			get { return m_DyeColorId; }
			set
			{
				m_DyeColorId = value;
				m_isHave_DyeColorId = true;
			}
		}

		private bool m_isHave_HeadFrame;
		private int m_HeadFrame;
		public bool has_HeadFrame
		{
			get { return m_isHave_HeadFrame; }
		}

		public int HeadFrame
		{
			get { return m_HeadFrame; }
			set
			{
				m_HeadFrame = value;
				m_isHave_HeadFrame = true;
			}
		}

		private bool m_isHave_OrnamentEffectId;
		private int m_OrnamentEffectId;
		public bool has_OrnamentEffectId
		{
			get { return m_isHave_OrnamentEffectId; }
		}

		public int OrnamentEffectId
		{
			get { return m_OrnamentEffectId; }
			set
			{
				m_OrnamentEffectId = value;
				m_isHave_OrnamentEffectId = true;
			}
		}

		/// <summary>
		/// The list starts non-null and empty, yet has_HangPieceSlotList is false until the setter
		/// runs. Serialize ignores this flag and looks at the list itself.
		/// </summary>
		private bool m_isHave_HangPieceSlotList;
		private List<int> m_HangPieceSlotList = new List<int>();
		public bool has_HangPieceSlotList
		{
			get { return m_isHave_HangPieceSlotList; }
		}

		public List<int> HangPieceSlotList
		{
			get { return m_HangPieceSlotList; }
			set
			{
				m_HangPieceSlotList = value;
				m_isHave_HangPieceSlotList = true;
			}
		}

		private bool m_isHave_guild;
		private ulong m_guild;
		public bool has_guild
		{
			get { return m_isHave_guild; }
		}

		public ulong guild
		{
			get { return m_guild; }
			set
			{
				m_guild = value;
				m_isHave_guild = true;
			}
		}

		private bool m_isHave_guildName;
		private string m_guildName;
		public bool has_guildName
		{
			get { return m_isHave_guildName; }
		}

		public string guildName
		{
			get { return m_guildName; }
			set
			{
				m_guildName = value;
				m_isHave_guildName = true;
			}
		}

		private bool m_isHave_titleId;
		private int m_titleId;
		public bool has_titleId
		{
			get { return m_isHave_titleId; }
		}

		public int titleId
		{
			get { return m_titleId; }
			set
			{
				m_titleId = value;
				m_isHave_titleId = true;
			}
		}

		/// <summary>
		/// The setter raises has_msdkPlatData, including when the decoder stores a newly created
		/// object, but Serialize tests for null instead.
		/// </summary>
		private bool m_isHave_msdkPlatData;
		private _MsdkPlatData m_msdkPlatData;
		public bool has_msdkPlatData
		{
			get { return m_isHave_msdkPlatData; }
		}

		public _MsdkPlatData msdkPlatData
		{
			get { return m_msdkPlatData; }
			set
			{
				m_msdkPlatData = value;
				m_isHave_msdkPlatData = true;
			}
		}

		/// <summary>
		/// titleName arrives with a two-byte key, so it is decoded in the key switch and not in the
		/// single-byte tag cases.
		/// </summary>
		private bool m_isHave_titleName;
		private string m_titleName;
		public bool has_titleName
		{
			get { return m_isHave_titleName; }
		}

		public string titleName
		{
			get { return m_titleName; }
			set
			{
				m_titleName = value;
				m_isHave_titleName = true;
			}
		}

	}
}
