/*
 * Encodes and decodes a request made of an enum team type, a repeated list of integer scene ids
 * and two optional flags. It uses single-byte protobuf tags 8, 16, 24 and 32, which are field
 * numbers 1 to 4 with varint wire type. Each instance reader first resets teamType and makes sure
 * the list exists, then matches known tag bytes in a switch and hands any other byte to ReadKey
 * and SkipKey. Serialize writes only fields that differ from their unset state, and each property
 * setter records presence in a paired has_ flag.
 */
using System;
namespace ProtobufPacket
{
	
	 [Serializable] 
	public class CG_TEAM_LIST
	{
		
		public CG_TEAM_LIST()
		{
		}
		public static CG_TEAM_LIST Deserialize(System.IO.Stream stream)
		{
			CG_TEAM_LIST instance = new CG_TEAM_LIST();
			Deserialize(stream, instance);
			return instance;
		}
		public static CG_TEAM_LIST DeserializeLengthDelimited(System.IO.Stream stream)
		{
			CG_TEAM_LIST instance = new CG_TEAM_LIST();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}
		public static CG_TEAM_LIST DeserializeLength(System.IO.Stream stream, int length)
		{
			CG_TEAM_LIST instance = new CG_TEAM_LIST();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		public static CG_TEAM_LIST Deserialize(byte[] buffer)
		{
			CG_TEAM_LIST instance = new CG_TEAM_LIST();
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		public static CG_TEAM_LIST Deserialize(byte[] buffer, CG_TEAM_LIST instance)
		{
			using (var ms = new System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		/// <summary>
		/// Setting teamType to TEAM_TYPE_ALL goes through the property, so has_teamType is true
		/// after any decode, even when tag 8 never appears. The list is created only when null, so
		/// decoding into a reused instance appends to the ids already there instead of replacing
		/// them.
		/// </summary>
		public static CG_TEAM_LIST Deserialize(System.IO.Stream stream, CG_TEAM_LIST instance)
		{
			instance.teamType = TEAM_TYPE.TEAM_TYPE_ALL;
			if(instance.CopySceneIds == null)
				instance.CopySceneIds = new System.Collections.Generic.List<int>();
			while (true)
			{
				int num = stream.ReadByte();
				if (num == -1)
					break;
				switch (num)
				{
					case 8:
						// Tag 8 is field 1 shifted left three bits with wire type 0 (1<<3|0). The
						// varint is read as 64 bits and cast to int, which keeps the low 32 bits.
						instance.teamType = (TEAM_TYPE)(int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
					case 16:
						// Each tag 16 occurrence adds one id, so field 2 arrives as separate
						// key/value pairs. A negative id is written as a sign-extended 64-bit
						// varint; for example, -1 is written as 0xFFFFFFFFFFFFFFFF and casts back
						// to -1.
						instance.CopySceneIds.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
					continue;
					case 24:
						instance.needTip = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
					continue;
					case 32:
						instance.isNewbee = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
					continue;
				}
				// Any byte not matched above, including the first byte of a multi-byte key, is
				// decoded here as a full key and its value is skipped, so unknown fields are
				// tolerated.
				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
				if (key.Field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		public static CG_TEAM_LIST DeserializeLengthDelimited(System.IO.Stream stream, CG_TEAM_LIST instance)
		{
			instance.teamType = TEAM_TYPE.TEAM_TYPE_ALL;
			if(instance.CopySceneIds == null)
				instance.CopySceneIds = new System.Collections.Generic.List<int>();
			// The varint prefix gives the body length. For example, prefix 6 read with Position
			// then at 1 sets limit to 7, and the loop must stop exactly there.
			long length = (long)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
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
				int num = stream.ReadByte();
				if (num == -1)
					throw new System.IO.EndOfStreamException();
				switch (num)
				{
					case 8:
						instance.teamType = (TEAM_TYPE)(int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
					case 16:
						instance.CopySceneIds.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
					continue;
					case 24:
						instance.needTip = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
					continue;
					case 32:
						instance.isNewbee = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
					continue;
				}
				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
				if (key.Field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		public static CG_TEAM_LIST DeserializeLength(System.IO.Stream stream, int length, CG_TEAM_LIST instance)
		{
			instance.teamType = TEAM_TYPE.TEAM_TYPE_ALL;
			if(instance.CopySceneIds == null)
				instance.CopySceneIds = new System.Collections.Generic.List<int>();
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
				int num = stream.ReadByte();
				if (num == -1)
					throw new System.IO.EndOfStreamException();
				switch (num)
				{
					case 8:
						instance.teamType = (TEAM_TYPE)(int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
					case 16:
						instance.CopySceneIds.Add((int)SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream));
					continue;
					case 24:
						instance.needTip = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
					continue;
					case 32:
						instance.isNewbee = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadBool(stream);
					continue;
				}
				var key = SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)num, stream);
				if (key.Field == 0)
					throw new System.Exception("Invalid field id: 0, something went wrong in the stream");
				SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
			}
			return instance;
		}
		public static void Serialize(System.IO.Stream stream, CG_TEAM_LIST instance)
		{
			// TEAM_TYPE_ALL acts as the omitted value: it is never written, and every reader
			// restores it by default, so a round trip keeps it.
			if(instance.teamType != TEAM_TYPE.TEAM_TYPE_ALL)
			{
				stream.WriteByte(8);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.teamType);
			}
			// Presence is judged here by null and element count, not by has_CopySceneIds, so an
			// empty list writes nothing.
			if(instance.CopySceneIds != null)
			{
				foreach (var element in instance.CopySceneIds)
				{
					stream.WriteByte(16);
					SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)element);
				}
			}
			// The flags are written only after their setters have run, so assigning false still
			// emits tag 24 or 32 followed by the encoded false.
			if (instance.has_needTip)
			{
				stream.WriteByte(24);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.needTip);
			}
			if (instance.has_isNewbee)
			{
				stream.WriteByte(32);
				SilentOrbit.ProtocolBuffers.ProtocolParser.WriteBool(stream, instance.isNewbee);
			}
		}
		public static byte[] SerializeToBytes(CG_TEAM_LIST instance)
		{
			using (var ms = new System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		public static void SerializeLengthDelimited(System.IO.Stream stream, CG_TEAM_LIST instance)
		{
			var data = SerializeToBytes(instance);
			SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)data.Length);
			stream.Write(data, 0, data.Length);
		}
		/// <summary>
		/// Each field pairs a backing value with a presence flag that only its setter turns on, and
		/// nothing in the class turns it back off.
		/// </summary>
		private bool m_isHave_teamType;
		private TEAM_TYPE m_teamType;
		public bool has_teamType
		{
			get{ return this.m_isHave_teamType; }
		}
		public TEAM_TYPE teamType
		{
			get { return this.m_teamType; }
			set { this.m_teamType = value; this.m_isHave_teamType = true; }
		}
		private bool m_isHave_CopySceneIds;
		/// <summary>
		/// The list starts non-null, so the readers' null checks matter only after a caller assigns
		/// null through the setter. has_CopySceneIds stays false until the setter is used.
		/// </summary>
		private System.Collections.Generic.List<int> m_CopySceneIds = new System.Collections.Generic.List<int>();
		public bool has_CopySceneIds
		{
			get{ return this.m_isHave_CopySceneIds; }
		}
		public System.Collections.Generic.List<int> CopySceneIds
		{
			get { return this.m_CopySceneIds; }
			set { this.m_CopySceneIds = value; this.m_isHave_CopySceneIds = true; }
		}
		private bool m_isHave_needTip;
		private bool m_needTip;
		public bool has_needTip
		{
			get{ return this.m_isHave_needTip; }
		}
		public bool needTip
		{
			get { return this.m_needTip; }
			set { this.m_needTip = value; this.m_isHave_needTip = true; }
		}
		private bool m_isHave_isNewbee;
		private bool m_isNewbee;
		public bool has_isNewbee
		{
			get{ return this.m_isHave_isNewbee; }
		}
		public bool isNewbee
		{
			get { return this.m_isNewbee; }
			set { this.m_isNewbee = value; this.m_isHave_isNewbee = true; }
		}
	}
	
}
