/*
 * Encodes and decodes a message holding two integers, HeroId as field 1 and SkinId as field 2,
 * both as varints, with the same scheme as CG_HERO_SKIN_SWITCH. Decoding happens in three loops
 * that stop at end of stream, at the end given by a varint length prefix, or after a byte count
 * the caller gives. The other Deserialize overloads only create an instance or wrap a byte array
 * before calling one of these loops. Serialize always writes HeroId and then SkinId.
 */
using System;

namespace ProtobufPacket
{
	[System.Serializable]
	public class GC_HERO_SKIN_SWITCH
	{
		public GC_HERO_SKIN_SWITCH()
		{
		}
		/// <summary>
		/// Each has_ flag is set only by its own setter and is never reset, so it shows whether the
		/// field was assigned at some point, not whether the last decode included it.
		/// </summary>
		private bool m_isHave_HeroId = false;
		private int m_HeroId;
		public bool has_HeroId
		{
			get{ return m_isHave_HeroId;}
		}
		public int HeroId
		{
			get{ return m_HeroId;}
			set{m_HeroId = value;m_isHave_HeroId = true;}
		}

		private bool m_isHave_SkinId = false;
		private int m_SkinId;
		public bool has_SkinId
		{
			get{ return m_isHave_SkinId;}
		}
		public int SkinId
		{
			get{ return m_SkinId;}
			set{m_SkinId = value;m_isHave_SkinId = true;}
		}


		public static GC_HERO_SKIN_SWITCH Deserialize(global::System.IO.Stream stream)
		{
			GC_HERO_SKIN_SWITCH instance = new GC_HERO_SKIN_SWITCH();
			Deserialize(stream, instance);
			return instance;
		}
		
		public static GC_HERO_SKIN_SWITCH DeserializeLengthDelimited(global::System.IO.Stream stream)
		{
			GC_HERO_SKIN_SWITCH instance = new GC_HERO_SKIN_SWITCH();
			DeserializeLengthDelimited(stream, instance);
			return instance;
		}

		public static GC_HERO_SKIN_SWITCH DeserializeLength(global::System.IO.Stream stream, int length)
		{
			GC_HERO_SKIN_SWITCH instance = new GC_HERO_SKIN_SWITCH();
			DeserializeLength(stream, length, instance);
			return instance;
		}
		
		public static GC_HERO_SKIN_SWITCH Deserialize(byte[] buffer)
		{
			GC_HERO_SKIN_SWITCH instance = new GC_HERO_SKIN_SWITCH();
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}
		
		/// <summary>
		/// Decodes into an existing instance, so a field missing from buffer keeps its earlier
		/// value and its has_ flag.
		/// </summary>
		public static GC_HERO_SKIN_SWITCH Deserialize(byte[] buffer, GC_HERO_SKIN_SWITCH instance)
		{
			using (var ms = new global::System.IO.MemoryStream(buffer))
				Deserialize(ms, instance);
			return instance;
		}

		public static GC_HERO_SKIN_SWITCH Deserialize(global::System.IO.Stream stream, GC_HERO_SKIN_SWITCH instance)
		{
			while (true)
			{
				int keyByte = stream.ReadByte();
				if (keyByte == -1)
					break;
				switch (keyByte)
				{
					// Keys are matched one at a time, so fields are accepted in either order, and
					// a field that is missing is simply not assigned.
					case 8:
					instance.HeroId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
					// Key byte 16 is field 2 with wire type 0 (2 << 3 | 0). It is truncated to int
					// in the same way as HeroId.
					case 16:
					instance.SkinId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
					default:
					var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
					if (key.Field == 0)
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					continue;
				}
			}
		
			return instance;
		}

		public static GC_HERO_SKIN_SWITCH DeserializeLengthDelimited(global::System.IO.Stream stream, GC_HERO_SKIN_SWITCH instance)
		{
			long limit = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt32(stream);
			// The limit is absolute: the prefix value plus the position just after the prefix. The
			// prefix bytes themselves are not counted.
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
				if (keyByte == -1)
					throw new global::System.IO.EndOfStreamException();
				switch (keyByte)
				{
					case 8:
					instance.HeroId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
					case 16:
					instance.SkinId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
					default:
					var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
					if (key.Field == 0)
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					continue;
				}
			}
		
			return instance;
		}
		
		public static GC_HERO_SKIN_SWITCH DeserializeLength(global::System.IO.Stream stream, int length, GC_HERO_SKIN_SWITCH instance)
		{
			// If length is 0, limit equals Position and the loop ends at once with no fields set.
			// If length is negative, limit is already behind Position and the first check throws.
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
					instance.HeroId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
					case 16:
					instance.SkinId = (int)global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadUInt64(stream);
					continue;
					default:
					var key = global::SilentOrbit.ProtocolBuffers.ProtocolParser.ReadKey((byte)keyByte, stream);
					if (key.Field == 0)
						throw new global::System.Exception("Invalid field id: 0, something went wrong in the stream");
					global::SilentOrbit.ProtocolBuffers.ProtocolParser.SkipKey(stream, key);
					continue;
				}
			}
		
			return instance;
		}

		public static void Serialize(global::System.IO.Stream stream, GC_HERO_SKIN_SWITCH instance)
		{
			// Both fields are written without checking their has_ flags. HeroId 3 with SkinId 7
			// encodes as 08 03 10 07, and a negative value is cast to ulong and takes ten bytes.
			stream.WriteByte(8);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.HeroId);
			stream.WriteByte(16);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt64(stream, (ulong)instance.SkinId);
		}
		
		public static byte[] SerializeToBytes(GC_HERO_SKIN_SWITCH instance)
		{
			using (var ms = new global::System.IO.MemoryStream())
			{
				Serialize(ms, instance);
				return ms.ToArray();
			}
		}
		
		public static void SerializeLengthDelimited(global::System.IO.Stream stream, GC_HERO_SKIN_SWITCH instance)
		{
			// For HeroId 3 and SkinId 7 the stream receives the length varint 04 and then 08 03 10
			// 07.
			byte[] buffer = SerializeToBytes(instance);
			global::SilentOrbit.ProtocolBuffers.ProtocolParser.WriteUInt32(stream, (uint)buffer.Length);
			stream.Write(buffer, 0, buffer.Length);
		}
	}
	
}
